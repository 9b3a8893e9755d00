/*
 * Builds a report of bills whose f_is_cash is false within a date range, showing for each bill the
 * amount paid and what remains, converted into one chosen currency. btn_preview_Click turns the
 * filter controls into two SQL condition strings and the target currency rate, packs them into a
 * Myclass and starts backgroundWorker1. DoWork calls get_result on the worker thread, which reads
 * the matching bills and their vouchers and stores Tasdeed_class rows in listresult.
 * RunWorkerCompleted then fills the grid and the three total labels from listresult. The date
 * range lives in first_date and end_date, which only cboPeriod_SelectedIndexChanged sets and
 * get_result binds as query parameters. Double-clicking a row opens that bill in its own form when
 * the user holds the matching permission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using ShadiControlLibrary;

namespace Melrero
{
    public class frm_tasdedd_state : Form
    {
        /// <summary>
        /// One database object shared by every helper class this form creates; each helper receives
        /// it through its db field before any lookup runs.
        /// </summary>
        private database db;

        private DateTime first_date;

        /// <summary>
        /// Midnight of the day after the last day in the range, e.g. 1 April for a quarter ending
        /// 31 March. The end picker shows this value minus one day, and the queries use it as the
        /// upper bound of BETWEEN.
        /// </summary>
        private DateTime end_date;

        private Shadi_Simple_Group shadi_Simple_Group4;

        private TabControl tabControl1;

        private TabPage tabPage2;

        private Shadi_Simple_Group shadi_Simple_Group14;

        /// <summary>
        /// The item order fixes the mapping in btn_preview_Click: positions 0 to 8 become bill
        /// types 1, 2, 3, 4, 5, 7, 6, 8 and 19. Reordering the items in InitializeComponent
        /// therefore changes which type each box filters.
        /// </summary>
        private CheckedListBox checkedListBox1;

        private Shadi_Simple_Group shadi_Simple_Group10;

        private PictureBox pictureBox3;

        private PictureBox pictureBox4;

        private Shadi_Label shadi_Label11;

        private TabPage tabPage3;

        private Shadi_Simple_Group shadi_Simple_Group7;

        private Shadi_Round_Button shadi_Round_Button3;

        private Shadi_Label txtDateend;

        private DateTimePicker dateTimePicker2;

        private Shadi_Label shadi_Label10;

        private Shadi_Label shadi_Label9;

        private Shadi_Label shadi_Label8;

        private Shadi_Simple_Group shadi_Simple_Group17;

        private Shadi_Round_Button btn_date;

        private Shadi_Label txtDatefirst;

        private DateTimePicker dateTimePicker1;

        private Shadi_Simple_Group shadi_Simple_Group15;

        /// <summary>
        /// Period presets 0 to 7 are read by cboPeriod_SelectedIndexChanged. Only index 6 takes its
        /// dates from the pickers, and only in that mode do the picker buttons and labels open a
        /// calendar.
        /// </summary>
        private ComboBox cboPeriod;

        /// <summary>
        /// Runs get_result. WorkerReportsProgress is switched on in InitializeComponent; without it
        /// the ReportProgress call in get_result would throw.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        private Shadi_Simple_Group shadi_Simple_Group1;

        private NewProgressBar progressBar1;

        /// <summary>
        /// Result grid. Cells are addressed by column Name, so renaming a column breaks
        /// RunWorkerCompleted and the double-click handler.
        /// </summary>
        private DataGridView dg_price;

        private Shadi_Round_Button btn_preview;

        private ToolTip toolTip1;

        private Shadi_Round_Button btn_close;

        private Panel panel1;

        private TableLayoutPanel tableLayoutPanel1;

        private Shadi_Simple_Group shadi_Simple_Group12;

        private Shadi_Label shadi_Label7;

        private PictureBox pictureBox2;

        private Shadi_Simple_Group shadi_Simple_Group3;

        private TabPage tabPage1;

        private Shadi_Simple_Group shadi_Simple_Group8;

        private ComboBox cboCurrency;

        private Shadi_Label shadi_Label4;

        private Shadi_Simple_Group shadi_Simple_Group20;

        private ComboBox cbotasdeedType;

        private Shadi_Label shadi_Label22;

        private Shadi_Label shadi_Label16;

        private Shadi_Simple_Group shadi_Simple_Group9;

        private TextBox txtBillNo;

        private Shadi_Round_Button shadi_Round_Button1;

        private Shadi_Round_Button shadi_Round_Button2;

        private Shadi_Label shadi_Label19;

        private Shadi_Label shadi_Label1;

        private Shadi_Simple_Group shadi_Simple_Group24;

        private TextBox txtMandob;

        private Shadi_Simple_Group shadi_Simple_Group25;

        private TextBox txtTajer;

        private Shadi_Label shadi_Label5;

        private Shadi_Simple_Group shadi_Simple_Group5;

        private TextBox txtUser;

        private Shadi_Round_Button shadi_Round_Button4;

        private Shadi_Label shadi_Label6;

        private Shadi_Simple_Group shadi_Simple_Group29;

        private TextBox txtBranch;

        private Shadi_Round_Button shadi_Round_Button7;

        private Shadi_Simple_Group shadi_Simple_Group2;

        /// <summary>
        /// Index 0 selects one set of bill types with voucher type 9. Any other index, including
        /// -1, falls into the branch that selects the other set with voucher type 10.
        /// </summary>
        private ComboBox comboBox1;

        private Shadi_Label shadi_Label2;

        private Panel panel2;

        private Shadi_Label shadi_Label20;

        private Shadi_Simple_Group shadi_Simple_Group22;

        /// <summary>
        /// Sum of the rounded remaining amounts, written by RunWorkerCompleted.
        /// </summary>
        private Shadi_Label txtRas;

        private Shadi_Label shadi_Label18;

        private Shadi_Label shadi_Label15;

        private Shadi_Label shadi_Label14;

        private Shadi_Simple_Group shadi_Simple_Group19;

        /// <summary>
        /// Sum of the rounded paid amounts, written by RunWorkerCompleted.
        /// </summary>
        private Shadi_Label txtmadmak;

        private Shadi_Label shadi_Label12;

        private Shadi_Simple_Group shadi_Simple_Group21;

        /// <summary>
        /// Sum of the rounded bill values, written by RunWorkerCompleted.
        /// </summary>
        private Shadi_Label txtbillvalue;

        private DataGridViewTextBoxColumn cl_n;

        /// <summary>
        /// Hidden column holding the bill id that dg_price_CellDoubleClick passes to the bill form.
        /// </summary>
        private DataGridViewTextBoxColumn cl_id;

        /// <summary>
        /// Hidden column holding the numeric bill type, which picks both the form and the
        /// permission name on double-click.
        /// </summary>
        private DataGridViewTextBoxColumn cl_bill_type;

        private DataGridViewTextBoxColumn cl_sanad_no;

        private DataGridViewTextBoxColumn cl_type;

        private DataGridViewTextBoxColumn cl_branch;

        private DataGridViewTextBoxColumn cl_date;

        private DataGridViewTextBoxColumn cl_value;

        private DataGridViewTextBoxColumn cl_mosadad_value;

        private DataGridViewTextBoxColumn cl_remain;

        private DataGridViewTextBoxColumn cl_day;

        private DataGridViewTextBoxColumn cl_client;

        private DataGridViewTextBoxColumn cl_mandob;

        private DataGridViewTextBoxColumn cl_user;

        /// <summary>
        /// Result of the last worker run. DoWork writes it on the worker thread and
        /// RunWorkerCompleted reads it on the UI thread. The IsBusy check in btn_preview_Click
        /// stops a second run from starting while DoWork is still filling it.
        /// </summary>
        private List<Tasdeed_class> listresult = new List<Tasdeed_class>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// db is created before InitializeComponent, so it already exists when the Load handler
        /// binds the currency list.
        /// </summary>
        public frm_tasdedd_state()
        {
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Ignored while a run is in progress. The grid clear and the progress reset happen before
        /// validation, so a rejected bill number still leaves the grid empty. The handler builds
        /// res_con2 for tbl_bills and res_con_sand for tbl_sand, reads the target rate, and hands
        /// all three to the worker.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            dg_price.Rows.Clear();
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            Items_class item_obj = new Items_class();
            Store_Class store_obj = new Store_Class();
            Groups_class grp_obj = new Groups_class();
            Client_class client_obj = new Client_class();
            Mandob_class mandob_obj = new Mandob_class();
            Users_class user_obj = new Users_class();
            Table_class table_obj = new Table_class();
            Hole_class hole_obj = new Hole_class();
            table_obj.db = db;
            hole_obj.db = db;
            user_obj.db = db;
            mandob_obj.db = db;
            item_obj.db = db;
            store_obj.db = db;
            grp_obj.db = db;
            client_obj.db = db;
            string filter_type = "";
            int i;
            int index;
            // Each checked entry is turned back into its list position by text, and that position
            // into one type condition. The conditions are joined with " or ".
            if (checkedListBox1.CheckedItems.Count != 0)
            {
                i = 0;
                while (i < checkedListBox1.CheckedItems.Count)
                {
                    // IndexOf returns the first item with equal text, so this lookup relies on the
                    // nine entries having distinct text.
                    index = checkedListBox1.Items.IndexOf(checkedListBox1.CheckedItems[i].ToString());
                    if (index == 0)
                    {
                        filter_type += "f_bill_type=1 or ";
                    }
                    else if (index == 1)
                    {
                        filter_type += "f_bill_type=2 or ";
                    }
                    else if (index == 2)
                    {
                        filter_type += "f_bill_type=3 or ";
                    }
                    else if (index == 3)
                    {
                        filter_type += "f_bill_type=4 or ";
                    }
                    else if (index == 4)
                    {
                        filter_type += "f_bill_type=5 or ";
                    }
                    else if (index == 5)
                    {
                        filter_type += "f_bill_type=7 or ";
                    }
                    else if (index == 6)
                    {
                        filter_type += "f_bill_type=6 or ";
                    }
                    else if (index == 7)
                    {
                        filter_type += "f_bill_type=8 or ";
                    }
                    else if (index == 8)
                    {
                        filter_type += "f_bill_type=19 or ";
                    }
                    i++;
                }
                // Removes the last three characters, "or ", of the trailing " or " and leaves one
                // space. Two checked items give "f_bill_type=1 or f_bill_type=2 ".
                filter_type = filter_type.Remove(filter_type.Length - 3);
            }
            else
            {
                // With nothing checked, the condition asks for type -111. The AND with the side's
                // type list in the next step then matches no bill at all.
                filter_type = "f_bill_type=-111";
            }
            string sand_con = string.Empty;
            // The receipt/payment choice keeps only the checked bill types of its side and sets the
            // voucher type that goes into the query. Index 0 pairs types 1, 5, 6, 8 and 19 with
            // voucher type 9. Index 1 pairs types 2, 3, 4, 7 and 19 with voucher type 10.
            if (comboBox1.SelectedIndex == 0)
            {
                filter_type = "(" + filter_type + ") and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19)";
                sand_con = "f_sanad_type=9";
            }
            else
            {
                filter_type = "(" + filter_type + ") and (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7 or f_bill_type=19)";
                sand_con = "f_sanad_type=10";
            }
            int client_id = 0;
            string filter_client = " f_client_id<>-111";
            Exception ex;
            try
            {
                // An empty box leaves the match-all condition. If the name lookup throws, the
                // exception is caught and filter_client keeps the match-all value it already had.
                if (string.IsNullOrEmpty(txtTajer.Text))
                {
                    filter_client = " f_client_id<>-111";
                }
                else
                {
                    client_id = client_obj.getClienttId(txtTajer.Text);
                    filter_client = "f_client_id=" + client_id;
                }
            }
            catch (Exception ex2)
            {
                ex = ex2;
            }
            // The mandob box, and the user box below it, follow the same pattern as the client
            // box: an empty box keeps the placeholder condition, and a failed lookup is swallowed
            // and keeps it too.
            int mandob_id = 0;
            string filter_mandob = " f_mandob_id<>-111";
            try
            {
                if (string.IsNullOrEmpty(txtMandob.Text))
                {
                    filter_mandob = " f_mandob_id<>-111";
                }
                else
                {
                    mandob_id = mandob_obj.getmandobtId(txtMandob.Text);
                    filter_mandob = "f_mandob_id=" + mandob_id;
                }
            }
            catch (Exception ex3)
            {
                ex = ex3;
            }
            int user_id = 0;
            string filter_user = " f_user_id<>-111";
            try
            {
                if (string.IsNullOrEmpty(txtUser.Text))
                {
                    filter_user = " f_user_id<>-111";
                }
                else
                {
                    user_id = user_obj.getUserId(txtUser.Text);
                    filter_user = "f_user_id=" + user_id;
                }
            }
            catch (Exception ex4)
            {
                ex = ex4;
            }
            // The branch condition always names exactly one branch: the id of the typed name, or
            // the logged-in branch from frm_login when the box is empty. This lookup is not inside
            // a try, so if getbranchtId throws, the exception leaves the handler before the worker
            // starts.
            string filter_branch = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                Branch_Class branch_obj = new Branch_Class();
                branch_obj.db = db;
                int branch_id = branch_obj.getbranchtId(txtBranch.Text);
                filter_branch = " f_branch_id=" + branch_id;
            }
            else
            {
                filter_branch = " f_branch_id=" + frm_login.branch_id;
            }

            string bill_con = "";
            // An empty box keeps the "<>-111" placeholder in the same way as the other filters.
            if (string.IsNullOrEmpty(txtBillNo.Text))
            {
                bill_con = "f_bill_number<>-111";
            }
            else
            {
                int bill_number;
                // Text that is not an int, such as "12a", stops here with a message. The progress
                // bar is hidden again and no query runs.
                if (!int.TryParse(txtBillNo.Text, out bill_number))
                {
                    progressBar1.Visible = false;
                    message mm = new message("رقم الفاتورة غير صحيح");
                    mm.ShowDialog();
                    return;
                }
                bill_con = "f_bill_number=" + bill_number;
            }

            // Index 0, 1 or 2 selects f_tasdeed_type 0, 1 or 2. Index 3, or no selection at all,
            // uses f_tasdeed_type>=0.
            int tasdeed_index = cbotasdeedType.SelectedIndex;
            string filter_tasdeed = "";
            if (tasdeed_index == 0)
            {
                filter_tasdeed = "(f_tasdeed_type=0)";
            }
            else if (tasdeed_index == 1)
            {
                filter_tasdeed = "(f_tasdeed_type=1 )";
            }
            else if (tasdeed_index == 2)
            {
                filter_tasdeed = "( f_tasdeed_type=2)";
            }
            else
            {
                filter_tasdeed = "( f_tasdeed_type>=0)";
            }
            // Looks up the rate of the currency shown in the box in tbl_curr. If no row matches,
            // Rows[0] throws and no report starts. This value is the target rate for every
            // convertCurrency call in get_result.
            double curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0]);
            // The bill condition combines every filter. The voucher condition keeps only voucher
            // type, client, user and branch, so mandob, bill number and payment state narrow the
            // bills but not the vouchers counted against them.
            string res_con2 = " where " + bill_con + " and (" + filter_type + ") and " + filter_client + " and " + filter_mandob + " and " + filter_user + " and " + filter_branch + " and " + filter_tasdeed;
            string res_con_sand = " where  (" + sand_con + ") and " + filter_client + " and " + filter_user + " and " + filter_branch;
            List<Myclass> list = new List<Myclass>();
            // RunWorkerAsync takes a single object, so the three values travel as element 0 of a
            // list that DoWork unpacks.
            list.Add(new Myclass(res_con2, res_con_sand, curr_value_to));
            backgroundWorker1.RunWorkerAsync(list);
        }

        /// <summary>
        /// Runs on the worker thread and touches no control. If get_result throws, the exception
        /// arrives in RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> list = new List<Myclass>();
            list = (List<Myclass>)e.Argument;
            string res_con = list[0].res_con;
            string res_con_sand = list[0].res_con_sand;
            double curr_value_to = list[0].curr_value_to;
            listresult = get_result(res_con, res_con_sand, curr_value_to);
        }

        /// <summary>
        /// Runs one bill query, then for each bill looks up its names and runs one voucher query.
        /// Every amount is converted from the row's own rate to curr_value_to. Paid is the bill's
        /// f_payment plus the matching vouchers, and remaining is bill value minus paid. All
        /// results are handed to Tasdeed_class as strings.
        /// </summary>
        private List<Tasdeed_class> get_result(string res_con, string res_con_sand, double curr_value_to)
        {
            List<Tasdeed_class> list = new List<Tasdeed_class>();
            // The condition strings from btn_preview_Click are concatenated in front of the fixed
            // cash condition. The two range dates are bound as parameters.
            DataTable bills = db.pSelect("select * from tbl_bills  " + res_con + " and  f_is_cash='false' and  f_bill_date between @first_date and @end_date", "@first_date", first_date, "@end_date", end_date);
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = db;
            Client_class client_Class = new Client_class();
            client_Class.db = db;
            Mandob_class mandob_Class = new Mandob_class();
            mandob_Class.db = db;
            for (int i = 0; i < bills.Rows.Count; i++)
            {
                // Reports progress as an integer percent. With 3 bills the reports are 33, 66 and
                // 100, and the last bill always reports 100.
                backgroundWorker1.ReportProgress((i + 1) * 100 / bills.Rows.Count);
                int f_bill_type = Convert.ToInt32(bills.Rows[i]["f_bill_type"]);
                string f_type = "";
                // Sets the label shown in the type column. A type outside these nine cases leaves
                // f_type empty.
                switch (f_bill_type)
                {
                    case 1:
                        f_type = "فاتورة مبيعات";
                        break;
                    case 2:
                        f_type = "فاتورة مشتريات";
                        break;
                    case 3:
                        f_type = "بضاعة أول المدة";
                        break;
                    case 4:
                        f_type = "فاتورة مرتجع مبيعات";
                        break;
                    case 5:
                        f_type = "فاتورة مرتجع مشتريات";
                        break;
                    case 6:
                        f_type = "فاتورة اخراج مستودع";
                        break;
                    case 7:
                        f_type = "فاتورة ادخال مستودع";
                        break;
                    case 8:
                        f_type = "مناقلة";
                        break;
                    case 19:
                        f_type = "فاتورة مبيعات نقدية";
                        break;
                }
                int id = Convert.ToInt32(bills.Rows[i]["id"]);
                string f_sand_no = Convert.ToString(bills.Rows[i]["f_bill_number"]);
                int f_user_id = Convert.ToInt32(bills.Rows[i]["f_user_id"]);
                Users_class users_Class = new Users_class();
                users_Class.db = db;
                string userName = users_Class.getUserName(f_user_id);
                int f_client_id = Convert.ToInt32(bills.Rows[i]["f_client_id"]);
                string clientName = client_Class.getClientName(f_client_id);
                int f_mandob_id = Convert.ToInt32(bills.Rows[i]["f_mandob_id"]);
                string mandobName = mandob_Class.getmandobName(f_mandob_id);
                int f_branch_id = Convert.ToInt32(bills.Rows[i]["f_branch_id"]);
                Branch_Class branch_Class = new Branch_Class();
                branch_Class.db = db;
                string branchtName = branch_Class.getbranchtName(f_branch_id);
                // The bill's own rate. It is passed as the source rate to each conversion of the
                // bill's amounts.
                double f_curr_value = Convert.ToDouble(bills.Rows[i]["f_curr_value"]);
                DateTime f_date = Convert.ToDateTime(bills.Rows[i]["f_bill_date"]);
                bool f_is_cash = Convert.ToBoolean(bills.Rows[i]["f_is_cash"]);
                double f_value = currency_Class.convertCurrency(Convert.ToDouble(bills.Rows[i]["f_bill_safi"]), f_curr_value, curr_value_to);
                double bill_value = 0.0;
                double remain_value = 0.0;
                double mosdad_value = 0.0;
                // Age in days from the bill date to now, rounded. A bill dated ten days ago at
                // midnight, viewed at 14:00, gives 10.58, which is shown as 11. Math.Round on a
                // double sends an exact .5 to the even neighbour.
                double days = Math.Round((DateTime.Now - f_date).TotalDays);
                if (f_is_cash)
                {
                    bill_value = f_value;
                    mosdad_value = f_value;
                    remain_value = 0.0;
                }
                else
                {
                    // Paid starts from the f_payment recorded on the bill and is converted in the
                    // same way as the bill value. Vouchers found below are added on top of it.
                    bill_value = f_value;
                    mosdad_value = currency_Class.convertCurrency(Convert.ToDouble(bills.Rows[i]["f_payment"]), f_curr_value, curr_value_to);
                    remain_value = currency_Class.convertCurrency(Convert.ToDouble(bills.Rows[i]["f_remain"]), f_curr_value, curr_value_to);
                }
                // Fetches the vouchers for this bill only, filtered by res_con_sand and dated
                // inside the same range. This is one extra query per bill row.
                DataTable sanads = db.pSelect("select * from tbl_sand " + res_con_sand + " and  f_bill_id=" + id + " and f_sanad_date between @first_date and @end_date", "@first_date", first_date, "@end_date", end_date);
                for (int j = 0; j < sanads.Rows.Count; j++)
                {
                    int sanad_row_id = Convert.ToInt32(sanads.Rows[j]["id"]);
                    string sanad_no = Convert.ToString(sanads.Rows[j]["f_sanad_id"]);
                    int f_sanad_type = Convert.ToInt32(sanads.Rows[j]["f_sanad_type"]);
                    string sanad_text = string.Empty;
                    double sanad_curr_value = Convert.ToDouble(sanads.Rows[j]["f_curr_value"]);
                    double mad = currency_Class.convertCurrency(Convert.ToDouble(sanads.Rows[j]["f_mad"]), sanad_curr_value, curr_value_to);
                    double da = currency_Class.convertCurrency(Convert.ToDouble(sanads.Rows[j]["f_da"]), sanad_curr_value, curr_value_to);
                    // For voucher type 9 the f_da amount counts as paid; for type 10 the f_mad
                    // amount counts. res_con_sand has already limited the rows to the chosen type,
                    // and any other type adds nothing. Example: a bill of 1000 with f_payment 200
                    // and vouchers of 300 and 100 gives paid 600 and remaining 400.
                    if (f_sanad_type == 9)
                    {
                        mosdad_value += da;
                    }
                    else if (f_sanad_type == 10)
                    {
                        mosdad_value += mad;
                    }
                }
                list.Add(new Tasdeed_class(id.ToString(), f_sand_no, f_bill_type.ToString(), f_type, branchtName, clientName, mandobName, userName, f_date.ToShortDateString(), bill_value.ToString(), mosdad_value.ToString(), (bill_value - mosdad_value).ToString(), days.ToString()));
            }
            return list;
        }

        /// <summary>
        /// The picker CloseUp handlers also call this with null arguments, so it must not read
        /// sender or e. An index of -1 leaves first_date and end_date unchanged and only refreshes
        /// the labels.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            int days_passed;
            int days_in_month;
            int num=0;
            // Today: the range runs from today to tomorrow at midnight, and both pickers show
            // today.
            if (cboPeriod.SelectedIndex == 0)
            {
                first_date = System.DateTime.Today;
                this.end_date = System.DateTime.Today.AddDays(1.0);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)
            {
                // Yesterday: the range runs from yesterday to today at midnight, and both pickers
                // show yesterday.
                this.first_date = System.DateTime.Today.AddDays(-1.0);
                this.end_date = System.DateTime.Today;
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)
            {
                days_passed = System.DateTime.Today.Day - 1;
                days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, System.DateTime.Now.Month);
                // On the 15th of a 30-day month, days_passed = 14. first_date is the 1st, and end_date is
                // today + 16, which is the 1st of the next month. The day count is taken from
                // DateTime.Now, which matches Today's month.
                this.first_date = System.DateTime.Today.AddDays(-1 * days_passed);
                this.end_date = System.DateTime.Today.AddDays(days_in_month - days_passed);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = end_date.AddDays(-1.0);
            }
            else if (cboPeriod.SelectedIndex ==3)
            {
                // Picks the quarter from the current month. May (5) falls in 4 to 6, so the range
                // is 1 April to 1 July and the end picker shows 30 June. December gives 1 October
                // to 1 January of the next year.
                num = System.DateTime.Today.Month;
                if (num <= 3)
                {
                   this. first_date = new DateTime(System.DateTime.Today.Year, 1, 1);
                   this. end_date = new DateTime(System.DateTime.Today.Year, 4, 1);
                }
                else if (num <= 6 && num > 3)
                {
                    this.first_date = new DateTime(System.DateTime.Today.Year, 4, 1);
                   this. end_date = new DateTime(System.DateTime.Today.Year, 7, 1);
                }
                else if (num <= 9 && num > 6)
                {
                    this.first_date = new DateTime(System.DateTime.Today.Year, 7, 1);
                    this.end_date = new DateTime(System.DateTime.Today.Year, 10, 1);
                }
                else if (num <= 12 && num > 9)
                {
                    this.first_date = new DateTime(System.DateTime.Today.Year, 10, 1);
                    this.end_date = new DateTime(System.DateTime.Today.Year + 1, 1, 1);
                }
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = end_date.AddDays(-1.0);
            }
            else if (cboPeriod.SelectedIndex == 4)
            {
                // Year to date: 1 January to tomorrow at midnight, with the end picker showing
                // today.
                first_date = new DateTime(System.DateTime.Today.Year, 1, 1);
                end_date = System.DateTime.Today.AddDays(1.0);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = end_date.AddDays(-1.0);
            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                // The whole calendar year, with the end picker showing 31 December.
                first_date = new DateTime(System.DateTime.Today.Year, 1, 1);
                end_date = new DateTime(System.DateTime.Today.Year + 1, 1, 1);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = end_date.AddDays(-1.0);
            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                first_date = dateTimePicker1.Value.Date;
                // Custom range: if the picker shows the 10th, end_date is the 11th and the picker
                // keeps showing the 10th.
                this.end_date = this.dateTimePicker2.Value.Date.AddDays(1.0);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = end_date.AddDays(-1.0);
            }
            else if (cboPeriod.SelectedIndex == 7)
            {
                // All data: the range starts at the earlier of the oldest bill date in bills_view
                // and the oldest voucher date in tbl_sand. A failed query, or an empty table whose
                // min is DBNull (which Convert.ToDateTime rejects), falls back to yesterday.
                DateTime first_bill_date;
                try
                {
                    first_bill_date = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception)
                {
                    first_bill_date = DateTime.Today.AddDays(-1.0);
                }
                DateTime first_sanad_date;
                try
                {
                    first_sanad_date = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception)
                {
                    first_sanad_date = DateTime.Today.AddDays(-1.0);
                }
                // A compare result of 0 or more means the bill date is the same or later, so the
                // voucher date is taken. Bills from 3 May and vouchers from 1 May start the range
                // on 1 May.
                num = DateTime.Compare(first_bill_date, first_sanad_date);
                if (num >= 0)
                {
                   this. first_date = first_sanad_date;
                }
                else
                {
                    first_date = first_bill_date;
                }
                this.end_date = System.DateTime.Today.AddDays(1.0);
                this.dateTimePicker1.Value = first_date;
                this.dateTimePicker2.Value = end_date.AddDays(-1.0);
            }
            // The labels always copy the pickers' short date text, so for presets they show the
            // range that was just computed.
            StringBuilder first_date_text = new StringBuilder();
            first_date_text.Append(this.dateTimePicker1.Value.ToShortDateString());
            this.txtDatefirst.Button_Text = first_date_text.ToString();
            StringBuilder end_date_text = new StringBuilder();
            end_date_text.Append(this.dateTimePicker2.Value.ToShortDateString());
            this.txtDateend.Button_Text = end_date_text.ToString();
        }

        /// <summary>
        /// Opens the start picker's calendar only in custom mode, by focusing the picker and
        /// sending Alt+Down through SendKeys. The three handlers below follow the same pattern.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (this.cboPeriod.SelectedIndex != 6)
            {
                return;
            }
            this.dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Clicking the start date label behaves like btn_date_Click.
        /// </summary>
        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            if (this.cboPeriod.SelectedIndex != 6)
            {
                return;
            }
            this.dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button3_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Same as btn_date_Click, but opens the end picker.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (this.cboPeriod.SelectedIndex != 6)
            {
                return;
            }
            this.dateTimePicker2.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Clicking the end date label behaves like shadi_Round_Button3_Click.
        /// </summary>
        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (this.cboPeriod.SelectedIndex != 6)
            {
                return;
            }
            this.dateTimePicker2.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Copies the chosen start date to its label, then reruns the period handler. In custom
        /// mode that reads both pickers back into first_date and end_date. In any other mode the
        /// preset dates overwrite the date the user just picked.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder first_date_text = new StringBuilder();
            first_date_text.Append(this.dateTimePicker1.Value.ToShortDateString());
            this.txtDatefirst.Button_Text = first_date_text.ToString();
            this.cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same as dateTimePicker1_CloseUp, but for the end date.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder end_date_text = new StringBuilder();
            end_date_text.Append(this.dateTimePicker2.Value.ToShortDateString());
            this.txtDateend.Button_Text = end_date_text.ToString();
            this.cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Checks every bill type, which is the state the Load handler also sets.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            int last_index = this.checkedListBox1.Items.Count - 1;
            for (int i = 0; i <= last_index; i++)
            {
                this.checkedListBox1.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every bill type. A preview run in this state returns no rows.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            int last_index = this.checkedListBox1.Items.Count - 1;
            for (int i = 0; i <= last_index; i++)
            {
                this.checkedListBox1.SetItemChecked(i, false);
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, replaces the client box text with what get_clients returns for the typed text,
        /// with 2 as its second argument. It uses a Client_class built with placeholder fields and
        /// the shared db.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class client_Class = new Client_class(this.txtTajer.Text, "", "", "", "", "", "", "", "", "", "", 0.0f, 0.0f, false, 15, "غير محدد");
                client_Class.db = this.db;
                this.txtTajer.Text = client_Class.get_clients(this.txtTajer.Text, 2);
            }
        }

        /// <summary>
        /// Opens a modal client picker seeded with the current text. After it closes, the box takes
        /// whatever client_name holds.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            select_client_frm select_client_frm = new select_client_frm(this.txtTajer.Text, 2);
            select_client_frm.ShowDialog();
            this.txtTajer.Text = select_client_frm.client_name;
        }

        /// <summary>
        /// On Enter, replaces the mandob box text with what get_mandobs returns for the typed text.
        /// </summary>
        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class mandob_Class = new Mandob_class();
                mandob_Class.db = this.db;
                this.txtMandob.Text = mandob_Class.get_mandobs(this.txtMandob.Text);
            }
        }

        /// <summary>
        /// Opens a modal mandob picker. After it closes, the box takes whatever mandob_name holds.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_mandob_frm select_mandob_frm = new select_mandob_frm(this.txtMandob.Text);
            select_mandob_frm.ShowDialog();
            this.txtMandob.Text = select_mandob_frm.mandob_name;
        }

        /// <summary>
        /// On Enter, replaces the branch box text with what get_branches returns for the typed
        /// text.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_Class = new Branch_Class();
                branch_Class.db = this.db;
                this.txtBranch.Text = branch_Class.get_branches(this.txtBranch.Text);
            }
        }

        /// <summary>
        /// Opens a modal branch picker. After it closes, the box takes whatever f_branch_name
        /// holds.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm select_branch_frm = new select_branch_frm(this.txtBranch.Text);
            select_branch_frm.ShowDialog();
            this.txtBranch.Text = select_branch_frm.f_branch_name;
        }

        /// <summary>
        /// Unlike the other boxes, Enter in the user box opens the selection dialog instead of
        /// doing an in-place lookup.
        /// </summary>
        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                select_user_frm select_user_frm = new select_user_frm(this.txtUser.Text);
                select_user_frm.ShowDialog();
                this.txtUser.Text = select_user_frm.user_name;
            }
        }

        /// <summary>
        /// The button opens the same user dialog that Enter does.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_user_frm select_user_frm = new select_user_frm(this.txtUser.Text);
            select_user_frm.ShowDialog();
            this.txtUser.Text = select_user_frm.user_name;
        }

        /// <summary>
        /// Fills the filters from the first row of tbl_tasdeed_state_tools: the currency by id, the
        /// two combo indexes, and the client, mandob, user and branch names looked up from their
        /// ids. DataSource is bound before Text is set, so the saved name can select a listed
        /// currency. An empty table makes Rows[0] throw, and a stored index outside a combo's items
        /// makes SelectedIndex throw.
        /// </summary>
        private void setTASTools()
        {
            Mandob_class mandob_Class = new Mandob_class();
            Client_class client_Class = new Client_class();
            Users_class users_Class = new Users_class();
            Branch_Class branch_Class = new Branch_Class();
            mandob_Class.db = this.db;
            client_Class.db = this.db;
            users_Class.db = this.db;
            branch_Class.db = this.db;
            DataTable dataTable = this.db.pSelect("select * from tbl_tasdeed_state_tools");
            int _curr_id = Convert.ToInt32(dataTable.Rows[0]["curr_id"]);
            int _client_id = Convert.ToInt32(dataTable.Rows[0]["client_id"]);
            int _mandob_id = Convert.ToInt32(dataTable.Rows[0]["mandob_id"]);
            int _branch_id = Convert.ToInt32(dataTable.Rows[0]["branch_id"]);
            int _user_id = Convert.ToInt32(dataTable.Rows[0]["user_id"]);
            int _tasdeed_state_index = Convert.ToInt32(dataTable.Rows[0]["tasdeed_state_index"]);
            int _type_index = Convert.ToInt32(dataTable.Rows[0]["type_index"]);
            string curr_name = Convert.ToString(this.db.pSelect("select curr_name from tbl_curr where curr_id=" + _curr_id).Rows[0][0]);
            this.cboCurrency.DataSource = this.db.pSelect("select curr_name from tbl_curr order by curr_id");
            this.cboCurrency.DisplayMember = "curr_name";
            this.cboCurrency.Text = curr_name;
            this.comboBox1.SelectedIndex = _type_index;
            this.cbotasdeedType.SelectedIndex = _tasdeed_state_index;
            this.txtTajer.Text = client_Class.getClientName(_client_id);
            this.txtMandob.Text = mandob_Class.getmandobName(_mandob_id);
            this.txtUser.Text = users_Class.getUserName(_user_id);
            this.txtBranch.Text = branch_Class.getbranchtName(_branch_id);
        }

        /// <summary>
        /// Setting cboPeriod.SelectedIndex to 4 raises SelectedIndexChanged, which sets the range
        /// to 1 January through tomorrow; without that, first_date and end_date would stay at
        /// DateTime.MinValue. Payment state starts at index 3, the side combo at 0, and every bill
        /// type is checked.
        /// </summary>
        private void frm_tasdedd_state_Load(object sender, EventArgs e)
        {
            this.cboCurrency.DataSource = this.db.pSelect("select curr_name from tbl_curr order by curr_id");
            this.cboCurrency.DisplayMember = "curr_name";
            this.cboCurrency.SelectedIndex = 0;
            // The branch box starts with the logged-in branch name, so a preview with untouched
            // filters looks that name up through getbranchtId.
            this.txtBranch.Text = frm_login.branch_name;
            this.cboPeriod.SelectedIndex = 4;
            this.cbotasdeedType.SelectedIndex = 3;
            this.comboBox1.SelectedIndex = 0;
            int last_index = this.checkedListBox1.Items.Count - 1;
            for (int i = 0; i <= last_index; i++)
            {
                this.checkedListBox1.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. An error shows its message. An empty result
        /// sets the three totals to 0. Otherwise the grid is filled from listresult and the totals
        /// are summed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.dg_price.Rows.Clear();
            if (e.Error != null)
            {
                this.progressBar1.Visible = false;
                new message(e.Error.Message).ShowDialog();
                return;
            }
            if (this.listresult.Count == 0)
            {
                this.progressBar1.Visible = false;
                this.txtbillvalue.Button_Text = "0";
                this.txtmadmak.Button_Text = "0";
                this.txtRas.Button_Text = "0";
            }
            else
            {
                try
                {
                    // Adds all rows in one call, then fills them by index. If adding throws, the
                    // handler returns with the grid left as it is.
                    this.dg_price.Rows.Add(this.listresult.Count);
                }
                catch (Exception)
                {
                    return;
                }
                double bill_value = 0.0;
                double mosdad_value = 0.0;
                double remain_value = 0.0;
                int last_index = this.listresult.Count - 1;
                for (int i = 0; i <= last_index; i++)
                {
                    // cl_n is a row counter starting at 1.
                    this.dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    this.dg_price.Rows[i].Cells["cl_id"].Value = this.listresult[i].id;
                    this.dg_price.Rows[i].Cells["cl_sanad_no"].Value =listresult[i].f_sand_no;
                    this.dg_price.Rows[i].Cells["cl_bill_type"].Value = listresult[i].f_bill_type;
                    this.dg_price.Rows[i].Cells["cl_id"].Value =listresult[i].id;
                    this.dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].f_type;
                    this.dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].f_branch;
                    this.dg_price.Rows[i].Cells["cl_date"].Value =listresult[i].f_date;
                    // Each amount is parsed back from its string and rounded to two decimals, both
                    // for the cell and for the running total.
                    this.dg_price.Rows[i].Cells["cl_value"].Value = Math.Round(Convert.ToDouble(listresult[i].f_value), 2);
                    this.dg_price.Rows[i].Cells["cl_mosadad_value"].Value = Math.Round(Convert.ToDouble(listresult[i].f_mosdad_value), 2);
                    this.dg_price.Rows[i].Cells["cl_remain"].Value = Math.Round(Convert.ToDouble(listresult[i].f_remain_value), 2);
                    // The totals add already rounded values, so they can differ from rounding the
                    // raw sum. Two bills of 1.004 give 1.00 + 1.00 = 2.00, while 2.008 would round
                    // to 2.01.
                    bill_value += Math.Round(Convert.ToDouble(listresult[i].f_value), 2);
                    mosdad_value += Math.Round(Convert.ToDouble(listresult[i].f_mosdad_value), 2);
                    remain_value += Math.Round(Convert.ToDouble(listresult[i].f_remain_value), 2);
                    this.dg_price.Rows[i].Cells["cl_user"].Value = listresult[i].f_user;
                    this.dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].f_client;
                    this.dg_price.Rows[i].Cells["cl_mandob"].Value = listresult[i].f_mandob;
                    this.dg_price.Rows[i].Cells["cl_day"].Value = listresult[i].days;
                }
                // The totals are shown with the default double.ToString, with no fixed decimal
                // format.
                this.txtbillvalue.Button_Text = bill_value.ToString();
                this.txtmadmak.Button_Text = mosdad_value.ToString();
                this.txtRas.Button_Text = remain_value.ToString();
                this.progressBar1.Visible = false;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on the UI thread with values from 0 to 100, which fit the Maximum of 100 set in
        /// btn_preview_Click.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Reads the selected row rather than e.RowIndex; the grid uses full-row selection with one
        /// row at most. If no row is selected, SelectedRows[0] throws, the exception is caught and
        /// nothing opens. The permission key is the form name plus the bill type, checked with
        /// is_active for frm_login.user_id. Types 1, 4 and 19 open frm_sell_bills; 2, 3 and 5 open
        /// frm_buy_bills; 6, 7 and 8 each open their own form; any other type does nothing.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int f_bill_id = 0;
            try
            {
                f_bill_id = Convert.ToInt32(this.dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception)
            {
                return;
            }
            int type_f = Convert.ToInt32(this.dg_price.SelectedRows[0].Cells["cl_bill_type"].Value);
            Users_class users_Class = new Users_class();
            users_Class.db = this.db;
            switch (type_f)
            {
                case 1:
                    if (users_Class.is_active("frm_sell_bills1", frm_login.user_id))
                    {
                        frm_sell_bills f = new frm_sell_bills(f_bill_id, 1);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 19:
                    if (users_Class.is_active("frm_sell_bills19", frm_login.user_id))
                    {
                        frm_sell_bills f = new frm_sell_bills(f_bill_id, 19);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 2:
                    if (users_Class.is_active("frm_buy_bills2", frm_login.user_id))
                    {
                        frm_buy_bills f = new frm_buy_bills(f_bill_id, 2);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 3:
                    if (users_Class.is_active("frm_buy_bills3", frm_login.user_id))
                    {
                        frm_buy_bills f = new frm_buy_bills(f_bill_id, 3);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 4:
                    if (users_Class.is_active("frm_sell_bills4", frm_login.user_id))
                    {
                        frm_sell_bills f = new frm_sell_bills(f_bill_id, 4);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 5:
                    if (users_Class.is_active("frm_buy_bills5", frm_login.user_id))
                    {
                        frm_buy_bills f = new frm_buy_bills(f_bill_id, 5);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 6:
                    if (users_Class.is_active("frm_menus_bills6", frm_login.user_id))
                    {
                        frm_menus_bills f = new frm_menus_bills(f_bill_id, 6);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 7:
                    if (users_Class.is_active("frm_positive_bills7", frm_login.user_id))
                    {
                        frm_positive_bills f = new frm_positive_bills(f_bill_id, 7);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
                case 8:
                    if (users_Class.is_active("frm_monakala8", frm_login.user_id))
                    {
                        frm_monakala f = new frm_monakala(f_bill_id, 8);
                        f.Show();
                    }
                    else
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// Alternates the row background by even or odd row index. The colour is set on each
        /// formatting call rather than stored in the rows.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            }
            else
            {
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
            }
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container, which holds the tooltip and the custom controls
        /// created with it, before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires every handler in this form, including Load,
        /// the period box, both picker CloseUp events, the grid double-click and formatting events,
        /// and the three worker events. The item lists of checkedListBox1, cboPeriod,
        /// cbotasdeedType and comboBox1 fix the index meanings the handlers depend on. The grid
        /// column names are the keys used when filling and reading cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.shadi_Simple_Group4 = new Shadi_Simple_Group(this.components);
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.shadi_Simple_Group2 = new Shadi_Simple_Group(this.components);
            this.comboBox1 = new ComboBox();
            this.shadi_Label2 = new Shadi_Label();
            this.shadi_Simple_Group8 = new Shadi_Simple_Group(this.components);
            this.cboCurrency = new ComboBox();
            this.shadi_Label4 = new Shadi_Label();
            this.shadi_Simple_Group20 = new Shadi_Simple_Group(this.components);
            this.cbotasdeedType = new ComboBox();
            this.shadi_Label22 = new Shadi_Label();
            this.shadi_Label16 = new Shadi_Label();
            this.shadi_Simple_Group9 = new Shadi_Simple_Group(this.components);
            this.txtBillNo = new TextBox();
            this.shadi_Round_Button1 = new Shadi_Round_Button(this.components);
            this.shadi_Round_Button2 = new Shadi_Round_Button(this.components);
            this.shadi_Label19 = new Shadi_Label();
            this.shadi_Label1 = new Shadi_Label();
            this.shadi_Simple_Group24 = new Shadi_Simple_Group(this.components);
            this.txtMandob = new TextBox();
            this.shadi_Simple_Group25 = new Shadi_Simple_Group(this.components);
            this.txtTajer = new TextBox();
            this.shadi_Label5 = new Shadi_Label();
            this.shadi_Simple_Group5 = new Shadi_Simple_Group(this.components);
            this.txtUser = new TextBox();
            this.shadi_Round_Button4 = new Shadi_Round_Button(this.components);
            this.shadi_Label6 = new Shadi_Label();
            this.shadi_Simple_Group29 = new Shadi_Simple_Group(this.components);
            this.txtBranch = new TextBox();
            this.shadi_Round_Button7 = new Shadi_Round_Button(this.components);
            this.tabPage2 = new TabPage();
            this.shadi_Simple_Group14 = new Shadi_Simple_Group(this.components);
            this.checkedListBox1 = new CheckedListBox();
            this.shadi_Simple_Group10 = new Shadi_Simple_Group(this.components);
            this.pictureBox3 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.shadi_Label11 = new Shadi_Label();
            this.tabPage3 = new TabPage();
            this.shadi_Simple_Group7 = new Shadi_Simple_Group(this.components);
            this.txtDateend = new Shadi_Label();
            this.shadi_Round_Button3 = new Shadi_Round_Button(this.components);
            this.dateTimePicker2 = new DateTimePicker();
            this.shadi_Simple_Group17 = new Shadi_Simple_Group(this.components);
            this.txtDatefirst = new Shadi_Label();
            this.btn_date = new Shadi_Round_Button(this.components);
            this.dateTimePicker1 = new DateTimePicker();
            this.shadi_Simple_Group15 = new Shadi_Simple_Group(this.components);
            this.cboPeriod = new ComboBox();
            this.shadi_Label10 = new Shadi_Label();
            this.shadi_Label9 = new Shadi_Label();
            this.shadi_Label8 = new Shadi_Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.shadi_Simple_Group1 = new Shadi_Simple_Group(this.components);
            this.progressBar1 = new NewProgressBar();
            this.dg_price = new DataGridView();
            this.cl_n = new DataGridViewTextBoxColumn();
            this.cl_id = new DataGridViewTextBoxColumn();
            this.cl_bill_type = new DataGridViewTextBoxColumn();
            this.cl_sanad_no = new DataGridViewTextBoxColumn();
            this.cl_type = new DataGridViewTextBoxColumn();
            this.cl_branch = new DataGridViewTextBoxColumn();
            this.cl_date = new DataGridViewTextBoxColumn();
            this.cl_value = new DataGridViewTextBoxColumn();
            this.cl_mosadad_value = new DataGridViewTextBoxColumn();
            this.cl_remain = new DataGridViewTextBoxColumn();
            this.cl_day = new DataGridViewTextBoxColumn();
            this.cl_client = new DataGridViewTextBoxColumn();
            this.cl_mandob = new DataGridViewTextBoxColumn();
            this.cl_user = new DataGridViewTextBoxColumn();
            this.toolTip1 = new ToolTip(this.components);
            this.panel1 = new Panel();
            this.btn_close = new Shadi_Round_Button(this.components);
            this.btn_preview = new Shadi_Round_Button(this.components);
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.shadi_Simple_Group12 = new Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new Shadi_Label();
            this.pictureBox2 = new PictureBox();
            this.shadi_Simple_Group3 = new Shadi_Simple_Group(this.components);
            this.panel2 = new Panel();
            this.shadi_Label20 = new Shadi_Label();
            this.shadi_Simple_Group22 = new Shadi_Simple_Group(this.components);
            this.txtRas = new Shadi_Label();
            this.shadi_Label18 = new Shadi_Label();
            this.shadi_Label15 = new Shadi_Label();
            this.shadi_Label14 = new Shadi_Label();
            this.shadi_Simple_Group19 = new Shadi_Simple_Group(this.components);
            this.txtmadmak = new Shadi_Label();
            this.shadi_Label12 = new Shadi_Label();
            this.shadi_Simple_Group21 = new Shadi_Simple_Group(this.components);
            this.txtbillvalue = new Shadi_Label();
            this.shadi_Simple_Group4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group24.SuspendLayout();
            this.shadi_Simple_Group25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.shadi_Simple_Group14.SuspendLayout();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).BeginInit();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).BeginInit();
            this.shadi_Simple_Group15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).BeginInit();
            this.shadi_Simple_Group22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            this.shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmadmak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtbillvalue)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.shadi_Simple_Group4.BackColor = Color.Transparent;
            this.shadi_Simple_Group4.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = Color.FromArgb(224, 224, 224);
            this.shadi_Simple_Group4.Controls.Add(this.tabControl1);
            this.shadi_Simple_Group4.Location = new Point(3, 0);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new Size(1349, 235);
            this.shadi_Simple_Group4.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1349, 235);
            this.tabControl1.TabIndex = 100;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(228, 228, 248);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group2);
            this.tabPage1.Controls.Add(this.shadi_Label2);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group8);
            this.tabPage1.Controls.Add(this.shadi_Label4);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group20);
            this.tabPage1.Controls.Add(this.shadi_Label22);
            this.tabPage1.Controls.Add(this.shadi_Label16);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group9);
            this.tabPage1.Controls.Add(this.shadi_Round_Button1);
            this.tabPage1.Controls.Add(this.shadi_Round_Button2);
            this.tabPage1.Controls.Add(this.shadi_Label19);
            this.tabPage1.Controls.Add(this.shadi_Label1);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group24);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group25);
            this.tabPage1.Controls.Add(this.shadi_Label5);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group5);
            this.tabPage1.Controls.Add(this.shadi_Round_Button4);
            this.tabPage1.Controls.Add(this.shadi_Label6);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group29);
            this.tabPage1.Controls.Add(this.shadi_Round_Button7);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1341, 206);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "الخيارات";
            this.tabPage1.Click += new EventHandler(this.tabPage1_Click);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group2.BackColor = Color.Transparent;
            this.shadi_Simple_Group2.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.comboBox1);
            this.shadi_Simple_Group2.Location = new Point(979, 160);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new Size(261, 42);
            this.shadi_Simple_Group2.TabIndex = 123;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBox1.DisplayMember = "Arabic1CurrencyName";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.Font = new Font("Times New Roman", 12F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "قبض",
            "دفع"});
            this.comboBox1.Location = new Point(8, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = RightToLeft.Yes;
            this.comboBox1.Size = new Size(245, 30);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.ValueMember = "CurrencyID";
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = Color.Transparent;
            this.shadi_Label2.Button_Text = ":النوع";
            this.shadi_Label2.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = Color.White;
            this.shadi_Label2.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label2.Location = new Point(1242, 167);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new Size(72, 28);
            this.shadi_Label2.TabIndex = 122;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group8.BackColor = Color.Transparent;
            this.shadi_Simple_Group8.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group8.Location = new Point(613, 53);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new Size(261, 42);
            this.shadi_Simple_Group8.TabIndex = 121;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = FlatStyle.Flat;
            this.cboCurrency.Font = new Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = RightToLeft.Yes;
            this.cboCurrency.Size = new Size(245, 30);
            this.cboCurrency.TabIndex = 2;
            this.cboCurrency.ValueMember = "CurrencyID";
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = Color.Transparent;
            this.shadi_Label4.Button_Text = ":العملة";
            this.shadi_Label4.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = Color.White;
            this.shadi_Label4.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label4.Location = new Point(880, 60);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new Size(72, 28);
            this.shadi_Label4.TabIndex = 120;
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group20
            // 
            this.shadi_Simple_Group20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group20.BackColor = Color.Transparent;
            this.shadi_Simple_Group20.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group20.Color2 = Color.White;
            this.shadi_Simple_Group20.Controls.Add(this.cbotasdeedType);
            this.shadi_Simple_Group20.Location = new Point(613, 102);
            this.shadi_Simple_Group20.Name = "shadi_Simple_Group20";
            this.shadi_Simple_Group20.Size = new Size(258, 42);
            this.shadi_Simple_Group20.TabIndex = 116;
            // 
            // cbotasdeedType
            // 
            this.cbotasdeedType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbotasdeedType.DisplayMember = "Arabic1CurrencyName";
            this.cbotasdeedType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbotasdeedType.FlatStyle = FlatStyle.Flat;
            this.cbotasdeedType.Font = new Font("Times New Roman", 12F);
            this.cbotasdeedType.FormattingEnabled = true;
            this.cbotasdeedType.Items.AddRange(new object[] {
            "مسدد",
            "غير مسدد",
            "غير مسدد جزئي ",
            "الكل"});
            this.cbotasdeedType.Location = new Point(8, 6);
            this.cbotasdeedType.Name = "cbotasdeedType";
            this.cbotasdeedType.RightToLeft = RightToLeft.Yes;
            this.cbotasdeedType.Size = new Size(242, 30);
            this.cbotasdeedType.TabIndex = 2;
            this.cbotasdeedType.ValueMember = "CurrencyID";
            // 
            // shadi_Label22
            // 
            this.shadi_Label22.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label22.Animation = true;
            this.shadi_Label22.BackColor = Color.Transparent;
            this.shadi_Label22.Button_Text = ":حالة التسديد";
            this.shadi_Label22.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label22.Color_Out = Color.White;
            this.shadi_Label22.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label22.Location = new Point(880, 106);
            this.shadi_Label22.Name = "shadi_Label22";
            this.shadi_Label22.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label22.Size = new Size(100, 28);
            this.shadi_Label22.TabIndex = 115;
            this.shadi_Label22.TabStop = false;
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = Color.Transparent;
            this.shadi_Label16.Button_Text = ":رقم الفاتورة";
            this.shadi_Label16.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label16.Color_Out = Color.White;
            this.shadi_Label16.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label16.Location = new Point(871, 161);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label16.Size = new Size(96, 28);
            this.shadi_Label16.TabIndex = 111;
            this.shadi_Label16.TabStop = false;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group9.BackColor = Color.Transparent;
            this.shadi_Simple_Group9.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = Color.White;
            this.shadi_Simple_Group9.Controls.Add(this.txtBillNo);
            this.shadi_Simple_Group9.Location = new Point(613, 153);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.Size = new Size(258, 42);
            this.shadi_Simple_Group9.TabIndex = 112;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBillNo.BorderStyle = BorderStyle.None;
            this.txtBillNo.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNo.Location = new Point(4, 9);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.RightToLeft = RightToLeft.No;
            this.txtBillNo.Size = new Size(251, 23);
            this.txtBillNo.TabIndex = 1;
            this.txtBillNo.TextAlign = HorizontalAlignment.Center;
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Round_Button1.BackColor = Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button1.Cursor = Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button1.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button1.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button1.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button1.Image_Left_Migra = 2;
            this.shadi_Round_Button1.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new Point(984, 62);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new Size(40, 42);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 2;
            this.shadi_Round_Button1.TabIndex = 104;
            this.shadi_Round_Button1.Up_Color = Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button1.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button1.Click += new EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Round_Button2.BackColor = Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button2.Cursor = Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button2.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button2.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Round_Button2.Hover_Color = Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button2.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button2.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button2.Image_Left_Migra = 2;
            this.shadi_Round_Button2.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button2.Image_Top_Migra = 0;
            this.shadi_Round_Button2.Location = new Point(984, 12);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new Size(40, 42);
            this.shadi_Round_Button2.String_Left_Migra = 0;
            this.shadi_Round_Button2.String_Top_Migra = 2;
            this.shadi_Round_Button2.TabIndex = 107;
            this.shadi_Round_Button2.Up_Color = Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button2.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button2.Click += new EventHandler(this.shadi_Round_Button2_Click);
            // 
            // shadi_Label19
            // 
            this.shadi_Label19.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = Color.Transparent;
            this.shadi_Label19.Button_Text = "عميل / مورد";
            this.shadi_Label19.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label19.Color_Out = Color.White;
            this.shadi_Label19.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label19.Location = new Point(1242, 17);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label19.Size = new Size(93, 28);
            this.shadi_Label19.TabIndex = 105;
            this.shadi_Label19.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = Color.Transparent;
            this.shadi_Label1.Button_Text = ":المندوب";
            this.shadi_Label1.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = Color.White;
            this.shadi_Label1.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label1.Location = new Point(1242, 66);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new Size(77, 28);
            this.shadi_Label1.TabIndex = 102;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group24
            // 
            this.shadi_Simple_Group24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group24.BackColor = Color.Transparent;
            this.shadi_Simple_Group24.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group24.Color2 = Color.White;
            this.shadi_Simple_Group24.Controls.Add(this.txtMandob);
            this.shadi_Simple_Group24.Location = new Point(1026, 62);
            this.shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            this.shadi_Simple_Group24.Size = new Size(213, 42);
            this.shadi_Simple_Group24.TabIndex = 103;
            // 
            // txtMandob
            // 
            this.txtMandob.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMandob.BorderStyle = BorderStyle.None;
            this.txtMandob.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMandob.Location = new Point(4, 9);
            this.txtMandob.Name = "txtMandob";
            this.txtMandob.RightToLeft = RightToLeft.Yes;
            this.txtMandob.Size = new Size(206, 23);
            this.txtMandob.TabIndex = 1;
            this.txtMandob.TextAlign = HorizontalAlignment.Center;
            this.txtMandob.KeyDown += new KeyEventHandler(this.txtMandob_KeyDown);
            // 
            // shadi_Simple_Group25
            // 
            this.shadi_Simple_Group25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group25.BackColor = Color.Transparent;
            this.shadi_Simple_Group25.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group25.Color2 = Color.White;
            this.shadi_Simple_Group25.Controls.Add(this.txtTajer);
            this.shadi_Simple_Group25.Location = new Point(1026, 12);
            this.shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            this.shadi_Simple_Group25.Size = new Size(213, 42);
            this.shadi_Simple_Group25.TabIndex = 106;
            // 
            // txtTajer
            // 
            this.txtTajer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTajer.BorderStyle = BorderStyle.None;
            this.txtTajer.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTajer.Location = new Point(4, 9);
            this.txtTajer.Name = "txtTajer";
            this.txtTajer.RightToLeft = RightToLeft.Yes;
            this.txtTajer.Size = new Size(206, 23);
            this.txtTajer.TabIndex = 1;
            this.txtTajer.TextAlign = HorizontalAlignment.Center;
            this.txtTajer.KeyDown += new KeyEventHandler(this.txtTajer_KeyDown);
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = Color.Transparent;
            this.shadi_Label5.Button_Text = ":المستخدم";
            this.shadi_Label5.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = Color.White;
            this.shadi_Label5.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label5.Location = new Point(875, 13);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new Size(77, 28);
            this.shadi_Label5.TabIndex = 99;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group5.BackColor = Color.Transparent;
            this.shadi_Simple_Group5.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.txtUser);
            this.shadi_Simple_Group5.Location = new Point(660, 4);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new Size(212, 42);
            this.shadi_Simple_Group5.TabIndex = 100;
            // 
            // txtUser
            // 
            this.txtUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUser.BorderStyle = BorderStyle.None;
            this.txtUser.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Location = new Point(4, 9);
            this.txtUser.Name = "txtUser";
            this.txtUser.RightToLeft = RightToLeft.Yes;
            this.txtUser.Size = new Size(205, 23);
            this.txtUser.TabIndex = 1;
            this.txtUser.TextAlign = HorizontalAlignment.Center;
            this.txtUser.KeyDown += new KeyEventHandler(this.txtUser_KeyDown);
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Round_Button4.BackColor = Color.Transparent;
            this.shadi_Round_Button4.Caption = "";
            this.shadi_Round_Button4.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button4.Cursor = Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button4.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button4.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Round_Button4.Hover_Color = Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button4.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button4.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button4.Image_Left_Migra = 2;
            this.shadi_Round_Button4.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button4.Image_Top_Migra = 0;
            this.shadi_Round_Button4.Location = new Point(616, 4);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new Size(40, 42);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 2;
            this.shadi_Round_Button4.TabIndex = 101;
            this.shadi_Round_Button4.Up_Color = Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button4.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button4.Click += new EventHandler(this.shadi_Round_Button4_Click);
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = Color.Transparent;
            this.shadi_Label6.Button_Text = ":الفرع";
            this.shadi_Label6.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = Color.White;
            this.shadi_Label6.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label6.Location = new Point(1242, 119);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new Size(77, 28);
            this.shadi_Label6.TabIndex = 85;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group29.BackColor = Color.Transparent;
            this.shadi_Simple_Group29.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group29.Color2 = Color.White;
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            this.shadi_Simple_Group29.Location = new Point(1026, 112);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new Size(212, 42);
            this.shadi_Simple_Group29.TabIndex = 86;
            // 
            // txtBranch
            // 
            this.txtBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBranch.BorderStyle = BorderStyle.None;
            this.txtBranch.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new Point(4, 9);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = RightToLeft.Yes;
            this.txtBranch.Size = new Size(205, 23);
            this.txtBranch.TabIndex = 1;
            this.txtBranch.TextAlign = HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Round_Button7
            // 
            this.shadi_Round_Button7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Round_Button7.BackColor = Color.Transparent;
            this.shadi_Round_Button7.Caption = "";
            this.shadi_Round_Button7.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button7.Cursor = Cursors.Hand;
            this.shadi_Round_Button7.Down_Color = Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button7.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button7.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Round_Button7.Hover_Color = Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button7.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button7.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button7.Image_Left_Migra = 2;
            this.shadi_Round_Button7.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button7.Image_Top_Migra = 0;
            this.shadi_Round_Button7.Location = new Point(982, 113);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new Size(40, 42);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.TabIndex = 87;
            this.shadi_Round_Button7.Up_Color = Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button7.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button7.Click += new EventHandler(this.shadi_Round_Button7_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(228, 228, 248);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group14);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group10);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1341, 206);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "المصادر";
            // 
            // shadi_Simple_Group14
            // 
            this.shadi_Simple_Group14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group14.BackColor = Color.Transparent;
            this.shadi_Simple_Group14.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group14.Color2 = Color.White;
            this.shadi_Simple_Group14.Controls.Add(this.checkedListBox1);
            this.shadi_Simple_Group14.Location = new Point(1125, 38);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.Size = new Size(210, 147);
            this.shadi_Simple_Group14.TabIndex = 85;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BorderStyle = BorderStyle.None;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "فاتورة مبيعات",
            "فاتورة مشتريات",
            "فاتروة بضاعة أول المدة",
            "فاتورة مرتجع مبيعات",
            "فاتورة مرتجع مشتريات",
            "فاتورة ادخال مستودع",
            "فاتورة اخراج مستودع",
            "مناقلة",
            "فاتورة مبيعات نقدية"});
            this.checkedListBox1.Location = new Point(9, 8);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(191, 133);
            this.checkedListBox1.TabIndex = 0;
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group10.BackColor = Color.Transparent;
            this.shadi_Simple_Group10.Color1 = Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group10.Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group10.Controls.Add(this.pictureBox3);
            this.shadi_Simple_Group10.Controls.Add(this.pictureBox4);
            this.shadi_Simple_Group10.Controls.Add(this.shadi_Label11);
            this.shadi_Simple_Group10.Location = new Point(1125, 4);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.Size = new Size(210, 35);
            this.shadi_Simple_Group10.TabIndex = 77;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = Cursors.Hand;
            this.pictureBox3.Location = new Point(9, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(32, 27);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 87;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = Cursors.Hand;
            this.pictureBox4.Location = new Point(174, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(32, 27);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 86;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new EventHandler(this.pictureBox4_Click);
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = Shadi_Label.AlignText.Center;
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = Color.Transparent;
            this.shadi_Label11.Button_Text = "الفواتير";
            this.shadi_Label11.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label11.Color_Out = Color.White;
            this.shadi_Label11.Dock = DockStyle.Fill;
            this.shadi_Label11.FONT = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label11.Location = new Point(0, 0);
            this.shadi_Label11.Margin = new Padding(1);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label11.Size = new Size(210, 35);
            this.shadi_Label11.TabIndex = 5;
            this.shadi_Label11.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.FromArgb(228, 228, 248);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group7);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group17);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group15);
            this.tabPage3.Controls.Add(this.shadi_Label10);
            this.tabPage3.Controls.Add(this.shadi_Label9);
            this.tabPage3.Controls.Add(this.shadi_Label8);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(1341, 206);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "التاريخ";
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group7.BackColor = Color.Transparent;
            this.shadi_Simple_Group7.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.txtDateend);
            this.shadi_Simple_Group7.Controls.Add(this.shadi_Round_Button3);
            this.shadi_Simple_Group7.Controls.Add(this.dateTimePicker2);
            this.shadi_Simple_Group7.Location = new Point(921, 67);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new Size(315, 42);
            this.shadi_Simple_Group7.TabIndex = 98;
            // 
            // txtDateend
            // 
            this.txtDateend.Align_Text = Shadi_Label.AlignText.Center;
            this.txtDateend.Animation = false;
            this.txtDateend.BackColor = Color.Transparent;
            this.txtDateend.Button_Text = "٠";
            this.txtDateend.Color_Main = Color.Black;
            this.txtDateend.Color_Out = Color.White;
            this.txtDateend.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.txtDateend.ImageLocation = "";
            this.txtDateend.Location = new Point(3, 3);
            this.txtDateend.Name = "txtDateend";
            this.txtDateend.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.txtDateend.Size = new Size(266, 36);
            this.txtDateend.TabIndex = 16;
            this.txtDateend.TabStop = false;
            this.txtDateend.Click += new EventHandler(this.txtDateend_Click);
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = Color.Transparent;
            this.shadi_Round_Button3.Caption = "";
            this.shadi_Round_Button3.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button3.Cursor = Cursors.Hand;
            this.shadi_Round_Button3.Dock = DockStyle.Right;
            this.shadi_Round_Button3.Down_Color = Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button3.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button3.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button3.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button3.Image = null;
            this.shadi_Round_Button3.Image_Left_Migra = 2;
            this.shadi_Round_Button3.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new Point(275, 0);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new Size(40, 42);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 2;
            this.shadi_Round_Button3.TabIndex = 68;
            this.shadi_Round_Button3.Up_Color = Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button3.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button3.Click += new EventHandler(this.shadi_Round_Button3_Click);
            this.shadi_Round_Button3.Paint += new PaintEventHandler(this.shadi_Round_Button3_Paint);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(8, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeftLayout = true;
            this.dateTimePicker2.Size = new Size(184, 24);
            this.dateTimePicker2.TabIndex = 1;
            this.dateTimePicker2.CloseUp += new EventHandler(this.dateTimePicker2_CloseUp);
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group17.BackColor = Color.Transparent;
            this.shadi_Simple_Group17.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group17.Color2 = Color.White;
            this.shadi_Simple_Group17.Controls.Add(this.txtDatefirst);
            this.shadi_Simple_Group17.Controls.Add(this.btn_date);
            this.shadi_Simple_Group17.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group17.Location = new Point(921, 14);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.Size = new Size(315, 42);
            this.shadi_Simple_Group17.TabIndex = 96;
            // 
            // txtDatefirst
            // 
            this.txtDatefirst.Align_Text = Shadi_Label.AlignText.Center;
            this.txtDatefirst.Animation = false;
            this.txtDatefirst.BackColor = Color.Transparent;
            this.txtDatefirst.Button_Text = "٠";
            this.txtDatefirst.Color_Main = Color.Black;
            this.txtDatefirst.Color_Out = Color.White;
            this.txtDatefirst.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.txtDatefirst.ImageLocation = "";
            this.txtDatefirst.Location = new Point(3, 3);
            this.txtDatefirst.Name = "txtDatefirst";
            this.txtDatefirst.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.txtDatefirst.Size = new Size(266, 36);
            this.txtDatefirst.TabIndex = 16;
            this.txtDatefirst.TabStop = false;
            this.txtDatefirst.Click += new EventHandler(this.txtDatefirst_Click);
            // 
            // btn_date
            // 
            this.btn_date.BackColor = Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_date.Cursor = Cursors.Hand;
            this.btn_date.Dock = DockStyle.Right;
            this.btn_date.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_date.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_date.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_date.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_date.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_date.Image = null;
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new Point(275, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_date.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_date.Click += new EventHandler(this.btn_date_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(8, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new Size(184, 24);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.CloseUp += new EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // shadi_Simple_Group15
            // 
            this.shadi_Simple_Group15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group15.BackColor = Color.Transparent;
            this.shadi_Simple_Group15.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group15.Color2 = Color.White;
            this.shadi_Simple_Group15.Controls.Add(this.cboPeriod);
            this.shadi_Simple_Group15.Location = new Point(921, 120);
            this.shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            this.shadi_Simple_Group15.Size = new Size(315, 42);
            this.shadi_Simple_Group15.TabIndex = 94;
            // 
            // cboPeriod
            // 
            this.cboPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboPeriod.DisplayMember = "Arabic1CurrencyName";
            this.cboPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = FlatStyle.Flat;
            this.cboPeriod.Font = new Font("Times New Roman", 12F);
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون",
            "كل الفترة"});
            this.cboPeriod.Location = new Point(9, 6);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.RightToLeft = RightToLeft.Yes;
            this.cboPeriod.Size = new Size(297, 30);
            this.cboPeriod.TabIndex = 3;
            this.cboPeriod.ValueMember = "CurrencyID";
            this.cboPeriod.SelectedIndexChanged += new EventHandler(this.cboPeriod_SelectedIndexChanged);
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = Color.Transparent;
            this.shadi_Label10.Button_Text = ":من تاريخ";
            this.shadi_Label10.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label10.Color_Out = Color.White;
            this.shadi_Label10.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label10.Location = new Point(1242, 18);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.Size = new Size(82, 28);
            this.shadi_Label10.TabIndex = 95;
            this.shadi_Label10.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = Color.Transparent;
            this.shadi_Label9.Button_Text = ":إلى تاريخ";
            this.shadi_Label9.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = Color.White;
            this.shadi_Label9.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label9.Location = new Point(1242, 71);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new Size(82, 28);
            this.shadi_Label9.TabIndex = 97;
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = Color.Transparent;
            this.shadi_Label8.Button_Text = ":الفترة";
            this.shadi_Label8.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = Color.White;
            this.shadi_Label8.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label8.Location = new Point(1242, 127);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new Size(82, 28);
            this.shadi_Label8.TabIndex = 93;
            this.shadi_Label8.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.shadi_Simple_Group1.BackColor = Color.Transparent;
            this.shadi_Simple_Group1.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Location = new Point(3, 314);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new Size(1357, 418);
            this.shadi_Simple_Group1.TabIndex = 32;
            this.shadi_Simple_Group1.Paint += new PaintEventHandler(this.shadi_Simple_Group1_Paint);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar1.BackColor = Color.FromArgb(192, 192, 255);
            this.progressBar1.Location = new Point(0, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(1354, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_price.BackgroundColor = Color.White;
            this.dg_price.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_price.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new DataGridViewColumn[] {
            this.cl_n,
            this.cl_id,
            this.cl_bill_type,
            this.cl_sanad_no,
            this.cl_type,
            this.cl_branch,
            this.cl_date,
            this.cl_value,
            this.cl_mosadad_value,
            this.cl_remain,
            this.cl_day,
            this.cl_client,
            this.cl_mandob,
            this.cl_user});
            this.dg_price.Cursor = Cursors.Hand;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Times New Roman", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new Point(3, 20);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowHeadersWidth = 51;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new Size(1339, 386);
            this.dg_price.TabIndex = 2;
            this.dg_price.CellDoubleClick += new DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            this.dg_price.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.MinimumWidth = 6;
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            // 
            // cl_bill_type
            // 
            this.cl_bill_type.HeaderText = "cl_bill_type";
            this.cl_bill_type.Name = "cl_bill_type";
            this.cl_bill_type.ReadOnly = true;
            this.cl_bill_type.Visible = false;
            // 
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "رقم السند";
            this.cl_sanad_no.MinimumWidth = 6;
            this.cl_sanad_no.Name = "cl_sanad_no";
            this.cl_sanad_no.ReadOnly = true;
            this.cl_sanad_no.Width = 125;
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "النوع";
            this.cl_type.MinimumWidth = 6;
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 150;
            // 
            // cl_branch
            // 
            this.cl_branch.HeaderText = "الفرع";
            this.cl_branch.MinimumWidth = 6;
            this.cl_branch.Name = "cl_branch";
            this.cl_branch.ReadOnly = true;
            this.cl_branch.Width = 150;
            // 
            // cl_date
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.cl_date.DefaultCellStyle = dataGridViewCellStyle4;
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.MinimumWidth = 6;
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 125;
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "القيمة";
            this.cl_value.MinimumWidth = 6;
            this.cl_value.Name = "cl_value";
            this.cl_value.ReadOnly = true;
            this.cl_value.Width = 125;
            // 
            // cl_mosadad_value
            // 
            this.cl_mosadad_value.HeaderText = "المسدد";
            this.cl_mosadad_value.Name = "cl_mosadad_value";
            this.cl_mosadad_value.ReadOnly = true;
            // 
            // cl_remain
            // 
            this.cl_remain.HeaderText = "الباقي";
            this.cl_remain.Name = "cl_remain";
            this.cl_remain.ReadOnly = true;
            // 
            // cl_day
            // 
            this.cl_day.HeaderText = "المدة بالأيام";
            this.cl_day.Name = "cl_day";
            this.cl_day.ReadOnly = true;
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.MinimumWidth = 6;
            this.cl_client.Name = "cl_client";
            this.cl_client.ReadOnly = true;
            this.cl_client.Width = 125;
            // 
            // cl_mandob
            // 
            this.cl_mandob.HeaderText = "المندوب";
            this.cl_mandob.MinimumWidth = 6;
            this.cl_mandob.Name = "cl_mandob";
            this.cl_mandob.ReadOnly = true;
            this.cl_mandob.Width = 125;
            // 
            // cl_user
            // 
            this.cl_user.HeaderText = "المستخدم";
            this.cl_user.MinimumWidth = 6;
            this.cl_user.Name = "cl_user";
            this.cl_user.ReadOnly = true;
            this.cl_user.Width = 150;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 795);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5);
            this.panel1.Size = new Size(1357, 63);
            this.panel1.TabIndex = 31;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_close.Image = null;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new Point(1144, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 24;
            this.btn_close.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // btn_preview
            // 
            this.btn_preview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_preview.BackColor = Color.Transparent;
            this.btn_preview.Caption = "معاينة";
            this.btn_preview.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_preview.Cursor = Cursors.Hand;
            this.btn_preview.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_preview.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_preview.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_preview.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_preview.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_preview.Image = global::Melrero.Properties.Resources.preview2;
            this.btn_preview.Image_Left_Migra = 0;
            this.btn_preview.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_preview.Image_Top_Migra = 0;
            this.btn_preview.Location = new Point(1249, 8);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new Size(100, 46);
            this.btn_preview.String_Left_Migra = 0;
            this.btn_preview.String_Top_Migra = 2;
            this.btn_preview.TabIndex = 29;
            this.btn_preview.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_preview.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_preview.Click += new EventHandler(this.btn_preview_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 241F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 57F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 69F));
            this.tableLayoutPanel1.Size = new Size(1363, 861);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = Color.Transparent;
            this.shadi_Simple_Group12.Color1 = Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group12.Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox2);
            this.shadi_Simple_Group12.Dock = DockStyle.Fill;
            this.shadi_Simple_Group12.Location = new Point(3, 3);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new Size(1357, 64);
            this.shadi_Simple_Group12.TabIndex = 38;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = Shadi_Label.AlignText.Center;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = Color.Transparent;
            this.shadi_Label7.Button_Text = "تقرير تحصيل الفواتير";
            this.shadi_Label7.Color_Main = Color.Maroon;
            this.shadi_Label7.Color_Out = Color.White;
            this.shadi_Label7.Dock = DockStyle.Fill;
            this.shadi_Label7.FONT = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new Point(64, 0);
            this.shadi_Label7.Margin = new Padding(1);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new Size(1293, 64);
            this.shadi_Label7.TabIndex = 5;
            this.shadi_Label7.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = DockStyle.Left;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.buy_bills;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(64, 64);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = Color.Transparent;
            this.shadi_Simple_Group3.Color1 = Color.Transparent;
            this.shadi_Simple_Group3.Color2 = Color.Transparent;
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Simple_Group4);
            this.shadi_Simple_Group3.Dock = DockStyle.Fill;
            this.shadi_Simple_Group3.Location = new Point(3, 73);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new Size(1357, 235);
            this.shadi_Simple_Group3.TabIndex = 33;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.shadi_Label20);
            this.panel2.Controls.Add(this.shadi_Simple_Group22);
            this.panel2.Controls.Add(this.shadi_Label18);
            this.panel2.Controls.Add(this.shadi_Label15);
            this.panel2.Controls.Add(this.shadi_Label14);
            this.panel2.Controls.Add(this.shadi_Simple_Group19);
            this.panel2.Controls.Add(this.shadi_Label12);
            this.panel2.Controls.Add(this.shadi_Simple_Group21);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 738);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1357, 51);
            this.panel2.TabIndex = 39;
            // 
            // shadi_Label20
            // 
            this.shadi_Label20.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label20.Animation = true;
            this.shadi_Label20.BackColor = Color.Transparent;
            this.shadi_Label20.Button_Text = "=";
            this.shadi_Label20.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label20.Color_Out = Color.White;
            this.shadi_Label20.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label20.Location = new Point(612, 14);
            this.shadi_Label20.Name = "shadi_Label20";
            this.shadi_Label20.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label20.Size = new Size(16, 28);
            this.shadi_Label20.TabIndex = 101;
            this.shadi_Label20.TabStop = false;
            // 
            // shadi_Simple_Group22
            // 
            this.shadi_Simple_Group22.Anchor = AnchorStyles.Right;
            this.shadi_Simple_Group22.BackColor = Color.Transparent;
            this.shadi_Simple_Group22.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group22.Color2 = Color.White;
            this.shadi_Simple_Group22.Controls.Add(this.txtRas);
            this.shadi_Simple_Group22.Location = new Point(321, 4);
            this.shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            this.shadi_Simple_Group22.Size = new Size(222, 42);
            this.shadi_Simple_Group22.TabIndex = 100;
            // 
            // txtRas
            // 
            this.txtRas.Align_Text = Shadi_Label.AlignText.Left;
            this.txtRas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRas.Animation = false;
            this.txtRas.BackColor = Color.Transparent;
            this.txtRas.Button_Text = "٠";
            this.txtRas.Color_Main = Color.Maroon;
            this.txtRas.Color_Out = Color.White;
            this.txtRas.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.txtRas.ImageLocation = "";
            this.txtRas.Location = new Point(3, 2);
            this.txtRas.Name = "txtRas";
            this.txtRas.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.txtRas.Size = new Size(216, 37);
            this.txtRas.TabIndex = 16;
            this.txtRas.TabStop = false;
            // 
            // shadi_Label18
            // 
            this.shadi_Label18.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label18.Animation = true;
            this.shadi_Label18.BackColor = Color.Transparent;
            this.shadi_Label18.Button_Text = "الباقي";
            this.shadi_Label18.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label18.Color_Out = Color.White;
            this.shadi_Label18.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label18.Location = new Point(546, 14);
            this.shadi_Label18.Name = "shadi_Label18";
            this.shadi_Label18.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label18.Size = new Size(63, 28);
            this.shadi_Label18.TabIndex = 99;
            this.shadi_Label18.TabStop = false;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = Color.Transparent;
            this.shadi_Label15.Button_Text = ":المسدد";
            this.shadi_Label15.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = Color.White;
            this.shadi_Label15.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label15.Location = new Point(859, 13);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label15.Size = new Size(167, 28);
            this.shadi_Label15.TabIndex = 94;
            this.shadi_Label15.TabStop = false;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = Color.Transparent;
            this.shadi_Label14.Button_Text = "-";
            this.shadi_Label14.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label14.Color_Out = Color.White;
            this.shadi_Label14.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label14.Location = new Point(1024, 13);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label14.Size = new Size(16, 28);
            this.shadi_Label14.TabIndex = 98;
            this.shadi_Label14.TabStop = false;
            // 
            // shadi_Simple_Group19
            // 
            this.shadi_Simple_Group19.Anchor = AnchorStyles.Right;
            this.shadi_Simple_Group19.BackColor = Color.Transparent;
            this.shadi_Simple_Group19.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group19.Color2 = Color.White;
            this.shadi_Simple_Group19.Controls.Add(this.txtmadmak);
            this.shadi_Simple_Group19.Location = new Point(631, 4);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.Size = new Size(222, 42);
            this.shadi_Simple_Group19.TabIndex = 97;
            // 
            // txtmadmak
            // 
            this.txtmadmak.Align_Text = Shadi_Label.AlignText.Left;
            this.txtmadmak.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtmadmak.Animation = false;
            this.txtmadmak.BackColor = Color.Transparent;
            this.txtmadmak.Button_Text = "٠";
            this.txtmadmak.Color_Main = Color.DarkSlateBlue;
            this.txtmadmak.Color_Out = Color.White;
            this.txtmadmak.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.txtmadmak.ImageLocation = "";
            this.txtmadmak.Location = new Point(3, 2);
            this.txtmadmak.Name = "txtmadmak";
            this.txtmadmak.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.txtmadmak.Size = new Size(216, 37);
            this.txtmadmak.TabIndex = 16;
            this.txtmadmak.TabStop = false;
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = Color.Transparent;
            this.shadi_Label12.Button_Text = ":الاجمالي";
            this.shadi_Label12.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label12.Color_Out = Color.White;
            this.shadi_Label12.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.shadi_Label12.Location = new Point(1268, 14);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label12.Size = new Size(81, 28);
            this.shadi_Label12.TabIndex = 96;
            this.shadi_Label12.TabStop = false;
            // 
            // shadi_Simple_Group21
            // 
            this.shadi_Simple_Group21.Anchor = AnchorStyles.Right;
            this.shadi_Simple_Group21.BackColor = Color.Transparent;
            this.shadi_Simple_Group21.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group21.Color2 = Color.White;
            this.shadi_Simple_Group21.Controls.Add(this.txtbillvalue);
            this.shadi_Simple_Group21.Location = new Point(1043, 4);
            this.shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            this.shadi_Simple_Group21.Size = new Size(222, 42);
            this.shadi_Simple_Group21.TabIndex = 95;
            // 
            // txtbillvalue
            // 
            this.txtbillvalue.Align_Text = Shadi_Label.AlignText.Left;
            this.txtbillvalue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtbillvalue.Animation = false;
            this.txtbillvalue.BackColor = Color.Transparent;
            this.txtbillvalue.Button_Text = "٠";
            this.txtbillvalue.Color_Main = Color.SeaGreen;
            this.txtbillvalue.Color_Out = Color.White;
            this.txtbillvalue.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            this.txtbillvalue.ImageLocation = "";
            this.txtbillvalue.Location = new Point(3, 2);
            this.txtbillvalue.Name = "txtbillvalue";
            this.txtbillvalue.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.txtbillvalue.Size = new Size(216, 37);
            this.txtbillvalue.TabIndex = 16;
            this.txtbillvalue.TabStop = false;
            // 
            // frm_tasdedd_state
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.ClientSize = new Size(1363, 861);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frm_tasdedd_state";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تقرير تحصيل الفواتير";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_tasdedd_state_Load);
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            this.shadi_Simple_Group9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group24.ResumeLayout(false);
            this.shadi_Simple_Group24.PerformLayout();
            this.shadi_Simple_Group25.ResumeLayout(false);
            this.shadi_Simple_Group25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.shadi_Simple_Group5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.shadi_Simple_Group14.ResumeLayout(false);
            this.shadi_Simple_Group10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).EndInit();
            this.shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).EndInit();
            this.shadi_Simple_Group15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).EndInit();
            this.shadi_Simple_Group22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            this.shadi_Simple_Group19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtmadmak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.shadi_Simple_Group21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtbillvalue)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Carries the bill condition, the voucher condition and the target currency rate from
        /// btn_preview_Click to DoWork as the worker argument. It is a plain holder with no checks,
        /// so the strings pass unchanged into the SQL text.
        /// </summary>
        public class Myclass
        {
            private string _res_con;

            private string _res_con_sand;

            private double _curr_value_to;

            public string res_con
            {
                get
                {
                    return _res_con;
                }
                set
                {
                    _res_con = value;
                }
            }

            public string res_con_sand
            {
                get
                {
                    return _res_con_sand;
                }
                set
                {
                    _res_con_sand = value;
                }
            }

            public double curr_value_to
            {
                get
                {
                    return _curr_value_to;
                }
                set
                {
                    _curr_value_to = value;
                }
            }

            /// <summary>
            /// Stores the three values through their properties. The order of the assignments has
            /// no effect.
            /// </summary>
            public Myclass(string res_con, string res_con_sand, double curr_value_to)
            {
                this.res_con = res_con;
                this.curr_value_to = curr_value_to;
                this.res_con_sand = res_con_sand;
            }
        }
    }
}
