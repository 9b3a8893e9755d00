/*
 * Builds a per-client statement of bills for one branch and date range, all in one chosen
 * currency. The load handler fills the currency list and sets default filters, and the preview
 * handler runs one query ordered by client, date and id. Each bill is converted, classed as in or
 * out by its type, and added to a running difference that restarts for each client. Every row goes
 * both into the grid and into listresult, which the enlarge picture passes to
 * frm_client_compare_expand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Client comparison: the bills of each client (or of the one typed) in a date range, each as
    /// what came in from the client (purchases, first-period goods, sales returns, store input)
    /// or went out to it (sales, purchase returns, store output, transfers), in one currency,
    /// with the client's running difference (in minus out).
    /// </summary>
    public partial class frm_client_compare : Form
    {
        database db;
        /// <summary>
        /// Replaced with a new list on every preview, so the expand view always shows the latest
        /// preview's rows.
        /// </summary>
        List<ClientCompare> listresult = new List<ClientCompare>();

        public frm_client_compare()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_client_compare_Load(object sender, EventArgs e)
        {
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            // Throws if tbl_curr returns no rows, since index 0 does not exist in an empty list.
            cboCurrency.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            // Defaults the range to the first of January of the current year through today.
            dateTimePicker1.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dateTimePicker2.Value = DateTime.Today;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            Branch_Class b = new Branch_Class();
            b.db = db;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            // An empty branch box falls back to the logged-in branch rather than querying with no
            // branch.
            int f_branch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : b.getbranchtId(txtBranch.Text);
            DataTable dt_curr = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // Throws if no currency has the typed name, because Rows[0] is read without a check.
            int curr_id_to = Convert.ToInt32(dt_curr.Rows[0]["curr_id"]);
            double curr_value_to = Convert.ToDouble(dt_curr.Rows[0]["curr_value"]);
            string client_con = "";
            // The upper bound is the day after the end date, used with a strict "<". For example,
            // an end date of 5 March gives @b = 6 March 00:00, so a bill at 5 March 18:00 is still
            // included.
            List<object> pairs = new List<object> { "@branch", f_branch_id, "@a", dateTimePicker1.Value.Date, "@b", dateTimePicker2.Value.Date.AddDays(1) };
            if (!string.IsNullOrEmpty(txtClient.Text))
            {
                Client_class c = new Client_class();
                c.db = db;
                // The filter and its @client parameter are added together, so the SQL and the
                // parameter list always match.
                client_con = " and b.f_client_id=@client";
                pairs.AddRange(new object[] { "@client", c.getClienttId(txtClient.Text) });
            }
            // Rows must come grouped by client name and then in date and id order. The per-client
            // reset of the running difference below depends on that grouping.
            DataTable dt = db.pSelect("select b.*, c.client_name, c.is_tajer from tbl_bills b inner join tbl_client c on c.id=b.f_client_id where b.f_branch_id=@branch"
                + client_con + " and b.f_bill_date>=@a and b.f_bill_date<@b order by c.client_name, b.f_bill_date, b.id",
                pairs.ToArray());
            listresult = new List<ClientCompare>();
            dg_price.Rows.Clear();
            string client = null;
            double ras = 0, total_input = 0, total_output = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                string type_name = bill_type_name(type);
                // Bill types that bill_type_name does not map are skipped entirely, so they also
                // stay out of the totals.
                if (type_name == "") continue;
                double safi = Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                // Only bills in another currency are converted, and those are rounded to 3
                // decimals. Bills already in the target currency keep their stored value.
                if (f_curr_id != curr_id_to)
                    safi = Math.Round(cc.convertCurrency(safi, Convert.ToDouble(dt.Rows[i]["f_curr_value"]), curr_value_to), 3);
                bool is_input = type == 2 || type == 3 || type == 4 || type == 7;
                string name = Convert.ToString(dt.Rows[i]["client_name"]);
                if (name != client) { client = name; ras = 0; }
                // Example: a purchase of 100 followed by a sale of 30 for the same client gives
                // running values of 100, then 70.
                ras += is_input ? safi : -safi;
                // A null is_tajer is treated as false.
                bool is_tajer = dt.Rows[i]["is_tajer"] != DBNull.Value && Convert.ToBoolean(dt.Rows[i]["is_tajer"]);
                ClientCompare row = new ClientCompare(Convert.ToString(dt.Rows[i]["id"]), name, is_tajer ? "مورد" : "زبون",
                    Convert.ToString(dt.Rows[i]["f_bill_number"]), type_name, Convert.ToDateTime(dt.Rows[i]["f_bill_date"]),
                    (is_input ? safi : 0).ToString(), (is_input ? 0 : safi).ToString(), Math.Round(ras, 3).ToString());
                listresult.Add(row);
                // The first column is a 1-based serial number, taken from the list count after the
                // add.
                dg_price.Rows.Add(listresult.Count, row.id, row.client, row.client_type, row.bill_no, row.bill_type, row.bill_date.ToShortDateString(), row.input, row.output, row.ras);
                if (is_input) total_input += safi; else total_output += safi;
            }
            // These totals cover every client shown, not one client. txtRas is their overall in
            // minus out.
            txtInput.Button_Text = Math.Round(total_input, 3).ToString();
            txtOutput.Button_Text = Math.Round(total_output, 3).ToString();
            txtRas.Button_Text = Math.Round(total_input - total_output, 3).ToString();
        }

        /// <summary>
        /// The names the bill screens are opened by in frm_client_compare_expand; "" for a type
        /// that is no client's bill.
        /// </summary>
        private string bill_type_name(int type)
        {
            switch (type)
            {
                case 1: return "فاتورة مبيعات";
                case 2: return "فاتورة مشتريات";
                case 3: return "بضاعة أول المدة";
                case 4: return "فاتورة مرتجع مبيعات";
                case 5: return "فاتورة مرتجع مشتريات";
                case 6: return "فاتورة اخراج مستودع";
                case 7: return "فاتورة ادخال مستودع";
                case 8: return "مناقلة";
                // Type 19 is not in the input set checked in the preview, so it counts as output
                // like type 1.
                case 19: return "فاتورة مبيعات نقدية";
            }
            return "";
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // Does nothing before a preview has run, or when the preview found no bills.
            if (listresult.Count == 0) return;
            frm_client_compare_expand f = new frm_client_compare_expand(listresult);
            f.ShowDialog();
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Client_class c = new Client_class();
            c.db = db;
            txtClient.Text = c.get_clients(txtClient.Text, 2);
        }

        private void btn_client_Click(object sender, EventArgs e)
        {
            select_client_frm f = new select_client_frm(txtClient.Text, 2);
            f.ShowDialog();
            txtClient.Text = f.client_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Branch_Class b = new Branch_Class();
            b.db = db;
            txtBranch.Text = b.get_branches(txtBranch.Text);
        }

        private void btn_branch_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates the background colour of even and odd rows.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_client_compare_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) btn_close_Click(null, null);
        }
    }
}
