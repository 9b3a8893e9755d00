/*
 * Shows a list of history records in a read-only grid on a maximized, borderless form, and lets
 * the user open the record behind a row. The constructor stores the list, and the Load handler
 * copies it into the grid one row per item. CellFormatting stripes the rows. A double-click reads
 * the hidden id and the type text of the selected row, checks the current user's permission for
 * that type, and then opens the matching form. Escape and the picture box both close the form
 * through the same handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_mandob_history_expand : Form
    {
        /// <summary>
        /// Created in the constructor and assigned to Users_class before each permission check on
        /// double-click.
        /// </summary>
        database db;
        /// <summary>
        /// The list is stored before InitializeComponent, but the grid is only filled in Load, so
        /// the list must be non-null by the time the form is shown, or Count throws there.
        /// </summary>
        public frm_mandob_history_expand(List<MandobHistory> listresult)
        {
            db = new database();
            this.listresult = listresult;
            InitializeComponent();
        }

        /// <summary>
        /// Also called from the KeyDown handler with null sender and args, so it must not read
        /// either parameter.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        List<MandobHistory> _listresult;
        /// <summary>
        /// Only the Load handler reads this list, so assigning a new list after the form has loaded
        /// does not change the grid.
        /// </summary>
        public List<MandobHistory> listresult
        {
            get { return _listresult; }
            set { _listresult = value; }
        }

        /// <summary>
        /// Adds all rows in one call and then fills cells by column name. cl_n holds a 1-based
        /// position, so the third item shows 3. An empty list leaves the grid cleared with no rows.
        /// </summary>
        private void frm_mandob_history_expand_Load(object sender, EventArgs e)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0) { return; }
          
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
                
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_sanad_no"].Value = listresult[i].sanad_no;
                dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                dg_price.Rows[i].Cells["cl_iso"].Value = listresult[i].iso;
                // DateTimePicker.MinimumDateTime is treated as "no date" and shown as an empty
                // string. The column's "d" format only applies to real DateTime values.
                if (listresult[i].date == DateTimePicker.MinimumDateTime)
                    dg_price.Rows[i].Cells["cl_date"].Value = "";
                else
                    dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].date;
                dg_price.Rows[i].Cells["cl_mad"].Value = listresult[i].payment;
                dg_price.Rows[i].Cells["cl_mandob_discount_percent"].Value = listresult[i].mandob_discount_percent;
                dg_price.Rows[i].Cells["cl_mandob_discount"].Value =listresult[i].mandob_discount;
                dg_price.Rows[i].Cells["cl_bian"].Value = listresult[i].bian;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].value;
                dg_price.Rows[i].Cells["cl_unit"].Value = listresult[i].unit;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].price;
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].total;
                dg_price.Rows[i].Cells["cl_discount_percent"].Value = listresult[i].discount_percent;
                dg_price.Rows[i].Cells["cl_discount"].Value = listresult[i].discount;
                dg_price.Rows[i].Cells["cl_extra_percent"].Value = listresult[i].extra_percent;
                dg_price.Rows[i].Cells["cl_extra"].Value = listresult[i].extra;
                dg_price.Rows[i].Cells["cl_safi"].Value = listresult[i].safi;
                // type must be non-null here. Rows whose type equals this label get maroon text in
                // every cell, while the background still comes from CellFormatting.
                if (listresult[i].type.Equals("رصيد سابق")){
                    dg_price.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Maroon  ;
                }
            }
        }

        /// <summary>
        /// Runs on every cell paint, so it overrides the grid's default background. Even row
        /// indexes (0, 2, …) get the grey tint and odd ones get the warm tint. The selection
        /// colours still come from DefaultCellStyle.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Reads SelectedRows[0] rather than e.RowIndex. With FullRowSelect and MultiSelect off,
        /// the double-clicked row is normally the single selected row.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int id = 0;
            try 
            {
                // If no row is selected, or the id cell cannot be converted (for example an empty
                // value), the exception is swallowed and nothing opens.
                id =Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value); 
            }
            catch (Exception) { return; }
            // The type text chooses the case. A type that matches no case does nothing.
            string type = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_type"].Value);
             Users_class Users = new Users_class();
                        Users.db = db;
            
            switch (type)
            {
                case "فاتورة مبيعات":
                    // Each case checks a permission key for frm_login.user_id. On denial it shows
                    // a modal message and returns before any form is created. The number passed to
                    // the bill form matches the key's numeric suffix: "frm_sell_bills1" opens with
                    // 1, "frm_sell_bills19" with 19.
                    if (!Users.is_active("frm_sell_bills1", frm_login.user_id))
                    {
                        message mess = new message("ليس لديك صلاحية الوصول ");
                        mess.ShowDialog();
                        return;
                    }
                    frm_sell_bills _sell = new frm_sell_bills(id, 1);
                    // Show is non-modal, so several record forms can be open alongside this one.
                    _sell.Show();
                    break;
                case "فاتورة مبيعات نقدية":
                    if (!Users.is_active("frm_sell_bills19", frm_login.user_id))
                    {
                        message mess = new message("ليس لديك صلاحية الوصول ");
                        mess.ShowDialog();
                        return;
                    }
                    frm_sell_bills frm_sell_bills19 = new frm_sell_bills(id, 19);
                    frm_sell_bills19.Show();
                    break;
                case "فاتورة مشتريات":
                    if (!Users.is_active("frm_buy_bills2", frm_login.user_id))
                    {
                        message mess = new message("ليس لديك صلاحية الوصول ");
                        mess.ShowDialog();
                        return;
                    }
                    frm_buy_bills _buy = new frm_buy_bills(id, 2);
                    _buy.Show();
                        break;
                case "بضاعة أول المدة":
                        if (!Users.is_active("frm_buy_bills3", frm_login.user_id))
                        {
                                 message mess = new message("ليس لديك صلاحية الوصول ");
                                 mess.ShowDialog();
                                 return;
                        }
                    frm_buy_bills _buy2 = new frm_buy_bills(id, 3);
                    _buy2.Show();
                        break;
                case "فاتورة مرتجع مبيعات":
                        if (!Users.is_active("frm_sell_bills4", frm_login.user_id))
                        {
                                 message mess = new message("ليس لديك صلاحية الوصول ");
                                 mess.ShowDialog();
                                 return;
                        }
                    frm_sell_bills _sell2 = new frm_sell_bills(id, 4);
                    _sell2.Show();
                        break;

                case "فاتورة مرتجع مشتريات":
                        if (!Users.is_active("frm_buy_bills5", frm_login.user_id))
                        {
                                 message mess = new message("ليس لديك صلاحية الوصول ");
                                 mess.ShowDialog();
                                 return;
                        }
                    frm_buy_bills _buy3 = new frm_buy_bills(id, 5);
                    _buy3.Show();
                        break;
                case "فاتورة اخراج مستودع":
                    if (!Users.is_active("frm_menus_bills6", frm_login.user_id))
                    {
                        message mess = new message("ليس لديك صلاحية الوصول ");
                        mess.ShowDialog();
                        return;
                    }
                    frm_menus_bills _menus = new frm_menus_bills(id, 6);
                    _menus.Show();
                        break;
                case "فاتورة ادخال مستودع":
                        if (!Users.is_active("frm_positive_bills7", frm_login.user_id))
                        {
                                 message mess = new message("ليس لديك صلاحية الوصول ");
                                 mess.ShowDialog();
                                 return;
                        }
                    frm_positive_bills _positive = new frm_positive_bills(id, 7);
                    _positive.Show();
                        break; 
                case "مناقلة":
                        if (!Users.is_active("frm_monakala8", frm_login.user_id))
                        {
                                 message mess = new message("ليس لديك صلاحية الوصول ");
                                 mess.ShowDialog();
                                 return;
                        }
                    frm_monakala _monakala = new frm_monakala(id, 8);
                    _monakala.Show();
                        break;
                case "دفعة للمندوب":
                    if (!Users.is_active("frm_mandob_payment", frm_login.user_id))
                    {
                        message mess = new message("ليس لديك صلاحية الوصول ");
                        mess.ShowDialog();
                        return;
                    }
                    // The payment form takes only the id, and its permission key has no numeric
                    // suffix.
                    frm_mandob_payment _payment = new frm_mandob_payment( id);
                    _payment.Show();
                    break;
            }

        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches the form even while the grid has focus.
        /// </summary>
        private void frm_mandob_history_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }


    }
}
