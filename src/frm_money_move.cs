/*
 * Builds a capital report for a period from four lines: net profit (positive or negative),
 * deposits, withdrawals and the value of the stock held at the end date. The user's filters are
 * packed into a frm_safi_win.Myclass on the UI thread and handed to a BackgroundWorker. The worker
 * calls get_money, which gets profit and voucher totals from frm_safi_win and computes the stock
 * value itself in get_jard_value. The completion handler fills the grid and shows the win and lose
 * totals, their difference and that amount in words. The period dates are set only through
 * frm_safi_win.period, whenever the period combo or a date picker changes.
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
    /// Capital movement over a period: the net profit (as the profit and loss report computes
    /// it), partner deposits (13) and withdrawals (14) and the value of the stock.
    /// </summary>
    public partial class frm_money_move : Form
    {
        /// <summary>
        /// One connection object used by the UI handlers and, through get_money, by the worker
        /// thread.
        /// </summary>
        database db;
        /// <summary>
        /// first_date and end_date are assigned only in cboPeriod_SelectedIndexChanged, through the
        /// ref arguments of frm_safi_win.period.
        /// </summary>
        DateTime first_date;
        DateTime end_date;
        /// <summary>
        /// Written by the worker in DoWork and read on the UI thread in RunWorkerCompleted and in
        /// the grid double-click handler.
        /// </summary>
        public List<SafiWin> listresult = new List<SafiWin>();

        public bool is_daily { get; set; }

        /// <summary>
        /// is_daily (the side panel) shows today's capital movement at once; otherwise the saved
        /// settings (tbl_money_tools) are applied.
        /// </summary>
        public frm_money_move(bool is_daily)
        {
            this.is_daily = is_daily;
            db = new database();
            InitializeComponent();
            load();
        }

        private void load()
        {
            // The all-branches option is offered only to users logged in to branch 1; elsewhere
            // the report stays limited to the branch in txtBranch.
            checkBox1.Visible = frm_login.branch_id == 1;
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            // Index 0 requires tbl_curr to return at least one row.
            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            cboPayType.SelectedIndex = 0;
            cbopriceType.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            cboPeriod.SelectedIndex = 4;
        }

        private void frm_money_move_Load(object sender, EventArgs e)
        {
            if (is_daily)
            {
                // Index 0 is the first period of frm_safi_win.period; the report then runs at
                // once, with no click needed.
                cboPeriod.SelectedIndex = 0;
                btn_preview_Click(null, null);
            }
            else
                setMoneyTools();
        }

        /// <summary>
        /// Applies the saved settings, the first row of tbl_money_tools.
        /// </summary>
        private void setMoneyTools()
        {
            // Only the first row is read, so tbl_money_tools must hold at least one row. The
            // stored indexes go straight into the combos and must be in range for their item
            // lists.
            DataTable dt = db.pSelect("select * from tbl_money_tools");
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            cboCurrency.Text = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", curr_id }).Rows[0][0]);
            cboCurrencyType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            cboPayType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_bill_type"]);
            cbopriceType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_coast"]);
            checkBox1.Checked = Convert.ToBoolean(dt.Rows[0]["is_all_branch"]);
            check_morasad.Checked = Convert.ToBoolean(dt.Rows[0]["is_taj_mor"]);
            check_neg.Checked = Convert.ToBoolean(dt.Rows[0]["is_taj_sal"]);
            // The period is applied last, after the other saved settings.
            cboPeriod.SelectedIndex = Convert.ToInt32(dt.Rows[0]["period_index"]);
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
            frm_money_tools f = new frm_money_tools();
            // Settings are applied again only when the tools dialog closes with Yes; any other
            // result leaves the form as it is.
            if (f.ShowDialog() == DialogResult.Yes)
                setMoneyTools();
        }

        /// <summary>
        /// Copied from the check boxes on the UI thread before the worker starts, so DoWork does
        /// not read controls.
        /// </summary>
        bool ignore_zero;
        bool ignore_negative;

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // A click while a run is still in progress is ignored rather than queued.
            if (backgroundWorker1.IsBusy) return;
            dg_price.Rows.Clear();
            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            frm_safi_win.Myclass m = new frm_safi_win.Myclass();
            // frm_safi_win builds the branch condition from the all-branches flag and the branch
            // text, and returns the branch id through out. get_jard_value later binds that id as
            // @branch_id.
            m.branch_con = frm_safi_win.report_branch_con(checkBox1.Checked, txtBranch.Text, db, out m.branch_id);
            // Pay type index 1 keeps cash bills only, index 2 keeps non-cash bills only, and any
            // other index keeps both.
            if (cboPayType.SelectedIndex == 1)
                m.cash_con = "(f_is_cash='true')";
            else if (cboPayType.SelectedIndex == 2)
                m.cash_con = "(f_is_cash='false')";
            else
                m.cash_con = "(f_is_cash='true' or f_is_cash='false')";
            // The chosen currency is looked up by its displayed name; Rows[0] requires a match.
            // Its id and value become the target of all conversions.
            DataTable dt = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            m.f_curr_id_to = Convert.ToInt32(dt.Rows[0][0]);
            m.f_curr_value_to = Convert.ToDouble(dt.Rows[0][1]);
            m.index_ta = cboCurrencyType.SelectedIndex;
            m.index_price = cbopriceType.SelectedIndex;
            ignore_zero = check_morasad.Checked;
            ignore_negative = check_neg.Checked;
            backgroundWorker1.RunWorkerAsync(m);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            frm_safi_win.Myclass m = (frm_safi_win.Myclass)e.Argument;
            listresult = get_money(m, first_date, end_date, ignore_zero, ignore_negative, db, backgroundWorker1);
        }

        /// <summary>
        /// The capital lines: the net profit of the period, deposits, withdrawals and the value of
        /// the stock.
        /// </summary>
        public static List<SafiWin> get_money(frm_safi_win.Myclass m, DateTime first_date, DateTime end_date, bool ignore_zero, bool ignore_negative, database db, BackgroundWorker worker)
        {
            List<SafiWin> list_win = new List<SafiWin>();
            double win_bill = frm_safi_win.get_win_bill(m, first_date, end_date, db, worker);
            double[] s = frm_safi_win.get_sanad(m, first_date, end_date, db);
            // Combines the bill profit with the voucher totals from get_sanad. For example,
            // win_bill 500 with s[1] = 600 and every other term zero gives −100.
            double safi = win_bill + s[0] - s[1] + s[4] - s[5] - s[6] - s[2] + s[3];
            // A positive result goes in the win column. A negative one is stored as its absolute
            // value in the lose column, so −100 appears as 100 lost.
            if (safi >= 0)
                list_win.Add(new SafiWin("صافي الأرباح", safi, 0));
            else
                list_win.Add(new SafiWin("صافي الأرباح", 0, Math.Abs(safi)));
            // Deposits (s[7]) count on the win side and withdrawals (s[8]) on the lose side.
            list_win.Add(new SafiWin("ايداع", s[7], 0));
            list_win.Add(new SafiWin("سحب", 0, s[8]));
            list_win.Add(new SafiWin("قيمة البضاعة", get_jard_value(m, ignore_zero, ignore_negative, end_date, db), 0));
            return list_win;
        }

        /// <summary>
        /// The value of the stock at the end of the period: for every item and store, the count
        /// (bought, opening stock, sales returns and store input in; sold, purchase returns and
        /// store output out) in base units times the cost of a base unit.
        /// </summary>
        public static double get_jard_value(frm_safi_win.Myclass m, bool ignore_zero, bool ignore_negative, DateTime end_date, database db)
        {
            Units_class uc = new Units_class();
            uc.db = db;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            double jard = 0;
            // Sums each item's quantity per item, store and branch in base units: (f_w_safi +
            // f_prize) × f_unit_rate, added for types 2, 3, 4 and 7 and subtracted for 1, 5, 6 and
            // 19. Bills still open are skipped, and f_bill_date < @date makes end_date exclusive.
            DataTable dt = db.pSelect("select f_item_id,f_store_id,f_branch_id," +
                " sum(case when f_bill_type in (2,3,4,7) then (f_w_safi+f_prize)*f_unit_rate else 0 end)-sum(case when f_bill_type in (1,5,6,19) then (f_w_safi+f_prize)*f_unit_rate else 0 end) as f_count" +
                " from bills_view where " + m.branch_con + " and f_is_still_open='false' and f_bill_date<@date group by f_item_id,f_store_id,f_branch_id", new object[] { "@branch_id", m.branch_id, "@date", end_date });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rounding to 3 decimals first means a leftover like 0.0000001 counts as zero for
                // the ignore_zero test.
                double count = Math.Round(Convert.ToDouble(dt.Rows[i]["f_count"]), 3);
                if (ignore_zero && count == 0)
                    continue;
                if (ignore_negative && count < 0)
                    continue;
                int item_id = Convert.ToInt32(dt.Rows[i]["f_item_id"]);
                // The cost is priced per base unit (rate 1). An item with no base unit is left out
                // of the total.
                DataTable unit = db.pSelect("select f_unit_id from tbl_units where f_item_id=@item_id and f_unit_rate=1", new object[] { "@item_id", item_id });
                if (unit.Rows.Count == 0)
                    continue;
                string unit_name = uc.get_unit_name(Convert.ToInt32(unit.Rows[0][0]));
                bool is_service = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=@item_id", new object[] { "@item_id", item_id }).Rows[0][0]);
                // The cost of one base unit at end_date, in the target currency, using the chosen
                // price index.
                double cost = frm_safi_win.item_cost(m.index_price, is_service, unit_name, item_id, 1, end_date, m.f_curr_value_to, db, uc, cc);
                // Each item/store/branch group adds count × cost; for example, 12 units at 2.5
                // gives 30.
                jard += count * cost;
            }
            return jard;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Math.Min keeps the value within the bar's Maximum of 100, which is set in
            // btn_preview_Click.
            progressBar1.Value = Math.Min(100, e.ProgressPercentage);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            // When the worker throws, its message is shown and the grid stays as cleared at the
            // start of the preview.
            if (e.Error != null)
            {
                new message(e.Error.Message).ShowDialog();
                return;
            }
            dg_price.Rows.Clear();
            double win = 0, lose = 0;
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows.Add(i + 1, listresult[i].type, Math.Round(listresult[i].win, 3), Math.Round(listresult[i].lose, 3));
                win += listresult[i].win;
                lose += listresult[i].lose;
            }
            // The capital is the absolute difference of the totals; for example, win 1500 and lose
            // 400 give 1100. The sign is shown only in the wording of shadi_Label4.
            double ras = Math.Round(Math.Abs(win - lose), 3);
            txtWin.Button_Text = Math.Round(win, 3).ToString();
            txtLose.Button_Text = Math.Round(lose, 3).ToString();
            txtSafi.Button_Text = ras.ToString();
            if (win >= lose)
                shadi_Label4.Button_Text = "لديك رأسمال بقيمة " + ras;
            else
                shadi_Label4.Button_Text = "لديك عجز في رأس المال بقيمة " + ras;
            // The rounded amount is written in words in the chosen currency.
            txtCurrArabic.Button_Text = frm_safi_win.to_words(ras, cboCurrency.Text, db);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            frm_safi_win.print_lines(dg_price, "حركة رأس المال", checkBox1.Checked ? " كل الأفرع" : txtBranch.Text, dateTimePicker1.Value, dateTimePicker2.Value,
                cboCurrency.Text, cboPayType.Text, cbopriceType.Text, "+ : " + txtWin.Button_Text + " - : " + txtLose.Button_Text,
                "رأس المال : " + txtSafi.Button_Text, txtCurrArabic.Button_Text, shadi_Label4.Button_Text);
        }

        /// <summary>
        /// The net profit line opens the profit and loss report with this report's filters.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the first row, the net profit line, opens the profit and loss report, and only
            // once results exist.
            if (e.RowIndex != 0 || listresult.Count == 0) return;
            new frm_safi_win(false, true, cboCurrency.SelectedIndex, cboCurrencyType.SelectedIndex, cboPayType.SelectedIndex,
                cbopriceType.SelectedIndex, cboPeriod.SelectedIndex, txtBranch.Text, checkBox1.Checked).Show();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate between two background colors by even and odd index.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_money_move_KeyDown(object sender, KeyEventArgs e)
        {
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
                txtBranch.Text = bra.get_branches(txtBranch.Text);
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing all branches empties the branch text, which then reaches report_branch_con
            // as an empty string.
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
            // Index 6 is the period whose dates are typed in by hand. Alt+Down opens the picker's
            // calendar; other periods compute their own dates.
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

        /// <summary>
        /// Closing either calendar recomputes the dates through the period handler, so the labels
        /// show the dates actually used.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the pickers and first_date/end_date for the chosen period; the labels below are
            // then copied from the pickers.
            frm_safi_win.period(cboPeriod.SelectedIndex, dateTimePicker1, dateTimePicker2, ref first_date, ref end_date, db);
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtDateend.Button_Text = dateTimePicker2.Value.ToShortDateString();
        }
    }
}
