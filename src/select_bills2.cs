/*
 * Shows a modal list of non-cash bills of one bill type from tbl_bills and hands the chosen bill
 * back through public properties. The constructor stores the caller's values and the type filter,
 * and the Load handler fills the grid. Typing a number in the search box reruns the query for that
 * bill number; clearing the box reloads the full list. Enter, double-click, Ctrl+S and the OK
 * button all go through btn_ok_Click. It copies the selected row's visible and hidden cells into
 * the properties, sets DialogResult to Yes and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class select_bills : Form
    {
        /// <summary>
        /// Created once in the constructor. Both query handlers and the Client_class name lookups
        /// use it.
        /// </summary>
        database db;
        /// <summary>
        /// bill_safi through bill_date are read by the caller after a Yes result. Until then they
        /// hold the constructor's values, and client_name stays null because the constructor never
        /// sets it.
        /// </summary>
        public double bill_safi { get; set; }
        public string client_name { get; set; }
        public int bill_id { get; set; }
        public string name { get; set; }
        public DateTime bill_date { get; set; }
        /// <summary>
        /// Bill type filter applied by every query on this form, so the grid only ever lists bills
        /// of this one type.
        /// </summary>
        public int f_bill_type_g { get; set; }
        public select_bills(double bill_safi,  int bill_id, string name,DateTime bill_date,int f_bill_type_g)
        {
            this.bill_safi = bill_safi;
            this.bill_id = bill_id;
            this.name = name;
            this.bill_date = bill_date;
            this.f_bill_type_g = f_bill_type_g;
            db = new database();
            InitializeComponent();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            // No tells the caller nothing was picked. Escape reaches this through
            // select_serial_frm_KeyDown.
            DialogResult = DialogResult.No;
            this.Close();
        }

        private void groups_frm_Load(object sender, EventArgs e)
        {
            Client_class C = new Client_class();
            C.db = db;
            Bill_class br = new Bill_class();
            br.db = db;
            // Result row i is written into grid row i. That works only because the grid is empty
            // when this runs: either at first load, or after txt_search_TextChanged has cleared
            // it.
            DataTable d = db.pSelect("select * from tbl_bills where f_is_cash='false' and f_bill_type=" + f_bill_type_g + " order by f_bill_date desc");
            for (int i = 0; i < d.Rows.Count; i++)
            {
                int id = Convert.ToInt32(d.Rows[i]["id"]);
                int type = Convert.ToInt32(d.Rows[i]["f_bill_type"]);
                int bill = Convert.ToInt32(d.Rows[i]["f_bill_number"]);
                int client = Convert.ToInt32(d.Rows[i]["f_client_id"]);
                // One name lookup per bill, so a list of N bills makes N extra calls through
                // Client_class.
                String client_name = C.getClientName(client);
                DateTime date = Convert.ToDateTime(d.Rows[i]["f_bill_date"]);
                string ty = "";
                // Maps each type code to a display label. A code not listed leaves ty empty, so
                // that row's text starts directly with the number part.
                switch (type)
                {
                    case 1: ty = "فاتورة مبيعات";
                        break;
                    case 2: ty = "فاتورة مشتريات";
                        break;
                    case 3: ty = "بضاعة أول المدة";
                        break;
                    case 4: ty = "فاتورة مرتجع مبيعات";
                        break;
                    case 5: ty = "فاتورة مرتجع مشتريات";
                        break;
                    case 6: ty = "فاتورة اخراج مستودع";
                        break;
                    case 7: ty = "فاتورة ادخال مستودع";
                        break;
                    case 8: ty = "مناقلة";
                        break;
                    case 19: ty = "فاتورة مبيعات نقدية";
                        break;
                }
                double safi = Convert.ToDouble(d.Rows[i]["f_bill_safi"]);
                string bill_N_C = string.Empty;
                // Types 1, 19, 4, 6 and 8 get one party wording before the client name, and every
                // other type gets the other wording.
                if (type == 1 || type == 19 || type == 4 || type == 6 || type == 8) { bill_N_C = ty + " رقم " + bill + "  للعميل " + client_name; }
                else { bill_N_C = ty + " رقم " + bill + "  للمورد " + client_name; }
                // Rows.Add appends exactly one row, so its index matches i as long as the loop
                // started from an empty grid.
                dg_branch.Rows.Add();
                dg_branch.Rows[i].Cells["cl_name"].Value = bill_N_C;
                // Stored as short-date text. btn_ok_Click parses it back with Convert.ToDateTime,
                // so the round trip depends on the current culture's date format.
                dg_branch.Rows[i].Cells["cl_date"].Value = date.ToShortDateString();
                // cl_id, cl_safi and cl_client are hidden columns. They exist only to carry these
                // values to btn_ok_Click.
                dg_branch.Rows[i].Cells["cl_id"].Value = id;
                dg_branch.Rows[i].Cells["cl_safi"].Value = safi;
                dg_branch.Rows[i].Cells["cl_client"].Value = client_name;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With no selected row, the dialog stays open and the properties keep their previous
            // values.
            if (dg_branch.SelectedRows.Count == 0) return;
            this.DialogResult = DialogResult.Yes;
            bill_safi = Convert.ToDouble(dg_branch.SelectedRows[0].Cells["cl_safi"].Value);
            bill_id = Convert.ToInt32(dg_branch.SelectedRows[0].Cells["cl_id"].Value);
            name = Convert.ToString(dg_branch.SelectedRows[0].Cells["cl_name"].Value);
            // After a search the cell holds a DateTime rather than text; Convert.ToDateTime
            // accepts either.
            bill_date = Convert.ToDateTime(dg_branch.SelectedRows[0].Cells["cl_date"].Value);
            client_name = Convert.ToString(dg_branch.SelectedRows[0].Cells["cl_client"].Value);
            this.Close();
        }

        private void shadi_Label3_Click(object sender, EventArgs e)
        {

        }

        private void dg_groups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell confirms the selection; btn_ok_Click ignores the null
            // arguments.
            btn_ok_Click(null, null);
        }

        private void dg_groups_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter pressed while the grid has focus confirms the selected row.
            if (e.KeyCode == Keys.Return) btn_ok_Click(null, null);
        }

        private void dg_groups_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_ok_Click(null, null);
        }

        private void dg_branch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates two background shades by row index: even rows get one colour and odd rows
            // the other.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void select_serial_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the grid or the search box
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                // Ctrl+S confirms the selection; the key is matched by comparing the KeyCode name
                // to the text "S".
                btn_ok_Click(null, null);
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            Client_class C = new Client_class();
            C.db = db;
            Bill_class br = new Bill_class();
            br.db = db;
            dg_branch.Rows.Clear();
            int number;
            // Empty or non-numeric text, for example after every digit is deleted, restores the
            // full list through the Load handler instead of searching.
            if (!int.TryParse(txt_search.Text, out number))
            {
                groups_frm_Load(null, null);
                return;
            }
            // Exact bill-number match, with the same cash and type filters as the full list but no
            // ordering.
            DataTable d = db.pSelect("select * from tbl_bills where f_bill_number="+ number + " and  f_is_cash='false' and f_bill_type=" + f_bill_type_g+ "");
            for (int i = 0; i < d.Rows.Count; i++)
            {
                int id = Convert.ToInt32(d.Rows[i]["id"]);
                int type = Convert.ToInt32(d.Rows[i]["f_bill_type"]);
                int bill = Convert.ToInt32(d.Rows[i]["f_bill_number"]);
                int client = Convert.ToInt32(d.Rows[i]["f_client_id"]);
                String client_name = C.getClientName(client);
                DateTime date = Convert.ToDateTime(d.Rows[i]["f_bill_date"]);
                string ty = "";
                switch (type)
                {
                    case 1: ty = "فاتورة مبيعات";
                        break;
                    case 2: ty = "فاتورة مشتريات";
                        break;
                    case 3: ty = "بضاعة أول المدة";
                        break;
                    case 4: ty = "فاتورة مرتجع مبيعات";
                        break;
                    case 5: ty = "فاتورة مرتجع مشتريات";
                        break;
                    case 6: ty = "فاتورة اخراج مستودع";
                        break;
                    case 7: ty = "فاتورة ادخال مستودع";
                        break;
                    case 8: ty = "مناقلة";
                        break;
                    case 19: ty = "فاتورة مبيعات نقدية";
                        break;
                }
                double safi = Convert.ToDouble(d.Rows[i]["f_bill_safi"]);
                string bill_N_C = string.Empty;
                if (type == 1 || type == 19 || type == 4 || type == 6 || type == 8) { bill_N_C = ty + " رقم " + bill + "  للعميل " + client_name; }
                else { bill_N_C = ty + " رقم " + bill + "  للمورد " + client_name; }
                dg_branch.Rows.Add();
                dg_branch.Rows[i].Cells["cl_name"].Value = bill_N_C;
                // Here the raw DateTime is stored rather than short-date text, so the column shows
                // the grid's default DateTime formatting.
                dg_branch.Rows[i].Cells["cl_date"].Value = date;
                dg_branch.Rows[i].Cells["cl_id"].Value = id;
                dg_branch.Rows[i].Cells["cl_safi"].Value = safi;
                dg_branch.Rows[i].Cells["cl_client"].Value = client_name;
            }
        }

        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every typed key that is neither a digit nor a control key such as backspace.
            // Pasted text can still be non-numeric; TextChanged handles that by reloading the full
            // list.
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btn_close_Click_1(object sender, EventArgs e)
        {
            // This is the handler wired to the close button. It closes without setting
            // DialogResult, so a modal caller sees Cancel, not the No that Escape produces.
            this.Close();
        }
    }
}
