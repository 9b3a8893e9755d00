/*
 * Lists vouchers of type 12 from tbl_sand within a date window, filtered by branch, user and
 * client. Each voucher's two amounts are converted into a chosen currency and shown in a grid,
 * with totals and their Arabic wording. The constructor stores the caller's settings, builds the
 * controls and calls load. When is_from_safi_win is set, the Load event applies those settings and
 * starts a query. btn_preview_Click builds a WHERE fragment on the UI thread and hands it to
 * backgroundWorker1, whose DoWork calls getmove to fill listresult; RunWorkerCompleted copies
 * listresult into dg_price and calls calculate_mad_da. getmove reads the date window from
 * first_date and end_date, which only cboPeriod_SelectedIndexChanged assigns.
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
    public partial class frm_move_den : Form
    {
        /// <summary>
        /// One database object shared by every helper class created in this form, including the
        /// ones getmove uses on the worker thread.
        /// </summary>
        database db = new database();
        /// <summary>
        /// Inclusive start of the query window.
        /// </summary>
        DateTime first_date;
        /// <summary>
        /// Exclusive end of the window, one day after the last day shown in dateTimePicker2. Both
        /// fields hold DateTime.MinValue until a period is selected, which load does before any
        /// query can run.
        /// </summary>
        DateTime end_date;
        /// <summary>
        /// When true, the Load handler copies the other constructor values into the controls and
        /// runs a query at once.
        /// </summary>
        public bool is_from_safi_win { get; set; }
        public string branch { get; set; }
        public bool is_all_branch { get; set; }
        /// <summary>
        /// Used as cboCurrency.SelectedIndex, so it must lie within the currency rows loaded from
        /// tbl_curr or the assignment throws.
        /// </summary>
        public int currTypeIndex { get; set; }
        /// <summary>
        /// Used as cboCurrencyType.SelectedIndex, which has two items, so only 0 or 1 is valid.
        /// </summary>
        public int indexta { get; set; }
        /// <summary>
        /// Used as cboPeriod.SelectedIndex, which has eight items (0 to 7).
        /// </summary>
        public int periodIndex { get; set; }
        /// <summary>
        /// Written by the worker through getmove and read on the UI thread by RunWorkerCompleted
        /// and pic_max_Click. It is replaced with an empty list when the worker fails.
        /// </summary>
        public List<MoveDen> listresult = new List<MoveDen>();

        public frm_move_den(bool is_from_safi_win, string branch, bool is_all_branch, int currTypeIndex,int indexta, int periodIndex)
        {
            this.is_from_safi_win = is_from_safi_win;
            this.branch = branch;
            this.is_all_branch = is_all_branch;
            this.currTypeIndex = currTypeIndex;
            this.indexta = indexta;
            this.periodIndex = periodIndex;
            // Must run before load, because load sets control properties. Setting
            // cboPeriod.SelectedIndex there fires the handler wired up here.
            InitializeComponent();
            load();

        }
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter runs the name lookup with mode 2 and replaces the typed text with whatever
            // get_clients returns.
            if (e.KeyCode == Keys.Return)
            {
                Client_class CC = new Client_class();
                CC.db = db;
                string a = CC.get_clients(txtClient.Text, 2);
                txtClient.Text = a;

            }
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // The picker is modal, so client_name is read only after it closes, and its value
            // overwrites the text box even if it is empty.
            select_client_frm frm = new select_client_frm(txtClient.Text, 2);
            frm.ShowDialog();

            txtClient.Text = frm.client_name;

        }

        /// <summary>
        /// Runs after the constructor, so these assignments override the defaults set by load.
        /// Setting cboPeriod.SelectedIndex recomputes the date window before the query starts,
        /// unless the index is already 4, whose window load has already computed.
        /// </summary>
        private void frm_move_den_Load(object sender, EventArgs e)
        {
            if (is_from_safi_win)
            {
                txtClient.Clear();
                if (!is_all_branch) txtBranch.Text = branch;
                else txtBranch.Text = string.Empty;
                // Setting this to true fires checkBox1_CheckedChanged, which clears and disables
                // txtBranch. When false, the value does not change from the default, so no event
                // fires.
                checkBox1.Checked = is_all_branch;
                cboCurrency.SelectedIndex = currTypeIndex;
                cboCurrencyType.SelectedIndex = indexta;
                cboPeriod.SelectedIndex = periodIndex;
                // Goes through the same permission check and busy test as a real button click.
                btn_preview_Click(null,null); 
            }
        }
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // The permission key is the form name and button name joined by an underscore, for
            // example frm_move_den_btn_preview.
            string value = this.Name + "_" + btn_preview.Name;
            Boolean b = UC.is_active(value, frm_login.user_id);
            if (b == false)
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog(); return;
            }

            // A second request while the worker runs is ignored. RunWorkerAsync on a busy worker
            // would throw InvalidOperationException.
            if (backgroundWorker1.IsBusy) return;
            dg_price.Rows.Clear();
            txtwin.Button_Text = "0";
            txtlose.Button_Text = "0";
            txtCurrArabicWin.Button_Text = "صفر";
            txtCurrArabicLose.Button_Text = "صفر";
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;


            Items_class IC = new Items_class();
            Store_Class SC = new Store_Class();
            Groups_class GC = new Groups_class();
            Mandob_class MA = new Mandob_class();
            Client_class CC = new Client_class();
            MA.db = db;

            IC.db = db;
            SC.db = db;
            GC.db = db;
            CC.db = db;



            #region branch
            string s = "";

            s = txtBranch.Text;

            // Defaults to the logged-in branch. The later branches of the if only override it.
            string res_con = " f_branch_id=" + frm_login.branch_id;
            if (checkBox1.Checked == false)
            {
                // An empty branch box falls back to the login branch. Otherwise the typed name is
                // resolved to an id through getbranchtId.
                if (string.IsNullOrEmpty(s))
                    res_con = " f_branch_id=" + frm_login.branch_id;
                else
                {
                    Branch_Class BC = new Branch_Class();
                    BC.db = db;
                    int branch_id = BC.getbranchtId(s);
                    res_con = " f_branch_id=" + branch_id;
                }
            }
            else
            {
                // For all branches, a condition that does not tie the rows to one branch keeps the
                // same "cond and cond and cond" shape for the WHERE clause.
                res_con = " f_branch_id<>-111";
            }

            #endregion branch

            #region user
            int user_id = 0;
            string user_id_con = " f_user_id<>-111";

            // If getUserId throws, user_id_con keeps its initial value, so the query silently
            // covers all users.
            try
            {
                if (string.IsNullOrEmpty(txtUser.Text)) user_id_con = " f_user_id<>-111";
                else
                {
                    user_id = UC.getUserId(txtUser.Text);
                    user_id_con = "f_user_id=" + user_id;

                }
            }
            catch (Exception) { }
            #endregion user

            #region client
            string client_con = String.Empty;
            // Unlike the user lookup, a failure in getClienttId is not caught and ends the click
            // handler before the worker starts.
            if (string.IsNullOrEmpty(txtClient.Text))
            {
                client_con = "f_client_id<>-111";
            }
            else
            {
                int client_id = CC.getClienttId(txtClient.Text);
                client_con = "f_client_id=" + client_id;
            }
            #endregion client

            // Example: the box is unchecked, the branch box is empty, the login branch is 3, the
            // user box is empty and the client id is 7. The result is " where  f_branch_id=3 and
            // f_user_id<>-111 and f_client_id=7", to which getmove appends the voucher-type and
            // date conditions.
            string res_con2 = " where " + res_con + " and " + user_id_con + " and " + client_con;

            // Both lookups match the displayed currency name. Rows[0] throws on the UI thread if
            // no row matches.
            int f_curr_id_to = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text,false).Rows[0][0]);
            double f_curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0]);
            // Index 0 makes getmove read each voucher's current rate from tbl_curr. Any other
            // index uses the rate stored on the voucher row.
            int index_ta = cboCurrencyType.SelectedIndex;
            List<Myclass> list1 = new List<Myclass>();
            // The arguments travel as one Myclass inside a list, and DoWork reads element 0. The
            // date window is not passed in, because getmove reads first_date and end_date
            // directly.
            list1.Add(new Myclass(res_con2,  f_curr_id_to,  f_curr_value_to,  index_ta,cboPeriod.SelectedIndex));

            backgroundWorker1.RunWorkerAsync(list1);
        }

        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter opens the user picker directly, unlike the client box, which resolves the
                // name inline.
                select_user_frm frm = new select_user_frm(txtUser.Text);
                frm.ShowDialog();

                txtUser.Text = frm.user_name;
            }
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_user_frm frm = new select_user_frm(txtUser.Text);
            frm.ShowDialog();

            txtUser.Text = frm.user_name;



        }
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                Branch_Class BC = new Branch_Class();
                BC.db = db;
                // Enter replaces the typed branch text with the result of get_branches.
                string a = BC.get_branches(txtBranch.Text);
                txtBranch.Text = a;

            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();

            txtBranch.Text = frm.f_branch_name;
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// btn_preview_Click checks checkBox1.Checked before it reads txtBranch, so a checked box
        /// makes the branch text irrelevant. Unchecking restores the login branch name.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                txtBranch.Text = "";
                txtBranch.Enabled = false;
                txtBranch.BackColor = Color.White;
                shadi_Round_Button7.Enabled = false;


            }
            else
            {
                txtBranch.Text = frm_login.branch_name;
                txtBranch.Enabled = true;
                txtBranch.BackColor = Color.White;
                shadi_Round_Button7.Enabled = true;

            }
        }

        /// <summary>
        /// Each index sets the half-open window [first_date, end_date) and mirrors it into the
        /// pickers, with dateTimePicker2 showing end_date minus one day. The picker values are then
        /// copied into the two labels.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboPeriod.SelectedIndex == 0)
            {
                // Today: the window runs from today to tomorrow, and both pickers show today.
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)
            {
                // Yesterday: the window runs from yesterday to today, and both pickers show
                // yesterday.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)
            {
                // This month: on the 14th of a 30-day month, days_passed is 13. So first_date is
                // the 1st and end_date is today + 17, which is the 1st of next month.
                int days_passed = DateTime.Today.Day - 1;
                // Year and month come from DateTime.Now while the day count comes from
                // DateTime.Today. The two give the same date except across a midnight boundary.
                int days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)
            {
                // Quarter: for example, month 8 gives 1 July to 1 October, and picker 2 shows 30
                // September. Month 11 rolls the end over to 1 January of the next year.
                int month = DateTime.Today.Month;
                if (month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                }
                else if (month <= 6 && month > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (month <= 9 && month > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);

                }
                else if (month <= 12 && month > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 4)
            {
                // Year to date: 1 January up to tomorrow, so today is included.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                // The whole current year, 1 January to 1 January of the next year.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                // Custom range taken from the pickers themselves. For example, 5 March and 10
                // March give the window [5 March, 11 March), and the pickers are written back with
                // their date parts only.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 7)
            {

                // The start of all data is the earlier of the first bill date and the first
                // voucher date. If a query fails, or its MIN is NULL and Convert.ToDateTime
                // throws, that source counts as yesterday.
                DateTime firstBill_Date, firstSanad_Date;
                try
                {
                    firstBill_Date = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception)
                {
                    firstBill_Date = DateTime.Today.AddDays(-1);
                }
                try
                {
                    firstSanad_Date = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception)
                {
                    firstSanad_Date = DateTime.Today.AddDays(-1);
                }
                // A negative result picks the bill date. On a tie the voucher date is taken, which
                // is the same value.
                int result = DateTime.Compare(firstBill_Date, firstSanad_Date);
                if (result < 0)
                    first_date = firstBill_Date;
                else
                    first_date = firstSanad_Date;

                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }

            // The labels show the pickers' short date strings in the current culture.
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = s.ToString();

            StringBuilder s1 = new StringBuilder();
            s1.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = s1.ToString();


        }
        private void btn_date_Click(object sender, EventArgs e)
        {
            // The calendar opens only for the custom period.
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker1.Select();
            // Focuses the picker and sends Alt+Down, which drops down its calendar.
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker2.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker2.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = s.ToString();
            // Rerunning the period handler makes index 6 read the newly picked dates into
            // first_date and end_date. For any other index, the preset is recomputed and written
            // back over the picker.
            cboPeriod_SelectedIndexChanged(null,null);

        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = s.ToString();
            cboPeriod_SelectedIndexChanged(null, null);

        }

        /// <summary>
        /// Runs on the worker thread. Any exception thrown here arrives in RunWorkerCompleted as
        /// e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> list1 = new List<Myclass>();
            list1 = (List<Myclass>)e.Argument;
            string res_con = list1[0].res_con;
            int f_curr_id_to = list1[0].f_curr_id_to;
            double f_curr_value_to = list1[0].f_curr_value_to;
            int index_ta = list1[0].index_ta;
            // The result goes into the listresult field instead of e.Result, and
            // RunWorkerCompleted reads it from there.
            listresult = getmove(res_con, f_curr_id_to, f_curr_value_to, index_ta);

        }

        public List<MoveDen> getmove(string res_con, int f_curr_id_to, double f_curr_value_to, int index_ta)
        {
            Branch_Class BC = new Branch_Class();
            BC.db = db;
            Currency_Class CC = new Currency_Class();
            CC.db = db;
            Users_class UC = new Users_class();
            UC.db = db;
            Client_class CC1 = new Client_class();
            CC1.db = db;


            // Rate of the voucher's own currency. It is set for every row before use.
            double f_curr_value = 1;

            List<MoveDen> list1 = new List<MoveDen>();
            // The date window is the [first_date, end_date) pair set by
            // cboPeriod_SelectedIndexChanged, where end_date is the day after the last day shown.
            // The end is excluded, so a voucher stamped exactly 00:00 on end_date does not
            // match. f_sanad_type=12 limits the rows to the voucher type that the double-click
            // handler opens.
            DataTable dt = db.pSelect("select * from tbl_sand " + res_con + " and f_sanad_type=12 and " +
                " (f_sanad_date >= @first_date and f_sanad_date < @end_date)", "@first_date", first_date, "@end_date", end_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Integer percentage of rows done. For example, 3 rows report 33, 66 and 100. An
                // empty table skips the loop, so there is no division by zero.
                backgroundWorker1.ReportProgress(((i + 1) * 100) / dt.Rows.Count);
                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                int f_client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);
                int user_id = Convert.ToInt32(dt.Rows[i]["f_user_id"]);
                int curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                int sanad_id = Convert.ToInt32(dt.Rows[i]["f_sanad_id"]);
                int branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                string iso = Convert.ToString(dt.Rows[i]["f_iso"]);
                string notice = Convert.ToString(dt.Rows[i]["f_notice"]);
                DateTime sanad_date = Convert.ToDateTime(dt.Rows[i]["f_sanad_date"]);
                // With index_ta 0, each row costs one extra query for its currency's current rate.
                if (index_ta == 0)
                    f_curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
                else f_curr_value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);



                double mad = 0;
                double da = 0;
                // When the voucher is already in the target currency, the amounts are taken as
                // stored. The row's f_mad goes into da and f_da into mad, and da is passed to
                // MoveDen before mad.
                if (curr_id == f_curr_id_to)
                {
                    da = Convert.ToDouble(dt.Rows[i]["f_mad"]);
                    mad = Convert.ToDouble(dt.Rows[i]["f_da"]);
                }
                else
                {
                    // Otherwise each amount is converted from the voucher's rate to the target
                    // rate using the same column swap.
                    da = CC.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), f_curr_value, f_curr_value_to);
                    mad = CC.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), f_curr_value, f_curr_value_to);
                }

                // Three more lookups per row turn ids into names.
                string user = UC.getUserName(user_id);
                string branch = BC.getbranchtName(branch_id);
                string client = CC1.getClientName(f_client_id);



                // Amounts are stored as strings from double.ToString in the current culture.
                // calculate_mad_da later parses them back from the grid.
                list1.Add(new MoveDen(id.ToString(), sanad_id.ToString(), client, iso, da.ToString(), mad.ToString()
                    , sanad_date, branch, user, notice));


            }
            return list1;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread. The value stays within 0 to 100, matching the Maximum set
            // before the run.
            progressBar1.Value = e.ProgressPercentage;

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            if (e.Error != null)
            {
                // Emptying the list after an error keeps pic_max_Click from showing a partial or
                // earlier result.
                listresult = new List<MoveDen>();
                progressBar1.Visible = false;
                message frm = new message(e.Error.Message);
                frm.ShowDialog();
                return;
            }
            // With no rows, the totals stay at the "0" values written by btn_preview_Click.
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            try
            {
                // Adds all blank rows in one call, then fills them by index. Cells are addressed
                // by column Name.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception) { return; }
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
                dg_price.Rows[i].Cells["cl_sanad_no"].Value = listresult[i].sanad_no;
                // The hidden cl_id column holds the voucher id that the double-click handler
                // reads.
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].client;
                dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].date.ToShortDateString();
                dg_price.Rows[i].Cells["cl_win"].Value = listresult[i].win;
                dg_price.Rows[i].Cells["cl_lose"].Value = listresult[i].lose;

                dg_price.Rows[i].Cells["cl_bian"].Value = listresult[i].bian;
                dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].branch;
                dg_price.Rows[i].Cells["cl_user"].Value = listresult[i].user;
                dg_price.Rows[i].Cells["cl_notice"].Value = listresult[i].notice;

            }
            // Totals are computed from the grid cells rather than from listresult.
            calculate_mad_da();
            progressBar1.Visible = false;
        }


        /// <summary>
        /// Sums the win and lose columns, rounds each to two decimals, and writes the Arabic
        /// wording of each total for the selected currency.
        /// </summary>
        public void calculate_mad_da()
        {
            double f_win = 0;
            double f_lose = 0;

            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    // If a row's lose cell fails to parse, its win value has already been added
                    // and only the lose value is skipped. A null cell converts to 0.
                    f_win += Convert.ToDouble(dg_price.Rows[i].Cells["cl_win"].Value);
                    f_lose += Convert.ToDouble(dg_price.Rows[i].Cells["cl_lose"].Value);

                }
                catch (Exception) { }



            }
            txtwin.Button_Text = Math.Round(f_win, 2).ToString();
            txtlose.Button_Text = Math.Round(f_lose, 2).ToString();

            Currency_Class C = new Currency_Class();
            C.db = db;
            // The index chooses from the five CurrencyInfo entries below in their listed order. An
            // index outside 0 to 4 makes list[index] throw, and the catch leaves the wording
            // empty.
            int index = C.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> list = new List<CurrencyInfo>();
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            list.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            

          
            try
            {
                // Reparses the rounded text total, so the wording matches the number shown.
                ToWord a = new ToWord(Convert.ToDecimal(txtwin.Button_Text), list[index]);
                txtCurrArabicWin.Button_Text = a.ConvertToArabic();

            }
            catch (Exception)
            {
                txtCurrArabicWin.Button_Text = string.Empty;
            }
            try
            {
                ToWord a = new ToWord(Convert.ToDecimal(txtlose.Button_Text), list[index]);
                txtCurrArabicLose.Button_Text = a.ConvertToArabic();

            }
            catch (Exception)
            {
                txtCurrArabicLose.Button_Text = string.Empty;
            }


        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates the background between even and odd rows.
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            }
            else
            {
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
            }
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int current_value = 0;
            // Reads the hidden voucher id of the selected row. With no selected row,
            // SelectedRows[0] throws and the handler returns.
            try { current_value = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value); }
            catch (Exception) { return; }
            Users_class UC = new Users_class();
            UC.db = db;
            // Opening the voucher has its own permission key, separate from the preview key.
            if (UC.is_active("frm_sanad_den12", frm_login.user_id) == false)
            {
                message frmm = new message("ليس لديك صلاحية الوصول ");
                frmm.ShowDialog(); return;
            }
            // Type 12 matches the f_sanad_type filter used by getmove. The voucher form is
            // modeless and owned by this form.
            frm_sanad_den frm = new frm_sanad_den(current_value, 12);
            frm.BringToFront();
            frm.Show(this);


        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // Nothing opens until a query has produced rows.
            if (listresult.Count == 0)
                return;
            frm_move_den_expand m = new frm_move_den_expand(listresult);
            m.ShowDialog();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus. Ctrl+S goes
        /// through the same permission check as the preview button.
        /// </summary>
        private void frm_move_den_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {

                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {

                btn_preview_Click(null, null);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void load()
        {

            // The all-branches option is offered only to users logged into branch id 1.
            if (frm_login.branch_id == 1)
                checkBox1.Visible = true;
            else checkBox1.Visible = false;



            // Currency names are ordered by curr_id. SelectedIndex 0 requires at least one row in
            // tbl_curr.
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            // Selecting index 4 fires cboPeriod_SelectedIndexChanged, so the window starts as year
            // to date.
            cboPeriod.SelectedIndex = 4;

        }

        /// <summary>
        /// Carries the query settings from btn_preview_Click to the background worker as a single
        /// argument.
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
