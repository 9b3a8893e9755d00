/*
 * Builds a profit and loss report for a chosen period, branch, payment type, cost method and
 * currency, and shows it in a grid with totals. The period picker fills first_date and end_date
 * through period. The preview button copies the filter controls into a Myclass and hands it to a
 * background worker. The worker calls get_win, which combines bill profit from get_win_bill and
 * item_cost with voucher sums from get_sanad. When the worker finishes, the lines are shown with
 * their totals, a net amount and that amount in Arabic words, and print_lines can send the grid to
 * a local report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Melrero
{
    /// <summary>
    /// Profit and loss over a period: the profit of the sales bills (types 1, 4, 6 and 19 as in
    /// the bill profits report), payments and receipts (15), bad debts (12), agent payments (16),
    /// paid salaries (18) and refunded amounts (17), in one currency.
    /// </summary>
    public partial class frm_safi_win : Form
    {
        database db;
        /// <summary>
        /// The period bounds the worker queries between: first_date is included and end_date is the
        /// first moment left out. Only period writes them, through cboPeriod_SelectedIndexChanged.
        /// </summary>
        DateTime first_date;
        DateTime end_date;
        /// <summary>
        /// Written by the worker in DoWork and read on the UI thread only after RunWorkerCompleted.
        /// Its order matches the grid rows, which the double-click handler relies on.
        /// </summary>
        public List<SafiWin> listresult = new List<SafiWin>();

        /// <summary>
        /// These filter values are copied into the fields before InitializeComponent and load run,
        /// so load can apply them to the controls.
        /// </summary>
        public bool is_daily { get; set; }
        public bool is_preview { get; set; }
        public int curr_index { get; set; }
        public int curr_index_type { get; set; }
        public int pay_index { get; set; }
        public int coast_index { get; set; }
        public int period_index { get; set; }
        public string branch { get; set; }
        public bool is_all_branch { get; set; }

        /// <summary>
        /// The daily profit and loss of the side panel: today, shown at once.
        /// </summary>
        public frm_safi_win(bool is_daily) : this(is_daily, false, 0, 0, 0, 0, 0, string.Empty, false)
        {
        }

        /// <summary>
        /// is_preview shows the report at once with the filter values given; without it and
        /// without is_daily the saved settings (tbl_safi_win_tools) are applied.
        /// </summary>
        public frm_safi_win(bool is_daily, bool is_preview, int curr_index, int curr_index_type, int pay_index, int coast_index, int period_index, string branch, bool is_all_branch)
        {
            this.is_daily = is_daily;
            this.is_preview = is_preview;
            this.curr_index = curr_index;
            this.curr_index_type = curr_index_type;
            this.pay_index = pay_index;
            this.coast_index = coast_index;
            this.period_index = period_index;
            this.branch = branch;
            this.is_all_branch = is_all_branch;
            // The database object is created before load, because load needs it to fill the
            // currency list.
            db = new database();
            // InitializeComponent must run before load, since load sets properties on the controls
            // it creates.
            InitializeComponent();
            load();
        }

        private void load()
        {
            // The all-branches choice is offered only when the login branch id is 1.
            checkBox1.Visible = frm_login.branch_id == 1;
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            // The index refers to the order of the list by curr_id, so it has to be set after
            // DataSource is bound.
            cboCurrency.SelectedIndex = curr_index;
            cboCurrencyType.SelectedIndex = curr_index_type;
            cboPayType.SelectedIndex = pay_index;
            cbopriceType.SelectedIndex = coast_index;
            // An empty branch value falls back to the login branch name.
            txtBranch.Text = string.IsNullOrEmpty(branch) ? frm_login.branch_name : branch;
            checkBox1.Checked = is_all_branch;
            cboPeriod.SelectedIndex = period_index;
        }

        private void frm_safi_win_Load(object sender, EventArgs e)
        {
            if (is_daily)
            {
                // The daily view always uses period index 0, today through tomorrow's first
                // moment, whatever period was passed in.
                cboPeriod.SelectedIndex = 0;
                btn_preview_Click(null, null);
            }
            else if (is_preview)
                btn_preview_Click(null, null);
            else
                setWinTools();
        }

        /// <summary>
        /// Applies the saved settings, the first row of tbl_safi_win_tools.
        /// </summary>
        private void setWinTools()
        {
            // Only the first row is read, so the settings table is expected to hold at least one
            // row.
            DataTable dt = db.pSelect("select * from tbl_safi_win_tools");
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            // The stored currency is an id, so its name is looked up and set through Text, which
            // selects the matching item in the list.
            cboCurrency.Text = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", curr_id }).Rows[0][0]);
            cboCurrencyType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            cboPayType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_bill_type"]);
            cbopriceType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_coast"]);
            checkBox1.Checked = Convert.ToBoolean(dt.Rows[0]["is_all_branch"]);
            cboPeriod.SelectedIndex = Convert.ToInt32(dt.Rows[0]["period_index"]);
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
            frm_win_tools f = new frm_win_tools();
            // Settings are applied again only when the tools dialog returns Yes.
            if (f.ShowDialog() == DialogResult.Yes)
                setWinTools();
        }

        /// <summary>
        /// The filter values the worker reads, taken from the controls on the UI thread.
        /// </summary>
        public class Myclass
        {
            public string branch_con;
            public int branch_id;
            /// <summary>
            /// A SQL fragment on f_is_cash chosen from the payment type list.
            /// </summary>
            public string cash_con;
            public int f_curr_id_to;
            /// <summary>
            /// The rate of the report currency, the target of every conversion.
            /// </summary>
            public double f_curr_value_to;
            /// <summary>
            /// 0 converts at the current rate in tbl_curr; any other value uses the rate stored on
            /// the bill or voucher.
            /// </summary>
            public int index_ta;
            /// <summary>
            /// The index of the cost method that item_cost uses.
            /// </summary>
            public int index_price;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // A second run is refused while one is in progress, so listresult is never written by
            // two workers at once.
            if (backgroundWorker1.IsBusy) return;
            dg_price.Rows.Clear();
            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            // The filter values are read from the controls here on the UI thread, because the
            // worker must not touch the controls.
            Myclass m = new Myclass();
            m.branch_con = report_branch_con(checkBox1.Checked, txtBranch.Text, db, out m.branch_id);
            // Index 1 keeps only cash bills and index 2 only non-cash bills; any other index keeps
            // both.
            if (cboPayType.SelectedIndex == 1)
                m.cash_con = "(f_is_cash='true')";
            else if (cboPayType.SelectedIndex == 2)
                m.cash_con = "(f_is_cash='false')";
            else
                m.cash_con = "(f_is_cash='true' or f_is_cash='false')";
            // Assumes the currency text matches a row of tbl_curr; Rows[0] is read without a
            // check.
            DataTable dt = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            m.f_curr_id_to = Convert.ToInt32(dt.Rows[0][0]);
            m.f_curr_value_to = Convert.ToDouble(dt.Rows[0][1]);
            m.index_ta = cboCurrencyType.SelectedIndex;
            m.index_price = cbopriceType.SelectedIndex;
            // first_date and end_date are not in m; DoWork reads the form's fields as they stand
            // when it runs.
            backgroundWorker1.RunWorkerAsync(m);
        }

        /// <summary>
        /// The branch condition of the report: every branch, the branch named, or the login branch
        /// when none is named. The branch id goes in as @branch_id.
        /// </summary>
        public static string report_branch_con(bool all_branch, string branch_name, database db, out int branch_id)
        {
            // The login branch id is the default, so the branch-specific conditions work even when
            // no name is given.
            branch_id = frm_login.branch_id;
            if (all_branch)
                return " f_branch_id<>-111";
            if (string.IsNullOrEmpty(branch_name))
                return " f_branch_id=@branch_id";
            Branch_Class br = new Branch_Class();
            br.db = db;
            // A named branch replaces the default id with the id that getbranchtId finds for that
            // name.
            branch_id = br.getbranchtId(branch_name);
            return " f_branch_id=@branch_id";
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Myclass m = (Myclass)e.Argument;
            // The worker instance is passed so get_win_bill can report progress; static callers
            // may pass null instead.
            listresult = get_win(m, first_date, end_date, db, backgroundWorker1);
        }

        /// <summary>
        /// The profit and loss lines of the period; each amount sits in one of the two columns.
        /// </summary>
        public static List<SafiWin> get_win(Myclass m, DateTime first_date, DateTime end_date, database db, BackgroundWorker worker)
        {
            List<SafiWin> list_win = new List<SafiWin>();
            // Bill profit is computed first, and its loop alone drives the progress bar.
            double win_bill = get_win_bill(m, first_date, end_date, db, worker);
            double[] s = get_sanad(m, first_date, end_date, db);
            // A negative bill profit goes to the loss column as its absolute value; for example
            // -50 becomes 0 in the profit column and 50 in the loss column.
            if (win_bill >= 0)
                list_win.Add(new SafiWin("أرباح الفواتير", win_bill, 0));
            else
                list_win.Add(new SafiWin("أرباح الفواتير", 0, Math.Abs(win_bill)));
            // Slots of the get_sanad array: 0 receipts, 1 payments, 5 bad debt loss, 4 bad debt
            // gain, 6 agent payments, 2 salaries, 3 refunds.
            list_win.Add(new SafiWin("المقبوضات", s[0], 0));
            list_win.Add(new SafiWin("المدفوعات", 0, s[1]));
            list_win.Add(new SafiWin("خسائر ديون معدومة", 0, s[5]));
            list_win.Add(new SafiWin("أرباح ديون معدومة", s[4], 0));
            list_win.Add(new SafiWin("دفعات للمندوب", 0, s[6]));
            list_win.Add(new SafiWin("رواتب مسددة", 0, s[2]));
            list_win.Add(new SafiWin("مبالغ مسترجعة", s[3], 0));
            return list_win;
        }

        /// <summary>
        /// Sums the vouchers of the period by type, in the report currency: receipts and payments
        /// of type 15, paid salaries (18), refunds (17), bad debt gain (12, f_mad) and loss (12,
        /// f_da), agent payments (16), deposits (13) and withdrawals (14), in that order.
        /// </summary>
        public static double[] get_sanad(Myclass m, DateTime first_date, DateTime end_date, database db)
        {
            // Nine slots, one for each sum in the order given above.
            double[] s = new double[9];
            Currency_Class cuc = new Currency_Class();
            cuc.db = db;
            // branch_con is concatenated into the SQL text, while the branch id and dates are
            // bound as parameters.
            DataTable dt = db.pSelect("select * from tbl_sand where f_sanad_type in (12,13,14,15,16,17,18) and " + m.branch_con + " and f_sanad_date between @first_date and @end_date",
                new object[] { "@branch_id", m.branch_id, "@first_date", first_date, "@end_date", end_date });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int f_sanad_type = Convert.ToInt32(dt.Rows[i]["f_sanad_type"]);
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                // With index_ta 0, one query per voucher row fetches the current rate of that
                // voucher's currency.
                double value = m.index_ta == 0
                    ? Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", f_curr_id }).Rows[0][0])
                    : Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                double mad = Convert.ToDouble(dt.Rows[i]["f_mad"]);
                double da = Convert.ToDouble(dt.Rows[i]["f_da"]);
                // Amounts already in the report currency are added unchanged; only other
                // currencies go through convertCurrency.
                if (f_curr_id != m.f_curr_id_to)
                {
                    mad = cuc.convertCurrency(mad, value, m.f_curr_value_to);
                    da = cuc.convertCurrency(da, value, m.f_curr_value_to);
                }
                switch (f_sanad_type)
                {
                    // For type 15 the f_da side counts as a receipt and the f_mad side as a
                    // payment, so one voucher can add to both.
                    case 15: s[0] += da; s[1] += mad; break;
                    case 18: s[2] += mad; break;
                    case 17: s[3] += da; break;
                    // For type 12, f_mad adds to the gain slot and f_da to the loss slot.
                    case 12: s[4] += mad; s[5] += da; break;
                    case 16: s[6] += mad; break;
                    case 13: s[7] += da; break;
                    case 14: s[8] += mad; break;
                }
            }
            return s;
        }

        /// <summary>
        /// Profit of a bill line: quantity (with free units) times (net price - cost), the cost
        /// taken by the chosen method; sales returns count negative.
        /// </summary>
        public static double get_win_bill(Myclass m, DateTime first_date, DateTime end_date, database db, BackgroundWorker worker)
        {
            Units_class uc = new Units_class();
            uc.db = db;
            Currency_Class ccc = new Currency_Class();
            ccc.db = db;
            // Only closed bills (f_is_still_open false) of the four sales types within the period
            // are read, filtered by payment and branch.
            DataTable dt = db.pSelect("select * from tbl_bills where " + m.cash_con + " and (" + m.branch_con + ") and f_bill_type in (1,4,6,19) and f_is_still_open='false' and f_bill_date between @first_date and @end_date",
                new object[] { "@branch_id", m.branch_id, "@first_date", first_date, "@end_date", end_date });
            // Stays 0 when no bill matches, since the loop body never runs.
            double win = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (worker != null)
                    worker.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int f_bill_id = Convert.ToInt32(dt.Rows[i]["id"]);
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                // The bill's rate, either the current rate of its currency or the rate stored on
                // the bill, depending on index_ta.
                double curr_value_bill = m.index_ta == 0
                    ? Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", f_curr_id }).Rows[0][0])
                    : Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                DataTable dt1 = db.pSelect("select * from bills_view where f_bill_id=@f_bill_id", new object[] { "@f_bill_id", f_bill_id });
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    int item_id = Convert.ToInt32(dt1.Rows[j]["f_item_id"]);
                    bool is_service = Convert.ToBoolean(dt1.Rows[j]["f_is_service"]);
                    string unit_name = uc.get_unit_name(Convert.ToInt32(dt1.Rows[j]["f_item_unit_id"]));
                    // Free units in f_prize are added to the net quantity, so they carry cost but
                    // bring no price.
                    double count = Convert.ToDouble(dt1.Rows[j]["f_w_safi"]) + Convert.ToDouble(dt1.Rows[j]["f_prize"]);
                    double unit_rate = Convert.ToDouble(dt1.Rows[j]["f_unit_rate"]);
                    // Every line's net price is converted from the bill's rate to the report rate,
                    // even when the two currencies are the same.
                    double price = ccc.convertCurrency(Convert.ToDouble(dt1.Rows[j]["f_safi_price"]), curr_value_bill, m.f_curr_value_to);
                    // end_date is passed as the cost date, so the average-price lookup considers
                    // purchases dated before the end of the period.
                    double cost = item_cost(m.index_price, is_service, unit_name, item_id, unit_rate, end_date, m.f_curr_value_to, db, uc, ccc);
                    // Example: 2 sold plus 1 free gives count 3; with price 10 and cost 7, 3*10 -
                    // 3*7 = 9.
                    double safi = count * price - count * cost;
                    // Type 4 bills count against the profit, so a line worth 9 on one of them
                    // subtracts 9.
                    win += f_bill_type == 4 ? -safi : safi;
                }
            }
            return win;
        }

        /// <summary>
        /// The cost of one unit of an item by the chosen method: 0 is the average purchase price
        /// of the latest purchase before the date (0 when there is none), the others the item's
        /// stored prices.
        /// </summary>
        internal static double item_cost(int index_price, bool is_service, string unit_name, int item_id, double unit_rate, DateTime date, double curr_value_to, database db, Units_class uc, Currency_Class ccc)
        {
            // Position 0 is empty because index 0 never reads a stored price; positions 1 to 14
            // match the cost list's indexes.
            string[] fields = { "", "f_sell_price", "f_buy_price", "f_ngmla_price", "f_gmla_price", "f_export_price", "f_moaz_price", "f_last_price_buy",
                "f_last_price_buy_safi", "f_max_price_buy", "f_min_price_buy", "f_last_price_sell", "f_last_price_sell_safi", "f_max_price_sell", "f_min_price_sell" };
            if (index_price > 0)
                return uc.get_one_prices(unit_name, item_id, curr_value_to, fields[index_price], unit_rate);
            if (is_service)
                return uc.get_average_buy_prices_for_mixed(unit_name, date, item_id, curr_value_to, unit_rate);
            // Looks at purchase-type lines (bill types 2, 3, 5, 7) of the item on the latest date
            // strictly before the given date; if several rows share that date, only the first is
            // used.
            DataTable dt_ave = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and f_item_id=@item_id and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and f_bill_date<@date and f_item_id=@item_id)", new object[] { "@item_id", item_id, "@date", date });
            if (dt_ave.Rows.Count == 0 || dt_ave.Rows[0][0] == DBNull.Value)
                return 0;
            // The average is converted from the rate stored on that purchase line to the report
            // rate, then multiplied by unit_rate to give the cost of the sold unit.
            return ccc.convertCurrency(Convert.ToDouble(dt_ave.Rows[0][0]), Convert.ToDouble(dt_ave.Rows[0][1]), curr_value_to) * unit_rate;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped so a value above 100 cannot go past the bar's Maximum.
            progressBar1.Value = Math.Min(100, e.ProgressPercentage);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            // After a failure the message is shown and the grid stays as btn_preview_Click left
            // it, which is cleared.
            if (e.Error != null)
            {
                new message(e.Error.Message).ShowDialog();
                return;
            }
            dg_price.Rows.Clear();
            double win = 0, lose = 0;
            for (int i = 0; i < listresult.Count; i++)
            {
                // Each row shows numbering from 1, the label, and both amounts rounded to 3
                // places; the totals add the unrounded values.
                dg_price.Rows.Add(i + 1, listresult[i].type, Math.Round(listresult[i].win, 3), Math.Round(listresult[i].lose, 3));
                win += listresult[i].win;
                lose += listresult[i].lose;
            }
            // The net is always positive, and the message text carries the sign instead: with
            // profit 120 and loss 200 the net is 80 and the loss message is chosen.
            double ras = Math.Round(Math.Abs(win - lose), 3);
            txtWin.Button_Text = Math.Round(win, 3).ToString();
            txtLose.Button_Text = Math.Round(lose, 3).ToString();
            txtSafi.Button_Text = ras.ToString();
            // A tie counts as profit.
            if (win >= lose)
                shadi_Label4.Button_Text = "لديك أرباح بقيمة " + ras;
            else
                shadi_Label4.Button_Text = "لديك خسائر بقيمة " + ras;
            txtCurrArabic.Button_Text = to_words(ras, cboCurrency.Text, db);
        }

        /// <summary>
        /// The amount in Arabic words in the named currency; empty when it cannot be written.
        /// </summary>
        public static string to_words(double value, string currency, database db)
        {
            Currency_Class cu = new Currency_Class();
            cu.db = db;
            // The currency's index picks one of the five CurrencyInfo entries below, in the order
            // they are added.
            int index = cu.getCurrencyindex(currency);
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                // An index outside the five entries, or a value that cannot be converted to
                // decimal, throws inside the try and leads to an empty string.
                return new ToWord(Convert.ToDecimal(value), currencies[index]).ConvertToArabic();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // The branch text shows all branches when the box is checked; the totals and the net
            // are passed as the text already shown on screen.
            print_lines(dg_price, "الأرباح والخسائر", checkBox1.Checked ? " كل الأفرع" : txtBranch.Text, dateTimePicker1.Value, dateTimePicker2.Value,
                cboCurrency.Text, cboPayType.Text, cbopriceType.Text, "+ : " + txtWin.Button_Text + " - : " + txtLose.Button_Text,
                "الصافي : " + txtSafi.Button_Text, txtCurrArabic.Button_Text, shadi_Label4.Button_Text);
        }

        /// <summary>
        /// Prints the lines of the grid (n, type, win, lose) with the report of profits
        /// (Reportwins), its heading and totals from the screen.
        /// </summary>
        public static void print_lines(DataGridView dg, string title, string branch_name, DateTime from, DateTime to, string curr, string paytype, string coast,
            string inout, string ras, string arabic, string acount)
        {
            DataTable dt1 = new DataTable();
            dt1.TableName = "xx";
            dt1.Columns.Add("n");
            dt1.Columns.Add("type");
            dt1.Columns.Add("win");
            dt1.Columns.Add("lose");
            // Grid cells are copied as they are, so the printed values are the rounded ones from
            // the screen.
            foreach (DataGridViewRow row in dg.Rows)
                dt1.Rows.Add(row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value);
            // An empty grid returns before any query or report is made, so nothing is shown.
            if (dt1.Rows.Count == 0)
                return;
            database db = new database();
            // Print settings come from the first row of tbl_print_setting, read without a check.
            DataTable dt8 = db.pSelect("select * from tbl_print_setting");
            byte[] image_byte = dt8.Rows[0]["logo"] as byte[];
            string phone1 = Convert.ToString(dt8.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dt8.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dt8.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dt8.Rows[0]["mobile2"]);
            string segelt = Convert.ToString(dt8.Rows[0]["segelt"]);
            string segels = Convert.ToString(dt8.Rows[0]["segels"]);
            int defaultsize = Convert.ToInt32(dt8.Rows[0]["defaultsize"]);
            // Two phone numbers are joined with a dash; if either is empty, the other is used
            // alone.
            string phone = !string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2) ? phone1 + "-" + phone2 : phone1 + phone2;
            string mobile = !string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2) ? mobile1 + "-" + mobile2 : mobile1 + mobile2;
            // Registration numbers get their label prefix only when they are present, so empty
            // ones print as nothing.
            if (!string.IsNullOrEmpty(segelt)) segelt = "س.ت:" + segelt;
            if (!string.IsNullOrEmpty(segels)) segels = "س.ص:" + segels;

            // The array size must match the 21 entries assigned below; each parameter name must
            // exist in the report definition.
            ReportParameter[] paramarr = new ReportParameter[21];
            paramarr[0] = new ReportParameter("title", title);
            paramarr[1] = new ReportParameter("branch", "الفرع:" + branch_name);
            paramarr[2] = new ReportParameter("company", Convert.ToString(dt8.Rows[0]["company"]));
            paramarr[3] = new ReportParameter("phone", phone);
            paramarr[4] = new ReportParameter("mobile", mobile);
            paramarr[5] = new ReportParameter("fax", Convert.ToString(dt8.Rows[0]["fax"]));
            paramarr[6] = new ReportParameter("segelt", segelt);
            paramarr[7] = new ReportParameter("segels", segels);
            paramarr[8] = new ReportParameter("address", Convert.ToString(dt8.Rows[0]["address"]));
            paramarr[9] = new ReportParameter("notice", Convert.ToString(dt8.Rows[0]["notice"]));
            // The logo is passed as Base64 text, or as an empty string when there is no image.
            paramarr[10] = new ReportParameter("logo", image_byte == null ? "" : Convert.ToBase64String(image_byte));
            paramarr[11] = new ReportParameter("subtitle", "من : " + from.ToShortDateString() + " إلى : " + to.ToShortDateString());
            paramarr[12] = new ReportParameter("curr", "العملة : " + curr);
            paramarr[13] = new ReportParameter("paytype", "طريقة الدفع : " + paytype);
            paramarr[14] = new ReportParameter("coast", "التكلفة : " + coast);
            paramarr[15] = new ReportParameter("inout", inout);
            paramarr[16] = new ReportParameter("ras", ras);
            paramarr[17] = new ReportParameter("arabic", arabic);
            paramarr[18] = new ReportParameter("acount", acount);
            paramarr[19] = new ReportParameter("clwin", "+");
            paramarr[20] = new ReportParameter("cllose", "-");

            reportviewersafiwin rep = new reportviewersafiwin(dt1);
            // Size 0 selects the A4 report and 1 the A5 report; any other value leaves the
            // viewer's report as it is.
            if (defaultsize == 0)
                rep.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportwinsA4.rdlc";
            else if (defaultsize == 1)
                rep.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportwinsA5.rdlc";
            rep.reportViewer1.LocalReport.SetParameters(paramarr);
            rep.ShowDialog();
        }

        /// <summary>
        /// A receipts or payments line opens the movement of payments and receipts, a bad debt
        /// line the movement of bad debts, with this report's filters.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Guards the header row (-1) and rows with no matching entry in listresult.
            if (e.RowIndex < 0 || e.RowIndex >= listresult.Count) return;
            string type = listresult[e.RowIndex].type;
            // The line is recognised by its label text, so these strings must stay the same as the
            // ones used in get_win.
            if (type == "المقبوضات" || type == "المدفوعات")
                new frm_move_mad_mak(true, txtBranch.Text, checkBox1.Checked, cboCurrency.SelectedIndex, cboCurrencyType.SelectedIndex,
                    type == "المدفوعات" ? 1 : 2, cboPeriod.SelectedIndex).Show();
            else if (type == "خسائر ديون معدومة" || type == "أرباح ديون معدومة")
                new frm_move_den(true, txtBranch.Text, checkBox1.Checked, cboCurrency.SelectedIndex, cboCurrencyType.SelectedIndex, cboPeriod.SelectedIndex).Show();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd rows get different back colours.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_safi_win_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, Ctrl+S runs the preview and Ctrl+P prints, each through the
            // same handler as its button.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_preview_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "P")
                btn_print_Click(null, null);
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class bra = new Branch_Class();
                bra.db = db;
                // On Enter, the typed text is replaced by whatever get_branches returns for it.
                txtBranch.Text = bra.get_branches(txtBranch.Text);
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            // The dialog's branch name is always taken after it closes, whatever the dialog
            // result.
            txtBranch.Text = f.f_branch_name;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // With all branches the branch text is cleared and its inputs are disabled; unchecking
            // restores the login branch name.
            txtBranch.Text = checkBox1.Checked ? "" : frm_login.branch_name;
            txtBranch.Enabled = !checkBox1.Checked;
            shadi_Round_Button7.Enabled = !checkBox1.Checked;
        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            btn_date_Click(null, null);
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // Only the custom period (index 6) lets the user open the date picker; Alt+Down sent
            // to the focused picker drops its calendar down.
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            shadi_Round_Button3_Click(null, null);
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Recomputes the period after a date is picked, which for index 6 takes the new day
            // into first_date.
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both pickers are updated by period, so the button texts below are read after it has
            // run.
            period(cboPeriod.SelectedIndex, dateTimePicker1, dateTimePicker2, ref first_date, ref end_date, db);
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtDateend.Button_Text = dateTimePicker2.Value.ToShortDateString();
        }

        /// <summary>
        /// The period as the cash box computes it: first_date included, end_date the first moment
        /// left out; the pickers show the first and the last day. 6 takes the pickers' days, 7
        /// starts at the first bill or voucher.
        /// </summary>
        public static void period(int index, DateTimePicker from, DateTimePicker to, ref DateTime first_date, ref DateTime end_date, database db)
        {
            DateTime today = DateTime.Today;
            switch (index)
            {
                // Today: from today's midnight to tomorrow's midnight.
                case 0: first_date = today; end_date = today.AddDays(1); break;
                // Yesterday: end_date is today's midnight, so nothing from today is included.
                case 1: first_date = today.AddDays(-1); end_date = today; break;
                case 2: first_date = new DateTime(today.Year, today.Month, 1); end_date = first_date.AddMonths(1); break;
                // Current quarter: in month 5, (5-1)/3*3+1 = 4, so April 1 up to July 1.
                case 3: first_date = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1); end_date = first_date.AddMonths(3); break;
                // Year to date: January 1 through the end of today.
                case 4: first_date = new DateTime(today.Year, 1, 1); end_date = today.AddDays(1); break;
                case 5: first_date = new DateTime(today.Year, 1, 1); end_date = first_date.AddYears(1); break;
                // Custom: the time of day is dropped, and one day is added so the last picked day
                // is included in full.
                case 6: first_date = from.Value.Date; end_date = to.Value.Date.AddDays(1); break;
                case 7:
                    // Starts one day before today, so the start is never later than yesterday even
                    // with empty tables.
                    DateTime first = today.AddDays(-1);
                    foreach (string sql in new[] { "select min(f_bill_date) from bills_view", "select min(f_sanad_date) from tbl_sand" })
                    {
                        object o = db.pSelect(sql).Rows[0][0];
                        // A null minimum, meaning an empty table, is skipped; otherwise the
                        // earlier of the bill and voucher dates wins.
                        if (o != DBNull.Value && Convert.ToDateTime(o) < first)
                            first = Convert.ToDateTime(o);
                    }
                    first_date = first.Date;
                    end_date = today.AddDays(1);
                    break;
                // An unknown index leaves the dates and pickers unchanged.
                default: return;
            }
            from.Value = first_date;
            // The end picker shows the last included day, end_date minus one day, but never
            // earlier than the start; for index 0 both pickers show today.
            to.Value = end_date.AddDays(-1) < first_date ? first_date : end_date.AddDays(-1);
        }
    }
}
