/*
 * Shows a prepared list of Move_items_Class records in a grid, one row per record, and lets the
 * user open the bill behind a row. The constructor stores its arguments, builds the controls, then
 * fills the grid through load. Double-clicking a row reads its hidden id and bill-type text,
 * checks the current user's permission for that bill form, and opens the matching form modelessly.
 * Pressing Escape or clicking the picture box closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_move_items_expand : Form
    {
        /// <summary>
        /// Created once per form and handed to Users_class, which uses it for the permission checks
        /// made on double-click.
        /// </summary>
        database db;
        public List<Move_items_Class> listresult { get; set; }
		public bool is_from_item { get; set; }
        /// <summary>
        /// InitializeComponent must run before load, because load writes into dg_price cells by
        /// column name. The list must not be null, since load reads listresult.Count at once.
        /// </summary>
        public frm_move_items_expand(List<Move_items_Class> listresult, bool is_from_item)
        {
            db = new database();
            this.listresult = listresult;
			this.is_from_item = is_from_item;
            InitializeComponent();
            load();
        }
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frm_move_items_expand_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Colours each cell by the parity of its row index, so rows 0 and 2 get (223,225,227) and
        /// row 1 gets (241,224,214). The handler runs every time a cell is formatted, so the
        /// stripes follow the current row positions.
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
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // If no row is selected or the id cell can't be converted, the exception is caught and
            // the method returns without opening anything. Reading SelectedRows[0] again on the
            // next line is then known to succeed.
            int bill_id = 0;
            try { bill_id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value); }
            catch(Exception) { return; }
            string bill_type = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_bill_type"].Value);
            Users_class usr = new Users_class();
            usr.db = db;
            // Each case checks a permission key made of the form name plus the number passed as
            // the form's second argument, for example frm_sell_bills19 with 19. On denial, a
            // message dialog is shown and the case breaks before any form opens. A bill type with
            // no matching label falls to default and does nothing.
            switch (bill_type)
            {
                case"مبيعات":
                    if (!usr.is_active("frm_sell_bills1", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    // Show is modeless, so several bills can stay open beside this list.
                    frm_sell_bills frm = new frm_sell_bills(bill_id,1);
                    frm.Show();
                    break;
                case "مبيعات نقدية":
                    if (!usr.is_active("frm_sell_bills19", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_sell_bills frm1 = new frm_sell_bills(bill_id, 19);
                    frm1.Show();
                    break;
                case "مشتريات":
                    if (!usr.is_active("frm_buy_bills2", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_buy_bills frm_ = new frm_buy_bills(bill_id,2);
                    frm_.Show();
                    break;
                case "بضاعة أول المدة":
                    if (!usr.is_active("frm_buy_bills3", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_buy_bills fr_ = new frm_buy_bills(bill_id,3);
                    fr_.Show();
                    break;
                case "مرتجع مبيعات":
                    if (!usr.is_active("frm_sell_bills4", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_sell_bills frm_f = new frm_sell_bills(bill_id,4);
                    frm_f.Show();
                    break;
                case "مرتجع مشتريات":
                    if (!usr.is_active("frm_buy_bills5", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_buy_bills frm_a = new frm_buy_bills(bill_id,5);
                    frm_a.Show();
                    break;
                case "فاتورة اخراج":
                    if (!usr.is_active("frm_menus_bills6", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_menus_bills frm_s = new frm_menus_bills(bill_id,6);
                    frm_s.Show();
                    break;
                case "فاتورة ادخال":
                    if (!usr.is_active("frm_positive_bills7", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_positive_bills frm_d = new frm_positive_bills(bill_id,7);
                    frm_d.Show();
                    break;
                case "مناقلة":
                    if (!usr.is_active("frm_monakala8", frm_login.user_id))
                    { message mssg = new message("ليس لديك صلاحية الوصول "); mssg.ShowDialog(); break; }
                    frm_monakala frm_g = new frm_monakala(bill_id, 8);
                    frm_g.Show();
                    break;
                default:
                    break;
            }


        }
        private void frm_move_items_expand_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is set, the form sees Escape even while the grid has focus. It
            // passes null arguments because pic_max_Click does not read them.
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }

        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {

        }


        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the grid from listresult. It clears the existing rows, and an empty list
        /// returns early with the progress bar hidden; otherwise it fills each row by column name.
        /// </summary>
        private void load()
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
			// Adding Count rows in one call keeps row i aligned with listresult[i]. If the add
			// throws, the method returns and leaves the grid empty.
			try { dg_price.Rows.Add(listresult.Count); }
			catch (Exception) { return ;  }
			for (int i = 0; i < listresult.Count; i++)
            {
                // cl_n is a 1-based row number, so the first record shows 1. cl_id is the hidden
                // column that the double-click handler reads back.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_bill_number"].Value = listresult[i].bill_number;
                dg_price.Rows[i].Cells["cl_bill_date"].Value = listresult[i].bill_date;
                // A row opens a bill on double-click only if this text equals one of the labels in
                // the double-click switch.
                dg_price.Rows[i].Cells["cl_bill_type"].Value = listresult[i].bill_type;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].item_unit;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].store_name;
                dg_price.Rows[i].Cells["cl_prize"].Value = listresult[i].prize;
                dg_price.Rows[i].Cells["cl_count"].Value = listresult[i].count;
                dg_price.Rows[i].Cells["cl_countbox"].Value = listresult[i].countbox;
                dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].client_name;
                dg_price.Rows[i].Cells["cl_mandob"].Value = listresult[i].mandob_name;
                dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].branch_name;
                dg_price.Rows[i].Cells["cl_input_value"].Value = listresult[i].input_value;
                dg_price.Rows[i].Cells["cl_output_value"].Value = listresult[i].output_value;
                dg_price.Rows[i].Cells["cl_raseed"].Value = listresult[i].raseed;
                dg_price.Rows[i].Cells["cl_input_price"].Value = listresult[i].input_price;
                dg_price.Rows[i].Cells["cl_output_price"].Value = listresult[i].output_price;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].price;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].value;
            }
            
        }
    }
}
