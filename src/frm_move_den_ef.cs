/*
 * Lists the vouchers of type 11 from tbl_sand, filtered by branch, user, client and a date range,
 * with amounts converted into one chosen currency. It also shows the two column totals in digits
 * and in Arabic words. The constructor calls load(), and setting cboPeriod there fires the period
 * handler, which fills the shared first_date and end_date fields. btn_preview_Click builds a WHERE
 * fragment and the target currency, then hands them in a Myclass to backgroundWorker1. DoWork runs
 * getmove off the UI thread and stores the rows in listresult. RunWorkerCompleted copies
 * listresult into dg_price and calls calculate_mad_da for the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_move_den_ef : System.Windows.Forms.Form
    {
        /// <summary>
        /// One database instance is shared by every helper class this form creates, including the
        /// ones used inside getmove on the worker thread.
        /// </summary>
        private database db;
        /// <summary>
        /// Inclusive start and exclusive end of the report range. They are written only by
        /// cboPeriod_SelectedIndexChanged and read by getmove.
        /// </summary>
        private DateTime first_date;
        private DateTime end_date;

        /// <summary>
        /// These six values come from the constructor and are applied only in frm_move_den_Load,
        /// when is_from_safi_win is true, to preset the filters and run the report at once.
        /// </summary>
        public bool is_from_safi_win { get; set; }
        public string branch { get; set; }
        public bool is_all_branch { get; set; }
        public int currTypeIndex { get; set; }
        public int indexta { get; set; }
        public int periodIndex { get; set; }

        /// <summary>
        /// Written by backgroundWorker1_DoWork and read on the UI thread in RunWorkerCompleted and
        /// pic_max_Click. It keeps the previous result until a new run completes.
        /// </summary>
        public List<MoveDen> listresult = new List<MoveDen>();

        public frm_move_den_ef(bool is_from_safi_win, string branch, bool is_all_branch, int currTypeIndex, int indexta, int periodIndex)
        {
            this.is_from_safi_win = is_from_safi_win;
            this.branch = branch;
            this.is_all_branch = is_all_branch;
            this.currTypeIndex = currTypeIndex;
            this.indexta = indexta;
            this.periodIndex = periodIndex;
            this.db = new database();
            // InitializeComponent must run before load(), because load() sets control properties.
            // db must exist first because load() queries tbl_curr.
            this.InitializeComponent();
            this.load();
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter replaces the typed text with whatever get_clients returns for it, using the
            // same mode value 2 that the picker dialog receives.
            if (e.KeyCode == Keys.Return)
            {
                Client_class client_class = new Client_class();
                client_class.db = this.db;
                this.txtClient.Text = client_class.get_clients(this.txtClient.Text, 2);
            }
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // The picker dialog opens pre-filtered by the current text, and its chosen client_name
            // overwrites the box after it closes.
            select_client_frm select_client_frm = new select_client_frm(this.txtClient.Text, 2);
            select_client_frm.ShowDialog();
            this.txtClient.Text = select_client_frm.client_name;
        }

        private void frm_move_den_Load(object sender, EventArgs e)
        {
            // When opened with preset filters, each assignment below fires its control's change
            // handler. Setting checkBox1 to true clears and disables txtBranch again, and setting
            // cboPeriod recomputes the dates before the report runs.
            if (this.is_from_safi_win)
            {
                this.txtClient.Clear();
                if (!this.is_all_branch)
                {
                    this.txtBranch.Text = this.branch;
                }
                else
                {
                    this.txtBranch.Text = string.Empty;
                }
                this.checkBox1.Checked = this.is_all_branch;
                this.cboCurrency.SelectedIndex = this.currTypeIndex;
                this.cboCurrencyType.SelectedIndex = this.indexta;
                this.cboPeriod.SelectedIndex = this.periodIndex;
                this.btn_preview_Click(null, null);
            }
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = this.db;
            // The permission key joins the form name and button name, for example
            // "frm_move_den_ef_btn_preview". Denied users get a message and nothing else runs.
            if (!users_class.is_active(base.Name + "_" + this.btn_preview.Name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            // RunWorkerAsync cannot start while a run is in progress, so a second click or Ctrl+S
            // during loading is ignored.
            if (this.backgroundWorker1.IsBusy)
            {
                return;
            }
            // Clears the grid and resets the totals and progress bar up front, so stale results
            // are not shown while the worker runs.
            this.dg_price.Rows.Clear();
            this.txtwin.Button_Text = "0";
            this.txtlose.Button_Text = "0";
            this.txtCurrArabicWin.Button_Text = "صفر";
            this.txtCurrArabicLose.Button_Text = "صفر";
            this.progressBar1.Maximum = 100;
            this.progressBar1.Step = 1;
            this.progressBar1.Value = 0;
            this.progressBar1.Visible = true;
            Items_class items_class = new Items_class();
            Store_Class store_Class = new Store_Class();
            Groups_class groups_class = new Groups_class();
            Client_class client_class = new Client_class();
            Mandob_class mandob_class = new Mandob_class();
            mandob_class.db = this.db;
            items_class.db = this.db;
            store_Class.db = this.db;
            groups_class.db = this.db;
            client_class.db = this.db;
            string branch_name = "";
            branch_name = this.txtBranch.Text;
            string res_con = " f_branch_id=" + frm_login.branch_id;
            // Branch rule: "all branches" checked gives a condition matching any f_branch_id other
            // than -111. Unchecked with an empty box falls back to the logged-in branch. Otherwise
            // the typed name is looked up to an id.
            if (!this.checkBox1.Checked)
            {
                if (string.IsNullOrEmpty(branch_name))
                {
                    res_con = " f_branch_id=" + frm_login.branch_id;
                }
                else
                {
                    Branch_Class branch_Class = new Branch_Class();
                    branch_Class.db = this.db;
                    res_con = " f_branch_id=" + branch_Class.getbranchtId(branch_name);
                }
            }
            else
            {
                res_con = " f_branch_id<>-111";
            }
            int user_id = 0;
            string user_id_con = " f_user_id<>-111";
            // If the user lookup throws, user_id_con keeps its no-filter value, so the report runs for
            // all users instead of failing.
            try
            {
                if (!string.IsNullOrEmpty(this.txtUser.Text))
                {
                    user_id = users_class.getUserId(this.txtUser.Text);
                    user_id_con = "f_user_id=" + user_id;
                }
                else
                {
                    user_id_con = " f_user_id<>-111";
                }
            }
            catch (Exception ex)
            {
            }
            // The client filter follows the same pattern as user and branch: empty text gives the
            // -111 inequality, and text is looked up to an id.
            string client_con = string.Empty;
            if (string.IsNullOrEmpty(this.txtClient.Text))
            {
                client_con = "f_client_id<>-111";
            }
            else
            {
                client_con = "f_client_id=" + client_class.getClienttId(this.txtClient.Text);
            }
            // With branch 3, a user and no client, the result is " where  f_branch_id=3 and
            // f_user_id=5 and f_client_id<>-111". getmove appends further "and" terms directly to
            // this.
            string res_con2 = " where " + res_con + " and " + user_id_con + " and " + client_con;
            // Requires cboCurrency.Text to match a tbl_curr row. The target id is used to skip
            // conversion for same-currency vouchers, and the target rate is the divisor side of
            // convertCurrency.
            int f_curr_id_to = Convert.ToInt32(this.db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", this.cboCurrency.Text, false).Rows[0][0]);
            double f_curr_value_to = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", this.cboCurrency.Text, false).Rows[0][0]);
            int index_ta = this.cboCurrencyType.SelectedIndex;
            List<frm_move_den_ef.Myclass> list = new List<frm_move_den_ef.Myclass>();
            // The dates are not carried in this object. getmove reads the first_date and end_date
            // fields, so the period must be chosen before clicking.
            list.Add(new frm_move_den_ef.Myclass(res_con2, f_curr_id_to, f_curr_value_to, index_ta, this.cboPeriod.SelectedIndex));
            this.backgroundWorker1.RunWorkerAsync(list);
        }

        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter opens the user picker pre-filtered by the typed text instead of resolving
                // the name inline.
                select_user_frm select_user_frm = new select_user_frm(this.txtUser.Text);
                select_user_frm.ShowDialog();
                this.txtUser.Text = select_user_frm.user_name;
            }
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_user_frm select_user_frm = new select_user_frm(this.txtUser.Text);
            select_user_frm.ShowDialog();
            this.txtUser.Text = select_user_frm.user_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_Class = new Branch_Class();
                branch_Class.db = this.db;
                // Enter replaces the text with the result of get_branches for what was typed.
                this.txtBranch.Text = branch_Class.get_branches(this.txtBranch.Text);
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm select_branch_frm = new select_branch_frm(this.txtBranch.Text);
            select_branch_frm.ShowDialog();
            this.txtBranch.Text = select_branch_frm.f_branch_name;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking "all branches" empties and disables the branch input and its picker button,
            // so btn_preview_Click takes the all-branch condition. Unchecking restores the login
            // branch name.
            if (this.checkBox1.Checked)
            {
                this.txtBranch.Text = "";
                this.txtBranch.Enabled = false;
                this.txtBranch.BackColor = Color.White;
                this.shadi_Round_Button7.Enabled = false;
                return;
            }
            this.txtBranch.Text = frm_login.branch_name;
            this.txtBranch.Enabled = true;
            this.txtBranch.BackColor = Color.White;
            this.shadi_Round_Button7.Enabled = true;
        }

        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices follow the order of the eight cboPeriod items. Each preset sets first_date
            // inclusive and end_date exclusive, and the second picker shows end_date minus one
            // day, the last included day.
            if (this.cboPeriod.SelectedIndex == 0)
            {
                // Today only: the range is Today to Today+1, and both pickers show today.
                this.first_date = DateTime.Today;
                this.end_date = DateTime.Today.AddDays(1.0);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.first_date;
            }
            else if (this.cboPeriod.SelectedIndex == 1)
            {
                // Previous day: Yesterday to Today, and both pickers show yesterday.
                this.first_date = DateTime.Today.AddDays(-1.0);
                this.end_date = DateTime.Today;
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.first_date;
            }
            else if (this.cboPeriod.SelectedIndex == 2)
            {
                // Days already elapsed this month, e.g. on the 15th of a 30-day month days_passed=14 and
                // days_in_month=30, so first_date is the 1st and end_date is the 1st of next month (Today +
                // 16).
                int days_passed = DateTime.Today.Day - 1;
                int days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                this.first_date = DateTime.Today.AddDays(-days_passed);
                this.end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1.0);
            }
            else if (this.cboPeriod.SelectedIndex == 3)
            {
                // Quarter containing today. For example, month 5 gives April 1 to July 1, and the
                // second picker shows June 30. The fourth quarter ends on January 1 of next year.
                int month = DateTime.Today.Month;
                if (month <= 3)
                {
                    this.first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    this.end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                }
                else if (month <= 6 && month > 3)
                {
                    this.first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    this.end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (month <= 9 && month > 6)
                {
                    this.first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    this.end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (month <= 12 && month > 9)
                {
                    this.first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    this.end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1.0);
            }
            else if (this.cboPeriod.SelectedIndex == 4)
            {
                // Year to date: January 1 to Today+1. This is the default chosen in load().
                this.first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                this.end_date = DateTime.Today.AddDays(1.0);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1.0);
            }
            else if (this.cboPeriod.SelectedIndex == 5)
            {
                // Whole calendar year: January 1 to next January 1, with the picker showing
                // December 31.
                this.first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                this.end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1.0);
            }
            else if (this.cboPeriod.SelectedIndex == 6)
            {
                // Custom range: the dates come from whatever the pickers hold. The CloseUp
                // handlers call back into this method so a newly picked date reaches the fields.
                this.first_date = this.dateTimePicker1.Value.Date;
                this.end_date = this.dateTimePicker2.Value.Date.AddDays(1.0);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1.0);
            }
            else if (this.cboPeriod.SelectedIndex == 7)
            {
                // Whole history: the range starts at the earlier of the first bill and first
                // voucher dates. An empty table gives DBNull, which Convert.ToDateTime rejects, so
                // that side falls back to yesterday.
                DateTime first_bill_date;
                try
                {
                    first_bill_date = Convert.ToDateTime(this.db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    first_bill_date = DateTime.Today.AddDays(-1.0);
                }
                DateTime first_sanad_date;
                try
                {
                    first_sanad_date = Convert.ToDateTime(this.db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception ex2)
                {
                    first_sanad_date = DateTime.Today.AddDays(-1.0);
                }
                // Strictly earlier picks the bill date, and a tie takes the voucher date, which is
                // the same value.
                if (DateTime.Compare(first_bill_date, first_sanad_date) < 0)
                {
                    this.first_date = first_bill_date;
                }
                else
                {
                    this.first_date = first_sanad_date;
                }
                this.end_date = DateTime.Today.AddDays(1.0);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1.0);
            }
            // The display labels are refreshed on every call, including for any index not matched
            // above, where the dates stay unchanged.
            StringBuilder first_date_text = new StringBuilder();
            first_date_text.Append(this.dateTimePicker1.Value.ToShortDateString());
            this.txtDatefirst.Button_Text = first_date_text.ToString();
            StringBuilder end_date_text = new StringBuilder();
            end_date_text.Append(this.dateTimePicker2.Value.ToShortDateString());
            this.txtDateend.Button_Text = end_date_text.ToString();
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // Only the custom period lets the user open the calendar. Selecting the picker then
            // sending Alt+Down drops it open. Presets ignore the click.
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            // Same as btn_date_Click, but for the end-date picker.
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            // Clicking the date label acts like the calendar button beside it.
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            // Clicking the end-date label acts like the calendar button beside it.
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder first_date_text = new StringBuilder();
            first_date_text.Append(this.dateTimePicker1.Value.ToShortDateString());
            this.txtDatefirst.Button_Text = first_date_text.ToString();
            // Re-running the period handler copies the new picker date into first_date under the
            // custom period. Under a preset it resets the pickers to the preset dates instead.
            this.cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder end_date_text = new StringBuilder();
            end_date_text.Append(this.dateTimePicker2.Value.ToShortDateString());
            this.txtDateend.Button_Text = end_date_text.ToString();
            // Same as dateTimePicker1_CloseUp, but for the end date.
            this.cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Runs on the worker thread. Only element 0 of the argument list is read, and any
        /// exception here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<frm_move_den_ef.Myclass> list = new List<frm_move_den_ef.Myclass>();
            list = (List<frm_move_den_ef.Myclass>)e.Argument;
            string res_con = list[0].res_con;
            int f_curr_id_to = list[0].f_curr_id_to;
            double f_curr_value_to = list[0].f_curr_value_to;
            int index_ta = list[0].index_ta;
            this.listresult = this.getmove(res_con, f_curr_id_to, f_curr_value_to, index_ta);
        }

        /// <summary>
        /// Builds one MoveDen per matching voucher, converting each row's two amounts into the
        /// target currency and replacing ids with names through per-row lookups.
        /// </summary>
        public List<MoveDen> getmove(string res_con, int f_curr_id_to, double f_curr_value_to, int index_ta)
        {
            Branch_Class branch_Class = new Branch_Class();
            branch_Class.db = this.db;
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = this.db;
            Users_class users_class = new Users_class();
            users_class.db = this.db;
            Client_class client_class = new Client_class();
            client_class.db = this.db;
            double f_curr_value = 1.0;
            List<MoveDen> list = new List<MoveDen>();
            // Half-open range: end_date is always set one day past the last shown day (e.g.
            // "today" gives Today..Today+1), so the range covers the whole last day; the end is
            // excluded, so a voucher stamped exactly at midnight of the next day does not match.
            // Type 11 is the voucher type that the double-click handler reopens with
            // frm_sanad_den(current_value, 11).
            DataTable dt = this.db.pSelect(string.Concat(new object[]
            {
                "select * from tbl_sand ",
                res_con,
                " and f_sanad_type=11 and  (f_sanad_date >= @first_date and f_sanad_date < @end_date)"
            }), "@first_date", this.first_date, "@end_date", this.end_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Percent is computed with integer division. For 3 rows it reports 33, 66 and 100.
                // No rows means no report and an empty list. This needs WorkerReportsProgress,
                // which is set in the designer.
                this.backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                int f_client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);
                int user_id = Convert.ToInt32(dt.Rows[i]["f_user_id"]);
                int curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                int sanad_id = Convert.ToInt32(dt.Rows[i]["f_sanad_id"]);
                int branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                string iso = Convert.ToString(dt.Rows[i]["f_iso"]);
                string notice = Convert.ToString(dt.Rows[i]["f_notice"]);
                DateTime sanad_date = Convert.ToDateTime(dt.Rows[i]["f_sanad_date"]);
                // index_ta 0, the first cboCurrencyType item, uses the currency's current rate
                // from tbl_curr. Any other index uses the rate stored on the voucher itself.
                if (index_ta == 0)
                {
                    f_curr_value = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
                }
                else
                {
                    f_curr_value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                }
                double da = 0.0;
                double mad = 0.0;
                // Amounts already in the target currency are taken as stored. Others go through
                // convertCurrency with the source and target rates.
                if (curr_id == f_curr_id_to)
                {
                    mad = Convert.ToDouble(dt.Rows[i]["f_mad"]);
                    da = Convert.ToDouble(dt.Rows[i]["f_da"]);
                }
                else
                {
                    mad = currency_Class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), f_curr_value, f_curr_value_to);
                    da = currency_Class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), f_curr_value, f_curr_value_to);
                }
                string userName = users_class.getUserName(user_id);
                string branchtName = branch_Class.getbranchtName(branch_id);
                string clientName = client_class.getClientName(f_client_id);
                // Amounts become strings here with the current culture. calculate_mad_da later
                // parses them back from the grid with the same culture.
                list.Add(new MoveDen(id.ToString(), sanad_id.ToString(), clientName, iso, mad.ToString(), da.ToString(), sanad_date, branchtName, userName, notice));
            }
            return list;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread, so the bar can be updated directly.
            this.progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork ends. On error the result is replaced by an empty
            // list, so the grid stays empty and pic_max_Click does nothing.
            this.dg_price.Rows.Clear();
            if (e.Error != null)
            {
                this.listresult = new List<MoveDen>();
            }
            if (this.listresult.Count == 0)
            {
                this.progressBar1.Visible = false;
                return;
            }
            try
            {
                // Adds all rows at once as blanks. With the grid just cleared and
                // AllowUserToAddRows off, row i lines up with listresult[i].
                this.dg_price.Rows.Add(this.listresult.Count);
            }
            catch (Exception ex)
            {
                return;
            }
            for (int i = 0; i < this.listresult.Count; i++)
            {
                // The first column is a 1-based display counter. The hidden cl_id keeps the
                // voucher id used by the double-click handler.
                this.dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                this.dg_price.Rows[i].Cells["cl_sanad_no"].Value = this.listresult[i].sanad_no;
                this.dg_price.Rows[i].Cells["cl_id"].Value = this.listresult[i].id;
                this.dg_price.Rows[i].Cells["cl_client"].Value = this.listresult[i].client;
                this.dg_price.Rows[i].Cells["cl_date"].Value = this.listresult[i].date.ToShortDateString();
                this.dg_price.Rows[i].Cells["cl_win"].Value = this.listresult[i].win;
                this.dg_price.Rows[i].Cells["cl_lose"].Value = this.listresult[i].lose;
                this.dg_price.Rows[i].Cells["cl_bian"].Value = this.listresult[i].bian;
                this.dg_price.Rows[i].Cells["cl_branch"].Value = this.listresult[i].branch;
                this.dg_price.Rows[i].Cells["cl_user"].Value = this.listresult[i].user;
                this.dg_price.Rows[i].Cells["cl_notice"].Value = this.listresult[i].notice;
            }
            // Totals are taken from the grid after filling, not from listresult.
            this.calculate_mad_da();
            this.progressBar1.Visible = false;
        }

        public void calculate_mad_da()
        {
            double f_win = 0.0;
            double f_lose = 0.0;
            // Each row adds both columns inside one try. Empty cells convert to 0. If the first
            // column fails to parse, that row adds to neither total.
            for (int i = 0; i < this.dg_price.Rows.Count; i++)
            {
                try
                {
                    f_win += Convert.ToDouble(this.dg_price.Rows[i].Cells["cl_win"].Value);
                    f_lose += Convert.ToDouble(this.dg_price.Rows[i].Cells["cl_lose"].Value);
                }
                catch (Exception ex)
                {
                }
            }
            // Totals are rounded to 3 decimals, for example 10.12345 becomes "10.123". These
            // strings are parsed again below for the word conversion.
            this.txtwin.Button_Text = Math.Round(f_win, 3).ToString();
            this.txtlose.Button_Text = Math.Round(f_lose, 3).ToString();
            // The selected currency's index picks from the five-entry list below. The list order
            // must match what getCurrencyindex returns, and an index outside it lands in the catch
            // and shows blank words.
            int currencyindex = new Currency_Class
            {
                db = this.db
            }.getCurrencyindex(this.cboCurrency.Text);
            List<CurrencyInfo> list = new List<CurrencyInfo>();
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(this.txtwin.Button_Text), list[currencyindex]);
                this.txtCurrArabicWin.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception ex)
            {
                this.txtCurrArabicWin.Button_Text = string.Empty;
            }
            try
            {
                ToWord toWord2 = new ToWord(Convert.ToDecimal(this.txtlose.Button_Text), list[currencyindex]);
                this.txtCurrArabicLose.Button_Text = toWord2.ConvertToArabic();
            }
            catch (Exception ex2)
            {
                this.txtCurrArabicLose.Button_Text = string.Empty;
            }
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternating row colours keyed on the 0-based row index, even against odd.
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
                return;
            }
            e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int current_value = 0;
            try
            {
                // MultiSelect is off and selection is full-row, so SelectedRows[0] is the clicked
                // row. With no selection this throws and the handler exits.
                current_value = Convert.ToInt32(this.dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception ex)
            {
                return;
            }
            // Opening a voucher needs its own permission key, separate from the preview
            // permission.
            bool is_allowed = new Users_class
            {
                db = this.db
            }.is_active("frm_sanad_den11", frm_login.user_id);
            if (!is_allowed)
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            // Opens the voucher editor non-modally with this form as owner, passing the id and
            // type 11.
            frm_sanad_den frm_sanad_den = new frm_sanad_den(current_value, 11);
            frm_sanad_den.BringToFront();
            frm_sanad_den.Show(this);
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // The expanded view gets the same listresult object, so it shows the last completed
            // run.
            if (this.listresult.Count == 0)
            {
                return;
            }
            frm_move_den_ef_expand frm_move_den_ef_expand = new frm_move_den_ef_expand(this.listresult);
            frm_move_den_ef_expand.ShowDialog();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void frm_move_den_ef_KeyDown(object sender, KeyEventArgs e)
        {
            // Works from any focused control because KeyPreview is set in the designer. Esc closes
            // the form and Ctrl+S runs the preview.
            if (e.KeyCode == Keys.Escape)
            {
                this.btn_close_Click(null, null);
                return;
            }
            if (e.Control && e.KeyCode.ToString() == "S")
            {
                this.btn_preview_Click(null, null);
            }
        }

        private void load()
        {
            // Only users logged into branch 1 see the all-branches option.
            if (frm_login.branch_id == 1)
            {
                this.checkBox1.Visible = true;
            }
            else
            {
                this.checkBox1.Visible = false;
            }
            // The currency list is bound to tbl_curr names ordered by id. SelectedIndex = 0
            // requires at least one row.
            this.cboCurrency.DataSource = this.db.pSelect("select curr_name from tbl_curr order by curr_id");
            this.cboCurrency.DisplayMember = "curr_name";
            this.cboCurrency.SelectedIndex = 0;
            this.cboCurrencyType.SelectedIndex = 0;
            this.txtBranch.Text = frm_login.branch_name;
            // Changing from no selection to index 4 fires cboPeriod_SelectedIndexChanged, which
            // gives first_date and end_date their first real values before any report runs.
            this.cboPeriod.SelectedIndex = 4;
        }

        /// <summary>
        /// Carries the preview settings from btn_preview_Click to backgroundWorker1_DoWork as the
        /// worker argument, wrapped in a single-element list.
        /// </summary>
        public class Myclass
        {
            public string res_con { get; set; }
            public int f_curr_id_to { get; set; }
            public double f_curr_value_to { get; set; }
            public int index_ta { get; set; }
            public int index_period { get; set; }

            public Myclass(string res_con, int f_curr_id_to, double f_curr_value_to, int index_ta, int index_period)
            {
                this.res_con = res_con;
                this.f_curr_id_to = f_curr_id_to;
                this.f_curr_value_to = f_curr_value_to;
                this.index_ta = index_ta;
                this.index_period = index_period;
            }
        }
    }
}
