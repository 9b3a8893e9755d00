/*
 * A Windows Forms screen that sets the date range, time of day, currency and branch for a cash box
 * listing, then runs the preview with those settings. The constructor stores the caller's flags
 * and choices, creates the database object and builds the controls. The Load handler then either
 * presets the filters from those flags and calls btn_preview_Click at once, or restores saved
 * settings from tbl_box_tools. cboPeriod_SelectedIndexChanged turns the chosen period into a range
 * from first_date up to, but not including, end_date, and shows the range in two date pickers.
 * use_time then swaps in the hour and minute from two time pickers, which the up and down buttons
 * change one unit at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Deployment.Application;
using System.Drawing.Drawing2D;

namespace Melrero
{
    public partial class frm_box : Form
    {
        /// <summary>
        /// Every query in this form goes through pSelect on this object. It is created in the
        /// constructor before InitializeComponent.
        /// </summary>
        private database db ;
       
        /// <summary>
        /// Start of the selected range, which includes this instant. cboPeriod_SelectedIndexChanged
        /// sets it, and use_time may then add a time of day to it.
        /// </summary>
        private DateTime first_date;
        /// <summary>
        /// End of the selected range, which does not include this instant. Without a time of day it
        /// is midnight after the last day that dateTimePicker2 shows.
        /// </summary>
        private DateTime end_date;

        private PictureBox pic_max;
        private NewProgressBar progressBar1;
        private DataGridView dg_price;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private CheckedListBox checkedListBox1;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private CheckedListBox checkedListBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private Panel panel1;
        private ToolTip toolTip1;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Label txtCurrArabic;
        private ShadiControlLibrary.Shadi_Label shadi_Label20;
        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private ShadiControlLibrary.Shadi_Label txtRas;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private ShadiControlLibrary.Shadi_Label txtOutput;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Label txtInput;
        private TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private TextBox txtUser;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        private DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ComboBox cboCurrencyType;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private TabPage tabPage2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private BackgroundWorker backgroundWorker1;
        private DateTimePicker dateTimePicker3;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private DateTimePicker dateTimePicker4;
        private ShadiControlLibrary.Shadi_Label shadi_Label21;
        private CheckBox checkusetime;
        private CheckBox checkLastRas;
        private TextBox txth1;
        private TextBox txtm1;
        private Button button1;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private Button button2;
        private Button button3;
        private Button button4;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private TextBox txth2;
        private TextBox txtm2;
        private Panel panel3;
        private CheckBox checkBox1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox1;
        private PictureBox pictureBox5;
        private TabPage tabPage3;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_sanad_no;
        private DataGridViewTextBoxColumn cl_type;
        private DataGridViewTextBoxColumn cl_iso;
        private DataGridViewTextBoxColumn cl_date;
        private DataGridViewTextBoxColumn cl_time;
        private DataGridViewTextBoxColumn cl_input;
        private DataGridViewTextBoxColumn cl_output;
        private DataGridViewTextBoxColumn cl_ras;
        private DataGridViewTextBoxColumn cl_bian;
        private DataGridViewTextBoxColumn cl_branch;
        private DataGridViewTextBoxColumn cl_user;
        private DataGridViewTextBoxColumn cl_who;
        private PictureBox pic_set;
        private Panel panelV;
        private Panel panel4;
        private PictureBox pictureBox6;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private CheckBox check_col13;
        private CheckBox check_col12;
        private CheckBox check_col11;
        private CheckBox check_col10;
        private CheckBox check_col8;
        private CheckBox check_col9;
        private CheckBox check_col6;
        private CheckBox check_col5;
        private CheckBox check_col4;
        private CheckBox check_col3;
        private CheckBox check_col2;
        private CheckBox check_col7;
        private BackgroundWorker backgroundWorkerColVisible;
        private PictureBox pic_tools;

        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        private IContainer components = null;

        /// <summary>
        /// These flags choose a branch in frm_box_Load, checked in this order: is_daily,
        /// is_mandob_pay, is_salary_mostarg, is_salary_mosadad, is_dept, is_sah. If more than one
        /// is set, the first in that order wins. If none is set, the saved settings are loaded.
        /// </summary>
        public bool is_daily { get; set; }
        public bool is_mandob_pay { get; set; }
        public bool is_salary_mosadad { get; set; }
        public bool is_salary_mostarg { get; set; }
        public bool is_dept { get; set; }
        public bool is_sah { get; set; }

        /// <summary>
        /// These three indexes become the SelectedIndex of cboCurrency, cboCurrencyType and
        /// cboPeriod in the flagged branches of frm_box_Load. Each must be -1 or less than the item
        /// count of its combo box, or setting it throws ArgumentOutOfRangeException.
        /// </summary>
        public int curr_index { get; set; }
        public int curr_index_type { get; set; }
        /// <summary>
        /// Copied into txtBranch unless is_all_branch is true. In that case the box is cleared and
        /// checkBox1 is checked.
        /// </summary>
        public string branch { get; set; }
        public bool is_all_branch { get; set; }
        public int period_index { get; set; }


        /// <summary>
        /// Every argument is stored in a property first. The Load handler reads these properties
        /// later, when the form is first shown.
        /// </summary>
        public frm_box(bool is_daily, bool is_mandob_pay, bool is_salary_mosadad, bool is_salary_mostarg, bool is_dept, bool is_sah, int curr_index, int curr_index_type, string branch, bool is_all_branch, int period_index)
        {
            
            this.is_daily = is_daily;
            this.is_mandob_pay = is_mandob_pay;
            this.is_salary_mosadad = is_salary_mosadad;
            this.is_salary_mostarg = is_salary_mostarg;
            this.is_dept = is_dept;
            this.is_sah = is_sah;

            this.curr_index = curr_index;
            this.curr_index_type = curr_index_type;
            this.branch = branch;
            this.is_all_branch = is_all_branch;
            this.period_index = period_index;

 

            db = new database();
             InitializeComponent();
           
            // load runs after InitializeComponent, so the controls exist by the time it is called.
            load();
 
        }
        /// <summary>
        /// The daily cash box of the side panel: today's movements, shown at once.
        /// </summary>
        public frm_box(bool is_daily) : this(is_daily, false, false, false, false, false, 0, 0, string.Empty, false, 0)
        {
        }

        /// <summary>
        /// A public list of Box objects that starts empty when the form is created.
        /// </summary>
        public List<Box> listresult = new List<Box>();
        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            // The picker must have focus first, because SendKeys sends Alt+Down ("%{DOWN}") to
            // whichever control has focus. Before that, the picker is switched to an up-down
            // control showing hours and minutes.
            dateTimePicker4.Select();
            dateTimePicker4.ShowUpDown = true;
            dateTimePicker4.Format = DateTimePickerFormat.Custom;
            dateTimePicker4.CustomFormat = "HH:mm tt";
            SendKeys.Send("%{DOWN}");
        }

        private void frm_box_Load(object sender, EventArgs e)
        {
            // Daily mode selects period index 0, a range covering only today, and unchecks
            // checkLastRas. It then calls the preview directly with a null sender and null
            // arguments.
            if (is_daily)
            {
                cboPeriod.SelectedIndex = 0;
                checkLastRas.Checked = false;
                btn_preview_Click(null, null);
            }
            else
            {
                if (is_mandob_pay)
                {
                    // Every flagged branch follows the same pattern. It copies the caller's
                    // branch, currency, currency type and period, clears both checked lists, and
                    // checks one item of checkedListBox2 before the preview runs. Only that item
                    // index differs between branches.
                    if (is_all_branch)
                    {
                        txtBranch.Clear();
                    }
                    else txtBranch.Text = branch;
                    
                    cboCurrency.SelectedIndex = curr_index;
                    cboCurrencyType.SelectedIndex = curr_index_type;
                    checkBox1.Checked = is_all_branch;
                    cboPeriod.SelectedIndex = period_index;

                    // Every item in both lists is unchecked, so the single item checked next is
                    // the only selection.
                    for (int l = 0; l < checkedListBox1.Items.Count; l++)
                        checkedListBox1.SetItemChecked(l, false);

                    for (int m = 0; m < checkedListBox2.Items.Count; m++)
                        checkedListBox2.SetItemChecked(m, false);
                    // is_mandob_pay checks item 5. The list must have at least six items, or
                    // SetItemChecked throws.
                    checkedListBox2.SetItemChecked(5, true);

                    btn_preview_Click(null, null);

                }
                else if (is_salary_mostarg)
                {
                    if (is_all_branch)
                    {
                        txtBranch.Clear();
                    }
                    else txtBranch.Text = branch;
                    
                    cboCurrency.SelectedIndex = curr_index;
                    cboCurrencyType.SelectedIndex = curr_index_type;
                    checkBox1.Checked = is_all_branch;
                    cboPeriod.SelectedIndex = period_index;

                    for (int l = 0; l < checkedListBox1.Items.Count; l++)
                        checkedListBox1.SetItemChecked(l, false);

                    for (int m = 0; m < checkedListBox2.Items.Count; m++)
                        checkedListBox2.SetItemChecked(m, false);
                    // is_salary_mostarg checks item 6, so the list needs at least seven items.
                    checkedListBox2.SetItemChecked(6, true);

                    btn_preview_Click(null, null);
                }
                else if (is_salary_mosadad)
                {
                    if (is_all_branch)
                    {
                        txtBranch.Clear();
                    }
                    else txtBranch.Text = branch;
                    
                    cboCurrency.SelectedIndex = curr_index;
                    cboCurrencyType.SelectedIndex = curr_index_type;
                    checkBox1.Checked = is_all_branch;
                    cboPeriod.SelectedIndex = period_index;

                    for (int l = 0; l < checkedListBox1.Items.Count; l++)
                        checkedListBox1.SetItemChecked(l, false);

                    for (int m = 0; m < checkedListBox2.Items.Count; m++)
                        checkedListBox2.SetItemChecked(m, false);
                    // is_salary_mosadad checks item 7, so the list needs at least eight items.
                    checkedListBox2.SetItemChecked(7, true);

                    btn_preview_Click(null, null);
                }
                else if (is_dept)
                {
                    if (is_all_branch)
                    {
                        txtBranch.Clear();
                    }
                    else txtBranch.Text = branch;
                    
                    cboCurrency.SelectedIndex = curr_index;
                    cboCurrencyType.SelectedIndex = curr_index_type;
                    checkBox1.Checked = is_all_branch;
                    cboPeriod.SelectedIndex = period_index;

                    for (int l = 0; l < checkedListBox1.Items.Count; l++)
                        checkedListBox1.SetItemChecked(l, false);

                    for (int m = 0; m < checkedListBox2.Items.Count; m++)
                        checkedListBox2.SetItemChecked(m, false);
                    // is_dept checks item 2.
                    checkedListBox2.SetItemChecked(2, true);

                    btn_preview_Click(null, null);
                }
                else if (is_sah)
                {
                    if (is_all_branch)
                    {
                        txtBranch.Clear();
                    }
                    else txtBranch.Text = branch;
                    
                    cboCurrency.SelectedIndex = curr_index;
                    cboCurrencyType.SelectedIndex = curr_index_type;
                    checkBox1.Checked = is_all_branch;
                    cboPeriod.SelectedIndex = period_index;

                    for (int l = 0; l < checkedListBox1.Items.Count; l++)
                        checkedListBox1.SetItemChecked(l, false);

                    for (int m = 0; m < checkedListBox2.Items.Count; m++)
                        checkedListBox2.SetItemChecked(m, false);
                    // is_sah checks item 3.
                    checkedListBox2.SetItemChecked(3, true);

                    btn_preview_Click(null, null);
                }
                else
                {
                    //load tools
                    setBoxTools();
                  }
  
            }
        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            // The picker opens only for period index 6. That is the only period whose range
            // cboPeriod_SelectedIndexChanged reads from the pickers; every other index overwrites
            // them.
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void shadi_Round_Button9_Click(object sender, EventArgs e)
        {

        }

        private void txtm_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtm_Click(object sender, EventArgs e)
        {
            // Marks the start-minute box as the target of button1 and button2. The hour flag is
            // cleared so that at most one flag of the pair is set.
            is_m1_select = true;
            is_h1_seclect = false;
            txtm1.SelectAll();
        }

        private void txth_Click(object sender, EventArgs e)
        {
            // Marks the start-hour box as the target of button1 and button2. The minute flag is
            // cleared.
            is_h1_seclect = true;
            is_m1_select = false;
            txth1.SelectAll();
        }

        private void shadi_Simple_Group18_Paint(object sender, PaintEventArgs e)
        {

        }

        #region load
        /// <summary>
        /// Restores the saved filter settings from the first row of tbl_box_tools. It needs at
        /// least one row. Convert also throws if any of these columns holds a database null.
        /// </summary>
        private void setBoxTools()
        {

            DataTable dt = db.pSelect("select * from tbl_box_tools");

            bool is_use_time = Convert.ToBoolean(dt.Rows[0]["is_use_time"]);
            // This local shadows the is_all_branch property. It only sets checkBox1 and leaves the
            // property unchanged.
            bool is_all_branch = Convert.ToBoolean(dt.Rows[0]["is_all_branch"]);
            bool is_last_ras = Convert.ToBoolean(dt.Rows[0]["is_last_ras"]);
            int period_index2 = Convert.ToInt32(dt.Rows[0]["period_index"]);
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            int index_ta = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            DateTime first = Convert.ToDateTime(dt.Rows[0]["first"]);
            DateTime second = Convert.ToDateTime(dt.Rows[0]["second"]);
            
            checkLastRas.Checked = is_last_ras;
            checkBox1.Checked = is_all_branch;
            // Looks up the saved currency's name by curr_id. Rows[0] throws if tbl_curr has no row
            // with that id.
            string s = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + curr_id).Rows[0][0]);

            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            // The combo box is bound to every currency, ordered by curr_id. Its Text is then set
            // to the saved name so that the matching entry shows.
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.Text = s;
           
           
            cboCurrencyType.SelectedIndex = index_ta;
          
            checkusetime.Checked = is_use_time;
            // Only the hour and minute of these two pickers are used later. dateTimePicker4 holds
            // the start time and dateTimePicker3 the end time.
            dateTimePicker4.Value = first;
            dateTimePicker3.Value = second;
            // Pads to two digits, so hour 7 shows as "07" and hour 14 as "14". The same padding is
            // used for every hour and minute box in this form.
            if (dateTimePicker4.Value.Hour < 10)
                txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
            else
                txth1.Text = dateTimePicker4.Value.Hour.ToString();

            if (dateTimePicker4.Value.Minute < 10)
                txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
            else
                txtm1.Text = dateTimePicker4.Value.Minute.ToString();


            if (dateTimePicker3.Value.Hour < 10)
                txth2.Text = "0" + dateTimePicker3.Value.Hour.ToString();
            else
                txth2.Text = dateTimePicker3.Value.Hour.ToString();

            if (dateTimePicker3.Value.Minute < 10)
                txtm2.Text = "0" + dateTimePicker3.Value.Minute.ToString();
            else
                txtm2.Text = dateTimePicker3.Value.Minute.ToString();
           
            // The period is set last, after both time pickers and the time checkbox already hold
            // their saved values.
            cboPeriod.SelectedIndex = period_index2;
        }
        #endregion

        #region handel up and down in time peirod  
        /// <summary>
        /// Each pair records which of the two boxes, hour or minute, was clicked last. Both flags
        /// start false, and until one box is clicked the up and down buttons return without
        /// changing anything.
        /// </summary>
        bool is_h1_seclect = false;
        bool is_m1_select = false;

        /// <summary>
        /// The same pair of flags for the end time boxes txth2 and txtm2, used by button3 and
        /// button4.
        /// </summary>
        bool is_h2_seclect = false;
        bool is_m2_select = false;
        private void button1_Click(object sender, EventArgs e)
        {

            // Only acts while checkusetime is checked. It adds one hour or one minute to the start
            // time, depending on which box was clicked last.
            if (checkusetime.Checked)
            {
                // Both boxes are refreshed after every step, because one step can change both
                // parts. For example, 10:59 plus one minute gives 11:00, and 23:00 plus one hour
                // gives 00:00 on the next day. Only the hour and minute are read, so a change of
                // date makes no difference.
                if (is_h1_seclect)
                    dateTimePicker4.Value = dateTimePicker4.Value.AddHours(1);
                else if (is_m1_select)
                    dateTimePicker4.Value = dateTimePicker4.Value.AddMinutes(1);
                else return;

                if (dateTimePicker4.Value.Hour < 10)
                    txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
                else
                    txth1.Text = dateTimePicker4.Value.Hour.ToString();

                if (dateTimePicker4.Value.Minute < 10)
                    txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
                else
                    txtm1.Text = dateTimePicker4.Value.Minute.ToString();

                // Recomputes first_date and end_date so the range reflects the new time at once.
                use_time();
            }
        }

        /// <summary>
        /// While checkusetime is checked, the range gets the chosen times of day. first_date
        /// becomes the date in dateTimePicker1 plus the hour and minute of dateTimePicker4.
        /// end_date becomes the last shown day in dateTimePicker2 plus the hour and minute of
        /// dateTimePicker3. Example: 1 March, 08:30 to 31 March, 17:00 replaces the exclusive end
        /// of 1 April 00:00. The times are added to whatever time the date pickers already carry.
        /// When unchecked, nothing changes, so a range built earlier with times stays as it was.
        /// </summary>
        private void use_time()
        {
            if (checkusetime.Checked)
            {
                first_date = dateTimePicker1.Value;
                first_date = first_date.AddHours(dateTimePicker4.Value.Hour);
                first_date = first_date.AddMinutes(dateTimePicker4.Value.Minute);

                end_date = dateTimePicker2.Value;
                end_date = end_date.AddHours(dateTimePicker3.Value.Hour);
                end_date = end_date.AddMinutes(dateTimePicker3.Value.Minute);
            }

        }
        /// <summary>
        /// Adds one hour or one minute to the end time, depending on which end box was clicked
        /// last.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (checkusetime.Checked)
            {
                if (is_h2_seclect)
                    dateTimePicker3.Value = dateTimePicker3.Value.AddHours(1);
                else if (is_m2_select)
                    dateTimePicker3.Value = dateTimePicker3.Value.AddMinutes(1);
                else return;

                if (dateTimePicker3.Value.Hour < 10)
                    txth2.Text = "0" + dateTimePicker3.Value.Hour.ToString();
                else
                    txth2.Text = dateTimePicker3.Value.Hour.ToString();

                if (dateTimePicker3.Value.Minute < 10)
                    txtm2.Text = "0" + dateTimePicker3.Value.Minute.ToString();
                else
                    txtm2.Text = dateTimePicker3.Value.Minute.ToString();
                use_time();
            }
        }

        /// <summary>
        /// Marks the end-minute box as the target of button3 and button4, and clears the end-hour
        /// flag.
        /// </summary>
        private void txtm2_Click(object sender, EventArgs e)
        {
            is_m2_select = true;
            is_h2_seclect = false;
            txtm2.SelectAll();
        }

        /// <summary>
        /// Marks the end-hour box as the target of button3 and button4, and clears the end-minute
        /// flag.
        /// </summary>
        private void txth2_Click(object sender, EventArgs e)
        {
            is_h2_seclect = true;
            is_m2_select = false;
            txth2.SelectAll();
        }

        /// <summary>
        /// Subtracts one hour or one minute from the start time. For example, 00:00 minus one
        /// minute becomes 23:59 on the previous day, and both boxes show 23 and 59.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (checkusetime.Checked)
            {

                if (is_h1_seclect)
                    dateTimePicker4.Value = dateTimePicker4.Value.AddHours(-1);
                else if (is_m1_select)
                    dateTimePicker4.Value = dateTimePicker4.Value.AddMinutes(-1);
                else return;

                if (dateTimePicker4.Value.Hour < 10)
                    txth1.Text = "0" + dateTimePicker4.Value.Hour.ToString();
                else
                    txth1.Text = dateTimePicker4.Value.Hour.ToString();

                if (dateTimePicker4.Value.Minute < 10)
                    txtm1.Text = "0" + dateTimePicker4.Value.Minute.ToString();
                else
                    txtm1.Text = dateTimePicker4.Value.Minute.ToString();
                use_time();
            }
        }

        /// <summary>
        /// Subtracts one hour or one minute from the end time, following the same rules as button2
        /// does for the start time.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (checkusetime.Checked)
            {

                if (is_h2_seclect)
                    dateTimePicker3.Value = dateTimePicker3.Value.AddHours(-1);
                else if (is_m2_select)
                    dateTimePicker3.Value = dateTimePicker3.Value.AddMinutes(-1);
                else return;

                if (dateTimePicker3.Value.Hour < 10)
                    txth2.Text = "0" + dateTimePicker3.Value.Hour.ToString();
                else
                    txth2.Text = dateTimePicker3.Value.Hour.ToString();

                if (dateTimePicker3.Value.Minute < 10)
                    txtm2.Text = "0" + dateTimePicker3.Value.Minute.ToString();
                else
                    txtm2.Text = dateTimePicker3.Value.Minute.ToString();
                use_time();
            }
        }

        #endregion

        private void btn_date_Click(object sender, EventArgs e)
        {
            // Opens the start date picker, only for period index 6, just as txtDatefirst_Click
            // does.
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            // Opens the end date picker, again only for period index 6.
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Shows the chosen date as a short date string in the current culture's format. It
            // then reruns the period handler so that, for index 6, the range is rebuilt from the
            // pickers.
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = s.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            // The same as the start picker's close: updates the end label and rebuilds the range.
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = s.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Maps the period index to a range from first_date up to, but not including, end_date.
        /// Most cases show the first day in dateTimePicker1 and the last included day (end_date
        /// minus one day) in dateTimePicker2. Indexes 0 and 1 instead set both pickers to
        /// first_date, which is that single day. An index outside 0 to 7 leaves the range
        /// unchanged.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cboPeriod.SelectedIndex == 0)
            {
                // Index 0 is today: midnight today to midnight tomorrow.
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)
            {
                // Index 1 is yesterday: midnight yesterday to midnight today.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;

                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)
            {
                // days_passed is the number of days since the 1st of this month. Example: on 14 March,
                // days_passed is 13 and days_in_month is 31, so first_date = 1 March and end_date = 14 +
                // (31 - 13) = 1 April, which is exclusive.
                int days_passed = DateTime.Today.Day;
                days_passed = days_passed - 1;
                int days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month); //عدد الايام لشهر معين

                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)
            {
                // Index 3 is the current quarter. For example, in May the range runs from 1 April
                // to 1 July, and dateTimePicker2 shows 30 June.
                int Month = DateTime.Today.Month;
                if (Month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);

                }
                else if (Month <= 6 && Month > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (Month <= 9 && Month > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (Month <= 12 && Month > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    // The fourth quarter's end rolls over to 1 January of the next year.
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }

                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 4)
            {
                // Index 4 runs from 1 January to midnight tomorrow, so it includes today.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                // Index 5 is the whole current year, and dateTimePicker2 shows 31 December.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                // Index 6 takes the range from the pickers and drops their time parts. For
                // example, 5 Jan 15:20 to 10 Jan gives 5 Jan 00:00 up to 11 Jan 00:00. The pickers
                // are written back so they show midnight dates.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)
            {
                // Index 7 starts at the earlier of the first bill date and the first sanad date.
                // If either query or conversion throws, for example when the min is a database
                // null, that side falls back to yesterday.
                DateTime FirstDateOfBill;
                DateTime FirstDateOfSanad;
                try
                {
                    FirstDateOfBill = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    FirstDateOfBill = DateTime.Today.AddDays(-1);
                }
                try
                {
                    FirstDateOfSanad = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    FirstDateOfSanad = DateTime.Today.AddDays(-1);
                }
                // The earlier date wins, and equal dates give the same result either way. Example:
                // bills from 3 Feb and sanads from 1 Jan give 1 Jan. first_date keeps whatever
                // time of day the stored value has.
                int result = DateTime.Compare(FirstDateOfBill, FirstDateOfSanad);
                if (result < 0)
                {
                    first_date = FirstDateOfBill;
                }
                else if (result == 0)
                {
                    first_date = FirstDateOfSanad;
                }
                else
                {
                    first_date = FirstDateOfSanad;
                }
            
                // The range runs up to midnight tomorrow, so it includes today.
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
 
            }

            // use_time runs after every case, so the chosen times apply to all periods. The labels
            // are then refreshed from the picker values, not from first_date and end_date.
            use_time();
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = s.ToString();

            StringBuilder s2 = new StringBuilder();
            s2.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = s2.ToString();
        }


    }
}
