namespace Melrero
{
    partial class frm_sell_cash
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundGroup = new System.ComponentModel.BackgroundWorker();
            this.backgrounditems = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.txtUser = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.txtStore = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.txtCurrency = new ShadiControlLibrary.Shadi_Label();
            this.lbl_price_type = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_point = new System.Windows.Forms.DataGridView();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_expire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_raf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_degree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_tarkeeb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtBillNo = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtClient = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button36 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtPoinNum = new ShadiControlLibrary.Shadi_Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenExtra = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillExtra = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.lblnumpen = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.lblsumvalue = new ShadiControlLibrary.Shadi_Label();
            this.txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.progressBar1 = new Melrero.NewProgressBar();
            this.progressBar2 = new Melrero.NewProgressBar();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtKey = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button9 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button10 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button11 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button12 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button25 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button17 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button29 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button30 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button31 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Round_Button33 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button19 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button22 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button26 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button13 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button38 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button18 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button23 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.اسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.del = new System.Windows.Forms.ToolStripMenuItem();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_price_type)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoinNum)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnumpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsumvalue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel2.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.shadi_Simple_Group6.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            this.toolTipmessage.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipmessage.ToolTipTitle = "تنبيه";
            // 
            // backgroundGroup
            // 
            this.backgroundGroup.WorkerReportsProgress = true;
            this.backgroundGroup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundGroup_DoWork);
            this.backgroundGroup.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundGroup_ProgressChanged);
            this.backgroundGroup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundGroup_RunWorkerCompleted);
            // 
            // backgrounditems
            // 
            this.backgrounditems.WorkerReportsProgress = true;
            this.backgrounditems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgrounditems_DoWork);
            this.backgrounditems.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgrounditems_ProgressChanged);
            this.backgrounditems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgrounditems_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox11);
            this.shadi_Simple_Group12.Controls.Add(this.label5);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox7);
            this.shadi_Simple_Group12.Controls.Add(this.txtUser);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox3);
            this.shadi_Simple_Group12.Controls.Add(this.txtBranch);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox8);
            this.shadi_Simple_Group12.Controls.Add(this.txtStore);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox6);
            this.shadi_Simple_Group12.Controls.Add(this.txtCurrency);
            this.shadi_Simple_Group12.Controls.Add(this.lbl_price_type);
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Round_Button4);
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Round_Button2);
            this.shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(1280, 60);
            this.shadi_Simple_Group12.TabIndex = 0;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::Melrero.Properties.Resources.pointsell;
            this.pictureBox11.Location = new System.Drawing.Point(1224, 4);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(52, 52);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(1040, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 29);
            this.label5.Text = "المبيعات النقدية";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::Melrero.Properties.Resources.users;
            this.pictureBox7.Location = new System.Drawing.Point(1004, 16);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(28, 28);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabStop = false;
            // 
            // txtUser
            // 
            this.txtUser.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtUser.BackColor = System.Drawing.Color.White;
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.Button_Text = "";
            this.txtUser.Color_Main = System.Drawing.Color.Black;
            this.txtUser.Color_Out = System.Drawing.Color.Transparent;
            this.txtUser.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.Location = new System.Drawing.Point(872, 15);
            this.txtUser.Name = "txtUser";
            this.txtUser.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtUser.Size = new System.Drawing.Size(128, 30);
            this.txtUser.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Melrero.Properties.Resources.store2;
            this.pictureBox3.Location = new System.Drawing.Point(836, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(28, 28);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            // 
            // txtBranch
            // 
            this.txtBranch.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBranch.BackColor = System.Drawing.Color.White;
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBranch.Button_Text = "";
            this.txtBranch.Color_Main = System.Drawing.Color.Black;
            this.txtBranch.Color_Out = System.Drawing.Color.Transparent;
            this.txtBranch.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new System.Drawing.Point(704, 15);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBranch.Size = new System.Drawing.Size(128, 30);
            this.txtBranch.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::Melrero.Properties.Resources.store;
            this.pictureBox8.Location = new System.Drawing.Point(668, 16);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(28, 28);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabStop = false;
            // 
            // txtStore
            // 
            this.txtStore.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtStore.BackColor = System.Drawing.Color.White;
            this.txtStore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStore.Button_Text = "";
            this.txtStore.Color_Main = System.Drawing.Color.Black;
            this.txtStore.Color_Out = System.Drawing.Color.Transparent;
            this.txtStore.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStore.Location = new System.Drawing.Point(536, 15);
            this.txtStore.Name = "txtStore";
            this.txtStore.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtStore.Size = new System.Drawing.Size(128, 30);
            this.txtStore.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::Melrero.Properties.Resources.dolar24;
            this.pictureBox6.Location = new System.Drawing.Point(500, 16);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(28, 28);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabStop = false;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtCurrency.BackColor = System.Drawing.Color.White;
            this.txtCurrency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrency.Button_Text = "";
            this.txtCurrency.Color_Main = System.Drawing.Color.Black;
            this.txtCurrency.Color_Out = System.Drawing.Color.Transparent;
            this.txtCurrency.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrency.Location = new System.Drawing.Point(392, 15);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtCurrency.Size = new System.Drawing.Size(104, 30);
            this.txtCurrency.TabStop = false;
            // 
            // lbl_price_type
            // 
            this.lbl_price_type.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_price_type.BackColor = System.Drawing.Color.White;
            this.lbl_price_type.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_price_type.Button_Text = "";
            this.lbl_price_type.Color_Main = System.Drawing.Color.Black;
            this.lbl_price_type.Color_Out = System.Drawing.Color.Transparent;
            this.lbl_price_type.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_price_type.Location = new System.Drawing.Point(276, 15);
            this.lbl_price_type.Name = "lbl_price_type";
            this.lbl_price_type.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_price_type.Size = new System.Drawing.Size(110, 30);
            this.lbl_price_type.TabStop = false;
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button4.Caption = "تبديل المستخدم";
            this.shadi_Round_Button4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button4.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button4.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button4.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button4.Image = global::Melrero.Properties.Resources.Users_Exit_icon;
            this.shadi_Round_Button4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button4.Location = new System.Drawing.Point(100, 8);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new System.Drawing.Size(168, 44);
            this.shadi_Round_Button4.TabIndex = 1;
            this.shadi_Round_Button4.TabStop = false;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button2.Location = new System.Drawing.Point(8, 8);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new System.Drawing.Size(84, 44);
            this.shadi_Round_Button2.TabIndex = 2;
            this.shadi_Round_Button2.TabStop = false;
            this.shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button2.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 60);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1280, 740);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group2.Controls.Add(this.dg_point);
            this.shadi_Simple_Group2.Controls.Add(this.panel1);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group1);
            this.shadi_Simple_Group2.Controls.Add(this.panel11);
            this.shadi_Simple_Group2.Controls.Add(this.panel12);
            this.shadi_Simple_Group2.Controls.Add(this.panel13);
            this.shadi_Simple_Group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group2.Margin = new System.Windows.Forms.Padding(2);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(687, 736);
            this.shadi_Simple_Group2.TabIndex = 0;
            // 
            // dg_point
            // 
            this.dg_point.AllowUserToAddRows = false;
            this.dg_point.AllowUserToDeleteRows = false;
            this.dg_point.AllowUserToResizeRows = false;
            this.dg_point.BackgroundColor = System.Drawing.Color.White;
            this.dg_point.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg_point.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_point.ColumnHeadersHeight = 40;
            this.dg_point.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg_point.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_n,
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_item_unit,
            this.cl_item_value,
            this.cl_price,
            this.cl_total,
            this.cl_discount_percent,
            this.cl_discount,
            this.cl_extra_percent,
            this.cl_extra,
            this.cl_safi,
            this.cl_safi_price,
            this.cl_prize,
            this.cl_expire,
            this.cl_serial,
            this.cl_raf,
            this.cl_item_weight,
            this.cl_item_degree,
            this.cl_item_tarkeeb,
            this.cl_item_style});
            this.dg_point.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_point.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_point.GridColor = System.Drawing.Color.Silver;
            this.dg_point.MultiSelect = false;
            this.dg_point.Name = "dg_point";
            this.dg_point.ReadOnly = true;
            this.dg_point.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_point.RowHeadersWidth = 20;
            this.dg_point.RowTemplate.Height = 36;
            this.dg_point.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_point.TabIndex = 1;
            this.dg_point.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_point_CellDoubleClick);
            this.dg_point.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_point_CellFormatting);
            this.dg_point.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_point_CellMouseClick);
            this.dg_point.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_point_CellMouseDown);
            this.dg_point.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_point_MouseClick);
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 36;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "اسم المادة";
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Width = 180;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "رمز المادة";
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            this.cl_item_symbol.Width = 80;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الوحدة";
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 70;
            // 
            // cl_item_value
            // 
            this.cl_item_value.HeaderText = "الكمية";
            this.cl_item_value.Name = "cl_item_value";
            this.cl_item_value.ReadOnly = true;
            this.cl_item_value.Width = 60;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "سعر المفرد";
            this.cl_price.Name = "cl_price";
            this.cl_price.ReadOnly = true;
            this.cl_price.Width = 80;
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.Name = "cl_total";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 80;
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "نسبة الحسم";
            this.cl_discount_percent.Name = "cl_discount_percent";
            this.cl_discount_percent.ReadOnly = true;
            this.cl_discount_percent.Width = 70;
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "الحسم";
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.ReadOnly = true;
            this.cl_discount.Width = 60;
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "نسبة الاضافي";
            this.cl_extra_percent.Name = "cl_extra_percent";
            this.cl_extra_percent.ReadOnly = true;
            this.cl_extra_percent.Width = 70;
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "الاضافي";
            this.cl_extra.Name = "cl_extra";
            this.cl_extra.ReadOnly = true;
            this.cl_extra.Width = 60;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 80;
            // 
            // cl_safi_price
            // 
            this.cl_safi_price.HeaderText = "صافي المفرد";
            this.cl_safi_price.Name = "cl_safi_price";
            this.cl_safi_price.ReadOnly = true;
            this.cl_safi_price.Width = 80;
            // 
            // cl_prize
            // 
            this.cl_prize.HeaderText = "مجاني";
            this.cl_prize.Name = "cl_prize";
            this.cl_prize.ReadOnly = true;
            this.cl_prize.Width = 60;
            // 
            // cl_expire
            // 
            this.cl_expire.HeaderText = "تاريخ الانتهاء";
            this.cl_expire.Name = "cl_expire";
            this.cl_expire.ReadOnly = true;
            this.cl_expire.Width = 100;
            // 
            // cl_serial
            // 
            this.cl_serial.HeaderText = "الرقم التسلسلي";
            this.cl_serial.Name = "cl_serial";
            this.cl_serial.ReadOnly = true;
            this.cl_serial.Width = 100;
            // 
            // cl_raf
            // 
            this.cl_raf.HeaderText = "الرف";
            this.cl_raf.Name = "cl_raf";
            this.cl_raf.ReadOnly = true;
            this.cl_raf.Width = 60;
            // 
            // cl_item_weight
            // 
            this.cl_item_weight.HeaderText = "الوزن";
            this.cl_item_weight.Name = "cl_item_weight";
            this.cl_item_weight.ReadOnly = true;
            this.cl_item_weight.Width = 60;
            // 
            // cl_item_degree
            // 
            this.cl_item_degree.HeaderText = "الدرجة";
            this.cl_item_degree.Name = "cl_item_degree";
            this.cl_item_degree.ReadOnly = true;
            this.cl_item_degree.Width = 60;
            // 
            // cl_item_tarkeeb
            // 
            this.cl_item_tarkeeb.HeaderText = "التركيب";
            this.cl_item_tarkeeb.Name = "cl_item_tarkeeb";
            this.cl_item_tarkeeb.ReadOnly = true;
            this.cl_item_tarkeeb.Width = 60;
            // 
            // cl_item_style
            // 
            this.cl_item_style.HeaderText = "الطراز";
            this.cl_item_style.Name = "cl_item_style";
            this.cl_item_style.ReadOnly = true;
            this.cl_item_style.Width = 60;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txtBillNo);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.txtClient);
            this.panel1.Controls.Add(this.shadi_Round_Button36);
            this.panel1.Controls.Add(this.txtPoinNum);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 48);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.bill48;
            this.pictureBox1.Location = new System.Drawing.Point(650, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillNo.BackColor = System.Drawing.Color.White;
            this.txtBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNo.Button_Text = "1";
            this.txtBillNo.Color_Main = System.Drawing.Color.Black;
            this.txtBillNo.Color_Out = System.Drawing.Color.Transparent;
            this.txtBillNo.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNo.Location = new System.Drawing.Point(556, 9);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillNo.Size = new System.Drawing.Size(90, 30);
            this.txtBillNo.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.Clients;
            this.pictureBox2.Location = new System.Drawing.Point(516, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(28, 28);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // txtClient
            // 
            this.txtClient.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtClient.BackColor = System.Drawing.Color.White;
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClient.Button_Text = "";
            this.txtClient.Color_Main = System.Drawing.Color.Black;
            this.txtClient.Color_Out = System.Drawing.Color.Transparent;
            this.txtClient.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClient.Location = new System.Drawing.Point(290, 9);
            this.txtClient.Name = "txtClient";
            this.txtClient.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtClient.Size = new System.Drawing.Size(222, 30);
            this.txtClient.TabStop = false;
            // 
            // shadi_Round_Button36
            // 
            this.shadi_Round_Button36.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button36.Caption = "العميل";
            this.shadi_Round_Button36.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button36.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button36.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button36.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button36.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button36.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button36.Location = new System.Drawing.Point(190, 5);
            this.shadi_Round_Button36.Name = "shadi_Round_Button36";
            this.shadi_Round_Button36.Size = new System.Drawing.Size(96, 38);
            this.shadi_Round_Button36.TabIndex = 3;
            this.shadi_Round_Button36.TabStop = false;
            this.shadi_Round_Button36.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button36.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button36.Click += new System.EventHandler(this.shadi_Round_Button36_Click);
            // 
            // txtPoinNum
            // 
            this.txtPoinNum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPoinNum.BackColor = System.Drawing.Color.White;
            this.txtPoinNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoinNum.Button_Text = "0";
            this.txtPoinNum.Color_Main = System.Drawing.Color.Black;
            this.txtPoinNum.Color_Out = System.Drawing.Color.Transparent;
            this.txtPoinNum.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPoinNum.Location = new System.Drawing.Point(100, 9);
            this.txtPoinNum.Name = "txtPoinNum";
            this.txtPoinNum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPoinNum.Size = new System.Drawing.Size(84, 30);
            this.txtPoinNum.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(4, 4);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(4, 4);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(4, 4);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group1.Controls.Add(this.txtPenSum);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label14);
            this.shadi_Simple_Group1.Controls.Add(this.txtPenDiscount);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label17);
            this.shadi_Simple_Group1.Controls.Add(this.txtPenExtra);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label15);
            this.shadi_Simple_Group1.Controls.Add(this.txtBillDiscount);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label9);
            this.shadi_Simple_Group1.Controls.Add(this.txtBillExtra);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label1);
            this.shadi_Simple_Group1.Controls.Add(this.lblnumpen);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group1.Controls.Add(this.txtBillSum);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group1.Controls.Add(this.lblsumvalue);
            this.shadi_Simple_Group1.Controls.Add(this.txtCurrArabic);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(687, 190);
            this.shadi_Simple_Group1.TabIndex = 2;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "المجموع";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new System.Drawing.Point(570, 8);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label7.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label7.TabStop = false;
            // 
            // txtPenSum
            // 
            this.txtPenSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPenSum.BackColor = System.Drawing.Color.White;
            this.txtPenSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPenSum.Button_Text = "0";
            this.txtPenSum.Color_Main = System.Drawing.Color.Black;
            this.txtPenSum.Color_Out = System.Drawing.Color.Transparent;
            this.txtPenSum.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPenSum.Location = new System.Drawing.Point(456, 8);
            this.txtPenSum.Name = "txtPenSum";
            this.txtPenSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenSum.Size = new System.Drawing.Size(110, 30);
            this.txtPenSum.TabStop = false;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = "حسم البنود";
            this.shadi_Label14.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label14.Location = new System.Drawing.Point(340, 8);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label14.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label14.TabStop = false;
            // 
            // txtPenDiscount
            // 
            this.txtPenDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPenDiscount.BackColor = System.Drawing.Color.White;
            this.txtPenDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPenDiscount.Button_Text = "0";
            this.txtPenDiscount.Color_Main = System.Drawing.Color.Black;
            this.txtPenDiscount.Color_Out = System.Drawing.Color.Transparent;
            this.txtPenDiscount.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPenDiscount.Location = new System.Drawing.Point(226, 8);
            this.txtPenDiscount.Name = "txtPenDiscount";
            this.txtPenDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenDiscount.Size = new System.Drawing.Size(110, 30);
            this.txtPenDiscount.TabStop = false;
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = "اضافي البنود";
            this.shadi_Label17.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label17.Location = new System.Drawing.Point(120, 8);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label17.Size = new System.Drawing.Size(100, 30);
            this.shadi_Label17.TabStop = false;
            // 
            // txtPenExtra
            // 
            this.txtPenExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPenExtra.BackColor = System.Drawing.Color.White;
            this.txtPenExtra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPenExtra.Button_Text = "0";
            this.txtPenExtra.Color_Main = System.Drawing.Color.Black;
            this.txtPenExtra.Color_Out = System.Drawing.Color.Transparent;
            this.txtPenExtra.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPenExtra.Location = new System.Drawing.Point(8, 8);
            this.txtPenExtra.Name = "txtPenExtra";
            this.txtPenExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenExtra.Size = new System.Drawing.Size(108, 30);
            this.txtPenExtra.TabStop = false;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = "حسم الفاتورة";
            this.shadi_Label15.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label15.Location = new System.Drawing.Point(570, 44);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label15.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label15.TabStop = false;
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillDiscount.BackColor = System.Drawing.Color.White;
            this.txtBillDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillDiscount.Button_Text = "0";
            this.txtBillDiscount.Color_Main = System.Drawing.Color.Black;
            this.txtBillDiscount.Color_Out = System.Drawing.Color.Transparent;
            this.txtBillDiscount.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.Location = new System.Drawing.Point(456, 44);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillDiscount.Size = new System.Drawing.Size(110, 30);
            this.txtBillDiscount.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = "اضافي الفاتورة";
            this.shadi_Label9.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label9.Location = new System.Drawing.Point(340, 44);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label9.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label9.TabStop = false;
            // 
            // txtBillExtra
            // 
            this.txtBillExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillExtra.BackColor = System.Drawing.Color.White;
            this.txtBillExtra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillExtra.Button_Text = "0";
            this.txtBillExtra.Color_Main = System.Drawing.Color.Black;
            this.txtBillExtra.Color_Out = System.Drawing.Color.Transparent;
            this.txtBillExtra.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillExtra.Location = new System.Drawing.Point(226, 44);
            this.txtBillExtra.Name = "txtBillExtra";
            this.txtBillExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillExtra.Size = new System.Drawing.Size(110, 30);
            this.txtBillExtra.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "عدد البنود";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(120, 44);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label1.Size = new System.Drawing.Size(100, 30);
            this.shadi_Label1.TabStop = false;
            // 
            // lblnumpen
            // 
            this.lblnumpen.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblnumpen.BackColor = System.Drawing.Color.White;
            this.lblnumpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnumpen.Button_Text = "0";
            this.lblnumpen.Color_Main = System.Drawing.Color.Black;
            this.lblnumpen.Color_Out = System.Drawing.Color.Transparent;
            this.lblnumpen.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnumpen.Location = new System.Drawing.Point(8, 44);
            this.lblnumpen.Name = "lblnumpen";
            this.lblnumpen.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblnumpen.Size = new System.Drawing.Size(108, 30);
            this.lblnumpen.TabStop = false;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "صافي الفاتورة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(570, 86);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label3.Size = new System.Drawing.Size(110, 40);
            this.shadi_Label3.TabStop = false;
            // 
            // txtBillSum
            // 
            this.txtBillSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillSum.BackColor = System.Drawing.Color.White;
            this.txtBillSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillSum.Button_Text = "0";
            this.txtBillSum.Color_Main = System.Drawing.Color.Maroon;
            this.txtBillSum.Color_Out = System.Drawing.Color.Transparent;
            this.txtBillSum.FONT = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillSum.Location = new System.Drawing.Point(340, 86);
            this.txtBillSum.Name = "txtBillSum";
            this.txtBillSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillSum.Size = new System.Drawing.Size(226, 40);
            this.txtBillSum.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "مجموع الكميات";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label4.Location = new System.Drawing.Point(120, 86);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label4.Size = new System.Drawing.Size(100, 30);
            this.shadi_Label4.TabStop = false;
            // 
            // lblsumvalue
            // 
            this.lblsumvalue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblsumvalue.BackColor = System.Drawing.Color.White;
            this.lblsumvalue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblsumvalue.Button_Text = "0";
            this.lblsumvalue.Color_Main = System.Drawing.Color.Black;
            this.lblsumvalue.Color_Out = System.Drawing.Color.Transparent;
            this.lblsumvalue.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsumvalue.Location = new System.Drawing.Point(8, 86);
            this.lblsumvalue.Name = "lblsumvalue";
            this.lblsumvalue.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblsumvalue.Size = new System.Drawing.Size(108, 30);
            this.lblsumvalue.TabStop = false;
            // 
            // txtCurrArabic
            // 
            this.txtCurrArabic.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.txtCurrArabic.BackColor = System.Drawing.Color.White;
            this.txtCurrArabic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrArabic.Button_Text = "";
            this.txtCurrArabic.Color_Main = System.Drawing.Color.Black;
            this.txtCurrArabic.Color_Out = System.Drawing.Color.Transparent;
            this.txtCurrArabic.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrArabic.Location = new System.Drawing.Point(8, 134);
            this.txtCurrArabic.Name = "txtCurrArabic";
            this.txtCurrArabic.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtCurrArabic.Size = new System.Drawing.Size(672, 30);
            this.txtCurrArabic.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel14, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.shadi_Simple_Group3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.shadi_Simple_Group4, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 262F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(585, 736);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(236)))));
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(579, 170);
            this.panel14.TabIndex = 0;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group3.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group3.Controls.Add(this.progressBar2);
            this.shadi_Simple_Group3.Controls.Add(this.panel7);
            this.shadi_Simple_Group3.Controls.Add(this.panel8);
            this.shadi_Simple_Group3.Controls.Add(this.panel9);
            this.shadi_Simple_Group3.Controls.Add(this.panel10);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(579, 30);
            this.shadi_Simple_Group3.TabIndex = 1;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label2.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(271, 28);
            this.shadi_Label2.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(150, 28);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.progressBar2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(150, 28);
            this.progressBar2.TabIndex = 1;
            this.progressBar2.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 1);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 1);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(4, 4);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(4, 4);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(579, 255);
            this.panel2.TabIndex = 2;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group5);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group6);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button3);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button5);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button9);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button10);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button11);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button12);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button25);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button1);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button17);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button29);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button30);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button31);
            this.shadi_Simple_Group4.Controls.Add(this.panel3);
            this.shadi_Simple_Group4.Controls.Add(this.panel4);
            this.shadi_Simple_Group4.Controls.Add(this.panel5);
            this.shadi_Simple_Group4.Controls.Add(this.panel6);
            this.shadi_Simple_Group4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(579, 256);
            this.shadi_Simple_Group4.TabIndex = 3;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.txtKey);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(356, 6);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(216, 48);
            this.shadi_Simple_Group5.TabIndex = 0;
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(8, 6);
            this.txtKey.Name = "txtKey";
            this.txtKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKey.Size = new System.Drawing.Size(200, 34);
            this.txtKey.TabIndex = 0;
            this.txtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "7";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button3.Location = new System.Drawing.Point(360, 58);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button3.TabIndex = 4;
            this.shadi_Round_Button3.TabStop = false;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // shadi_Round_Button5
            // 
            this.shadi_Round_Button5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button5.Caption = "8";
            this.shadi_Round_Button5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button5.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button5.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button5.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button5.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button5.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button5.Location = new System.Drawing.Point(430, 58);
            this.shadi_Round_Button5.Name = "shadi_Round_Button5";
            this.shadi_Round_Button5.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button5.TabIndex = 5;
            this.shadi_Round_Button5.TabStop = false;
            this.shadi_Round_Button5.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button5.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button5.Click += new System.EventHandler(this.shadi_Round_Button5_Click);
            // 
            // shadi_Round_Button9
            // 
            this.shadi_Round_Button9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button9.Caption = "9";
            this.shadi_Round_Button9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button9.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button9.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button9.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button9.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button9.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button9.Location = new System.Drawing.Point(500, 58);
            this.shadi_Round_Button9.Name = "shadi_Round_Button9";
            this.shadi_Round_Button9.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button9.TabIndex = 6;
            this.shadi_Round_Button9.TabStop = false;
            this.shadi_Round_Button9.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button9.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button9.Click += new System.EventHandler(this.shadi_Round_Button9_Click);
            // 
            // shadi_Round_Button10
            // 
            this.shadi_Round_Button10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button10.Caption = "4";
            this.shadi_Round_Button10.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button10.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button10.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button10.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button10.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button10.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button10.Location = new System.Drawing.Point(360, 106);
            this.shadi_Round_Button10.Name = "shadi_Round_Button10";
            this.shadi_Round_Button10.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button10.TabIndex = 7;
            this.shadi_Round_Button10.TabStop = false;
            this.shadi_Round_Button10.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button10.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button10.Click += new System.EventHandler(this.shadi_Round_Button10_Click);
            // 
            // shadi_Round_Button11
            // 
            this.shadi_Round_Button11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button11.Caption = "5";
            this.shadi_Round_Button11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button11.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button11.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button11.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button11.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button11.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button11.Location = new System.Drawing.Point(430, 106);
            this.shadi_Round_Button11.Name = "shadi_Round_Button11";
            this.shadi_Round_Button11.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button11.TabIndex = 8;
            this.shadi_Round_Button11.TabStop = false;
            this.shadi_Round_Button11.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button11.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button11.Click += new System.EventHandler(this.shadi_Round_Button11_Click);
            // 
            // shadi_Round_Button12
            // 
            this.shadi_Round_Button12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button12.Caption = "6";
            this.shadi_Round_Button12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button12.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button12.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button12.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button12.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button12.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button12.Location = new System.Drawing.Point(500, 106);
            this.shadi_Round_Button12.Name = "shadi_Round_Button12";
            this.shadi_Round_Button12.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button12.TabIndex = 9;
            this.shadi_Round_Button12.TabStop = false;
            this.shadi_Round_Button12.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button12.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button12.Click += new System.EventHandler(this.shadi_Round_Button12_Click);
            // 
            // shadi_Round_Button25
            // 
            this.shadi_Round_Button25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button25.Caption = "1";
            this.shadi_Round_Button25.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button25.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button25.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button25.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button25.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button25.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button25.Location = new System.Drawing.Point(360, 154);
            this.shadi_Round_Button25.Name = "shadi_Round_Button25";
            this.shadi_Round_Button25.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button25.TabIndex = 10;
            this.shadi_Round_Button25.TabStop = false;
            this.shadi_Round_Button25.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button25.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button25.Click += new System.EventHandler(this.shadi_Round_Button25_Click);
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "2";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button1.Location = new System.Drawing.Point(430, 154);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button1.TabIndex = 11;
            this.shadi_Round_Button1.TabStop = false;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Round_Button17
            // 
            this.shadi_Round_Button17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button17.Caption = "3";
            this.shadi_Round_Button17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button17.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button17.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button17.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button17.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button17.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button17.Location = new System.Drawing.Point(500, 154);
            this.shadi_Round_Button17.Name = "shadi_Round_Button17";
            this.shadi_Round_Button17.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button17.TabIndex = 12;
            this.shadi_Round_Button17.TabStop = false;
            this.shadi_Round_Button17.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button17.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button17.Click += new System.EventHandler(this.shadi_Round_Button17_Click);
            // 
            // shadi_Round_Button29
            // 
            this.shadi_Round_Button29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button29.Caption = "0";
            this.shadi_Round_Button29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button29.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button29.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button29.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button29.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button29.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button29.Location = new System.Drawing.Point(360, 202);
            this.shadi_Round_Button29.Name = "shadi_Round_Button29";
            this.shadi_Round_Button29.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button29.TabIndex = 13;
            this.shadi_Round_Button29.TabStop = false;
            this.shadi_Round_Button29.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button29.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button29.Click += new System.EventHandler(this.shadi_Round_Button29_Click);
            // 
            // shadi_Round_Button30
            // 
            this.shadi_Round_Button30.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button30.Caption = "←";
            this.shadi_Round_Button30.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button30.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button30.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button30.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button30.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button30.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button30.Location = new System.Drawing.Point(430, 202);
            this.shadi_Round_Button30.Name = "shadi_Round_Button30";
            this.shadi_Round_Button30.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button30.TabIndex = 14;
            this.shadi_Round_Button30.TabStop = false;
            this.shadi_Round_Button30.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button30.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button30.Click += new System.EventHandler(this.shadi_Round_Button30_Click);
            // 
            // shadi_Round_Button31
            // 
            this.shadi_Round_Button31.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button31.Caption = "C";
            this.shadi_Round_Button31.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button31.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button31.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button31.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button31.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button31.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button31.Location = new System.Drawing.Point(500, 202);
            this.shadi_Round_Button31.Name = "shadi_Round_Button31";
            this.shadi_Round_Button31.Size = new System.Drawing.Size(68, 46);
            this.shadi_Round_Button31.TabIndex = 15;
            this.shadi_Round_Button31.TabStop = false;
            this.shadi_Round_Button31.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button31.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button31.Click += new System.EventHandler(this.shadi_Round_Button31_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 2);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(2, 2);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 4);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(4, 4);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button33);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button19);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button22);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button26);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button13);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button38);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button18);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Round_Button23);
            this.shadi_Simple_Group6.Controls.Add(this.panel15);
            this.shadi_Simple_Group6.Controls.Add(this.panel16);
            this.shadi_Simple_Group6.Controls.Add(this.panel17);
            this.shadi_Simple_Group6.Controls.Add(this.panel18);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(6, 6);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(344, 244);
            this.shadi_Simple_Group6.TabIndex = 1;
            // 
            // shadi_Round_Button33
            // 
            this.shadi_Round_Button33.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button33.Caption = "دفع";
            this.shadi_Round_Button33.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button33.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button33.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button33.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button33.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button33.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button33.Image = global::Melrero.Properties.Resources.save48;
            this.shadi_Round_Button33.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button33.Location = new System.Drawing.Point(8, 8);
            this.shadi_Round_Button33.Name = "shadi_Round_Button33";
            this.shadi_Round_Button33.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button33.TabIndex = 16;
            this.shadi_Round_Button33.TabStop = false;
            this.shadi_Round_Button33.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button33.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button33.Click += new System.EventHandler(this.shadi_Round_Button33_Click);
            // 
            // shadi_Round_Button19
            // 
            this.shadi_Round_Button19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button19.Caption = "إلغاء الفاتورة";
            this.shadi_Round_Button19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button19.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button19.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button19.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button19.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button19.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button19.Image = global::Melrero.Properties.Resources.cancel;
            this.shadi_Round_Button19.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button19.Location = new System.Drawing.Point(174, 8);
            this.shadi_Round_Button19.Name = "shadi_Round_Button19";
            this.shadi_Round_Button19.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button19.TabIndex = 17;
            this.shadi_Round_Button19.TabStop = false;
            this.shadi_Round_Button19.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button19.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button19.Click += new System.EventHandler(this.shadi_Round_Button19_Click);
            // 
            // shadi_Round_Button22
            // 
            this.shadi_Round_Button22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button22.Caption = "الكمية";
            this.shadi_Round_Button22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button22.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button22.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button22.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button22.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button22.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button22.Image = global::Melrero.Properties.Resources.keypad;
            this.shadi_Round_Button22.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button22.Location = new System.Drawing.Point(8, 66);
            this.shadi_Round_Button22.Name = "shadi_Round_Button22";
            this.shadi_Round_Button22.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button22.TabIndex = 18;
            this.shadi_Round_Button22.TabStop = false;
            this.shadi_Round_Button22.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button22.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button22.Click += new System.EventHandler(this.shadi_Round_Button22_Click);
            // 
            // shadi_Round_Button26
            // 
            this.shadi_Round_Button26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button26.Caption = "مجاني";
            this.shadi_Round_Button26.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button26.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button26.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button26.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button26.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button26.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button26.Image = global::Melrero.Properties.Resources.Ecommerce_Discount_icon;
            this.shadi_Round_Button26.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button26.Location = new System.Drawing.Point(174, 66);
            this.shadi_Round_Button26.Name = "shadi_Round_Button26";
            this.shadi_Round_Button26.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button26.TabIndex = 19;
            this.shadi_Round_Button26.TabStop = false;
            this.shadi_Round_Button26.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button26.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button26.Click += new System.EventHandler(this.shadi_Round_Button26_Click);
            // 
            // shadi_Round_Button13
            // 
            this.shadi_Round_Button13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button13.Caption = "حسم الفاتورة";
            this.shadi_Round_Button13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button13.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button13.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button13.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button13.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button13.Image = global::Melrero.Properties.Resources.Percent;
            this.shadi_Round_Button13.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button13.Location = new System.Drawing.Point(8, 124);
            this.shadi_Round_Button13.Name = "shadi_Round_Button13";
            this.shadi_Round_Button13.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button13.TabIndex = 20;
            this.shadi_Round_Button13.TabStop = false;
            this.shadi_Round_Button13.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button13.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button13.Click += new System.EventHandler(this.shadi_Round_Button13_Click);
            // 
            // shadi_Round_Button38
            // 
            this.shadi_Round_Button38.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button38.Caption = "اضافي الفاتورة";
            this.shadi_Round_Button38.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button38.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button38.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button38.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button38.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button38.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button38.Image = global::Melrero.Properties.Resources.add48;
            this.shadi_Round_Button38.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button38.Location = new System.Drawing.Point(174, 124);
            this.shadi_Round_Button38.Name = "shadi_Round_Button38";
            this.shadi_Round_Button38.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button38.TabIndex = 21;
            this.shadi_Round_Button38.TabStop = false;
            this.shadi_Round_Button38.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button38.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button38.Click += new System.EventHandler(this.shadi_Round_Button38_Click);
            // 
            // shadi_Round_Button18
            // 
            this.shadi_Round_Button18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button18.Caption = "فتح الدرج";
            this.shadi_Round_Button18.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button18.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button18.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button18.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button18.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button18.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button18.Image = global::Melrero.Properties.Resources.draw48;
            this.shadi_Round_Button18.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button18.Location = new System.Drawing.Point(8, 182);
            this.shadi_Round_Button18.Name = "shadi_Round_Button18";
            this.shadi_Round_Button18.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button18.TabIndex = 22;
            this.shadi_Round_Button18.TabStop = false;
            this.shadi_Round_Button18.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button18.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button18.Click += new System.EventHandler(this.shadi_Round_Button18_Click);
            // 
            // shadi_Round_Button23
            // 
            this.shadi_Round_Button23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button23.Caption = "شاشة توقف";
            this.shadi_Round_Button23.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button23.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button23.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button23.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button23.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button23.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button23.Image = global::Melrero.Properties.Resources.stop_screen;
            this.shadi_Round_Button23.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button23.Location = new System.Drawing.Point(174, 182);
            this.shadi_Round_Button23.Name = "shadi_Round_Button23";
            this.shadi_Round_Button23.Size = new System.Drawing.Size(162, 54);
            this.shadi_Round_Button23.TabIndex = 23;
            this.shadi_Round_Button23.TabStop = false;
            this.shadi_Round_Button23.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button23.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button23.Click += new System.EventHandler(this.shadi_Round_Button23_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(2, 2);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(2, 2);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Transparent;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(2, 2);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Transparent;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(2, 2);
            // 
            // menu_items
            // 
            this.menu_items.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem7,
            this.toolStripMenuItem11,
            this.toolStripMenuItem10,
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.اسعارالمادةToolStripMenuItem,
            this.del});
            this.menu_items.Name = "menu_items";
            this.menu_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menu_items.Size = new System.Drawing.Size(221, 340);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem4.Text = "تعديل الكمية";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem5.Text = "تعديل سعر المفرد";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem6.Text = "تعديل الاجمالي";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem8.Text = "حسم البند";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem9.Text = "اضافي البند";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem7.Text = "الكمية المجانية";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem11.Text = "تاريخ الانتهاء";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem10.Text = "الرقم التسلسلي";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem3.Text = "إعادة تسعير البند";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem1.Text = "بطاقة المادة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(200, 24);
            this.toolStripMenuItem2.Text = "حركة المادة";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // اسعارالمادةToolStripMenuItem
            // 
            this.اسعارالمادةToolStripMenuItem.Name = "اسعارالمادةToolStripMenuItem";
            this.اسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.اسعارالمادةToolStripMenuItem.Text = "اسعار المادة";
            this.اسعارالمادةToolStripMenuItem.Click += new System.EventHandler(this.اسعارالمادةToolStripMenuItem_Click);
            // 
            // del
            // 
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(200, 24);
            this.del.Text = "حذف البند";
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // frm_sell_cash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المبيعات النقدية";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.shadi_Simple_Group12);
            this.Name = "frm_sell_cash";
            this.Load += new System.EventHandler(this.frm_sell_cash_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_sell_cash_KeyDown);
            this.toolTipmessage.SetToolTip(this.txtPoinNum, "نقاط العميل");
            this.toolTipmessage.SetToolTip(this.txtBillNo, "رقم الفاتورة");
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_price_type)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoinNum)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnumpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsumvalue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
