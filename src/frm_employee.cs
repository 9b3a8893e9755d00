/*
 * A Windows Forms screen that shows one tbl_emp row at a time and moves between a browsing state
 * and an editing state. On load it binds the currency list, locks the inputs through SetReadonly1
 * and shows the row with the highest id through current_emp, which reads each column and writes it
 * into the text boxes, combo boxes and time pickers. Three tab buttons call getRxButton and
 * getSimpleGroup so that one of panel_personal, panel_q and panel_job inside panel_items is shown.
 * New and update first check a permission through Users_class, set is_new to 1 or 2, swap which
 * action buttons are enabled and unlock the inputs, while cancel reverses that and reloads a
 * record. Start and end times live in two DateTimePickers, and the four hour and minute boxes
 * mirror them as two-digit text that only the arrow buttons change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Text;

using System.Linq;



namespace Melrero
{
    public partial class frm_employee : Form
    {
        /// <summary>
        /// Shared data-access object created in the constructor; each Branch_Class, Currency_Class
        /// and Users_class helper built here is handed this same instance, so every query in the
        /// form goes through it.
        /// </summary>
        public database db;

        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private System.Windows.Forms.TextBox txtMother;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group25;
        private ShadiControlLibrary.Shadi_Label shadi_Label29;
        private ShadiControlLibrary.Shadi_Simple_Group panel_personal;
        private ShadiControlLibrary.Shadi_Simple_Group sg2;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private System.Windows.Forms.TextBox txtEmail;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.TextBox txtMobile;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtPhone;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.TextBox txtFather;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Simple_Group sg4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ShadiControlLibrary.Shadi_Simple_Group sg1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.TextBox txtEmpName;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtempNo;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.Panel panel_items;
        private ShadiControlLibrary.Shadi_Simple_Group panel_q;
        private System.Windows.Forms.Panel panel2;
        private ShadiControlLibrary.Shadi_Simple_Group simple_groups;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Round_Button btn_find;
        private System.Windows.Forms.Panel panel5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        /// <summary>
        /// Holds the shown row's id as button text rather than in an editable box; current_emp
        /// writes it, btn_new_Click sets it to max(id)+1, and update and cancel read it back.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txt_id;
        private System.Windows.Forms.Panel panel3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txt_search;
        private ShadiControlLibrary.Shadi_Round_Button btn_search;
        private ShadiControlLibrary.Shadi_RxButton shadi_RxButton5;
        private ShadiControlLibrary.Shadi_RxButton shadi_RxButton2;
        private ShadiControlLibrary.Shadi_RxButton shadi_RxButton1;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Simple_Group dd;
        private System.Windows.Forms.TextBox txtPersonalNotice;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        /// <summary>
        /// Shows the birth date as text; dateTimePicker1_CloseUp and current_emp refresh it from
        /// the date value.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtDate;
        /// <summary>
        /// Birth date picker; btn_date and txtDate open its calendar by sending it a keystroke.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox cboBlod;
        private System.Windows.Forms.ComboBox cboGender;
        private ShadiControlLibrary.Shadi_Label shadi_Label20;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private System.Windows.Forms.TextBox txtQNotice;
        private ShadiControlLibrary.Shadi_Label shadi_Label27;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group31;
        private System.Windows.Forms.TextBox txtDepartment;
        private ShadiControlLibrary.Shadi_Label shadi_Label31;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group32;
        private System.Windows.Forms.ComboBox cboDegree;
        private ShadiControlLibrary.Shadi_Simple_Group panel_job;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Label shadi_Label21;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private System.Windows.Forms.TextBox txtDwamNotice;
        private ShadiControlLibrary.Shadi_Label shadi_Label22;
        private ShadiControlLibrary.Shadi_Label shadi_Label23;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group24;
        private System.Windows.Forms.TextBox txtHourSalary;
        private ShadiControlLibrary.Shadi_Label shadi_Label24;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group27;
        private System.Windows.Forms.TextBox txtDaySalary;
        private ShadiControlLibrary.Shadi_Label shadi_Label25;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group28;
        private System.Windows.Forms.TextBox txtnumDwam;
        private ShadiControlLibrary.Shadi_Label shadi_Label26;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group30;
        private System.Windows.Forms.TextBox txtSalary;
        private ShadiControlLibrary.Shadi_Label shadi_Label32;
        private ShadiControlLibrary.Shadi_Simple_Group sg3;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private System.Windows.Forms.TextBox txtAddress;
        private ShadiControlLibrary.Shadi_Simple_Group sg5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        /// <summary>
        /// The four hour and minute boxes are set read-only after every SetReadonly1 pass, so their
        /// text changes only through button1 to button4 or through code.
        /// </summary>
        private System.Windows.Forms.TextBox txth2;
        private System.Windows.Forms.TextBox txtm2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private ShadiControlLibrary.Shadi_Label shadi_Label30;
        private System.Windows.Forms.TextBox txth1;
        private System.Windows.Forms.TextBox txtm1;
        /// <summary>
        /// Start and end of the working time; only their hour and minute are mirrored into the
        /// boxes above.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimeStart;
        private System.Windows.Forms.DateTimePicker dateTimeEnd;
        /// <summary>
        /// Mirrors the row's is_stop column.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;

        #region Singleton
        private static frm_employee _instance;
        /// <summary>
        /// Returns one shared form, creating a new one when none exists yet or the previous one has
        /// been disposed, because a disposed form cannot be shown again.
        /// </summary>
        public static frm_employee GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frm_employee();
            }
            return _instance;
        }
        #endregion
        /// <summary>
        /// Edit mode: 0 while browsing, 1 while adding (btn_new_Click), 2 while updating the shown
        /// row (btn_update_Click); cancel and btn_cancel_Click reset it to 0.
        /// </summary>
        int is_new = 0;
        private System.ComponentModel.IContainer components = null;
        private void shadi_Label6_Click(object sender, EventArgs e)
        {

        }
        private void panel_job_Paint(object sender, PaintEventArgs e)
        {

        }
        #region منع الادخال من غير القراءة
        /// <summary>
        /// Walks the control tree depth-first from c: text boxes and grids get ReadOnly, round
        /// buttons and check boxes get Enabled set to the opposite of read_only. A control that has
        /// children is only recursed into and never switched itself, and combo boxes and date
        /// pickers are not touched.
        /// </summary>
        private void SetReadonly1(Control c, bool read_only)
        {
            // Returning on a null root keeps c.Controls from being read on null.
            if (c == null) return;

            foreach (Control c1 in c.Controls)
            {
                // The tab bar and panel1 are skipped together with everything inside them, so
                // whatever they contain keeps its current state when the form is locked or
                // unlocked.
                if (c1 is ShadiControlLibrary.Shadi_Simple_Group && c1.Name == "simple_groups")//لعدم التاثير على قائمة ناف بار الخاصة بالبرنامج
                { continue; }
                if (c1 is System.Windows.Forms.Panel && c1.Name == "panel1")//لان الاظافات تكون فيها
                { continue; }


                if (c1.HasChildren)
                {
                    SetReadonly1(c1, read_only);
                }
                else if (c1 is System.Windows.Forms.TextBox)
                {
                    ((System.Windows.Forms.TextBox)c1).ReadOnly = read_only;
                    ((System.Windows.Forms.TextBox)c1).BackColor = Color.White;
                }
                else if (c1 is System.Windows.Forms.DataGridView)
                {
                    ((System.Windows.Forms.DataGridView)c1).ReadOnly = read_only;
                }
                else if (c1 is ShadiControlLibrary.Shadi_Round_Button)
                {
                    ((ShadiControlLibrary.Shadi_Round_Button)c1).Enabled = !read_only;
                }
                else if (c1 is System.Windows.Forms.CheckBox)
                {
                    ((System.Windows.Forms.CheckBox)c1).Enabled = !read_only;
                }

            }
            // Applied after the walk whatever read_only was, so even an unlocked form leaves the
            // time text to the arrow buttons.
            txtm1.ReadOnly = true;
            txtm2.ReadOnly = true;
            txth1.ReadOnly = true;
            txth2.ReadOnly = true;
        }
        #endregion 
        #region اظهار العنصر المطلوب من المجموعة
        /// <summary>
        /// اظهار عنصر م المجموعة وجعله في اول الصفحة
        /// </summary>
        /// <param name="name">أسم العنصر</param>
        public void getSimpleGroup(string name)
        {

            // Only direct Shadi_Simple_Group children of panel_items are checked; the one whose
            // Name matches exactly is shown and docked to fill, every other one is hidden and
            // undocked. For example getSimpleGroup("panel_q") leaves only panel_q visible, and a
            // name that matches none hides them all.
            foreach (ShadiControlLibrary.Shadi_Simple_Group group in panel_items.Controls.OfType<ShadiControlLibrary.Shadi_Simple_Group>())
            {
                if (group.Name.Equals(name))
                {
                    group.Visible = true;
                    group.Parent = this.panel_items;
                    group.Dock = DockStyle.Fill; // make full container size
                }
                else
                {
                    group.Visible = false;

                    group.Parent = this.panel_items;
                    group.Dock = DockStyle.None;
                }
            }
        }
        #endregion

        #region اجعل الجميع في حالة عدم الضغط
        public void getRxButton(bool is_down, string name)
        {

            // Sets Is_Down on every Shadi_RxButton directly inside simple_groups except the one
            // called name, which keeps its state; the click handlers pass false so the clicked
            // button stays pressed and the rest are released.
            foreach (Control s in simple_groups.Controls.OfType<ShadiControlLibrary.Shadi_RxButton>())
            {
                if (((ShadiControlLibrary.Shadi_RxButton)s).Name.Equals(name))
                {
                    continue;
                }
                ((ShadiControlLibrary.Shadi_RxButton)s).Is_Down = is_down;
            }
        }
        #endregion

        /// <summary>
        /// مسح الحقول
        /// </summary>
        /// <param name="c"></param>
        private void clearText(Control c)
        {
            // Recursively resets inputs under c: text boxes are emptied, check boxes unchecked and
            // each combo box moved to its first item. Labels are skipped, and a container is only
            // recursed into.
            if (c == null) return;

            foreach (Control c1 in c.Controls)
            {
                if (c1 is ShadiControlLibrary.Shadi_Label)
                { continue; }
                if (c1.HasChildren)
                    clearText(c1);
                else if (c1 is System.Windows.Forms.TextBox)
                    ((System.Windows.Forms.TextBox)c1).Clear();
                else if (c1 is System.Windows.Forms.CheckBox)
                    ((System.Windows.Forms.CheckBox)c1).Checked = false;
                else if (c1 is System.Windows.Forms.ComboBox)
                    ((System.Windows.Forms.ComboBox)c1).SelectedIndex = 0;
            }
            // The boxes are reset to "00" and both pickers to DateTime.Today, which is midnight,
            // so the text and the picker values agree at 00:00.
            txth1.Text = "00";
            txth2.Text = "00";
            txtm1.Text = "00";
            txtm2.Text = "00";
            dateTimeStart.Value = DateTime.Today;
            dateTimeEnd.Value = DateTime.Today;
        }
        #region ضبط الحالة
        /// <summary>
        /// Browsing state: new, delete and update enabled with the blue gradient, save and cancel
        /// disabled and grey; btn_new_Click and btn_update_Click apply the reverse.
        /// </summary>
        private void btn_cancel_state()
        {
            this.btn_new.Enabled = true;
            this.btn_delete.Enabled = true;
            this.btn_update.Enabled = true;

            this.btn_save.Enabled = false;
            this.btn_cancel.Enabled = false;

            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);

            btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);

        }
        #endregion       
         /// <summary>
         /// Chooses which part of each time the arrow buttons change: h1 and m1 for the start time
         /// (button1, button2), h2 and m2 for the end time (button3, button4). The click handlers
         /// keep at most one flag of each pair true, and with both false the arrows do nothing.
         /// </summary>
         bool is_h1_seclect = false;
        bool is_m1_select = false;

        bool is_h2_seclect = false;
        bool is_m2_select = false;
        /// <summary>
        /// Returns to browsing without reloading a record; btn_cancel_Click runs the same steps and
        /// also reloads.
        /// </summary>
        private void cancel()
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            is_new = 0;
        }
        /// <summary>
        /// اظهار معلومات موظف
        /// </summary>
        /// <param name="id"></param>
        private void current_emp(int id)
        {
            // Loads one tbl_emp row and writes each column into its control. When no row matches,
            // the early return leaves every control, including txt_id, as it was.
            Branch_Class b = new Branch_Class();
            b.db = db;
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            DataTable t = db.pSelect("select * from tbl_emp where id=" + id);


            if (t.Rows.Count == 0)
            {
                return;
            }
            // txt_id is written before any column is converted, so a conversion error below
            // reaches the caller after the id has already changed; the load and cancel callers
            // catch it.
            txt_id.Button_Text = id.ToString();
            int empNo = Convert.ToInt32(t.Rows[0]["emp_no"]);
            string empName = Convert.ToString(t.Rows[0]["emp_name"]);
            int branch_id = Convert.ToInt32(t.Rows[0]["branch_id"]);

            string gender = Convert.ToString(t.Rows[0]["gender"]);
            // Numeric, date and boolean columns throw when the value is DBNull, while string
            // columns become an empty string.
            DateTime birth_date = Convert.ToDateTime(t.Rows[0]["birth_date"]);
            string father = Convert.ToString(t.Rows[0]["father"]);
            string mother = Convert.ToString(t.Rows[0]["mother"]);
            string blod = Convert.ToString(t.Rows[0]["blod"]);

            string phone = Convert.ToString(t.Rows[0]["phone"]);
            string mobile = Convert.ToString(t.Rows[0]["mobile"]);
            string address = Convert.ToString(t.Rows[0]["address"]);
            string email = Convert.ToString(t.Rows[0]["email"]);
            string personal_notice = Convert.ToString(t.Rows[0]["personal_notice"]);

            string degree = Convert.ToString(t.Rows[0]["degree"]);
            string department = Convert.ToString(t.Rows[0]["department"]);
            string q_notice = Convert.ToString(t.Rows[0]["q_notice"]);

            string startdwam = Convert.ToString(t.Rows[0]["startdwam"]);

            string enddwam = Convert.ToString(t.Rows[0]["enddwam"]);
            int numdwam = Convert.ToInt32(t.Rows[0]["numdwam"]);
            double salary = Convert.ToDouble(t.Rows[0]["salary"]);
            double daysalary = Convert.ToDouble(t.Rows[0]["daysalary"]);
            double hoursalary = Convert.ToDouble(t.Rows[0]["hoursalary"]);
            int curr_id = Convert.ToInt32(t.Rows[0]["curr_id"]);

            string dwam_notice = Convert.ToString(t.Rows[0]["dwam_notice"]);

            bool is_stop = Convert.ToBoolean(t.Rows[0]["is_stop"]);
            checkBox1.Checked = is_stop;
            txtempNo.Text = empNo.ToString();
            txtEmpName.Text = empName;

            // Branch and currency are stored as ids and turned back into names through the helper
            // classes, because the controls show names.
            string brannName = b.getbranchtName(branch_id);
            txtBranch.Text = brannName;
            cboGender.Text = gender;
            dateTimePicker1.Value = birth_date;
            txtDate.Button_Text = birth_date.ToShortDateString();
            txtFather.Text = father;
            txtMother.Text = mother;
            cboBlod.Text = blod;

            txtPhone.Text = phone;
            txtMobile.Text = mobile;
            txtAddress.Text = address;
            txtEmail.Text = email;
            txtPersonalNotice.Text = personal_notice;

            cboDegree.Text = degree;
            txtDepartment.Text = department;
            txtQNotice.Text = q_notice;
            // startdwam and enddwam are expected to hold text with a colon: the parts before and
            // after the first colon fill the hour and minute boxes as stored, without the zero
            // padding the arrows add, and a value with no colon throws on s1[1]. Example: "08:30"
            // gives "08" and "30", and parsing the same text puts today at 08:30 into the picker.
            string[] s1 = startdwam.Split(':');
            txth1.Text = s1[0];
            txtm1.Text = s1[1];
            string[] s2 = enddwam.Split(':');
            txth2.Text = s2[0];
            txtm2.Text = s2[1];
            DateTime d1 = Convert.ToDateTime(startdwam);
            DateTime d2 = Convert.ToDateTime(enddwam);
            dateTimeStart.Value = d1;
            dateTimeEnd.Value = d2;

            txtnumDwam.Text = numdwam.ToString();

            txtSalary.Text = salary.ToString();

            txtDaySalary.Text = daysalary.ToString();

            txtHourSalary.Text = hoursalary.ToString();

            string curr_nae = curr.getCurrencyname(curr_id);
            cboCurrency.Text = curr_nae;

            txtDwamNotice.Text = dwam_notice;
        }
        #region Constructor
        /// <summary>
        /// db is created here before the designer controls, so it already exists when Load and the
        /// other handlers run their queries.
        /// </summary>
        public frm_employee()
        {
            db = new database();

            InitializeComponent();
        }
        #endregion
        
        #region RxButton
        /// <summary>
        /// Each tab button presses itself, releases the others through getRxButton, then shows its
        /// panel; the names passed must match the designer Name values exactly, or no button stays
        /// excluded and no panel is shown.
        /// </summary>
        private void shadi_RxButton1_Click(object sender, EventArgs e)
        {
            shadi_RxButton1.Is_Down = true;
            getRxButton(false, "shadi_RxButton1");
            getSimpleGroup("panel_personal");
            
        }
        /// <summary>
        /// Same pattern, showing panel_q.
        /// </summary>
        private void shadi_RxButton2_Click(object sender, EventArgs e)
        {
            shadi_RxButton2.Is_Down = true;
            this.getRxButton(false, "shadi_RxButton2");
            getSimpleGroup("panel_q");
            
        }
        /// <summary>
        /// Same pattern, showing panel_job.
        /// </summary>
        private void shadi_RxButton5_Click(object sender, EventArgs e)
        {
            shadi_RxButton5.Is_Down = true;
            this.getRxButton(false, "shadi_RxButton5");
            getSimpleGroup("panel_job");
        }
        #endregion     
        #region تخصيص زر لاختيار التاريخ وتغيير نص الزر
        /// <summary>
        /// Focusing the picker and sending Alt+Down opens its calendar drop-down, so this button
        /// acts as the picker's opener; the chosen date comes back through dateTimePicker1_CloseUp.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }
        /// <summary>
        /// The date label opens the calendar the same way as btn_date.
        /// </summary>
        private void txtDate_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }
        /// <summary>
        /// Copies the picked date in short date format into txtDate once the calendar closes.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());

            this.txtDate.Button_Text = sb.ToString();
        }
        #endregion
        #region اختيار الفرع
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the branch lookup on the typed text and replaces it with whatever
            // get_branches returns, then switches to the personal panel and moves focus to gender.
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                string branch_name = b.get_branches(txtBranch.Text);
                txtBranch.Text = branch_name;
                shadi_RxButton1_Click(null, null);
                cboGender.Focus();
                cboGender.SelectAll();
            }
        }
        #endregion
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            // Opens the branch picker modally, seeded with the current text, and afterwards copies
            // f_branch_name back unconditionally, so the box takes whatever that property holds
            // when the dialog closes.
            select_branch_frm ss = new select_branch_frm(this.txtBranch.Text);
            ss.ShowDialog();
            this.txtBranch.Text = ss.f_branch_name;
        }
        
        #region on form Load
        /// <summary>
        /// Sets the browsing button state, binds the currency list, locks the inputs, defaults the
        /// lists and birth date, mirrors the pickers into the time boxes, then shows the newest
        /// record.
        /// </summary>
        private void frm_employee_Load(object sender, EventArgs e)
        {


            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            // DisplayMember is set before DataSource, so the list shows curr_name as soon as it is
            // bound.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = db.pSelect("select curr_name from tbl_curr");

            SetReadonly1(this, true);

            // SelectedIndex 0 expects each of these lists to have at least one item.
            cboBlod.SelectedIndex = 0;

            cboDegree.SelectedIndex = 0;
            cboGender.SelectedIndex = 0;

            dateTimePicker1.Value = System.DateTime.Now;
            txtDate.Button_Text = System.DateTime.Now.ToShortDateString();
            // Values below 10 get a leading zero so each box shows two digits; for example 7:05
            // becomes "07" and "05".
            if (dateTimeStart.Value.Hour < 10)
                txth1.Text = "0" + dateTimeStart.Value.Hour.ToString();
            else
                txth1.Text = dateTimeStart.Value.Hour.ToString();
            if (dateTimeStart.Value.Minute < 10)
                txtm1.Text = "0" + dateTimeStart.Value.Minute.ToString();
            else
                txtm1.Text = dateTimeStart.Value.Minute.ToString();

            if (dateTimeEnd.Value.Hour < 10)
                txth2.Text = "0" + dateTimeEnd.Value.Hour.ToString();
            else
                txth2.Text = dateTimeEnd.Value.Hour.ToString();
            if (dateTimeEnd.Value.Minute < 10)
                txtm2.Text = "0" + dateTimeEnd.Value.Minute.ToString();
            else
                txtm2.Text = dateTimeEnd.Value.Minute.ToString();

            // MAX(id) on an empty table still returns one row holding DBNull; its text is empty,
            // the conversion throws, the catch swallows it and the form stays blank. Otherwise the
            // highest id is loaded, and any error from current_emp is swallowed as well.
            DataTable dt1 = db.pSelect("SELECT MAX(id) from tbl_emp");
            int x = 0;
            try
            {
                x = Convert.ToInt32(dt1.Rows[0][0].ToString());
                current_emp(x);
            }
            catch (Exception)
            {

            }


        }
        #endregion

        #region ازرار الارقام في الدوام
        /// <summary>
        /// Up arrow for the start time: adds an hour or a minute depending on which box was clicked
        /// last. DateTime arithmetic carries over, so 08:59 plus a minute gives 09:00 and both
        /// boxes change, and 23:00 plus an hour becomes 00:00 of the next day.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (is_h1_seclect)
            {
                dateTimeStart.Value = dateTimeStart.Value.AddHours(1);
            }
            else if (is_m1_select)
            {
                dateTimeStart.Value = dateTimeStart.Value.AddMinutes(1);
            }
            else return;

            if (dateTimeStart.Value.Hour < 10)
                txth1.Text = "0" + dateTimeStart.Value.Hour.ToString();
            else
                txth1.Text = dateTimeStart.Value.Hour.ToString();
            if (dateTimeStart.Value.Minute < 10)
                txtm1.Text = "0" + dateTimeStart.Value.Minute.ToString();
            else
                txtm1.Text = dateTimeStart.Value.Minute.ToString();
            // Reached only when a value actually changed, because the case with neither part
            // selected has already returned.
            calculate_rate();

        }
        /// <summary>
        /// Down arrow for the start time; subtraction carries back, so 09:00 minus a minute gives
        /// 08:59 and 00:30 minus an hour gives 23:30 of the previous day.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (is_h1_seclect)
            {
                dateTimeStart.Value = dateTimeStart.Value.AddHours(-1);
            }
            else if (is_m1_select)
            {
                dateTimeStart.Value = dateTimeStart.Value.AddMinutes(-1);
            }
            else return;

            if (dateTimeStart.Value.Hour < 10)
                txth1.Text = "0" + dateTimeStart.Value.Hour.ToString();
            else
                txth1.Text = dateTimeStart.Value.Hour.ToString();

            if (dateTimeStart.Value.Minute < 10)
                txtm1.Text = "0" + dateTimeStart.Value.Minute.ToString();
            else
                txtm1.Text = dateTimeStart.Value.Minute.ToString();

            calculate_rate();
        }

        /// <summary>
        /// Up arrow for the end time, following the same rules as button1 but using dateTimeEnd and
        /// the h2 and m2 flags.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (is_h2_seclect)
            {
                dateTimeEnd.Value = dateTimeEnd.Value.AddHours(1);
            }
            else if (is_m2_select)
            {
                dateTimeEnd.Value = dateTimeEnd.Value.AddMinutes(1);
            }
            else return;

            if (dateTimeEnd.Value.Hour < 10)
                txth2.Text = "0" + dateTimeEnd.Value.Hour.ToString();
            else
                txth2.Text = dateTimeEnd.Value.Hour.ToString();
            if (dateTimeEnd.Value.Minute < 10)
                txtm2.Text = "0" + dateTimeEnd.Value.Minute.ToString();
            else
                txtm2.Text = dateTimeEnd.Value.Minute.ToString();
            calculate_rate();
        }
        /// <summary>
        /// Down arrow for the end time, the counterpart of button2 on dateTimeEnd.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (is_h2_seclect)
            {
                dateTimeEnd.Value = dateTimeEnd.Value.AddHours(-1);
            }
            else if (is_m2_select)
            {
                dateTimeEnd.Value = dateTimeEnd.Value.AddMinutes(-1);
            }
            else return;
            if (dateTimeEnd.Value.Hour < 10)
                txth2.Text = "0" + dateTimeEnd.Value.Hour.ToString();
            else
                txth2.Text = dateTimeEnd.Value.Hour.ToString();
            if (dateTimeEnd.Value.Minute < 10)
                txtm2.Text = "0" + dateTimeEnd.Value.Minute.ToString();
            else
                txtm2.Text = dateTimeEnd.Value.Minute.ToString();
            calculate_rate();
        }
        #endregion
        #region textbox for hour or min clicked
        /// <summary>
        /// Clicking a box selects which part the arrows change and clears its partner flag; the
        /// start and end pairs are independent, so one part of each time can be selected at once.
        /// </summary>
        private void txth1_Click(object sender, EventArgs e)
        {
            is_h1_seclect = true;
            is_m1_select = false;
            txth1.SelectAll();
        }
        private void txtm1_Click(object sender, EventArgs e)
        {
            is_m1_select = true;
            is_h1_seclect = false;
            txtm1.SelectAll();
        }
        private void txth2_Click(object sender, EventArgs e)
        {
            is_h2_seclect = true;
            is_m2_select = false;
            txth2.SelectAll();
        }
        private void txtm2_Click(object sender, EventArgs e)
        {
            is_m2_select = true;
            is_h2_seclect = false;
            txtm2.SelectAll();
        }
        #endregion
        
        
        #region new
        /// <summary>
        /// The permission key is this.Name, an underscore and the button's Name; when it is not
        /// active a message is shown and nothing else changes.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {


            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active(this.Name + "_" + btn_new.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            is_new = 1;
            // Switches to the personal panel before the inputs are unlocked and cleared.
            shadi_RxButton1_Click(null, null);

            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;

            btn_new.Up_Color = Color.Silver;
            btn_new.Up_Color2 = Color.Silver;
            btn_delete.Up_Color = Color.Silver;
            btn_delete.Up_Color2 = Color.Silver;
            btn_update.Up_Color = Color.Silver;
            btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true;
            btn_cancel.Enabled = true;

            btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);



            // Unlocking comes before clearing; clearText also resets the time boxes and pickers to
            // 00:00 today.
            SetReadonly1(this, false);
            clearText(this);
            // The proposed id is the current maximum plus one; on an empty table the conversion
            // throws, the catch keeps 0, and the id starts at 1.
            DataTable dt1 = db.pSelect("select max(id) from tbl_emp ");
            int x = 0;
            try
            {
                 x = Convert.ToInt32(dt1.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
               
            }
            txt_id.Button_Text = Convert.ToString(x + 1);
            // emp_no is worked out the same way but on its own, so the proposed number and id need
            // not match.
            DataTable dt2 = db.pSelect("select max(emp_no) from tbl_emp ");
            int z = 0;
            try
            {
                z = Convert.ToInt32(dt2.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }
            txtempNo.Text = Convert.ToString(z + 1);

            // Focus goes to the name box; SelectAll on txtempNo only marks its text and does not
            // move focus.
            txtEmpName.Focus();
            txtempNo.SelectAll();
        }

        #endregion
        #region update
        /// <summary>
        /// Same permission check as new, keyed on btn_update. An empty txt_id means no record is
        /// shown, so the form stays in browsing; unlike new, the fields keep the loaded values and
        /// is_new becomes 2.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active(this.Name + "_" + btn_update.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txt_id.Button_Text))
            {
                return;
            }
            is_new = 2;


            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;

            btn_new.Up_Color = Color.Silver;
            btn_new.Up_Color2 = Color.Silver;
            btn_delete.Up_Color = Color.Silver;
            btn_delete.Up_Color2 = Color.Silver;
            btn_update.Up_Color = Color.Silver;
            btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true;
            btn_cancel.Enabled = true;

            btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);

            SetReadonly1(this, false);
            txtEmpName.Focus();
            txtempNo.SelectAll();
        }
        #endregion
        #region cancel

        /// <summary>
        /// Returns to browsing and reloads a record. After new, txt_id holds max(id)+1, so
        /// subtracting one reloads the previous maximum; otherwise the shown id is reloaded,
        /// dropping any edits. Example: with max id 41, new shows 42 and cancel loads 41. A
        /// non-numeric txt_id or a load error is swallowed.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            int idd = 0;
            try
            {
                if (is_new == 1)
                    idd = Convert.ToInt32(txt_id.Button_Text) - 1;
                else
                    idd = Convert.ToInt32(txt_id.Button_Text);
                current_emp(idd);
            }
            catch (Exception)
            {

            }
            is_new = 0;
            Melrero.Users_class.NonsetColorEnterLeve(this);
        }

        #endregion
        #region close
        /// <summary>
        /// When the form was shown modelessly, Close also disposes it, and the next GetInstance
        /// call then builds a new form.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
