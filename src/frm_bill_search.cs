/*
 * Builds a parameterized SQL query from the filter controls, runs it through db.pSelect and fills
 * dg_bills with one row per bill, newest first. A double-click on a row opens that bill in the
 * screen chosen by its type code. The static bill_types array links combo box positions to type
 * codes both ways: the filter reads it by index, and the grid uses Array.IndexOf to show the
 * combo's label. txt_KeyDown reruns the search on Enter, and Escape on the form closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Finds bills by type, number, client and date; a double-click opens the bill in its own
    /// screen.
    /// </summary>
    public partial class frm_bill_search : Form
    {
        database db;
        // The bill type of each entry of cboBillType after the first ("all").
        static readonly int[] bill_types = { 1, 2, 3, 4, 5, 6, 7, 8, 19 };

        public frm_bill_search()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_bill_search_Load(object sender, EventArgs e)
        {
            cboBillType.SelectedIndex = 0;
            dateFrom.Value = DateTime.Now.Date;
            dateTo.Value = DateTime.Now.Date;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            // Parameters are flattened into pairs, each name followed by its value, so the array
            // passed to pSelect reads name, value, name, value.
            List<object> pars = new List<object>();
            // The fixed where clause gives every optional filter below a condition to follow, so
            // each one can simply append " and ...".
            string sql = "select b.id, b.f_bill_type, b.f_bill_number, b.f_bill_date, b.f_bill_safi, c.client_name from tbl_bills b left join tbl_client c on c.id=b.f_client_id where b.f_branch_id>=1";
            // As on the bill screens, a branch above 1 sees only its own bills.
            if (frm_login.branch_id > 1)
            {
                sql += " and b.f_branch_id=@branch";
                pars.Add("@branch"); pars.Add(frm_login.branch_id);
            }
            if (cboBillType.SelectedIndex > 0)
            {
                sql += " and b.f_bill_type=@type";
                // Index 0 is "all", so positions shift by one. For example, SelectedIndex 1 gives
                // bill_types[0] = 1, and SelectedIndex 9 gives 19.
                pars.Add("@type"); pars.Add(bill_types[cboBillType.SelectedIndex - 1]);
            }
            int number;
            // Text that is not a whole number, including empty text, adds no number filter instead
            // of failing.
            if (int.TryParse(txtBillNo.Text, out number))
            {
                sql += " and b.f_bill_number=@number";
                pars.Add("@number"); pars.Add(number);
            }
            if (!string.IsNullOrEmpty(txtClient.Text))
            {
                sql += " and c.client_name like @client";
                // The wildcards on both sides match the text anywhere in the name. With the left
                // join, bills without a client have a null name and drop out while this filter is
                // on.
                pars.Add("@client"); pars.Add("%" + txtClient.Text + "%");
            }
            if (check_date.Checked)
            {
                sql += " and b.f_bill_date between @first_date and @end_date";
                pars.Add("@first_date"); pars.Add(dateFrom.Value.Date);
                // The upper bound is one second before the next midnight, so the inclusive between
                // keeps bills stamped at any time on the last chosen day.
                pars.Add("@end_date"); pars.Add(dateTo.Value.Date.AddDays(1).AddSeconds(-1));
            }
            // Among bills on the same date, the higher id comes first.
            sql += " order by b.f_bill_date desc, b.id desc";
            DataTable dt = db.pSelect(sql, pars.ToArray());

            dg_bills.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                dg_bills.Rows.Add();
                dg_bills.Rows[i].Cells["cl_id"].Value = dt.Rows[i]["id"];
                dg_bills.Rows[i].Cells["cl_f_bill_type"].Value = type;
                dg_bills.Rows[i].Cells["cl_bill_no"].Value = dt.Rows[i]["f_bill_number"];
                // A type missing from bill_types gives -1 and an empty label. Otherwise index + 1
                // skips "all": type 19 gives index 8, which maps to Items[9].
                int index = Array.IndexOf(bill_types, type);
                dg_bills.Rows[i].Cells["cl_bill_type"].Value = index >= 0 ? cboBillType.Items[index + 1] : "";
                dg_bills.Rows[i].Cells["cl_client"].Value = Convert.ToString(dt.Rows[i]["client_name"]);
                dg_bills.Rows[i].Cells["cl_date"].Value = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]).ToShortDateString();
                dg_bills.Rows[i].Cells["cl_safi"].Value = dt.Rows[i]["f_bill_safi"];
            }
            lblCount.Button_Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// Opens the selected bill in the screen of its type, as the order's bill list does.
        /// </summary>
        private void dg_bills_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click with no selected row does nothing.
            if (dg_bills.SelectedRows.Count == 0)
                return;
            int id = Convert.ToInt32(dg_bills.SelectedRows[0].Cells["cl_id"].Value);
            int type = Convert.ToInt32(dg_bills.SelectedRows[0].Cells["cl_f_bill_type"].Value);
            Form f = null;
            // Several type codes share one screen, and each screen receives both the id and the
            // type. Codes not listed leave f null, so nothing opens.
            switch (type)
            {
                case 1:
                case 4:
                case 19:
                    f = new frm_sell_bills(id, type);
                    break;
                case 2:
                case 3:
                case 5:
                    f = new frm_buy_bills(id, type);
                    break;
                case 6:
                    f = new frm_menus_bills(id, type);
                    break;
                case 7:
                    f = new frm_positive_bills(id, type);
                    break;
                case 8:
                    f = new frm_monakala(id, type);
                    break;
            }
            if (f != null)
                f.Show();
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_search_Click(null, null);
        }

        private void dg_bills_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd row indexes get the two alternating background colours.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_bill_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
