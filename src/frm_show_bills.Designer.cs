namespace Melrero
{
    partial class frm_show_bills
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_show_bills));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.check_safi = new System.Windows.Forms.CheckBox();
            this.check_extra = new System.Windows.Forms.CheckBox();
            this.check_extra_p = new System.Windows.Forms.CheckBox();
            this.check_discount = new System.Windows.Forms.CheckBox();
            this.check_discount_p = new System.Windows.Forms.CheckBox();
            this.check_prize = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic_set = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_match_num = new ShadiControlLibrary.Shadi_Label();
            this.pic_prev = new System.Windows.Forms.PictureBox();
            this.pic_next = new System.Windows.Forms.PictureBox();
            this.pic_erase = new System.Windows.Forms.PictureBox();
            this.pic_find = new System.Windows.Forms.PictureBox();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dg_items = new System.Windows.Forms.DataGridView();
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
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurrency = new ShadiControlLibrary.Shadi_Label();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_generate_bill = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_print = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lblIndexPrice = new ShadiControlLibrary.Shadi_Label();
            this.lblPriceType = new ShadiControlLibrary.Shadi_Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_id = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_search = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group26 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_bill_no = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_branch = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurValue = new System.Windows.Forms.TextBox();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDate = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btn_store = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtStore = new System.Windows.Forms.TextBox();
            this.btn_client = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBillSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group24 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPenExtra = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPenSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group23 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPenDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btn_extra_bill = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBillExtra = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btn_discount_bill = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group20 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBillDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBian = new System.Windows.Forms.TextBox();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.menu_dg_tools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_tip_next = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_perv = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_max = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_set = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_clear = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_find = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.اسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.del = new System.Windows.Forms.ToolStripMenuItem();
            this.أسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.متوسطالشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرنصفالجملةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالجملةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالتصديرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالموزعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرشراءصافيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرمبيعصافيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أعلىسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أقلسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أعلىسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أقلسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            this.menuSell = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.فاتورةمبيعاتنقديةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiselcet = new System.Windows.Forms.ToolStripMenuItem();
            this.shadi_Simple_Group1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblIndexPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriceType)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            this.simple_groups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            this.shadi_Simple_Group26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bill_no)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            this.shadi_Simple_Group18.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).BeginInit();
            this.shadi_Simple_Group24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.shadi_Simple_Group22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).BeginInit();
            this.shadi_Simple_Group23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            this.shadi_Simple_Group20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.panel6.SuspendLayout();
            this.shadi_Simple_Group14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.menu_dg_tools.SuspendLayout();
            this.menu_items.SuspendLayout();
            this.menuSell.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "clientone.png");
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.panel3);
            this.shadi_Simple_Group1.Controls.Add(this.panel2);
            this.shadi_Simple_Group1.Controls.Add(this.pic_set);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Simple_Group2);
            this.shadi_Simple_Group1.Controls.Add(this.dg_items);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(3, 255);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 353);
            this.shadi_Simple_Group1.TabIndex = 32;
            this.shadi_Simple_Group1.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group1_Paint);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.check_safi);
            this.panel3.Controls.Add(this.check_extra);
            this.panel3.Controls.Add(this.check_extra_p);
            this.panel3.Controls.Add(this.check_discount);
            this.panel3.Controls.Add(this.check_discount_p);
            this.panel3.Controls.Add(this.check_prize);
            this.panel3.Location = new System.Drawing.Point(1074, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(274, 267);
            this.panel3.TabIndex = 39;
            this.panel3.Visible = false;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.pictureBox9);
            this.panel4.Controls.Add(this.pictureBox8);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(272, 43);
            this.panel4.TabIndex = 99;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(185, 5);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(42, 37);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 8;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(228, 3);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(42, 37);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 7;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click_1);
            // 
            // check_safi
            // 
            this.check_safi.AutoSize = true;
            this.check_safi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi.Location = new System.Drawing.Point(181, 202);
            this.check_safi.Name = "check_safi";
            this.check_safi.Size = new System.Drawing.Size(79, 27);
            this.check_safi.TabIndex = 80;
            this.check_safi.Text = "الصافي";
            this.check_safi.UseVisualStyleBackColor = true;
            this.check_safi.CheckedChanged += new System.EventHandler(this.check_safi_CheckedChanged);
            // 
            // check_extra
            // 
            this.check_extra.AutoSize = true;
            this.check_extra.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra.Location = new System.Drawing.Point(186, 165);
            this.check_extra.Name = "check_extra";
            this.check_extra.Size = new System.Drawing.Size(74, 27);
            this.check_extra.TabIndex = 79;
            this.check_extra.Text = "اضافي";
            this.check_extra.UseVisualStyleBackColor = true;
            this.check_extra.CheckedChanged += new System.EventHandler(this.check_extra_CheckedChanged);
            // 
            // check_extra_p
            // 
            this.check_extra_p.AutoSize = true;
            this.check_extra_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra_p.Location = new System.Drawing.Point(163, 128);
            this.check_extra_p.Name = "check_extra_p";
            this.check_extra_p.Size = new System.Drawing.Size(97, 27);
            this.check_extra_p.TabIndex = 78;
            this.check_extra_p.Text = "اضافي %";
            this.check_extra_p.UseVisualStyleBackColor = true;
            this.check_extra_p.CheckedChanged += new System.EventHandler(this.check_extra_p_CheckedChanged);
            // 
            // check_discount
            // 
            this.check_discount.AutoSize = true;
            this.check_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount.Location = new System.Drawing.Point(199, 91);
            this.check_discount.Name = "check_discount";
            this.check_discount.Size = new System.Drawing.Size(61, 27);
            this.check_discount.TabIndex = 77;
            this.check_discount.Text = "خصم";
            this.check_discount.UseVisualStyleBackColor = true;
            this.check_discount.CheckedChanged += new System.EventHandler(this.check_discount_CheckedChanged);
            // 
            // check_discount_p
            // 
            this.check_discount_p.AutoSize = true;
            this.check_discount_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount_p.Location = new System.Drawing.Point(176, 54);
            this.check_discount_p.Name = "check_discount_p";
            this.check_discount_p.Size = new System.Drawing.Size(84, 27);
            this.check_discount_p.TabIndex = 76;
            this.check_discount_p.Text = "خصم %";
            this.check_discount_p.UseVisualStyleBackColor = true;
            this.check_discount_p.CheckedChanged += new System.EventHandler(this.check_discount_p_CheckedChanged);
            // 
            // check_prize
            // 
            this.check_prize.AutoSize = true;
            this.check_prize.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_prize.Location = new System.Drawing.Point(198, 239);
            this.check_prize.Name = "check_prize";
            this.check_prize.Size = new System.Drawing.Size(62, 27);
            this.check_prize.TabIndex = 82;
            this.check_prize.Text = "بونص";
            this.check_prize.UseVisualStyleBackColor = true;
            this.check_prize.CheckedChanged += new System.EventHandler(this.check_prize_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Location = new System.Drawing.Point(1297, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 46);
            this.panel2.TabIndex = 24;
            // 
            // pic_set
            // 
            this.pic_set.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_set.Image = global::Melrero.Properties.Resources.xeyes;
            this.pic_set.Location = new System.Drawing.Point(1309, 4);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new System.Drawing.Size(40, 50);
            this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_set.TabIndex = 38;
            this.pic_set.TabStop = false;
            this.pic_set.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group5);
            this.shadi_Simple_Group2.Controls.Add(this.pic_prev);
            this.shadi_Simple_Group2.Controls.Add(this.pic_next);
            this.shadi_Simple_Group2.Controls.Add(this.pic_erase);
            this.shadi_Simple_Group2.Controls.Add(this.pic_find);
            this.shadi_Simple_Group2.Controls.Add(this.txt_search);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(9, 10);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1281, 42);
            this.shadi_Simple_Group2.TabIndex = 14;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.LightGoldenrodYellow;
            this.shadi_Simple_Group5.Controls.Add(this.lbl_match_num);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(199, 4);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(107, 32);
            this.shadi_Simple_Group5.TabIndex = 11;
            this.shadi_Simple_Group5.Visible = false;
            // 
            // lbl_match_num
            // 
            this.lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.lbl_match_num.Animation = true;
            this.lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            this.lbl_match_num.Button_Text = "";
            this.lbl_match_num.Color_Main = System.Drawing.Color.Black;
            this.lbl_match_num.Color_Out = System.Drawing.Color.White;
            this.lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_match_num.Location = new System.Drawing.Point(3, 2);
            this.lbl_match_num.Name = "lbl_match_num";
            this.lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.english;
            this.lbl_match_num.Size = new System.Drawing.Size(102, 28);
            this.lbl_match_num.TabIndex = 67;
            this.lbl_match_num.TabStop = false;
            this.lbl_match_num.Click += new System.EventHandler(this.lbl_match_num_Click);
            // 
            // pic_prev
            // 
            this.pic_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_prev.Image = global::Melrero.Properties.Resources.prev2;
            this.pic_prev.Location = new System.Drawing.Point(146, 3);
            this.pic_prev.Name = "pic_prev";
            this.pic_prev.Size = new System.Drawing.Size(45, 33);
            this.pic_prev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_prev.TabIndex = 4;
            this.pic_prev.TabStop = false;
            this.pic_prev.Visible = false;
            this.pic_prev.Click += new System.EventHandler(this.pic_prev_Click);
            // 
            // pic_next
            // 
            this.pic_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_next.Image = global::Melrero.Properties.Resources.next2;
            this.pic_next.Location = new System.Drawing.Point(100, 3);
            this.pic_next.Name = "pic_next";
            this.pic_next.Size = new System.Drawing.Size(45, 33);
            this.pic_next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_next.TabIndex = 3;
            this.pic_next.TabStop = false;
            this.pic_next.Visible = false;
            this.pic_next.Click += new System.EventHandler(this.pic_next_Click);
            // 
            // pic_erase
            // 
            this.pic_erase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_erase.Image = global::Melrero.Properties.Resources.erase;
            this.pic_erase.Location = new System.Drawing.Point(54, 3);
            this.pic_erase.Name = "pic_erase";
            this.pic_erase.Size = new System.Drawing.Size(45, 33);
            this.pic_erase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_erase.TabIndex = 2;
            this.pic_erase.TabStop = false;
            this.pic_erase.Visible = false;
            this.pic_erase.Click += new System.EventHandler(this.pic_erase_Click);
            // 
            // pic_find
            // 
            this.pic_find.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_find.Image = global::Melrero.Properties.Resources.search;
            this.pic_find.Location = new System.Drawing.Point(3, 3);
            this.pic_find.Name = "pic_find";
            this.pic_find.Size = new System.Drawing.Size(45, 33);
            this.pic_find.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_find.TabIndex = 1;
            this.pic_find.TabStop = false;
            this.pic_find.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_search.Location = new System.Drawing.Point(312, 10);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(953, 23);
            this.txt_search.TabIndex = 7;
            this.txt_search.Text = "بحث عن مادة";
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged_1);
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // dg_items
            // 
            this.dg_items.AllowUserToAddRows = false;
            this.dg_items.AllowUserToDeleteRows = false;
            this.dg_items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_items.BackgroundColor = System.Drawing.Color.White;
            this.dg_items.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_items.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_items.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_items.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.cl_prize});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_items.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_items.Location = new System.Drawing.Point(7, 60);
            this.dg_items.MultiSelect = false;
            this.dg_items.Name = "dg_items";
            this.dg_items.ReadOnly = true;
            this.dg_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_items.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_items.RowHeadersVisible = false;
            this.dg_items.RowTemplate.Height = 26;
            this.dg_items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_items.Size = new System.Drawing.Size(1345, 287);
            this.dg_items.TabIndex = 15;
            this.dg_items.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg_items_CellBeginEdit);
            this.dg_items.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellClick);
            this.dg_items.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellEndEdit);
            this.dg_items.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_items_CellFormatting);
            this.dg_items.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellLeave);
            this.dg_items.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_items_CellMouseClick);
            this.dg_items.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_items_CellMouseDown);
            this.dg_items.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dg_items_CellPainting);
            this.dg_items.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_items_EditingControlShowing);
            this.dg_items.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_items_KeyDown);
            this.dg_items.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_items_KeyUp);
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
            this.cl_n.Width = 50;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "المادة";
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "الرمز";
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الواحدة";
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 150;
            // 
            // cl_item_value
            // 
            this.cl_item_value.HeaderText = "الكمية";
            this.cl_item_value.Name = "cl_item_value";
            this.cl_item_value.ReadOnly = true;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "الافرادي";
            this.cl_price.Name = "cl_price";
            this.cl_price.ReadOnly = true;
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.Name = "cl_total";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 150;
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "خصم%";
            this.cl_discount_percent.Name = "cl_discount_percent";
            this.cl_discount_percent.ReadOnly = true;
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "خصم";
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.ReadOnly = true;
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "إضافي%";
            this.cl_extra_percent.Name = "cl_extra_percent";
            this.cl_extra_percent.ReadOnly = true;
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "إضافي";
            this.cl_extra.Name = "cl_extra";
            this.cl_extra.ReadOnly = true;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 150;
            // 
            // cl_prize
            // 
            this.cl_prize.HeaderText = "بونص";
            this.cl_prize.Name = "cl_prize";
            this.cl_prize.ReadOnly = true;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":العملة";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(464, 25);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(99, 28);
            this.shadi_Label7.TabIndex = 5;
            this.shadi_Label7.TabStop = false;
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group11.Controls.Add(this.txtCurrency);
            this.shadi_Simple_Group11.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(226, 13);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(232, 42);
            this.shadi_Simple_Group11.TabIndex = 10;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtCurrency.Animation = false;
            this.txtCurrency.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrency.Button_Text = "";
            this.txtCurrency.Color_Main = System.Drawing.Color.Black;
            this.txtCurrency.Color_Out = System.Drawing.Color.White;
            this.txtCurrency.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtCurrency.ImageLocation = "";
            this.txtCurrency.Location = new System.Drawing.Point(3, 3);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.english;
            this.txtCurrency.Size = new System.Drawing.Size(226, 36);
            this.txtCurrency.TabIndex = 18;
            this.txtCurrency.TabStop = false;
            // 
            // cboCurrency
            // 
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(5, 7);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(179, 30);
            this.cboCurrency.TabIndex = 3;
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_generate_bill);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_update);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 802);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1357, 56);
            this.panel1.TabIndex = 31;
            // 
            // btn_generate_bill
            // 
            this.btn_generate_bill.BackColor = System.Drawing.Color.Transparent;
            this.btn_generate_bill.Caption = "توليد فاتورة";
            this.btn_generate_bill.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_generate_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_generate_bill.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_generate_bill.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_generate_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_generate_bill.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_generate_bill.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_generate_bill.Image = global::Melrero.Properties.Resources.gen_32;
            this.btn_generate_bill.Image_Left_Migra = 0;
            this.btn_generate_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_generate_bill.Image_Top_Migra = 0;
            this.btn_generate_bill.Location = new System.Drawing.Point(8, 8);
            this.btn_generate_bill.Name = "btn_generate_bill";
            this.btn_generate_bill.Size = new System.Drawing.Size(214, 46);
            this.btn_generate_bill.String_Left_Migra = 0;
            this.btn_generate_bill.String_Top_Migra = 0;
            this.btn_generate_bill.TabIndex = 36;
            this.btn_generate_bill.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_generate_bill.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_generate_bill.Click += new System.EventHandler(this.btn_generate_bill_Click);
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
            this.btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_print.Image_Top_Migra = 0;
            this.btn_print.Location = new System.Drawing.Point(616, 8);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(100, 46);
            this.btn_print.String_Left_Migra = 0;
            this.btn_print.String_Top_Migra = 0;
            this.btn_print.TabIndex = 30;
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
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(722, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 24;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(828, 8);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.TabIndex = 25;
            this.btn_delete.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(934, 8);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 26;
            this.btn_cancel.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(1040, 8);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 27;
            this.btn_save.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_update
            // 
            this.btn_update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_update.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(1146, 8);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(100, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.TabIndex = 28;
            this.btn_update.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_new
            // 
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(1252, 8);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(100, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 2;
            this.btn_new.TabIndex = 29;
            this.btn_new.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // lblIndexPrice
            // 
            this.lblIndexPrice.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.lblIndexPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndexPrice.Animation = true;
            this.lblIndexPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblIndexPrice.Button_Text = "";
            this.lblIndexPrice.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lblIndexPrice.Color_Out = System.Drawing.Color.White;
            this.lblIndexPrice.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblIndexPrice.Location = new System.Drawing.Point(6, 93);
            this.lblIndexPrice.Name = "lblIndexPrice";
            this.lblIndexPrice.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.lblIndexPrice.Size = new System.Drawing.Size(352, 28);
            this.lblIndexPrice.TabIndex = 33;
            this.lblIndexPrice.TabStop = false;
            this.lblIndexPrice.Visible = false;
            // 
            // lblPriceType
            // 
            this.lblPriceType.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.lblPriceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceType.Animation = true;
            this.lblPriceType.BackColor = System.Drawing.Color.Transparent;
            this.lblPriceType.Button_Text = "";
            this.lblPriceType.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lblPriceType.Color_Out = System.Drawing.Color.White;
            this.lblPriceType.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblPriceType.Location = new System.Drawing.Point(9, 73);
            this.lblPriceType.Name = "lblPriceType";
            this.lblPriceType.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.lblPriceType.Size = new System.Drawing.Size(349, 28);
            this.lblPriceType.TabIndex = 32;
            this.lblPriceType.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group18, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 201F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1363, 861);
            this.tableLayoutPanel1.TabIndex = 34;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Controls.Add(this.simple_groups);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Simple_Group4);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(3, 3);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1357, 195);
            this.shadi_Simple_Group3.TabIndex = 33;
            this.shadi_Simple_Group3.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group3_Paint);
            // 
            // simple_groups
            // 
            this.simple_groups.BackColor = System.Drawing.Color.Transparent;
            this.simple_groups.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.simple_groups.Color2 = System.Drawing.Color.WhiteSmoke;
            this.simple_groups.Controls.Add(this.txt_id);
            this.simple_groups.Controls.Add(this.shadi_Round_Button2);
            this.simple_groups.Controls.Add(this.btn_search);
            this.simple_groups.Controls.Add(this.panel5);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group26);
            this.simple_groups.Controls.Add(this.shadi_Round_Button6);
            this.simple_groups.Controls.Add(this.shadi_Round_Button3);
            this.simple_groups.Location = new System.Drawing.Point(4, 6);
            this.simple_groups.Name = "simple_groups";
            this.simple_groups.Size = new System.Drawing.Size(369, 186);
            this.simple_groups.TabIndex = 68;
            // 
            // txt_id
            // 
            this.txt_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txt_id.Animation = false;
            this.txt_id.BackColor = System.Drawing.Color.Transparent;
            this.txt_id.Button_Text = "0";
            this.txt_id.Color_Main = System.Drawing.Color.Black;
            this.txt_id.Color_Out = System.Drawing.Color.White;
            this.txt_id.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txt_id.ImageLocation = "";
            this.txt_id.Location = new System.Drawing.Point(94, 55);
            this.txt_id.Name = "txt_id";
            this.txt_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.english;
            this.txt_id.Size = new System.Drawing.Size(156, 36);
            this.txt_id.TabIndex = 71;
            this.txt_id.TabStop = false;
            this.txt_id.Visible = false;
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button2.Image = global::Melrero.Properties.Resources.next;
            this.shadi_Round_Button2.Image_Left_Migra = 2;
            this.shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.shadi_Round_Button2.Image_Top_Migra = 0;
            this.shadi_Round_Button2.Location = new System.Drawing.Point(271, 13);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button2.String_Left_Migra = 0;
            this.shadi_Round_Button2.String_Top_Migra = 2;
            this.shadi_Round_Button2.TabIndex = 50;
            this.shadi_Round_Button2.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Click += new System.EventHandler(this.shadi_Round_Button2_Click);
            // 
            // btn_search
            // 
            this.btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.Caption = "";
            this.btn_search.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_search.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_search.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_search.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_search.Image = global::Melrero.Properties.Resources.pre1;
            this.btn_search.Image_Left_Migra = 2;
            this.btn_search.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_search.Image_Top_Migra = 0;
            this.btn_search.Location = new System.Drawing.Point(51, 11);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(40, 42);
            this.btn_search.String_Left_Migra = 0;
            this.btn_search.String_Top_Migra = 2;
            this.btn_search.TabIndex = 47;
            this.btn_search.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_search.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Location = new System.Drawing.Point(8, 78);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(350, 2);
            this.panel5.TabIndex = 52;
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group26.Controls.Add(this.txt_bill_no);
            this.shadi_Simple_Group26.Location = new System.Drawing.Point(94, 13);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.Size = new System.Drawing.Size(171, 42);
            this.shadi_Simple_Group26.TabIndex = 48;
            // 
            // txt_bill_no
            // 
            this.txt_bill_no.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txt_bill_no.Animation = false;
            this.txt_bill_no.BackColor = System.Drawing.Color.Transparent;
            this.txt_bill_no.Button_Text = "";
            this.txt_bill_no.Color_Main = System.Drawing.Color.Black;
            this.txt_bill_no.Color_Out = System.Drawing.Color.White;
            this.txt_bill_no.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txt_bill_no.ImageLocation = "";
            this.txt_bill_no.Location = new System.Drawing.Point(7, 3);
            this.txt_bill_no.Name = "txt_bill_no";
            this.txt_bill_no.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txt_bill_no.Size = new System.Drawing.Size(156, 36);
            this.txt_bill_no.TabIndex = 72;
            this.txt_bill_no.TabStop = false;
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
            this.shadi_Round_Button6.Image = ((System.Drawing.Image)(resources.GetObject("shadi_Round_Button6.Image")));
            this.shadi_Round_Button6.Image_Left_Migra = 2;
            this.shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.shadi_Round_Button6.Image_Top_Migra = 0;
            this.shadi_Round_Button6.Location = new System.Drawing.Point(312, 13);
            this.shadi_Round_Button6.Name = "shadi_Round_Button6";
            this.shadi_Round_Button6.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button6.String_Left_Migra = 0;
            this.shadi_Round_Button6.String_Top_Migra = 2;
            this.shadi_Round_Button6.TabIndex = 51;
            this.shadi_Round_Button6.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button6.Click += new System.EventHandler(this.shadi_Round_Button6_Click);
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button3.Image = global::Melrero.Properties.Resources.first1;
            this.shadi_Round_Button3.Image_Left_Migra = 2;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(9, 11);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 2;
            this.shadi_Round_Button3.TabIndex = 49;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group4.Controls.Add(this.btn_branch);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group11);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group10);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label1);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group12);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group4.Controls.Add(this.btn_store);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group7);
            this.shadi_Simple_Group4.Controls.Add(this.btn_client);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label6);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group8);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label8);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Simple_Group29);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(379, 8);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(973, 186);
            this.shadi_Simple_Group4.TabIndex = 79;
            // 
            // btn_branch
            // 
            this.btn_branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_branch.BackColor = System.Drawing.Color.Transparent;
            this.btn_branch.Caption = "";
            this.btn_branch.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_branch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_branch.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_branch.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_branch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_branch.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_branch.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_branch.Image = global::Melrero.Properties.Resources.search;
            this.btn_branch.Image_Left_Migra = 2;
            this.btn_branch.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_branch.Image_Top_Migra = 0;
            this.btn_branch.Location = new System.Drawing.Point(575, 113);
            this.btn_branch.Name = "btn_branch";
            this.btn_branch.Size = new System.Drawing.Size(40, 42);
            this.btn_branch.String_Left_Migra = 0;
            this.btn_branch.String_Top_Migra = 2;
            this.btn_branch.TabIndex = 78;
            this.btn_branch.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_branch.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_branch.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group10.Controls.Add(this.txtCurValue);
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(226, 59);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(231, 42);
            this.shadi_Simple_Group10.TabIndex = 11;
            // 
            // txtCurValue
            // 
            this.txtCurValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurValue.Location = new System.Drawing.Point(5, 11);
            this.txtCurValue.Name = "txtCurValue";
            this.txtCurValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCurValue.Size = new System.Drawing.Size(212, 23);
            this.txtCurValue.TabIndex = 4;
            this.txtCurValue.Text = "1";
            this.txtCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurValue_KeyPress);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":المستودع";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(881, 20);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label1.TabIndex = 65;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.btn_date);
            this.shadi_Simple_Group12.Controls.Add(this.txtDate);
            this.shadi_Simple_Group12.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(226, 108);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(235, 42);
            this.shadi_Simple_Group12.TabIndex = 12;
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
            this.btn_date.Location = new System.Drawing.Point(195, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_date.Click += new System.EventHandler(this.shadi_Round_Button8_Click);
            // 
            // txtDate
            // 
            this.txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtDate.Animation = false;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Button_Text = "٠";
            this.txtDate.Color_Main = System.Drawing.Color.Black;
            this.txtDate.Color_Out = System.Drawing.Color.White;
            this.txtDate.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDate.ImageLocation = "";
            this.txtDate.Location = new System.Drawing.Point(4, 3);
            this.txtDate.Name = "txtDate";
            this.txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtDate.Size = new System.Drawing.Size(196, 36);
            this.txtDate.TabIndex = 16;
            this.txtDate.TabStop = false;
            this.txtDate.Click += new System.EventHandler(this.shadi_Label27_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(149, 24);
            this.dateTimePicker1.TabIndex = 5;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            this.dateTimePicker1.DropDown += new System.EventHandler(this.dateTimePicker1_DropDown);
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
            this.btn_store.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_store.Image_Top_Migra = 0;
            this.btn_store.Location = new System.Drawing.Point(575, 11);
            this.btn_store.Name = "btn_store";
            this.btn_store.Size = new System.Drawing.Size(40, 42);
            this.btn_store.String_Left_Migra = 0;
            this.btn_store.String_Top_Migra = 2;
            this.btn_store.TabIndex = 67;
            this.btn_store.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_store.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_store.Click += new System.EventHandler(this.btn_store_Click);
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.txtStore);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(621, 11);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group7.TabIndex = 7;
            // 
            // txtStore
            // 
            this.txtStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStore.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStore.Location = new System.Drawing.Point(4, 9);
            this.txtStore.Name = "txtStore";
            this.txtStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStore.Size = new System.Drawing.Size(247, 23);
            this.txtStore.TabIndex = 0;
            this.txtStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStore_KeyDown);
            // 
            // btn_client
            // 
            this.btn_client.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_client.BackColor = System.Drawing.Color.Transparent;
            this.btn_client.Caption = "";
            this.btn_client.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_client.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_client.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_client.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_client.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_client.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_client.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_client.Image = global::Melrero.Properties.Resources.search;
            this.btn_client.Image_Left_Migra = 2;
            this.btn_client.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_client.Image_Top_Migra = 0;
            this.btn_client.Location = new System.Drawing.Point(575, 63);
            this.btn_client.Name = "btn_client";
            this.btn_client.Size = new System.Drawing.Size(40, 42);
            this.btn_client.String_Left_Migra = 0;
            this.btn_client.String_Top_Migra = 2;
            this.btn_client.TabIndex = 70;
            this.btn_client.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_client.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_client.Click += new System.EventHandler(this.btn_client_Click);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":العميل";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(881, 73);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label2.TabIndex = 68;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":التعادل";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(466, 71);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(99, 28);
            this.shadi_Label6.TabIndex = 4;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":الفرع";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(879, 120);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(68, 28);
            this.shadi_Label4.TabIndex = 76;
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.txtClient);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(621, 63);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group8.TabIndex = 8;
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
            this.txtClient.Size = new System.Drawing.Size(247, 23);
            this.txtClient.TabIndex = 1;
            this.txtClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClient_KeyDown);
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":التاريخ";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(467, 115);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(68, 28);
            this.shadi_Label8.TabIndex = 8;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            this.shadi_Simple_Group29.Location = new System.Drawing.Point(621, 113);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group29.TabIndex = 9;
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
            this.txtBranch.Size = new System.Drawing.Size(247, 23);
            this.txtBranch.TabIndex = 2;
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Simple_Group18
            // 
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Controls.Add(this.tabControl2);
            this.shadi_Simple_Group18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(3, 614);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.tableLayoutPanel1.SetRowSpan(this.shadi_Simple_Group18, 2);
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(1357, 182);
            this.shadi_Simple_Group18.TabIndex = 34;
            // 
            // tabControl2
            // 
            this.tabControl2.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1357, 182);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage5.Controls.Add(this.shadi_Simple_Group21);
            this.tabPage5.Controls.Add(this.lblIndexPrice);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group24);
            this.tabPage5.Controls.Add(this.lblPriceType);
            this.tabPage5.Controls.Add(this.shadi_Label13);
            this.tabPage5.Controls.Add(this.pictureBox5);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group22);
            this.tabPage5.Controls.Add(this.shadi_Label17);
            this.tabPage5.Controls.Add(this.shadi_Label14);
            this.tabPage5.Controls.Add(this.txtCurrArabic);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group23);
            this.tabPage5.Controls.Add(this.shadi_Label15);
            this.tabPage5.Location = new System.Drawing.Point(4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1349, 153);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "معلومات الفاتورة";
            // 
            // shadi_Simple_Group21
            // 
            this.shadi_Simple_Group21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group21.Controls.Add(this.txtBillSum);
            this.shadi_Simple_Group21.Location = new System.Drawing.Point(631, 66);
            this.shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            this.shadi_Simple_Group21.Size = new System.Drawing.Size(225, 42);
            this.shadi_Simple_Group21.TabIndex = 13;
            // 
            // txtBillSum
            // 
            this.txtBillSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtBillSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillSum.Animation = false;
            this.txtBillSum.BackColor = System.Drawing.Color.Transparent;
            this.txtBillSum.Button_Text = "٠";
            this.txtBillSum.Color_Main = System.Drawing.Color.Maroon;
            this.txtBillSum.Color_Out = System.Drawing.Color.White;
            this.txtBillSum.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillSum.Location = new System.Drawing.Point(9, 6);
            this.txtBillSum.Name = "txtBillSum";
            this.txtBillSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtBillSum.Size = new System.Drawing.Size(213, 28);
            this.txtBillSum.TabIndex = 16;
            this.txtBillSum.TabStop = false;
            // 
            // shadi_Simple_Group24
            // 
            this.shadi_Simple_Group24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group24.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group24.Controls.Add(this.txtPenExtra);
            this.shadi_Simple_Group24.Location = new System.Drawing.Point(974, 66);
            this.shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            this.shadi_Simple_Group24.Size = new System.Drawing.Size(165, 42);
            this.shadi_Simple_Group24.TabIndex = 17;
            // 
            // txtPenExtra
            // 
            this.txtPenExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtPenExtra.Animation = false;
            this.txtPenExtra.BackColor = System.Drawing.Color.Transparent;
            this.txtPenExtra.Button_Text = "٠";
            this.txtPenExtra.Color_Main = System.Drawing.Color.Navy;
            this.txtPenExtra.Color_Out = System.Drawing.Color.White;
            this.txtPenExtra.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtPenExtra.Location = new System.Drawing.Point(4, 7);
            this.txtPenExtra.Name = "txtPenExtra";
            this.txtPenExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtPenExtra.Size = new System.Drawing.Size(150, 28);
            this.txtPenExtra.TabIndex = 15;
            this.txtPenExtra.TabStop = false;
            // 
            // shadi_Label13
            // 
            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = ":قيمة الفاتورة";
            this.shadi_Label13.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label13.Location = new System.Drawing.Point(859, 72);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label13.Size = new System.Drawing.Size(107, 28);
            this.shadi_Label13.TabIndex = 12;
            this.shadi_Label13.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(1259, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(90, 125);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 18;
            this.pictureBox5.TabStop = false;
            // 
            // shadi_Simple_Group22
            // 
            this.shadi_Simple_Group22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group22.Controls.Add(this.txtPenSum);
            this.shadi_Simple_Group22.Location = new System.Drawing.Point(631, 6);
            this.shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            this.shadi_Simple_Group22.Size = new System.Drawing.Size(225, 42);
            this.shadi_Simple_Group22.TabIndex = 7;
            // 
            // txtPenSum
            // 
            this.txtPenSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtPenSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPenSum.Animation = false;
            this.txtPenSum.BackColor = System.Drawing.Color.Transparent;
            this.txtPenSum.Button_Text = "٠";
            this.txtPenSum.Color_Main = System.Drawing.Color.Maroon;
            this.txtPenSum.Color_Out = System.Drawing.Color.White;
            this.txtPenSum.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPenSum.Location = new System.Drawing.Point(9, 7);
            this.txtPenSum.Name = "txtPenSum";
            this.txtPenSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtPenSum.Size = new System.Drawing.Size(213, 28);
            this.txtPenSum.TabIndex = 15;
            this.txtPenSum.TabStop = false;
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label17.Animation = true;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = ":اضافي الأقلام";
            this.shadi_Label17.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label17.Location = new System.Drawing.Point(1142, 72);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label17.Size = new System.Drawing.Size(99, 28);
            this.shadi_Label17.TabIndex = 16;
            this.shadi_Label17.TabStop = false;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = ":مجموع الأقلام";
            this.shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(859, 15);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label14.Size = new System.Drawing.Size(99, 28);
            this.shadi_Label14.TabIndex = 4;
            this.shadi_Label14.TabStop = false;
            // 
            // txtCurrArabic
            // 
            this.txtCurrArabic.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtCurrArabic.Animation = false;
            this.txtCurrArabic.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrArabic.Button_Text = "صفر ";
            this.txtCurrArabic.Color_Main = System.Drawing.Color.Maroon;
            this.txtCurrArabic.Color_Out = System.Drawing.Color.Transparent;
            this.txtCurrArabic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCurrArabic.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtCurrArabic.Location = new System.Drawing.Point(0, 125);
            this.txtCurrArabic.Margin = new System.Windows.Forms.Padding(0);
            this.txtCurrArabic.Name = "txtCurrArabic";
            this.txtCurrArabic.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtCurrArabic.Size = new System.Drawing.Size(1349, 28);
            this.txtCurrArabic.TabIndex = 35;
            this.txtCurrArabic.TabStop = false;
            // 
            // shadi_Simple_Group23
            // 
            this.shadi_Simple_Group23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group23.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group23.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group23.Controls.Add(this.txtPenDiscount);
            this.shadi_Simple_Group23.Location = new System.Drawing.Point(974, 6);
            this.shadi_Simple_Group23.Name = "shadi_Simple_Group23";
            this.shadi_Simple_Group23.Size = new System.Drawing.Size(165, 42);
            this.shadi_Simple_Group23.TabIndex = 15;
            // 
            // txtPenDiscount
            // 
            this.txtPenDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtPenDiscount.Animation = false;
            this.txtPenDiscount.BackColor = System.Drawing.Color.Transparent;
            this.txtPenDiscount.Button_Text = "٠";
            this.txtPenDiscount.Color_Main = System.Drawing.Color.Green;
            this.txtPenDiscount.Color_Out = System.Drawing.Color.White;
            this.txtPenDiscount.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtPenDiscount.Location = new System.Drawing.Point(4, 7);
            this.txtPenDiscount.Name = "txtPenDiscount";
            this.txtPenDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtPenDiscount.Size = new System.Drawing.Size(150, 28);
            this.txtPenDiscount.TabIndex = 15;
            this.txtPenDiscount.TabStop = false;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":خصم الأقلام";
            this.shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(1142, 15);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label15.Size = new System.Drawing.Size(99, 28);
            this.shadi_Label15.TabIndex = 14;
            this.shadi_Label15.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btn_extra_bill);
            this.tabPage4.Controls.Add(this.shadi_Simple_Group17);
            this.tabPage4.Controls.Add(this.pictureBox6);
            this.tabPage4.Controls.Add(this.btn_discount_bill);
            this.tabPage4.Controls.Add(this.shadi_Label16);
            this.tabPage4.Controls.Add(this.shadi_Simple_Group20);
            this.tabPage4.Controls.Add(this.shadi_Label12);
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1349, 153);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "الحسم والإضافي";
            // 
            // btn_extra_bill
            // 
            this.btn_extra_bill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_extra_bill.BackColor = System.Drawing.Color.Transparent;
            this.btn_extra_bill.Caption = "";
            this.btn_extra_bill.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_extra_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_extra_bill.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_extra_bill.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_extra_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_extra_bill.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_extra_bill.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_extra_bill.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_extra_bill.Image_Left_Migra = 5;
            this.btn_extra_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_extra_bill.Image_Top_Migra = 0;
            this.btn_extra_bill.Location = new System.Drawing.Point(916, 69);
            this.btn_extra_bill.Name = "btn_extra_bill";
            this.btn_extra_bill.Size = new System.Drawing.Size(40, 42);
            this.btn_extra_bill.String_Left_Migra = 0;
            this.btn_extra_bill.String_Top_Migra = 2;
            this.btn_extra_bill.TabIndex = 75;
            this.btn_extra_bill.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_extra_bill.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_extra_bill.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Controls.Add(this.txtBillExtra);
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(961, 69);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(198, 42);
            this.shadi_Simple_Group17.TabIndex = 73;
            // 
            // txtBillExtra
            // 
            this.txtBillExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtBillExtra.Animation = false;
            this.txtBillExtra.BackColor = System.Drawing.Color.Transparent;
            this.txtBillExtra.Button_Text = "٠";
            this.txtBillExtra.Color_Main = System.Drawing.Color.Navy;
            this.txtBillExtra.Color_Out = System.Drawing.Color.White;
            this.txtBillExtra.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtBillExtra.Location = new System.Drawing.Point(1, 7);
            this.txtBillExtra.Name = "txtBillExtra";
            this.txtBillExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtBillExtra.Size = new System.Drawing.Size(192, 28);
            this.txtBillExtra.TabIndex = 17;
            this.txtBillExtra.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox6.Image = global::Melrero.Properties.Resources.Percent_icon;
            this.pictureBox6.Location = new System.Drawing.Point(1287, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(59, 147);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 19;
            this.pictureBox6.TabStop = false;
            // 
            // btn_discount_bill
            // 
            this.btn_discount_bill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_discount_bill.BackColor = System.Drawing.Color.Transparent;
            this.btn_discount_bill.Caption = "";
            this.btn_discount_bill.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_discount_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_discount_bill.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_discount_bill.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_discount_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_discount_bill.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_discount_bill.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_discount_bill.Image = global::Melrero.Properties.Resources.expand;
            this.btn_discount_bill.Image_Left_Migra = 5;
            this.btn_discount_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            this.btn_discount_bill.Image_Top_Migra = 0;
            this.btn_discount_bill.Location = new System.Drawing.Point(916, 13);
            this.btn_discount_bill.Name = "btn_discount_bill";
            this.btn_discount_bill.Size = new System.Drawing.Size(40, 42);
            this.btn_discount_bill.String_Left_Migra = 0;
            this.btn_discount_bill.String_Top_Migra = 2;
            this.btn_discount_bill.TabIndex = 74;
            this.btn_discount_bill.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_discount_bill.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_discount_bill.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label16.Button_Text = ":خصم الفاتورة";
            this.shadi_Label16.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.Location = new System.Drawing.Point(1168, 17);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label16.Size = new System.Drawing.Size(113, 28);
            this.shadi_Label16.TabIndex = 70;
            this.shadi_Label16.TabStop = false;
            // 
            // shadi_Simple_Group20
            // 
            this.shadi_Simple_Group20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group20.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group20.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group20.Controls.Add(this.txtBillDiscount);
            this.shadi_Simple_Group20.Location = new System.Drawing.Point(962, 13);
            this.shadi_Simple_Group20.Name = "shadi_Simple_Group20";
            this.shadi_Simple_Group20.Size = new System.Drawing.Size(198, 42);
            this.shadi_Simple_Group20.TabIndex = 71;
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.txtBillDiscount.Animation = false;
            this.txtBillDiscount.BackColor = System.Drawing.Color.Transparent;
            this.txtBillDiscount.Button_Text = "٠";
            this.txtBillDiscount.Color_Main = System.Drawing.Color.Green;
            this.txtBillDiscount.Color_Out = System.Drawing.Color.White;
            this.txtBillDiscount.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtBillDiscount.Location = new System.Drawing.Point(3, 7);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.txtBillDiscount.Size = new System.Drawing.Size(192, 28);
            this.txtBillDiscount.TabIndex = 16;
            this.txtBillDiscount.TabStop = false;
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":اضافي الفاتورة";
            this.shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(1168, 74);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label12.Size = new System.Drawing.Size(113, 28);
            this.shadi_Label12.TabIndex = 72;
            this.shadi_Label12.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.shadi_Simple_Group14);
            this.panel6.Controls.Add(this.shadi_Label10);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 204);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1357, 45);
            this.panel6.TabIndex = 35;
            // 
            // shadi_Simple_Group14
            // 
            this.shadi_Simple_Group14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group14.Controls.Add(this.txtBian);
            this.shadi_Simple_Group14.Location = new System.Drawing.Point(0, 3);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.Size = new System.Drawing.Size(1290, 42);
            this.shadi_Simple_Group14.TabIndex = 13;
            // 
            // txtBian
            // 
            this.txtBian.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBian.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBian.Location = new System.Drawing.Point(8, 6);
            this.txtBian.Multiline = true;
            this.txtBian.Name = "txtBian";
            this.txtBian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBian.Size = new System.Drawing.Size(1262, 30);
            this.txtBian.TabIndex = 6;
            this.txtBian.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":البيان";
            this.shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(1296, 7);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            this.shadi_Label10.Size = new System.Drawing.Size(52, 28);
            this.shadi_Label10.TabIndex = 12;
            this.shadi_Label10.TabStop = false;
            // 
            // menu_dg_tools
            // 
            this.menu_dg_tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dgToolsToolStripMenuItem});
            this.menu_dg_tools.Name = "menu_dg_tools";
            this.menu_dg_tools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menu_dg_tools.ShowCheckMargin = true;
            this.menu_dg_tools.Size = new System.Drawing.Size(136, 28);
            // 
            // dgToolsToolStripMenuItem
            // 
            this.dgToolsToolStripMenuItem.CheckOnClick = true;
            this.dgToolsToolStripMenuItem.Name = "dgToolsToolStripMenuItem";
            this.dgToolsToolStripMenuItem.Size = new System.Drawing.Size(135, 24);
            this.dgToolsToolStripMenuItem.Text = "sdfds";
            // 
            // tool_tip_next
            // 
            this.tool_tip_next.IsBalloon = true;
            // 
            // tool_tip_perv
            // 
            this.tool_tip_perv.IsBalloon = true;
            // 
            // tool_tip_max
            // 
            this.tool_tip_max.IsBalloon = true;
            // 
            // tool_tip_set
            // 
            this.tool_tip_set.IsBalloon = true;
            // 
            // tool_tip_clear
            // 
            this.tool_tip_clear.IsBalloon = true;
            // 
            // tool_tip_find
            // 
            this.tool_tip_find.IsBalloon = true;
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            // 
            // menu_items
            // 
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.اسعارالمادةToolStripMenuItem,
            this.del,
            this.أسعارالمادةToolStripMenuItem,
            this.multiselcet});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(235, 148);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(234, 24);
            this.toolStripMenuItem1.Text = "بطاقة مادة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(234, 24);
            this.toolStripMenuItem2.Text = "حركة مادة";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // اسعارالمادةToolStripMenuItem
            // 
            this.اسعارالمادةToolStripMenuItem.Name = "اسعارالمادةToolStripMenuItem";
            this.اسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(234, 24);
            this.اسعارالمادةToolStripMenuItem.Text = "اسعار المادة";
            this.اسعارالمادةToolStripMenuItem.Click += new System.EventHandler(this.اسعارالمادةToolStripMenuItem_Click);
            // 
            // del
            // 
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(234, 24);
            this.del.Text = "حذف سطر";
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // أسعارالمادةToolStripMenuItem
            // 
            this.أسعارالمادةToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.متوسطالشراءToolStripMenuItem,
            this.سعرالمبيعToolStripMenuItem,
            this.سعرنصفالجملةToolStripMenuItem,
            this.سعرالجملةToolStripMenuItem,
            this.سعرالتصديرToolStripMenuItem,
            this.سعرالموزعToolStripMenuItem,
            this.سعرالشراءToolStripMenuItem,
            this.آخرسعرشراءToolStripMenuItem,
            this.آخرسعرشراءصافيToolStripMenuItem,
            this.آخرسعرمبيعToolStripMenuItem,
            this.آخرسعرمبيعصافيToolStripMenuItem,
            this.أعلىسعرشراءToolStripMenuItem,
            this.أقلسعرشراءToolStripMenuItem,
            this.أعلىسعرمبيعToolStripMenuItem,
            this.أقلسعرمبيعToolStripMenuItem});
            this.أسعارالمادةToolStripMenuItem.Name = "أسعارالمادةToolStripMenuItem";
            this.أسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(234, 24);
            this.أسعارالمادةToolStripMenuItem.Text = "فحص سعر ورصيد المادة";
            // 
            // متوسطالشراءToolStripMenuItem
            // 
            this.متوسطالشراءToolStripMenuItem.Name = "متوسطالشراءToolStripMenuItem";
            this.متوسطالشراءToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.متوسطالشراءToolStripMenuItem.Text = "متوسط الشراء";
            this.متوسطالشراءToolStripMenuItem.Click += new System.EventHandler(this.متوسطالشراءToolStripMenuItem_Click);
            // 
            // سعرالمبيعToolStripMenuItem
            // 
            this.سعرالمبيعToolStripMenuItem.Name = "سعرالمبيعToolStripMenuItem";
            this.سعرالمبيعToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.سعرالمبيعToolStripMenuItem.Text = "سعر المبيع";
            this.سعرالمبيعToolStripMenuItem.Click += new System.EventHandler(this.سعرالمبيعToolStripMenuItem_Click);
            // 
            // سعرنصفالجملةToolStripMenuItem
            // 
            this.سعرنصفالجملةToolStripMenuItem.Name = "سعرنصفالجملةToolStripMenuItem";
            this.سعرنصفالجملةToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.سعرنصفالجملةToolStripMenuItem.Text = "سعر نصف الجملة";
            this.سعرنصفالجملةToolStripMenuItem.Click += new System.EventHandler(this.سعرنصفالجملةToolStripMenuItem_Click);
            // 
            // سعرالجملةToolStripMenuItem
            // 
            this.سعرالجملةToolStripMenuItem.Name = "سعرالجملةToolStripMenuItem";
            this.سعرالجملةToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.سعرالجملةToolStripMenuItem.Text = "سعر الجملة";
            this.سعرالجملةToolStripMenuItem.Click += new System.EventHandler(this.سعرالجملةToolStripMenuItem_Click);
            // 
            // سعرالتصديرToolStripMenuItem
            // 
            this.سعرالتصديرToolStripMenuItem.Name = "سعرالتصديرToolStripMenuItem";
            this.سعرالتصديرToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.سعرالتصديرToolStripMenuItem.Text = "سعر التصدير";
            this.سعرالتصديرToolStripMenuItem.Click += new System.EventHandler(this.سعرالتصديرToolStripMenuItem_Click);
            // 
            // سعرالموزعToolStripMenuItem
            // 
            this.سعرالموزعToolStripMenuItem.Name = "سعرالموزعToolStripMenuItem";
            this.سعرالموزعToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.سعرالموزعToolStripMenuItem.Text = "سعر الموزع";
            this.سعرالموزعToolStripMenuItem.Click += new System.EventHandler(this.سعرالموزعToolStripMenuItem_Click);
            // 
            // سعرالشراءToolStripMenuItem
            // 
            this.سعرالشراءToolStripMenuItem.Name = "سعرالشراءToolStripMenuItem";
            this.سعرالشراءToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.سعرالشراءToolStripMenuItem.Text = "سعر الشراء";
            this.سعرالشراءToolStripMenuItem.Click += new System.EventHandler(this.سعرالشراءToolStripMenuItem_Click);
            // 
            // آخرسعرشراءToolStripMenuItem
            // 
            this.آخرسعرشراءToolStripMenuItem.Name = "آخرسعرشراءToolStripMenuItem";
            this.آخرسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.آخرسعرشراءToolStripMenuItem.Text = "آخر سعر شراء";
            this.آخرسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرشراءToolStripMenuItem_Click);
            // 
            // آخرسعرشراءصافيToolStripMenuItem
            // 
            this.آخرسعرشراءصافيToolStripMenuItem.Name = "آخرسعرشراءصافيToolStripMenuItem";
            this.آخرسعرشراءصافيToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.آخرسعرشراءصافيToolStripMenuItem.Text = "آخر سعر شراء صافي";
            this.آخرسعرشراءصافيToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرشراءصافيToolStripMenuItem_Click);
            // 
            // آخرسعرمبيعToolStripMenuItem
            // 
            this.آخرسعرمبيعToolStripMenuItem.Name = "آخرسعرمبيعToolStripMenuItem";
            this.آخرسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.آخرسعرمبيعToolStripMenuItem.Text = "آخر سعر مبيع";
            this.آخرسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرمبيعToolStripMenuItem_Click);
            // 
            // آخرسعرمبيعصافيToolStripMenuItem
            // 
            this.آخرسعرمبيعصافيToolStripMenuItem.Name = "آخرسعرمبيعصافيToolStripMenuItem";
            this.آخرسعرمبيعصافيToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.آخرسعرمبيعصافيToolStripMenuItem.Text = "آخر سعر مبيع صافي";
            this.آخرسعرمبيعصافيToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرمبيعصافيToolStripMenuItem_Click);
            // 
            // أعلىسعرشراءToolStripMenuItem
            // 
            this.أعلىسعرشراءToolStripMenuItem.Name = "أعلىسعرشراءToolStripMenuItem";
            this.أعلىسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.أعلىسعرشراءToolStripMenuItem.Text = "أعلى سعر شراء";
            this.أعلىسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.أعلىسعرشراءToolStripMenuItem_Click);
            // 
            // أقلسعرشراءToolStripMenuItem
            // 
            this.أقلسعرشراءToolStripMenuItem.Name = "أقلسعرشراءToolStripMenuItem";
            this.أقلسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.أقلسعرشراءToolStripMenuItem.Text = "أقل سعر شراء";
            this.أقلسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.أقلسعرشراءToolStripMenuItem_Click);
            // 
            // أعلىسعرمبيعToolStripMenuItem
            // 
            this.أعلىسعرمبيعToolStripMenuItem.Name = "أعلىسعرمبيعToolStripMenuItem";
            this.أعلىسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.أعلىسعرمبيعToolStripMenuItem.Text = "أعلى سعر مبيع";
            this.أعلىسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.أعلىسعرمبيعToolStripMenuItem_Click);
            // 
            // أقلسعرمبيعToolStripMenuItem
            // 
            this.أقلسعرمبيعToolStripMenuItem.Name = "أقلسعرمبيعToolStripMenuItem";
            this.أقلسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(205, 24);
            this.أقلسعرمبيعToolStripMenuItem.Text = "أقل سعر مبيع";
            this.أقلسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.أقلسعرمبيعToolStripMenuItem_Click);
            // 
            // backgroundWorkerColVisible
            // 
            this.backgroundWorkerColVisible.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerColVisible_DoWork);
            this.backgroundWorkerColVisible.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerColVisible_RunWorkerCompleted);
            // 
            // menuSell
            // 
            this.menuSell.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.فاتورةمبيعاتنقديةToolStripMenuItem});
            this.menuSell.Name = "menuBuy";
            this.menuSell.Size = new System.Drawing.Size(205, 52);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem3.Text = "فاتورة مبيعات";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // فاتورةمبيعاتنقديةToolStripMenuItem
            // 
            this.فاتورةمبيعاتنقديةToolStripMenuItem.Name = "فاتورةمبيعاتنقديةToolStripMenuItem";
            this.فاتورةمبيعاتنقديةToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
            this.فاتورةمبيعاتنقديةToolStripMenuItem.Text = "فاتورة مبيعات نقدية";
            this.فاتورةمبيعاتنقديةToolStripMenuItem.Click += new System.EventHandler(this.فاتورةمبيعاتنقديةToolStripMenuItem_Click);
            // 
            // multiselcet
            // 
            this.multiselcet.Name = "multiselcet";
            this.multiselcet.Size = new System.Drawing.Size(234, 24);
            this.multiselcet.Text = "اختيار العديد";
            this.multiselcet.Click += new System.EventHandler(this.multiselcet_Click);
            // 
            // frm_show_bills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1363, 861);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_show_bills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عرض سعر";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frm_buy_bills_Activated);
            this.Load += new System.EventHandler(this.frm_buy_bills_Load);
            this.Shown += new System.EventHandler(this.frm_buy_bills_Shown);
            this.Enter += new System.EventHandler(this.frm_buy_bills_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_show_bills_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.shadi_Simple_Group11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblIndexPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPriceType)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.simple_groups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            this.shadi_Simple_Group26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_bill_no)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group10.ResumeLayout(false);
            this.shadi_Simple_Group10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Simple_Group8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            this.shadi_Simple_Group18.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.shadi_Simple_Group21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).EndInit();
            this.shadi_Simple_Group24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.shadi_Simple_Group22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrArabic)).EndInit();
            this.shadi_Simple_Group23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            this.shadi_Simple_Group20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.panel6.ResumeLayout(false);
            this.shadi_Simple_Group14.ResumeLayout(false);
            this.shadi_Simple_Group14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.menu_dg_tools.ResumeLayout(false);
            this.menu_items.ResumeLayout(false);
            this.menuSell.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.PictureBox pic_set;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.PictureBox pic_prev;
        private System.Windows.Forms.PictureBox pic_next;
        private System.Windows.Forms.PictureBox pic_erase;
        private System.Windows.Forms.PictureBox pic_find;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.DataGridView dg_items;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.ComboBox cboCurrency;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TabPage tabPage4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private System.Windows.Forms.TextBox txtStore;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private System.Windows.Forms.PictureBox pictureBox6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group20;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group23;
        private ShadiControlLibrary.Shadi_Label txtPenDiscount;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtBian;
        private ShadiControlLibrary.Shadi_Label txtBillSum;
        private ShadiControlLibrary.Shadi_Round_Button btn_generate_bill;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Round_Button btn_store;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label txtDate;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Label txtPenSum;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.PictureBox pictureBox9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private ShadiControlLibrary.Shadi_Label txtPenExtra;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip tool_tip_next;
        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Label txtCurrency;
        private ShadiControlLibrary.Shadi_Round_Button btn_extra_bill;
        private ShadiControlLibrary.Shadi_Label txtBillExtra;
        private ShadiControlLibrary.Shadi_Round_Button btn_discount_bill;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        private ShadiControlLibrary.Shadi_Label txt_bill_no;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Round_Button btn_search;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private System.Windows.Forms.ContextMenuStrip menu_dg_tools;
        private System.Windows.Forms.ToolStripMenuItem dgToolsToolStripMenuItem;
        private ShadiControlLibrary.Shadi_Label lblPriceType;
        private ShadiControlLibrary.Shadi_Label txtCurrArabic;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox check_safi;
        private System.Windows.Forms.CheckBox check_extra;
        private System.Windows.Forms.CheckBox check_extra_p;
        private System.Windows.Forms.CheckBox check_discount;
        private System.Windows.Forms.CheckBox check_discount_p;
        private System.Windows.Forms.CheckBox check_prize;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label lblIndexPrice;
        private System.Windows.Forms.Panel panel3;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private ShadiControlLibrary.Shadi_Simple_Group simple_groups;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        public System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem متوسطالشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرنصفالجملةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالجملةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالتصديرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالموزعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرشراءصافيToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرمبيعصافيToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أعلىسعرشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أقلسعرشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أعلىسعرمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أقلسعرمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem del;
        public System.Windows.Forms.ContextMenuStrip menuSell;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem فاتورةمبيعاتنقديةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiselcet;
        private ShadiControlLibrary.Shadi_Label txt_id;
    }
}
