/*
 * Shows a filtered list of vouchers from tbl_sand with f_sanad_type 15, with their payment (f_mad)
 * and receipt (f_da) amounts converted into one chosen currency, then totals both columns and
 * spells the totals out in Arabic words. The constructor calls load() to fill the currency list
 * and default selections, and setting cboPeriod fills the shared first_date/end_date range. When
 * the preview runs, it builds a SQL WHERE fragment from the branch, user, direction and name
 * filters and hands it to backgroundWorker1. On the worker thread, getmove queries and converts
 * the rows into listresult. RunWorkerCompleted then copies listresult into dg_price and calls
 * calculate_mad_da for the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public class frm_move_mad_mak : Form
    {
        /// <summary>
        /// Selections passed in by the caller; frm_move_mad_mak_Load applies them to the controls
        /// only when is_from_safi_win is true.
        /// </summary>
        public bool is_from_safi_win { get; set; }
        public string branch { get; set; }
        public bool is_all_branch { get; set; }
        public int currTypeIndex { get; set; }
        public int indexta { get; set; }
        public int MoveTypeIndex { get; set; }
        public int periodIndex { get; set; }


        /// <summary>
        /// Stores the caller's selections and opens the database object before InitializeComponent,
        /// because load() uses db right after the controls are built.
        /// </summary>
        public frm_move_mad_mak(bool is_from_safi_win, string branch,bool is_all_branch,
            int currTypeIndex, int indexta,int MoveTypeIndex,int periodIndex)
        {
            this.is_from_safi_win = is_from_safi_win;
            this.branch = branch;
            this.is_all_branch = is_all_branch;
            this.currTypeIndex = currTypeIndex;
            this.indexta = indexta;
            this.MoveTypeIndex = MoveTypeIndex;
            this.periodIndex = periodIndex;
            db = new database();
            InitializeComponent();
            load();
        }
        database db;
        /// <summary>
        /// first_date and end_date form a half-open range, first_date &lt;= f_sanad_date &lt;
        /// end_date, as used by the query in getmove; only cboPeriod_SelectedIndexChanged assigns
        /// them.
        /// </summary>
        DateTime first_date;
        DateTime end_date;

        private void frm_move_mad_mak_Load(object sender, EventArgs e)
        {
            // Setting checkBox1.Checked to false on a box that is already unchecked raises no
            // CheckedChanged, so the caller's branch name written just before stays in txtBranch.
            // Setting it to true raises the event, which clears and disables the box. Setting
            // cboPeriod last recomputes the date range before the preview runs.
            if (is_from_safi_win)
            {
                if (!is_all_branch) txtBranch.Text = branch;
                else txtBranch.Text = string.Empty;
                checkBox1.Checked = is_all_branch;
                cboCurrency.SelectedIndex = currTypeIndex;
                cboCurrencyType.SelectedIndex = indexta;
                comboBox1.SelectedIndex = MoveTypeIndex;
                cboPeriod.SelectedIndex = periodIndex;

                btn_preview_Click(null, null);
            }
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, get_branches resolves the typed text and its result replaces the text box
            // contents.
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_class = new Branch_Class();
                branch_class.db = db;
                string branch_name = branch_class.get_branches(txtBranch.Text);
                txtBranch.Text = branch_name;

            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current text, and whatever f_branch_name holds when it
            // closes overwrites txtBranch, including when nothing was picked.
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();
            txtBranch.Text = frm.f_branch_name;
        }

        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On Enter, opens the user picker seeded with the typed text and writes the chosen
                // user_name back.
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

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means all branches: the branch box is cleared and locked, and
            // btn_preview_Click then uses a branch condition without a specific id. Unchecking
            // restores the logged-in branch name.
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
        /// Maps the period index to a date range. first_date is inclusive and end_date exclusive,
        /// while dateTimePicker2 shows end_date minus one day as the last included day. Indexes 0
        /// and 1 give a single day: today is today to tomorrow, and the previous day is yesterday
        /// to today. Both pickers then show the start day.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 0)
            {
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)
            {
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;

            }
            else if (cboPeriod.SelectedIndex == 2)
            {
                // For period "this month", first_date is the first of the month and end_date is
                // the first of next month. Example: on 15 June, days_passed = 14 and days_in_month = 30.
                // first_date = 15 − 14 = 1 June, and end_date = 15 June + 16 days = 1 July.
                var days_passed = DateTime.Today.Day - 1;
                // This line reads DateTime.Now for the year and month, while the other cases use
                // DateTime.Today.
                var days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);


            }
            else if (cboPeriod.SelectedIndex == 3)
            {
                // Quarter ranges start on the first day of the quarter's opening month. Example:
                // in August (month 8), first_date is 1 July, end_date is 1 October, and
                // dateTimePicker2 shows 30 September. For October to December, end_date rolls over
                // to 1 January of the next year.
                var month = DateTime.Today.Month;
                if (month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1);
                }

                else if (month > 3 && month <= 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1);
                }
                else if (month > 6 && month <= 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1);
                }
                else if (month > 9 && month <= 12)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 4)
            {
                // Year to date runs from 1 January up to tomorrow, so today's vouchers fall inside
                // the exclusive end.
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                // The whole current year, from 1 January to 1 January of the next year.
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                // Custom period: the range comes from the two pickers. One day is added to the end
                // so that the last picked day is still included under the exclusive end bound.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }

            else if (cboPeriod.SelectedIndex == 7)
            {


                // Whole period: the start is the earlier of the first bill date and the first
                // voucher date. A failed query or an empty table (a DBNull min) makes
                // Convert.ToDateTime throw, and that source then falls back to yesterday.
                DateTime first_date_bill;
                try
                {
                    first_date_bill = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);

                }
                catch (Exception ex) { first_date_bill = DateTime.Today.AddDays(-1); }

                DateTime first_date_sanad;
                try
                {
                    first_date_sanad = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);

                }
                catch (Exception ex) { first_date_sanad = DateTime.Today.AddDays(-1); }

                // Picks the bill date only when it is strictly earlier. Equal dates take the
                // voucher date, which is the same value.
                int res = System.DateTime.Compare(first_date_bill, first_date_sanad);
                if (res < 0)
                    first_date = first_date_bill;

                else
                    first_date = first_date_sanad;



                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }

            // Runs after every branch and copies the pickers' short-date text into the two display
            // labels.
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = s.ToString();
            System.Text.StringBuilder s2 = new System.Text.StringBuilder();
            s2.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = s2.ToString();

        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            // The pickers can be opened only for the custom period (index 6). Alt+Down sent to the
            // focused DateTimePicker opens its calendar drop-down.
            if (cboPeriod.SelectedIndex != 6) return;

            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;


            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;

            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;


            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");

        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {

            // After a date is picked, the period handler is rerun so that first_date/end_date
            // follow the pickers. Under any preset other than index 6 it resets both pickers to
            // that preset's range.
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = s.ToString();

            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {

            System.Text.StringBuilder s = new System.Text.StringBuilder();

            s.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = s.ToString();

            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Entry point for a report run, from the button, Ctrl+S, or the Load handler when opened
        /// from a caller. A permission keyed by the form and button names is checked first. It then
        /// resets the grid and totals, builds the WHERE clause and target currency, and starts the
        /// worker.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {

            ////////////permission
            Users_class users_class = new Users_class();
            users_class.db = db;
            bool is_save = users_class.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id);
            if (is_save == false)
            {
                message msd = new message("ليس لديك صلاحية الوصول ");
                msd.ShowDialog();
                return;
            }


            // Returns early while a run is in progress, because RunWorkerAsync throws if the
            // worker is already busy. The grid and totals are cleared only after this check, so a
            // running report is not wiped.
            if (backgroundWorker1.IsBusy) return;
            dg_price.Rows.Clear();
            txtmad.Button_Text = "0";
            txtmak.Button_Text = "0";

            txtCurrArabicMad.Button_Text = "صفر";
            txtCurrArabicMak.Button_Text = "صفر";

            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            Items_class items = new Items_class();

            Store_Class store = new Store_Class();
            Groups_class groups = new Groups_class();
            Client_class client = new Client_class();
            Mandob_class md = new Mandob_class();
            md.db = db;
            items.db = db;
            store.db = db;
            groups.db = db;
            client.db = db;


            ////////branch
            string br = "";
            br = txtBranch.Text;
            // Branch condition. All branches uses f_branch_id<>-111. With no branch typed, the
            // logged-in branch id is used; otherwise the id looked up from the typed name.
            string con = " f_branch_id=" + frm_login.branch_id;
            if (!checkBox1.Checked)
            {

                if (string.IsNullOrEmpty(br)) con = " f_branch_id=" + frm_login.branch_id;
                else
                {
                    Branch_Class branch_class = new Branch_Class();
                    branch_class.db = db;
                    int branch_id = branch_class.getbranchtId(br);
                    con = " f_branch_id=" + branch_id;

                }

            }
            else
            {
                con = " f_branch_id<>-111";
            }

            ////////user
            int user_id = 0;
            // An empty user box gives f_user_id<>-111. If getUserId throws, the exception is
            // swallowed and that same condition stays, so the report is not limited to one user.
            string con_user = " f_user_id<>-111";
            try
            {
                if (string.IsNullOrEmpty(txtUser.Text))
                    con_user = " f_user_id<>-111";
                else
                {
                    user_id = users_class.getUserId(txtUser.Text);
                    con_user = "f_user_id=" + user_id;
                }


            }
            catch (Exception) { }

            ////////// مدفوعات  او مقبوضات
            string con_paid_get = string.Empty;
            // Direction from comboBox1. Index 0 keeps rows with either amount above zero, 1 keeps
            // rows with f_mad > 0, and 2 keeps rows with f_da > 0. Any other index leaves the
            // fragment empty.
            if (comboBox1.SelectedIndex == 0)
            {
                con_paid_get = " (f_da>0 or f_mad>0)";

            }
            else if (comboBox1.SelectedIndex == 1)
            {
                con_paid_get = " ( f_mad>0)";

            }
            else if (comboBox1.SelectedIndex == 2)
            {
                con_paid_get = " ( f_da>0)";

            }

            //////////////mas
            string mas_sql = "f_iso=@iso";
            bool mas_is_empty = true;
            // Both forms of the name filter use the @mas parameter that getmove binds. An empty
            // name box uses inequality against a fixed value, and a typed name must match f_iso
            // exactly.
            if (string.IsNullOrEmpty(txtMas.Text))
            {
                mas_sql = "f_iso<>@mas";
                mas_is_empty = true;

            }
            else {
                mas_sql = "f_iso=@mas";
                mas_is_empty = false;
            }





           

            // Example result: " where  f_branch_id=3 and  f_user_id<>-111 and  (f_da>0 or f_mad>0)
            // and f_iso<>@mas". getmove appends the voucher type and date conditions to it.
            string res_con = " where " + con + " and " + con_user + " and " + con_paid_get + " and " + mas_sql;

            ////////get curr value
            int f_curr_id_to = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0]);
            // The target currency's id and rate are read by its displayed name. They decide in
            // getmove whether a row needs converting, and into what.
            double f_curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0]);

            int index_ta = cboCurrencyType.SelectedIndex;

            // The worker takes a single argument, so the settings are packed into a one-element
            // list whose first item DoWork reads.
            List<Myclass> l = new List<Myclass>();
            l.Add(new Myclass(res_con, f_curr_id_to, f_curr_value_to, index_ta, cboPeriod.SelectedIndex, mas_is_empty));
            backgroundWorker1.RunWorkerAsync(l);

        }

        /// <summary>
        /// Filled on the worker thread in DoWork and read on the UI thread in RunWorkerCompleted
        /// and pic_max_Click. It keeps the last run's rows until the next run replaces it.
        /// </summary>
        public List<MoveMadMak> listresult = new List<MoveMadMak>();

        /// <summary>
        /// Runs off the UI thread. It unpacks the settings and stores getmove's result in
        /// listresult, which the completion handler then reads.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> l = new List<Myclass>();
            l = (List<Myclass>)e.Argument;

            string res_con = l[0].res_con;
            int f_curr_id_to = l[0].f_curr_id_to;
            double f_curr_value_to = l[0].f_curr_value_to;
            int index_ta = l[0].index_ta;
            bool is_mas_empty = l[0].is_mas_empty;
            listresult = getmove(res_con, f_curr_id_to, f_curr_value_to, index_ta, is_mas_empty);






        }
        /// <summary>
        /// Reads every type-15 voucher that matches res_con within [first_date, end_date), then
        /// builds one MoveMadMak per row. Each row gets converted amounts, a direction label, and
        /// branch and user names looked up by id. The date bounds come from the shared fields, not
        /// from the arguments.
        /// </summary>
        public List<MoveMadMak> getmove(string res_con, int f_curr_id_to, double f_curr_value_to, int index_ta, bool is_mas_empty)
        {
            Branch_Class branch_Class = new Branch_Class();
            branch_Class.db = db;
            Currency_Class curr_class = new Currency_Class();
            curr_class.db = db;
            Users_class users_class = new Users_class();
            users_class.db = db;
            double curr_value = 1;
            List<MoveMadMak> list = new List<MoveMadMak>();
            string mas = "";
            // Binds @mas for the name condition. When no name was typed, a fixed value is bound
            // and the condition is an inequality.
            if (is_mas_empty) mas = "R.kh";
            else mas = txtMas.Text;

            DataTable dt = db.pSelect("select * from tbl_sand " + res_con +" and f_sanad_type=15" + " and  (f_sanad_date >= @first_date and f_sanad_date < @end_date)", "@mas", mas, "@first_date", first_date, "@end_date", end_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Integer percentage of rows done. Example: with 3 rows it reports 33, 66, then
                // 100.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);

                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                int user_id = Convert.ToInt32(dt.Rows[i]["f_user_id"]);
                int curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                int sanad_no = Convert.ToInt32(dt.Rows[i]["f_sanad_id"]);
                int branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);

                string bian = Convert.ToString(dt.Rows[i]["f_iso"]);


                string ntoice = Convert.ToString(dt.Rows[i]["f_notice"]);

                DateTime date = Convert.ToDateTime(dt.Rows[i]["f_sanad_date"]);
                // Current parity (index 0) uses the rate in tbl_curr now, with one query per row.
                // Historical parity uses the f_curr_value stored on the voucher itself.
                if (index_ta == 0) curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
                else curr_value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);

                double da = 0;
                double mad = 0;

                // Rows already in the target currency are taken as stored. Other rows are
                // converted from their rate to the target rate by convertCurrency.
                if (curr_id == f_curr_id_to)
                {
                    mad = Convert.ToDouble(dt.Rows[i]["f_mad"]);
                    da = Convert.ToDouble(dt.Rows[i]["f_da"]);


                }
                else
                {
                    mad = curr_class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), curr_value, f_curr_value_to);
                    da = curr_class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), curr_value, f_curr_value_to);




                }

                string typ = string.Empty;


                // A row with any converted payment amount above zero is labelled payments; every
                // other row is labelled receipts.
                if (mad > 0) typ = "مدفوعات";
                else typ = "مقبوضات";



                string user = users_class.getUserName(user_id);
                string branch = branch_Class.getbranchtName(branch_id);
                list.Add(new MoveMadMak(id.ToString(), sanad_no.ToString(), typ, bian, mad.ToString(), da.ToString(), date, branch, user, ntoice));
            }

            return list;
        }

        /// <summary>
        /// Raised on the UI thread by ReportProgress, so the progress bar can be set directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. An error in DoWork empties listresult, so
        /// nothing is shown, and an empty result leaves the zero totals set by the preview.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            if (e.Error != null) listresult = new List<MoveMadMak>();


            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;

                return;
            }


            try
            {
                // Adds all blank rows in one call and fills the cells by index. If adding fails,
                // the handler returns with the progress bar still visible.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception ex) { return; }

            for (int i = 0; i < listresult.Count; i++)
            {
                // cl_n is a 1-based running number. The hidden cl_id column keeps the record id
                // that the double-click handler opens.
                dg_price.Rows[i].Cells[cl_n.Name].Value = (i + 1);
                dg_price.Rows[i].Cells[cl_sanad_no.Name].Value = listresult[i].sanad_no;
                dg_price.Rows[i].Cells[cl_id.Name].Value = listresult[i].id;
                dg_price.Rows[i].Cells[cl_type.Name].Value = listresult[i].type;
                dg_price.Rows[i].Cells[cl_date.Name].Value = listresult[i].date.ToShortDateString();
                try
                {
                    // Amounts are shown rounded to 2 decimals, and a value that cannot be parsed
                    // shows 0.
                    dg_price.Rows[i].Cells[cl_mad.Name].Value = Math.Round(Convert.ToDouble(listresult[i].mad), 2);
                }
                catch
                {
                    dg_price.Rows[i].Cells[cl_mad.Name].Value =  0;
                }
                try
                {
                    dg_price.Rows[i].Cells[cl_mak.Name].Value = Math.Round(Convert.ToDouble(listresult[i].mak), 2);
                }
                catch
                {
                    dg_price.Rows[i].Cells[cl_mak.Name].Value = 0;
                }
                dg_price.Rows[i].Cells[cl_bian.Name].Value = listresult[i].bian;
                dg_price.Rows[i].Cells[cl_branch.Name].Value = listresult[i].branch;
                dg_price.Rows[i].Cells[cl_user.Name].Value = listresult[i].user;
                dg_price.Rows[i].Cells[cl_notice.Name].Value = listresult[i].notice;
            }
            // The totals are summed from the grid cells, so they add up the rounded values shown,
            // not the raw amounts.
            calculate_mad_da();
            progressBar1.Visible=false;

        }
        /// <summary>
        /// Sums the payment and receipt columns over all grid rows, rounding each total to 2
        /// decimals. It then converts each total to Arabic words in the currency selected in
        /// cboCurrency. A row whose cells fail to parse is skipped, with nothing added from the
        /// failing cell onwards.
        /// </summary>
        public  void calculate_mad_da()
        {

            double mad = 0;
            double mak = 0;

            int i = 0;
            while (i < dg_price.Rows.Count)
            {
                try
                {
                    mad = mad + Convert.ToDouble(dg_price.Rows[i].Cells[cl_mad.Name].Value);
                    mak = mak + Convert.ToDouble(dg_price.Rows[i].Cells[cl_mak.Name].Value);
                }
                catch (Exception ex) { }

                i++;
            }

            txtmad.Button_Text = Math.Round(mad, 2).ToString();
            txtmak.Button_Text = Math.Round(mak, 2).ToString();
            //////////////currency to word
            Currency_Class curr_class = new Currency_Class();
            curr_class.db = db;
            // getCurrencyindex picks an entry from the five-item CurrencyInfo list below, in the
            // order Syria, USA, Europe, UAE, Saudi Arabia. An index outside 0–4, or a total that
            // cannot be parsed as a decimal, throws. It is caught, and the words label is left
            // empty.
            int curr_index = curr_class.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> cList = new List<CurrencyInfo>();
            cList.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            cList.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            cList.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            cList.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            cList.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtmak.Button_Text), cList[curr_index]);
                txtCurrArabicMak.Button_Text = toWord.ConvertToArabic();

            }
            catch (Exception ex) { txtCurrArabicMak.Button_Text = string.Empty; }
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtmad.Button_Text), cList[curr_index]);
                txtCurrArabicMad.Button_Text = toWord.ConvertToArabic();

            }
            catch (Exception ex) { txtCurrArabicMad.Button_Text = string.Empty; }



        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Banding: even-indexed rows get a light blue-grey background and odd rows white.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // Passes the last run's rows to the expanded view, and does nothing when there are
            // none.
            if (listresult.Count == 0) return;
            frm_move_mad_mak_expand mad_Mak_Expand = new frm_move_mad_mak_expand(listresult);
            mad_Mak_Expand.ShowDialog();
        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int id = 0;
            try
            {
                // Reads the hidden id from the selected row. With no selection or a non-numeric
                // id, it returns quietly.
                id = Convert.ToInt32(dg_price.SelectedRows[0].Cells[cl_id.Name].Value);

            }
            catch (Exception ex) { return; }



            //////////////permission
            Users_class users_class = new Users_class();
            users_class.db = db;
            // Opening a voucher needs the frm_mas permission, separate from the preview
            // permission. The 15 passed along is the same voucher type that getmove filters on.
            bool is_save = users_class.is_active("frm_mas", frm_login.user_id);
            if (is_save == false)
            {
                message msd = new message("ليس لديك صلاحية الوصول ");
                msd.ShowDialog();
                return;
            }

            frm_mas frm = new frm_mas(id, 15);
            frm.BringToFront();
            // Show(this) opens the voucher form non-modally, owned by this form.
            frm.Show(this);
        }

        private void frm_move_mad_mak_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form even when a
            // child control has focus. Escape closes the form, and Ctrl+S runs the preview.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);

            }
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            // The name picker starts from the current text, and its f_name replaces txtMas when it
            // closes.
            select_mad_mak_frm frm = new select_mad_mak_frm(txtMas.Text);
            frm.ShowDialog();
            txtMas.Text = frm.f_name;
        }

        private void txtMas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mad_Mak_type_class mmt_class = new Mad_Mak_type_class();
                mmt_class.db = db;
                bool is_mad = false;
                bool is_mak = false;
                // Direction index 0 gives is_mad true and is_mak false, index 1 gives is_mak true
                // and is_mad false, and index 2 sets both false. get_mad_mak takes them in the
                // order is_mak, is_mad.
                if (comboBox1.SelectedIndex == 0)
                {
                    is_mad = true;

                }
                else is_mad = false;

                if (comboBox1.SelectedIndex == 1) is_mak = true;
                else if (comboBox1.SelectedIndex == 2) is_mak = false;



                string name = mmt_class.get_mad_mak(txtMas.Text, is_mak, is_mad);
                txtMas.Text = name;
                // Selecting the resolved name lets the next keystrokes replace it.
                txtMas.Focus();
                txtMas.SelectAll();
            }
        }
        /// <summary>
        /// Sets the defaults once, after the controls exist. The all-branches box is shown only
        /// when the logged-in branch id is 1. Setting cboPeriod to index 4 raises its
        /// SelectedIndexChanged, which fills first_date/end_date with year to date before any
        /// preview.
        /// </summary>
        private void load()
        {
            int branch_id;
            branch_id = frm_login.branch_id;
            if (branch_id == 1) checkBox1.Visible = true;
            else checkBox1.Visible = false;
            // The currency list follows curr_id order, and its names feed both the rate lookup in
            // the preview and getCurrencyindex.
            DataTable curr_dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = curr_dt;
            cboCurrency.DisplayMember = "curr_name";

            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            cboPeriod.SelectedIndex = 4;
            comboBox1.SelectedIndex = 0;


        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the tool tip and the custom groups and
        /// buttons created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ComboBox cboCurrency;
        /// <summary>
        /// Index 0 is current parity and index 1 historical parity, which getmove reads as index_ta
        /// to choose the conversion rate.
        /// </summary>
        private ComboBox cboCurrencyType;
        private TextBox txtBranch;
        private TextBox txtUser;
        private CheckBox checkBox1;
        private TabPage tabPage1;
        private Shadi_Label shadi_Label5;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Label shadi_Label6;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private Shadi_Label shadi_Label1;
        private Shadi_Round_Button shadi_Round_Button7;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private Shadi_Label shadi_Label2;
        private Shadi_Label txtCurrArabicMad;
        private Shadi_Label txtCurrArabicMak;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private Shadi_Label shadi_Label7;
        private PictureBox pictureBox2;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private Shadi_Simple_Group shadi_Simple_Group4;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private Shadi_Label shadi_Label10;
        private Shadi_Label shadi_Label9;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private Shadi_Round_Button shadi_Round_Button3;
        private Shadi_Label txtDateend;
        private DateTimePicker dateTimePicker2;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private Shadi_Round_Button btn_date;
        private Shadi_Label txtDatefirst;
        private DateTimePicker dateTimePicker1;
        private Shadi_Label shadi_Label8;
        private Shadi_Simple_Group shadi_Simple_Group15;
        /// <summary>
        /// Period indexes: 0 today, 1 previous day, 2 this month, 3 this quarter, 4 this year to
        /// date, 5 this year, 6 custom, 7 whole period.
        /// </summary>
        private ComboBox cboPeriod;
        private Shadi_Label shadi_Label15;
        private Shadi_Simple_Group shadi_Simple_Group19;
        private Shadi_Label txtmak;
        private Shadi_Label shadi_Label12;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private PictureBox pic_max;
        private NewProgressBar progressBar1;
        private DataGridView dg_price;
        private Shadi_Label txtmad;
        private Shadi_Simple_Group shadi_Simple_Group21;
        private BackgroundWorker backgroundWorker1;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private ToolTip toolTip1;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_preview;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_sanad_no;
        private DataGridViewTextBoxColumn cl_type;
        private DataGridViewTextBoxColumn cl_bian;
        private DataGridViewTextBoxColumn cl_mad;
        private DataGridViewTextBoxColumn cl_mak;
        private DataGridViewTextBoxColumn cl_date;
        private DataGridViewTextBoxColumn cl_branch;
        private DataGridViewTextBoxColumn cl_user;
        private DataGridViewTextBoxColumn cl_notice;
        private Shadi_Simple_Group shadi_Simple_Group9;
        /// <summary>
        /// Movement direction: index 0 all, 1 payments only, 2 receipts only.
        /// </summary>
        private ComboBox comboBox1;
        private Shadi_Label shadi_Label3;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Simple_Group shadi_Simple_Group10;
        private TextBox txtMas;
        private Shadi_Label shadi_Label4;

        /// <summary>
        /// Builds and lays out every control and wires all the event handlers. The cboPeriod and
        /// checkBox1 handlers are attached here, before load() runs, so that load()'s selections
        /// trigger them. The BackgroundWorker is set to report progress, which ReportProgress in
        /// getmove requires.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_move_mad_mak));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dateStyle = new DataGridViewCellStyle();
            cboCurrency = new ComboBox();
            cboCurrencyType = new ComboBox();
            txtBranch = new TextBox();
            txtUser = new TextBox();
            checkBox1 = new CheckBox();
            tabPage1 = new TabPage();
            shadi_Simple_Group9 = new Shadi_Simple_Group(components);
            comboBox1 = new ComboBox();
            shadi_Label3 = new Shadi_Label();
            shadi_Label5 = new Shadi_Label();
            shadi_Simple_Group5 = new Shadi_Simple_Group(components);
            shadi_Round_Button4 = new Shadi_Round_Button(components);
            shadi_Label6 = new Shadi_Label();
            shadi_Simple_Group29 = new Shadi_Simple_Group(components);
            shadi_Simple_Group6 = new Shadi_Simple_Group(components);
            shadi_Label1 = new Shadi_Label();
            shadi_Round_Button7 = new Shadi_Round_Button(components);
            shadi_Simple_Group8 = new Shadi_Simple_Group(components);
            shadi_Label2 = new Shadi_Label();
            shadi_Simple_Group12 = new Shadi_Simple_Group(components);
            shadi_Label7 = new Shadi_Label();
            pictureBox2 = new PictureBox();
            shadi_Simple_Group3 = new Shadi_Simple_Group(components);
            shadi_Simple_Group4 = new Shadi_Simple_Group(components);
            tabControl1 = new TabControl();
            tabPage3 = new TabPage();
            shadi_Simple_Group7 = new Shadi_Simple_Group(components);
            txtDateend = new Shadi_Label();
            shadi_Round_Button3 = new Shadi_Round_Button(components);
            dateTimePicker2 = new DateTimePicker();
            shadi_Simple_Group17 = new Shadi_Simple_Group(components);
            txtDatefirst = new Shadi_Label();
            btn_date = new Shadi_Round_Button(components);
            dateTimePicker1 = new DateTimePicker();
            shadi_Label10 = new Shadi_Label();
            shadi_Label9 = new Shadi_Label();
            shadi_Simple_Group15 = new Shadi_Simple_Group(components);
            cboPeriod = new ComboBox();
            shadi_Label8 = new Shadi_Label();
            shadi_Simple_Group19 = new Shadi_Simple_Group(components);
            txtmak = new Shadi_Label();
            shadi_Simple_Group1 = new Shadi_Simple_Group(components);
            pic_max = new PictureBox();
            dg_price = new DataGridView();
            cl_n = new DataGridViewTextBoxColumn();
            cl_id = new DataGridViewTextBoxColumn();
            cl_sanad_no = new DataGridViewTextBoxColumn();
            cl_type = new DataGridViewTextBoxColumn();
            cl_bian = new DataGridViewTextBoxColumn();
            cl_mad = new DataGridViewTextBoxColumn();
            cl_mak = new DataGridViewTextBoxColumn();
            cl_date = new DataGridViewTextBoxColumn();
            cl_branch = new DataGridViewTextBoxColumn();
            cl_user = new DataGridViewTextBoxColumn();
            cl_notice = new DataGridViewTextBoxColumn();
            shadi_Simple_Group21 = new Shadi_Simple_Group(components);
            txtmad = new Shadi_Label();
            backgroundWorker1 = new BackgroundWorker();
            shadi_Simple_Group2 = new Shadi_Simple_Group(components);
            txtCurrArabicMad = new Shadi_Label();
            txtCurrArabicMak = new Shadi_Label();
            shadi_Label15 = new Shadi_Label();
            shadi_Label12 = new Shadi_Label();
            toolTip1 = new ToolTip(components);
            panel1 = new Panel();
            btn_close = new Shadi_Round_Button(components);
            btn_preview = new Shadi_Round_Button(components);
            tableLayoutPanel1 = new TableLayoutPanel();
            shadi_Round_Button2 = new Shadi_Round_Button(components);
            shadi_Simple_Group10 = new Shadi_Simple_Group(components);
            txtMas = new TextBox();
            shadi_Label4 = new Shadi_Label();
            progressBar1 = new NewProgressBar();
            tabPage1.SuspendLayout();
            shadi_Simple_Group9.SuspendLayout();
            ((ISupportInitialize)shadi_Label3).BeginInit();
            ((ISupportInitialize)shadi_Label5).BeginInit();
            shadi_Simple_Group5.SuspendLayout();
            ((ISupportInitialize)shadi_Label6).BeginInit();
            shadi_Simple_Group29.SuspendLayout();
            shadi_Simple_Group6.SuspendLayout();
            ((ISupportInitialize)shadi_Label1).BeginInit();
            shadi_Simple_Group8.SuspendLayout();
            ((ISupportInitialize)shadi_Label2).BeginInit();
            shadi_Simple_Group12.SuspendLayout();
            ((ISupportInitialize)shadi_Label7).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            shadi_Simple_Group3.SuspendLayout();
            shadi_Simple_Group4.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage3.SuspendLayout();
            shadi_Simple_Group7.SuspendLayout();
            ((ISupportInitialize)txtDateend).BeginInit();
            shadi_Simple_Group17.SuspendLayout();
            ((ISupportInitialize)txtDatefirst).BeginInit();
            ((ISupportInitialize)shadi_Label10).BeginInit();
            ((ISupportInitialize)shadi_Label9).BeginInit();
            shadi_Simple_Group15.SuspendLayout();
            ((ISupportInitialize)shadi_Label8).BeginInit();
            shadi_Simple_Group19.SuspendLayout();
            ((ISupportInitialize)txtmak).BeginInit();
            shadi_Simple_Group1.SuspendLayout();
            ((ISupportInitialize)pic_max).BeginInit();
            ((ISupportInitialize)dg_price).BeginInit();
            shadi_Simple_Group21.SuspendLayout();
            ((ISupportInitialize)txtmad).BeginInit();
            shadi_Simple_Group2.SuspendLayout();
            ((ISupportInitialize)txtCurrArabicMad).BeginInit();
            ((ISupportInitialize)txtCurrArabicMak).BeginInit();
            ((ISupportInitialize)shadi_Label15).BeginInit();
            ((ISupportInitialize)shadi_Label12).BeginInit();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            shadi_Simple_Group10.SuspendLayout();
            ((ISupportInitialize)shadi_Label4).BeginInit();
            SuspendLayout();
            // cboCurrency
            cboCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCurrency.DisplayMember = "Arabic1CurrencyName";
            cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrency.FlatStyle = FlatStyle.Flat;
            cboCurrency.Font = new Font("Times New Roman", 12F);
            cboCurrency.FormattingEnabled = true;
            cboCurrency.Location = new Point(8, 6);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.RightToLeft = RightToLeft.Yes;
            cboCurrency.Size = new Size(213, 30);
            cboCurrency.TabIndex = 2;
            cboCurrency.ValueMember = "CurrencyID";
            // cboCurrencyType
            cboCurrencyType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCurrencyType.DisplayMember = "Arabic1CurrencyName";
            cboCurrencyType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrencyType.FlatStyle = FlatStyle.Flat;
            cboCurrencyType.Font = new Font("Times New Roman", 12F);
            cboCurrencyType.FormattingEnabled = true;
            cboCurrencyType.Items.AddRange(new object[] {
            "التعادل الحالي",
            "التعادل التاريخي"});
            cboCurrencyType.Location = new Point(8, 6);
            cboCurrencyType.Name = "cboCurrencyType";
            cboCurrencyType.RightToLeft = RightToLeft.Yes;
            cboCurrencyType.Size = new Size(213, 30);
            cboCurrencyType.TabIndex = 2;
            cboCurrencyType.ValueMember = "CurrencyID";
            // txtBranch
            txtBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBranch.BorderStyle = BorderStyle.None;
            txtBranch.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBranch.Location = new Point(4, 9);
            txtBranch.Name = "txtBranch";
            txtBranch.RightToLeft = RightToLeft.Yes;
            txtBranch.Size = new Size(246, 23);
            txtBranch.TabIndex = 1;
            txtBranch.TextAlign = HorizontalAlignment.Center;
            txtBranch.KeyDown += new KeyEventHandler(txtBranch_KeyDown);
            // txtUser
            txtUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtUser.BorderStyle = BorderStyle.None;
            txtUser.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtUser.Location = new Point(4, 9);
            txtUser.Name = "txtUser";
            txtUser.RightToLeft = RightToLeft.Yes;
            txtUser.Size = new Size(246, 23);
            txtUser.TabIndex = 1;
            txtUser.TextAlign = HorizontalAlignment.Center;
            txtUser.KeyDown += new KeyEventHandler(txtUser_KeyDown);
            // checkBox1
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox1.AutoSize = true;
            checkBox1.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox1.Location = new Point(1160, 158);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(96, 26);
            checkBox1.TabIndex = 108;
            checkBox1.Text = "كل الأفرع";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            // tabPage1
            tabPage1.BackColor = Color.WhiteSmoke;
            tabPage1.Controls.Add(shadi_Round_Button2);
            tabPage1.Controls.Add(shadi_Simple_Group10);
            tabPage1.Controls.Add(shadi_Label4);
            tabPage1.Controls.Add(shadi_Simple_Group9);
            tabPage1.Controls.Add(shadi_Label3);
            tabPage1.Controls.Add(checkBox1);
            tabPage1.Controls.Add(shadi_Label5);
            tabPage1.Controls.Add(shadi_Simple_Group5);
            tabPage1.Controls.Add(shadi_Round_Button4);
            tabPage1.Controls.Add(shadi_Label6);
            tabPage1.Controls.Add(shadi_Simple_Group29);
            tabPage1.Controls.Add(shadi_Simple_Group6);
            tabPage1.Controls.Add(shadi_Label1);
            tabPage1.Controls.Add(shadi_Round_Button7);
            tabPage1.Controls.Add(shadi_Simple_Group8);
            tabPage1.Controls.Add(shadi_Label2);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1341, 191);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "الخيارات";
            // shadi_Simple_Group9
            shadi_Simple_Group9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group9.BackColor = Color.Transparent;
            shadi_Simple_Group9.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group9.Color2 = Color.White;
            shadi_Simple_Group9.Controls.Add(comboBox1);
            shadi_Simple_Group9.Location = new Point(626, 112);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new Size(229, 42);
            shadi_Simple_Group9.TabIndex = 110;
            // comboBox1
            comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBox1.DisplayMember = "Arabic1CurrencyName";
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = FlatStyle.Flat;
            comboBox1.Font = new Font("Times New Roman", 12F);
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
            "الكل",
            "المدفوعات فقط",
            "المقبوضات فقط"});
            comboBox1.Location = new Point(8, 6);
            comboBox1.Name = "comboBox1";
            comboBox1.RightToLeft = RightToLeft.Yes;
            comboBox1.Size = new Size(213, 30);
            comboBox1.TabIndex = 2;
            comboBox1.ValueMember = "CurrencyID";
            // shadi_Label3
            shadi_Label3.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label3.Animation = true;
            shadi_Label3.BackColor = Color.Transparent;
            shadi_Label3.Button_Text = ":نوع الحركة";
            shadi_Label3.Color_Main = Color.DarkSlateBlue;
            shadi_Label3.Color_Out = Color.White;
            shadi_Label3.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label3.Location = new Point(861, 122);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label3.Size = new Size(93, 28);
            shadi_Label3.TabIndex = 109;
            shadi_Label3.TabStop = false;
            // shadi_Label5
            shadi_Label5.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label5.Animation = true;
            shadi_Label5.BackColor = Color.Transparent;
            shadi_Label5.Button_Text = ":المستخدم";
            shadi_Label5.Color_Main = Color.DarkSlateBlue;
            shadi_Label5.Color_Out = Color.White;
            shadi_Label5.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label5.Location = new Point(1259, 70);
            shadi_Label5.Name = "shadi_Label5";
            shadi_Label5.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label5.Size = new Size(77, 28);
            shadi_Label5.TabIndex = 99;
            shadi_Label5.TabStop = false;
            // shadi_Simple_Group5
            shadi_Simple_Group5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group5.BackColor = Color.Transparent;
            shadi_Simple_Group5.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group5.Color2 = Color.White;
            shadi_Simple_Group5.Controls.Add(txtUser);
            shadi_Simple_Group5.Location = new Point(1003, 60);
            shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            shadi_Simple_Group5.Size = new Size(253, 42);
            shadi_Simple_Group5.TabIndex = 100;
            // shadi_Round_Button4
            shadi_Round_Button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button4.BackColor = Color.Transparent;
            shadi_Round_Button4.Caption = "";
            shadi_Round_Button4.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button4.Cursor = Cursors.Hand;
            shadi_Round_Button4.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button4.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button4.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button4.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button4.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button4.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button4.Image_Left_Migra = 2;
            shadi_Round_Button4.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button4.Image_Top_Migra = 0;
            shadi_Round_Button4.Location = new Point(960, 61);
            shadi_Round_Button4.Name = "shadi_Round_Button4";
            shadi_Round_Button4.Size = new Size(40, 42);
            shadi_Round_Button4.String_Left_Migra = 0;
            shadi_Round_Button4.String_Top_Migra = 2;
            shadi_Round_Button4.TabIndex = 101;
            shadi_Round_Button4.Up_Color = Color.WhiteSmoke;
            shadi_Round_Button4.Up_Color2 = Color.FromArgb(228, 228, 248);
            shadi_Round_Button4.Click += new EventHandler(shadi_Round_Button4_Click);
            // shadi_Label6
            shadi_Label6.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label6.Animation = true;
            shadi_Label6.BackColor = Color.Transparent;
            shadi_Label6.Button_Text = ":الفرع";
            shadi_Label6.Color_Main = Color.DarkSlateBlue;
            shadi_Label6.Color_Out = Color.White;
            shadi_Label6.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label6.Location = new Point(1259, 119);
            shadi_Label6.Name = "shadi_Label6";
            shadi_Label6.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label6.Size = new Size(77, 28);
            shadi_Label6.TabIndex = 85;
            shadi_Label6.TabStop = false;
            // shadi_Simple_Group29
            shadi_Simple_Group29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group29.BackColor = Color.Transparent;
            shadi_Simple_Group29.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group29.Color2 = Color.White;
            shadi_Simple_Group29.Controls.Add(txtBranch);
            shadi_Simple_Group29.Location = new Point(1003, 111);
            shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            shadi_Simple_Group29.Size = new Size(253, 42);
            shadi_Simple_Group29.TabIndex = 86;
            // shadi_Simple_Group6
            shadi_Simple_Group6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group6.BackColor = Color.Transparent;
            shadi_Simple_Group6.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group6.Color2 = Color.White;
            shadi_Simple_Group6.Controls.Add(cboCurrencyType);
            shadi_Simple_Group6.Location = new Point(626, 60);
            shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            shadi_Simple_Group6.Size = new Size(229, 42);
            shadi_Simple_Group6.TabIndex = 89;
            // shadi_Label1
            shadi_Label1.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label1.Animation = true;
            shadi_Label1.BackColor = Color.Transparent;
            shadi_Label1.Button_Text = ":نوع التعادل";
            shadi_Label1.Color_Main = Color.DarkSlateBlue;
            shadi_Label1.Color_Out = Color.White;
            shadi_Label1.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label1.Location = new Point(861, 70);
            shadi_Label1.Name = "shadi_Label1";
            shadi_Label1.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label1.Size = new Size(93, 28);
            shadi_Label1.TabIndex = 88;
            shadi_Label1.TabStop = false;
            // shadi_Round_Button7
            shadi_Round_Button7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button7.BackColor = Color.Transparent;
            shadi_Round_Button7.Caption = "";
            shadi_Round_Button7.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button7.Cursor = Cursors.Hand;
            shadi_Round_Button7.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button7.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button7.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button7.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button7.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button7.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button7.Image_Left_Migra = 2;
            shadi_Round_Button7.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button7.Image_Top_Migra = 0;
            shadi_Round_Button7.Location = new Point(960, 112);
            shadi_Round_Button7.Name = "shadi_Round_Button7";
            shadi_Round_Button7.Size = new Size(40, 42);
            shadi_Round_Button7.String_Left_Migra = 0;
            shadi_Round_Button7.String_Top_Migra = 2;
            shadi_Round_Button7.TabIndex = 87;
            shadi_Round_Button7.Up_Color = Color.WhiteSmoke;
            shadi_Round_Button7.Up_Color2 = Color.FromArgb(228, 228, 248);
            shadi_Round_Button7.Click += new EventHandler(shadi_Round_Button7_Click);
            // shadi_Simple_Group8
            shadi_Simple_Group8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group8.BackColor = Color.Transparent;
            shadi_Simple_Group8.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group8.Color2 = Color.White;
            shadi_Simple_Group8.Controls.Add(cboCurrency);
            shadi_Simple_Group8.Location = new Point(626, 9);
            shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            shadi_Simple_Group8.Size = new Size(229, 42);
            shadi_Simple_Group8.TabIndex = 69;
            // shadi_Label2
            shadi_Label2.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label2.Animation = true;
            shadi_Label2.BackColor = Color.Transparent;
            shadi_Label2.Button_Text = ":العملة";
            shadi_Label2.Color_Main = Color.DarkSlateBlue;
            shadi_Label2.Color_Out = Color.White;
            shadi_Label2.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label2.Location = new Point(861, 19);
            shadi_Label2.Name = "shadi_Label2";
            shadi_Label2.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label2.Size = new Size(82, 28);
            shadi_Label2.TabIndex = 68;
            shadi_Label2.TabStop = false;
            // shadi_Simple_Group12
            shadi_Simple_Group12.BackColor = Color.Transparent;
            shadi_Simple_Group12.Color1 = Color.WhiteSmoke;
            shadi_Simple_Group12.Color2 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group12.Controls.Add(shadi_Label7);
            shadi_Simple_Group12.Controls.Add(pictureBox2);
            shadi_Simple_Group12.Dock = DockStyle.Fill;
            shadi_Simple_Group12.Location = new Point(3, 3);
            shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            shadi_Simple_Group12.Size = new Size(1357, 64);
            shadi_Simple_Group12.TabIndex = 38;
            // shadi_Label7
            shadi_Label7.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label7.Animation = true;
            shadi_Label7.BackColor = Color.Transparent;
            shadi_Label7.Button_Text = "حركة المدفوعات والمقبوضات";
            shadi_Label7.Color_Main = Color.Maroon;
            shadi_Label7.Color_Out = Color.White;
            shadi_Label7.Dock = DockStyle.Fill;
            shadi_Label7.FONT = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            shadi_Label7.Location = new Point(64, 0);
            shadi_Label7.Margin = new Padding(1);
            shadi_Label7.Name = "shadi_Label7";
            shadi_Label7.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label7.Size = new Size(1293, 64);
            shadi_Label7.TabIndex = 5;
            shadi_Label7.TabStop = false;
            // pictureBox2
            pictureBox2.Dock = DockStyle.Left;
            pictureBox2.Image = Melrero.Properties.Resources.mad;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(64, 64);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 6;
            pictureBox2.TabStop = false;
            // shadi_Simple_Group3
            shadi_Simple_Group3.BackColor = Color.Transparent;
            shadi_Simple_Group3.Color1 = Color.Transparent;
            shadi_Simple_Group3.Color2 = Color.Transparent;
            shadi_Simple_Group3.Controls.Add(shadi_Simple_Group4);
            shadi_Simple_Group3.Dock = DockStyle.Fill;
            shadi_Simple_Group3.Location = new Point(3, 73);
            shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            shadi_Simple_Group3.Size = new Size(1357, 220);
            shadi_Simple_Group3.TabIndex = 33;
            // shadi_Simple_Group4
            shadi_Simple_Group4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group4.BackColor = Color.Transparent;
            shadi_Simple_Group4.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group4.Color2 = Color.WhiteSmoke;
            shadi_Simple_Group4.Controls.Add(tabControl1);
            shadi_Simple_Group4.Location = new Point(3, 0);
            shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            shadi_Simple_Group4.Size = new Size(1349, 220);
            shadi_Simple_Group4.TabIndex = 0;
            // tabControl1
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1349, 220);
            tabControl1.TabIndex = 100;
            // tabPage3
            tabPage3.BackColor = Color.WhiteSmoke;
            tabPage3.Controls.Add(shadi_Simple_Group7);
            tabPage3.Controls.Add(shadi_Simple_Group17);
            tabPage3.Controls.Add(shadi_Label10);
            tabPage3.Controls.Add(shadi_Label9);
            tabPage3.Controls.Add(shadi_Simple_Group15);
            tabPage3.Controls.Add(shadi_Label8);
            tabPage3.Location = new Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(1341, 191);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "التاريخ ";
            // shadi_Simple_Group7
            shadi_Simple_Group7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group7.BackColor = Color.Transparent;
            shadi_Simple_Group7.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group7.Color2 = Color.White;
            shadi_Simple_Group7.Controls.Add(txtDateend);
            shadi_Simple_Group7.Controls.Add(shadi_Round_Button3);
            shadi_Simple_Group7.Controls.Add(dateTimePicker2);
            shadi_Simple_Group7.Location = new Point(917, 64);
            shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            shadi_Simple_Group7.Size = new Size(319, 42);
            shadi_Simple_Group7.TabIndex = 98;
            // txtDateend
            txtDateend.Align_Text = Shadi_Label.AlignText.Center;
            txtDateend.Animation = false;
            txtDateend.BackColor = Color.Transparent;
            txtDateend.Button_Text = "٠";
            txtDateend.Color_Main = Color.Black;
            txtDateend.Color_Out = Color.White;
            txtDateend.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtDateend.ImageLocation = "";
            txtDateend.Location = new Point(3, 3);
            txtDateend.Name = "txtDateend";
            txtDateend.numbers_type = Shadi_Label.Numbers_Types.English;
            txtDateend.Size = new Size(280, 36);
            txtDateend.TabIndex = 16;
            txtDateend.TabStop = false;
            txtDateend.Click += new EventHandler(txtDateend_Click);
            // shadi_Round_Button3
            shadi_Round_Button3.BackColor = Color.Transparent;
            shadi_Round_Button3.Caption = "";
            shadi_Round_Button3.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button3.Cursor = Cursors.Hand;
            shadi_Round_Button3.Dock = DockStyle.Right;
            shadi_Round_Button3.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button3.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button3.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button3.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button3.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button3.Image = (Image)resources.GetObject("shadi_Round_Button3.Image");
            shadi_Round_Button3.Image_Left_Migra = 2;
            shadi_Round_Button3.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button3.Image_Top_Migra = 0;
            shadi_Round_Button3.Location = new Point(279, 0);
            shadi_Round_Button3.Name = "shadi_Round_Button3";
            shadi_Round_Button3.Size = new Size(40, 42);
            shadi_Round_Button3.String_Left_Migra = 0;
            shadi_Round_Button3.String_Top_Migra = 2;
            shadi_Round_Button3.TabIndex = 68;
            shadi_Round_Button3.Up_Color = Color.WhiteSmoke;
            shadi_Round_Button3.Up_Color2 = Color.FromArgb(228, 228, 248);
            shadi_Round_Button3.Click += new EventHandler(shadi_Round_Button3_Click);
            // dateTimePicker2
            dateTimePicker2.Format = DateTimePickerFormat.Short;
            dateTimePicker2.Location = new Point(8, 10);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.RightToLeftLayout = true;
            dateTimePicker2.Size = new Size(184, 24);
            dateTimePicker2.TabIndex = 1;
            dateTimePicker2.CloseUp += new EventHandler(dateTimePicker2_CloseUp);
            // shadi_Simple_Group17
            shadi_Simple_Group17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group17.BackColor = Color.Transparent;
            shadi_Simple_Group17.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group17.Color2 = Color.White;
            shadi_Simple_Group17.Controls.Add(txtDatefirst);
            shadi_Simple_Group17.Controls.Add(btn_date);
            shadi_Simple_Group17.Controls.Add(dateTimePicker1);
            shadi_Simple_Group17.Location = new Point(917, 11);
            shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            shadi_Simple_Group17.Size = new Size(319, 42);
            shadi_Simple_Group17.TabIndex = 96;
            // txtDatefirst
            txtDatefirst.Align_Text = Shadi_Label.AlignText.Center;
            txtDatefirst.Animation = false;
            txtDatefirst.BackColor = Color.Transparent;
            txtDatefirst.Button_Text = "٠";
            txtDatefirst.Color_Main = Color.Black;
            txtDatefirst.Color_Out = Color.White;
            txtDatefirst.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtDatefirst.ImageLocation = "";
            txtDatefirst.Location = new Point(3, 3);
            txtDatefirst.Name = "txtDatefirst";
            txtDatefirst.numbers_type = Shadi_Label.Numbers_Types.English;
            txtDatefirst.Size = new Size(280, 36);
            txtDatefirst.TabIndex = 16;
            txtDatefirst.TabStop = false;
            txtDatefirst.Click += new EventHandler(txtDatefirst_Click);
            // btn_date
            btn_date.BackColor = Color.Transparent;
            btn_date.Caption = "";
            btn_date.Color1 = Color.FromArgb(197, 197, 247);
            btn_date.Cursor = Cursors.Hand;
            btn_date.Dock = DockStyle.Right;
            btn_date.Down_Color = Color.FromArgb(220, 220, 228);
            btn_date.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_date.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_date.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_date.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_date.Image = (Image)resources.GetObject("btn_date.Image");
            btn_date.Image_Left_Migra = 2;
            btn_date.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            btn_date.Image_Top_Migra = 0;
            btn_date.Location = new Point(279, 0);
            btn_date.Name = "btn_date";
            btn_date.Size = new Size(40, 42);
            btn_date.String_Left_Migra = 0;
            btn_date.String_Top_Migra = 2;
            btn_date.TabIndex = 68;
            btn_date.Up_Color = Color.WhiteSmoke;
            btn_date.Up_Color2 = Color.FromArgb(228, 228, 248);
            btn_date.Click += new EventHandler(btn_date_Click);
            // dateTimePicker1
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(8, 10);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.RightToLeftLayout = true;
            dateTimePicker1.Size = new Size(184, 24);
            dateTimePicker1.TabIndex = 1;
            dateTimePicker1.CloseUp += new EventHandler(dateTimePicker1_CloseUp);
            // shadi_Label10
            shadi_Label10.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label10.Animation = true;
            shadi_Label10.BackColor = Color.Transparent;
            shadi_Label10.Button_Text = ":من تاريخ";
            shadi_Label10.Color_Main = Color.DarkSlateBlue;
            shadi_Label10.Color_Out = Color.White;
            shadi_Label10.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label10.Location = new Point(1242, 15);
            shadi_Label10.Name = "shadi_Label10";
            shadi_Label10.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label10.Size = new Size(82, 28);
            shadi_Label10.TabIndex = 95;
            shadi_Label10.TabStop = false;
            // shadi_Label9
            shadi_Label9.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label9.Animation = true;
            shadi_Label9.BackColor = Color.Transparent;
            shadi_Label9.Button_Text = ":إلى تاريخ";
            shadi_Label9.Color_Main = Color.DarkSlateBlue;
            shadi_Label9.Color_Out = Color.White;
            shadi_Label9.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label9.Location = new Point(1242, 68);
            shadi_Label9.Name = "shadi_Label9";
            shadi_Label9.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label9.Size = new Size(82, 28);
            shadi_Label9.TabIndex = 97;
            shadi_Label9.TabStop = false;
            // shadi_Simple_Group15
            shadi_Simple_Group15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group15.BackColor = Color.Transparent;
            shadi_Simple_Group15.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group15.Color2 = Color.White;
            shadi_Simple_Group15.Controls.Add(cboPeriod);
            shadi_Simple_Group15.Location = new Point(917, 117);
            shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            shadi_Simple_Group15.Size = new Size(319, 42);
            shadi_Simple_Group15.TabIndex = 94;
            // cboPeriod
            cboPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboPeriod.DisplayMember = "Arabic1CurrencyName";
            cboPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPeriod.FlatStyle = FlatStyle.Flat;
            cboPeriod.Font = new Font("Times New Roman", 12F);
            cboPeriod.FormattingEnabled = true;
            cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون",
            "كل الفترة"});
            cboPeriod.Location = new Point(9, 6);
            cboPeriod.Name = "cboPeriod";
            cboPeriod.RightToLeft = RightToLeft.Yes;
            cboPeriod.Size = new Size(301, 30);
            cboPeriod.TabIndex = 3;
            cboPeriod.ValueMember = "CurrencyID";
            cboPeriod.SelectedIndexChanged += new EventHandler(cboPeriod_SelectedIndexChanged);
            // shadi_Label8
            shadi_Label8.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label8.Animation = true;
            shadi_Label8.BackColor = Color.Transparent;
            shadi_Label8.Button_Text = ":الفترة";
            shadi_Label8.Color_Main = Color.DarkSlateBlue;
            shadi_Label8.Color_Out = Color.White;
            shadi_Label8.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label8.Location = new Point(1242, 124);
            shadi_Label8.Name = "shadi_Label8";
            shadi_Label8.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label8.Size = new Size(82, 28);
            shadi_Label8.TabIndex = 93;
            shadi_Label8.TabStop = false;
            // shadi_Simple_Group19
            shadi_Simple_Group19.Anchor = AnchorStyles.Right;
            shadi_Simple_Group19.BackColor = Color.Transparent;
            shadi_Simple_Group19.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group19.Color2 = Color.White;
            shadi_Simple_Group19.Controls.Add(txtmak);
            shadi_Simple_Group19.Location = new Point(1027, 67);
            shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            shadi_Simple_Group19.Size = new Size(222, 42);
            shadi_Simple_Group19.TabIndex = 81;
            // txtmak
            txtmak.Align_Text = Shadi_Label.AlignText.Left;
            txtmak.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtmak.Animation = false;
            txtmak.BackColor = Color.Transparent;
            txtmak.Button_Text = "٠";
            txtmak.Color_Main = Color.DarkSlateBlue;
            txtmak.Color_Out = Color.White;
            txtmak.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtmak.ImageLocation = "";
            txtmak.Location = new Point(3, 2);
            txtmak.Name = "txtmak";
            txtmak.numbers_type = Shadi_Label.Numbers_Types.English;
            txtmak.Size = new Size(216, 37);
            txtmak.TabIndex = 16;
            txtmak.TabStop = false;
            // shadi_Simple_Group1
            shadi_Simple_Group1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = Color.Transparent;
            shadi_Simple_Group1.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = Color.White;
            shadi_Simple_Group1.Controls.Add(pic_max);
            shadi_Simple_Group1.Controls.Add(progressBar1);
            shadi_Simple_Group1.Controls.Add(dg_price);
            shadi_Simple_Group1.Location = new Point(3, 299);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new Size(1357, 357);
            shadi_Simple_Group1.TabIndex = 32;
            // pic_max
            pic_max.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pic_max.Cursor = Cursors.Hand;
            pic_max.Image = Melrero.Properties.Resources.arrow_expand;
            pic_max.Location = new Point(1314, 18);
            pic_max.Name = "pic_max";
            pic_max.Size = new Size(40, 42);
            pic_max.SizeMode = PictureBoxSizeMode.CenterImage;
            pic_max.TabIndex = 40;
            pic_max.TabStop = false;
            pic_max.Click += new EventHandler(pic_max_Click);
            // dg_price
            dg_price.AllowUserToAddRows = false;
            dg_price.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_price.BackgroundColor = Color.White;
            dg_price.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.Black;
            headerStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dg_price.ColumnHeadersDefaultCellStyle = headerStyle;
            dg_price.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_price.Columns.AddRange(new DataGridViewColumn[] {
            cl_n,
            cl_id,
            cl_sanad_no,
            cl_type,
            cl_bian,
            cl_mad,
            cl_mak,
            cl_date,
            cl_branch,
            cl_user,
            cl_notice});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Times New Roman", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.MediumSlateBlue;
            cellStyle.SelectionForeColor = Color.White;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dg_price.DefaultCellStyle = cellStyle;
            dg_price.Location = new Point(3, 20);
            dg_price.MultiSelect = false;
            dg_price.Name = "dg_price";
            dg_price.ReadOnly = true;
            dg_price.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dg_price.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dg_price.RowHeadersVisible = false;
            dg_price.RowTemplate.Height = 26;
            dg_price.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg_price.Size = new Size(1305, 320);
            dg_price.TabIndex = 2;
            dg_price.CellDoubleClick += new DataGridViewCellEventHandler(dg_price_CellDoubleClick);
            dg_price.CellFormatting += new DataGridViewCellFormattingEventHandler(dg_price_CellFormatting);
            // cl_n
            cl_n.HeaderText = "م";
            cl_n.Name = "cl_n";
            cl_n.ReadOnly = true;
            cl_n.Width = 50;
            // cl_id
            cl_id.HeaderText = "id";
            cl_id.Name = "cl_id";
            cl_id.ReadOnly = true;
            cl_id.Visible = false;
            // cl_sanad_no
            cl_sanad_no.HeaderText = "رقم السند";
            cl_sanad_no.Name = "cl_sanad_no";
            cl_sanad_no.ReadOnly = true;
            cl_sanad_no.Width = 70;
            // cl_type
            cl_type.HeaderText = "النوع";
            cl_type.Name = "cl_type";
            cl_type.ReadOnly = true;
            // cl_bian
            cl_bian.HeaderText = "البيان";
            cl_bian.Name = "cl_bian";
            cl_bian.ReadOnly = true;
            cl_bian.Width = 300;
            // cl_mad
            cl_mad.HeaderText = "مدفوعات";
            cl_mad.Name = "cl_mad";
            cl_mad.ReadOnly = true;
            // cl_mak
            cl_mak.HeaderText = "مقبوضات";
            cl_mak.Name = "cl_mak";
            cl_mak.ReadOnly = true;
            // cl_date
            dateStyle.NullValue = null;
            cl_date.DefaultCellStyle = dateStyle;
            cl_date.HeaderText = "التاريخ";
            cl_date.Name = "cl_date";
            cl_date.ReadOnly = true;
            // cl_branch
            cl_branch.HeaderText = "الفرع";
            cl_branch.Name = "cl_branch";
            cl_branch.ReadOnly = true;
            // cl_user
            cl_user.HeaderText = "المستخدم";
            cl_user.Name = "cl_user";
            cl_user.ReadOnly = true;
            // cl_notice
            cl_notice.HeaderText = "ملاحظات";
            cl_notice.Name = "cl_notice";
            cl_notice.ReadOnly = true;
            cl_notice.Width = 250;
            // shadi_Simple_Group21
            shadi_Simple_Group21.Anchor = AnchorStyles.Right;
            shadi_Simple_Group21.BackColor = Color.Transparent;
            shadi_Simple_Group21.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group21.Color2 = Color.White;
            shadi_Simple_Group21.Controls.Add(txtmad);
            shadi_Simple_Group21.Location = new Point(1027, 12);
            shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            shadi_Simple_Group21.Size = new Size(222, 42);
            shadi_Simple_Group21.TabIndex = 79;
            // txtmad
            txtmad.Align_Text = Shadi_Label.AlignText.Left;
            txtmad.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtmad.Animation = false;
            txtmad.BackColor = Color.Transparent;
            txtmad.Button_Text = "٠";
            txtmad.Color_Main = Color.SeaGreen;
            txtmad.Color_Out = Color.White;
            txtmad.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtmad.ImageLocation = "";
            txtmad.Location = new Point(3, 2);
            txtmad.Name = "txtmad";
            txtmad.numbers_type = Shadi_Label.Numbers_Types.English;
            txtmad.Size = new Size(216, 37);
            txtmad.TabIndex = 16;
            txtmad.TabStop = false;
            // backgroundWorker1
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // shadi_Simple_Group2
            shadi_Simple_Group2.BackColor = Color.Transparent;
            shadi_Simple_Group2.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group2.Color2 = Color.WhiteSmoke;
            shadi_Simple_Group2.Controls.Add(txtCurrArabicMad);
            shadi_Simple_Group2.Controls.Add(txtCurrArabicMak);
            shadi_Simple_Group2.Controls.Add(shadi_Label15);
            shadi_Simple_Group2.Controls.Add(shadi_Simple_Group19);
            shadi_Simple_Group2.Controls.Add(shadi_Label12);
            shadi_Simple_Group2.Controls.Add(shadi_Simple_Group21);
            shadi_Simple_Group2.Dock = DockStyle.Fill;
            shadi_Simple_Group2.Location = new Point(3, 662);
            shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            shadi_Simple_Group2.Size = new Size(1357, 127);
            shadi_Simple_Group2.TabIndex = 40;
            // txtCurrArabicMad
            txtCurrArabicMad.Align_Text = Shadi_Label.AlignText.Left;
            txtCurrArabicMad.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCurrArabicMad.Animation = false;
            txtCurrArabicMad.BackColor = Color.Transparent;
            txtCurrArabicMad.Button_Text = "صفر";
            txtCurrArabicMad.Color_Main = Color.Maroon;
            txtCurrArabicMad.Color_Out = Color.Transparent;
            txtCurrArabicMad.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtCurrArabicMad.Location = new Point(7, 18);
            txtCurrArabicMad.Margin = new Padding(0);
            txtCurrArabicMad.Name = "txtCurrArabicMad";
            txtCurrArabicMad.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            txtCurrArabicMad.Size = new Size(1017, 33);
            txtCurrArabicMad.TabIndex = 87;
            txtCurrArabicMad.TabStop = false;
            // txtCurrArabicMak
            txtCurrArabicMak.Align_Text = Shadi_Label.AlignText.Left;
            txtCurrArabicMak.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCurrArabicMak.Animation = false;
            txtCurrArabicMak.BackColor = Color.Transparent;
            txtCurrArabicMak.Button_Text = "صفر";
            txtCurrArabicMak.Color_Main = Color.Maroon;
            txtCurrArabicMak.Color_Out = Color.Transparent;
            txtCurrArabicMak.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtCurrArabicMak.Location = new Point(7, 73);
            txtCurrArabicMak.Margin = new Padding(0);
            txtCurrArabicMak.Name = "txtCurrArabicMak";
            txtCurrArabicMak.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            txtCurrArabicMak.Size = new Size(1017, 33);
            txtCurrArabicMak.TabIndex = 86;
            txtCurrArabicMak.TabStop = false;
            // shadi_Label15
            shadi_Label15.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label15.Animation = true;
            shadi_Label15.BackColor = Color.Transparent;
            shadi_Label15.Button_Text = ":المقبوضات";
            shadi_Label15.Color_Main = Color.DarkSlateBlue;
            shadi_Label15.Color_Out = Color.White;
            shadi_Label15.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label15.Location = new Point(1257, 77);
            shadi_Label15.Name = "shadi_Label15";
            shadi_Label15.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label15.Size = new Size(92, 28);
            shadi_Label15.TabIndex = 78;
            shadi_Label15.TabStop = false;
            // shadi_Label12
            shadi_Label12.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label12.Animation = true;
            shadi_Label12.BackColor = Color.Transparent;
            shadi_Label12.Button_Text = ":المدفوعات";
            shadi_Label12.Color_Main = Color.DarkSlateBlue;
            shadi_Label12.Color_Out = Color.White;
            shadi_Label12.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label12.Location = new Point(1257, 22);
            shadi_Label12.Name = "shadi_Label12";
            shadi_Label12.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label12.Size = new Size(92, 28);
            shadi_Label12.TabIndex = 80;
            shadi_Label12.TabStop = false;
            // toolTip1
            toolTip1.IsBalloon = true;
            // panel1
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_preview);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 795);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(1357, 63);
            panel1.TabIndex = 31;
            // btn_close
            btn_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_close.BackColor = Color.Transparent;
            btn_close.Caption = "إغلاق";
            btn_close.Color1 = Color.FromArgb(197, 197, 247);
            btn_close.Cursor = Cursors.Hand;
            btn_close.Down_Color = Color.FromArgb(220, 220, 228);
            btn_close.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_close.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_close.Image = (Image)resources.GetObject("btn_close.Image");
            btn_close.Image_Left_Migra = 0;
            btn_close.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            btn_close.Image_Top_Migra = 0;
            btn_close.Location = new Point(1144, 8);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(100, 46);
            btn_close.String_Left_Migra = 0;
            btn_close.String_Top_Migra = 0;
            btn_close.TabIndex = 24;
            btn_close.Up_Color = Color.WhiteSmoke;
            btn_close.Up_Color2 = Color.FromArgb(228, 228, 248);
            btn_close.Click += new EventHandler(btn_close_Click);
            // btn_preview
            btn_preview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_preview.BackColor = Color.Transparent;
            btn_preview.Caption = "معاينة";
            btn_preview.Color1 = Color.FromArgb(197, 197, 247);
            btn_preview.Cursor = Cursors.Hand;
            btn_preview.Down_Color = Color.FromArgb(220, 220, 228);
            btn_preview.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_preview.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_preview.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_preview.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_preview.Image = Melrero.Properties.Resources.preview2;
            btn_preview.Image_Left_Migra = 0;
            btn_preview.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            btn_preview.Image_Top_Migra = 0;
            btn_preview.Location = new Point(1249, 8);
            btn_preview.Name = "btn_preview";
            btn_preview.Size = new Size(100, 46);
            btn_preview.String_Left_Migra = 0;
            btn_preview.String_Top_Migra = 2;
            btn_preview.TabIndex = 29;
            btn_preview.Up_Color = Color.WhiteSmoke;
            btn_preview.Up_Color2 = Color.FromArgb(228, 228, 248);
            btn_preview.Click += new EventHandler(btn_preview_Click);
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group2, 0, 3);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group12, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 4);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group1, 0, 2);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group3, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 226F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 133F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 69F));
            tableLayoutPanel1.Size = new Size(1363, 861);
            tableLayoutPanel1.TabIndex = 39;
            // shadi_Round_Button2
            shadi_Round_Button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button2.BackColor = Color.Transparent;
            shadi_Round_Button2.Caption = "";
            shadi_Round_Button2.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button2.Cursor = Cursors.Hand;
            shadi_Round_Button2.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button2.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button2.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button2.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button2.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button2.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button2.Image_Left_Migra = 2;
            shadi_Round_Button2.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button2.Image_Top_Migra = 0;
            shadi_Round_Button2.Location = new Point(960, 11);
            shadi_Round_Button2.Name = "shadi_Round_Button2";
            shadi_Round_Button2.Size = new Size(40, 42);
            shadi_Round_Button2.String_Left_Migra = 0;
            shadi_Round_Button2.String_Top_Migra = 2;
            shadi_Round_Button2.TabIndex = 113;
            shadi_Round_Button2.Up_Color = Color.WhiteSmoke;
            shadi_Round_Button2.Up_Color2 = Color.FromArgb(228, 228, 248);
            shadi_Round_Button2.Click += new EventHandler(shadi_Round_Button2_Click);
            // shadi_Simple_Group10
            shadi_Simple_Group10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group10.BackColor = Color.Transparent;
            shadi_Simple_Group10.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group10.Color2 = Color.White;
            shadi_Simple_Group10.Controls.Add(txtMas);
            shadi_Simple_Group10.Location = new Point(1003, 10);
            shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            shadi_Simple_Group10.Size = new Size(253, 42);
            shadi_Simple_Group10.TabIndex = 111;
            // txtMas
            txtMas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMas.BorderStyle = BorderStyle.None;
            txtMas.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMas.Location = new Point(4, 10);
            txtMas.Name = "txtMas";
            txtMas.RightToLeft = RightToLeft.Yes;
            txtMas.Size = new Size(245, 23);
            txtMas.TabIndex = 5;
            txtMas.TextAlign = HorizontalAlignment.Center;
            txtMas.KeyDown += new KeyEventHandler(txtMas_KeyDown);
            // shadi_Label4
            shadi_Label4.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label4.Animation = true;
            shadi_Label4.BackColor = Color.Transparent;
            shadi_Label4.Button_Text = ":الاسم";
            shadi_Label4.Color_Main = Color.DarkSlateBlue;
            shadi_Label4.Color_Out = Color.White;
            shadi_Label4.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label4.Location = new Point(1259, 17);
            shadi_Label4.Name = "shadi_Label4";
            shadi_Label4.numbers_type = Shadi_Label.Numbers_Types.English;
            shadi_Label4.Size = new Size(77, 28);
            shadi_Label4.TabIndex = 112;
            shadi_Label4.TabStop = false;
            // progressBar1
            progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar1.BackColor = Color.FromArgb(192, 192, 255);
            progressBar1.Location = new Point(0, 2);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(1354, 10);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 39;
            progressBar1.Visible = false;
            // frm_move_mad_mak
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1363, 861);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frm_move_mad_mak";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frm_move_mad_mak_Load);
            KeyDown += new KeyEventHandler(frm_move_mad_mak_KeyDown);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            shadi_Simple_Group9.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label3).EndInit();
            ((ISupportInitialize)shadi_Label5).EndInit();
            shadi_Simple_Group5.ResumeLayout(false);
            shadi_Simple_Group5.PerformLayout();
            ((ISupportInitialize)shadi_Label6).EndInit();
            shadi_Simple_Group29.ResumeLayout(false);
            shadi_Simple_Group29.PerformLayout();
            shadi_Simple_Group6.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label1).EndInit();
            shadi_Simple_Group8.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label2).EndInit();
            shadi_Simple_Group12.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label7).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            shadi_Simple_Group3.ResumeLayout(false);
            shadi_Simple_Group4.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            shadi_Simple_Group7.ResumeLayout(false);
            ((ISupportInitialize)txtDateend).EndInit();
            shadi_Simple_Group17.ResumeLayout(false);
            ((ISupportInitialize)txtDatefirst).EndInit();
            ((ISupportInitialize)shadi_Label10).EndInit();
            ((ISupportInitialize)shadi_Label9).EndInit();
            shadi_Simple_Group15.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label8).EndInit();
            shadi_Simple_Group19.ResumeLayout(false);
            ((ISupportInitialize)txtmak).EndInit();
            shadi_Simple_Group1.ResumeLayout(false);
            ((ISupportInitialize)pic_max).EndInit();
            ((ISupportInitialize)dg_price).EndInit();
            shadi_Simple_Group21.ResumeLayout(false);
            ((ISupportInitialize)txtmad).EndInit();
            shadi_Simple_Group2.ResumeLayout(false);
            ((ISupportInitialize)txtCurrArabicMad).EndInit();
            ((ISupportInitialize)txtCurrArabicMak).EndInit();
            ((ISupportInitialize)shadi_Label15).EndInit();
            ((ISupportInitialize)shadi_Label12).EndInit();
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            shadi_Simple_Group10.ResumeLayout(false);
            shadi_Simple_Group10.PerformLayout();
            ((ISupportInitialize)shadi_Label4).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Carries the preview settings into the background worker as its single argument. DoWork
        /// reads every field except index_period.
        /// </summary>
        public class Myclass
        {
            public string res_con { get; set; }
            public int f_curr_id_to { get; set; }
            public double f_curr_value_to { get; set; }
            public int index_ta { get; set; }
            public int index_period { get; set; }
            public bool is_mas_empty { get; set; }
            public Myclass(string res_con, int f_curr_id_to, double f_curr_value_to, int index_ta,int index_period,bool is_mas_empty)
            {
                this.res_con = res_con;
                this.is_mas_empty = is_mas_empty;
                this.f_curr_id_to = f_curr_id_to;
                this.f_curr_value_to = f_curr_value_to;
                this.index_ta = index_ta;
                this.index_period = index_period;

            }
        }
    }
}
