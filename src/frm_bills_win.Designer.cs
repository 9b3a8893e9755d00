namespace Melrero
{
    partial class frm_bills_win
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
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtStore = new System.Windows.Forms.TextBox();
            this.btn_store = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group25 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group24 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMandob = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cbopriceType = new System.Windows.Forms.ComboBox();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cbobillType = new System.Windows.Forms.ComboBox();
            this.shadi_Label23 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBillNo = new System.Windows.Forms.TextBox();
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
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new NewProgressBar();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.pic_set = new System.Windows.Forms.PictureBox();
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
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_coast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total_coast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_win = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label20 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtTotalSell = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtTotalCoast = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label18 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtWin = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_print = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip4 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip5 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip6 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_find = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_next = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_perv = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_max = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_set = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_clear = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menu_dg_tools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            this.shadi_Simple_Group25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).BeginInit();
            this.shadi_Simple_Group10.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group15.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            this.panelV.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            this.shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            this.shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCoast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).BeginInit();
            this.shadi_Simple_Group22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.shadi_Simple_Group13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).BeginInit();
            this.panel1.SuspendLayout();
            this.menu_dg_tools.SuspendLayout();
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
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group8, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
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
            this.shadi_Label7.Button_Text = "أرباح الفواتير";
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
            this.pictureBox2.Image = global::Melrero.Properties.Resources.wins;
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
            this.tabPage1.Controls.Add(this.shadi_Label16);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group29);
            this.tabPage1.Controls.Add(this.shadi_Round_Button6);
            this.tabPage1.Controls.Add(this.shadi_Label5);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group11);
            this.tabPage1.Controls.Add(this.btn_store);
            this.tabPage1.Controls.Add(this.shadi_Label19);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group25);
            this.tabPage1.Controls.Add(this.shadi_Round_Button7);
            this.tabPage1.Controls.Add(this.shadi_Label1);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group24);
            this.tabPage1.Controls.Add(this.shadi_Round_Button4);
            this.tabPage1.Controls.Add(this.shadi_Label2);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group18);
            this.tabPage1.Controls.Add(this.shadi_Label4);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group6);
            this.tabPage1.Controls.Add(this.shadi_Label6);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group14);
            this.tabPage1.Controls.Add(this.shadi_Label3);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group9);
            this.tabPage1.Controls.Add(this.shadi_Label23);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group10);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label16.Button_Text = ":الفرع";
            this.shadi_Label16.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.Location = new System.Drawing.Point(1252, 19);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label16.TabStop = false;
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group29.Location = new System.Drawing.Point(990, 12);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtBranch.Location = new System.Drawing.Point(6, 10);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(248, 23);
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Round_Button6
            // 
            this.shadi_Round_Button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button6.Caption = "";
            this.shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button6.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button6.Image_Left_Migra = 2;
            this.shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button6.Image_Top_Migra = 0;
            this.shadi_Round_Button6.Location = new System.Drawing.Point(945, 12);
            this.shadi_Round_Button6.Name = "shadi_Round_Button6";
            this.shadi_Round_Button6.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button6.String_Left_Migra = 0;
            this.shadi_Round_Button6.String_Top_Migra = 2;
            this.shadi_Round_Button6.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button6.Click += new System.EventHandler(this.shadi_Round_Button6_Click);
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":المستودع";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(1252, 66);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label5.TabStop = false;
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(990, 59);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group11.Controls.Add(this.txtStore);
            // 
            // txtStore
            // 
            this.txtStore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStore.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtStore.Location = new System.Drawing.Point(6, 10);
            this.txtStore.Name = "txtStore";
            this.txtStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStore.Size = new System.Drawing.Size(248, 23);
            this.txtStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStore_KeyDown);
            // 
            // btn_store
            // 
            this.btn_store.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_store.BackColor = System.Drawing.Color.Transparent;
            this.btn_store.Caption = "";
            this.btn_store.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_store.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_store.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_store.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_store.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_store.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_store.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_store.Image = global::Melrero.Properties.Resources.search;
            this.btn_store.Image_Left_Migra = 2;
            this.btn_store.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_store.Image_Top_Migra = 0;
            this.btn_store.Location = new System.Drawing.Point(945, 59);
            this.btn_store.Name = "btn_store";
            this.btn_store.Size = new System.Drawing.Size(40, 42);
            this.btn_store.String_Left_Migra = 0;
            this.btn_store.String_Top_Migra = 2;
            this.btn_store.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_store.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_store.Click += new System.EventHandler(this.btn_store_Click);
            // 
            // shadi_Label19
            // 
            this.shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label19.Button_Text = ":العميل";
            this.shadi_Label19.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label19.Color_Out = System.Drawing.Color.White;
            this.shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label19.Location = new System.Drawing.Point(1252, 113);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label19.TabStop = false;
            this.shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group25
            // 
            this.shadi_Simple_Group25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group25.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group25.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group25.Location = new System.Drawing.Point(990, 106);
            this.shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            this.shadi_Simple_Group25.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group25.Controls.Add(this.txtClient);
            // 
            // txtClient
            // 
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClient.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtClient.Location = new System.Drawing.Point(6, 10);
            this.txtClient.Name = "txtClient";
            this.txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClient.Size = new System.Drawing.Size(248, 23);
            this.txtClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClient_KeyDown);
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
            this.shadi_Round_Button7.Location = new System.Drawing.Point(945, 106);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":المندوب";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(1252, 160);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group24
            // 
            this.shadi_Simple_Group24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group24.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group24.Location = new System.Drawing.Point(990, 153);
            this.shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            this.shadi_Simple_Group24.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group24.Controls.Add(this.txtMandob);
            // 
            // txtMandob
            // 
            this.txtMandob.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMandob.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtMandob.Location = new System.Drawing.Point(6, 10);
            this.txtMandob.Name = "txtMandob";
            this.txtMandob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMandob.Size = new System.Drawing.Size(248, 23);
            this.txtMandob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMandob.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMandob_KeyDown);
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
            this.shadi_Round_Button4.Location = new System.Drawing.Point(945, 153);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 2;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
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
            this.shadi_Label2.Location = new System.Drawing.Point(805, 19);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label2.TabStop = false;
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group18
            // 
            this.shadi_Simple_Group18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(545, 12);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(255, 42);
            this.shadi_Simple_Group18.Controls.Add(this.cboCurrency);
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
            this.cboCurrency.Size = new System.Drawing.Size(239, 30);
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":سعر الصرف";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(805, 66);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label4.TabStop = false;
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(545, 59);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(255, 42);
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
            this.cboCurrencyType.Size = new System.Drawing.Size(239, 30);
            this.cboCurrencyType.Items.AddRange(new object[] {
            "سعر الصرف الحالي",
            "سعر الصرف في الفاتورة"});
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":التكلفة حسب";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(805, 113);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label6.TabStop = false;
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group14
            // 
            this.shadi_Simple_Group14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group14.Location = new System.Drawing.Point(545, 106);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.Size = new System.Drawing.Size(255, 42);
            this.shadi_Simple_Group14.Controls.Add(this.cbopriceType);
            // 
            // cbopriceType
            // 
            this.cbopriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopriceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbopriceType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cbopriceType.FormattingEnabled = true;
            this.cbopriceType.Location = new System.Drawing.Point(8, 6);
            this.cbopriceType.Name = "cbopriceType";
            this.cbopriceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbopriceType.Size = new System.Drawing.Size(239, 30);
            this.cbopriceType.Items.AddRange(new object[] {
            "متوسط سعر الشراء",
            "سعر الشراء",
            "آخر سعر شراء",
            "آخر سعر شراء صافي",
            "أعلى سعر شراء",
            "أدنى سعر شراء"});
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = ":نمط الفاتورة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(805, 160);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(545, 153);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(255, 42);
            this.shadi_Simple_Group9.Controls.Add(this.cbobillType);
            // 
            // cbobillType
            // 
            this.cbobillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobillType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbobillType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cbobillType.FormattingEnabled = true;
            this.cbobillType.Location = new System.Drawing.Point(8, 6);
            this.cbobillType.Name = "cbobillType";
            this.cbobillType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbobillType.Size = new System.Drawing.Size(239, 30);
            this.cbobillType.Items.AddRange(new object[] {
            "الكل",
            "نقدي",
            "آجل"});
            // 
            // shadi_Label23
            // 
            this.shadi_Label23.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label23.Animation = true;
            this.shadi_Label23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label23.Button_Text = ":رقم الفاتورة";
            this.shadi_Label23.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label23.Color_Out = System.Drawing.Color.White;
            this.shadi_Label23.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label23.Location = new System.Drawing.Point(390, 19);
            this.shadi_Label23.Name = "shadi_Label23";
            this.shadi_Label23.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label23.TabStop = false;
            this.shadi_Label23.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(170, 12);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(215, 42);
            this.shadi_Simple_Group10.Controls.Add(this.txtBillNo);
            // 
            // txtBillNo
            // 
            this.txtBillNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillNo.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtBillNo.Location = new System.Drawing.Point(6, 10);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBillNo.Size = new System.Drawing.Size(203, 23);
            this.txtBillNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBillNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillNo_KeyPress);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(200, 67);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(185, 26);
            this.checkBox1.Text = "اظهار تفاصيل الفواتير";
            this.checkBox1.UseVisualStyleBackColor = true;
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
            this.shadi_Simple_Group7.Controls.Add(this.shadi_Round_Button1);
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
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.Calendar_icon;
            this.shadi_Round_Button1.Image_Left_Migra = 2;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(279, 0);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 2;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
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
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1349, 220);
            this.tabPage2.Text = "الفواتير";
            this.tabPage2.Controls.Add(this.shadi_Simple_Group5);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group2);
            this.tabPage2.Controls.Add(this.pictureBox4);
            this.tabPage2.Controls.Add(this.pictureBox3);
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(700, 6);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(620, 34);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label11);
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = "أنواع الفواتير";
            this.shadi_Label11.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.Size = new System.Drawing.Size(620, 34);
            this.shadi_Label11.TabStop = false;
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(700, 44);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(620, 165);
            this.shadi_Simple_Group2.Controls.Add(this.checkedListBox1);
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
            this.checkedListBox1.Size = new System.Drawing.Size(610, 155);
            this.checkedListBox1.Items.AddRange(new object[] {
            "فاتورة مبيعات",
            "فاتورة مرتجع مبيعات",
            "فاتورة اخراج مستودع",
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
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabStop = false;
            this.tool_tip_max.SetToolTip(this.pic_max, "تكبير");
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
            this.tool_tip_set.SetToolTip(this.pic_set, "الأعمدة");
            this.pic_set.Click += new System.EventHandler(this.pic_set_Click);
            // 
            // panelV
            // 
            this.panelV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelV.BackColor = System.Drawing.Color.White;
            this.panelV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelV.Location = new System.Drawing.Point(1070, 20);
            this.panelV.Name = "panelV";
            this.panelV.Size = new System.Drawing.Size(240, 360);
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
            this.panelV.Controls.Add(this.check_col14);
            this.panelV.Controls.Add(this.check_col15);
            this.panelV.Controls.Add(this.check_col16);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(238, 36);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.pictureBox8);
            this.panel4.Controls.Add(this.pictureBox9);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.cancel;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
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
            this.check_col2.Text = "رقم الفاتورة";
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
            this.check_col4.Text = "التاريخ";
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
            this.check_col5.Text = "العميل";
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
            this.check_col6.Text = "المادة";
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
            this.check_col7.Text = "الرمز";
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
            this.check_col8.Text = "المجموعة";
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
            this.check_col9.Text = "الوحدة";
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
            this.check_col10.Text = "الكمية";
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
            this.check_col11.Text = "السعر";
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
            this.check_col12.Text = "الحسم";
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
            this.check_col13.Text = "الاضافة";
            this.check_col13.UseVisualStyleBackColor = true;
            this.check_col13.CheckedChanged += new System.EventHandler(this.check_col13_CheckedChanged);
            // 
            // check_col14
            // 
            this.check_col14.AutoSize = true;
            this.check_col14.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col14.Location = new System.Drawing.Point(125, 282);
            this.check_col14.Name = "check_col14";
            this.check_col14.Size = new System.Drawing.Size(100, 26);
            this.check_col14.Text = "التكلفة";
            this.check_col14.UseVisualStyleBackColor = true;
            this.check_col14.CheckedChanged += new System.EventHandler(this.check_col14_CheckedChanged);
            // 
            // check_col15
            // 
            this.check_col15.AutoSize = true;
            this.check_col15.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col15.Location = new System.Drawing.Point(20, 282);
            this.check_col15.Name = "check_col15";
            this.check_col15.Size = new System.Drawing.Size(100, 26);
            this.check_col15.Text = "اجمالي التكلفة";
            this.check_col15.UseVisualStyleBackColor = true;
            this.check_col15.CheckedChanged += new System.EventHandler(this.check_col15_CheckedChanged);
            // 
            // check_col16
            // 
            this.check_col16.AutoSize = true;
            this.check_col16.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_col16.Location = new System.Drawing.Point(125, 322);
            this.check_col16.Name = "check_col16";
            this.check_col16.Size = new System.Drawing.Size(100, 26);
            this.check_col16.Text = "الربح";
            this.check_col16.UseVisualStyleBackColor = true;
            this.check_col16.CheckedChanged += new System.EventHandler(this.check_col16_CheckedChanged);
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
            this.cl_bill_no,
            this.cl_type,
            this.cl_date,
            this.cl_client,
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_group,
            this.cl_item_unit,
            this.cl_value,
            this.cl_price,
            this.cl_discount,
            this.cl_extra,
            this.cl_coast,
            this.cl_total_coast,
            this.cl_win});
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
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
            // cl_bill_no
            // 
            this.cl_bill_no.HeaderText = "رقم الفاتورة";
            this.cl_bill_no.Name = "cl_bill_no";
            this.cl_bill_no.ReadOnly = true;
            this.cl_bill_no.Width = 70;
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "النوع";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 140;
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 90;
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.Name = "cl_client";
            this.cl_client.ReadOnly = true;
            this.cl_client.Width = 140;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "المادة";
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Width = 160;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "الرمز";
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            this.cl_item_symbol.Width = 80;
            // 
            // cl_group
            // 
            this.cl_group.HeaderText = "المجموعة";
            this.cl_group.Name = "cl_group";
            this.cl_group.ReadOnly = true;
            this.cl_group.Width = 100;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الوحدة";
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 80;
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "الكمية";
            this.cl_value.Name = "cl_value";
            this.cl_value.ReadOnly = true;
            this.cl_value.Width = 70;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "السعر";
            this.cl_price.Name = "cl_price";
            this.cl_price.ReadOnly = true;
            this.cl_price.Width = 90;
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "الحسم";
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.ReadOnly = true;
            this.cl_discount.Width = 80;
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "الاضافة";
            this.cl_extra.Name = "cl_extra";
            this.cl_extra.ReadOnly = true;
            this.cl_extra.Width = 80;
            // 
            // cl_coast
            // 
            this.cl_coast.HeaderText = "التكلفة";
            this.cl_coast.Name = "cl_coast";
            this.cl_coast.ReadOnly = true;
            this.cl_coast.Width = 90;
            // 
            // cl_total_coast
            // 
            this.cl_total_coast.HeaderText = "اجمالي التكلفة";
            this.cl_total_coast.Name = "cl_total_coast";
            this.cl_total_coast.ReadOnly = true;
            this.cl_total_coast.Width = 100;
            // 
            // cl_win
            // 
            this.cl_win.HeaderText = "الربح";
            this.cl_win.Name = "cl_win";
            this.cl_win.ReadOnly = true;
            this.cl_win.Width = 100;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(1357, 127);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Label20);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Label15);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Simple_Group21);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Label14);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Simple_Group19);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Label18);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Simple_Group22);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Label12);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Simple_Group13);
            // 
            // shadi_Label20
            // 
            this.shadi_Label20.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label20.Animation = true;
            this.shadi_Label20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label20.Button_Text = "الاجماليات";
            this.shadi_Label20.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label20.Color_Out = System.Drawing.Color.White;
            this.shadi_Label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label20.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label20.Name = "shadi_Label20";
            this.shadi_Label20.Size = new System.Drawing.Size(1357, 30);
            this.shadi_Label20.TabStop = false;
            this.shadi_Label20.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":اجمالي المبيعات";
            this.shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(1200, 43);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.Size = new System.Drawing.Size(150, 28);
            this.shadi_Label15.TabStop = false;
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group21
            // 
            this.shadi_Simple_Group21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group21.Location = new System.Drawing.Point(940, 36);
            this.shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            this.shadi_Simple_Group21.Size = new System.Drawing.Size(255, 42);
            this.shadi_Simple_Group21.Controls.Add(this.txtTotalSell);
            // 
            // txtTotalSell
            // 
            this.txtTotalSell.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtTotalSell.Animation = false;
            this.txtTotalSell.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalSell.Button_Text = "0";
            this.txtTotalSell.Color_Main = System.Drawing.Color.Black;
            this.txtTotalSell.Color_Out = System.Drawing.Color.White;
            this.txtTotalSell.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotalSell.Location = new System.Drawing.Point(3, 3);
            this.txtTotalSell.Name = "txtTotalSell";
            this.txtTotalSell.Size = new System.Drawing.Size(249, 36);
            this.txtTotalSell.TabStop = false;
            this.txtTotalSell.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = ":اجمالي التكلفة";
            this.shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(780, 43);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.Size = new System.Drawing.Size(150, 28);
            this.shadi_Label14.TabStop = false;
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group19
            // 
            this.shadi_Simple_Group19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group19.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group19.Location = new System.Drawing.Point(520, 36);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.Size = new System.Drawing.Size(255, 42);
            this.shadi_Simple_Group19.Controls.Add(this.txtTotalCoast);
            // 
            // txtTotalCoast
            // 
            this.txtTotalCoast.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtTotalCoast.Animation = false;
            this.txtTotalCoast.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalCoast.Button_Text = "0";
            this.txtTotalCoast.Color_Main = System.Drawing.Color.Black;
            this.txtTotalCoast.Color_Out = System.Drawing.Color.White;
            this.txtTotalCoast.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotalCoast.Location = new System.Drawing.Point(3, 3);
            this.txtTotalCoast.Name = "txtTotalCoast";
            this.txtTotalCoast.Size = new System.Drawing.Size(249, 36);
            this.txtTotalCoast.TabStop = false;
            this.txtTotalCoast.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Label18
            // 
            this.shadi_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label18.Animation = true;
            this.shadi_Label18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label18.Button_Text = ":الربح";
            this.shadi_Label18.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label18.Color_Out = System.Drawing.Color.White;
            this.shadi_Label18.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label18.Location = new System.Drawing.Point(360, 43);
            this.shadi_Label18.Name = "shadi_Label18";
            this.shadi_Label18.Size = new System.Drawing.Size(150, 28);
            this.shadi_Label18.TabStop = false;
            this.shadi_Label18.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group22
            // 
            this.shadi_Simple_Group22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group22.Location = new System.Drawing.Point(100, 36);
            this.shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            this.shadi_Simple_Group22.Size = new System.Drawing.Size(255, 42);
            this.shadi_Simple_Group22.Controls.Add(this.txtWin);
            // 
            // txtWin
            // 
            this.txtWin.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtWin.Animation = false;
            this.txtWin.BackColor = System.Drawing.Color.Transparent;
            this.txtWin.Button_Text = "0";
            this.txtWin.Color_Main = System.Drawing.Color.Black;
            this.txtWin.Color_Out = System.Drawing.Color.White;
            this.txtWin.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtWin.Location = new System.Drawing.Point(3, 3);
            this.txtWin.Name = "txtWin";
            this.txtWin.Size = new System.Drawing.Size(249, 36);
            this.txtWin.TabStop = false;
            this.txtWin.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":المبلغ كتابة";
            this.shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(1200, 89);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.Size = new System.Drawing.Size(150, 28);
            this.shadi_Label12.TabStop = false;
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // shadi_Simple_Group13
            // 
            this.shadi_Simple_Group13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group13.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group13.Location = new System.Drawing.Point(100, 82);
            this.shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            this.shadi_Simple_Group13.Size = new System.Drawing.Size(1095, 42);
            this.shadi_Simple_Group13.Controls.Add(this.txtCurrArabic);
            this.shadi_Simple_Group13.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group13_Paint);
            // 
            // txtCurrArabic
            // 
            this.txtCurrArabic.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtCurrArabic.Animation = false;
            this.txtCurrArabic.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrArabic.Button_Text = "صفر";
            this.txtCurrArabic.Color_Main = System.Drawing.Color.Black;
            this.txtCurrArabic.Color_Out = System.Drawing.Color.White;
            this.txtCurrArabic.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtCurrArabic.Location = new System.Drawing.Point(3, 3);
            this.txtCurrArabic.Name = "txtCurrArabic";
            this.txtCurrArabic.Size = new System.Drawing.Size(1089, 36);
            this.txtCurrArabic.TabStop = false;
            this.txtCurrArabic.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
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
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menu_dg_tools
            // 
            this.menu_dg_tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openBillToolStripMenuItem});
            this.menu_dg_tools.Name = "menu_dg_tools";
            this.menu_dg_tools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menu_dg_tools.Size = new System.Drawing.Size(160, 28);
            // 
            // openBillToolStripMenuItem
            // 
            this.openBillToolStripMenuItem.Name = "openBillToolStripMenuItem";
            this.openBillToolStripMenuItem.Size = new System.Drawing.Size(159, 24);
            this.openBillToolStripMenuItem.Text = "فتح الفاتورة";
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
            // frm_bills_win
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1363, 861);
            this.KeyPreview = true;
            this.Name = "frm_bills_win";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "أرباح الفواتير";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Load += new System.EventHandler(this.frm_bills_win_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_bills_win_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.shadi_Simple_Group12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group3.PerformLayout();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group11.ResumeLayout(false);
            this.shadi_Simple_Group11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            this.shadi_Simple_Group25.ResumeLayout(false);
            this.shadi_Simple_Group25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group24.ResumeLayout(false);
            this.shadi_Simple_Group24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group18.ResumeLayout(false);
            this.shadi_Simple_Group18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group14.ResumeLayout(false);
            this.shadi_Simple_Group14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            this.shadi_Simple_Group9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).EndInit();
            this.shadi_Simple_Group10.ResumeLayout(false);
            this.shadi_Simple_Group10.PerformLayout();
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
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.shadi_Simple_Group5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            this.panelV.ResumeLayout(false);
            this.panelV.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Simple_Group8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            this.shadi_Simple_Group21.ResumeLayout(false);
            this.shadi_Simple_Group21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            this.shadi_Simple_Group19.ResumeLayout(false);
            this.shadi_Simple_Group19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCoast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).EndInit();
            this.shadi_Simple_Group22.ResumeLayout(false);
            this.shadi_Simple_Group22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.shadi_Simple_Group13.ResumeLayout(false);
            this.shadi_Simple_Group13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menu_dg_tools.ResumeLayout(false);
            this.menu_dg_tools.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
