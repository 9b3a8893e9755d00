/*
 * Builds the client debts list on a background worker. Load binds the currency list and then
 * applies the saved options. The preview click resolves the branch, the client filter and the
 * target currency on the UI thread and passes them to the worker. There get_den walks the clients
 * and calls sum_mad_da for each one, filling listresult. When the worker finishes, the grid and
 * the three totals are filled from listresult, which the statement and expanded views later reuse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The debts list: for every client of the chosen kind, the debit and credit of its credit
    /// bills and client vouchers (types 9 to 12) in one branch, converted to one currency, with
    /// the balance (debit minus credit) and how far it passes the client's debt limit.
    /// </summary>
    public partial class frm_deon_list : Form
    {
        /// <summary>
        /// Created in the constructor and handed to every helper class and query in this form, so
        /// they all share one database object.
        /// </summary>
        database db;
        /// <summary>
        /// Holds the rows of the last finished run. It starts empty so that pic_max_Click has
        /// nothing to show before the first preview.
        /// </summary>
        List<DenGrid> listresult = new List<DenGrid>();

        public frm_deon_list()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_deon_list_Load(object sender, EventArgs e)
        {
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            txtBranch.Text = frm_login.branch_name;
            // Must run after the combo is bound, so that setting cboCurrency.Text can match an
            // item in the bound list.
            setDeonTools();
        }

        /// <summary>
        /// Applies the saved options of tbl_deon_tools (frm_deon_tools).
        /// </summary>
        private void setDeonTools()
        {
            DataTable dt = db.pSelect("select * from tbl_deon_tools");
            // Expects tbl_deon_tools to hold at least one row; only the first row is read.
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            cboCurrency.Text = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=@id", new object[] { "@id", curr_id }).Rows[0][0]);
            cboCurrencyType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            cboClientType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["client_type_index"]);
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
            frm_deon_tools f = new frm_deon_tools();
            // Any result other than Yes leaves the current options untouched.
            if (f.ShowDialog() != DialogResult.Yes) return;
            setDeonTools();
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // A second click while a run is in progress is ignored rather than queued.
            if (backgroundWorker1.IsBusy) return;
            Branch_Class b = new Branch_Class();
            b.db = db;
            // An empty branch box falls back to the branch of the logged-in user.
            int f_branch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : b.getbranchtId(txtBranch.Text);
            string res_con = "";
            // Index 0 leaves res_con empty, so every client is listed; 1 and 2 filter on is_tajer.
            if (cboClientType.SelectedIndex == 1) res_con = " where is_tajer='False'";
            else if (cboClientType.SelectedIndex == 2) res_con = " where is_tajer='True'";
            DataTable dt_curr = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // The chosen currency name must exist in tbl_curr, because the first row is read
            // without checking.
            int f_curr_id_to = Convert.ToInt32(dt_curr.Rows[0]["curr_id"]);
            double f_curr_value_to = Convert.ToDouble(dt_curr.Rows[0]["curr_value"]);
            dg_price.Rows.Clear();
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // The order and boxed types here must match the casts in DoWork. An unboxing cast
            // needs the exact type, so a[2] has to stay a double and a[1], a[3] and a[4] have to
            // stay ints.
            backgroundWorker1.RunWorkerAsync(new object[] { res_con, f_curr_id_to, f_curr_value_to, cboCurrencyType.SelectedIndex, f_branch_id });
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] a = (object[])e.Argument;
            // Runs off the UI thread. The list is only read in RunWorkerCompleted, after this
            // method returns.
            listresult = get_den((string)a[0], (int)a[1], (double)a[2], (int)a[3], (int)a[4]);
        }

        /// <summary>
        /// One row per client matching res_con with a non-zero balance.
        /// </summary>
        public List<DenGrid> get_den(string res_con, int f_curr_id_to, double f_curr_value_to, int index_ta, int f_branch_id)
        {
            List<DenGrid> result = new List<DenGrid>();
            DataTable dt = db.pSelect("select * from tbl_client" + res_con + " order by client_name");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Integer percentage of clients done. With 3 clients it reports 33, 66 and then
                // 100.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                // A null is_tajer counts as false, so the row gets the second type label.
                bool is_tajer = dt.Rows[i]["is_tajer"] != DBNull.Value && Convert.ToBoolean(dt.Rows[i]["is_tajer"]);
                double max_deen = dt.Rows[i]["client_max_deen"] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[i]["client_max_deen"]);
                double sum_mad = 0, sum_da = 0;
                sum_mad_da(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, index_ta, id, f_branch_id);
                // Rounding to 3 places stops tiny floating leftovers from keeping settled clients
                // in the list.
                double ras = Math.Round(sum_mad - sum_da, 3);
                if (ras == 0) continue;
                double than_max = 0;
                // Compares the size of the balance whatever its sign. With ras -1200 and max_deen
                // 1000, than_max is 200; with ras 900 it stays 0. A null limit is 0, so any
                // non-zero balance exceeds it in full.
                if (Math.Abs(ras) > max_deen) than_max = Math.Abs(ras) - max_deen;
                result.Add(new DenGrid(Convert.ToString(dt.Rows[i]["client_name"]), is_tajer ? "مورد" : "زبون", sum_mad, sum_da, ras, max_deen, than_max));
            }
            return result;
        }

        /// <summary>
        /// Adds a client's debit and credit in one branch onto sum_mad and sum_da: client
        /// vouchers as stored, credit bills as the client statement books them (types 1, 5, 6,
        /// 8, 19 debit the net and credit the payment; 2, 3, 4, 7 the other way round). index_ta 0
        /// converts at today's rate, 1 at the rate saved on each row.
        /// </summary>
        public void sum_mad_da(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int index_ta, int f_client_id, int f_branch_id)
        {
            Currency_Class cl = new Currency_Class();
            cl.db = db;
            DataTable dt_sand = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and f_client_id=@client"
                + " and f_branch_id=@branch", new object[] { "@client", f_client_id, "@branch", f_branch_id });
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);
                double mad = Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                double da = Convert.ToDouble(dt_sand.Rows[i]["f_da"]);
                // Amounts already in the target currency are added as they are. Only other
                // currencies are passed through convertCurrency.
                if (f_curr_id != f_curr_id_to)
                {
                    // Index 0 runs one extra query per foreign-currency row to read today's value.
                    double value = index_ta == 0 ? Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@id", new object[] { "@id", f_curr_id }).Rows[0][0])
                        : Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]);
                    mad = cl.convertCurrency(mad, value, f_curr_value_to);
                    da = cl.convertCurrency(da, value, f_curr_value_to);
                }
                sum_mad += mad;
                sum_da += da;
            }
            DataTable dt_bill = db.pSelect("select * from tbl_bills where f_client_id=@client and f_branch_id=@branch and f_is_cash='false'", new object[] { "@client", f_client_id, "@branch", f_branch_id });
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt_bill.Rows[i]["f_curr_id"]);
                int type = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
                double safi = Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                double payment = Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                if (f_curr_id != f_curr_id_to)
                {
                    double value = index_ta == 0 ? Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@id", new object[] { "@id", f_curr_id }).Rows[0][0])
                        : Convert.ToDouble(dt_bill.Rows[i]["f_curr_value"]);
                    safi = cl.convertCurrency(safi, value, f_curr_value_to);
                    payment = cl.convertCurrency(payment, value, f_curr_value_to);
                }
                // A type 1 bill with safi 500 and payment 200 adds 500 to debit and 200 to credit,
                // a net 300 owed. Bill types outside both lists add nothing.
                if (type == 1 || type == 5 || type == 6 || type == 8 || type == 19)
                {
                    sum_mad += safi;
                    sum_da += payment;
                }
                else if (type == 2 || type == 3 || type == 4 || type == 7)
                {
                    sum_mad += payment;
                    sum_da += safi;
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            // Clearing here keeps grid row i in step with listresult[i] for the colouring below.
            dg_price.Rows.Clear();
            double total_mad = 0, total_da = 0;
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows.Add(i + 1, listresult[i].client_name, listresult[i].client_type, listresult[i].mad, listresult[i].da,
                    listresult[i].ras, listresult[i].max_den, listresult[i].than_max);
                if (listresult[i].than_max > 0)
                    dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.Maroon;
                total_mad += listresult[i].mad;
                total_da += listresult[i].da;
            }
            txtMad.Button_Text = Math.Round(total_mad, 3).ToString();
            txtDa.Button_Text = Math.Round(total_da, 3).ToString();
            // The totals cover only the listed clients, which are those with a non-zero balance.
            txtRas.Button_Text = Math.Round(total_mad - total_da, 3).ToString();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates the two background colours by the parity of the row index.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// Opens the statement of the clicked client with this list's branch and currency.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, so nothing opens.
            if (e.RowIndex < 0) return;
            // Only users for whom is_active returns true for frm_client_history may open the
            // statement; everyone else gets a message.
            if (!new Users_class() { db = db }.is_active("frm_client_history", frm_login.user_id))
            {
                new message("ليس لديك صلاحية الوصول ").ShowDialog();
                return;
            }
            string client = Convert.ToString(dg_price.Rows[e.RowIndex].Cells["cl_client"].Value);
            // Passes the combo indexes, not the names, so frm_client_history must keep its
            // currency list in the same order as tbl_curr by curr_id.
            frm_client_history f = new frm_client_history(client, txtBranch.Text, cboCurrencyType.SelectedIndex, cboCurrency.SelectedIndex);
            f.Show();
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // Shows the list from the last finished run, not the current filter settings.
            if (listresult.Count == 0) return;
            frm_deon_list_expand f = new frm_deon_list_expand(listresult, txtBranch.Text, cboCurrencyType.SelectedIndex, cboCurrency.SelectedIndex);
            f.ShowDialog();
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            Branch_Class b = new Branch_Class();
            b.db = db;
            // Pressing Enter replaces the typed text with whatever get_branches returns for it.
            txtBranch.Text = b.get_branches(txtBranch.Text);
        }

        private void btn_branch_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            // Takes f_branch_name however the dialog was closed.
            txtBranch.Text = f.f_branch_name;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_deon_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the close button's handler, so both close the form the same way.
            if (e.KeyCode == Keys.Escape) btn_close_Click(null, null);
        }
    }
}
