/*
 * Lets a user pick a client, branch, period, currency and bill and voucher types, turns those
 * choices into SQL filter fragments, and hands them to backgroundWorker1 as one Myclass in a list.
 * The constructor stores its arguments, creates the shared database object and calls load(), which
 * fills the currency list, selects period 7 and ticks every type. The Load event then either
 * previews at once, when a client name came in, or applies the saved defaults through
 * setClientTools. A second worker reads saved column visibility, and the check_colN boxes show,
 * hide and save grid columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Media;
using System.Net.Http;

namespace Melrero
{
    public partial class frm_client_history : Form
    {
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group22;
        private ShadiControlLibrary.Shadi_Label txtRas;
        private NewProgressBar progressBar1;
        private ShadiControlLibrary.Shadi_Label melletix_Label4;
        private ShadiControlLibrary.Shadi_Label txtCurrArabic;
        private ShadiControlLibrary.Shadi_Label melletix_Label20;
        private ShadiControlLibrary.Shadi_Label melletix_Label18;
        private ShadiControlLibrary.Shadi_Label melletix_Label15;
        private ShadiControlLibrary.Shadi_Label melletix_Label14;
        private ShadiControlLibrary.Shadi_Label txtDa;
        private ShadiControlLibrary.Shadi_Label melletix_Label12;
        private ShadiControlLibrary.Shadi_Label txtMad;
        private ShadiControlLibrary.Shadi_Label melletix_Label7;
        private PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private PictureBox pic_max;
        private ShadiControlLibrary.Shadi_Label melletix_Label1;
        private ShadiControlLibrary.Shadi_Round_Button melletix_Round_Button7;
        private ShadiControlLibrary.Shadi_Label melletix_Label6;
        private ShadiControlLibrary.Shadi_Label melletix_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group19;
        private ShadiControlLibrary.Shadi_Label melletix_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group21;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group4;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group6;
        private ComboBox cboCurrencyType;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group29;
        private TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group8;
        private ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Round_Button melletix_Round_Button5;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group9;
        private TextBox txtClient;
        private Panel panel1;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group1;
        private DataGridView dg_price;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group12;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group3;
        private TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group2;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button melletix_Round_Button3;
        private DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Label melletix_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label melletix_Label10;
        private ShadiControlLibrary.Shadi_Label melletix_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group15;
        private ComboBox cboPeriod;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private CheckedListBox checkedListBox2;
        private CheckedListBox checkedListBox1;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group10;
        private ShadiControlLibrary.Shadi_Label melletix_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group11;
        private ShadiControlLibrary.Shadi_Label melletix_Label13;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group14;
        private ShadiControlLibrary.Shadi_Simple_Group melletix_Simple_Group13;
        private CheckBox checkBox1;
        private ToolTip toolTip1;
        private ShadiControlLibrary.Shadi_Round_Button melletix_Round_Button2;
        private ShadiControlLibrary.Shadi_Round_Button melletix_Round_Button1;
        private CheckBox checkBox2;
        private TabPage tabPage3;
        public ShadiControlLibrary.Shadi_Label txtDateend;
        public ShadiControlLibrary.Shadi_Label txtDatefirst;
        private CheckBox checkBox3;
        private Panel panelV;
        private CheckBox check_col21;
        private CheckBox check_col20;
        private CheckBox check_col19;
        private CheckBox check_col18;
        private CheckBox check_col17;
        private Panel panel4;
        private CheckBox check_col16;
        private CheckBox check_col15;
        private CheckBox check_col14;
        private CheckBox check_col13;
        private CheckBox check_col10;
        private CheckBox check_col8;
        private CheckBox check_col9;
        private CheckBox check_col6;
        private CheckBox check_col5;
        private CheckBox check_col4;
        private CheckBox check_col3;
        private CheckBox check_col2;
        private CheckBox check_col7;
        private PictureBox pic_set;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        private PictureBox pic_tools;
        private CheckBox check_col11;
        private CheckBox check_col12;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_client_type;
        private DataGridViewTextBoxColumn cl_sanad_no;
        private DataGridViewTextBoxColumn cl_type;
        private DataGridViewTextBoxColumn cl_iso;
        private DataGridViewTextBoxColumn cl_date;
        private DataGridViewTextBoxColumn cl_mad;
        private DataGridViewTextBoxColumn cl_da;
        private DataGridViewTextBoxColumn cl_ras;
        private DataGridViewTextBoxColumn cl_bian;
        private DataGridViewTextBoxColumn cl_count;
        private DataGridViewTextBoxColumn cl_w_ka;
        private DataGridViewTextBoxColumn cl_w_safi;
        private DataGridViewTextBoxColumn cl_unit;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private DataGridViewTextBoxColumn cl_discount_percent;
        private DataGridViewTextBoxColumn cl_discount;
        private DataGridViewTextBoxColumn cl_extra_percent;
        private DataGridViewTextBoxColumn cl_extra;
        private DataGridViewTextBoxColumn cl_safi;
        private PictureBox pictureBox1;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Client name given by the caller. When it isn't null or empty, the Load event copies
        /// these four properties into the filters and runs the preview without any user action.
        /// </summary>
        public string client { get; set; }

        public string branch { get; set; }

        public int cbocurrencytype_index { get; set; }

        public int cbocurrency_index { get; set; }

        List<ClientHistory> listresult = new List<ClientHistory>();

        /// <summary>
        /// Filled by backgroundWorkerColVisible's DoWork and read by its RunWorkerCompleted
        /// handler, which uses only element 0.
        /// </summary>
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();

        /// <summary>
        /// The chosen range, set in cboPeriod_SelectedIndexChanged. first_date is the first day at
        /// midnight and end_date is midnight after the last day, so the pickers show end_date minus
        /// one day. For example, index 5 gives 1 January to 1 January of next year, shown as 31
        /// December.
        /// </summary>
        DateTime first_date, end_date;
        /// <summary>
        /// One database object shared by every helper class this form creates. It must exist before
        /// load() runs, because load() queries tbl_curr.
        /// </summary>
        database db;
        /// <summary>
        /// The properties are set and db is created first. load() reads and sets controls, so it
        /// has to follow InitializeComponent.
        /// </summary>
        public frm_client_history(String client, string branch, int cbocurrencytype_index, int cbocurrency_index)
        {
            this.client = client;
            this.branch = branch;
            this.cbocurrency_index = cbocurrency_index;
            this.cbocurrencytype_index = cbocurrencytype_index;

            db = new database();
            InitializeComponent();
            load();
        }


        /// <summary>
        /// On Enter, the typed text goes to get_clients with the argument 2, and the box is
        /// overwritten with the name that call returns.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class c = new Client_class();
                c.db = db;
                string c_name = c.get_clients(txtClient.Text, 2);
                txtClient.Text = c_name;
            }
        }

        /// <summary>
        /// On Enter, the typed branch text is replaced with the name get_branches returns for it.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                string branch_name = b.get_branches(txtBranch.Text);
                txtBranch.Text = branch_name;
            }
        }

        /// <summary>
        /// Opens the client picker modally with the current text and the argument 2, then copies
        /// its client_name into the box once the dialog closes.
        /// </summary>
        private void melletix_Round_Button5_Click(object sender, EventArgs e) // Single Client
        {
            select_client_frm c = new select_client_frm(txtClient.Text, 2);

            c.ShowDialog();

            txtClient.Text = c.client_name;
        }

        /// <summary>
        /// Opens the branch picker modally and copies its f_branch_name into the box when it
        /// closes.
        /// </summary>
        private void melletix_Round_Button7_Click(object sender, EventArgs e) // Single Branch
        {

            select_branch_frm b = new select_branch_frm(txtBranch.Text);

            b.ShowDialog();

            txtBranch.Text = b.f_branch_name;

        }




        /// <summary>
        /// Runs after the constructor's load(), so the controls already hold load()'s defaults when
        /// one of the two paths below takes over.
        /// </summary>
        private void frm_client_history_Load(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(client))
            {
                // if client initiated in the constructor then its called from another form so calculate and preview automatically
                txtClient.Text = client;
                txtBranch.Text = branch;
                // Both indexes are applied to lists that load() has already filled. An index past
                // the list's items makes the SelectedIndex setter throw
                // ArgumentOutOfRangeException.
                cboCurrency.SelectedIndex = cbocurrency_index;
                cboCurrencyType.SelectedIndex = cbocurrencytype_index;
                // Called with null arguments as if it were clicked. setClientTools is skipped on
                // this path, so the preview uses the period and ticked types that load() set, and
                // the permission and empty-client checks still apply.
                btn_preview_Click(null, null);
                return;

            }
            else
            {
                // Opened without a client, so the saved defaults replace load()'s, including the
                // period.
                setClientTools();
            }


        }

        /// <summary>
        /// The calendar button works only for the custom period, index 6. Focusing the picker and
        /// sending Alt+Down ("%{DOWN}" in SendKeys notation) drops its calendar open.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;

            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Same as btn_date_Click, but for the end-date picker.
        /// </summary>
        private void melletix_Round_Button3_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;

            dateTimePicker2.Select();

            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// After a date is chosen, the label is set and the period handler runs again. Under index
        /// 6 that handler trims the picker to its date part. Under any other index it resets both
        /// pickers to that period, so a picked date holds only for the custom period.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(dateTimePicker1.Value.ToShortDateString());

            txtDatefirst.Button_Text = sb.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Mirror of dateTimePicker1_CloseUp for the end date and txtDateend.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {


            StringBuilder sb1 = new StringBuilder();



            sb1.Append(dateTimePicker2.Value.ToShortDateString());

            txtDateend.Button_Text = sb1.ToString();

            cboPeriod_SelectedIndexChanged(null, null);

        }

        /// <summary>
        /// Maps cboPeriod's position to first_date and an exclusive end_date, writes the inclusive
        /// range into both pickers, then copies the pickers' short dates into txtDatefirst and
        /// txtDateend. An index outside 0 to 7 leaves the dates and pickers untouched and only
        /// refreshes the labels.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboPeriod.SelectedIndex == 0)
            {

                // Index 0 is today only: end_date is tomorrow's midnight, and both pickers show
                // today.
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);

                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = first_date;
            }
            //------------------------------------
            else if (cboPeriod.SelectedIndex == 1)
            {
                // Index 1 is yesterday: the range ends at today's midnight, and both pickers show
                // yesterday.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;

                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = first_date;
            }
            //-----------------------------------------
            else if (cboPeriod.SelectedIndex == 2)
            {
                // days_passed is the number of days since the 1st of the month. On the 17th of a 30-day
                // month, days_passed is 16. first_date is then the 1st, and end_date is today + (30 - 16),
                // which is the 1st of next month.
                int days_passed = DateTime.Today.Day - 1;

                int year = DateTime.Now.Year;

                int month = DateTime.Now.Month;

                int days_in_month = DateTime.DaysInMonth(year, month);

                first_date = DateTime.Today.AddDays(-days_passed);

                end_date = DateTime.Today.AddDays(days_in_month - days_passed);

                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            //----------------------------------------
            else if (cboPeriod.SelectedIndex == 3)
            {

                // Index 3 is the current quarter. In August, month 8 falls in the third branch,
                // giving 1 July to 1 October, and the end picker shows 30 September. The last
                // quarter ends on 1 January of the next year.
                int current_month = DateTime.Today.Month;
                if (current_month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);

                }
                else if (current_month <= 6 && current_month > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (current_month <= 9 && current_month > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (current_month <= 12 && current_month > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);

                }
                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            //------------------------------------
            else if (cboPeriod.SelectedIndex == 4)
            {
                // Index 4 runs from 1 January through today, so end_date is tomorrow's midnight.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = DateTime.Today.AddDays(1);

                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            //-----------------------------------------
            else if (cboPeriod.SelectedIndex == 5)
            {
                // Index 5 covers the whole calendar year, including days still to come.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);

                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                // from dateTimePicker1 to dateTimePicker2

                first_date = dateTimePicker1.Value.Date;
                // Time parts are dropped. An end picker at 10 March 15:30 gives end_date 11 March
                // 00:00, and the picker is set back to 10 March at midnight.
                end_date = dateTimePicker2.Value.Date.AddDays(1);

                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 7)
            {
                // Index 7 starts at the earliest date found in either bills_view or tbl_sand. If a
                // query fails, including when min() returns NULL on an empty table and
                // Convert.ToDateTime rejects DBNull, that side falls back to yesterday.
                DateTime date_bill;
                try
                {
                    date_bill = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception)
                {
                    date_bill = DateTime.Today.AddDays(-1);
                }


                DateTime date_sanad;
                try
                {
                    date_sanad = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception)
                {
                    date_sanad = DateTime.Today.AddDays(-1);
                }

                // A result below zero means the bill date is earlier. On a tie the voucher date is
                // taken, which is the same value.
                int compare = DateTime.Compare(date_bill, date_sanad);

                if (compare < 0) first_date = date_bill;
                else first_date = date_sanad;


                // For index 7 the range runs through today.
                end_date = DateTime.Today.AddDays(1);

                dateTimePicker1.Value = first_date;

                dateTimePicker2.Value = end_date.AddDays(-1);

            }

            //---------------------------------									   
            StringBuilder sb1 = new StringBuilder();



            // The labels follow the pickers, not first_date and end_date, and use the current
            // culture's short date format.
            sb1.Append(dateTimePicker1.Value.ToShortDateString());

            txtDatefirst.Button_Text = sb1.ToString();
            // ---------------------------------------------
            StringBuilder sb2 = new StringBuilder();

            sb2.Append(dateTimePicker2.Value.ToShortDateString());

            txtDateend.Button_Text = sb2.ToString();

        }



        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void melletix_Round_Button2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Checks the user's permission and requires a client, then refreshes the dates and resets
        /// the totals and progress bar. It builds where-clause fragments for client, branch, bill
        /// types and voucher types, looks up the currency, and starts backgroundWorker1 with those
        /// values.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            // The permission key is the form's Name and the button's Name joined by an underscore,
            // checked for frm_login.user_id. Without permission a message is shown and nothing
            // else happens.
            if (u.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {

                // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
                // second click during a run is ignored here.
                if (backgroundWorker1.IsBusy) return;

                // Without a client, the tooltip is shown, the first tab is selected and the box is
                // focused, and the method returns before any query runs.
                if (string.IsNullOrEmpty(txtClient.Text))
                {
                    toolTip1.Show("الرجاء اختر العميل", txtClient, 0);
                    toolTip1.Show("الرجاء اختر العميل", txtClient, 5000);
                    tabControl1.SelectTab(0);
                    txtClient.Focus();
                    return;
                }

                // With checkBox2 ticked, first_date and end_date are not recomputed here, so they
                // keep the values from the last period change.
                if (checkBox2.Checked == false)
                {
                    cboPeriod_SelectedIndexChanged(null, null);

                }

                //---------------------
                // clear the list
                dg_price.Rows.Clear();

                // clear text
                txtMad.Button_Text = "0";
                txtDa.Button_Text = "0";
                txtRas.Button_Text = "0";
                melletix_Label4.Button_Text = "الحساب مرصد";
                txtCurrArabic.Button_Text = "صفر";


                // The bar restarts at 0 of 100 with steps of 1 and is made visible before the
                // worker starts.
                progressBar1.Maximum = 100;
                progressBar1.Step = 1;

                progressBar1.Value = 0;
                progressBar1.Visible = true;

                // Each helper gets the form's single database object before use.
                Items_class i = new Items_class();
                Store_Class s = new Store_Class();
                Groups_class g = new Groups_class();
                Client_class c = new Client_class();
                Mandob_class m = new Mandob_class();

                m.db = db;
                i.db = db;
                s.db = db;
                g.db = db;
                c.db = db;






                //
                string x = "";
                string y = "";

                // Each ticked item's position in checkedListBox1 picks an f_bill_type code, and
                // the codes are joined with "or". Positions 0 to 4 map to codes 1 to 5, position 5
                // to 7, position 6 to 6, position 7 to 8 and position 8 to 19; other positions add
                // nothing. With nothing ticked, x is the fixed condition f_bill_type=-111 instead.
                if (checkedListBox1.CheckedItems.Count != 0)
                {
                    for (int ix = 0; ix < checkedListBox1.CheckedItems.Count; ix++)
                    {
                        // The position is found by looking up the checked item's text in Items, so
                        // it is the first item with that text.
                        int indexChecked = checkedListBox1.Items.IndexOf(checkedListBox1.CheckedItems[ix].ToString());

                        if (indexChecked == 0) x = x + "f_bill_type=1 or ";

                        else if (indexChecked == 1) x = x + "f_bill_type=2 or ";

                        else if (indexChecked == 2) x = x + "f_bill_type=3 or ";

                        else if (indexChecked == 3) x = x + "f_bill_type=4 or ";

                        else if (indexChecked == 4) x = x + "f_bill_type=5 or ";

                        else if (indexChecked == 5) x = x + "f_bill_type=7 or ";

                        else if (indexChecked == 6) x = x + "f_bill_type=6 or ";

                        else if (indexChecked == 7) x = x + "f_bill_type=8 or ";

                        else if (indexChecked == 8) x = x + "f_bill_type=19 or ";

                    }
                    // Drops the last "or " (three characters) and leaves a trailing space. Ticking
                    // positions 0 and 1 gives "f_bill_type=1 or f_bill_type=2 ", which becomes
                    // Myclass's x argument.
                    x = x.Remove(x.Length - 3);
                }
                else x = "f_bill_type=-111";



                // Voucher types follow the same pattern with f_sanad_type: positions 0 to 3 map to
                // codes 9 to 12. The trailing "or " is removed the same way, and nothing ticked
                // gives f_sanad_type=-111.
                if (checkedListBox2.CheckedItems.Count != 0)
                {
                    for (int ix = 0; ix < checkedListBox2.CheckedItems.Count; ix++)
                    {
                        int indexChecked = checkedListBox2.Items.IndexOf(checkedListBox2.CheckedItems[ix].ToString());

                        if (indexChecked == 0) y = y + "f_sanad_type=9 or ";

                        if (indexChecked == 1) y = y + "f_sanad_type=10 or ";

                        if (indexChecked == 2) y = y + "f_sanad_type=11 or ";

                        if (indexChecked == 3) y = y + "f_sanad_type=12 or ";
                    }
                    y = y.Remove(y.Length - 3);
                }
                else y = "f_sanad_type=-111";

                string mandob_name = "";

                // branch query ----------------------------------

                mandob_name = txtBranch.Text;

                // The branch filter defaults to the logged-in user's branch from frm_login. A name
                // in txtBranch replaces it with the id getbranchtId returns for that name.
                string branch_query = " f_branch_id=" + frm_login.branch_id;

                if (string.IsNullOrEmpty(mandob_name)) branch_query = " f_branch_id=" + frm_login.branch_id;
                else
                {
                    Branch_Class b = new Branch_Class();
                    b.db = db;
                    int branch_id = b.getbranchtId(mandob_name);
                    branch_query = " f_branch_id=" + branch_id;
                }


                // client query ----------------------------------
                int client_id = 0;
                string client_query = " f_client_id<>-111";

                try
                {
                    // txtClient was already confirmed non-empty above, so in practice only the
                    // lookup branch runs here. If the lookup throws, client_query is set to a
                    // filter that matches no client, so no other client's history is loaded.
                    if (string.IsNullOrEmpty(txtClient.Text)) client_query = " f_client_id<>-111";
                    else
                    {
                        client_id = c.getClienttId(txtClient.Text);
                        client_query = "f_client_id=" + client_id;
                    }
                }
                catch (Exception)
                {
                    client_query = " f_client_id=-111";
                }



                // Client and branch are joined into one where clause; for example, client 5 and
                // branch 2 give " where f_client_id=5 and  f_branch_id=2". The bill and voucher
                // type lists travel separately as x and y.
                string add_query_all = " where " + client_query + " and " + branch_query;

                // The selected currency's id and value are read by its name with two parameterized
                // queries. Rows[0] requires that cboCurrency.Text matches a row in tbl_curr.
                int curr_currency_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0]);
                double curr_currency_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0]);
                // The currency type is passed as a plain index, so its meaning depends on the
                // order of cboCurrencyType's items.
                int currency_index = cboCurrencyType.SelectedIndex;




                List<Myclass> list = new List<Myclass>();
                // Myclass (frm_client_history.designer.cs) takes the currency type as index_ta,
                // checkBox1 as is_show_detail and checkBox2 as is_from_last_tar, in that order.
                list.Add(new Myclass(add_query_all, x, y, curr_currency_id, curr_currency_value, currency_index, checkBox1.Checked, checkBox2.Checked));
                // RunWorkerAsync hands this single-item list to the DoWork handler as e.Argument.
                backgroundWorker1.RunWorkerAsync(list);

            }

        }

        /// <summary>
        /// Sets the screen's starting state: the column settings load in the background, the
        /// currency lists are filled, and every bill and voucher type starts ticked.
        /// </summary>
        private void load()
        {
            // The column settings load on a worker thread while the rest of load() runs. The
            // IsBusy check avoids the exception a second start would throw.
            if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();

            // The items keep tbl_curr's id order, so the currency index passed in by other screens
            // picks the same currency here.
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            // The first currency and first currency type become the defaults; the Load event may
            // replace them afterwards.
            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            // Period 7 starts from the earliest bill or voucher date, so by default the whole
            // history is covered.
            cboPeriod.SelectedIndex = 7;

            // Every bill and voucher type starts ticked, so no type is filtered out unless the
            // user unticks it.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, true);
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
                checkedListBox2.SetItemChecked(i, true);
        }

        /// <summary>
        /// Applies the saved defaults from the first row of tbl_client_tools (frm_client_tools).
        /// The period is set last, because its handler recomputes the dates.
        /// </summary>
        private void setClientTools()
        {
            // Only the first row of tbl_client_tools is read.
            DataTable dt = db.pSelect("select * from tbl_client_tools");
            checkBox1.Checked = Convert.ToBoolean(dt.Rows[0]["is_show_detail"]);
            checkBox2.Checked = Convert.ToBoolean(dt.Rows[0]["is_from_last_tar"]);
            checkBox3.Checked = Convert.ToBoolean(dt.Rows[0]["is_last_ras"]);
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            // The currency is stored by id and shown by name, so the name is fetched from tbl_curr
            // and set as the combo's Text.
            cboCurrency.Text = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=@id", new object[] { "@id", curr_id }).Rows[0][0]);
            cboCurrencyType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            cboPeriod.SelectedIndex = Convert.ToInt32(dt.Rows[0]["period_index"]);
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
            frm_client_tools f = new frm_client_tools();
            // The saved settings are applied only when the dialog saved them.
            if (f.ShowDialog() != DialogResult.Yes) return;
            setClientTools();
        }

        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and only reads the database. Controls are left to
            // RunWorkerCompleted, which runs after this result is stored.
            listcoltools = col_visible();
        }

        /// <summary>
        /// Reads this form's saved column visibility (tbl_form_setting, matched by the form's
        /// Name). Columns 0 and 1 (row number and id) are never offered.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name=@a", "@a", this.Name, false);
            List<Col_Form_class> list = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Sized 22 so that an index equals its grid column number; positions 0 and 1 stay
                // false.
                bool[] v = new bool[22];
                for (int col = 2; col <= 21; col++)
                    v[col] = Convert.ToBoolean(dt.Rows[i]["is_col_visible" + col]);
                // One Col_Form_class is built per saved row, with the values for columns 2 to 21
                // passed in order. Only the first row is used later.
                list.Add(new Col_Form_class("", false, v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13],
                    v[14], v[15], v[16], v[17], v[18], v[19], v[20], v[21], false, false));
            }
            return list;
        }

        /// <summary>
        /// Shows the saved columns and ticks their boxes. Ticking a box saves it again, which
        /// writes the same value back.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // With no saved row, the grid keeps its current column visibility.
            if (listcoltools.Count == 0) return;
            Col_Form_class c = listcoltools[0];
            bool[] v = { false, false, c.is_col_visible2, c.is_col_visible3, c.is_col_visible4, c.is_col_visible5, c.is_col_visible6,
                c.is_col_visible7, c.is_col_visible8, c.is_col_visible9, c.is_col_visible10, c.is_col_visible11, c.is_col_visible12,
                c.is_col_visible13, c.is_col_visible14, c.is_col_visible15, c.is_col_visible16, c.is_col_visible17, c.is_col_visible18,
                c.is_col_visible19, c.is_col_visible20, c.is_col_visible21 };
            for (int col = 2; col <= 21; col++)
            {
                // Grid column col and the panel box named "check_col" plus col get the same saved
                // value, so check_col14 mirrors column 14.
                dg_price.Columns[col].Visible = v[col];
                ((CheckBox)panelV.Controls["check_col" + col]).Checked = v[col];
            }
        }

        /// <summary>
        /// Toggles the column chooser panel beside the settings icon.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {
            // A click toggles the panel. When shown, its right edge meets pic_set's left edge and
            // its top sits at the icon's vertical middle. With pic_set at Left 800, Top 40 and
            // Height 30, and a panel 200 wide, the panel goes to Left 600, Top 55.
            if (panelV.Visible) panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.BringToFront();
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + (pic_set.Height / 2);
            }
            // Each click rereads the saved columns, unless a read is still running.
            if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();
        }

        /// <summary>
        /// The handler of every check_colN box: shows or hides grid column N and saves the choice
        /// for this form at once.
        /// </summary>
        private void check_col_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            // The column number is the part of the name after "check_col", which is nine
            // characters: check_col14 yields 14. A box whose name doesn't end in a number makes
            // Convert.ToInt32 throw FormatException.
            int col = Convert.ToInt32(box.Name.Substring("check_col".Length));
            dg_price.Columns[col].Visible = box.Checked;
            Col_Form_class form = new Col_Form_class();
            form.db = db;
            // Each change is written at once through Col_Form_class.update, with the form's Name
            // and the column number.
            form.update(box.Checked, this.Name, col);
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // Ticks every check box directly inside panelV. Each box that changes goes through
            // check_col_CheckedChanged, which shows its column and saves it, so there is one write
            // per changed box.
            foreach (CheckBox c in panelV.Controls.OfType<CheckBox>())
                c.Checked = true;
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            // Unticks the same boxes, hiding their columns and saving each change.
            foreach (CheckBox c in panelV.Controls.OfType<CheckBox>())
                c.Checked = false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Hides the column panel; the saved choices are kept.
            panelV.Visible = false;
        }
    }
}
