/*
 * Runs a bill profit report. The filter controls (client, branch, store, mandob, payment type,
 * bill types, bill number, currency and period) are turned into SQL condition strings on the UI
 * thread. These are handed as one packed argument to a background worker, which calls get_win and
 * stores its rows in listresult. Lookup text boxes resolve typed names on Enter or through a modal
 * picker form, and the period combo keeps first_date and an exclusive end_date in step with the
 * two date pickers and their labels. The constructor stores the caller's filter choices, and the
 * Load handler copies them into the controls and starts a preview at once when is_from_safi_win is
 * set or bill_no is non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace Melrero
{
    public partial class frm_bills_win: Form
    {

        /// <summary>
        /// Caller-chosen filter settings, filled by the constructor. They reach the controls only
        /// in the Load handler, and only when is_from_safi_win is true or bill_no is non-empty.
        /// Each index must be valid for its combo box, because setting an out-of-range
        /// SelectedIndex throws.
        /// </summary>
        public bool is_from_safi_win { get; set; }
        public string branch { get; set; }
        public int payTypeIndex { get; set; }
        public int currTypeIndex { get; set; }
        /// <summary>
        /// index_ta is applied to cboCurrencyType, and its index later travels to the worker as the
        /// rate type.
        /// </summary>
        public int index_ta { get; set; }
        public int priceTypeIndex { get; set; }
        public int periodIndex { get; set; }
        public string bill_no { get; set; }
        /// <summary>
        /// Stores the arguments, then creates the database object before InitializeComponent and
        /// load run, so anything they trigger already finds db set. Controls are not filled from
        /// the arguments here; that waits for the Load event.
        /// </summary>
        public frm_bills_win(bool is_from_safi_win ,string branch, int payTypeIndex,int currTypeIndex, int index_ta , int priceTypeIndex,int periodIndex,string bill_no)
        {
            this.is_from_safi_win = is_from_safi_win;
            this.branch = branch;
            this.payTypeIndex = payTypeIndex;
            this.currTypeIndex = currTypeIndex;
            this.index_ta = index_ta;
            this.priceTypeIndex = priceTypeIndex;
            this.periodIndex = periodIndex;
            this.bill_no = bill_no;
            db=new database();

            InitializeComponent();
            load();
        }
        /// <summary>
        /// Period bounds set by cboPeriod_SelectedIndexChanged. end_date is exclusive: it is the
        /// day after the last day included, so dateTimePicker2 displays end_date minus one day.
        /// </summary>
        DateTime first_date;
        DateTime end_date;
        /// <summary>
        /// Result of the last get_win run. The worker thread replaces it in one assignment when
        /// get_win returns, so until then it still holds the previous run's rows.
        /// </summary>
        public List<BillWin> listresult = new List<BillWin>();
        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        /// <summary>
        /// Shared database access object. Every lookup class created in this form is given this
        /// same instance through its db field.
        /// </summary>
        database db;
        /// <summary>
        /// On Enter, replaces the typed text with the string get_clients returns for it in mode 2.
        /// btn_preview_Click later turns the box's text into an id with getClienttId.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class c = new Client_class(txtClient.Text, "", "", "", "", "", "", "", "", "", "",0,0, false,15,"غير محدد");
                c.db = db;
                string client_name = c.get_clients(txtClient.Text,2);
                this.txtClient.Text = client_name;
            }
        }
        /// <summary>
        /// Opens the client picker modally, seeded with the current text. The box takes client_name
        /// after the dialog closes, whichever way it was closed.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm c = new select_client_frm(this.txtClient.Text,2);
            c.ShowDialog();
            this.txtClient.Text = c.client_name;
        }

      
        /// <summary>
        /// On Enter, replaces the typed mandob text with the string get_mandobs returns for it. The
        /// preview later resolves that text to an id.
        /// </summary>
        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class c = new Mandob_class();
                c.db = db;
                string client_name = c.get_mandobs(this.txtMandob.Text);
                this.txtMandob.Text = client_name;
            }
        }

        /// <summary>
        /// Modal mandob picker seeded with the current text; mandob_name is written back after the
        /// dialog closes, whichever way it was closed.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_mandob_frm c = new select_mandob_frm(this.txtMandob.Text);
            c.ShowDialog();
            this.txtMandob.Text = c.mandob_name;
        }

        /// <summary>
        /// On Enter, replaces the branch text with what get_branches returns. An empty box later
        /// means branch 1 in the preview, not all branches.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class c = new Branch_Class();
                c.db = db;
                string client_name = c.get_branches(this.txtBranch.Text);
                this.txtBranch.Text = client_name;
            }
           
        }

        /// <summary>
        /// Modal branch picker; f_branch_name is written back after the dialog closes, whichever
        /// way it was closed.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm c = new select_branch_frm(this.txtBranch.Text);
            c.ShowDialog();
            this.txtBranch.Text = c.f_branch_name;
        }

        /// <summary>
        /// Maps cboPeriod's index to a date range: 0 today, 1 yesterday, 2 this month, 3 this
        /// quarter, 4 first of the year to today, 5 the whole year, 6 the range set in the pickers,
        /// 7 from the oldest bill or sanad date to today. Each case sets first_date and an
        /// exclusive end_date, then pushes them into the pickers. Any other index leaves both
        /// fields and pickers untouched and only refreshes the labels.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboPeriod.SelectedIndex == 0)
            {
                // Today and yesterday span one day, so both pickers show first_date, which equals
                // end_date minus one.
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = first_date;
            }
            else if (this.cboPeriod.SelectedIndex == 1)
            {
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = first_date;
            }
            else if (this.cboPeriod.SelectedIndex == 2)//هذا الشهر
            {
                // days_passed is the number of days since the 1st of the month. For example, on the 17th of
                // a 30-day month days_passed is 16 and days_in_month is 30. first_date is then the 1st, and end_date is
                // today plus 14, which is the 1st of next month.
                int days_passed = DateTime.Today.Day - 1;
                int days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1);
            }
            else if (this.cboPeriod.SelectedIndex == 3)//هذا الربع
            {
                // The month picks the quarter. In May, month 5 falls in the second branch, giving
                // 1 April to 1 July, and dateTimePicker2 shows 30 June. The fourth quarter's end
                // rolls over to 1 January of the next year.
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
                this.dateTimePicker2.Value = this.end_date.AddDays(-1);
            }
            else if (this.cboPeriod.SelectedIndex == 4)
            {
                // Year to date: end_date is tomorrow, so today falls inside the exclusive end.
                this.first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                this.end_date = DateTime.Today.AddDays(1);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1);
            }
            else if (this.cboPeriod.SelectedIndex == 5)
            {
                // Whole calendar year: the exclusive end is 1 January of the next year, and the
                // picker shows 31 December.
                this.first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                this.end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1);
            }
            else if (this.cboPeriod.SelectedIndex == 6)
            {
                // Custom range: reads the pickers, drops the time of day, and turns the second
                // picker's day into an exclusive end by adding one. Writing the same days back
                // leaves the pickers showing the same dates at midnight.
                this.first_date = dateTimePicker1.Value.Date;
                this.end_date = dateTimePicker2.Value.Date.AddDays(1);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (this.cboPeriod.SelectedIndex == 7)
            {
                // Starts at the earlier of the oldest bill date and the oldest sanad date. If a
                // query or its conversion throws, for example when min returns a database null on
                // an empty table, that side falls back to yesterday.
                DateTime first_bill_date;
                try
                {
                     first_bill_date = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception ex)
                {
                     first_bill_date = DateTime.Today.AddDays(-1);
                }
                DateTime first_sanad_date;
                try
                {
                    first_sanad_date = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception ex)
                {
                     first_sanad_date = DateTime.Today.AddDays(-1);
                }
             
                // On equal dates, first_sanad_date is used, which is the same value.
                int compare = DateTime.Compare(first_bill_date, first_sanad_date);
                if (compare < 0)
                    first_date = first_bill_date;
                else
                    first_date = first_sanad_date;
                this.end_date = DateTime.Today.AddDays(1);
                this.dateTimePicker1.Value = this.first_date;
                this.dateTimePicker2.Value = this.end_date.AddDays(-1);
            }

            // Labels are refreshed for every index, including ones that leave the pickers
            // unchanged. The text comes from the pickers' own values in the system short date
            // format.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(this.dateTimePicker1.Value.ToShortDateString());
            this.txtDatefirst.Button_Text = sb.ToString();

            System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
            sb2.Append(this.dateTimePicker2.Value.ToShortDateString());
            this.txtDateend.Button_Text = sb2.ToString();
        }
        /// <summary>
        /// After a start date is picked, updates its label and reruns the period handler with null
        /// arguments, which the handler does not use. In period 6 this turns the picked days into
        /// first_date and end_date; in any other period it resets both pickers to that period's
        /// range.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(this.dateTimePicker1.Value.ToShortDateString());
            this.txtDatefirst.Button_Text = sb.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same as the start picker: updates the end label, then reruns the period handler. The
        /// handler either adopts the picked day (period 6) or restores the period's range.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(this.dateTimePicker2.Value.ToShortDateString());
            this.txtDateend.Button_Text = sb.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Opens the start picker's calendar only in the custom period, by focusing it and sending
        /// Alt+Down. In other periods the click does nothing.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Opens the end picker's calendar the same way, and again only when period 6 is selected.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Both branches copy the same constructor values into the filters before calling the
        /// preview, so the preview reads them. The bill_no branch also fills txtBillNo to narrow
        /// the report to that number. With neither branch taken, the form opens with the designer
        /// defaults and no report runs.
        /// </summary>
        private void frm_bills_win_Load(object sender, EventArgs e)
        {
            if (is_from_safi_win)
            {
                this.txtBranch.Text = branch;
                this.cbobillType.SelectedIndex = payTypeIndex;
                this.cboCurrency.SelectedIndex = currTypeIndex;
                this.cboCurrencyType.SelectedIndex = index_ta;
                this.cbopriceType.SelectedIndex = priceTypeIndex;
                this.cboPeriod.SelectedIndex = periodIndex;
                btn_preview_Click(null, null);
            }else if(!string.IsNullOrEmpty(bill_no))
            {
                this.txtBranch.Text = branch;
                this.cbobillType.SelectedIndex = payTypeIndex;
                this.cboCurrency.SelectedIndex = currTypeIndex;
                this.cboCurrencyType.SelectedIndex = index_ta;
                this.cbopriceType.SelectedIndex = priceTypeIndex;
                this.cboPeriod.SelectedIndex = periodIndex;
                this.txtBillNo.Text = bill_no;
                btn_preview_Click(null, null);
            }

        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through only control keys such as Backspace, digits and the dot. Every other
        /// character is dropped by setting Handled.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds the filters on the UI thread and starts the worker. Order matters: the permission
        /// check comes first, then the busy check, then the totals and progress bar are reset. The
        /// worker starts only after every filter is built. Each early return (no permission, worker
        /// busy, bad bill number) happens before RunWorkerAsync, so no run is left half-started.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {

            Users_class users = new Users_class();
            users.db = db;
            // The permission key is the form name and the button name joined by an underscore,
            // checked for the logged-in user's id.
            if (!users.is_active(this.Name + "_" + btn_preview.Name,frm_login.user_id))
            {
                message mm = new message("ليس لديك صلاحية الوصول ");
                mm.ShowDialog();
                return;
            }

            // BackgroundWorker throws if RunWorkerAsync is called while it is busy, so a click
            // during a run is ignored here instead.
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            // Totals and the amount-in-words label are zeroed before a new run, so the previous
            // report's figures do not stay on screen.
            this.txtTotalSell.Button_Text = "0";
            this.txtWin.Button_Text = "0";
            this.txtTotalCoast.Button_Text = "0";
            this.txtCurrArabic.Button_Text = "صفر";
            this.progressBar1.Maximum = 100;
            this.progressBar1.Step = 1;
            this.progressBar1.Value = 0;
            this.progressBar1.Visible = true;

            Items_class items = new Items_class(); ;
            Store_Class store = new Store_Class();
            Groups_class groups = new Groups_class();
            Client_class client = new Client_class();
            Mandob_class mandob = new Mandob_class();
            items.db = db;
            store.db = db;
            groups.db = db;
            client.db = db;
            mandob.db = db;

            // Client filter: empty text gives f_client_id<>-1, which keeps every row whose id is
            // not -1; otherwise the name is turned into an id. If getClienttId throws, the empty
            // catch keeps the default, so the report runs without a client filter instead of
            // failing.
            int f_client_id=0;
            string str_client_id=" f_client_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(this.txtClient.Text))
                    str_client_id = " f_client_id<>-1";
                else
                {
                    f_client_id = client.getClienttId(txtClient.Text);
                    str_client_id = "f_client_id=" + f_client_id;
                }
            }
            catch (Exception ex)
            { }





            string branch_name = "";
            branch_name = this.txtBranch.Text;
            // The branch filter differs from the others: empty text selects branch 1, not all
            // branches. There is also no try, so an exception from getbranchtId ends the click.
            string str_branch_id = " f_branch_id=1";
            if (string.IsNullOrEmpty(branch_name))
                str_branch_id = " f_branch_id=1";
            else
            {
                Branch_Class branch = new Branch_Class();
                branch.db = db;
                int f_branch_id = branch.getbranchtId(branch_name);
                str_branch_id = " f_branch_id="+f_branch_id;
            }



            // Store filter, built like the client filter: empty text or a throwing getStoretId
            // both leave f_store_id<>-1.
            int f_store_id = 0;
            string str_store_id = " f_store_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(this.txtStore.Text))
                    str_store_id = " f_store_id<>-1";
                else
                {
                    f_store_id = store.getStoretId(txtStore.Text);
                    str_store_id = "f_store_id=" + f_store_id;
                }
            }
            catch (Exception ex)
            { }


            // Mandob filter, same pattern: the default f_mandob_id<>-1 survives an empty box or a
            // lookup that throws.
            int f_mandob_id = 0;
            string str_mandob_id = " f_mandob_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(this.txtMandob.Text))
                    str_mandob_id = " f_mandob_id<>-1";
                else
                {
                    f_mandob_id = mandob.getmandobtId(txtMandob.Text);
                    str_mandob_id = " f_mandob_id=" + f_mandob_id;
                }
            }
            catch (Exception ex)
            { }


            // f_is_cash is compared with the text 'true' and 'false'. Index 0 accepts both, and
            // any index other than 0 to 2 leaves the string empty.
            string str_saller_type_id = "";
            if (this.cbobillType.SelectedIndex == 0)//الكل
            {
                str_saller_type_id = "(f_is_cash='true' or f_is_cash='false')";
            }
            else if (this.cbobillType.SelectedIndex == 1)//نقدا
            {
                str_saller_type_id = "(f_is_cash='true' )";
            }
            else if (this.cbobillType.SelectedIndex == 2)//اجل
            {
                str_saller_type_id = "( f_is_cash='false')";
            }

            // Each checked entry's position in the list picks a bill type code: positions 0 to 3
            // give 1, 4, 6 and 19. The position is found with IndexOf on the item text, so when
            // two items share a text, the first one's position is used.
            string res_bil_type_no = "";
            if (this.checkedListBox1.CheckedItems.Count > 0)
            {
                for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
                {
                    int index = checkedListBox1.Items.IndexOf(this.checkedListBox1.CheckedItems[i].ToString());
                    if (index == 0)
                        res_bil_type_no += "f_bill_type=1 or ";
                    else if (index == 1)
                        res_bil_type_no += "f_bill_type=4 or ";
                    else if (index == 2)
                        res_bil_type_no += "f_bill_type=6 or ";
                    else if (index == 3)
                        res_bil_type_no += "f_bill_type=19 or ";
                   
                }
                // Strips the trailing 'or '. With positions 0 and 2 checked, 'f_bill_type=1 or
                // f_bill_type=6 or ' becomes 'f_bill_type=1 or f_bill_type=6 ' with its space
                // kept.
                res_bil_type_no = res_bil_type_no.Remove(res_bil_type_no.Length - 3);
            }
            else
                res_bil_type_no = "f_bill_type=-111";


            // Bill number: an empty box gives f_bill_number>-1. A non-integer entry hides the
            // progress bar shown above and returns before the worker starts.
            string str_bill_number = "";
            if (string.IsNullOrEmpty(txtBillNo.Text))
            {
                str_bill_number = "f_bill_number>-1";
            }
            else
            {
                int bill_number;
                if (!int.TryParse(txtBillNo.Text, out bill_number))
                {
                    this.progressBar1.Visible = false;
                    message mm = new message("رقم الفاتورة غير صحيح");
                    mm.ShowDialog();
                    return;
                }
                str_bill_number = "f_bill_number=" + bill_number;
            }

            // All six parts are joined with AND. Ids and the bill number are integers appended as
            // text; the free text in the lookup boxes reaches this string only after being turned
            // into ids.
            string where = "where " + str_client_id + " and " + str_branch_id + " and "  + str_store_id + " and " + str_mandob_id + " and " + str_saller_type_id + " and " + str_bill_number;
            
           
                List<Myclass> list = new List<Myclass>();
                int index_pric = this.cbopriceType.SelectedIndex;
                // The selected currency name is looked up twice through a parameter, once for its
                // id and once for its value. Both read the first row, so the name must exist in
                // tbl_curr.
                int f_curr_id_to = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", this.cboCurrency.Text, false).Rows[0][0]);
                double curr_value_t = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", this.cboCurrency.Text, false).Rows[0][0]);
                // The check box becomes is_show_detail for get_win.
                bool is_d = this.checkBox1.Checked;
                
                // The worker gets one packed argument, so the background thread never reads
                // controls. The rate type is the one chosen in cboCurrencyType.
                list.Add(new Myclass(where, res_bil_type_no,index_pric,f_curr_id_to,curr_value_t,is_d,this.cboCurrencyType.SelectedIndex));
                // The worker receives a one-element list whose entry carries every setting, built
                // here on the UI thread.
                backgroundWorker1.RunWorkerAsync(list);

                
        }

        /// <summary>
        /// Runs on the worker thread. It unpacks only the first entry of the packed list and passes
        /// its fields to get_win without touching any control. If get_win throws, BackgroundWorker
        /// ends the run and listresult keeps its old rows.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> list = new List<Myclass>();
            list = (List<Myclass>)e.Argument;
            string res_con = list[0].res_con;
            string bill_type_con = list[0].bill_type_con;
            int index_price = list[0].index_price;
            double curr_value_to = list[0].curr_value_to;
            bool is_show_detail = list[0].is_show_detail;
            int f_curr_id_to = list[0].f_curr_id_to;
            int index_ta = list[0].index_ta;
            
            listresult = get_win(res_con, bill_type_con, index_price, f_curr_id_to, curr_value_to, is_show_detail,index_ta);
            
        }

        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private System.Windows.Forms.ComboBox cbopriceType;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group25;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        /// <summary>
        /// Shows the last included day, one less than the exclusive end_date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        /// <summary>
        /// Its indices 0 to 7 are the periods handled in cboPeriod_SelectedIndexChanged; index 6
        /// also unlocks the calendar buttons.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        /// <summary>
        /// Reset to 0 of 100 and made visible at each preview start, and hidden again when the bill
        /// number does not parse.
        /// </summary>
        private NewProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.DataGridView dg_price;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ShadiControlLibrary.Shadi_Label shadi_Label20;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private ShadiControlLibrary.Shadi_Label txtWin;
        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private ShadiControlLibrary.Shadi_Label txtTotalCoast;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        /// <summary>
        /// Reset to the Arabic word for zero at the start of each preview.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtCurrArabic;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Label txtTotalSell;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private System.Windows.Forms.ToolTip toolTip6;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.ToolTip toolTip4;
        private System.Windows.Forms.ToolTip toolTip5;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip tool_tip_next;
        /// <summary>
        /// Runs get_win off the UI thread. btn_preview_Click starts it and checks IsBusy first, so
        /// only one run is active at a time.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem openBillToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menu_dg_tools;
        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        /// <summary>
        /// Sent to get_win as is_show_detail.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.ComboBox cbobillType;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group24;
        private System.Windows.Forms.TextBox txtMandob;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        /// <summary>
        /// Bill type choices. In btn_preview_Click only the first four positions map to codes, and
        /// an empty selection maps to the fixed -111 condition.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ShadiControlLibrary.Shadi_Label shadi_Label23;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_coast;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total_coast;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_win;
        private System.Windows.Forms.PictureBox pic_set;
        private System.Windows.Forms.Panel panelV;
        private System.Windows.Forms.CheckBox check_col16;
        private System.Windows.Forms.CheckBox check_col15;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.CheckBox check_col14;
        private System.Windows.Forms.CheckBox check_col13;
        private System.Windows.Forms.CheckBox check_col12;
        private System.Windows.Forms.CheckBox check_col11;
        private System.Windows.Forms.CheckBox check_col10;
        private System.Windows.Forms.CheckBox check_col8;
        private System.Windows.Forms.CheckBox check_col9;
        private System.Windows.Forms.CheckBox check_col6;
        private System.Windows.Forms.CheckBox check_col5;
        private System.Windows.Forms.CheckBox check_col4;
        private System.Windows.Forms.CheckBox check_col3;
        private System.Windows.Forms.CheckBox check_col2;
        private System.Windows.Forms.CheckBox check_col7;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        /// <summary>
        /// Its selected index goes to the worker as index_ta and is also the target of the
        /// constructor's index_ta in the Load handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCurrencyType;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        /// <summary>
        /// When non-empty, must parse as an int or the preview stops with a message. The Load
        /// handler fills it from bill_no.
        /// </summary>
        private System.Windows.Forms.TextBox txtBillNo;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Round_Button btn_store;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.TextBox txtStore;
        private System.ComponentModel.IContainer components = null;
    }
}
