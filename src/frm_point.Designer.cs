namespace Melrero
{
    partial class frm_point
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
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.check_symbol = new System.Windows.Forms.CheckBox();
            this.check_discount_p = new System.Windows.Forms.CheckBox();
            this.check_discount = new System.Windows.Forms.CheckBox();
            this.check_extra_p = new System.Windows.Forms.CheckBox();
            this.check_extra = new System.Windows.Forms.CheckBox();
            this.check_safi = new System.Windows.Forms.CheckBox();
            this.check_safi_price = new System.Windows.Forms.CheckBox();
            this.check_expire = new System.Windows.Forms.CheckBox();
            this.check_serial = new System.Windows.Forms.CheckBox();
            this.check_raf = new System.Windows.Forms.CheckBox();
            this.check_w = new System.Windows.Forms.CheckBox();
            this.check_degree = new System.Windows.Forms.CheckBox();
            this.check_tarkeeb = new System.Windows.Forms.CheckBox();
            this.check_style = new System.Windows.Forms.CheckBox();
            this.simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblPoinName = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillNo = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.txtUser = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.txtCurrency = new ShadiControlLibrary.Shadi_Label();
            this.lbl_price_type = new ShadiControlLibrary.Shadi_Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pic_set = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtKey = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button32 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button9 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button10 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button11 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button12 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button26 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button25 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button17 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button29 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button28 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button27 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button30 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button31 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button33 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button35 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button34 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button22 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button13 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button38 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button16 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button19 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button20 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button15 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button21 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button18 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button23 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button36 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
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
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtClient = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button14 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtMandob = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button24 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.txtStore = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.txtPoinNum = new ShadiControlLibrary.Shadi_Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenExtra = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillExtra = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.lblnumpen = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.lblsumvalue = new ShadiControlLibrary.Shadi_Label();
            this.txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.اسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.del = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.simple_groups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPoinName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_price_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMandob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoinNum)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnumpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsumvalue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).BeginInit();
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
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel19);
            this.panel2.Controls.Add(this.check_symbol);
            this.panel2.Controls.Add(this.check_discount_p);
            this.panel2.Controls.Add(this.check_discount);
            this.panel2.Controls.Add(this.check_extra_p);
            this.panel2.Controls.Add(this.check_extra);
            this.panel2.Controls.Add(this.check_safi);
            this.panel2.Controls.Add(this.check_safi_price);
            this.panel2.Controls.Add(this.check_expire);
            this.panel2.Controls.Add(this.check_serial);
            this.panel2.Controls.Add(this.check_raf);
            this.panel2.Controls.Add(this.check_w);
            this.panel2.Controls.Add(this.check_degree);
            this.panel2.Controls.Add(this.check_tarkeeb);
            this.panel2.Controls.Add(this.check_style);
            this.panel2.Location = new System.Drawing.Point(40, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 452);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.panel19.Controls.Add(this.pictureBox8);
            this.panel19.Controls.Add(this.pictureBox9);
            this.panel19.Controls.Add(this.pictureBox10);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(218, 36);
            this.panel19.TabIndex = 0;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::Melrero.Properties.Resources.cancel;
            this.pictureBox8.Location = new System.Drawing.Point(4, 4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(28, 28);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox9.Location = new System.Drawing.Point(150, 4);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(28, 28);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Image = global::Melrero.Properties.Resources.check;
            this.pictureBox10.Location = new System.Drawing.Point(184, 4);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(28, 28);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // check_symbol
            // 
            this.check_symbol.AutoSize = true;
            this.check_symbol.Checked = true;
            this.check_symbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_symbol.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_symbol.Location = new System.Drawing.Point(12, 42);
            this.check_symbol.Name = "check_symbol";
            this.check_symbol.Size = new System.Drawing.Size(180, 24);
            this.check_symbol.TabIndex = 1;
            this.check_symbol.Text = "رمز المادة";
            this.check_symbol.UseVisualStyleBackColor = true;
            this.check_symbol.CheckedChanged += new System.EventHandler(this.check_prize_CheckedChanged);
            // 
            // check_discount_p
            // 
            this.check_discount_p.AutoSize = true;
            this.check_discount_p.Checked = true;
            this.check_discount_p.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_discount_p.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount_p.Location = new System.Drawing.Point(12, 71);
            this.check_discount_p.Name = "check_discount_p";
            this.check_discount_p.Size = new System.Drawing.Size(180, 24);
            this.check_discount_p.TabIndex = 2;
            this.check_discount_p.Text = "نسبة الحسم";
            this.check_discount_p.UseVisualStyleBackColor = true;
            this.check_discount_p.CheckedChanged += new System.EventHandler(this.check_discount_p_CheckedChanged);
            // 
            // check_discount
            // 
            this.check_discount.AutoSize = true;
            this.check_discount.Checked = true;
            this.check_discount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_discount.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount.Location = new System.Drawing.Point(12, 100);
            this.check_discount.Name = "check_discount";
            this.check_discount.Size = new System.Drawing.Size(180, 24);
            this.check_discount.TabIndex = 3;
            this.check_discount.Text = "الحسم";
            this.check_discount.UseVisualStyleBackColor = true;
            this.check_discount.CheckedChanged += new System.EventHandler(this.check_discount_CheckedChanged);
            // 
            // check_extra_p
            // 
            this.check_extra_p.AutoSize = true;
            this.check_extra_p.Checked = true;
            this.check_extra_p.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_extra_p.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra_p.Location = new System.Drawing.Point(12, 129);
            this.check_extra_p.Name = "check_extra_p";
            this.check_extra_p.Size = new System.Drawing.Size(180, 24);
            this.check_extra_p.TabIndex = 4;
            this.check_extra_p.Text = "نسبة الاضافي";
            this.check_extra_p.UseVisualStyleBackColor = true;
            this.check_extra_p.CheckedChanged += new System.EventHandler(this.check_extra_p_CheckedChanged);
            // 
            // check_extra
            // 
            this.check_extra.AutoSize = true;
            this.check_extra.Checked = true;
            this.check_extra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_extra.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra.Location = new System.Drawing.Point(12, 158);
            this.check_extra.Name = "check_extra";
            this.check_extra.Size = new System.Drawing.Size(180, 24);
            this.check_extra.TabIndex = 5;
            this.check_extra.Text = "الاضافي";
            this.check_extra.UseVisualStyleBackColor = true;
            this.check_extra.CheckedChanged += new System.EventHandler(this.check_extra_CheckedChanged);
            // 
            // check_safi
            // 
            this.check_safi.AutoSize = true;
            this.check_safi.Checked = true;
            this.check_safi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_safi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi.Location = new System.Drawing.Point(12, 187);
            this.check_safi.Name = "check_safi";
            this.check_safi.Size = new System.Drawing.Size(180, 24);
            this.check_safi.TabIndex = 6;
            this.check_safi.Text = "الصافي";
            this.check_safi.UseVisualStyleBackColor = true;
            this.check_safi.CheckedChanged += new System.EventHandler(this.check_safi_CheckedChanged);
            // 
            // check_safi_price
            // 
            this.check_safi_price.AutoSize = true;
            this.check_safi_price.Checked = true;
            this.check_safi_price.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_safi_price.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi_price.Location = new System.Drawing.Point(12, 216);
            this.check_safi_price.Name = "check_safi_price";
            this.check_safi_price.Size = new System.Drawing.Size(180, 24);
            this.check_safi_price.TabIndex = 7;
            this.check_safi_price.Text = "صافي المفرد";
            this.check_safi_price.UseVisualStyleBackColor = true;
            this.check_safi_price.CheckedChanged += new System.EventHandler(this.check_safi_price_CheckedChanged);
            // 
            // check_expire
            // 
            this.check_expire.AutoSize = true;
            this.check_expire.Checked = true;
            this.check_expire.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_expire.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_expire.Location = new System.Drawing.Point(12, 245);
            this.check_expire.Name = "check_expire";
            this.check_expire.Size = new System.Drawing.Size(180, 24);
            this.check_expire.TabIndex = 8;
            this.check_expire.Text = "تاريخ الانتهاء";
            this.check_expire.UseVisualStyleBackColor = true;
            this.check_expire.CheckedChanged += new System.EventHandler(this.check_expire_CheckedChanged);
            // 
            // check_serial
            // 
            this.check_serial.AutoSize = true;
            this.check_serial.Checked = true;
            this.check_serial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_serial.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_serial.Location = new System.Drawing.Point(12, 274);
            this.check_serial.Name = "check_serial";
            this.check_serial.Size = new System.Drawing.Size(180, 24);
            this.check_serial.TabIndex = 9;
            this.check_serial.Text = "الرقم التسلسلي";
            this.check_serial.UseVisualStyleBackColor = true;
            this.check_serial.CheckedChanged += new System.EventHandler(this.check_serial_CheckedChanged);
            // 
            // check_raf
            // 
            this.check_raf.AutoSize = true;
            this.check_raf.Checked = true;
            this.check_raf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_raf.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_raf.Location = new System.Drawing.Point(12, 303);
            this.check_raf.Name = "check_raf";
            this.check_raf.Size = new System.Drawing.Size(180, 24);
            this.check_raf.TabIndex = 10;
            this.check_raf.Text = "الرف";
            this.check_raf.UseVisualStyleBackColor = true;
            this.check_raf.CheckedChanged += new System.EventHandler(this.check_raf_CheckedChanged);
            // 
            // check_w
            // 
            this.check_w.AutoSize = true;
            this.check_w.Checked = true;
            this.check_w.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_w.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_w.Location = new System.Drawing.Point(12, 332);
            this.check_w.Name = "check_w";
            this.check_w.Size = new System.Drawing.Size(180, 24);
            this.check_w.TabIndex = 11;
            this.check_w.Text = "الوزن";
            this.check_w.UseVisualStyleBackColor = true;
            this.check_w.CheckedChanged += new System.EventHandler(this.check_w_CheckedChanged);
            // 
            // check_degree
            // 
            this.check_degree.AutoSize = true;
            this.check_degree.Checked = true;
            this.check_degree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_degree.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_degree.Location = new System.Drawing.Point(12, 361);
            this.check_degree.Name = "check_degree";
            this.check_degree.Size = new System.Drawing.Size(180, 24);
            this.check_degree.TabIndex = 12;
            this.check_degree.Text = "الدرجة";
            this.check_degree.UseVisualStyleBackColor = true;
            this.check_degree.CheckedChanged += new System.EventHandler(this.check_degree_CheckedChanged);
            // 
            // check_tarkeeb
            // 
            this.check_tarkeeb.AutoSize = true;
            this.check_tarkeeb.Checked = true;
            this.check_tarkeeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_tarkeeb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_tarkeeb.Location = new System.Drawing.Point(12, 390);
            this.check_tarkeeb.Name = "check_tarkeeb";
            this.check_tarkeeb.Size = new System.Drawing.Size(180, 24);
            this.check_tarkeeb.TabIndex = 13;
            this.check_tarkeeb.Text = "التركيب";
            this.check_tarkeeb.UseVisualStyleBackColor = true;
            this.check_tarkeeb.CheckedChanged += new System.EventHandler(this.check_tarkeeb_CheckedChanged);
            // 
            // check_style
            // 
            this.check_style.AutoSize = true;
            this.check_style.Checked = true;
            this.check_style.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_style.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_style.Location = new System.Drawing.Point(12, 419);
            this.check_style.Name = "check_style";
            this.check_style.Size = new System.Drawing.Size(180, 24);
            this.check_style.TabIndex = 14;
            this.check_style.Text = "الطراز";
            this.check_style.UseVisualStyleBackColor = true;
            this.check_style.CheckedChanged += new System.EventHandler(this.check_style_CheckedChanged);
            // 
            // simple_groups
            // 
            this.simple_groups.BackColor = System.Drawing.Color.Transparent;
            this.simple_groups.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.simple_groups.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.simple_groups.Controls.Add(this.pictureBox1);
            this.simple_groups.Controls.Add(this.lblPoinName);
            this.simple_groups.Controls.Add(this.shadi_Label12);
            this.simple_groups.Controls.Add(this.txtBillNo);
            this.simple_groups.Controls.Add(this.pictureBox7);
            this.simple_groups.Controls.Add(this.txtUser);
            this.simple_groups.Controls.Add(this.pictureBox6);
            this.simple_groups.Controls.Add(this.txtCurrency);
            this.simple_groups.Controls.Add(this.lbl_price_type);
            this.simple_groups.Controls.Add(this.label5);
            this.simple_groups.Controls.Add(this.pic_set);
            this.simple_groups.Dock = System.Windows.Forms.DockStyle.Top;
            this.simple_groups.Name = "simple_groups";
            this.simple_groups.Size = new System.Drawing.Size(1280, 64);
            this.simple_groups.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.pointsell;
            this.pictureBox1.Location = new System.Drawing.Point(1220, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // lblPoinName
            // 
            this.lblPoinName.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblPoinName.BackColor = System.Drawing.Color.Transparent;
            this.lblPoinName.Button_Text = "";
            this.lblPoinName.Color_Main = System.Drawing.Color.Maroon;
            this.lblPoinName.Color_Out = System.Drawing.Color.White;
            this.lblPoinName.FONT = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPoinName.Location = new System.Drawing.Point(990, 12);
            this.lblPoinName.Name = "lblPoinName";
            this.lblPoinName.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblPoinName.Size = new System.Drawing.Size(226, 40);
            this.lblPoinName.TabStop = false;
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = "رقم الفاتورة";
            this.shadi_Label12.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label12.Location = new System.Drawing.Point(890, 17);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label12.Size = new System.Drawing.Size(96, 30);
            this.shadi_Label12.TabStop = false;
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
            this.txtBillNo.Location = new System.Drawing.Point(810, 17);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillNo.Size = new System.Drawing.Size(76, 30);
            this.txtBillNo.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::Melrero.Properties.Resources.users;
            this.pictureBox7.Location = new System.Drawing.Point(774, 18);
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
            this.txtUser.Location = new System.Drawing.Point(646, 17);
            this.txtUser.Name = "txtUser";
            this.txtUser.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtUser.Size = new System.Drawing.Size(124, 30);
            this.txtUser.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::Melrero.Properties.Resources.dolar24;
            this.pictureBox6.Location = new System.Drawing.Point(610, 18);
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
            this.txtCurrency.Location = new System.Drawing.Point(500, 17);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtCurrency.Size = new System.Drawing.Size(106, 30);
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
            this.lbl_price_type.Location = new System.Drawing.Point(384, 17);
            this.lbl_price_type.Name = "lbl_price_type";
            this.lbl_price_type.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_price_type.Size = new System.Drawing.Size(110, 30);
            this.lbl_price_type.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(8, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 24);
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pic_set
            // 
            this.pic_set.BackColor = System.Drawing.Color.Transparent;
            this.pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_set.Image = global::Melrero.Properties.Resources.setting;
            this.pic_set.Location = new System.Drawing.Point(260, 16);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new System.Drawing.Size(32, 32);
            this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_set.TabStop = false;
            this.pic_set.Click += new System.EventHandler(this.pic_set_Click);
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group4.Controls.Add(this.txtKey);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button32);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button3);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button5);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button9);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button10);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button11);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button12);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button26);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button25);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button17);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button29);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button28);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button27);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button30);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button31);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button33);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button35);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button34);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button22);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button1);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button13);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button38);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button16);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button19);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button20);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button15);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button21);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button18);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button23);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Round_Button36);
            this.shadi_Simple_Group4.Controls.Add(this.panel6);
            this.shadi_Simple_Group4.Controls.Add(this.panel5);
            this.shadi_Simple_Group4.Controls.Add(this.panel4);
            this.shadi_Simple_Group4.Controls.Add(this.panel3);
            this.shadi_Simple_Group4.Dock = System.Windows.Forms.DockStyle.Left;
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(500, 736);
            this.shadi_Simple_Group4.TabIndex = 2;
            this.shadi_Simple_Group4.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group4_Paint);
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(256, 10);
            this.txtKey.Name = "txtKey";
            this.txtKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKey.Size = new System.Drawing.Size(156, 34);
            this.txtKey.TabIndex = 0;
            this.txtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            this.txtKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyUp);
            // 
            // shadi_Round_Button32
            // 
            this.shadi_Round_Button32.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button32.Caption = "إدخال";
            this.shadi_Round_Button32.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button32.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button32.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button32.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button32.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button32.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button32.Location = new System.Drawing.Point(416, 6);
            this.shadi_Round_Button32.Name = "shadi_Round_Button32";
            this.shadi_Round_Button32.Size = new System.Drawing.Size(76, 44);
            this.shadi_Round_Button32.TabIndex = 1;
            this.shadi_Round_Button32.TabStop = false;
            this.shadi_Round_Button32.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button32.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button32.Click += new System.EventHandler(this.shadi_Round_Button32_Click);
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
            this.shadi_Round_Button3.Location = new System.Drawing.Point(256, 58);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button3.TabIndex = 2;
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
            this.shadi_Round_Button5.Location = new System.Drawing.Point(336, 58);
            this.shadi_Round_Button5.Name = "shadi_Round_Button5";
            this.shadi_Round_Button5.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button5.TabIndex = 3;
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
            this.shadi_Round_Button9.Location = new System.Drawing.Point(416, 58);
            this.shadi_Round_Button9.Name = "shadi_Round_Button9";
            this.shadi_Round_Button9.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button9.TabIndex = 4;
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
            this.shadi_Round_Button10.Location = new System.Drawing.Point(256, 118);
            this.shadi_Round_Button10.Name = "shadi_Round_Button10";
            this.shadi_Round_Button10.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button10.TabIndex = 5;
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
            this.shadi_Round_Button11.Location = new System.Drawing.Point(336, 118);
            this.shadi_Round_Button11.Name = "shadi_Round_Button11";
            this.shadi_Round_Button11.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button11.TabIndex = 6;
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
            this.shadi_Round_Button12.Location = new System.Drawing.Point(416, 118);
            this.shadi_Round_Button12.Name = "shadi_Round_Button12";
            this.shadi_Round_Button12.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button12.TabIndex = 7;
            this.shadi_Round_Button12.TabStop = false;
            this.shadi_Round_Button12.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button12.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button12.Click += new System.EventHandler(this.shadi_Round_Button12_Click);
            // 
            // shadi_Round_Button26
            // 
            this.shadi_Round_Button26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button26.Caption = "1";
            this.shadi_Round_Button26.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button26.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button26.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button26.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button26.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button26.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button26.Location = new System.Drawing.Point(256, 178);
            this.shadi_Round_Button26.Name = "shadi_Round_Button26";
            this.shadi_Round_Button26.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button26.TabIndex = 8;
            this.shadi_Round_Button26.TabStop = false;
            this.shadi_Round_Button26.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button26.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button26.Click += new System.EventHandler(this.shadi_Round_Button26_Click);
            // 
            // shadi_Round_Button25
            // 
            this.shadi_Round_Button25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button25.Caption = "2";
            this.shadi_Round_Button25.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button25.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button25.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button25.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button25.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button25.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button25.Location = new System.Drawing.Point(336, 178);
            this.shadi_Round_Button25.Name = "shadi_Round_Button25";
            this.shadi_Round_Button25.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button25.TabIndex = 9;
            this.shadi_Round_Button25.TabStop = false;
            this.shadi_Round_Button25.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button25.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button25.Click += new System.EventHandler(this.shadi_Round_Button25_Click);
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
            this.shadi_Round_Button17.Location = new System.Drawing.Point(416, 178);
            this.shadi_Round_Button17.Name = "shadi_Round_Button17";
            this.shadi_Round_Button17.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button17.TabIndex = 10;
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
            this.shadi_Round_Button29.Location = new System.Drawing.Point(256, 238);
            this.shadi_Round_Button29.Name = "shadi_Round_Button29";
            this.shadi_Round_Button29.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button29.TabIndex = 11;
            this.shadi_Round_Button29.TabStop = false;
            this.shadi_Round_Button29.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button29.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button29.Click += new System.EventHandler(this.shadi_Round_Button29_Click);
            // 
            // shadi_Round_Button28
            // 
            this.shadi_Round_Button28.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button28.Caption = "00";
            this.shadi_Round_Button28.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button28.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button28.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button28.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button28.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button28.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button28.Location = new System.Drawing.Point(336, 238);
            this.shadi_Round_Button28.Name = "shadi_Round_Button28";
            this.shadi_Round_Button28.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button28.TabIndex = 12;
            this.shadi_Round_Button28.TabStop = false;
            this.shadi_Round_Button28.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button28.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button28.Click += new System.EventHandler(this.shadi_Round_Button28_Click);
            // 
            // shadi_Round_Button27
            // 
            this.shadi_Round_Button27.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button27.Caption = "000";
            this.shadi_Round_Button27.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button27.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button27.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button27.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button27.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button27.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button27.Location = new System.Drawing.Point(416, 238);
            this.shadi_Round_Button27.Name = "shadi_Round_Button27";
            this.shadi_Round_Button27.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button27.TabIndex = 13;
            this.shadi_Round_Button27.TabStop = false;
            this.shadi_Round_Button27.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button27.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button27.Click += new System.EventHandler(this.shadi_Round_Button27_Click);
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
            this.shadi_Round_Button30.Location = new System.Drawing.Point(256, 298);
            this.shadi_Round_Button30.Name = "shadi_Round_Button30";
            this.shadi_Round_Button30.Size = new System.Drawing.Size(76, 56);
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
            this.shadi_Round_Button31.Location = new System.Drawing.Point(336, 298);
            this.shadi_Round_Button31.Name = "shadi_Round_Button31";
            this.shadi_Round_Button31.Size = new System.Drawing.Size(76, 56);
            this.shadi_Round_Button31.TabIndex = 15;
            this.shadi_Round_Button31.TabStop = false;
            this.shadi_Round_Button31.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button31.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button31.Click += new System.EventHandler(this.shadi_Round_Button31_Click);
            // 
            // shadi_Round_Button33
            // 
            this.shadi_Round_Button33.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button33.Caption = "دفع";
            this.shadi_Round_Button33.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button33.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button33.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button33.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button33.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button33.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button33.Image = global::Melrero.Properties.Resources.save48;
            this.shadi_Round_Button33.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button33.Location = new System.Drawing.Point(8, 10);
            this.shadi_Round_Button33.Name = "shadi_Round_Button33";
            this.shadi_Round_Button33.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button33.TabIndex = 16;
            this.shadi_Round_Button33.TabStop = false;
            this.shadi_Round_Button33.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button33.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button33.Click += new System.EventHandler(this.shadi_Round_Button33_Click);
            this.shadi_Round_Button33.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Round_Button33_Paint);
            // 
            // shadi_Round_Button35
            // 
            this.shadi_Round_Button35.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button35.Caption = "نقدي";
            this.shadi_Round_Button35.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button35.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button35.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button35.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button35.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button35.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button35.Image = global::Melrero.Properties.Resources.paid;
            this.shadi_Round_Button35.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button35.Location = new System.Drawing.Point(130, 10);
            this.shadi_Round_Button35.Name = "shadi_Round_Button35";
            this.shadi_Round_Button35.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button35.TabIndex = 17;
            this.shadi_Round_Button35.TabStop = false;
            this.shadi_Round_Button35.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button35.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button35.Click += new System.EventHandler(this.shadi_Round_Button35_Click);
            this.shadi_Round_Button35.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Round_Button35_Paint);
            // 
            // shadi_Round_Button34
            // 
            this.shadi_Round_Button34.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button34.Caption = "آجل";
            this.shadi_Round_Button34.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button34.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button34.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button34.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button34.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button34.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button34.Image = global::Melrero.Properties.Resources.debt;
            this.shadi_Round_Button34.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button34.Location = new System.Drawing.Point(8, 68);
            this.shadi_Round_Button34.Name = "shadi_Round_Button34";
            this.shadi_Round_Button34.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button34.TabIndex = 18;
            this.shadi_Round_Button34.TabStop = false;
            this.shadi_Round_Button34.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button34.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button34.Click += new System.EventHandler(this.shadi_Round_Button34_Click);
            this.shadi_Round_Button34.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Round_Button34_Paint);
            // 
            // shadi_Round_Button22
            // 
            this.shadi_Round_Button22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button22.Caption = "الكمية";
            this.shadi_Round_Button22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button22.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button22.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button22.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button22.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button22.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button22.Image = global::Melrero.Properties.Resources.keypad;
            this.shadi_Round_Button22.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button22.Location = new System.Drawing.Point(130, 68);
            this.shadi_Round_Button22.Name = "shadi_Round_Button22";
            this.shadi_Round_Button22.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button22.TabIndex = 19;
            this.shadi_Round_Button22.TabStop = false;
            this.shadi_Round_Button22.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button22.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button22.Click += new System.EventHandler(this.shadi_Round_Button22_Click);
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "حسم البند";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.Percent_icon;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(8, 126);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button1.TabIndex = 20;
            this.shadi_Round_Button1.TabStop = false;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Round_Button13
            // 
            this.shadi_Round_Button13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button13.Caption = "حسم الفاتورة";
            this.shadi_Round_Button13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button13.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button13.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button13.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button13.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button13.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button13.Image = global::Melrero.Properties.Resources.Percent;
            this.shadi_Round_Button13.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button13.Location = new System.Drawing.Point(130, 126);
            this.shadi_Round_Button13.Name = "shadi_Round_Button13";
            this.shadi_Round_Button13.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button13.TabIndex = 21;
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
            this.shadi_Round_Button38.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button38.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button38.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button38.Image = global::Melrero.Properties.Resources.add48;
            this.shadi_Round_Button38.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button38.Location = new System.Drawing.Point(8, 184);
            this.shadi_Round_Button38.Name = "shadi_Round_Button38";
            this.shadi_Round_Button38.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button38.TabIndex = 22;
            this.shadi_Round_Button38.TabStop = false;
            this.shadi_Round_Button38.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button38.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button38.Click += new System.EventHandler(this.shadi_Round_Button38_Click);
            // 
            // shadi_Round_Button16
            // 
            this.shadi_Round_Button16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button16.Caption = "فحص السعر";
            this.shadi_Round_Button16.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button16.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button16.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button16.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button16.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button16.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button16.Image = global::Melrero.Properties.Resources.prices2;
            this.shadi_Round_Button16.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button16.Location = new System.Drawing.Point(130, 184);
            this.shadi_Round_Button16.Name = "shadi_Round_Button16";
            this.shadi_Round_Button16.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button16.TabIndex = 23;
            this.shadi_Round_Button16.TabStop = false;
            this.shadi_Round_Button16.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button16.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button16.Click += new System.EventHandler(this.shadi_Round_Button16_Click);
            // 
            // shadi_Round_Button19
            // 
            this.shadi_Round_Button19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button19.Caption = "إلغاء الفاتورة";
            this.shadi_Round_Button19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button19.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button19.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button19.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button19.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button19.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button19.Image = global::Melrero.Properties.Resources.cancel;
            this.shadi_Round_Button19.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button19.Location = new System.Drawing.Point(8, 242);
            this.shadi_Round_Button19.Name = "shadi_Round_Button19";
            this.shadi_Round_Button19.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button19.TabIndex = 24;
            this.shadi_Round_Button19.TabStop = false;
            this.shadi_Round_Button19.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button19.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button19.Click += new System.EventHandler(this.shadi_Round_Button19_Click);
            // 
            // shadi_Round_Button20
            // 
            this.shadi_Round_Button20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button20.Caption = "طباعة آخر فاتورة";
            this.shadi_Round_Button20.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button20.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button20.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button20.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button20.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button20.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button20.Image = global::Melrero.Properties.Resources.print48;
            this.shadi_Round_Button20.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button20.Location = new System.Drawing.Point(130, 242);
            this.shadi_Round_Button20.Name = "shadi_Round_Button20";
            this.shadi_Round_Button20.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button20.TabIndex = 25;
            this.shadi_Round_Button20.TabStop = false;
            this.shadi_Round_Button20.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button20.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button20.Click += new System.EventHandler(this.shadi_Round_Button20_Click);
            // 
            // shadi_Round_Button15
            // 
            this.shadi_Round_Button15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button15.Caption = "مرتجع";
            this.shadi_Round_Button15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button15.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button15.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button15.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button15.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button15.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button15.Image = global::Melrero.Properties.Resources.refresh;
            this.shadi_Round_Button15.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button15.Location = new System.Drawing.Point(8, 300);
            this.shadi_Round_Button15.Name = "shadi_Round_Button15";
            this.shadi_Round_Button15.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button15.TabIndex = 26;
            this.shadi_Round_Button15.TabStop = false;
            this.shadi_Round_Button15.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button15.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button15.Click += new System.EventHandler(this.shadi_Round_Button15_Click);
            // 
            // shadi_Round_Button21
            // 
            this.shadi_Round_Button21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button21.Caption = "تبديل المستخدم";
            this.shadi_Round_Button21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button21.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button21.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button21.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button21.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button21.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button21.Image = global::Melrero.Properties.Resources.Users_Exit_icon;
            this.shadi_Round_Button21.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button21.Location = new System.Drawing.Point(130, 300);
            this.shadi_Round_Button21.Name = "shadi_Round_Button21";
            this.shadi_Round_Button21.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button21.TabIndex = 27;
            this.shadi_Round_Button21.TabStop = false;
            this.shadi_Round_Button21.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button21.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button21.Click += new System.EventHandler(this.shadi_Round_Button21_Click);
            // 
            // shadi_Round_Button18
            // 
            this.shadi_Round_Button18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button18.Caption = "فتح الدرج";
            this.shadi_Round_Button18.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button18.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button18.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button18.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button18.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button18.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button18.Image = global::Melrero.Properties.Resources.draw48;
            this.shadi_Round_Button18.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button18.Location = new System.Drawing.Point(8, 358);
            this.shadi_Round_Button18.Name = "shadi_Round_Button18";
            this.shadi_Round_Button18.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button18.TabIndex = 28;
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
            this.shadi_Round_Button23.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button23.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button23.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button23.Image = global::Melrero.Properties.Resources.stop_screen;
            this.shadi_Round_Button23.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button23.Location = new System.Drawing.Point(130, 358);
            this.shadi_Round_Button23.Name = "shadi_Round_Button23";
            this.shadi_Round_Button23.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button23.TabIndex = 29;
            this.shadi_Round_Button23.TabStop = false;
            this.shadi_Round_Button23.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button23.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button23.Click += new System.EventHandler(this.shadi_Round_Button23_Click);
            // 
            // shadi_Round_Button36
            // 
            this.shadi_Round_Button36.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button36.Caption = "خروج";
            this.shadi_Round_Button36.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button36.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button36.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button36.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button36.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button36.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button36.Image = global::Melrero.Properties.Resources.exit;
            this.shadi_Round_Button36.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button36.Location = new System.Drawing.Point(8, 416);
            this.shadi_Round_Button36.Name = "shadi_Round_Button36";
            this.shadi_Round_Button36.Size = new System.Drawing.Size(118, 54);
            this.shadi_Round_Button36.TabIndex = 30;
            this.shadi_Round_Button36.TabStop = false;
            this.shadi_Round_Button36.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button36.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button36.Click += new System.EventHandler(this.shadi_Round_Button36_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(2, 2);
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(2, 2);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(2, 2);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 2);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.dg_point);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group5);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group3);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group6);
            this.shadi_Simple_Group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(780, 736);
            this.shadi_Simple_Group2.TabIndex = 1;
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
            this.dg_point.TabIndex = 3;
            this.dg_point.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_point_CellContentClick);
            this.dg_point.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_point_CellDoubleClick);
            this.dg_point.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_point_CellFormatting);
            this.dg_point.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_point_CellMouseClick);
            this.dg_point.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_point_CellMouseDown);
            this.dg_point.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_point_KeyDown);
            this.dg_point.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_point_KeyUp);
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
            this.cl_item_name.Width = 190;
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
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.btn1);
            this.shadi_Simple_Group3.Controls.Add(this.btn2);
            this.shadi_Simple_Group3.Controls.Add(this.btn3);
            this.shadi_Simple_Group3.Controls.Add(this.btn4);
            this.shadi_Simple_Group3.Controls.Add(this.panel7);
            this.shadi_Simple_Group3.Controls.Add(this.panel8);
            this.shadi_Simple_Group3.Controls.Add(this.panel9);
            this.shadi_Simple_Group3.Controls.Add(this.panel10);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(780, 52);
            this.shadi_Simple_Group3.TabIndex = 0;
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Transparent;
            this.btn1.Caption = "فاتورة 1";
            this.btn1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.Maroon;
            this.btn1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn1.Location = new System.Drawing.Point(660, 2);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(118, 40);
            this.btn1.TabIndex = 31;
            this.btn1.TabStop = false;
            this.btn1.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn1.Click += new System.EventHandler(this.shadi_Round_Button2_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Transparent;
            this.btn2.Caption = "فاتورة 2";
            this.btn2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn2.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = System.Drawing.Color.Black;
            this.btn2.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn2.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn2.Location = new System.Drawing.Point(536, 10);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(118, 40);
            this.btn2.TabIndex = 32;
            this.btn2.TabStop = false;
            this.btn2.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn2.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn2.Click += new System.EventHandler(this.shadi_Round_Button8_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.Transparent;
            this.btn3.Caption = "فاتورة 3";
            this.btn3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn3.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn3.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = System.Drawing.Color.Black;
            this.btn3.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn3.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn3.Location = new System.Drawing.Point(412, 10);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(118, 40);
            this.btn3.TabIndex = 33;
            this.btn3.TabStop = false;
            this.btn3.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.Transparent;
            this.btn4.Caption = "فاتورة 4";
            this.btn4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn4.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn4.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.ForeColor = System.Drawing.Color.Black;
            this.btn4.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn4.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn4.Location = new System.Drawing.Point(288, 10);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(118, 40);
            this.btn4.TabIndex = 34;
            this.btn4.TabStop = false;
            this.btn4.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn4.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(2, 2);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(2, 2);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 1);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1, 1);
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox2);
            this.shadi_Simple_Group5.Controls.Add(this.txtClient);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Round_Button14);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox3);
            this.shadi_Simple_Group5.Controls.Add(this.txtMandob);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Round_Button24);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox5);
            this.shadi_Simple_Group5.Controls.Add(this.txtBranch);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Round_Button4);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox4);
            this.shadi_Simple_Group5.Controls.Add(this.txtStore);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox11);
            this.shadi_Simple_Group5.Controls.Add(this.txtPoinNum);
            this.shadi_Simple_Group5.Controls.Add(this.panel11);
            this.shadi_Simple_Group5.Controls.Add(this.panel12);
            this.shadi_Simple_Group5.Controls.Add(this.panel13);
            this.shadi_Simple_Group5.Controls.Add(this.panel14);
            this.shadi_Simple_Group5.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(780, 84);
            this.shadi_Simple_Group5.TabIndex = 1;
            this.shadi_Simple_Group5.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group5_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.Clients;
            this.pictureBox2.Location = new System.Drawing.Point(740, 8);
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
            this.txtClient.Location = new System.Drawing.Point(540, 7);
            this.txtClient.Name = "txtClient";
            this.txtClient.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtClient.Size = new System.Drawing.Size(196, 30);
            this.txtClient.TabStop = false;
            // 
            // shadi_Round_Button14
            // 
            this.shadi_Round_Button14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button14.Caption = "العميل";
            this.shadi_Round_Button14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button14.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button14.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button14.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button14.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button14.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button14.Location = new System.Drawing.Point(446, 4);
            this.shadi_Round_Button14.Name = "shadi_Round_Button14";
            this.shadi_Round_Button14.Size = new System.Drawing.Size(90, 36);
            this.shadi_Round_Button14.TabIndex = 35;
            this.shadi_Round_Button14.TabStop = false;
            this.shadi_Round_Button14.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button14.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button14.Click += new System.EventHandler(this.shadi_Round_Button14_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Melrero.Properties.Resources.mandob;
            this.pictureBox3.Location = new System.Drawing.Point(406, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(28, 28);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            // 
            // txtMandob
            // 
            this.txtMandob.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtMandob.BackColor = System.Drawing.Color.White;
            this.txtMandob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMandob.Button_Text = "";
            this.txtMandob.Color_Main = System.Drawing.Color.Black;
            this.txtMandob.Color_Out = System.Drawing.Color.Transparent;
            this.txtMandob.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMandob.Location = new System.Drawing.Point(214, 7);
            this.txtMandob.Name = "txtMandob";
            this.txtMandob.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtMandob.Size = new System.Drawing.Size(188, 30);
            this.txtMandob.TabStop = false;
            // 
            // shadi_Round_Button24
            // 
            this.shadi_Round_Button24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button24.Caption = "المندوب";
            this.shadi_Round_Button24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button24.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button24.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button24.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button24.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button24.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button24.Location = new System.Drawing.Point(120, 4);
            this.shadi_Round_Button24.Name = "shadi_Round_Button24";
            this.shadi_Round_Button24.Size = new System.Drawing.Size(90, 36);
            this.shadi_Round_Button24.TabIndex = 36;
            this.shadi_Round_Button24.TabStop = false;
            this.shadi_Round_Button24.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button24.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button24.Click += new System.EventHandler(this.shadi_Round_Button24_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::Melrero.Properties.Resources.store2;
            this.pictureBox5.Location = new System.Drawing.Point(740, 46);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(28, 28);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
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
            this.txtBranch.Location = new System.Drawing.Point(540, 45);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBranch.Size = new System.Drawing.Size(196, 30);
            this.txtBranch.TabStop = false;
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button4.Caption = "الفرع";
            this.shadi_Round_Button4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button4.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button4.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Round_Button4.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button4.Location = new System.Drawing.Point(446, 42);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new System.Drawing.Size(90, 36);
            this.shadi_Round_Button4.TabIndex = 37;
            this.shadi_Round_Button4.TabStop = false;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Melrero.Properties.Resources.store;
            this.pictureBox4.Location = new System.Drawing.Point(406, 46);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(28, 28);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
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
            this.txtStore.Location = new System.Drawing.Point(214, 45);
            this.txtStore.Name = "txtStore";
            this.txtStore.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtStore.Size = new System.Drawing.Size(188, 30);
            this.txtStore.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::Melrero.Properties.Resources.points;
            this.pictureBox11.Location = new System.Drawing.Point(180, 46);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(28, 28);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabStop = false;
            // 
            // txtPoinNum
            // 
            this.txtPoinNum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPoinNum.BackColor = System.Drawing.Color.White;
            this.txtPoinNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoinNum.Button_Text = "";
            this.txtPoinNum.Color_Main = System.Drawing.Color.Black;
            this.txtPoinNum.Color_Out = System.Drawing.Color.Transparent;
            this.txtPoinNum.FONT = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPoinNum.Location = new System.Drawing.Point(80, 45);
            this.txtPoinNum.Name = "txtPoinNum";
            this.txtPoinNum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPoinNum.Size = new System.Drawing.Size(96, 30);
            this.txtPoinNum.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(2, 2);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(2, 2);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1, 1);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1, 1);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group6.Controls.Add(this.txtPenSum);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label14);
            this.shadi_Simple_Group6.Controls.Add(this.txtPenDiscount);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label15);
            this.shadi_Simple_Group6.Controls.Add(this.txtPenExtra);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label9);
            this.shadi_Simple_Group6.Controls.Add(this.txtBillDiscount);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label17);
            this.shadi_Simple_Group6.Controls.Add(this.txtBillExtra);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label1);
            this.shadi_Simple_Group6.Controls.Add(this.lblnumpen);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group6.Controls.Add(this.txtBillSum);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group6.Controls.Add(this.lblsumvalue);
            this.shadi_Simple_Group6.Controls.Add(this.txtCurrArabic);
            this.shadi_Simple_Group6.Controls.Add(this.panel15);
            this.shadi_Simple_Group6.Controls.Add(this.panel16);
            this.shadi_Simple_Group6.Controls.Add(this.panel17);
            this.shadi_Simple_Group6.Controls.Add(this.panel18);
            this.shadi_Simple_Group6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(780, 170);
            this.shadi_Simple_Group6.TabIndex = 2;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "المجموع";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new System.Drawing.Point(660, 8);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label7.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label7.TabStop = false;
            this.shadi_Label7.Click += new System.EventHandler(this.shadi_Label7_Click);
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
            this.txtPenSum.Location = new System.Drawing.Point(540, 8);
            this.txtPenSum.Name = "txtPenSum";
            this.txtPenSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenSum.Size = new System.Drawing.Size(116, 30);
            this.txtPenSum.TabStop = false;
            this.txtPenSum.Click += new System.EventHandler(this.txtPenSum_Click);
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = "حسم البنود";
            this.shadi_Label14.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label14.Location = new System.Drawing.Point(420, 8);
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
            this.txtPenDiscount.Location = new System.Drawing.Point(300, 8);
            this.txtPenDiscount.Name = "txtPenDiscount";
            this.txtPenDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenDiscount.Size = new System.Drawing.Size(116, 30);
            this.txtPenDiscount.TabStop = false;
            this.txtPenDiscount.Click += new System.EventHandler(this.txtPenDiscount_Click);
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = "اضافي البنود";
            this.shadi_Label15.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label15.Location = new System.Drawing.Point(180, 8);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label15.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label15.TabStop = false;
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
            this.txtPenExtra.Location = new System.Drawing.Point(60, 8);
            this.txtPenExtra.Name = "txtPenExtra";
            this.txtPenExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenExtra.Size = new System.Drawing.Size(116, 30);
            this.txtPenExtra.TabStop = false;
            this.txtPenExtra.Click += new System.EventHandler(this.txtPenExtra_Click);
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = "حسم الفاتورة";
            this.shadi_Label9.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label9.Location = new System.Drawing.Point(660, 44);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label9.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label9.TabStop = false;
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
            this.txtBillDiscount.Location = new System.Drawing.Point(540, 44);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillDiscount.Size = new System.Drawing.Size(116, 30);
            this.txtBillDiscount.TabStop = false;
            this.txtBillDiscount.Click += new System.EventHandler(this.txtBillDiscount_Click);
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = "اضافي الفاتورة";
            this.shadi_Label17.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label17.Location = new System.Drawing.Point(420, 44);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label17.Size = new System.Drawing.Size(110, 30);
            this.shadi_Label17.TabStop = false;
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
            this.txtBillExtra.Location = new System.Drawing.Point(300, 44);
            this.txtBillExtra.Name = "txtBillExtra";
            this.txtBillExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillExtra.Size = new System.Drawing.Size(116, 30);
            this.txtBillExtra.TabStop = false;
            this.txtBillExtra.Click += new System.EventHandler(this.txtBillExtra_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "عدد البنود";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(180, 44);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label1.Size = new System.Drawing.Size(110, 30);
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
            this.lblnumpen.Location = new System.Drawing.Point(60, 44);
            this.lblnumpen.Name = "lblnumpen";
            this.lblnumpen.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblnumpen.Size = new System.Drawing.Size(116, 30);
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
            this.shadi_Label3.Location = new System.Drawing.Point(660, 84);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label3.Size = new System.Drawing.Size(110, 40);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Click += new System.EventHandler(this.shadi_Label3_Click);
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
            this.txtBillSum.Location = new System.Drawing.Point(420, 84);
            this.txtBillSum.Name = "txtBillSum";
            this.txtBillSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillSum.Size = new System.Drawing.Size(236, 40);
            this.txtBillSum.TabStop = false;
            this.txtBillSum.Click += new System.EventHandler(this.txtBillSum_Click);
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "مجموع الكميات";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label4.Location = new System.Drawing.Point(180, 84);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label4.Size = new System.Drawing.Size(110, 30);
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
            this.lblsumvalue.Location = new System.Drawing.Point(60, 84);
            this.lblsumvalue.Name = "lblsumvalue";
            this.lblsumvalue.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblsumvalue.Size = new System.Drawing.Size(116, 30);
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
            this.txtCurrArabic.Location = new System.Drawing.Point(60, 130);
            this.txtCurrArabic.Name = "txtCurrArabic";
            this.txtCurrArabic.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtCurrArabic.Size = new System.Drawing.Size(710, 30);
            this.txtCurrArabic.TabStop = false;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(2, 2);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(2, 2);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Transparent;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(2, 2);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Transparent;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(2, 2);
            // 
            // menu_items
            // 
            this.menu_items.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.اسعارالمادةToolStripMenuItem,
            this.del});
            this.menu_items.Name = "menu_items";
            this.menu_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menu_items.Size = new System.Drawing.Size(181, 100);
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
            // frm_point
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
            this.Text = "نقطة البيع";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.simple_groups);
            this.Name = "frm_point";
            this.Activated += new System.EventHandler(this.frm_point_Activated);
            this.Load += new System.EventHandler(this.frm_point_Load);
            this.Shown += new System.EventHandler(this.frm_point_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_point_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frm_point_KeyUp);
            this.toolTipmessage.SetToolTip(this.pic_set, "أعمدة الفاتورة");
            this.toolTipmessage.SetToolTip(this.txtPoinNum, "نقاط العميل");
            this.panel2.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.simple_groups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPoinName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_price_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMandob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoinNum)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnumpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsumvalue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).EndInit();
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
