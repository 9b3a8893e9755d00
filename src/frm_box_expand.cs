/*
 * Shows a list of Box records in a read-only grid, one row per record. Double-clicking a row opens
 * the document form that matches the row's type text, after a permission check for the logged-in
 * user. The constructor stores the list and calls load, which starts a background query for
 * column-visibility flags and then fills the rows. The worker's completed handler applies those
 * flags on the UI thread, passing them through the shared listcoltools field. Escape or a click on
 * the pic_max image closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_box_expand : Form
    {
        /// <summary>
        /// Created in the constructor before anything else runs. The worker thread uses it for the
        /// settings query, and each double-click hands it to Users_class for permission checks.
        /// </summary>
        public database db;
        private List<Box> _listresult;
        /// <summary>
        /// load reads this list once, from the constructor, so setting it later does not refresh
        /// the grid. A null list makes load throw when it reads Count.
        /// </summary>
        public List<Box> listresult { get => _listresult; set => _listresult = value; }

        /// <summary>
        /// Written by DoWork on the worker thread and read by RunWorkerCompleted on the UI thread.
        /// It starts empty, so the completed handler has nothing to apply until the worker has
        /// stored a result.
        /// </summary>
        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();


        #region Dispose -- Constructors
        /// <summary>
        /// Order matters here. db and listresult must be set before load runs, because the worker
        /// queries through db and load reads the list. InitializeComponent must also run before
        /// load, since load uses dg_price and the worker that the designer creates.
        /// </summary>
        public frm_box_expand(List<Box> listresult)
        {
            db = new database();
            this.listresult = listresult;
            InitializeComponent();
            load();
        }
        #endregion
        #region Buttons -- Keys
        /// <summary>
        /// Ignores sender and e, because the Escape handler calls it with nulls.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region DG
        /// <summary>
        /// Colours each cell by the parity of its row index. Rows 0, 2, 4 get (223,225,227) and
        /// rows 1, 3, 5 get (241,224,214). Only BackColor is set, so the maroon ForeColor that load
        /// gives some rows still shows.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }
        #endregion

        /// <summary>
        /// Rows are already filled by load in the constructor before this Load event fires.
        /// </summary>
        private void frm_box_expand_Load(object sender, EventArgs e)
        {
           
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// With MultiSelect off and FullRowSelect on, SelectedRows[0] is the clicked row. If there
        /// is no selected row, or the hidden cl_id value cannot be converted, the exception is
        /// caught and nothing opens. A null id converts to 0 without throwing, so that row goes on
        /// with id 0.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int _id = 0;
            try
            {
                _id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception)
            {
               
                return;
            }

            // The exact type text picks the form to open. A null value becomes a string that
            // matches no case.
            string _type = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_type"].Value);

            Users_class us = new Users_class();
            us.db = this.db;
                // Most cases follow one pattern. The permission key is a form name plus a number,
                // checked for frm_login.user_id. If access is denied, a modal message is shown and
                // the method returns. If it is granted, the form is opened with the row id and
                // that same number. For example, "فاتورة مبيعات" checks "frm_sell_bills1" and
                // opens frm_sell_bills(_id, 1). Case labels must match the Box.type strings
                // character for character.
                switch (_type)
                {
                case "فاتورة مبيعات":
                    if (!us.is_active("frm_sell_bills1", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        // Show is non-modal, so each double-click opens another form alongside
                        // this grid.
                        frm_sell_bills frm = new frm_sell_bills(_id, 1);
                        frm.Show();
                        break;
                    }
                case "فاتورة مبيعات نقدية":
                    if (!us.is_active("frm_sell_bills19", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills frm = new frm_sell_bills(_id, 19);
                        frm.Show();
                        break;
                    }
                case "فاتورة مشتريات":
                    if (!us.is_active("frm_buy_bills2", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills frm = new frm_buy_bills(_id, 2);
                        frm.Show();
                        break;
                    }
                case "بضاعة أول المدة":
                    if (!us.is_active("frm_buy_bills3", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills frm = new frm_buy_bills(_id, 3);
                        frm.Show();
                        break;
                    }
                case "فاتورة مرتجع مبيعات":
                    if (!us.is_active("frm_sell_bills4", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills frm = new frm_sell_bills(_id, 4);
                        frm.Show();
                        break;
                    }
                    
                case "فاتورة مرتجع مشتريات":
                    if (!us.is_active("frm_buy_bills5", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills frm = new frm_buy_bills(_id, 5);
                        frm.Show();
                        break;
                    }
                    
                case "فاتورة اخراج مستودع":
                    if (!us.is_active("frm_menus_bills6", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_menus_bills frm = new frm_menus_bills(_id, 6);
                        frm.Show();
                        break;
                    }
                    
                case "فاتورة ادخال مستودع":
                    if (!us.is_active("frm_positive_bills7", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_positive_bills frm = new frm_positive_bills(_id, 7);
                        frm.Show();
                        break;
                    }
                    
                case "مناقلة":
                    if (!us.is_active("frm_monakala8", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_monakala frm = new frm_monakala(_id, 8);
                        frm.Show();
                        break;
                    }
                    
                case "سند قبض":
                    if (!us.is_active("frm_sanad9", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad frm = new frm_sanad(_id, 9);
                        frm.Show();
                        break;
                    }
                case "سند دفع":
                    if (!us.is_active("frm_sanad10", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad frm = new frm_sanad(_id, 10);
                        frm.Show();
                        break;
                    }
                   
                case "سند ايداع":
                    if (!us.is_active("frm_sanad_dept13", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_dept frm = new frm_sanad_dept(_id, 13);
                        frm.Show();
                        break;
                    }
                   
                case "سند سحب":
                    if (!us.is_active("frm_sanad_dept14", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_dept frm = new frm_sanad_dept(_id, 14);
                        frm.Show();
                        break;
                    }
                   
                // The key here has no number suffix, yet the form is still given 15.
                case "مدفوعات ومقبوضات":
                    if (!us.is_active("frm_mas", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_mas frm = new frm_mas(_id, 15);
                        frm.Show();
                        break;
                    }
                   
                // This form takes only the record id.
                case "دفعات للمندوب":
                    if (!us.is_active("frm_mandob_payment", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_mandob_payment frm = new frm_mandob_payment(_id);
                        frm.Show();
                        break;
                    }
                    
                // The key ends in 17, but the form receives enum_sanad_type.cash cast to int
                // rather than a literal.
                case "مبالغ مستردة":
                    if (!us.is_active("frm_sanad_salary17", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_salary frm = new frm_sanad_salary(_id, (int)enum_sanad_type.cash);
                        frm.Show();
                        break;
                    }
                    
                // The key ends in 18, and the form receives enum_sanad_type.cashDa cast to int.
                case "رواتب مسددة":
                    if (!us.is_active("frm_sanad_salary18", frm_login.user_id))
                    {
                        message mes0 = new message("ليس لديك صلاحية الوصول ");
                        mes0.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_salary frm = new frm_sanad_salary(_id, (int)enum_sanad_type.cashDa);
                        frm.Show();
                        break;
                    }
                
                // Types with no case open nothing and show no message. This includes the "رصيد
                // سابق" rows that load colours maroon.
                default:
                    break;
                }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees Escape even while the grid has focus.
        /// </summary>
        private void frm_box_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Escape)
            {
                pic_max_Click(null,null);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it must not touch controls. It only stores the query result
        /// for the completed handler. If the query throws, listcoltools keeps its previous value
        /// and the exception reaches the completed handler as e.Error.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        /// <summary>
        /// Reads the settings rows whose type_name is 'frm_box' and builds one Col_Form_class per
        /// row. Only flags 2 to 13 come from the table. If any flag value cannot be handled by
        /// Convert.ToBoolean, the whole run fails.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_box'");
            List<Col_Form_class> li = new List<Col_Form_class>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool cl_2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool cl_3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool cl_4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool cl_5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool cl_6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool cl_7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool cl_8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                bool cl_9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                bool cl_10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);
                bool cl_11 = Convert.ToBoolean(dt.Rows[i]["is_col_visible11"]);
                bool cl_12 = Convert.ToBoolean(dt.Rows[i]["is_col_visible12"]);
                bool cl_13 = Convert.ToBoolean(dt.Rows[i]["is_col_visible13"]);
                // The constructor arguments are positional: an empty string, false, the twelve
                // flags cl_2 to cl_13, then ten false values. Shifting any argument moves the
                // flags into the wrong slots.
                li.Add(new Col_Form_class("", false, cl_2, cl_3, cl_4, cl_5, cl_6, cl_7, cl_8, cl_9, cl_10, cl_11,
                    cl_12,cl_13,false,false, false, false, false, false, false, false, false, false));
            }
            return li;
        }

        /// <summary>
        /// Runs on the UI thread, so it can touch grid columns. With no settings row, or a failed
        /// query, the designer visibility is kept. The flag numbers map to designer column positions: 2 is cl_sanad_no and 13
        /// is cl_who. Reordering the designer columns changes which column each flag controls.
        /// Columns 0 (cl_n) and 1 (cl_id) keep their designer visibility.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0)
                return;
            // Only the first settings row is applied. Any further rows the query returns are
            // ignored.
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            dg_price.Columns[10].Visible = listcoltools[0].is_col_visible10;
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12;
            dg_price.Columns[13].Visible = listcoltools[0].is_col_visible13;
        }

        /// <summary>
        /// Starts the worker first, so the settings query runs while the rows are being filled. The
        /// IsBusy guard keeps RunWorkerAsync from being called while a run is still in progress,
        /// which would throw. An empty list leaves the grid empty, while the column flags are still
        /// applied later.
        /// </summary>
        private void load()
        {
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();

            dg_price.Rows.Clear();
            if (listresult.Count == 0) { }
            else
            {
                // Adds all the empty rows in one call and then fills each by index. The row count
                // therefore matches the list, and Rows[i] is always the row for listresult[i].
                dg_price.Rows.Add(listresult.Count);
                for (int i = 0; i < listresult.Count; i++)
                {
                    // The displayed number is 1-based. The third record, at i = 2, shows 3.
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                    dg_price.Rows[i].Cells["cl_sanad_no"].Value = listresult[i].sanad_no;
                    dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                    // A date equal to DateTimePicker.MinimumDateTime is shown blank instead of as
                    // that date. The column's "d" format applies only to the real DateTime values.
                    if (listresult[i].date == DateTimePicker.MinimumDateTime)
                        dg_price.Rows[i].Cells["cl_date"].Value = "";
                    else
                        dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].date;
                    dg_price.Rows[i].Cells["cl_time"].Value = listresult[i].time;
                    dg_price.Rows[i].Cells["cl_input"].Value = listresult[i].input;
                    dg_price.Rows[i].Cells["cl_output"].Value = listresult[i].output;
                    dg_price.Rows[i].Cells["cl_ras"].Value = listresult[i].ras;
                    dg_price.Rows[i].Cells["cl_bian"].Value = listresult[i].bian;
                    dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].branch;
                    dg_price.Rows[i].Cells["cl_user"].Value = listresult[i].user;
                    // Marks "رصيد سابق" rows with maroon text for the whole row. Because Equals is
                    // called on type, a null type throws here.
                    if (listresult[i].type.Equals("رصيد سابق"))
                    {
                        dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.Maroon;
                    }
                }
            }
           
        }
    }
}
