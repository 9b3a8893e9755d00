namespace Melrero
{
    partial class frm_box
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtUser = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkLastRas = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDatefirst = new ShadiControlLibrary.Shadi_Label();
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDateend = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.checkusetime = new System.Windows.Forms.CheckBox();
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.txth1 = new System.Windows.Forms.TextBox();
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.txtm1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.shadi_Label21 = new ShadiControlLibrary.Shadi_Label();
            this.txth2 = new System.Windows.Forms.TextBox();
            this.shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            this.txtm2 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new NewProgressBar();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.pic_set = new System.Windows.Forms.PictureBox();
            this.pic_tools = new System.Windows.Forms.PictureBox();
            this.panelV = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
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
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_sanad_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_iso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_input = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_who = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtInput = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtOutput = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtRas = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label18 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label20 = new ShadiControlLibrary.Shadi_Label();
            this.txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_print = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group15.SuspendLayout();
            this.shadi_Simple_Group18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.shadi_Simple_Group14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            this.shadi_Simple_Group13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).BeginInit();
            this.panelV.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            this.shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            this.shadi_Simple_Group22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1363, 861);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 255F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(1357, 64);
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox2);
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "حركة الصندوق";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.Size = new System.Drawing.Size(1293, 64);
            this.shadi_Label7.TabStop = false;
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.box;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1357, 249);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Simple_Group4);
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(1357, 249);
            this.shadi_Simple_Group4.Controls.Add(this.tabControl1);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1357, 249);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1349, 220);
            this.tabPage1.Text = "الخيارات";
            this.tabPage1.Controls.Add(this.shadi_Label2);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group8);
            this.tabPage1.Controls.Add(this.shadi_Label1);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group6);
            this.tabPage1.Controls.Add(this.shadi_Label6);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group29);
            this.tabPage1.Controls.Add(this.shadi_Round_Button7);
            this.tabPage1.Controls.Add(this.shadi_Label5);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group5);
            this.tabPage1.Controls.Add(this.shadi_Round_Button4);
            this.tabPage1.Controls.Add(this.panel3);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":العملة";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(1259, 26);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label2.TabStop = false;
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(1005, 16);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(253, 42);
            this.shadi_Simple_Group8.Controls.Add(this.cboCurrency);
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(237, 30);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":نوع التعادل";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(1259, 77);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(1005, 67);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(253, 42);
            this.shadi_Simple_Group6.Controls.Add(this.cboCurrencyType);
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrencyType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Location = new System.Drawing.Point(8, 6);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrencyType.Size = new System.Drawing.Size(237, 30);
            this.cboCurrencyType.Items.AddRange(new object[] {
            "التعادل الحالي",
            "التعادل التاريخي"});
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":الفرع";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(861, 26);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label6.TabStop = false;
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group29.Location = new System.Drawing.Point(605, 16);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new System.Drawing.Size(253, 42);
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new System.Drawing.Point(4, 9);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(246, 23);
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Round_Button7
            // 
            this.shadi_Round_Button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button7.Caption = "";
            this.shadi_Round_Button7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button7.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button7.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button7.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button7.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button7.Image_Left_Migra = 2;
            this.shadi_Round_Button7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button7.Image_Top_Migra = 0;
            this.shadi_Round_Button7.Location = new System.Drawing.Point(560, 17);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":المستخدم";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(861, 77);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label5.TabStop = false;
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(605, 67);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(253, 42);
            this.shadi_Simple_Group5.Controls.Add(this.txtUser);
            // 
            // txtUser
            // 
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUser.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Location = new System.Drawing.Point(4, 9);
            this.txtUser.Name = "txtUser";
            this.txtUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUser.Size = new System.Drawing.Size(246, 23);
            this.txtUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUser_KeyDown);
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button4.Caption = "";
            this.shadi_Round_Button4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button4.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button4.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button4.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button4.Image_Left_Migra = 2;
            this.shadi_Round_Button4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button4.Image_Top_Migra = 0;
            this.shadi_Round_Button4.Location = new System.Drawing.Point(560, 68);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 2;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Location = new System.Drawing.Point(605, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(650, 40);
            this.panel3.Controls.Add(this.checkLastRas);
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // checkLastRas
            // 
            this.checkLastRas.AutoSize = true;
            this.checkLastRas.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkLastRas.Location = new System.Drawing.Point(420, 6);
            this.checkLastRas.Name = "checkLastRas";
            this.checkLastRas.Size = new System.Drawing.Size(180, 26);
            this.checkLastRas.Text = "اظهار الرصيد السابق";
            this.checkLastRas.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(200, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 26);
            this.checkBox1.Text = "كل الأفرع";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1349, 220);
            this.tabPage3.Text = "التاريخ";
            this.tabPage3.Controls.Add(this.shadi_Label10);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group17);
            this.tabPage3.Controls.Add(this.shadi_Label9);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group7);
            this.tabPage3.Controls.Add(this.shadi_Label8);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group15);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group18);
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":من تاريخ";
            this.shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(1242, 15);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label10.TabStop = false;
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(917, 11);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(319, 42);
            this.shadi_Simple_Group17.Controls.Add(this.txtDatefirst);
            this.shadi_Simple_Group17.Controls.Add(this.btn_date);
            this.shadi_Simple_Group17.Controls.Add(this.dateTimePicker1);
            // 
            // txtDatefirst
            // 
            this.txtDatefirst.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDatefirst.Animation = false;
            this.txtDatefirst.BackColor = System.Drawing.Color.Transparent;
            this.txtDatefirst.Button_Text = "٠";
            this.txtDatefirst.Color_Main = System.Drawing.Color.Black;
            this.txtDatefirst.Color_Out = System.Drawing.Color.White;
            this.txtDatefirst.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDatefirst.Location = new System.Drawing.Point(3, 3);
            this.txtDatefirst.Name = "txtDatefirst";
            this.txtDatefirst.Size = new System.Drawing.Size(280, 36);
            this.txtDatefirst.TabStop = false;
            this.txtDatefirst.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txtDatefirst.Click += new System.EventHandler(this.txtDatefirst_Click);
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
            this.btn_date.Image = global::Melrero.Properties.Resources.Calendar_icon;
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(279, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Times New Roman", 10.2F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(184, 24);
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":إلى تاريخ";
            this.shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(1242, 68);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label9.TabStop = false;
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(917, 64);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(319, 42);
            this.shadi_Simple_Group7.Controls.Add(this.txtDateend);
            this.shadi_Simple_Group7.Controls.Add(this.shadi_Round_Button3);
            this.shadi_Simple_Group7.Controls.Add(this.dateTimePicker2);
            // 
            // txtDateend
            // 
            this.txtDateend.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDateend.Animation = false;
            this.txtDateend.BackColor = System.Drawing.Color.Transparent;
            this.txtDateend.Button_Text = "٠";
            this.txtDateend.Color_Main = System.Drawing.Color.Black;
            this.txtDateend.Color_Out = System.Drawing.Color.White;
            this.txtDateend.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDateend.Location = new System.Drawing.Point(3, 3);
            this.txtDateend.Name = "txtDateend";
            this.txtDateend.Size = new System.Drawing.Size(280, 36);
            this.txtDateend.TabStop = false;
            this.txtDateend.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txtDateend.Click += new System.EventHandler(this.txtDateend_Click);
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Dock = System.Windows.Forms.DockStyle.Right;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button3.Image = global::Melrero.Properties.Resources.Calendar_icon;
            this.shadi_Round_Button3.Image_Left_Migra = 2;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(279, 0);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 2;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Times New Roman", 10.2F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(8, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeftLayout = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(184, 24);
            this.dateTimePicker2.CloseUp += new System.EventHandler(this.dateTimePicker2_CloseUp);
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":الفترة";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(1242, 124);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label8.TabStop = false;
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group15
            // 
            this.shadi_Simple_Group15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group15.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group15.Location = new System.Drawing.Point(917, 117);
            this.shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            this.shadi_Simple_Group15.Size = new System.Drawing.Size(319, 42);
            this.shadi_Simple_Group15.Controls.Add(this.cboPeriod);
            // 
            // cboPeriod
            // 
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPeriod.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.Location = new System.Drawing.Point(9, 6);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPeriod.Size = new System.Drawing.Size(301, 30);
            this.cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون",
            "كل الفترة"});
            this.cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            // 
            // shadi_Simple_Group18
            // 
            this.shadi_Simple_Group18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(330, 11);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(560, 150);
            this.shadi_Simple_Group18.Controls.Add(this.checkusetime);
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Label17);
            this.shadi_Simple_Group18.Controls.Add(this.txth1);
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Label16);
            this.shadi_Simple_Group18.Controls.Add(this.txtm1);
            this.shadi_Simple_Group18.Controls.Add(this.button1);
            this.shadi_Simple_Group18.Controls.Add(this.button2);
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Label21);
            this.shadi_Simple_Group18.Controls.Add(this.txth2);
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Label19);
            this.shadi_Simple_Group18.Controls.Add(this.txtm2);
            this.shadi_Simple_Group18.Controls.Add(this.button4);
            this.shadi_Simple_Group18.Controls.Add(this.button3);
            this.shadi_Simple_Group18.Controls.Add(this.dateTimePicker4);
            this.shadi_Simple_Group18.Controls.Add(this.dateTimePicker3);
            // 
            // checkusetime
            // 
            this.checkusetime.AutoSize = true;
            this.checkusetime.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkusetime.Location = new System.Drawing.Point(380, 8);
            this.checkusetime.Name = "checkusetime";
            this.checkusetime.Size = new System.Drawing.Size(160, 26);
            this.checkusetime.Text = "استخدام الوقت";
            this.checkusetime.UseVisualStyleBackColor = true;
            this.checkusetime.CheckedChanged += new System.EventHandler(this.checkusetime_CheckedChanged);
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label17.Animation = true;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = ":من الساعة";
            this.shadi_Label17.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label17.Location = new System.Drawing.Point(440, 50);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label17.TabStop = false;
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // txth1
            // 
            this.txth1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txth1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txth1.Location = new System.Drawing.Point(370, 52);
            this.txth1.Name = "txth1";
            this.txth1.ReadOnly = true;
            this.txth1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txth1.Size = new System.Drawing.Size(50, 23);
            this.txth1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txth1.Click += new System.EventHandler(this.txth_Click);
            this.txth1.TextChanged += new System.EventHandler(this.txth1_TextChanged);
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label16.Button_Text = ":";
            this.shadi_Label16.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.Location = new System.Drawing.Point(350, 50);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.Size = new System.Drawing.Size(16, 28);
            this.shadi_Label16.TabStop = false;
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // txtm1
            // 
            this.txtm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtm1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtm1.Location = new System.Drawing.Point(295, 52);
            this.txtm1.Name = "txtm1";
            this.txtm1.ReadOnly = true;
            this.txtm1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtm1.Size = new System.Drawing.Size(50, 23);
            this.txtm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtm1.Click += new System.EventHandler(this.txtm_Click);
            this.txtm1.TextChanged += new System.EventHandler(this.txtm_TextChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(255, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 32);
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(218, 47);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(32, 32);
            this.button2.Text = "-";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // shadi_Label21
            // 
            this.shadi_Label21.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label21.Animation = true;
            this.shadi_Label21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label21.Button_Text = ":الى الساعة";
            this.shadi_Label21.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label21.Color_Out = System.Drawing.Color.White;
            this.shadi_Label21.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label21.Location = new System.Drawing.Point(440, 100);
            this.shadi_Label21.Name = "shadi_Label21";
            this.shadi_Label21.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label21.TabStop = false;
            this.shadi_Label21.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // txth2
            // 
            this.txth2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txth2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txth2.Location = new System.Drawing.Point(370, 102);
            this.txth2.Name = "txth2";
            this.txth2.ReadOnly = true;
            this.txth2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txth2.Size = new System.Drawing.Size(50, 23);
            this.txth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txth2.Click += new System.EventHandler(this.txth2_Click);
            // 
            // shadi_Label19
            // 
            this.shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label19.Button_Text = ":";
            this.shadi_Label19.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label19.Color_Out = System.Drawing.Color.White;
            this.shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label19.Location = new System.Drawing.Point(350, 100);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.Size = new System.Drawing.Size(16, 28);
            this.shadi_Label19.TabStop = false;
            this.shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // txtm2
            // 
            this.txtm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtm2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtm2.Location = new System.Drawing.Point(295, 102);
            this.txtm2.Name = "txtm2";
            this.txtm2.ReadOnly = true;
            this.txtm2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtm2.Size = new System.Drawing.Size(50, 23);
            this.txtm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtm2.Click += new System.EventHandler(this.txtm2_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.button4.Location = new System.Drawing.Point(255, 97);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(32, 32);
            this.button4.Text = "+";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.button3.Location = new System.Drawing.Point(218, 97);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(32, 32);
            this.button3.Text = "-";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Font = new System.Drawing.Font("Times New Roman", 10.2F);
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker4.Location = new System.Drawing.Point(20, 52);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.RightToLeftLayout = true;
            this.dateTimePicker4.ShowUpDown = true;
            this.dateTimePicker4.Size = new System.Drawing.Size(150, 24);
            this.dateTimePicker4.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker4.Visible = false;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Times New Roman", 10.2F);
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker3.Location = new System.Drawing.Point(20, 102);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.RightToLeftLayout = true;
            this.dateTimePicker3.ShowUpDown = true;
            this.dateTimePicker3.Size = new System.Drawing.Size(150, 24);
            this.dateTimePicker3.Value = new System.DateTime(2020, 1, 1, 23, 59, 0, 0);
            this.dateTimePicker3.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1349, 220);
            this.tabPage2.Text = "أنواع الحركات";
            this.tabPage2.Controls.Add(this.shadi_Simple_Group10);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group14);
            this.tabPage2.Controls.Add(this.pictureBox4);
            this.tabPage2.Controls.Add(this.pictureBox3);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group11);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group13);
            this.tabPage2.Controls.Add(this.pictureBox5);
            this.tabPage2.Controls.Add(this.pictureBox1);
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(700, 6);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(630, 34);
            this.shadi_Simple_Group10.Controls.Add(this.shadi_Label11);
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = "الفواتير";
            this.shadi_Label11.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.Size = new System.Drawing.Size(630, 34);
            this.shadi_Label11.TabStop = false;
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group14
            // 
            this.shadi_Simple_Group14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group14.Location = new System.Drawing.Point(700, 44);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.Size = new System.Drawing.Size(630, 165);
            this.shadi_Simple_Group14.Controls.Add(this.checkedListBox1);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.ColumnWidth = 200;
            this.checkedListBox1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(5, 5);
            this.checkedListBox1.MultiColumn = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox1.Size = new System.Drawing.Size(620, 155);
            this.checkedListBox1.Items.AddRange(new object[] {
            "فاتورة مبيعات",
            "فاتورة مشتريات",
            "بضاعة أول المدة",
            "فاتورة مرتجع مبيعات",
            "فاتورة مرتجع مشتريات",
            "فاتورة اخراج مستودع",
            "فاتورة ادخال مستودع",
            "مناقلة",
            "فاتورة مبيعات نقدية"});
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::Melrero.Properties.Resources.check;
            this.pictureBox4.Location = new System.Drawing.Point(655, 60);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(36, 36);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox3.Location = new System.Drawing.Point(655, 110);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(36, 36);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(60, 6);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(590, 34);
            this.shadi_Simple_Group11.Controls.Add(this.shadi_Label13);
            // 
            // shadi_Label13
            // 
            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = "السندات";
            this.shadi_Label13.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.Size = new System.Drawing.Size(590, 34);
            this.shadi_Label13.TabStop = false;
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group13
            // 
            this.shadi_Simple_Group13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group13.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group13.Location = new System.Drawing.Point(60, 44);
            this.shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            this.shadi_Simple_Group13.Size = new System.Drawing.Size(590, 165);
            this.shadi_Simple_Group13.Controls.Add(this.checkedListBox2);
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.ColumnWidth = 190;
            this.checkedListBox2.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Location = new System.Drawing.Point(5, 5);
            this.checkedListBox2.MultiColumn = true;
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox2.Size = new System.Drawing.Size(580, 155);
            this.checkedListBox2.Items.AddRange(new object[] {
            "سند قبض",
            "سند دفع",
            "سند ايداع",
            "سند سحب",
            "مدفوعات ومقبوضات",
            "دفعات للمندوب",
            "مبالغ مستردة",
            "رواتب مسددة"});
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::Melrero.Properties.Resources.check;
            this.pictureBox5.Location = new System.Drawing.Point(15, 60);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(36, 36);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox1.Location = new System.Drawing.Point(15, 110);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 36);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 328);
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.pic_set);
            this.shadi_Simple_Group1.Controls.Add(this.pic_tools);
            this.shadi_Simple_Group1.Controls.Add(this.panelV);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Location = new System.Drawing.Point(0, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1354, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.Visible = false;
            // 
            // pic_max
            // 
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.arrow_expand;
            this.pic_max.Location = new System.Drawing.Point(1314, 18);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 42);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // pic_set
            // 
            this.pic_set.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_set.Image = global::Melrero.Properties.Resources.setting;
            this.pic_set.Location = new System.Drawing.Point(1314, 66);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new System.Drawing.Size(40, 42);
            this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_set.TabStop = false;
            this.pic_set.Click += new System.EventHandler(this.pic_set_Click);
            // 
            // pic_tools
            // 
            this.pic_tools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_tools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_tools.Image = global::Melrero.Properties.Resources.setting_y;
            this.pic_tools.Location = new System.Drawing.Point(1314, 114);
            this.pic_tools.Name = "pic_tools";
            this.pic_tools.Size = new System.Drawing.Size(40, 42);
            this.pic_tools.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_tools.TabStop = false;
            this.pic_tools.Click += new System.EventHandler(this.pic_tools_Click);
            // 
            // panelV
            // 
            this.panelV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelV.BackColor = System.Drawing.Color.White;
            this.panelV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelV.Location = new System.Drawing.Point(1070, 20);
            this.panelV.Name = "panelV";
            this.panelV.Size = new System.Drawing.Size(240, 300);
            this.panelV.Visible = false;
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
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(238, 36);
            this.panel4.Controls.Add(this.pictureBox6);
            this.panel4.Controls.Add(this.pictureBox8);
            this.panel4.Controls.Add(this.pictureBox9);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::Melrero.Properties.Resources.cancel;
            this.pictureBox6.Location = new System.Drawing.Point(4, 4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(28, 28);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::Melrero.Properties.Resources.check;
            this.pictureBox8.Location = new System.Drawing.Point(206, 4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(28, 28);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox9.Location = new System.Drawing.Point(172, 4);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(28, 28);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // check_col2
            // 
            this.check_col2.AutoSize = true;
            this.check_col2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col2.Location = new System.Drawing.Point(125, 42);
            this.check_col2.Name = "check_col2";
            this.check_col2.Size = new System.Drawing.Size(100, 26);
            this.check_col2.Text = "الرقم";
            this.check_col2.UseVisualStyleBackColor = true;
            this.check_col2.CheckedChanged += new System.EventHandler(this.check_col2_CheckedChanged);
            // 
            // check_col3
            // 
            this.check_col3.AutoSize = true;
            this.check_col3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col3.Location = new System.Drawing.Point(20, 42);
            this.check_col3.Name = "check_col3";
            this.check_col3.Size = new System.Drawing.Size(100, 26);
            this.check_col3.Text = "النوع";
            this.check_col3.UseVisualStyleBackColor = true;
            this.check_col3.CheckedChanged += new System.EventHandler(this.check_col3_CheckedChanged);
            // 
            // check_col4
            // 
            this.check_col4.AutoSize = true;
            this.check_col4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col4.Location = new System.Drawing.Point(125, 82);
            this.check_col4.Name = "check_col4";
            this.check_col4.Size = new System.Drawing.Size(100, 26);
            this.check_col4.Text = "الايصال";
            this.check_col4.UseVisualStyleBackColor = true;
            this.check_col4.CheckedChanged += new System.EventHandler(this.check_col4_CheckedChanged);
            // 
            // check_col5
            // 
            this.check_col5.AutoSize = true;
            this.check_col5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col5.Location = new System.Drawing.Point(20, 82);
            this.check_col5.Name = "check_col5";
            this.check_col5.Size = new System.Drawing.Size(100, 26);
            this.check_col5.Text = "التاريخ";
            this.check_col5.UseVisualStyleBackColor = true;
            this.check_col5.CheckedChanged += new System.EventHandler(this.check_col5_CheckedChanged);
            // 
            // check_col6
            // 
            this.check_col6.AutoSize = true;
            this.check_col6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col6.Location = new System.Drawing.Point(125, 122);
            this.check_col6.Name = "check_col6";
            this.check_col6.Size = new System.Drawing.Size(100, 26);
            this.check_col6.Text = "الوقت";
            this.check_col6.UseVisualStyleBackColor = true;
            this.check_col6.CheckedChanged += new System.EventHandler(this.check_col6_CheckedChanged);
            // 
            // check_col7
            // 
            this.check_col7.AutoSize = true;
            this.check_col7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col7.Location = new System.Drawing.Point(20, 122);
            this.check_col7.Name = "check_col7";
            this.check_col7.Size = new System.Drawing.Size(100, 26);
            this.check_col7.Text = "الداخل";
            this.check_col7.UseVisualStyleBackColor = true;
            this.check_col7.CheckedChanged += new System.EventHandler(this.check_col7_CheckedChanged);
            // 
            // check_col8
            // 
            this.check_col8.AutoSize = true;
            this.check_col8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col8.Location = new System.Drawing.Point(125, 162);
            this.check_col8.Name = "check_col8";
            this.check_col8.Size = new System.Drawing.Size(100, 26);
            this.check_col8.Text = "الخارج";
            this.check_col8.UseVisualStyleBackColor = true;
            this.check_col8.CheckedChanged += new System.EventHandler(this.check_col8_CheckedChanged);
            // 
            // check_col9
            // 
            this.check_col9.AutoSize = true;
            this.check_col9.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col9.Location = new System.Drawing.Point(20, 162);
            this.check_col9.Name = "check_col9";
            this.check_col9.Size = new System.Drawing.Size(100, 26);
            this.check_col9.Text = "الرصيد";
            this.check_col9.UseVisualStyleBackColor = true;
            this.check_col9.CheckedChanged += new System.EventHandler(this.check_col9_CheckedChanged);
            // 
            // check_col10
            // 
            this.check_col10.AutoSize = true;
            this.check_col10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col10.Location = new System.Drawing.Point(125, 202);
            this.check_col10.Name = "check_col10";
            this.check_col10.Size = new System.Drawing.Size(100, 26);
            this.check_col10.Text = "البيان";
            this.check_col10.UseVisualStyleBackColor = true;
            this.check_col10.CheckedChanged += new System.EventHandler(this.check_col10_CheckedChanged);
            // 
            // check_col11
            // 
            this.check_col11.AutoSize = true;
            this.check_col11.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col11.Location = new System.Drawing.Point(20, 202);
            this.check_col11.Name = "check_col11";
            this.check_col11.Size = new System.Drawing.Size(100, 26);
            this.check_col11.Text = "الفرع";
            this.check_col11.UseVisualStyleBackColor = true;
            this.check_col11.CheckedChanged += new System.EventHandler(this.check_col11_CheckedChanged);
            // 
            // check_col12
            // 
            this.check_col12.AutoSize = true;
            this.check_col12.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col12.Location = new System.Drawing.Point(125, 242);
            this.check_col12.Name = "check_col12";
            this.check_col12.Size = new System.Drawing.Size(100, 26);
            this.check_col12.Text = "المستخدم";
            this.check_col12.UseVisualStyleBackColor = true;
            this.check_col12.CheckedChanged += new System.EventHandler(this.check_col12_CheckedChanged);
            // 
            // check_col13
            // 
            this.check_col13.AutoSize = true;
            this.check_col13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col13.Location = new System.Drawing.Point(20, 242);
            this.check_col13.Name = "check_col13";
            this.check_col13.Size = new System.Drawing.Size(100, 26);
            this.check_col13.Text = "الجهة";
            this.check_col13.UseVisualStyleBackColor = true;
            this.check_col13.CheckedChanged += new System.EventHandler(this.check_col13_CheckedChanged);
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.AllowUserToDeleteRows = false;
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_price.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg_price.Location = new System.Drawing.Point(3, 20);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1305, 291);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_id,
            this.cl_sanad_no,
            this.cl_type,
            this.cl_iso,
            this.cl_date,
            this.cl_time,
            this.cl_input,
            this.cl_output,
            this.cl_ras,
            this.cl_bian,
            this.cl_branch,
            this.cl_user,
            this.cl_who});
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 40;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            this.cl_id.Width = 40;
            // 
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "الرقم";
            this.cl_sanad_no.Name = "cl_sanad_no";
            this.cl_sanad_no.ReadOnly = true;
            this.cl_sanad_no.Width = 70;
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "النوع";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 140;
            // 
            // cl_iso
            // 
            this.cl_iso.HeaderText = "الايصال";
            this.cl_iso.Name = "cl_iso";
            this.cl_iso.ReadOnly = true;
            this.cl_iso.Width = 90;
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 90;
            // 
            // cl_time
            // 
            this.cl_time.HeaderText = "الوقت";
            this.cl_time.Name = "cl_time";
            this.cl_time.ReadOnly = true;
            this.cl_time.Width = 80;
            // 
            // cl_input
            // 
            this.cl_input.HeaderText = "الداخل";
            this.cl_input.Name = "cl_input";
            this.cl_input.ReadOnly = true;
            this.cl_input.Width = 100;
            // 
            // cl_output
            // 
            this.cl_output.HeaderText = "الخارج";
            this.cl_output.Name = "cl_output";
            this.cl_output.ReadOnly = true;
            this.cl_output.Width = 100;
            // 
            // cl_ras
            // 
            this.cl_ras.HeaderText = "الرصيد";
            this.cl_ras.Name = "cl_ras";
            this.cl_ras.ReadOnly = true;
            this.cl_ras.Width = 100;
            // 
            // cl_bian
            // 
            this.cl_bian.HeaderText = "البيان";
            this.cl_bian.Name = "cl_bian";
            this.cl_bian.ReadOnly = true;
            this.cl_bian.Width = 200;
            // 
            // cl_branch
            // 
            this.cl_branch.HeaderText = "الفرع";
            this.cl_branch.Name = "cl_branch";
            this.cl_branch.ReadOnly = true;
            this.cl_branch.Width = 100;
            // 
            // cl_user
            // 
            this.cl_user.HeaderText = "المستخدم";
            this.cl_user.Name = "cl_user";
            this.cl_user.ReadOnly = true;
            this.cl_user.Width = 100;
            // 
            // cl_who
            // 
            this.cl_who.HeaderText = "الجهة";
            this.cl_who.Name = "cl_who";
            this.cl_who.ReadOnly = true;
            this.cl_who.Width = 140;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1357, 127);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label12);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group21);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label15);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group19);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label14);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group22);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label18);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label20);
            this.shadi_Simple_Group2.Controls.Add(this.txtCurrArabic);
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":الداخل";
            this.shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(1257, 22);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label12.TabStop = false;
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group21
            // 
            this.shadi_Simple_Group21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group21.Location = new System.Drawing.Point(1027, 12);
            this.shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            this.shadi_Simple_Group21.Size = new System.Drawing.Size(222, 42);
            this.shadi_Simple_Group21.Controls.Add(this.txtInput);
            // 
            // txtInput
            // 
            this.txtInput.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtInput.Animation = true;
            this.txtInput.BackColor = System.Drawing.Color.Transparent;
            this.txtInput.Button_Text = "0";
            this.txtInput.Color_Main = System.Drawing.Color.Black;
            this.txtInput.Color_Out = System.Drawing.Color.White;
            this.txtInput.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtInput.Location = new System.Drawing.Point(3, 2);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(216, 37);
            this.txtInput.TabStop = false;
            this.txtInput.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":الخارج";
            this.shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(1257, 77);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label15.TabStop = false;
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group19
            // 
            this.shadi_Simple_Group19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group19.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group19.Location = new System.Drawing.Point(1027, 67);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.Size = new System.Drawing.Size(222, 42);
            this.shadi_Simple_Group19.Controls.Add(this.txtOutput);
            // 
            // txtOutput
            // 
            this.txtOutput.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtOutput.Animation = true;
            this.txtOutput.BackColor = System.Drawing.Color.Transparent;
            this.txtOutput.Button_Text = "0";
            this.txtOutput.Color_Main = System.Drawing.Color.Black;
            this.txtOutput.Color_Out = System.Drawing.Color.White;
            this.txtOutput.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtOutput.Location = new System.Drawing.Point(3, 2);
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new System.Drawing.Size(216, 37);
            this.txtOutput.TabStop = false;
            this.txtOutput.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = ":الرصيد";
            this.shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(927, 22);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label14.TabStop = false;
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group22
            // 
            this.shadi_Simple_Group22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group22.Location = new System.Drawing.Point(697, 12);
            this.shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            this.shadi_Simple_Group22.Size = new System.Drawing.Size(222, 42);
            this.shadi_Simple_Group22.Controls.Add(this.txtRas);
            // 
            // txtRas
            // 
            this.txtRas.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtRas.Animation = true;
            this.txtRas.BackColor = System.Drawing.Color.Transparent;
            this.txtRas.Button_Text = "0";
            this.txtRas.Color_Main = System.Drawing.Color.Black;
            this.txtRas.Color_Out = System.Drawing.Color.White;
            this.txtRas.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtRas.Location = new System.Drawing.Point(3, 2);
            this.txtRas.Name = "txtRas";
            this.txtRas.Size = new System.Drawing.Size(216, 37);
            this.txtRas.TabStop = false;
            this.txtRas.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            // 
            // shadi_Label18
            // 
            this.shadi_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label18.Animation = true;
            this.shadi_Label18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label18.Button_Text = ":الحساب";
            this.shadi_Label18.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label18.Color_Out = System.Drawing.Color.White;
            this.shadi_Label18.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label18.Location = new System.Drawing.Point(927, 77);
            this.shadi_Label18.Name = "shadi_Label18";
            this.shadi_Label18.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label18.TabStop = false;
            this.shadi_Label18.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "الحساب مرصد";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(597, 67);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.Size = new System.Drawing.Size(322, 42);
            this.shadi_Label4.TabStop = false;
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Label20
            // 
            this.shadi_Label20.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label20.Animation = true;
            this.shadi_Label20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label20.Button_Text = ":بالحروف";
            this.shadi_Label20.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label20.Color_Out = System.Drawing.Color.White;
            this.shadi_Label20.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label20.Location = new System.Drawing.Point(497, 22);
            this.shadi_Label20.Name = "shadi_Label20";
            this.shadi_Label20.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label20.TabStop = false;
            this.shadi_Label20.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // txtCurrArabic
            // 
            this.txtCurrArabic.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtCurrArabic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrArabic.Animation = true;
            this.txtCurrArabic.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrArabic.Button_Text = "صفر";
            this.txtCurrArabic.Color_Main = System.Drawing.Color.Maroon;
            this.txtCurrArabic.Color_Out = System.Drawing.Color.White;
            this.txtCurrArabic.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtCurrArabic.Location = new System.Drawing.Point(7, 18);
            this.txtCurrArabic.Name = "txtCurrArabic";
            this.txtCurrArabic.Size = new System.Drawing.Size(485, 90);
            this.txtCurrArabic.TabStop = false;
            this.txtCurrArabic.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 795);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1357, 63);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.btn_close);
            // 
            // btn_preview
            // 
            this.btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_preview.BackColor = System.Drawing.Color.Transparent;
            this.btn_preview.Caption = "معاينة";
            this.btn_preview.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_preview.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_preview.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_preview.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_preview.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_preview.Image = global::Melrero.Properties.Resources.preview2;
            this.btn_preview.Image_Left_Migra = 0;
            this.btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_preview.Image_Top_Migra = 0;
            this.btn_preview.Location = new System.Drawing.Point(1249, 8);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(100, 46);
            this.btn_preview.String_Left_Migra = 0;
            this.btn_preview.String_Top_Migra = 0;
            this.btn_preview.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            this.btn_preview.ClientSizeChanged += new System.EventHandler(this.btn_preview_ClientSizeChanged);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.BackColor = System.Drawing.Color.Transparent;
            this.btn_print.Caption = "طباعة";
            this.btn_print.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_print.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_print.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_print.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_print.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_print.Image = global::Melrero.Properties.Resources.printer;
            this.btn_print.Image_Left_Migra = 0;
            this.btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_print.Image_Top_Migra = 0;
            this.btn_print.Location = new System.Drawing.Point(1144, 8);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(100, 46);
            this.btn_print.String_Left_Migra = 0;
            this.btn_print.String_Top_Migra = 0;
            this.btn_print.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_print.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_print.ClientSizeChanged += new System.EventHandler(this.btn_print_ClientSizeChanged);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_close.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(1039, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // toolTip1
            // 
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
            // frm_box
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1363, 861);
            this.KeyPreview = true;
            this.Name = "frm_box";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الصندوق";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Load += new System.EventHandler(this.frm_box_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_box_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.shadi_Simple_Group12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group3.PerformLayout();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Simple_Group8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.shadi_Simple_Group5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.shadi_Simple_Group17.ResumeLayout(false);
            this.shadi_Simple_Group17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group15.ResumeLayout(false);
            this.shadi_Simple_Group15.PerformLayout();
            this.shadi_Simple_Group18.ResumeLayout(false);
            this.shadi_Simple_Group18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.shadi_Simple_Group10.ResumeLayout(false);
            this.shadi_Simple_Group10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.shadi_Simple_Group14.ResumeLayout(false);
            this.shadi_Simple_Group14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.shadi_Simple_Group11.ResumeLayout(false);
            this.shadi_Simple_Group11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            this.shadi_Simple_Group13.ResumeLayout(false);
            this.shadi_Simple_Group13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).EndInit();
            this.panelV.ResumeLayout(false);
            this.panelV.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.shadi_Simple_Group21.ResumeLayout(false);
            this.shadi_Simple_Group21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            this.shadi_Simple_Group19.ResumeLayout(false);
            this.shadi_Simple_Group19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            this.shadi_Simple_Group22.ResumeLayout(false);
            this.shadi_Simple_Group22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
