/*
 * Collects the settings for carrying the current company's data into a new company file, then
 * hands them to the next wizard form. On load, frm_round_Load fills the inputs from the database
 * through db. It reads the currencies, the earliest date in bills_view or tbl_sand, and the
 * largest per-item unit count. Picking a date in the calendar keeps end_date one day after the
 * shown date. The next button runs btn_create_Click, which checks the file name and the parity
 * value. It then opens frm_start_round with every choice, hides this form and stores it in
 * FormState.PreviousPage so it can be returned to.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public class frm_round : Form
    {

      /// <summary>
      /// Holds five values that the constructor sets together: the index_ta, index and index_price
      /// indices, a currency id and a currency value. Every property is a plain get/set over its
      /// backing field, with no checks.
      /// </summary>
      public class  Myclass
        {  
            public Myclass(int index_ta, int curr_id_to,int index, int index_price,double curr_value_to)
            {
                this.index_ta = index_ta;
                this.curr_id_to = curr_id_to;
                this.index = index;this.index_price = index_price;
                this.curr_value_to = curr_value_to;
                
            }
            private int _index_ta;

            public int index_ta
            {
                get { return _index_ta; }
                set { _index_ta = value; }
            }
            private int _index;

            public int index
            {
                get { return _index; }
                set { _index = value; }
            }
            private int _curr_id_to;
            public int curr_id_to
            {
                get { return _curr_id_to; }
                set { _curr_id_to = value; }
            }private double _curr_value_to;
            public double curr_value_to
            {
                get { return _curr_value_to; }
                set { _curr_value_to = value; }
            }
            private int _index_price;

            public int index_price
            {
                get { return _index_price; }
                set { _index_price = value; }
            }

        }
        /// <summary>
        /// Start of the period: frm_round_Load sets it to the earlier of the two minimum dates it
        /// reads, and it is passed unchanged to frm_start_round.
        /// </summary>
        DateTime first_date;
        /// <summary>
        /// Kept one day after the date shown in dateTimePicker1, both in frm_round_Load and in
        /// dateTimePicker1_CloseUp.
        /// </summary>
        DateTime end_date;

        database db;

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ImageList imageList1;
        private Shadi_Round_Button btn_next;
        private Shadi_Round_Button btn_cancel;
        private Panel panel1;
        private Shadi_Simple_Group simple_groups;
        private Shadi_Label shadi_Label3;
        private Shadi_Simple_Group sg_main_label;
        private Shadi_Label shadi_Label10;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private Shadi_Round_Button btn_date;
        private Shadi_Label txtDatefirst;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private CheckBox checkden;
        private Shadi_Label shadi_Label11;
        private Shadi_Simple_Group shadi_Simple_Group19;
        private ComboBox cboUnits;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox cbopriceType;
        private Shadi_Label shadi_Label2;
        private CheckBox check_neg;
        private CheckBox check_morasad;
        private Shadi_Label shadi_Label1;
        private Shadi_Simple_Group shadi_Simple_Group4;
        private TextBox txtCompanyName;
        private Shadi_Simple_Group sg1;
        private Shadi_Label shadi_Label14;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private Shadi_Label shadi_Label4;
        private CheckBox checkBox1;
        private Label label1;
        private Shadi_Label shadi_Label5;
        private Shadi_Label shadi_Label8;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private ComboBox cboCurrency;
        private Shadi_Simple_Group shadi_Simple_Group16;
        private TextBox txtCurValue;
        private Label label_processInfo;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private ComboBox cboCurrencyType;
        private Shadi_Label shadi_Label7;
        private ToolTip tool_tip_max;
        private Shadi_Round_Button btn_prev;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        private ToolTip toolTipmessage;


        public frm_round()
        {
            // db must exist before the Load handler runs, because every query there goes through
            // it.
            db = new database();

            InitializeComponent();
        }




        private void shadi_Simple_Group29_Paint(object sender, PaintEventArgs e)
        {

        }

        private void simple_groups_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frm_round_Load(object sender, EventArgs e)
        {
            // The currency table must return at least one row, since SelectedIndex = 0 below
            // throws ArgumentOutOfRangeException on an empty list.
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            // DisplayMember is set before DataSource so that cboCurrency.Text is already a
            // curr_name when binding raises cboCurrency_SelectedIndexChanged, which looks up the
            // value by that name. This also replaces the member name given in InitializeComponent.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dt;
            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            DateTime tempDateTime1, tempDateTime2;
            try
            {
                // An empty table makes min() return DBNull, which Convert.ToDateTime rejects with
                // an exception. The catch then falls back to yesterday, as it does for any query
                // failure.
                tempDateTime1 = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
            }
            catch (Exception ss)
            { tempDateTime1 = DateTime.Today.AddDays(-1); }
            try
            {
                tempDateTime2 = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
            }
            catch (Exception ss)
            { tempDateTime2 = DateTime.Today.AddDays(-1); }
            // Keeps the earlier of the two dates. Example: if bills start on day 10 of a month and
            // tbl_sand on day 4, first_date is day 4.
            int i = DateTime.Compare(tempDateTime1, tempDateTime2);
            if (i < 0)
            {
               
                first_date = tempDateTime1;
            }
            else
            {
                first_date = tempDateTime2;
            }
          
            // end_date is tomorrow while the picker shows today, the same one-day offset that
            // dateTimePicker1_CloseUp keeps.
            end_date = DateTime.Today.AddDays(1);
            dateTimePicker1.Value = end_date.AddDays(-1);
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
        
            // The default file name is the current company name, a space, and the number of the
            // year after the current one.
            txtCompanyName.Text = select_company_file.company_name + " " + Convert.ToString(DateTime.Today.Year+1);


                // Finds the largest number of unit rows that any single item has in tbl_units.
                DataTable dt1 = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
                int n = 0;
                try 
                {
                     // A null result or a failed conversion leaves n at 0, so no extra entries are
                     // added.
                     n = Convert.ToInt32(dt1.Rows[0][0]);
                }
                catch(Exception ss)
                { }
               // Appended entries follow the three items set in InitializeComponent, so index 3 is
               // the first numbered unit. With n = 2 the list has five items, and index 4 is the
               // second unit. That index is what btn_create_Click passes on as units_type.
               for(int ii=1;ii<=n;ii++)
                {
                    cboUnits.Items.Add("الواحدة "+ii);
                }
                // Index 0 always exists because of the three designer items, even when n is 0.
                cboUnits.SelectedIndex = 0;
                 
                    cbopriceType.SelectedIndex = 0;
           

        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            // Focuses the picker and sends Alt+Down, which opens its calendar drop-down; the
            // chosen date comes back through dateTimePicker1_CloseUp.
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            // Clicking the displayed date text opens the same calendar as btn_date_Click.
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {


            StringBuilder a1 = new StringBuilder();
          
            // Mirrors the picked date into the visible label in short format, then moves end_date
            // to the next day. For example, picking day D gives end_date D+1.
            a1.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = a1.ToString();
            end_date = dateTimePicker1.Value.AddDays(1);

        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
        }

        private void shadi_Label5_Click(object sender, EventArgs e)
        {
        }

        private void shadi_Label6_Click(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

    
        private void btn_create_Click(object sender, EventArgs e)
        {
            database2 db2 = new database2();
           // Looks up a company row with the same name through a parameterized query on a second
           // database helper; any row found blocks creation below.
           DataTable dt =db2.pSelect("select * from tbl_company where company_name=@name","@name",txtCompanyName.Text,false);
            if(string.IsNullOrEmpty(txtCompanyName.Text))
            {
                // Shows a balloon by the name box, then returns focus with the text selected for
                // retyping. Nothing is created.
                toolTipmessage.Show("الرجاء ادخل اسم الملف", txtCompanyName, 0);
                toolTipmessage.Show("الرجاء ادخل اسم الملف", txtCompanyName, 5000);
                txtCompanyName.Focus();
                txtCompanyName.SelectAll();
            }
            else if(dt.Rows.Count>0)
            {
                toolTipmessage.Show("الملف موجود مسبقا", txtCompanyName, 0);
                toolTipmessage.Show("الملف موجود مسبقا", txtCompanyName, 5000);
                txtCompanyName.Focus();
                txtCompanyName.SelectAll();
            }

            else
            {
                // Both settings are passed as raw list positions, so reordering the combo items
                // changes what frm_start_round receives.
                int units_type = cboUnits.SelectedIndex;
                int price_type = cbopriceType.SelectedIndex;

                // Currency_Class resolves the selected currency name to its id using this form's
                // db.
                Currency_Class currclass = new Currency_Class();
                currclass.db = db;
                int curr_id = currclass.getCurrencyId(cboCurrency.Text);
                double curr_value;
                // The parity value must parse as a double in the current culture; otherwise the
                // method stops here with a balloon and focus on the box.
                if (!double.TryParse(txtCurValue.Text, out curr_value))
                {
                    toolTipmessage.Show("الرجاء ادخل قيمة التعادل", txtCurValue, 5000);
                    txtCurValue.Focus();
                    txtCurValue.SelectAll();
                    return;
                }
                // Passes 0 for the first currency-type entry and 1 for the second, in the order
                // listed in InitializeComponent.
                int curr_type = cboCurrencyType.SelectedIndex;

                // The first argument is false, and the rest carry every setting of this form,
                // including all four checkbox states.
                frm_start_round frm = new frm_start_round(false,txtCompanyName.Text, curr_type, curr_id, units_type, price_type, curr_value,first_date, end_date, check_morasad.Checked, check_neg.Checked,checkBox1.Checked,checkden.Checked);

                frm.BringToFront();
                // The new form is shown owned by this one, and this form is hidden rather than
                // closed, so it stays alive for FormState.PreviousPage to bring back.
                frm.Show(this);
                this.Hide();
                FormState.PreviousPage = this;
            }

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the parity box with the stored curr_value for the chosen name. When no row
            // matches, Rows[0] throws and the box falls back to 1.
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a","@a",cboCurrency.Text,false);
            try
            {
                txtCurValue.Text = dt.Rows[0][0].ToString();
            }
            catch(Exception r1)
            {
                txtCurValue.Text = "1";
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void shadi_Label7_MouseHover(object sender, EventArgs e)
        {
            // The balloon text is assigned on each hover rather than once at load.
            tool_tip_max.SetToolTip(shadi_Label7, "في حالة التعادل الحالي  يكون تعادل العملة يساوي   تعادلها المخزن في جدول العملات اما في حال التعادل التاريخي فإن قيمة التعادل تساوي التعادل المخزن في الفواتير ");
        }
        private void shadi_Label10_MouseHover(object sender, EventArgs e)
        {
            tool_tip_max.SetToolTip(shadi_Label10, "سيتم التدوير حتى هذا التاريخ");
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            // Returns to the form stored in FormState.PreviousPage2 and hides this one, so the
            // values entered here are kept.
            FormState.PreviousPage2.BringToFront(); 
            FormState.PreviousPage2.Show();
            this.Hide();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes in the confirmation dialog closes the form; any other result
            // leaves it open.
            MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بإغلاق النافذة .هل ترغب بالمتابعة؟");
            DialogResult res2 =frm.ShowDialog();
                  
            if (res2 != DialogResult.Yes)
                return;
          
            this.Close();
        }
        /// <summary>
        /// Disposing components also releases the image list, the tooltips and the custom buttons
        /// and groups that InitializeComponent creates with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. btn_next's Click is wired to btn_create_Click, and the
        /// three cboUnits entries added here are the base that frm_round_Load appends to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_round));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_prev = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_next = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.label_processInfo = new System.Windows.Forms.Label();
            this.simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.check_neg = new System.Windows.Forms.CheckBox();
            this.check_morasad = new System.Windows.Forms.CheckBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.shadi_Simple_Group16 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurValue = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.label1 = new System.Windows.Forms.Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.sg1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.checkden = new System.Windows.Forms.CheckBox();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cbopriceType = new System.Windows.Forms.ComboBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboUnits = new System.Windows.Forms.ComboBox();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDatefirst = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.tool_tip_max = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.simple_groups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group16.SuspendLayout();
            this.shadi_Simple_Group14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.sg1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).BeginInit();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add_big.png");
            this.imageList1.Images.SetKeyName(1, "update_big.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_prev);
            this.panel1.Controls.Add(this.btn_next);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Location = new System.Drawing.Point(4, 583);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(836, 65);
            this.panel1.TabIndex = 129;
            // 
            // btn_prev
            // 
            this.btn_prev.BackColor = System.Drawing.Color.Transparent;
            this.btn_prev.Caption = "السابق";
            this.btn_prev.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_prev.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_prev.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_prev.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_prev.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_prev.Image = global::Melrero.Properties.Resources.next;
            this.btn_prev.Image_Left_Migra = 0;
            this.btn_prev.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_prev.Image_Top_Migra = 0;
            this.btn_prev.Location = new System.Drawing.Point(726, 10);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(100, 46);
            this.btn_prev.String_Left_Migra = 0;
            this.btn_prev.String_Top_Migra = 0;
            this.btn_prev.TabIndex = 29;
            this.btn_prev.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_prev.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Caption = "التالي";
            this.btn_next.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_next.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_next.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_next.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_next.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_next.Image = global::Melrero.Properties.Resources.pre;
            this.btn_next.Image_Left_Migra = 0;
            this.btn_next.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_next.Image_Top_Migra = 0;
            this.btn_next.Location = new System.Drawing.Point(620, 10);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(100, 46);
            this.btn_next.String_Left_Migra = 0;
            this.btn_next.String_Top_Migra = 0;
            this.btn_next.TabIndex = 27;
            this.btn_next.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_next.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_next.Click += new System.EventHandler(this.btn_create_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Caption = "الغاء ";
            this.btn_cancel.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_cancel.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_cancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_cancel.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_cancel.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_cancel.Image_Left_Migra = 0;
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(514, 10);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 28;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // label_processInfo
            // 
            this.label_processInfo.AutoSize = true;
            this.label_processInfo.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.label_processInfo.Location = new System.Drawing.Point(6, 581);
            this.label_processInfo.Name = "label_processInfo";
            this.label_processInfo.Size = new System.Drawing.Size(0, 17);
            this.label_processInfo.TabIndex = 131;
            // 
            // simple_groups
            // 
            this.simple_groups.BackColor = System.Drawing.Color.Transparent;
            this.simple_groups.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.simple_groups.Color2 = System.Drawing.Color.Transparent;
            this.simple_groups.Controls.Add(this.label2);
            this.simple_groups.Controls.Add(this.shadi_Label5);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group6);
            this.simple_groups.Controls.Add(this.check_neg);
            this.simple_groups.Controls.Add(this.check_morasad);
            this.simple_groups.Controls.Add(this.shadi_Label8);
            this.simple_groups.Controls.Add(this.checkBox1);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group16);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group14);
            this.simple_groups.Controls.Add(this.shadi_Label7);
            this.simple_groups.Controls.Add(this.label1);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group1);
            this.simple_groups.Controls.Add(this.sg1);
            this.simple_groups.Controls.Add(this.shadi_Label1);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group4);
            this.simple_groups.Controls.Add(this.checkden);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group8);
            this.simple_groups.Controls.Add(this.shadi_Label2);
            this.simple_groups.Controls.Add(this.shadi_Label11);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group19);
            this.simple_groups.Controls.Add(this.shadi_Label10);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group17);
            this.simple_groups.Location = new System.Drawing.Point(8, 59);
            this.simple_groups.Name = "simple_groups";
            this.simple_groups.Size = new System.Drawing.Size(832, 516);
            this.simple_groups.TabIndex = 128;
            this.simple_groups.Paint += new System.Windows.Forms.PaintEventHandler(this.simple_groups_Paint);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(823, 47);
            this.label2.TabIndex = 138;
            this.label2.Text = "بعد القيام بالتدوير أي تعديل على الشركة الحالية  لن يؤثر على الشركة الجديدة";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":التعادل";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(628, 327);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(56, 28);
            this.shadi_Label5.TabIndex = 135;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.cboCurrencyType);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(460, 462);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(250, 42);
            this.shadi_Simple_Group6.TabIndex = 137;
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrencyType.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrencyType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Items.AddRange(new object[] {
            "التعادل الحالي",
            "التعادل التاريخي"});
            this.cboCurrencyType.Location = new System.Drawing.Point(8, 6);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrencyType.Size = new System.Drawing.Size(234, 30);
            this.cboCurrencyType.TabIndex = 2;
            this.cboCurrencyType.ValueMember = "CurrencyID";
            // 
            // check_neg
            // 
            this.check_neg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_neg.AutoSize = true;
            this.check_neg.Checked = true;
            this.check_neg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_neg.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_neg.ForeColor = System.Drawing.Color.Black;
            this.check_neg.Location = new System.Drawing.Point(642, 376);
            this.check_neg.Name = "check_neg";
            this.check_neg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_neg.Size = new System.Drawing.Size(168, 21);
            this.check_neg.TabIndex = 123;
            this.check_neg.Text = "تجاهل المواد السالبة";
            this.check_neg.UseVisualStyleBackColor = true;
            // 
            // check_morasad
            // 
            this.check_morasad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_morasad.AutoSize = true;
            this.check_morasad.Checked = true;
            this.check_morasad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_morasad.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_morasad.ForeColor = System.Drawing.Color.Black;
            this.check_morasad.Location = new System.Drawing.Point(450, 376);
            this.check_morasad.Name = "check_morasad";
            this.check_morasad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_morasad.Size = new System.Drawing.Size(173, 21);
            this.check_morasad.TabIndex = 122;
            this.check_morasad.Text = "تجاهل المواد المرصدة";
            this.check_morasad.UseVisualStyleBackColor = true;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":العملة";
            this.shadi_Label8.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(695, 171);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label8.TabIndex = 132;
            this.shadi_Label8.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(163, 376);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(251, 21);
            this.checkBox1.TabIndex = 129;
            this.checkBox1.Text = "تقريب السعر الى أقرب عدد صحيح";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group16
            // 
            this.shadi_Simple_Group16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group16.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group16.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group16.Controls.Add(this.txtCurValue);
            this.shadi_Simple_Group16.Location = new System.Drawing.Point(390, 311);
            this.shadi_Simple_Group16.Name = "shadi_Simple_Group16";
            this.shadi_Simple_Group16.Size = new System.Drawing.Size(232, 42);
            this.shadi_Simple_Group16.TabIndex = 134;
            // 
            // txtCurValue
            // 
            this.txtCurValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurValue.Location = new System.Drawing.Point(4, 9);
            this.txtCurValue.Name = "txtCurValue";
            this.txtCurValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCurValue.Size = new System.Drawing.Size(225, 23);
            this.txtCurValue.TabIndex = 2;
            this.txtCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group14
            // 
            this.shadi_Simple_Group14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group14.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group14.Location = new System.Drawing.Point(439, 163);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.Size = new System.Drawing.Size(247, 42);
            this.shadi_Simple_Group14.TabIndex = 133;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(236, 30);
            this.cboCurrency.TabIndex = 1;
            this.cboCurrency.ValueMember = "CurrencyID";
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":نوع التعادل";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(716, 472);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(93, 28);
            this.shadi_Label7.TabIndex = 136;
            this.shadi_Label7.TabStop = false;
            this.shadi_Label7.MouseHover += new System.EventHandler(this.shadi_Label7_MouseHover);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(823, 47);
            this.label1.TabIndex = 131;
            this.label1.Text = "قبل البدء بعملية التدوير عليك التأكد من صحة جرد مستودعاتك ر وإتمام العمليات الناقصة كإضافة سندات الدفع والقبض المستحقة ودفعات المندوبين و وغيرها من العمليات.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.SystemColors.GradientActiveCaption;
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(9, 414);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(810, 32);
            this.shadi_Simple_Group1.TabIndex = 127;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "الديون ";
            this.shadi_Label4.Color_Main = System.Drawing.Color.White;
            this.shadi_Label4.Color_Out = System.Drawing.SystemColors.WindowFrame;
            this.shadi_Label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(810, 32);
            this.shadi_Label4.TabIndex = 5;
            this.shadi_Label4.TabStop = false;
            // 
            // sg1
            // 
            this.sg1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sg1.BackColor = System.Drawing.Color.Transparent;
            this.sg1.Color1 = System.Drawing.SystemColors.GradientActiveCaption;
            this.sg1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg1.Controls.Add(this.shadi_Label14);
            this.sg1.Location = new System.Drawing.Point(15, 214);
            this.sg1.Name = "sg1";
            this.sg1.Size = new System.Drawing.Size(810, 32);
            this.sg1.TabIndex = 126;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = "بضاعة أول المدة";
            this.shadi_Label14.Color_Main = System.Drawing.Color.White;
            this.shadi_Label14.Color_Out = System.Drawing.SystemColors.WindowFrame;
            this.shadi_Label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label14.Size = new System.Drawing.Size(810, 32);
            this.shadi_Label14.TabIndex = 5;
            this.shadi_Label14.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":اسم الملف";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(693, 121);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(129, 28);
            this.shadi_Label1.TabIndex = 125;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txtCompanyName);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(437, 117);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(250, 42);
            this.shadi_Simple_Group4.TabIndex = 124;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompanyName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompanyName.Location = new System.Drawing.Point(8, 9);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCompanyName.Size = new System.Drawing.Size(239, 23);
            this.txtCompanyName.TabIndex = 0;
            this.txtCompanyName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkden
            // 
            this.checkden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkden.AutoSize = true;
            this.checkden.Checked = true;
            this.checkden.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkden.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.checkden.Location = new System.Drawing.Point(170, 474);
            this.checkden.Name = "checkden";
            this.checkden.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkden.Size = new System.Drawing.Size(261, 21);
            this.checkden.TabIndex = 113;
            this.checkden.Text = "اضافة الديون إلى سند دين افتتاحي";
            this.checkden.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.cbopriceType);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(390, 259);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(229, 42);
            this.shadi_Simple_Group8.TabIndex = 120;
            // 
            // cbopriceType
            // 
            this.cbopriceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbopriceType.DisplayMember = "Arabic1CurrencyName";
            this.cbopriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopriceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbopriceType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cbopriceType.FormattingEnabled = true;
            this.cbopriceType.Items.AddRange(new object[] {
            "متوسط سعر الشراء",
            "سعر المبيع",
            "سعر الشراء",
            "سعر ن جملة",
            "سعر جملة",
            "سعر التصدير",
            "سعر الموزع",
            "آخر سعر شراء",
            "آخر سعر شراء صافي",
            "أعلى سعر شراء",
            "أقل سعر شراء",
            "آخر سعر مبيع",
            "آخر سعر مبيع صافي",
            "أعلى سعر مبيع",
            "أقل سعر مبيع"});
            this.cbopriceType.Location = new System.Drawing.Point(8, 6);
            this.cbopriceType.Name = "cbopriceType";
            this.cbopriceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbopriceType.Size = new System.Drawing.Size(213, 30);
            this.cbopriceType.TabIndex = 2;
            this.cbopriceType.ValueMember = "CurrencyID";
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":نمط تسعير بضاعة آخر المدة";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(625, 269);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(200, 28);
            this.shadi_Label2.TabIndex = 119;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = ":الواحدة";
            this.shadi_Label11.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label11.Location = new System.Drawing.Point(276, 265);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label11.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label11.TabIndex = 117;
            this.shadi_Label11.TabStop = false;
            // 
            // shadi_Simple_Group19
            // 
            this.shadi_Simple_Group19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group19.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group19.Controls.Add(this.cboUnits);
            this.shadi_Simple_Group19.Location = new System.Drawing.Point(23, 259);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.Size = new System.Drawing.Size(247, 42);
            this.shadi_Simple_Group19.TabIndex = 118;
            // 
            // cboUnits
            // 
            this.cboUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboUnits.DisplayMember = "Arabic1CurrencyName";
            this.cboUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboUnits.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboUnits.FormattingEnabled = true;
            this.cboUnits.Items.AddRange(new object[] {
            "الواحدة الافتراضية",
            "واحدة المبيع",
            "واحدة الشراء"});
            this.cboUnits.Location = new System.Drawing.Point(8, 6);
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUnits.Size = new System.Drawing.Size(231, 30);
            this.cboUnits.TabIndex = 2;
            this.cboUnits.ValueMember = "CurrencyID";
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":إلى التاريخ";
            this.shadi_Label10.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(302, 121);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.Size = new System.Drawing.Size(129, 28);
            this.shadi_Label10.TabIndex = 99;
            this.shadi_Label10.TabStop = false;
            this.shadi_Label10.MouseHover += new System.EventHandler(this.shadi_Label10_MouseHover);
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Controls.Add(this.btn_date);
            this.shadi_Simple_Group17.Controls.Add(this.txtDatefirst);
            this.shadi_Simple_Group17.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(46, 113);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(250, 42);
            this.shadi_Simple_Group17.TabIndex = 100;
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_date.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_date.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_date.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_date.Image = ((System.Drawing.Image)(resources.GetObject("btn_date.Image")));
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(210, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // 
            // txtDatefirst
            // 
            this.txtDatefirst.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtDatefirst.Animation = false;
            this.txtDatefirst.BackColor = System.Drawing.Color.Transparent;
            this.txtDatefirst.Button_Text = "٠";
            this.txtDatefirst.Color_Main = System.Drawing.Color.Black;
            this.txtDatefirst.Color_Out = System.Drawing.Color.White;
            this.txtDatefirst.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDatefirst.ImageLocation = "";
            this.txtDatefirst.Location = new System.Drawing.Point(3, 3);
            this.txtDatefirst.Name = "txtDatefirst";
            this.txtDatefirst.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txtDatefirst.Size = new System.Drawing.Size(201, 36);
            this.txtDatefirst.TabIndex = 16;
            this.txtDatefirst.TabStop = false;
            this.txtDatefirst.Click += new System.EventHandler(this.txtDatefirst_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(184, 24);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            this.sg_main_label.Location = new System.Drawing.Point(3, 7);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(837, 41);
            this.sg_main_label.TabIndex = 126;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "التدوير";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(837, 41);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // tool_tip_max
            // 
            this.tool_tip_max.IsBalloon = true;
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            // 
            // frm_round
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(842, 654);
            this.Controls.Add(this.label_processInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.simple_groups);
            this.Controls.Add(this.sg_main_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_round";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تدوير";
            this.Load += new System.EventHandler(this.frm_round_Load);
            this.panel1.ResumeLayout(false);
            this.simple_groups.ResumeLayout(false);
            this.simple_groups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group16.ResumeLayout(false);
            this.shadi_Simple_Group16.PerformLayout();
            this.shadi_Simple_Group14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.sg1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.shadi_Simple_Group19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).EndInit();
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
