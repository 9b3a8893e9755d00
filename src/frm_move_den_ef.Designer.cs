namespace Melrero
{
    public partial class frm_move_den_ef : System.Windows.Forms.Form
    {
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_move_den_ef));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDatefirst = new ShadiControlLibrary.Shadi_Label();
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtlose = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new NewProgressBar();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_sanad_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_win = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_lose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDateend = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtwin = new ShadiControlLibrary.Shadi_Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurrArabicWin = new ShadiControlLibrary.Shadi_Label();
            this.txtCurrArabicLose = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group25 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtUser = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).BeginInit();
            this.shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtlose)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).BeginInit();
            this.shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtwin)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabicWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabicLose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            this.shadi_Simple_Group25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.shadi_Simple_Group15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Controls.Add(this.txtDatefirst);
            this.shadi_Simple_Group17.Controls.Add(this.btn_date);
            this.shadi_Simple_Group17.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(917, 11);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(319, 42);
            this.shadi_Simple_Group17.TabIndex = 96;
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
            this.txtDatefirst.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtDatefirst.Size = new System.Drawing.Size(280, 36);
            this.txtDatefirst.TabIndex = 16;
            this.txtDatefirst.TabStop = false;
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
            this.btn_date.Image = ((System.Drawing.Image)(resources.GetObject("btn_date.Image")));
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(279, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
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
            // shadi_Simple_Group19
            // 
            this.shadi_Simple_Group19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group19.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group19.Controls.Add(this.txtlose);
            this.shadi_Simple_Group19.Location = new System.Drawing.Point(1027, 67);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.Size = new System.Drawing.Size(222, 42);
            this.shadi_Simple_Group19.TabIndex = 81;
            // 
            // txtlose
            // 
            this.txtlose.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.txtlose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtlose.Animation = false;
            this.txtlose.BackColor = System.Drawing.Color.Transparent;
            this.txtlose.Button_Text = "٠";
            this.txtlose.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtlose.Color_Out = System.Drawing.Color.White;
            this.txtlose.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtlose.ImageLocation = "";
            this.txtlose.Location = new System.Drawing.Point(3, 2);
            this.txtlose.Name = "txtlose";
            this.txtlose.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtlose.Size = new System.Drawing.Size(216, 37);
            this.txtlose.TabIndex = 16;
            this.txtlose.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(3, 328);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 328);
            this.shadi_Simple_Group1.TabIndex = 32;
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
            this.pic_max.TabIndex = 40;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Location = new System.Drawing.Point(0, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1354, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_id,
            this.cl_sanad_no,
            this.cl_client,
            this.cl_bian,
            this.cl_win,
            this.cl_lose,
            this.cl_date,
            this.cl_branch,
            this.cl_user,
            this.cl_notice});
            this.dg_price.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle6;
            this.dg_price.Location = new System.Drawing.Point(3, 20);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1305, 291);
            this.dg_price.TabIndex = 2;
            this.dg_price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellContentClick);
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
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
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "رقم السند";
            this.cl_sanad_no.Name = "cl_sanad_no";
            this.cl_sanad_no.ReadOnly = true;
            this.cl_sanad_no.Width = 70;
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.Name = "cl_client";
            this.cl_client.ReadOnly = true;
            // 
            // cl_bian
            // 
            this.cl_bian.HeaderText = "البيان";
            this.cl_bian.Name = "cl_bian";
            this.cl_bian.ReadOnly = true;
            this.cl_bian.Width = 300;
            // 
            // cl_win
            // 
            this.cl_win.HeaderText = "عليه";
            this.cl_win.Name = "cl_win";
            this.cl_win.ReadOnly = true;
            // 
            // cl_lose
            // 
            this.cl_lose.HeaderText = "له";
            this.cl_lose.Name = "cl_lose";
            this.cl_lose.ReadOnly = true;
            // 
            // cl_date
            // 
            dataGridViewCellStyle8.NullValue = null;
            this.cl_date.DefaultCellStyle = dataGridViewCellStyle8;
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            // 
            // cl_branch
            // 
            this.cl_branch.HeaderText = "الفرع";
            this.cl_branch.Name = "cl_branch";
            this.cl_branch.ReadOnly = true;
            // 
            // cl_user
            // 
            this.cl_user.HeaderText = "المستخدم";
            this.cl_user.Name = "cl_user";
            this.cl_user.ReadOnly = true;
            // 
            // cl_notice
            // 
            this.cl_notice.HeaderText = "ملاحظات";
            this.cl_notice.Name = "cl_notice";
            this.cl_notice.ReadOnly = true;
            this.cl_notice.Width = 250;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.txtDateend);
            this.shadi_Simple_Group7.Controls.Add(this.shadi_Round_Button3);
            this.shadi_Simple_Group7.Controls.Add(this.dateTimePicker2);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(917, 64);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(319, 42);
            this.shadi_Simple_Group7.TabIndex = 98;
            // 
            // txtDateend
            // 
            this.txtDateend.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtDateend.Animation = false;
            this.txtDateend.BackColor = System.Drawing.Color.Transparent;
            this.txtDateend.Button_Text = "٠";
            this.txtDateend.Color_Main = System.Drawing.Color.Black;
            this.txtDateend.Color_Out = System.Drawing.Color.White;
            this.txtDateend.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDateend.ImageLocation = "";
            this.txtDateend.Location = new System.Drawing.Point(3, 3);
            this.txtDateend.Name = "txtDateend";
            this.txtDateend.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtDateend.Size = new System.Drawing.Size(280, 36);
            this.txtDateend.TabIndex = 16;
            this.txtDateend.TabStop = false;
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
            this.shadi_Round_Button3.Image = ((System.Drawing.Image)(resources.GetObject("shadi_Round_Button3.Image")));
            this.shadi_Round_Button3.Image_Left_Migra = 2;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(279, 0);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 2;
            this.shadi_Round_Button3.TabIndex = 68;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(8, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeftLayout = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(184, 24);
            this.dateTimePicker2.TabIndex = 1;
            this.dateTimePicker2.CloseUp += new System.EventHandler(this.dateTimePicker2_CloseUp);
            // 
            // cboPeriod
            // 
            this.cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriod.DisplayMember = "Arabic1CurrencyName";
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPeriod.Font = new System.Drawing.Font("Times New Roman", 12F);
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
            this.cboPeriod.Location = new System.Drawing.Point(9, 6);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPeriod.Size = new System.Drawing.Size(301, 30);
            this.cboPeriod.TabIndex = 3;
            this.cboPeriod.ValueMember = "CurrencyID";
            this.cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            // 
            // shadi_Simple_Group21
            // 
            this.shadi_Simple_Group21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group21.Controls.Add(this.txtwin);
            this.shadi_Simple_Group21.Location = new System.Drawing.Point(1027, 12);
            this.shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            this.shadi_Simple_Group21.Size = new System.Drawing.Size(222, 42);
            this.shadi_Simple_Group21.TabIndex = 79;
            // 
            // txtwin
            // 
            this.txtwin.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.txtwin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtwin.Animation = false;
            this.txtwin.BackColor = System.Drawing.Color.Transparent;
            this.txtwin.Button_Text = "٠";
            this.txtwin.Color_Main = System.Drawing.Color.SeaGreen;
            this.txtwin.Color_Out = System.Drawing.Color.White;
            this.txtwin.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtwin.ImageLocation = "";
            this.txtwin.Location = new System.Drawing.Point(3, 2);
            this.txtwin.Name = "txtwin";
            this.txtwin.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtwin.Size = new System.Drawing.Size(216, 37);
            this.txtwin.TabIndex = 16;
            this.txtwin.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group2.Controls.Add(this.txtCurrArabicWin);
            this.shadi_Simple_Group2.Controls.Add(this.txtCurrArabicLose);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label15);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group19);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label12);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group21);
            this.shadi_Simple_Group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(3, 662);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1357, 127);
            this.shadi_Simple_Group2.TabIndex = 40;
            // 
            // txtCurrArabicWin
            // 
            this.txtCurrArabicWin.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.txtCurrArabicWin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrArabicWin.Animation = false;
            this.txtCurrArabicWin.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrArabicWin.Button_Text = "صفر ليرة سورية";
            this.txtCurrArabicWin.Color_Main = System.Drawing.Color.Maroon;
            this.txtCurrArabicWin.Color_Out = System.Drawing.Color.Transparent;
            this.txtCurrArabicWin.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtCurrArabicWin.Location = new System.Drawing.Point(7, 18);
            this.txtCurrArabicWin.Margin = new System.Windows.Forms.Padding(0);
            this.txtCurrArabicWin.Name = "txtCurrArabicWin";
            this.txtCurrArabicWin.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.None;
            this.txtCurrArabicWin.Size = new System.Drawing.Size(1017, 33);
            this.txtCurrArabicWin.TabIndex = 87;
            this.txtCurrArabicWin.TabStop = false;
            // 
            // txtCurrArabicLose
            // 
            this.txtCurrArabicLose.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.txtCurrArabicLose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrArabicLose.Animation = false;
            this.txtCurrArabicLose.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrArabicLose.Button_Text = "صفر ليرة سورية";
            this.txtCurrArabicLose.Color_Main = System.Drawing.Color.Maroon;
            this.txtCurrArabicLose.Color_Out = System.Drawing.Color.Transparent;
            this.txtCurrArabicLose.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtCurrArabicLose.Location = new System.Drawing.Point(7, 73);
            this.txtCurrArabicLose.Margin = new System.Windows.Forms.Padding(0);
            this.txtCurrArabicLose.Name = "txtCurrArabicLose";
            this.txtCurrArabicLose.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.None;
            this.txtCurrArabicLose.Size = new System.Drawing.Size(1017, 33);
            this.txtCurrArabicLose.TabIndex = 86;
            this.txtCurrArabicLose.TabStop = false;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":له";
            this.shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(1257, 77);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label15.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label15.TabIndex = 78;
            this.shadi_Label15.TabStop = false;
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":عليه";
            this.shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(1257, 22);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label12.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label12.TabIndex = 80;
            this.shadi_Label12.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 795);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1357, 63);
            this.panel1.TabIndex = 31;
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
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(1144, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 24;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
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
            this.btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_preview.Image_Top_Migra = 0;
            this.btn_preview.Location = new System.Drawing.Point(1249, 8);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(100, 46);
            this.btn_preview.String_Left_Migra = 0;
            this.btn_preview.String_Top_Migra = 2;
            this.btn_preview.TabIndex = 29;
            this.btn_preview.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 255F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1363, 861);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox2);
            this.shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(3, 3);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(1357, 64);
            this.shadi_Simple_Group12.TabIndex = 38;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "حركة الديون الافتتاحية";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label7.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label7.Size = new System.Drawing.Size(1293, 64);
            this.shadi_Label7.TabIndex = 5;
            this.shadi_Label7.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.deon_ma;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Simple_Group4);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(3, 73);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1357, 249);
            this.shadi_Simple_Group3.TabIndex = 33;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shadi_Simple_Group4.Controls.Add(this.tabControl1);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(3, 0);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(1349, 249);
            this.shadi_Simple_Group4.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1349, 249);
            this.tabControl1.TabIndex = 100;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tabPage1.Controls.Add(this.shadi_Round_Button1);
            this.tabPage1.Controls.Add(this.shadi_Label19);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group25);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Controls.Add(this.shadi_Label5);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group5);
            this.tabPage1.Controls.Add(this.shadi_Round_Button4);
            this.tabPage1.Controls.Add(this.shadi_Label6);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group29);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group6);
            this.tabPage1.Controls.Add(this.shadi_Label1);
            this.tabPage1.Controls.Add(this.shadi_Round_Button7);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group8);
            this.tabPage1.Controls.Add(this.shadi_Label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1341, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "الخيارات";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button1.Image_Left_Migra = 2;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(959, 17);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 2;
            this.shadi_Round_Button1.TabIndex = 111;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Label19
            // 
            this.shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label19.Button_Text = ":العميل";
            this.shadi_Label19.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label19.Color_Out = System.Drawing.Color.White;
            this.shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label19.Location = new System.Drawing.Point(1259, 22);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label19.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label19.TabIndex = 109;
            this.shadi_Label19.TabStop = false;
            // 
            // shadi_Simple_Group25
            // 
            this.shadi_Simple_Group25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group25.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group25.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group25.Controls.Add(this.txtClient);
            this.shadi_Simple_Group25.Location = new System.Drawing.Point(1005, 16);
            this.shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            this.shadi_Simple_Group25.Size = new System.Drawing.Size(253, 42);
            this.shadi_Simple_Group25.TabIndex = 110;
            // 
            // txtClient
            // 
            this.txtClient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClient.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClient.Location = new System.Drawing.Point(4, 9);
            this.txtClient.Name = "txtClient";
            this.txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClient.Size = new System.Drawing.Size(246, 23);
            this.txtClient.TabIndex = 1;
            this.txtClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClient_KeyDown);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(1160, 180);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 26);
            this.checkBox1.TabIndex = 108;
            this.checkBox1.Text = "كل الأفرع";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":المستخدم";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(1259, 82);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label5.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label5.TabIndex = 99;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.txtUser);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(1005, 72);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(253, 42);
            this.shadi_Simple_Group5.TabIndex = 100;
            // 
            // txtUser
            // 
            this.txtUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUser.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Location = new System.Drawing.Point(4, 9);
            this.txtUser.Name = "txtUser";
            this.txtUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUser.Size = new System.Drawing.Size(246, 23);
            this.txtUser.TabIndex = 1;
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
            this.shadi_Round_Button4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.shadi_Round_Button4.Image_Top_Migra = 0;
            this.shadi_Round_Button4.Location = new System.Drawing.Point(960, 73);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 2;
            this.shadi_Round_Button4.TabIndex = 101;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":الفرع";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(1259, 135);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label6.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label6.TabIndex = 85;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            this.shadi_Simple_Group29.Location = new System.Drawing.Point(1005, 127);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new System.Drawing.Size(253, 42);
            this.shadi_Simple_Group29.TabIndex = 86;
            // 
            // txtBranch
            // 
            this.txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new System.Drawing.Point(4, 9);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(246, 23);
            this.txtBranch.TabIndex = 1;
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.cboCurrencyType);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(626, 67);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(229, 42);
            this.shadi_Simple_Group6.TabIndex = 89;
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
            this.cboCurrencyType.Size = new System.Drawing.Size(213, 30);
            this.cboCurrencyType.TabIndex = 2;
            this.cboCurrencyType.ValueMember = "CurrencyID";
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":نوع التعادل";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(861, 77);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label1.Size = new System.Drawing.Size(93, 28);
            this.shadi_Label1.TabIndex = 88;
            this.shadi_Label1.TabStop = false;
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
            this.shadi_Round_Button7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.shadi_Round_Button7.Image_Top_Migra = 0;
            this.shadi_Round_Button7.Location = new System.Drawing.Point(960, 128);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.TabIndex = 87;
            this.shadi_Round_Button7.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button7.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(626, 16);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(229, 42);
            this.shadi_Simple_Group8.TabIndex = 69;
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
            this.cboCurrency.Size = new System.Drawing.Size(213, 30);
            this.cboCurrency.TabIndex = 2;
            this.cboCurrency.ValueMember = "CurrencyID";
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":العملة";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(861, 26);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label2.TabIndex = 68;
            this.shadi_Label2.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tabPage3.Controls.Add(this.shadi_Simple_Group7);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group17);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group15);
            this.tabPage3.Controls.Add(this.shadi_Label10);
            this.tabPage3.Controls.Add(this.shadi_Label9);
            this.tabPage3.Controls.Add(this.shadi_Label8);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1341, 220);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "التاريخ ";
            // 
            // shadi_Simple_Group15
            // 
            this.shadi_Simple_Group15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group15.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group15.Controls.Add(this.cboPeriod);
            this.shadi_Simple_Group15.Location = new System.Drawing.Point(917, 117);
            this.shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            this.shadi_Simple_Group15.Size = new System.Drawing.Size(319, 42);
            this.shadi_Simple_Group15.TabIndex = 94;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":من تاريخ";
            this.shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(1242, 15);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label10.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label10.TabIndex = 95;
            this.shadi_Label10.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":إلى تاريخ";
            this.shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(1242, 68);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label9.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label9.TabIndex = 97;
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":الفترة";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(1242, 124);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label8.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label8.TabIndex = 93;
            this.shadi_Label8.TabStop = false;
            // 
            // frm_move_den_ef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(1363, 861);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_move_den_ef";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_move_den_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_move_den_ef_KeyDown);
            this.shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).EndInit();
            this.shadi_Simple_Group19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtlose)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).EndInit();
            this.shadi_Simple_Group21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtwin)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabicWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabicLose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            this.shadi_Simple_Group25.ResumeLayout(false);
            this.shadi_Simple_Group25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.shadi_Simple_Group5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.shadi_Simple_Group15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private ShadiControlLibrary.Shadi_Label txtlose;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dg_price;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Label txtwin;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Label txtCurrArabicWin;
        private ShadiControlLibrary.Shadi_Label txtCurrArabicLose;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group25;
        private System.Windows.Forms.CheckBox checkBox1;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.ComboBox cboCurrencyType;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.TabPage tabPage3;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtClient;
        private System.Windows.Forms.TextBox txtBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_sanad_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bian;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_win;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_lose;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_notice;
    }
}
