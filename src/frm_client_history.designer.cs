namespace Melrero
{
    partial class frm_client_history
    {
        public class Myclass {
            public string res_con { get; set; }
            public string bill_type_con { get; set; }
            public string sanad_type_con { get; set; }
            public int f_curr_id_to { get; set; }
            public double f_curr_value_to { get; set; }
            public int index_ta { get; set; }
            public bool is_show_detail { get; set; }
            public bool is_from_last_tar { get; set; }
            public Myclass(string res_con, string bill_type_con,string sanad_type_con,int f_curr_id_to,double f_curr_value_to,int index_ta,bool is_show_detail,bool is_from_last_tar)
            {
                this.res_con = res_con;
                this.bill_type_con= bill_type_con;
                this.sanad_type_con = sanad_type_con;
                this.f_curr_id_to= f_curr_id_to;
                this.f_curr_value_to= f_curr_value_to;
                this.index_ta = index_ta;
                this.is_show_detail = is_show_detail;
                this.is_from_last_tar= is_from_last_tar;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.melletix_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.melletix_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.melletix_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.melletix_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.melletix_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.melletix_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.melletix_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.melletix_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDatefirst = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.melletix_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDateend = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.melletix_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.melletix_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.melletix_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.melletix_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.melletix_Label18 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Label20 = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.melletix_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_print = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.melletix_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.melletix_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.melletix_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.pic_set = new System.Windows.Forms.PictureBox();
            this.pic_tools = new System.Windows.Forms.PictureBox();
            this.panelV = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.check_col2 = new System.Windows.Forms.CheckBox();
            this.check_col3 = new System.Windows.Forms.CheckBox();
            this.check_col4 = new System.Windows.Forms.CheckBox();
            this.check_col5 = new System.Windows.Forms.CheckBox();
            this.check_col6 = new System.Windows.Forms.CheckBox();
            this.check_col7 = new System.Windows.Forms.CheckBox();
            this.check_col8 = new System.Windows.Forms.CheckBox();
            this.check_col9 = new System.Windows.Forms.CheckBox();
            this.check_col10 = new System.Windows.Forms.CheckBox();
            this.check_col11 = new System.Windows.Forms.CheckBox();
            this.check_col12 = new System.Windows.Forms.CheckBox();
            this.check_col13 = new System.Windows.Forms.CheckBox();
            this.check_col14 = new System.Windows.Forms.CheckBox();
            this.check_col15 = new System.Windows.Forms.CheckBox();
            this.check_col16 = new System.Windows.Forms.CheckBox();
            this.check_col17 = new System.Windows.Forms.CheckBox();
            this.check_col18 = new System.Windows.Forms.CheckBox();
            this.check_col19 = new System.Windows.Forms.CheckBox();
            this.check_col20 = new System.Windows.Forms.CheckBox();
            this.check_col21 = new System.Windows.Forms.CheckBox();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_sanad_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_iso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_da = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_ka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.melletix_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.melletix_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.txtMad = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.txtDa = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.txtRas = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            this.melletix_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.melletix_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.melletix_Simple_Group9.SuspendLayout();
            this.melletix_Simple_Group8.SuspendLayout();
            this.melletix_Simple_Group6.SuspendLayout();
            this.melletix_Simple_Group4.SuspendLayout();
            this.melletix_Simple_Group15.SuspendLayout();
            this.melletix_Simple_Group17.SuspendLayout();
            this.melletix_Simple_Group7.SuspendLayout();
            this.melletix_Simple_Group10.SuspendLayout();
            this.melletix_Simple_Group11.SuspendLayout();
            this.melletix_Simple_Group14.SuspendLayout();
            this.melletix_Simple_Group12.SuspendLayout();
            this.melletix_Simple_Group13.SuspendLayout();
            this.melletix_Simple_Group1.SuspendLayout();
            this.panelV.SuspendLayout();
            this.panel4.SuspendLayout();
            this.melletix_Simple_Group2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.melletix_Simple_Group19.SuspendLayout();
            this.melletix_Simple_Group21.SuspendLayout();
            this.melletix_Simple_Group22.SuspendLayout();
            this.melletix_Simple_Group3.SuspendLayout();
            this.melletix_Simple_Group29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.melletix_Label18);
            this.panel1.Controls.Add(this.melletix_Label20);
            this.panel1.Controls.Add(this.melletix_Simple_Group14);
            this.panel1.Controls.Add(this.melletix_Simple_Group12);
            this.panel1.Controls.Add(this.melletix_Simple_Group13);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 250);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tabControl1
            // 
            this.tabControl1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Location = new System.Drawing.Point(560, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(630, 240);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Text = "الخيارات";
            this.tabPage1.Controls.Add(this.melletix_Simple_Group9);
            this.tabPage1.Controls.Add(this.melletix_Label1);
            this.tabPage1.Controls.Add(this.melletix_Simple_Group8);
            this.tabPage1.Controls.Add(this.melletix_Label2);
            this.tabPage1.Controls.Add(this.melletix_Simple_Group6);
            this.tabPage1.Controls.Add(this.melletix_Label3);
            this.tabPage1.Controls.Add(this.melletix_Simple_Group4);
            this.tabPage1.Controls.Add(this.melletix_Label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 31);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(622, 205);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Text = "الفترة";
            this.tabPage2.Controls.Add(this.melletix_Simple_Group15);
            this.tabPage2.Controls.Add(this.melletix_Label8);
            this.tabPage2.Controls.Add(this.melletix_Simple_Group17);
            this.tabPage2.Controls.Add(this.melletix_Label9);
            this.tabPage2.Controls.Add(this.melletix_Simple_Group7);
            this.tabPage2.Controls.Add(this.melletix_Label10);
            this.tabPage2.Controls.Add(this.checkBox2);
            this.tabPage2.Controls.Add(this.checkBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 31);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(622, 205);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Text = "أنواع الحركات";
            this.tabPage3.Controls.Add(this.melletix_Simple_Group10);
            this.tabPage3.Controls.Add(this.melletix_Simple_Group11);
            this.tabPage3.Location = new System.Drawing.Point(4, 31);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(622, 205);
            // 
            // melletix_Simple_Group9
            // 
            this.melletix_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group9.Controls.Add(this.txtClient);
            this.melletix_Simple_Group9.Controls.Add(this.melletix_Round_Button5);
            this.melletix_Simple_Group9.Location = new System.Drawing.Point(150, 8);
            this.melletix_Simple_Group9.Name = "melletix_Simple_Group9";
            this.melletix_Simple_Group9.Size = new System.Drawing.Size(360, 38);
            // 
            // txtClient
            // 
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClient.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClient.Location = new System.Drawing.Point(48, 6);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(290, 28);
            // 
            // melletix_Round_Button5
            // 
            this.melletix_Round_Button5.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Round_Button5.Caption = "...";
            this.melletix_Round_Button5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Round_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.melletix_Round_Button5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Round_Button5.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.melletix_Round_Button5.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.melletix_Round_Button5.Location = new System.Drawing.Point(6, 4);
            this.melletix_Round_Button5.Name = "melletix_Round_Button5";
            this.melletix_Round_Button5.Size = new System.Drawing.Size(36, 30);
            this.melletix_Round_Button5.Click += new System.EventHandler(this.melletix_Round_Button5_Click);
            // 
            // melletix_Label1
            // 
            this.melletix_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.melletix_Label1.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label1.Button_Text = "العميل";
            this.melletix_Label1.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label1.TabStop = false;
            this.melletix_Label1.Location = new System.Drawing.Point(515, 8);
            this.melletix_Label1.Name = "melletix_Label1";
            this.melletix_Label1.Size = new System.Drawing.Size(100, 38);
            // 
            // melletix_Simple_Group8
            // 
            this.melletix_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group8.Controls.Add(this.txtBranch);
            this.melletix_Simple_Group8.Controls.Add(this.melletix_Round_Button7);
            this.melletix_Simple_Group8.Location = new System.Drawing.Point(150, 50);
            this.melletix_Simple_Group8.Name = "melletix_Simple_Group8";
            this.melletix_Simple_Group8.Size = new System.Drawing.Size(360, 38);
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Location = new System.Drawing.Point(48, 6);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(290, 28);
            // 
            // melletix_Round_Button7
            // 
            this.melletix_Round_Button7.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Round_Button7.Caption = "...";
            this.melletix_Round_Button7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Round_Button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.melletix_Round_Button7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Round_Button7.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.melletix_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.melletix_Round_Button7.Location = new System.Drawing.Point(6, 4);
            this.melletix_Round_Button7.Name = "melletix_Round_Button7";
            this.melletix_Round_Button7.Size = new System.Drawing.Size(36, 30);
            this.melletix_Round_Button7.Click += new System.EventHandler(this.melletix_Round_Button7_Click);
            // 
            // melletix_Label2
            // 
            this.melletix_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.melletix_Label2.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label2.Button_Text = "الفرع";
            this.melletix_Label2.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label2.TabStop = false;
            this.melletix_Label2.Location = new System.Drawing.Point(515, 50);
            this.melletix_Label2.Name = "melletix_Label2";
            this.melletix_Label2.Size = new System.Drawing.Size(100, 38);
            // 
            // melletix_Simple_Group6
            // 
            this.melletix_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group6.Controls.Add(this.cboCurrency);
            this.melletix_Simple_Group6.Location = new System.Drawing.Point(150, 92);
            this.melletix_Simple_Group6.Name = "melletix_Simple_Group6";
            this.melletix_Simple_Group6.Size = new System.Drawing.Size(360, 38);
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Location = new System.Drawing.Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(330, 28);
            // 
            // melletix_Label3
            // 
            this.melletix_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.melletix_Label3.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label3.Button_Text = "العملة";
            this.melletix_Label3.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label3.TabStop = false;
            this.melletix_Label3.Location = new System.Drawing.Point(515, 92);
            this.melletix_Label3.Name = "melletix_Label3";
            this.melletix_Label3.Size = new System.Drawing.Size(100, 38);
            // 
            // melletix_Simple_Group4
            // 
            this.melletix_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group4.Controls.Add(this.cboCurrencyType);
            this.melletix_Simple_Group4.Location = new System.Drawing.Point(150, 134);
            this.melletix_Simple_Group4.Name = "melletix_Simple_Group4";
            this.melletix_Simple_Group4.Size = new System.Drawing.Size(360, 38);
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrencyType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrencyType.Items.AddRange(new object[] {
            "التعادل الحالي",
            "التعادل التاريخي"});
            this.cboCurrencyType.Location = new System.Drawing.Point(8, 6);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(330, 28);
            // 
            // melletix_Label6
            // 
            this.melletix_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.melletix_Label6.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label6.Button_Text = "التعادل";
            this.melletix_Label6.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label6.TabStop = false;
            this.melletix_Label6.Location = new System.Drawing.Point(515, 134);
            this.melletix_Label6.Name = "melletix_Label6";
            this.melletix_Label6.Size = new System.Drawing.Size(100, 38);
            // 
            // melletix_Simple_Group15
            // 
            this.melletix_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group15.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group15.Controls.Add(this.cboPeriod);
            this.melletix_Simple_Group15.Location = new System.Drawing.Point(150, 8);
            this.melletix_Simple_Group15.Name = "melletix_Simple_Group15";
            this.melletix_Simple_Group15.Size = new System.Drawing.Size(360, 38);
            // 
            // cboPeriod
            // 
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPeriod.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون",
            "كل الفترة"});
            this.cboPeriod.Location = new System.Drawing.Point(8, 6);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new System.Drawing.Size(330, 28);
            // 
            // melletix_Label8
            // 
            this.melletix_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.melletix_Label8.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label8.Button_Text = "الفترة";
            this.melletix_Label8.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label8.TabStop = false;
            this.melletix_Label8.Location = new System.Drawing.Point(515, 8);
            this.melletix_Label8.Name = "melletix_Label8";
            this.melletix_Label8.Size = new System.Drawing.Size(100, 38);
            // 
            // melletix_Simple_Group17
            // 
            this.melletix_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group17.Controls.Add(this.txtDatefirst);
            this.melletix_Simple_Group17.Controls.Add(this.dateTimePicker1);
            this.melletix_Simple_Group17.Controls.Add(this.btn_date);
            this.melletix_Simple_Group17.Location = new System.Drawing.Point(150, 50);
            this.melletix_Simple_Group17.Name = "melletix_Simple_Group17";
            this.melletix_Simple_Group17.Size = new System.Drawing.Size(360, 38);
            // 
            // txtDatefirst
            // 
            this.txtDatefirst.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDatefirst.BackColor = System.Drawing.Color.Transparent;
            this.txtDatefirst.Button_Text = "";
            this.txtDatefirst.Color_Main = System.Drawing.Color.Black;
            this.txtDatefirst.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtDatefirst.TabStop = false;
            this.txtDatefirst.Location = new System.Drawing.Point(48, 4);
            this.txtDatefirst.Name = "txtDatefirst";
            this.txtDatefirst.Size = new System.Drawing.Size(260, 30);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker1.Location = new System.Drawing.Point(312, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(40, 30);
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "...";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_date.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_date.Location = new System.Drawing.Point(6, 4);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(36, 30);
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // 
            // melletix_Label9
            // 
            this.melletix_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.melletix_Label9.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label9.Button_Text = "من";
            this.melletix_Label9.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label9.TabStop = false;
            this.melletix_Label9.Location = new System.Drawing.Point(515, 50);
            this.melletix_Label9.Name = "melletix_Label9";
            this.melletix_Label9.Size = new System.Drawing.Size(100, 38);
            // 
            // melletix_Simple_Group7
            // 
            this.melletix_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group7.Controls.Add(this.txtDateend);
            this.melletix_Simple_Group7.Controls.Add(this.dateTimePicker2);
            this.melletix_Simple_Group7.Controls.Add(this.melletix_Round_Button3);
            this.melletix_Simple_Group7.Location = new System.Drawing.Point(150, 92);
            this.melletix_Simple_Group7.Name = "melletix_Simple_Group7";
            this.melletix_Simple_Group7.Size = new System.Drawing.Size(360, 38);
            // 
            // txtDateend
            // 
            this.txtDateend.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDateend.BackColor = System.Drawing.Color.Transparent;
            this.txtDateend.Button_Text = "";
            this.txtDateend.Color_Main = System.Drawing.Color.Black;
            this.txtDateend.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtDateend.TabStop = false;
            this.txtDateend.Location = new System.Drawing.Point(48, 4);
            this.txtDateend.Name = "txtDateend";
            this.txtDateend.Size = new System.Drawing.Size(260, 30);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker2.Location = new System.Drawing.Point(312, 4);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(40, 30);
            this.dateTimePicker2.CloseUp += new System.EventHandler(this.dateTimePicker2_CloseUp);
            // 
            // melletix_Round_Button3
            // 
            this.melletix_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Round_Button3.Caption = "...";
            this.melletix_Round_Button3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.melletix_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Round_Button3.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.melletix_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.melletix_Round_Button3.Location = new System.Drawing.Point(6, 4);
            this.melletix_Round_Button3.Name = "melletix_Round_Button3";
            this.melletix_Round_Button3.Size = new System.Drawing.Size(36, 30);
            this.melletix_Round_Button3.Click += new System.EventHandler(this.melletix_Round_Button3_Click);
            // 
            // melletix_Label10
            // 
            this.melletix_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.melletix_Label10.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label10.Button_Text = "الى";
            this.melletix_Label10.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label10.TabStop = false;
            this.melletix_Label10.Location = new System.Drawing.Point(515, 92);
            this.melletix_Label10.Name = "melletix_Label10";
            this.melletix_Label10.Size = new System.Drawing.Size(100, 38);
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox2.Text = "من آخر رصيد صفري";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.Location = new System.Drawing.Point(250, 140);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(360, 28);
            // 
            // checkBox3
            // 
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox3.Text = "اظهار الرصيد السابق";
            this.checkBox3.UseVisualStyleBackColor = false;
            this.checkBox3.Location = new System.Drawing.Point(250, 172);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(360, 28);
            // 
            // melletix_Simple_Group10
            // 
            this.melletix_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group10.Controls.Add(this.melletix_Label11);
            this.melletix_Simple_Group10.Controls.Add(this.checkedListBox1);
            this.melletix_Simple_Group10.Location = new System.Drawing.Point(320, 6);
            this.melletix_Simple_Group10.Name = "melletix_Simple_Group10";
            this.melletix_Simple_Group10.Size = new System.Drawing.Size(295, 195);
            // 
            // melletix_Label11
            // 
            this.melletix_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label11.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label11.Button_Text = "الفواتير";
            this.melletix_Label11.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label11.TabStop = false;
            this.melletix_Label11.Location = new System.Drawing.Point(5, 3);
            this.melletix_Label11.Name = "melletix_Label11";
            this.melletix_Label11.Size = new System.Drawing.Size(285, 26);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox1.Items.AddRange(new object[] {
            "فاتورة مبيعات",
            "فاتورة مشتريات",
            "بضاعة أول المدة",
            "فاتورة مرتجع مبيعات",
            "فاتورة مرتجع مشتريات",
            "فاتورة ادخال مستودع",
            "فاتورة اخراج مستودع",
            "مناقلة",
            "فاتورة مبيعات نقدية"});
            this.checkedListBox1.Location = new System.Drawing.Point(5, 30);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(285, 160);
            // 
            // melletix_Simple_Group11
            // 
            this.melletix_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group11.Controls.Add(this.melletix_Label13);
            this.melletix_Simple_Group11.Controls.Add(this.checkedListBox2);
            this.melletix_Simple_Group11.Location = new System.Drawing.Point(10, 6);
            this.melletix_Simple_Group11.Name = "melletix_Simple_Group11";
            this.melletix_Simple_Group11.Size = new System.Drawing.Size(295, 195);
            // 
            // melletix_Label13
            // 
            this.melletix_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label13.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label13.Button_Text = "السندات";
            this.melletix_Label13.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label13.TabStop = false;
            this.melletix_Label13.Location = new System.Drawing.Point(5, 3);
            this.melletix_Label13.Name = "melletix_Label13";
            this.melletix_Label13.Size = new System.Drawing.Size(285, 26);
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox2.Items.AddRange(new object[] {
            "سند قبض",
            "سند دفع",
            "دين افتتاحي",
            "دين معدوم"});
            this.checkedListBox2.Location = new System.Drawing.Point(5, 30);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(285, 160);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.Clients;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Location = new System.Drawing.Point(480, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            // 
            // melletix_Label18
            // 
            this.melletix_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label18.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label18.Button_Text = "كشف حساب عميل";
            this.melletix_Label18.Color_Main = System.Drawing.Color.Maroon;
            this.melletix_Label18.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.melletix_Label18.TabStop = false;
            this.melletix_Label18.Location = new System.Drawing.Point(150, 10);
            this.melletix_Label18.Name = "melletix_Label18";
            this.melletix_Label18.Size = new System.Drawing.Size(320, 40);
            // 
            // melletix_Label20
            // 
            this.melletix_Label20.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label20.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label20.Button_Text = "حركة العميل من فواتير وسندات";
            this.melletix_Label20.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label20.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label20.TabStop = false;
            this.melletix_Label20.Location = new System.Drawing.Point(150, 50);
            this.melletix_Label20.Name = "melletix_Label20";
            this.melletix_Label20.Size = new System.Drawing.Size(320, 28);
            // 
            // melletix_Simple_Group14
            // 
            this.melletix_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group14.Controls.Add(this.checkBox1);
            this.melletix_Simple_Group14.Location = new System.Drawing.Point(150, 86);
            this.melletix_Simple_Group14.Name = "melletix_Simple_Group14";
            this.melletix_Simple_Group14.Size = new System.Drawing.Size(395, 40);
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Text = "عرض تفاصيل الفواتير";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.Location = new System.Drawing.Point(10, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(375, 28);
            // 
            // melletix_Simple_Group12
            // 
            this.melletix_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group12.Controls.Add(this.btn_preview);
            this.melletix_Simple_Group12.Controls.Add(this.btn_print);
            this.melletix_Simple_Group12.Controls.Add(this.btn_close);
            this.melletix_Simple_Group12.Location = new System.Drawing.Point(150, 134);
            this.melletix_Simple_Group12.Name = "melletix_Simple_Group12";
            this.melletix_Simple_Group12.Size = new System.Drawing.Size(395, 52);
            // 
            // btn_preview
            // 
            this.btn_preview.BackColor = System.Drawing.Color.Transparent;
            this.btn_preview.Caption = "عرض";
            this.btn_preview.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_preview.Image = global::Melrero.Properties.Resources.preview;
            this.btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_preview.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_preview.Location = new System.Drawing.Point(265, 4);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(120, 44);
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // btn_print
            // 
            this.btn_print.BackColor = System.Drawing.Color.Transparent;
            this.btn_print.Caption = "طباعة";
            this.btn_print.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_print.Image = global::Melrero.Properties.Resources.printer;
            this.btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_print.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_print.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_print.Location = new System.Drawing.Point(137, 4);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(120, 44);
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Location = new System.Drawing.Point(9, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(120, 44);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // melletix_Simple_Group13
            // 
            this.melletix_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group13.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group13.Controls.Add(this.melletix_Round_Button1);
            this.melletix_Simple_Group13.Controls.Add(this.melletix_Round_Button2);
            this.melletix_Simple_Group13.Location = new System.Drawing.Point(150, 192);
            this.melletix_Simple_Group13.Name = "melletix_Simple_Group13";
            this.melletix_Simple_Group13.Size = new System.Drawing.Size(395, 52);
            // 
            // melletix_Round_Button1
            // 
            this.melletix_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Round_Button1.Caption = "سند قبض";
            this.melletix_Round_Button1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.melletix_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Round_Button1.Image = global::Melrero.Properties.Resources.mad;
            this.melletix_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.melletix_Round_Button1.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.melletix_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.melletix_Round_Button1.Location = new System.Drawing.Point(203, 4);
            this.melletix_Round_Button1.Name = "melletix_Round_Button1";
            this.melletix_Round_Button1.Size = new System.Drawing.Size(182, 44);
            this.melletix_Round_Button1.Click += new System.EventHandler(this.melletix_Round_Button1_Click);
            // 
            // melletix_Round_Button2
            // 
            this.melletix_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Round_Button2.Caption = "سند دفع";
            this.melletix_Round_Button2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.melletix_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Round_Button2.Image = global::Melrero.Properties.Resources.daf;
            this.melletix_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.melletix_Round_Button2.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.melletix_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.melletix_Round_Button2.Location = new System.Drawing.Point(9, 4);
            this.melletix_Round_Button2.Name = "melletix_Round_Button2";
            this.melletix_Round_Button2.Size = new System.Drawing.Size(182, 44);
            this.melletix_Round_Button2.Click += new System.EventHandler(this.melletix_Round_Button2_Click_1);
            // 
            // melletix_Simple_Group1
            // 
            this.melletix_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group1.Controls.Add(this.progressBar1);
            this.melletix_Simple_Group1.Controls.Add(this.pic_max);
            this.melletix_Simple_Group1.Controls.Add(this.pic_set);
            this.melletix_Simple_Group1.Controls.Add(this.pic_tools);
            this.melletix_Simple_Group1.Controls.Add(this.panelV);
            this.melletix_Simple_Group1.Controls.Add(this.dg_price);
            this.melletix_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.melletix_Simple_Group1.Name = "melletix_Simple_Group1";
            this.melletix_Simple_Group1.Size = new System.Drawing.Size(1200, 390);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Step = 1;
            this.progressBar1.Visible = false;
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1200, 10);
            // 
            // pic_max
            // 
            this.pic_max.BackColor = System.Drawing.Color.Transparent;
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabStop = false;
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pic_max.Location = new System.Drawing.Point(1156, 14);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 40);
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // pic_set
            // 
            this.pic_set.BackColor = System.Drawing.Color.Transparent;
            this.pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_set.Image = global::Melrero.Properties.Resources.setting;
            this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_set.TabStop = false;
            this.pic_set.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pic_set.Location = new System.Drawing.Point(1156, 60);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new System.Drawing.Size(40, 40);
            this.pic_set.Click += new System.EventHandler(this.pic_set_Click);
            // 
            // pic_tools
            // 
            this.pic_tools.BackColor = System.Drawing.Color.Transparent;
            this.pic_tools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_tools.Image = global::Melrero.Properties.Resources.preferences_contact_list;
            this.pic_tools.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_tools.TabStop = false;
            this.pic_tools.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pic_tools.Location = new System.Drawing.Point(1156, 106);
            this.pic_tools.Name = "pic_tools";
            this.pic_tools.Size = new System.Drawing.Size(40, 40);
            this.pic_tools.Click += new System.EventHandler(this.pic_tools_Click);
            // 
            // panelV
            // 
            this.panelV.Controls.Add(this.panel4);
            this.panelV.Controls.Add(this.check_col2);
            this.panelV.Controls.Add(this.check_col3);
            this.panelV.Controls.Add(this.check_col4);
            this.panelV.Controls.Add(this.check_col5);
            this.panelV.Controls.Add(this.check_col6);
            this.panelV.Controls.Add(this.check_col7);
            this.panelV.Controls.Add(this.check_col8);
            this.panelV.Controls.Add(this.check_col9);
            this.panelV.Controls.Add(this.check_col10);
            this.panelV.Controls.Add(this.check_col11);
            this.panelV.Controls.Add(this.check_col12);
            this.panelV.Controls.Add(this.check_col13);
            this.panelV.Controls.Add(this.check_col14);
            this.panelV.Controls.Add(this.check_col15);
            this.panelV.Controls.Add(this.check_col16);
            this.panelV.Controls.Add(this.check_col17);
            this.panelV.Controls.Add(this.check_col18);
            this.panelV.Controls.Add(this.check_col19);
            this.panelV.Controls.Add(this.check_col20);
            this.panelV.Controls.Add(this.check_col21);
            this.panelV.Location = new System.Drawing.Point(900, 60);
            this.panelV.Name = "panelV";
            this.panelV.Size = new System.Drawing.Size(250, 330);
            this.panelV.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelV.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.pictureBox8);
            this.panel4.Controls.Add(this.pictureBox9);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(248, 32);
            this.panel4.BackColor = System.Drawing.Color.Lavender;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.cancel;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Location = new System.Drawing.Point(4, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::Melrero.Properties.Resources.check;
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Location = new System.Drawing.Point(216, 2);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(28, 28);
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Location = new System.Drawing.Point(184, 2);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(28, 28);
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // check_col2
            // 
            this.check_col2.BackColor = System.Drawing.Color.Transparent;
            this.check_col2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col2.Text = "نوع العميل";
            this.check_col2.UseVisualStyleBackColor = false;
            this.check_col2.Location = new System.Drawing.Point(8, 36);
            this.check_col2.Name = "check_col2";
            this.check_col2.Size = new System.Drawing.Size(115, 27);
            this.check_col2.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col3
            // 
            this.check_col3.BackColor = System.Drawing.Color.Transparent;
            this.check_col3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col3.Text = "رقم الحركة";
            this.check_col3.UseVisualStyleBackColor = false;
            this.check_col3.Location = new System.Drawing.Point(128, 36);
            this.check_col3.Name = "check_col3";
            this.check_col3.Size = new System.Drawing.Size(115, 27);
            this.check_col3.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col4
            // 
            this.check_col4.BackColor = System.Drawing.Color.Transparent;
            this.check_col4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col4.Text = "نوع الحركة";
            this.check_col4.UseVisualStyleBackColor = false;
            this.check_col4.Location = new System.Drawing.Point(8, 65);
            this.check_col4.Name = "check_col4";
            this.check_col4.Size = new System.Drawing.Size(115, 27);
            this.check_col4.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col5
            // 
            this.check_col5.BackColor = System.Drawing.Color.Transparent;
            this.check_col5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col5.Text = "رقم الاضبارة";
            this.check_col5.UseVisualStyleBackColor = false;
            this.check_col5.Location = new System.Drawing.Point(128, 65);
            this.check_col5.Name = "check_col5";
            this.check_col5.Size = new System.Drawing.Size(115, 27);
            this.check_col5.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col6
            // 
            this.check_col6.BackColor = System.Drawing.Color.Transparent;
            this.check_col6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col6.Text = "التاريخ";
            this.check_col6.UseVisualStyleBackColor = false;
            this.check_col6.Location = new System.Drawing.Point(8, 94);
            this.check_col6.Name = "check_col6";
            this.check_col6.Size = new System.Drawing.Size(115, 27);
            this.check_col6.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col7
            // 
            this.check_col7.BackColor = System.Drawing.Color.Transparent;
            this.check_col7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col7.Text = "مدين";
            this.check_col7.UseVisualStyleBackColor = false;
            this.check_col7.Location = new System.Drawing.Point(128, 94);
            this.check_col7.Name = "check_col7";
            this.check_col7.Size = new System.Drawing.Size(115, 27);
            this.check_col7.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col8
            // 
            this.check_col8.BackColor = System.Drawing.Color.Transparent;
            this.check_col8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col8.Text = "دائن";
            this.check_col8.UseVisualStyleBackColor = false;
            this.check_col8.Location = new System.Drawing.Point(8, 123);
            this.check_col8.Name = "check_col8";
            this.check_col8.Size = new System.Drawing.Size(115, 27);
            this.check_col8.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col9
            // 
            this.check_col9.BackColor = System.Drawing.Color.Transparent;
            this.check_col9.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col9.Text = "الرصيد";
            this.check_col9.UseVisualStyleBackColor = false;
            this.check_col9.Location = new System.Drawing.Point(128, 123);
            this.check_col9.Name = "check_col9";
            this.check_col9.Size = new System.Drawing.Size(115, 27);
            this.check_col9.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col10
            // 
            this.check_col10.BackColor = System.Drawing.Color.Transparent;
            this.check_col10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col10.Text = "البيان";
            this.check_col10.UseVisualStyleBackColor = false;
            this.check_col10.Location = new System.Drawing.Point(8, 152);
            this.check_col10.Name = "check_col10";
            this.check_col10.Size = new System.Drawing.Size(115, 27);
            this.check_col10.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col11
            // 
            this.check_col11.BackColor = System.Drawing.Color.Transparent;
            this.check_col11.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col11.Text = "الكمية";
            this.check_col11.UseVisualStyleBackColor = false;
            this.check_col11.Location = new System.Drawing.Point(128, 152);
            this.check_col11.Name = "check_col11";
            this.check_col11.Size = new System.Drawing.Size(115, 27);
            this.check_col11.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col12
            // 
            this.check_col12.BackColor = System.Drawing.Color.Transparent;
            this.check_col12.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col12.Text = "الوزن القائم";
            this.check_col12.UseVisualStyleBackColor = false;
            this.check_col12.Location = new System.Drawing.Point(8, 181);
            this.check_col12.Name = "check_col12";
            this.check_col12.Size = new System.Drawing.Size(115, 27);
            this.check_col12.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col13
            // 
            this.check_col13.BackColor = System.Drawing.Color.Transparent;
            this.check_col13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col13.Text = "الوزن الصافي";
            this.check_col13.UseVisualStyleBackColor = false;
            this.check_col13.Location = new System.Drawing.Point(128, 181);
            this.check_col13.Name = "check_col13";
            this.check_col13.Size = new System.Drawing.Size(115, 27);
            this.check_col13.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col14
            // 
            this.check_col14.BackColor = System.Drawing.Color.Transparent;
            this.check_col14.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col14.Text = "الوحدة";
            this.check_col14.UseVisualStyleBackColor = false;
            this.check_col14.Location = new System.Drawing.Point(8, 210);
            this.check_col14.Name = "check_col14";
            this.check_col14.Size = new System.Drawing.Size(115, 27);
            this.check_col14.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col15
            // 
            this.check_col15.BackColor = System.Drawing.Color.Transparent;
            this.check_col15.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col15.Text = "السعر";
            this.check_col15.UseVisualStyleBackColor = false;
            this.check_col15.Location = new System.Drawing.Point(128, 210);
            this.check_col15.Name = "check_col15";
            this.check_col15.Size = new System.Drawing.Size(115, 27);
            this.check_col15.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col16
            // 
            this.check_col16.BackColor = System.Drawing.Color.Transparent;
            this.check_col16.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col16.Text = "الاجمالي";
            this.check_col16.UseVisualStyleBackColor = false;
            this.check_col16.Location = new System.Drawing.Point(8, 239);
            this.check_col16.Name = "check_col16";
            this.check_col16.Size = new System.Drawing.Size(115, 27);
            this.check_col16.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col17
            // 
            this.check_col17.BackColor = System.Drawing.Color.Transparent;
            this.check_col17.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col17.Text = "نسبة الحسم";
            this.check_col17.UseVisualStyleBackColor = false;
            this.check_col17.Location = new System.Drawing.Point(128, 239);
            this.check_col17.Name = "check_col17";
            this.check_col17.Size = new System.Drawing.Size(115, 27);
            this.check_col17.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col18
            // 
            this.check_col18.BackColor = System.Drawing.Color.Transparent;
            this.check_col18.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col18.Text = "الحسم";
            this.check_col18.UseVisualStyleBackColor = false;
            this.check_col18.Location = new System.Drawing.Point(8, 268);
            this.check_col18.Name = "check_col18";
            this.check_col18.Size = new System.Drawing.Size(115, 27);
            this.check_col18.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col19
            // 
            this.check_col19.BackColor = System.Drawing.Color.Transparent;
            this.check_col19.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col19.Text = "نسبة الاضافة";
            this.check_col19.UseVisualStyleBackColor = false;
            this.check_col19.Location = new System.Drawing.Point(128, 268);
            this.check_col19.Name = "check_col19";
            this.check_col19.Size = new System.Drawing.Size(115, 27);
            this.check_col19.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col20
            // 
            this.check_col20.BackColor = System.Drawing.Color.Transparent;
            this.check_col20.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col20.Text = "الاضافة";
            this.check_col20.UseVisualStyleBackColor = false;
            this.check_col20.Location = new System.Drawing.Point(8, 297);
            this.check_col20.Name = "check_col20";
            this.check_col20.Size = new System.Drawing.Size(115, 27);
            this.check_col20.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // check_col21
            // 
            this.check_col21.BackColor = System.Drawing.Color.Transparent;
            this.check_col21.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_col21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_col21.Text = "الصافي";
            this.check_col21.UseVisualStyleBackColor = false;
            this.check_col21.Location = new System.Drawing.Point(128, 297);
            this.check_col21.Name = "check_col21";
            this.check_col21.Size = new System.Drawing.Size(115, 27);
            this.check_col21.CheckedChanged += new System.EventHandler(this.check_col_CheckedChanged);
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.AllowUserToDeleteRows = false;
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.MultiSelect = false;
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_id,
            this.cl_client_type,
            this.cl_sanad_no,
            this.cl_type,
            this.cl_iso,
            this.cl_date,
            this.cl_mad,
            this.cl_da,
            this.cl_ras,
            this.cl_bian,
            this.cl_count,
            this.cl_w_ka,
            this.cl_w_safi,
            this.cl_unit,
            this.cl_price,
            this.cl_total,
            this.cl_discount_percent,
            this.cl_discount,
            this.cl_extra_percent,
            this.cl_extra,
            this.cl_safi});
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dg_price.Location = new System.Drawing.Point(3, 12);
            this.dg_price.Name = "dg_price";
            this.dg_price.Size = new System.Drawing.Size(1148, 375);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            this.cl_n.Name = "cl_n";
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "الرقم";
            this.cl_id.ReadOnly = true;
            this.cl_id.Width = 60;
            this.cl_id.Visible = false;
            this.cl_id.Name = "cl_id";
            // 
            // cl_client_type
            // 
            this.cl_client_type.HeaderText = "نوع العميل";
            this.cl_client_type.ReadOnly = true;
            this.cl_client_type.Width = 90;
            this.cl_client_type.Name = "cl_client_type";
            // 
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "رقم الحركة";
            this.cl_sanad_no.ReadOnly = true;
            this.cl_sanad_no.Width = 90;
            this.cl_sanad_no.Name = "cl_sanad_no";
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "نوع الحركة";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 160;
            this.cl_type.Name = "cl_type";
            // 
            // cl_iso
            // 
            this.cl_iso.HeaderText = "رقم الاضبارة";
            this.cl_iso.ReadOnly = true;
            this.cl_iso.Width = 90;
            this.cl_iso.Name = "cl_iso";
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 100;
            this.cl_date.Name = "cl_date";
            // 
            // cl_mad
            // 
            this.cl_mad.HeaderText = "مدين";
            this.cl_mad.ReadOnly = true;
            this.cl_mad.Width = 110;
            this.cl_mad.Name = "cl_mad";
            // 
            // cl_da
            // 
            this.cl_da.HeaderText = "دائن";
            this.cl_da.ReadOnly = true;
            this.cl_da.Width = 110;
            this.cl_da.Name = "cl_da";
            // 
            // cl_ras
            // 
            this.cl_ras.HeaderText = "الرصيد";
            this.cl_ras.ReadOnly = true;
            this.cl_ras.Width = 110;
            this.cl_ras.Name = "cl_ras";
            // 
            // cl_bian
            // 
            this.cl_bian.HeaderText = "البيان";
            this.cl_bian.ReadOnly = true;
            this.cl_bian.Width = 150;
            this.cl_bian.Name = "cl_bian";
            // 
            // cl_count
            // 
            this.cl_count.HeaderText = "الكمية";
            this.cl_count.ReadOnly = true;
            this.cl_count.Width = 80;
            this.cl_count.Name = "cl_count";
            // 
            // cl_w_ka
            // 
            this.cl_w_ka.HeaderText = "الوزن القائم";
            this.cl_w_ka.ReadOnly = true;
            this.cl_w_ka.Width = 80;
            this.cl_w_ka.Name = "cl_w_ka";
            // 
            // cl_w_safi
            // 
            this.cl_w_safi.HeaderText = "الوزن الصافي";
            this.cl_w_safi.ReadOnly = true;
            this.cl_w_safi.Width = 80;
            this.cl_w_safi.Name = "cl_w_safi";
            // 
            // cl_unit
            // 
            this.cl_unit.HeaderText = "الوحدة";
            this.cl_unit.ReadOnly = true;
            this.cl_unit.Width = 80;
            this.cl_unit.Name = "cl_unit";
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "السعر";
            this.cl_price.ReadOnly = true;
            this.cl_price.Width = 90;
            this.cl_price.Name = "cl_price";
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 100;
            this.cl_total.Name = "cl_total";
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "نسبة الحسم";
            this.cl_discount_percent.ReadOnly = true;
            this.cl_discount_percent.Width = 80;
            this.cl_discount_percent.Name = "cl_discount_percent";
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "الحسم";
            this.cl_discount.ReadOnly = true;
            this.cl_discount.Width = 90;
            this.cl_discount.Name = "cl_discount";
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "نسبة الاضافة";
            this.cl_extra_percent.ReadOnly = true;
            this.cl_extra_percent.Width = 80;
            this.cl_extra_percent.Name = "cl_extra_percent";
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "الاضافة";
            this.cl_extra.ReadOnly = true;
            this.cl_extra.Width = 90;
            this.cl_extra.Name = "cl_extra";
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 100;
            this.cl_safi.Name = "cl_safi";
            // 
            // melletix_Simple_Group2
            // 
            this.melletix_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group2.Controls.Add(this.tableLayoutPanel1);
            this.melletix_Simple_Group2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.melletix_Simple_Group2.Name = "melletix_Simple_Group2";
            this.melletix_Simple_Group2.Size = new System.Drawing.Size(1200, 80);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.melletix_Simple_Group19);
            this.tableLayoutPanel1.Controls.Add(this.melletix_Simple_Group21);
            this.tableLayoutPanel1.Controls.Add(this.melletix_Simple_Group22);
            this.tableLayoutPanel1.Controls.Add(this.melletix_Simple_Group3);
            this.tableLayoutPanel1.Controls.Add(this.melletix_Simple_Group29);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1200, 80);
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // melletix_Simple_Group19
            // 
            this.melletix_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group19.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group19.Controls.Add(this.txtMad);
            this.melletix_Simple_Group19.Controls.Add(this.melletix_Label7);
            this.melletix_Simple_Group19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.melletix_Simple_Group19.Name = "melletix_Simple_Group19";
            this.melletix_Simple_Group19.Size = new System.Drawing.Size(230, 72);
            // 
            // melletix_Label7
            // 
            this.melletix_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label7.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label7.Button_Text = "مدين";
            this.melletix_Label7.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label7.TabStop = false;
            this.melletix_Label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.melletix_Label7.Location = new System.Drawing.Point(0, 0);
            this.melletix_Label7.Name = "melletix_Label7";
            this.melletix_Label7.Size = new System.Drawing.Size(230, 28);
            // 
            // txtMad
            // 
            this.txtMad.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtMad.BackColor = System.Drawing.Color.Transparent;
            this.txtMad.Button_Text = "0";
            this.txtMad.Color_Main = System.Drawing.Color.Navy;
            this.txtMad.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtMad.TabStop = false;
            this.txtMad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMad.Location = new System.Drawing.Point(0, 28);
            this.txtMad.Name = "txtMad";
            this.txtMad.Size = new System.Drawing.Size(230, 44);
            // 
            // melletix_Simple_Group21
            // 
            this.melletix_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group21.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group21.Controls.Add(this.txtDa);
            this.melletix_Simple_Group21.Controls.Add(this.melletix_Label12);
            this.melletix_Simple_Group21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.melletix_Simple_Group21.Name = "melletix_Simple_Group21";
            this.melletix_Simple_Group21.Size = new System.Drawing.Size(230, 72);
            // 
            // melletix_Label12
            // 
            this.melletix_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label12.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label12.Button_Text = "دائن";
            this.melletix_Label12.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label12.TabStop = false;
            this.melletix_Label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.melletix_Label12.Location = new System.Drawing.Point(0, 0);
            this.melletix_Label12.Name = "melletix_Label12";
            this.melletix_Label12.Size = new System.Drawing.Size(230, 28);
            // 
            // txtDa
            // 
            this.txtDa.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDa.BackColor = System.Drawing.Color.Transparent;
            this.txtDa.Button_Text = "0";
            this.txtDa.Color_Main = System.Drawing.Color.Navy;
            this.txtDa.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtDa.TabStop = false;
            this.txtDa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDa.Location = new System.Drawing.Point(0, 28);
            this.txtDa.Name = "txtDa";
            this.txtDa.Size = new System.Drawing.Size(230, 44);
            // 
            // melletix_Simple_Group22
            // 
            this.melletix_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group22.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group22.Controls.Add(this.txtRas);
            this.melletix_Simple_Group22.Controls.Add(this.melletix_Label14);
            this.melletix_Simple_Group22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.melletix_Simple_Group22.Name = "melletix_Simple_Group22";
            this.melletix_Simple_Group22.Size = new System.Drawing.Size(230, 72);
            // 
            // melletix_Label14
            // 
            this.melletix_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label14.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label14.Button_Text = "الرصيد";
            this.melletix_Label14.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label14.TabStop = false;
            this.melletix_Label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.melletix_Label14.Location = new System.Drawing.Point(0, 0);
            this.melletix_Label14.Name = "melletix_Label14";
            this.melletix_Label14.Size = new System.Drawing.Size(230, 28);
            // 
            // txtRas
            // 
            this.txtRas.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtRas.BackColor = System.Drawing.Color.Transparent;
            this.txtRas.Button_Text = "0";
            this.txtRas.Color_Main = System.Drawing.Color.Navy;
            this.txtRas.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtRas.TabStop = false;
            this.txtRas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRas.Location = new System.Drawing.Point(0, 28);
            this.txtRas.Name = "txtRas";
            this.txtRas.Size = new System.Drawing.Size(230, 44);
            // 
            // melletix_Simple_Group3
            // 
            this.melletix_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group3.Controls.Add(this.txtCurrArabic);
            this.melletix_Simple_Group3.Controls.Add(this.melletix_Label15);
            this.melletix_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.melletix_Simple_Group3.Name = "melletix_Simple_Group3";
            this.melletix_Simple_Group3.Size = new System.Drawing.Size(230, 72);
            // 
            // melletix_Label15
            // 
            this.melletix_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label15.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label15.Button_Text = "المبلغ كتابة";
            this.melletix_Label15.Color_Main = System.Drawing.Color.Black;
            this.melletix_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label15.TabStop = false;
            this.melletix_Label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.melletix_Label15.Location = new System.Drawing.Point(0, 0);
            this.melletix_Label15.Name = "melletix_Label15";
            this.melletix_Label15.Size = new System.Drawing.Size(230, 28);
            // 
            // txtCurrArabic
            // 
            this.txtCurrArabic.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtCurrArabic.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrArabic.Button_Text = "0";
            this.txtCurrArabic.Color_Main = System.Drawing.Color.Navy;
            this.txtCurrArabic.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtCurrArabic.TabStop = false;
            this.txtCurrArabic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrArabic.Location = new System.Drawing.Point(0, 28);
            this.txtCurrArabic.Name = "txtCurrArabic";
            this.txtCurrArabic.Size = new System.Drawing.Size(230, 44);
            // 
            // melletix_Simple_Group29
            // 
            this.melletix_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.melletix_Simple_Group29.Color2 = System.Drawing.Color.White;
            this.melletix_Simple_Group29.Controls.Add(this.melletix_Label4);
            this.melletix_Simple_Group29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.melletix_Simple_Group29.Name = "melletix_Simple_Group29";
            this.melletix_Simple_Group29.Size = new System.Drawing.Size(230, 72);
            // 
            // melletix_Label4
            // 
            this.melletix_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.melletix_Label4.BackColor = System.Drawing.Color.Transparent;
            this.melletix_Label4.Button_Text = "الحساب مرصد";
            this.melletix_Label4.Color_Main = System.Drawing.Color.Maroon;
            this.melletix_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.melletix_Label4.TabStop = false;
            this.melletix_Label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.melletix_Label4.Location = new System.Drawing.Point(0, 0);
            this.melletix_Label4.Name = "melletix_Label4";
            this.melletix_Label4.Size = new System.Drawing.Size(230, 72);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorkerColVisible
            // 
            this.backgroundWorkerColVisible.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerColVisible_DoWork);
            this.backgroundWorkerColVisible.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerColVisible_RunWorkerCompleted);
            // 
            // toolTip1
            // 
            // 
            // frm_client_history
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.melletix_Simple_Group1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.melletix_Simple_Group2);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.KeyPreview = true;
            this.Name = "frm_client_history";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "كشف حساب عميل";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_client_history_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.melletix_Simple_Group9.ResumeLayout(false);
            this.melletix_Simple_Group8.ResumeLayout(false);
            this.melletix_Simple_Group6.ResumeLayout(false);
            this.melletix_Simple_Group4.ResumeLayout(false);
            this.melletix_Simple_Group15.ResumeLayout(false);
            this.melletix_Simple_Group17.ResumeLayout(false);
            this.melletix_Simple_Group7.ResumeLayout(false);
            this.melletix_Simple_Group10.ResumeLayout(false);
            this.melletix_Simple_Group11.ResumeLayout(false);
            this.melletix_Simple_Group14.ResumeLayout(false);
            this.melletix_Simple_Group12.ResumeLayout(false);
            this.melletix_Simple_Group13.ResumeLayout(false);
            this.melletix_Simple_Group1.ResumeLayout(false);
            this.panelV.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.melletix_Simple_Group2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.melletix_Simple_Group19.ResumeLayout(false);
            this.melletix_Simple_Group21.ResumeLayout(false);
            this.melletix_Simple_Group22.ResumeLayout(false);
            this.melletix_Simple_Group3.ResumeLayout(false);
            this.melletix_Simple_Group29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
