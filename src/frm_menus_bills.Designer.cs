namespace Melrero
{
    public partial class frm_menus_bills
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_menus_bills));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            imageList1 = new System.Windows.Forms.ImageList(components);
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            check_safi_price = new System.Windows.Forms.CheckBox();
            check_safi = new System.Windows.Forms.CheckBox();
            check_extra = new System.Windows.Forms.CheckBox();
            check_extra_p = new System.Windows.Forms.CheckBox();
            check_discount = new System.Windows.Forms.CheckBox();
            check_discount_p = new System.Windows.Forms.CheckBox();
            check_prize = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            pic_set = new System.Windows.Forms.PictureBox();
            pic_max = new System.Windows.Forms.PictureBox();
            shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            lbl_match_num = new ShadiControlLibrary.Shadi_Label();
            pic_prev = new System.Windows.Forms.PictureBox();
            pic_next = new System.Windows.Forms.PictureBox();
            pic_erase = new System.Windows.Forms.PictureBox();
            pic_find = new System.Windows.Forms.PictureBox();
            txt_search = new System.Windows.Forms.TextBox();
            dg_items = new System.Windows.Forms.DataGridView();
            cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_w_ka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_w_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_w_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_safi_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            lblIndexPrice = new ShadiControlLibrary.Shadi_Label();
            lblPriceType = new ShadiControlLibrary.Shadi_Label();
            btn_mov = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_print = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_close = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_delete = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_save = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_update = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_new = new ShadiControlLibrary.Shadi_Round_Button(components);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtTypePayment = new ShadiControlLibrary.Shadi_Label();
            cboTypePayment = new System.Windows.Forms.ComboBox();
            shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtCurrency = new ShadiControlLibrary.Shadi_Label();
            cboCurrency = new System.Windows.Forms.ComboBox();
            btn_store = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            btn_date = new ShadiControlLibrary.Shadi_Round_Button(components);
            txtDate = new ShadiControlLibrary.Shadi_Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtClient = new System.Windows.Forms.TextBox();
            shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtStore = new System.Windows.Forms.TextBox();
            btn_client = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtCurValue = new System.Windows.Forms.TextBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            shadi_Simple_Group30 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtMandobPercent = new System.Windows.Forms.TextBox();
            shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            btn_branch = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txt_mandob = new System.Windows.Forms.TextBox();
            shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBranch = new System.Windows.Forms.TextBox();
            shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtIso = new System.Windows.Forms.TextBox();
            btn_mandob = new ShadiControlLibrary.Shadi_Round_Button(components);
            simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(components);
            lbl_tasdeed_state = new ShadiControlLibrary.Shadi_Label();
            txt_id = new ShadiControlLibrary.Shadi_Label();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            txtDateCreated = new ShadiControlLibrary.Shadi_Label();
            shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(components);
            txtCreatedBy = new ShadiControlLibrary.Shadi_Label();
            btn_search = new ShadiControlLibrary.Shadi_Round_Button(components);
            panel5 = new System.Windows.Forms.Panel();
            shadi_Simple_Group26 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txt_bill_no = new ShadiControlLibrary.Shadi_Label();
            shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage5 = new System.Windows.Forms.TabPage();
            shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            lblsumvalue = new ShadiControlLibrary.Shadi_Label();
            shadi_Label20 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            lblnumpen = new ShadiControlLibrary.Shadi_Label();
            shadi_Label22 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBillSum = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group24 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtPenExtra = new ShadiControlLibrary.Shadi_Label();
            shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtPenSum = new ShadiControlLibrary.Shadi_Label();
            shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group23 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtPenDiscount = new ShadiControlLibrary.Shadi_Label();
            shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            tabPage4 = new System.Windows.Forms.TabPage();
            btn_extra_bill = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBillExtra = new ShadiControlLibrary.Shadi_Label();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            btn_discount_bill = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group20 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBillDiscount = new ShadiControlLibrary.Shadi_Label();
            shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            shadi_Simple_Group27 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtRemailn = new ShadiControlLibrary.Shadi_Label();
            shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label18 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group28 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            btn_payment = new ShadiControlLibrary.Shadi_Round_Button(components);
            txtPayment = new ShadiControlLibrary.Shadi_Label();
            panel6 = new System.Windows.Forms.Panel();
            shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBian = new System.Windows.Forms.TextBox();
            shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            menu_dg_tools = new System.Windows.Forms.ContextMenuStrip(components);
            dgToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tool_tip_next = new System.Windows.Forms.ToolTip(components);
            tool_tip_perv = new System.Windows.Forms.ToolTip(components);
            tool_tip_max = new System.Windows.Forms.ToolTip(components);
            tool_tip_set = new System.Windows.Forms.ToolTip(components);
            tool_tip_clear = new System.Windows.Forms.ToolTip(components);
            tool_tip_find = new System.Windows.Forms.ToolTip(components);
            toolTipmessage = new System.Windows.Forms.ToolTip(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            menu_items = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            اسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            del = new System.Windows.Forms.ToolStripMenuItem();
            أسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            متوسطالشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            سعرالمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            سعرنصفالجملةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            سعرالجملةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            سعرالتصديرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            سعرالموزعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            سعرالشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            آخرسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            آخرسعرشراءصافيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            آخرسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            آخرسعرمبيعصافيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            أعلىسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            أقلسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            أعلىسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            أقلسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            multiselcet = new System.Windows.Forms.ToolStripMenuItem();
            المجاميعحتىالسطرالمحددToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            shadi_Simple_Group1.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_set).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_max).BeginInit();
            shadi_Simple_Group2.SuspendLayout();
            shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lbl_match_num).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_prev).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_next).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_erase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_find).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dg_items).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblIndexPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblPriceType).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            shadi_Simple_Group3.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            shadi_Simple_Group13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTypePayment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label7).BeginInit();
            shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCurrency).BeginInit();
            shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label6).BeginInit();
            shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label9).BeginInit();
            shadi_Simple_Group7.SuspendLayout();
            shadi_Simple_Group10.SuspendLayout();
            tabPage2.SuspendLayout();
            shadi_Simple_Group30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label11).BeginInit();
            shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label3).BeginInit();
            shadi_Simple_Group29.SuspendLayout();
            shadi_Simple_Group15.SuspendLayout();
            simple_groups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lbl_tasdeed_state).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_id).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDateCreated).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCreatedBy).BeginInit();
            shadi_Simple_Group26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_bill_no).BeginInit();
            shadi_Simple_Group18.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage5.SuspendLayout();
            shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblsumvalue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label20).BeginInit();
            shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblnumpen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label22).BeginInit();
            shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBillSum).BeginInit();
            shadi_Simple_Group24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPenExtra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            shadi_Simple_Group22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPenSum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCurrArabic).BeginInit();
            shadi_Simple_Group23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPenDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label15).BeginInit();
            tabPage4.SuspendLayout();
            shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBillExtra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label16).BeginInit();
            shadi_Simple_Group20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBillDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label12).BeginInit();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            shadi_Simple_Group27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtRemailn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label18).BeginInit();
            shadi_Simple_Group28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPayment).BeginInit();
            panel6.SuspendLayout();
            shadi_Simple_Group14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label10).BeginInit();
            menu_dg_tools.SuspendLayout();
            menu_items.SuspendLayout();
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "clientone.png");
            // 
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group1.Controls.Add(panel3);
            shadi_Simple_Group1.Controls.Add(panel2);
            shadi_Simple_Group1.Controls.Add(pic_set);
            shadi_Simple_Group1.Controls.Add(pic_max);
            shadi_Simple_Group1.Controls.Add(shadi_Simple_Group2);
            shadi_Simple_Group1.Controls.Add(dg_items);
            shadi_Simple_Group1.Location = new System.Drawing.Point(3, 263);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 373);
            shadi_Simple_Group1.TabIndex = 32;
            shadi_Simple_Group1.Paint += shadi_Simple_Group1_Paint;
            // 
            // panel3
            // 
            panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(panel4);
            panel3.Controls.Add(check_safi_price);
            panel3.Controls.Add(check_safi);
            panel3.Controls.Add(check_extra);
            panel3.Controls.Add(check_extra_p);
            panel3.Controls.Add(check_discount);
            panel3.Controls.Add(check_discount_p);
            panel3.Controls.Add(check_prize);
            panel3.Location = new System.Drawing.Point(1009, 50);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(274, 318);
            panel3.TabIndex = 39;
            panel3.Visible = false;
            panel3.Paint += panel3_Paint;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(187, 187, 237);
            panel4.Controls.Add(pictureBox1);
            panel4.Controls.Add(pictureBox9);
            panel4.Controls.Add(pictureBox8);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(272, 43);
            panel4.TabIndex = 99;
            // 
            // pictureBox1
            // 
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new System.Drawing.Point(1, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(42, 37);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click_1;
            // 
            // pictureBox9
            // 
            pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox9.Image = (System.Drawing.Image)resources.GetObject("pictureBox9.Image");
            pictureBox9.Location = new System.Drawing.Point(185, 5);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(42, 37);
            pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox9.TabIndex = 8;
            pictureBox9.TabStop = false;
            pictureBox9.Click += pictureBox9_Click;
            // 
            // pictureBox8
            // 
            pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox8.Image = (System.Drawing.Image)resources.GetObject("pictureBox8.Image");
            pictureBox8.Location = new System.Drawing.Point(228, 3);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(42, 37);
            pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox8.TabIndex = 7;
            pictureBox8.TabStop = false;
            pictureBox8.Click += pictureBox8_Click_1;
            // 
            // check_safi_price
            // 
            check_safi_price.AutoSize = true;
            check_safi_price.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_safi_price.Location = new System.Drawing.Point(148, 244);
            check_safi_price.Name = "check_safi_price";
            check_safi_price.Size = new System.Drawing.Size(112, 27);
            check_safi_price.TabIndex = 81;
            check_safi_price.Text = "صافي السعر";
            check_safi_price.UseVisualStyleBackColor = true;
            check_safi_price.CheckedChanged += check_safi_price_CheckedChanged;
            // 
            // check_safi
            // 
            check_safi.AutoSize = true;
            check_safi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_safi.Location = new System.Drawing.Point(181, 206);
            check_safi.Name = "check_safi";
            check_safi.Size = new System.Drawing.Size(79, 27);
            check_safi.TabIndex = 80;
            check_safi.Text = "الصافي";
            check_safi.UseVisualStyleBackColor = true;
            check_safi.CheckedChanged += check_safi_CheckedChanged;
            // 
            // check_extra
            // 
            check_extra.AutoSize = true;
            check_extra.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_extra.Location = new System.Drawing.Point(186, 168);
            check_extra.Name = "check_extra";
            check_extra.Size = new System.Drawing.Size(74, 27);
            check_extra.TabIndex = 79;
            check_extra.Text = "اضافي";
            check_extra.UseVisualStyleBackColor = true;
            check_extra.CheckedChanged += check_extra_CheckedChanged;
            // 
            // check_extra_p
            // 
            check_extra_p.AutoSize = true;
            check_extra_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_extra_p.Location = new System.Drawing.Point(163, 130);
            check_extra_p.Name = "check_extra_p";
            check_extra_p.Size = new System.Drawing.Size(97, 27);
            check_extra_p.TabIndex = 78;
            check_extra_p.Text = "اضافي %";
            check_extra_p.UseVisualStyleBackColor = true;
            check_extra_p.CheckedChanged += check_extra_p_CheckedChanged;
            // 
            // check_discount
            // 
            check_discount.AutoSize = true;
            check_discount.Checked = true;
            check_discount.CheckState = System.Windows.Forms.CheckState.Checked;
            check_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_discount.Location = new System.Drawing.Point(199, 92);
            check_discount.Name = "check_discount";
            check_discount.Size = new System.Drawing.Size(61, 27);
            check_discount.TabIndex = 77;
            check_discount.Text = "حسم";
            check_discount.UseVisualStyleBackColor = true;
            check_discount.CheckedChanged += check_discount_CheckedChanged;
            // 
            // check_discount_p
            // 
            check_discount_p.AutoSize = true;
            check_discount_p.Checked = true;
            check_discount_p.CheckState = System.Windows.Forms.CheckState.Checked;
            check_discount_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_discount_p.Location = new System.Drawing.Point(176, 54);
            check_discount_p.Name = "check_discount_p";
            check_discount_p.Size = new System.Drawing.Size(84, 27);
            check_discount_p.TabIndex = 76;
            check_discount_p.Text = "حسم %";
            check_discount_p.UseVisualStyleBackColor = true;
            check_discount_p.CheckedChanged += check_discount_p_CheckedChanged;
            // 
            // check_prize
            // 
            check_prize.AutoSize = true;
            check_prize.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            check_prize.Location = new System.Drawing.Point(198, 282);
            check_prize.Name = "check_prize";
            check_prize.Size = new System.Drawing.Size(62, 27);
            check_prize.TabIndex = 82;
            check_prize.Text = "هدايا";
            check_prize.UseVisualStyleBackColor = true;
            check_prize.CheckedChanged += check_prize_CheckedChanged;
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            panel2.Location = new System.Drawing.Point(1254, 8);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(2, 46);
            panel2.TabIndex = 24;
            // 
            // pic_set
            // 
            pic_set.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_set.Image = Properties.Resources.xeyes;
            pic_set.Location = new System.Drawing.Point(1266, 4);
            pic_set.Name = "pic_set";
            pic_set.Size = new System.Drawing.Size(40, 50);
            pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_set.TabIndex = 38;
            pic_set.TabStop = false;
            pic_set.Click += pictureBox4_Click;
            // 
            // pic_max
            // 
            pic_max.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_max.Image = Properties.Resources.arrow_expand;
            pic_max.Location = new System.Drawing.Point(1308, 4);
            pic_max.Name = "pic_max";
            pic_max.Size = new System.Drawing.Size(40, 50);
            pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_max.TabIndex = 37;
            pic_max.TabStop = false;
            pic_max.Click += pictureBox3_Click;
            // 
            // shadi_Simple_Group2
            // 
            shadi_Simple_Group2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group2.Controls.Add(shadi_Simple_Group5);
            shadi_Simple_Group2.Controls.Add(pic_prev);
            shadi_Simple_Group2.Controls.Add(pic_next);
            shadi_Simple_Group2.Controls.Add(pic_erase);
            shadi_Simple_Group2.Controls.Add(pic_find);
            shadi_Simple_Group2.Controls.Add(txt_search);
            shadi_Simple_Group2.Location = new System.Drawing.Point(9, 10);
            shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            shadi_Simple_Group2.Size = new System.Drawing.Size(1236, 42);
            shadi_Simple_Group2.TabIndex = 36;
            // 
            // shadi_Simple_Group5
            // 
            shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group5.Color2 = System.Drawing.Color.LightGoldenrodYellow;
            shadi_Simple_Group5.Controls.Add(lbl_match_num);
            shadi_Simple_Group5.Location = new System.Drawing.Point(199, 4);
            shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            shadi_Simple_Group5.Size = new System.Drawing.Size(107, 32);
            shadi_Simple_Group5.TabIndex = 11;
            shadi_Simple_Group5.Visible = false;
            // 
            // lbl_match_num
            // 
            lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            lbl_match_num.Animation = true;
            lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            lbl_match_num.Button_Text = "";
            lbl_match_num.Color_Main = System.Drawing.Color.Black;
            lbl_match_num.Color_Out = System.Drawing.Color.White;
            lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbl_match_num.Location = new System.Drawing.Point(3, 2);
            lbl_match_num.Name = "lbl_match_num";
            lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.International_Number;
            lbl_match_num.Size = new System.Drawing.Size(102, 28);
            lbl_match_num.TabIndex = 67;
            lbl_match_num.TabStop = false;
            lbl_match_num.Click += lbl_match_num_Click;
            // 
            // pic_prev
            // 
            pic_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_prev.Image = Properties.Resources.prev2;
            pic_prev.Location = new System.Drawing.Point(146, 3);
            pic_prev.Name = "pic_prev";
            pic_prev.Size = new System.Drawing.Size(45, 33);
            pic_prev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_prev.TabIndex = 4;
            pic_prev.TabStop = false;
            pic_prev.Visible = false;
            pic_prev.Click += pic_prev_Click;
            // 
            // pic_next
            // 
            pic_next.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_next.Image = Properties.Resources.next2;
            pic_next.Location = new System.Drawing.Point(100, 3);
            pic_next.Name = "pic_next";
            pic_next.Size = new System.Drawing.Size(45, 33);
            pic_next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_next.TabIndex = 3;
            pic_next.TabStop = false;
            pic_next.Visible = false;
            pic_next.Click += pic_next_Click;
            // 
            // pic_erase
            // 
            pic_erase.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_erase.Image = Properties.Resources.erase;
            pic_erase.Location = new System.Drawing.Point(54, 3);
            pic_erase.Name = "pic_erase";
            pic_erase.Size = new System.Drawing.Size(45, 33);
            pic_erase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_erase.TabIndex = 2;
            pic_erase.TabStop = false;
            pic_erase.Visible = false;
            pic_erase.Click += pic_erase_Click;
            // 
            // pic_find
            // 
            pic_find.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_find.Image = Properties.Resources.search;
            pic_find.Location = new System.Drawing.Point(3, 3);
            pic_find.Name = "pic_find";
            pic_find.Size = new System.Drawing.Size(45, 33);
            pic_find.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_find.TabIndex = 1;
            pic_find.TabStop = false;
            pic_find.Click += pictureBox2_Click;
            // 
            // txt_search
            // 
            txt_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            txt_search.Location = new System.Drawing.Point(312, 10);
            txt_search.Name = "txt_search";
            txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_search.Size = new System.Drawing.Size(908, 23);
            txt_search.TabIndex = 7;
            txt_search.Text = "بحث عن مادة";
            txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_search.TextChanged += txt_search_TextChanged_1;
            txt_search.Enter += txt_search_Enter;
            txt_search.KeyDown += txt_search_KeyDown;
            txt_search.KeyUp += txt_search_KeyUp;
            txt_search.Leave += txt_search_Leave;
            // 
            // dg_items
            // 
            dg_items.AllowUserToAddRows = false;
            dg_items.AllowUserToDeleteRows = false;
            dg_items.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dg_items.BackgroundColor = System.Drawing.Color.White;
            dg_items.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_items.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dg_items.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_items.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cl_id, cl_n, cl_item_name, cl_item_symbol, cl_item_unit, cl_count, cl_w_ka, cl_w_safi, cl_price, cl_total, cl_w_discount, cl_discount_percent, cl_discount, cl_extra_percent, cl_extra, cl_safi, cl_safi_price, cl_prize });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dg_items.DefaultCellStyle = dataGridViewCellStyle2;
            dg_items.Location = new System.Drawing.Point(-116, 60);
            dg_items.MultiSelect = false;
            dg_items.Name = "dg_items";
            dg_items.ReadOnly = true;
            dg_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_items.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dg_items.RowHeadersVisible = false;
            dg_items.RowHeadersWidth = 51;
            dg_items.RowTemplate.Height = 26;
            dg_items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dg_items.Size = new System.Drawing.Size(1464, 307);
            dg_items.TabIndex = 2;
            dg_items.CellBeginEdit += dg_items_CellBeginEdit;
            dg_items.CellClick += dg_items_CellClick;
            dg_items.CellDoubleClick += dg_items_CellDoubleClick;
            dg_items.CellEndEdit += dg_items_CellEndEdit;
            dg_items.CellFormatting += dg_items_CellFormatting;
            dg_items.CellLeave += dg_items_CellLeave;
            dg_items.CellMouseClick += dg_items_CellMouseClick;
            dg_items.CellMouseDown += dg_items_CellMouseDown;
            dg_items.CellPainting += dg_items_CellPainting;
            dg_items.EditingControlShowing += dg_items_EditingControlShowing;
            dg_items.KeyDown += dg_items_KeyDown;
            dg_items.KeyUp += dg_items_KeyUp;
            // 
            // cl_id
            // 
            cl_id.HeaderText = "id";
            cl_id.MinimumWidth = 6;
            cl_id.Name = "cl_id";
            cl_id.Visible = false;
            cl_id.Width = 125;
            // 
            // cl_n
            // 
            cl_n.HeaderText = "م";
            cl_n.MinimumWidth = 6;
            cl_n.Name = "cl_n";
            cl_n.Width = 50;
            // 
            // cl_item_name
            // 
            cl_item_name.HeaderText = "المادة";
            cl_item_name.MinimumWidth = 6;
            cl_item_name.Name = "cl_item_name";
            cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            cl_item_symbol.HeaderText = "الرمز";
            cl_item_symbol.MinimumWidth = 6;
            cl_item_symbol.Name = "cl_item_symbol";
            cl_item_symbol.Width = 125;
            // 
            // cl_item_unit
            // 
            cl_item_unit.HeaderText = "الواحدة";
            cl_item_unit.MinimumWidth = 6;
            cl_item_unit.Name = "cl_item_unit";
            cl_item_unit.Width = 150;
            // 
            // cl_count
            // 
            cl_count.HeaderText = "العدد";
            cl_count.MinimumWidth = 6;
            cl_count.Name = "cl_count";
            cl_count.Width = 125;
            // 
            // cl_w_ka
            // 
            cl_w_ka.HeaderText = "الوزن القائم";
            cl_w_ka.MinimumWidth = 6;
            cl_w_ka.Name = "cl_w_ka";
            cl_w_ka.Width = 125;
            // 
            // cl_w_safi
            // 
            cl_w_safi.HeaderText = "الوزن الصافي";
            cl_w_safi.MinimumWidth = 6;
            cl_w_safi.Name = "cl_w_safi";
            cl_w_safi.Width = 125;
            // 
            // cl_price
            // 
            cl_price.HeaderText = "الافرادي";
            cl_price.MinimumWidth = 6;
            cl_price.Name = "cl_price";
            cl_price.Width = 125;
            // 
            // cl_total
            // 
            cl_total.HeaderText = "الاجمالي";
            cl_total.MinimumWidth = 6;
            cl_total.Name = "cl_total";
            cl_total.Width = 150;
            // 
            // cl_w_discount
            // 
            cl_w_discount.HeaderText = "حسم % وزن";
            cl_w_discount.MinimumWidth = 6;
            cl_w_discount.Name = "cl_w_discount";
            cl_w_discount.Width = 125;
            // 
            // cl_discount_percent
            // 
            cl_discount_percent.HeaderText = "حسم%";
            cl_discount_percent.MinimumWidth = 6;
            cl_discount_percent.Name = "cl_discount_percent";
            cl_discount_percent.Width = 125;
            // 
            // cl_discount
            // 
            cl_discount.HeaderText = "حسم";
            cl_discount.MinimumWidth = 6;
            cl_discount.Name = "cl_discount";
            cl_discount.Width = 125;
            // 
            // cl_extra_percent
            // 
            cl_extra_percent.HeaderText = "إضافي%";
            cl_extra_percent.MinimumWidth = 6;
            cl_extra_percent.Name = "cl_extra_percent";
            cl_extra_percent.Width = 125;
            // 
            // cl_extra
            // 
            cl_extra.HeaderText = "إضافي";
            cl_extra.MinimumWidth = 6;
            cl_extra.Name = "cl_extra";
            cl_extra.Width = 125;
            // 
            // cl_safi
            // 
            cl_safi.HeaderText = "الصافي";
            cl_safi.MinimumWidth = 6;
            cl_safi.Name = "cl_safi";
            cl_safi.Width = 150;
            // 
            // cl_safi_price
            // 
            cl_safi_price.HeaderText = "صافي السعر";
            cl_safi_price.MinimumWidth = 6;
            cl_safi_price.Name = "cl_safi_price";
            cl_safi_price.Width = 125;
            // 
            // cl_prize
            // 
            cl_prize.HeaderText = "هدايا";
            cl_prize.MinimumWidth = 6;
            cl_prize.Name = "cl_prize";
            cl_prize.Width = 125;
            // 
            // panel1
            // 
            panel1.Controls.Add(lblIndexPrice);
            panel1.Controls.Add(lblPriceType);
            panel1.Controls.Add(btn_mov);
            panel1.Controls.Add(btn_print);
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_delete);
            panel1.Controls.Add(btn_cancel);
            panel1.Controls.Add(btn_save);
            panel1.Controls.Add(btn_update);
            panel1.Controls.Add(btn_new);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 805);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(5);
            panel1.Size = new System.Drawing.Size(1357, 53);
            panel1.TabIndex = 31;
            // 
            // lblIndexPrice
            // 
            lblIndexPrice.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            lblIndexPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblIndexPrice.Animation = true;
            lblIndexPrice.BackColor = System.Drawing.Color.Transparent;
            lblIndexPrice.Button_Text = "";
            lblIndexPrice.Color_Main = System.Drawing.Color.DarkSlateBlue;
            lblIndexPrice.Color_Out = System.Drawing.Color.White;
            lblIndexPrice.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            lblIndexPrice.Location = new System.Drawing.Point(4, 28);
            lblIndexPrice.Name = "lblIndexPrice";
            lblIndexPrice.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            lblIndexPrice.Size = new System.Drawing.Size(487, 28);
            lblIndexPrice.TabIndex = 35;
            lblIndexPrice.TabStop = false;
            lblIndexPrice.Visible = false;
            // 
            // lblPriceType
            // 
            lblPriceType.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            lblPriceType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblPriceType.Animation = true;
            lblPriceType.BackColor = System.Drawing.Color.Transparent;
            lblPriceType.Button_Text = "";
            lblPriceType.Color_Main = System.Drawing.Color.DarkSlateBlue;
            lblPriceType.Color_Out = System.Drawing.Color.White;
            lblPriceType.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            lblPriceType.Location = new System.Drawing.Point(7, 8);
            lblPriceType.Name = "lblPriceType";
            lblPriceType.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            lblPriceType.Size = new System.Drawing.Size(487, 28);
            lblPriceType.TabIndex = 34;
            lblPriceType.TabStop = false;
            // 
            // btn_mov
            // 
            btn_mov.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_mov.BackColor = System.Drawing.Color.Transparent;
            btn_mov.Caption = "الحركات";
            btn_mov.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_mov.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_mov.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_mov.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_mov.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_mov.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_mov.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_mov.Image = Properties.Resources.personal;
            btn_mov.Image_Left_Migra = 0;
            btn_mov.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_mov.Image_Top_Migra = 0;
            btn_mov.Location = new System.Drawing.Point(510, 8);
            btn_mov.Name = "btn_mov";
            btn_mov.Size = new System.Drawing.Size(100, 46);
            btn_mov.String_Left_Migra = 0;
            btn_mov.String_Top_Migra = 0;
            btn_mov.TabIndex = 31;
            btn_mov.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_mov.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_mov.Click += btn_mov_Click;
            // 
            // btn_print
            // 
            btn_print.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_print.BackColor = System.Drawing.Color.Transparent;
            btn_print.Caption = "طباعة";
            btn_print.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_print.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_print.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_print.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_print.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_print.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_print.Image = Properties.Resources.printer;
            btn_print.Image_Left_Migra = 0;
            btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_print.Image_Top_Migra = 0;
            btn_print.Location = new System.Drawing.Point(616, 8);
            btn_print.Name = "btn_print";
            btn_print.Size = new System.Drawing.Size(100, 46);
            btn_print.String_Left_Migra = 0;
            btn_print.String_Top_Migra = 0;
            btn_print.TabIndex = 30;
            btn_print.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_print.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_print.Click += btn_print_Click;
            // 
            // btn_close
            // 
            btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_close.BackColor = System.Drawing.Color.Transparent;
            btn_close.Caption = "إغلاق";
            btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_close.Image = (System.Drawing.Image)resources.GetObject("btn_close.Image");
            btn_close.Image_Left_Migra = 0;
            btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_close.Image_Top_Migra = 0;
            btn_close.Location = new System.Drawing.Point(722, 8);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(100, 46);
            btn_close.String_Left_Migra = 0;
            btn_close.String_Top_Migra = 0;
            btn_close.TabIndex = 24;
            btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_close.Click += btn_close_Click;
            // 
            // btn_delete
            // 
            btn_delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_delete.BackColor = System.Drawing.Color.Transparent;
            btn_delete.Caption = "حذف";
            btn_delete.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_delete.Image = Properties.Resources.recycle;
            btn_delete.Image_Left_Migra = 0;
            btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_delete.Image_Top_Migra = 0;
            btn_delete.Location = new System.Drawing.Point(828, 8);
            btn_delete.Name = "btn_delete";
            btn_delete.Size = new System.Drawing.Size(100, 46);
            btn_delete.String_Left_Migra = 0;
            btn_delete.String_Top_Migra = 0;
            btn_delete.TabIndex = 25;
            btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_delete.Click += btn_delete_Click;
            // 
            // btn_cancel
            // 
            btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_cancel.BackColor = System.Drawing.Color.Transparent;
            btn_cancel.Caption = "الغاء ";
            btn_cancel.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_cancel.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_cancel.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_cancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_cancel.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_cancel.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_cancel.Image = Properties.Resources.cancel;
            btn_cancel.Image_Left_Migra = 0;
            btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_cancel.Image_Top_Migra = 0;
            btn_cancel.Location = new System.Drawing.Point(934, 8);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new System.Drawing.Size(100, 46);
            btn_cancel.String_Left_Migra = 0;
            btn_cancel.String_Top_Migra = 0;
            btn_cancel.TabIndex = 26;
            btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_cancel.Click += btn_cancel_Click;
            // 
            // btn_save
            // 
            btn_save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_save.BackColor = System.Drawing.Color.Transparent;
            btn_save.Caption = "حفظ";
            btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_save.Image = (System.Drawing.Image)resources.GetObject("btn_save.Image");
            btn_save.Image_Left_Migra = 0;
            btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_save.Image_Top_Migra = 0;
            btn_save.Location = new System.Drawing.Point(1040, 8);
            btn_save.Name = "btn_save";
            btn_save.Size = new System.Drawing.Size(100, 46);
            btn_save.String_Left_Migra = 0;
            btn_save.String_Top_Migra = 0;
            btn_save.TabIndex = 27;
            btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_save.Click += btn_save_Click;
            // 
            // btn_update
            // 
            btn_update.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_update.BackColor = System.Drawing.Color.Transparent;
            btn_update.Caption = "تعديل";
            btn_update.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_update.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_update.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_update.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_update.Image = Properties.Resources.pencil;
            btn_update.Image_Left_Migra = 0;
            btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_update.Image_Top_Migra = 0;
            btn_update.Location = new System.Drawing.Point(1146, 8);
            btn_update.Name = "btn_update";
            btn_update.Size = new System.Drawing.Size(100, 46);
            btn_update.String_Left_Migra = 0;
            btn_update.String_Top_Migra = 0;
            btn_update.TabIndex = 28;
            btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_update.Click += btn_update_Click;
            // 
            // btn_new
            // 
            btn_new.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_new.BackColor = System.Drawing.Color.Transparent;
            btn_new.Caption = "جديد";
            btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_new.Image = Properties.Resources.Sign_add;
            btn_new.Image_Left_Migra = 0;
            btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_new.Image_Top_Migra = 0;
            btn_new.Location = new System.Drawing.Point(1252, 8);
            btn_new.Name = "btn_new";
            btn_new.Size = new System.Drawing.Size(100, 46);
            btn_new.String_Left_Migra = 0;
            btn_new.String_Top_Migra = 2;
            btn_new.TabIndex = 29;
            btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_new.Click += btn_new_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel1, 0, 5);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group1, 0, 2);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group3, 0, 0);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group18, 0, 3);
            tableLayoutPanel1.Controls.Add(panel6, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1363, 861);
            tableLayoutPanel1.TabIndex = 34;
            tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;
            // 
            // shadi_Simple_Group3
            // 
            shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group3.Color1 = System.Drawing.Color.Transparent;
            shadi_Simple_Group3.Color2 = System.Drawing.Color.Transparent;
            shadi_Simple_Group3.Controls.Add(tabControl1);
            shadi_Simple_Group3.Controls.Add(simple_groups);
            shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            shadi_Simple_Group3.Location = new System.Drawing.Point(3, 3);
            shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            shadi_Simple_Group3.Size = new System.Drawing.Size(1357, 206);
            shadi_Simple_Group3.TabIndex = 33;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new System.Drawing.Point(378, 9);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(975, 198);
            tabControl1.TabIndex = 70;
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage1.Controls.Add(shadi_Simple_Group13);
            tabPage1.Controls.Add(shadi_Label1);
            tabPage1.Controls.Add(shadi_Label2);
            tabPage1.Controls.Add(shadi_Label7);
            tabPage1.Controls.Add(shadi_Simple_Group11);
            tabPage1.Controls.Add(btn_store);
            tabPage1.Controls.Add(shadi_Simple_Group12);
            tabPage1.Controls.Add(shadi_Label6);
            tabPage1.Controls.Add(shadi_Simple_Group8);
            tabPage1.Controls.Add(shadi_Label8);
            tabPage1.Controls.Add(shadi_Label9);
            tabPage1.Controls.Add(shadi_Simple_Group7);
            tabPage1.Controls.Add(btn_client);
            tabPage1.Controls.Add(shadi_Simple_Group10);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(967, 169);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "1";
            // 
            // shadi_Simple_Group13
            // 
            shadi_Simple_Group13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group13.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group13.Controls.Add(txtTypePayment);
            shadi_Simple_Group13.Controls.Add(cboTypePayment);
            shadi_Simple_Group13.Location = new System.Drawing.Point(239, 119);
            shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            shadi_Simple_Group13.Size = new System.Drawing.Size(200, 42);
            shadi_Simple_Group13.TabIndex = 10;
            // 
            // txtTypePayment
            // 
            txtTypePayment.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtTypePayment.Animation = false;
            txtTypePayment.BackColor = System.Drawing.Color.Transparent;
            txtTypePayment.Button_Text = "";
            txtTypePayment.Color_Main = System.Drawing.Color.Black;
            txtTypePayment.Color_Out = System.Drawing.Color.White;
            txtTypePayment.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtTypePayment.ImageLocation = "";
            txtTypePayment.Location = new System.Drawing.Point(8, 3);
            txtTypePayment.Name = "txtTypePayment";
            txtTypePayment.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.International_Number;
            txtTypePayment.Size = new System.Drawing.Size(189, 36);
            txtTypePayment.TabIndex = 17;
            txtTypePayment.TabStop = false;
            // 
            // cboTypePayment
            // 
            cboTypePayment.DisplayMember = "Arabic1CurrencyName";
            cboTypePayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTypePayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboTypePayment.Font = new System.Drawing.Font("Times New Roman", 12F);
            cboTypePayment.FormattingEnabled = true;
            cboTypePayment.Items.AddRange(new object[] { "نقدا", "آجل" });
            cboTypePayment.Location = new System.Drawing.Point(5, 5);
            cboTypePayment.Name = "cboTypePayment";
            cboTypePayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboTypePayment.Size = new System.Drawing.Size(184, 30);
            cboTypePayment.TabIndex = 5;
            cboTypePayment.ValueMember = "CurrencyID";
            cboTypePayment.Visible = false;
            cboTypePayment.SelectedIndexChanged += cboTypePayment_SelectedIndexChanged;
            cboTypePayment.SelectionChangeCommitted += cboTypePayment_SelectionChangeCommitted;
            // 
            // shadi_Label1
            // 
            shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label1.Animation = true;
            shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            shadi_Label1.Button_Text = ":المستودع";
            shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label1.Color_Out = System.Drawing.Color.White;
            shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label1.Location = new System.Drawing.Point(870, 24);
            shadi_Label1.Name = "shadi_Label1";
            shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label1.Size = new System.Drawing.Size(82, 28);
            shadi_Label1.TabIndex = 65;
            shadi_Label1.TabStop = false;
            // 
            // shadi_Label2
            // 
            shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label2.Animation = true;
            shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            shadi_Label2.Button_Text = ":العميل";
            shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label2.Color_Out = System.Drawing.Color.White;
            shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label2.Location = new System.Drawing.Point(870, 77);
            shadi_Label2.Name = "shadi_Label2";
            shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label2.Size = new System.Drawing.Size(82, 28);
            shadi_Label2.TabIndex = 68;
            shadi_Label2.TabStop = false;
            // 
            // shadi_Label7
            // 
            shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label7.Animation = true;
            shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            shadi_Label7.Button_Text = ":العملة";
            shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label7.Color_Out = System.Drawing.Color.White;
            shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label7.Location = new System.Drawing.Point(445, 24);
            shadi_Label7.Name = "shadi_Label7";
            shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label7.Size = new System.Drawing.Size(52, 28);
            shadi_Label7.TabIndex = 5;
            shadi_Label7.TabStop = false;
            // 
            // shadi_Simple_Group11
            // 
            shadi_Simple_Group11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group11.Controls.Add(txtCurrency);
            shadi_Simple_Group11.Controls.Add(cboCurrency);
            shadi_Simple_Group11.Location = new System.Drawing.Point(239, 15);
            shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            shadi_Simple_Group11.Size = new System.Drawing.Size(200, 42);
            shadi_Simple_Group11.TabIndex = 11;
            // 
            // txtCurrency
            // 
            txtCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtCurrency.Animation = false;
            txtCurrency.BackColor = System.Drawing.Color.Transparent;
            txtCurrency.Button_Text = "";
            txtCurrency.Color_Main = System.Drawing.Color.Black;
            txtCurrency.Color_Out = System.Drawing.Color.White;
            txtCurrency.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtCurrency.ImageLocation = "";
            txtCurrency.Location = new System.Drawing.Point(8, 3);
            txtCurrency.Name = "txtCurrency";
            txtCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.International_Number;
            txtCurrency.Size = new System.Drawing.Size(183, 36);
            txtCurrency.TabIndex = 18;
            txtCurrency.TabStop = false;
            // 
            // cboCurrency
            // 
            cboCurrency.DisplayMember = "Arabic1CurrencyName";
            cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            cboCurrency.FormattingEnabled = true;
            cboCurrency.Location = new System.Drawing.Point(8, 6);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboCurrency.Size = new System.Drawing.Size(181, 30);
            cboCurrency.TabIndex = 3;
            cboCurrency.ValueMember = "CurrencyID";
            cboCurrency.Visible = false;
            cboCurrency.SelectedIndexChanged += cboCurrency_SelectedIndexChanged;
            // 
            // btn_store
            // 
            btn_store.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_store.BackColor = System.Drawing.Color.Transparent;
            btn_store.Caption = "";
            btn_store.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_store.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_store.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_store.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_store.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_store.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_store.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_store.Image = Properties.Resources.search;
            btn_store.Image_Left_Migra = 2;
            btn_store.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_store.Image_Top_Migra = 0;
            btn_store.Location = new System.Drawing.Point(553, 15);
            btn_store.Name = "btn_store";
            btn_store.Size = new System.Drawing.Size(40, 42);
            btn_store.String_Left_Migra = 0;
            btn_store.String_Top_Migra = 2;
            btn_store.TabIndex = 67;
            btn_store.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_store.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_store.Click += btn_store_Click;
            // 
            // shadi_Simple_Group12
            // 
            shadi_Simple_Group12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group12.Controls.Add(btn_date);
            shadi_Simple_Group12.Controls.Add(txtDate);
            shadi_Simple_Group12.Controls.Add(dateTimePicker1);
            shadi_Simple_Group12.Location = new System.Drawing.Point(553, 119);
            shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            shadi_Simple_Group12.Size = new System.Drawing.Size(313, 42);
            shadi_Simple_Group12.TabIndex = 10;
            // 
            // btn_date
            // 
            btn_date.BackColor = System.Drawing.Color.Transparent;
            btn_date.Caption = "";
            btn_date.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            btn_date.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_date.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_date.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_date.Image = (System.Drawing.Image)resources.GetObject("btn_date.Image");
            btn_date.Image_Left_Migra = 2;
            btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_date.Image_Top_Migra = 0;
            btn_date.Location = new System.Drawing.Point(273, 0);
            btn_date.Name = "btn_date";
            btn_date.Size = new System.Drawing.Size(40, 42);
            btn_date.String_Left_Migra = 0;
            btn_date.String_Top_Migra = 2;
            btn_date.TabIndex = 68;
            btn_date.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_date.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_date.Click += shadi_Round_Button8_Click;
            // 
            // txtDate
            // 
            txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtDate.Animation = false;
            txtDate.BackColor = System.Drawing.Color.Transparent;
            txtDate.Button_Text = "٠";
            txtDate.Color_Main = System.Drawing.Color.Black;
            txtDate.Color_Out = System.Drawing.Color.White;
            txtDate.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtDate.ImageLocation = "";
            txtDate.Location = new System.Drawing.Point(3, 3);
            txtDate.Name = "txtDate";
            txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtDate.Size = new System.Drawing.Size(265, 36);
            txtDate.TabIndex = 16;
            txtDate.TabStop = false;
            txtDate.Click += shadi_Label27_Click;
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.CustomFormat = "";
            dateTimePicker1.Location = new System.Drawing.Point(8, 9);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.RightToLeftLayout = true;
            dateTimePicker1.Size = new System.Drawing.Size(254, 24);
            dateTimePicker1.TabIndex = 2;
            dateTimePicker1.Value = new System.DateTime(2019, 6, 1, 17, 11, 11, 0);
            dateTimePicker1.CloseUp += dateTimePicker1_CloseUp;
            dateTimePicker1.DropDown += dateTimePicker1_DropDown;
            // 
            // shadi_Label6
            // 
            shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label6.Animation = true;
            shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            shadi_Label6.Button_Text = ":التعادل";
            shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label6.Color_Out = System.Drawing.Color.White;
            shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label6.Location = new System.Drawing.Point(445, 73);
            shadi_Label6.Name = "shadi_Label6";
            shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label6.Size = new System.Drawing.Size(52, 28);
            shadi_Label6.TabIndex = 4;
            shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            shadi_Simple_Group8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group8.Controls.Add(txtClient);
            shadi_Simple_Group8.Location = new System.Drawing.Point(599, 67);
            shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            shadi_Simple_Group8.Size = new System.Drawing.Size(265, 42);
            shadi_Simple_Group8.TabIndex = 9;
            // 
            // txtClient
            // 
            txtClient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtClient.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtClient.Location = new System.Drawing.Point(4, 9);
            txtClient.Name = "txtClient";
            txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtClient.Size = new System.Drawing.Size(258, 23);
            txtClient.TabIndex = 1;
            txtClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtClient.KeyDown += txtClient_KeyDown;
            // 
            // shadi_Label8
            // 
            shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label8.Animation = true;
            shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            shadi_Label8.Button_Text = ":التاريخ";
            shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label8.Color_Out = System.Drawing.Color.White;
            shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label8.Location = new System.Drawing.Point(872, 126);
            shadi_Label8.Name = "shadi_Label8";
            shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label8.Size = new System.Drawing.Size(68, 28);
            shadi_Label8.TabIndex = 8;
            shadi_Label8.TabStop = false;
            // 
            // shadi_Label9
            // 
            shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label9.Animation = true;
            shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            shadi_Label9.Button_Text = ":طريقة الدفع";
            shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label9.Color_Out = System.Drawing.Color.White;
            shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label9.Location = new System.Drawing.Point(445, 126);
            shadi_Label9.Name = "shadi_Label9";
            shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label9.Size = new System.Drawing.Size(99, 28);
            shadi_Label9.TabIndex = 9;
            shadi_Label9.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            shadi_Simple_Group7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group7.Controls.Add(txtStore);
            shadi_Simple_Group7.Location = new System.Drawing.Point(599, 15);
            shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            shadi_Simple_Group7.Size = new System.Drawing.Size(265, 42);
            shadi_Simple_Group7.TabIndex = 8;
            // 
            // txtStore
            // 
            txtStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtStore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtStore.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStore.Location = new System.Drawing.Point(4, 9);
            txtStore.Name = "txtStore";
            txtStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtStore.Size = new System.Drawing.Size(258, 23);
            txtStore.TabIndex = 0;
            txtStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtStore.KeyDown += txtStore_KeyDown;
            // 
            // btn_client
            // 
            btn_client.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_client.BackColor = System.Drawing.Color.Transparent;
            btn_client.Caption = "";
            btn_client.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_client.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_client.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_client.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_client.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_client.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_client.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_client.Image = Properties.Resources.search;
            btn_client.Image_Left_Migra = 2;
            btn_client.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_client.Image_Top_Migra = 0;
            btn_client.Location = new System.Drawing.Point(553, 67);
            btn_client.Name = "btn_client";
            btn_client.Size = new System.Drawing.Size(40, 42);
            btn_client.String_Left_Migra = 0;
            btn_client.String_Top_Migra = 2;
            btn_client.TabIndex = 70;
            btn_client.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_client.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_client.Click += btn_client_Click;
            // 
            // shadi_Simple_Group10
            // 
            shadi_Simple_Group10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group10.Controls.Add(txtCurValue);
            shadi_Simple_Group10.Location = new System.Drawing.Point(239, 67);
            shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            shadi_Simple_Group10.Size = new System.Drawing.Size(200, 42);
            shadi_Simple_Group10.TabIndex = 12;
            // 
            // txtCurValue
            // 
            txtCurValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCurValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCurValue.Location = new System.Drawing.Point(8, 11);
            txtCurValue.Name = "txtCurValue";
            txtCurValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtCurValue.Size = new System.Drawing.Size(181, 23);
            txtCurValue.TabIndex = 4;
            txtCurValue.Text = "1";
            txtCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCurValue.KeyPress += txtCurValue_KeyPress;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage2.Controls.Add(shadi_Simple_Group30);
            tabPage2.Controls.Add(shadi_Label11);
            tabPage2.Controls.Add(btn_branch);
            tabPage2.Controls.Add(shadi_Simple_Group9);
            tabPage2.Controls.Add(shadi_Label4);
            tabPage2.Controls.Add(shadi_Label3);
            tabPage2.Controls.Add(shadi_Simple_Group29);
            tabPage2.Controls.Add(shadi_Simple_Group15);
            tabPage2.Controls.Add(btn_mandob);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(967, 169);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "2";
            // 
            // shadi_Simple_Group30
            // 
            shadi_Simple_Group30.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group30.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group30.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group30.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group30.Controls.Add(txtMandobPercent);
            shadi_Simple_Group30.Location = new System.Drawing.Point(605, 117);
            shadi_Simple_Group30.Name = "shadi_Simple_Group30";
            shadi_Simple_Group30.Size = new System.Drawing.Size(58, 42);
            shadi_Simple_Group30.TabIndex = 24;
            // 
            // txtMandobPercent
            // 
            txtMandobPercent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtMandobPercent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtMandobPercent.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMandobPercent.Location = new System.Drawing.Point(4, 9);
            txtMandobPercent.Name = "txtMandobPercent";
            txtMandobPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtMandobPercent.Size = new System.Drawing.Size(51, 23);
            txtMandobPercent.TabIndex = 20;
            txtMandobPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label11
            // 
            shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label11.Animation = true;
            shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            shadi_Label11.Button_Text = ":الايصال";
            shadi_Label11.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label11.Color_Out = System.Drawing.Color.White;
            shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label11.Location = new System.Drawing.Point(879, 27);
            shadi_Label11.Name = "shadi_Label11";
            shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label11.Size = new System.Drawing.Size(61, 28);
            shadi_Label11.TabIndex = 71;
            shadi_Label11.TabStop = false;
            // 
            // btn_branch
            // 
            btn_branch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_branch.BackColor = System.Drawing.Color.Transparent;
            btn_branch.Caption = "";
            btn_branch.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_branch.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_branch.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_branch.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_branch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_branch.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_branch.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_branch.Image = Properties.Resources.search;
            btn_branch.Image_Left_Migra = 2;
            btn_branch.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_branch.Image_Top_Migra = 0;
            btn_branch.Location = new System.Drawing.Point(563, 68);
            btn_branch.Name = "btn_branch";
            btn_branch.Size = new System.Drawing.Size(40, 42);
            btn_branch.String_Left_Migra = 0;
            btn_branch.String_Top_Migra = 2;
            btn_branch.TabIndex = 84;
            btn_branch.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_branch.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_branch.Click += shadi_Round_Button7_Click;
            // 
            // shadi_Simple_Group9
            // 
            shadi_Simple_Group9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group9.Controls.Add(txt_mandob);
            shadi_Simple_Group9.Location = new System.Drawing.Point(664, 117);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new System.Drawing.Size(209, 42);
            shadi_Simple_Group9.TabIndex = 23;
            // 
            // txt_mandob
            // 
            txt_mandob.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_mandob.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_mandob.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_mandob.Location = new System.Drawing.Point(4, 9);
            txt_mandob.Name = "txt_mandob";
            txt_mandob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_mandob.Size = new System.Drawing.Size(202, 23);
            txt_mandob.TabIndex = 19;
            txt_mandob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_mandob.TextChanged += txt_mandob_TextChanged;
            txt_mandob.KeyDown += txt_mandob_KeyDown;
            // 
            // shadi_Label4
            // 
            shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label4.Animation = true;
            shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            shadi_Label4.Button_Text = ":الفرع";
            shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label4.Color_Out = System.Drawing.Color.White;
            shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label4.Location = new System.Drawing.Point(879, 75);
            shadi_Label4.Name = "shadi_Label4";
            shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label4.Size = new System.Drawing.Size(50, 28);
            shadi_Label4.TabIndex = 82;
            shadi_Label4.TabStop = false;
            // 
            // shadi_Label3
            // 
            shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label3.Animation = true;
            shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            shadi_Label3.Button_Text = ":المندوب";
            shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label3.Color_Out = System.Drawing.Color.White;
            shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label3.Location = new System.Drawing.Point(879, 126);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label3.Size = new System.Drawing.Size(82, 28);
            shadi_Label3.TabIndex = 77;
            shadi_Label3.TabStop = false;
            // 
            // shadi_Simple_Group29
            // 
            shadi_Simple_Group29.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group29.Controls.Add(txtBranch);
            shadi_Simple_Group29.Location = new System.Drawing.Point(605, 68);
            shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            shadi_Simple_Group29.Size = new System.Drawing.Size(268, 42);
            shadi_Simple_Group29.TabIndex = 22;
            // 
            // txtBranch
            // 
            txtBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBranch.Location = new System.Drawing.Point(4, 9);
            txtBranch.Name = "txtBranch";
            txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtBranch.Size = new System.Drawing.Size(261, 23);
            txtBranch.TabIndex = 18;
            txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtBranch.KeyDown += txtBranch_KeyDown;
            // 
            // shadi_Simple_Group15
            // 
            shadi_Simple_Group15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group15.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group15.Controls.Add(txtIso);
            shadi_Simple_Group15.Location = new System.Drawing.Point(563, 17);
            shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            shadi_Simple_Group15.Size = new System.Drawing.Size(310, 42);
            shadi_Simple_Group15.TabIndex = 21;
            // 
            // txtIso
            // 
            txtIso.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtIso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtIso.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIso.Location = new System.Drawing.Point(8, 6);
            txtIso.Multiline = true;
            txtIso.Name = "txtIso";
            txtIso.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtIso.Size = new System.Drawing.Size(291, 30);
            txtIso.TabIndex = 17;
            txtIso.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_mandob
            // 
            btn_mandob.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_mandob.BackColor = System.Drawing.Color.Transparent;
            btn_mandob.Caption = "";
            btn_mandob.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_mandob.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_mandob.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_mandob.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_mandob.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_mandob.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_mandob.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_mandob.Image = Properties.Resources.search;
            btn_mandob.Image_Left_Migra = 2;
            btn_mandob.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_mandob.Image_Top_Migra = 0;
            btn_mandob.Location = new System.Drawing.Point(562, 117);
            btn_mandob.Name = "btn_mandob";
            btn_mandob.Size = new System.Drawing.Size(40, 42);
            btn_mandob.String_Left_Migra = 0;
            btn_mandob.String_Top_Migra = 2;
            btn_mandob.TabIndex = 79;
            btn_mandob.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_mandob.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_mandob.Click += shadi_Round_Button5_Click;
            // 
            // simple_groups
            // 
            simple_groups.BackColor = System.Drawing.Color.Transparent;
            simple_groups.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            simple_groups.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            simple_groups.Controls.Add(lbl_tasdeed_state);
            simple_groups.Controls.Add(txt_id);
            simple_groups.Controls.Add(pictureBox10);
            simple_groups.Controls.Add(txtDateCreated);
            simple_groups.Controls.Add(shadi_Round_Button2);
            simple_groups.Controls.Add(txtCreatedBy);
            simple_groups.Controls.Add(btn_search);
            simple_groups.Controls.Add(panel5);
            simple_groups.Controls.Add(shadi_Simple_Group26);
            simple_groups.Controls.Add(shadi_Round_Button6);
            simple_groups.Controls.Add(shadi_Round_Button3);
            simple_groups.Location = new System.Drawing.Point(4, 6);
            simple_groups.Name = "simple_groups";
            simple_groups.Size = new System.Drawing.Size(369, 197);
            simple_groups.TabIndex = 68;
            // 
            // lbl_tasdeed_state
            // 
            lbl_tasdeed_state.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            lbl_tasdeed_state.Animation = false;
            lbl_tasdeed_state.BackColor = System.Drawing.Color.LightSalmon;
            lbl_tasdeed_state.Button_Text = "مسدد";
            lbl_tasdeed_state.Color_Main = System.Drawing.Color.White;
            lbl_tasdeed_state.Color_Out = System.Drawing.Color.Black;
            lbl_tasdeed_state.Dock = System.Windows.Forms.DockStyle.Bottom;
            lbl_tasdeed_state.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tasdeed_state.ImageLocation = "";
            lbl_tasdeed_state.Location = new System.Drawing.Point(0, 167);
            lbl_tasdeed_state.Name = "lbl_tasdeed_state";
            lbl_tasdeed_state.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.International_Number;
            lbl_tasdeed_state.Size = new System.Drawing.Size(369, 30);
            lbl_tasdeed_state.TabIndex = 77;
            lbl_tasdeed_state.TabStop = false;
            // 
            // txt_id
            // 
            txt_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txt_id.Animation = false;
            txt_id.BackColor = System.Drawing.Color.Transparent;
            txt_id.Button_Text = "0";
            txt_id.Color_Main = System.Drawing.Color.Black;
            txt_id.Color_Out = System.Drawing.Color.White;
            txt_id.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txt_id.ImageLocation = "";
            txt_id.Location = new System.Drawing.Point(94, 55);
            txt_id.Name = "txt_id";
            txt_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.International_Number;
            txt_id.Size = new System.Drawing.Size(156, 36);
            txt_id.TabIndex = 71;
            txt_id.TabStop = false;
            txt_id.Visible = false;
            // 
            // pictureBox10
            // 
            pictureBox10.Cursor = System.Windows.Forms.Cursors.Default;
            pictureBox10.Image = Properties.Resources.personal;
            pictureBox10.Location = new System.Drawing.Point(5, 95);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(42, 47);
            pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox10.TabIndex = 68;
            pictureBox10.TabStop = false;
            // 
            // txtDateCreated
            // 
            txtDateCreated.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtDateCreated.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDateCreated.Animation = true;
            txtDateCreated.BackColor = System.Drawing.Color.Transparent;
            txtDateCreated.Button_Text = "-";
            txtDateCreated.Color_Main = System.Drawing.Color.DarkSlateBlue;
            txtDateCreated.Color_Out = System.Drawing.Color.White;
            txtDateCreated.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            txtDateCreated.Location = new System.Drawing.Point(49, 122);
            txtDateCreated.Name = "txtDateCreated";
            txtDateCreated.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtDateCreated.Size = new System.Drawing.Size(315, 28);
            txtDateCreated.TabIndex = 67;
            txtDateCreated.TabStop = false;
            // 
            // shadi_Round_Button2
            // 
            shadi_Round_Button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button2.Caption = "";
            shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button2.Image = Properties.Resources.next;
            shadi_Round_Button2.Image_Left_Migra = 2;
            shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            shadi_Round_Button2.Image_Top_Migra = 0;
            shadi_Round_Button2.Location = new System.Drawing.Point(271, 13);
            shadi_Round_Button2.Name = "shadi_Round_Button2";
            shadi_Round_Button2.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button2.String_Left_Migra = 0;
            shadi_Round_Button2.String_Top_Migra = 2;
            shadi_Round_Button2.TabIndex = 50;
            shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button2.Click += shadi_Round_Button2_Click;
            // 
            // txtCreatedBy
            // 
            txtCreatedBy.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtCreatedBy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCreatedBy.Animation = true;
            txtCreatedBy.BackColor = System.Drawing.Color.Transparent;
            txtCreatedBy.Button_Text = "-";
            txtCreatedBy.Color_Main = System.Drawing.Color.DarkSlateBlue;
            txtCreatedBy.Color_Out = System.Drawing.Color.White;
            txtCreatedBy.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            txtCreatedBy.Location = new System.Drawing.Point(49, 92);
            txtCreatedBy.Name = "txtCreatedBy";
            txtCreatedBy.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtCreatedBy.Size = new System.Drawing.Size(315, 28);
            txtCreatedBy.TabIndex = 66;
            txtCreatedBy.TabStop = false;
            // 
            // btn_search
            // 
            btn_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_search.BackColor = System.Drawing.Color.Transparent;
            btn_search.Caption = "";
            btn_search.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_search.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_search.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_search.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_search.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_search.Image = Properties.Resources.pre1;
            btn_search.Image_Left_Migra = 2;
            btn_search.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_search.Image_Top_Migra = 0;
            btn_search.Location = new System.Drawing.Point(51, 11);
            btn_search.Name = "btn_search";
            btn_search.Size = new System.Drawing.Size(40, 42);
            btn_search.String_Left_Migra = 0;
            btn_search.String_Top_Migra = 2;
            btn_search.TabIndex = 47;
            btn_search.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_search.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_search.Click += btn_search_Click;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.White;
            panel5.Location = new System.Drawing.Point(8, 78);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(350, 2);
            panel5.TabIndex = 52;
            // 
            // shadi_Simple_Group26
            // 
            shadi_Simple_Group26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group26.Controls.Add(txt_bill_no);
            shadi_Simple_Group26.Location = new System.Drawing.Point(94, 13);
            shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            shadi_Simple_Group26.Size = new System.Drawing.Size(171, 42);
            shadi_Simple_Group26.TabIndex = 48;
            // 
            // txt_bill_no
            // 
            txt_bill_no.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txt_bill_no.Animation = false;
            txt_bill_no.BackColor = System.Drawing.Color.Transparent;
            txt_bill_no.Button_Text = "";
            txt_bill_no.Color_Main = System.Drawing.Color.Black;
            txt_bill_no.Color_Out = System.Drawing.Color.White;
            txt_bill_no.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txt_bill_no.ImageLocation = "";
            txt_bill_no.Location = new System.Drawing.Point(7, 3);
            txt_bill_no.Name = "txt_bill_no";
            txt_bill_no.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txt_bill_no.Size = new System.Drawing.Size(156, 36);
            txt_bill_no.TabIndex = 72;
            txt_bill_no.TabStop = false;
            // 
            // shadi_Round_Button6
            // 
            shadi_Round_Button6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button6.Caption = "";
            shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button6.Image = (System.Drawing.Image)resources.GetObject("shadi_Round_Button6.Image");
            shadi_Round_Button6.Image_Left_Migra = 2;
            shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            shadi_Round_Button6.Image_Top_Migra = 0;
            shadi_Round_Button6.Location = new System.Drawing.Point(312, 13);
            shadi_Round_Button6.Name = "shadi_Round_Button6";
            shadi_Round_Button6.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button6.String_Left_Migra = 0;
            shadi_Round_Button6.String_Top_Migra = 2;
            shadi_Round_Button6.TabIndex = 51;
            shadi_Round_Button6.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button6.Click += shadi_Round_Button6_Click;
            // 
            // shadi_Round_Button3
            // 
            shadi_Round_Button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button3.Caption = "";
            shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button3.Image = Properties.Resources.first1;
            shadi_Round_Button3.Image_Left_Migra = 2;
            shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            shadi_Round_Button3.Image_Top_Migra = 0;
            shadi_Round_Button3.Location = new System.Drawing.Point(9, 11);
            shadi_Round_Button3.Name = "shadi_Round_Button3";
            shadi_Round_Button3.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button3.String_Left_Migra = 0;
            shadi_Round_Button3.String_Top_Migra = 2;
            shadi_Round_Button3.TabIndex = 49;
            shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button3.Click += shadi_Round_Button3_Click;
            // 
            // shadi_Simple_Group18
            // 
            shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group18.Color1 = System.Drawing.Color.Transparent;
            shadi_Simple_Group18.Color2 = System.Drawing.Color.Transparent;
            shadi_Simple_Group18.Controls.Add(tabControl2);
            shadi_Simple_Group18.Dock = System.Windows.Forms.DockStyle.Fill;
            shadi_Simple_Group18.Location = new System.Drawing.Point(3, 642);
            shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            tableLayoutPanel1.SetRowSpan(shadi_Simple_Group18, 2);
            shadi_Simple_Group18.Size = new System.Drawing.Size(1357, 157);
            shadi_Simple_Group18.TabIndex = 34;
            // 
            // tabControl2
            // 
            tabControl2.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            tabControl2.Controls.Add(tabPage5);
            tabControl2.Controls.Add(tabPage4);
            tabControl2.Controls.Add(tabPage3);
            tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl2.Location = new System.Drawing.Point(0, 0);
            tabControl2.Name = "tabControl2";
            tabControl2.RightToLeftLayout = true;
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(1357, 157);
            tabControl2.TabIndex = 1;
            // 
            // tabPage5
            // 
            tabPage5.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage5.Controls.Add(shadi_Simple_Group4);
            tabPage5.Controls.Add(shadi_Label20);
            tabPage5.Controls.Add(shadi_Simple_Group6);
            tabPage5.Controls.Add(shadi_Label22);
            tabPage5.Controls.Add(shadi_Simple_Group21);
            tabPage5.Controls.Add(shadi_Simple_Group24);
            tabPage5.Controls.Add(shadi_Label13);
            tabPage5.Controls.Add(pictureBox5);
            tabPage5.Controls.Add(shadi_Simple_Group22);
            tabPage5.Controls.Add(shadi_Label17);
            tabPage5.Controls.Add(shadi_Label14);
            tabPage5.Controls.Add(txtCurrArabic);
            tabPage5.Controls.Add(shadi_Simple_Group23);
            tabPage5.Controls.Add(shadi_Label15);
            tabPage5.Location = new System.Drawing.Point(4, 4);
            tabPage5.Name = "tabPage5";
            tabPage5.Size = new System.Drawing.Size(1349, 128);
            tabPage5.TabIndex = 2;
            tabPage5.Text = "معلومات الفاتورة";
            // 
            // shadi_Simple_Group4
            // 
            shadi_Simple_Group4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group4.Controls.Add(lblsumvalue);
            shadi_Simple_Group4.Location = new System.Drawing.Point(267, 56);
            shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            shadi_Simple_Group4.Size = new System.Drawing.Size(225, 42);
            shadi_Simple_Group4.TabIndex = 43;
            // 
            // lblsumvalue
            // 
            lblsumvalue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            lblsumvalue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblsumvalue.Animation = false;
            lblsumvalue.BackColor = System.Drawing.Color.Transparent;
            lblsumvalue.Button_Text = "٠";
            lblsumvalue.Color_Main = System.Drawing.Color.Maroon;
            lblsumvalue.Color_Out = System.Drawing.Color.White;
            lblsumvalue.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblsumvalue.Location = new System.Drawing.Point(9, 6);
            lblsumvalue.Name = "lblsumvalue";
            lblsumvalue.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            lblsumvalue.Size = new System.Drawing.Size(213, 28);
            lblsumvalue.TabIndex = 16;
            lblsumvalue.TabStop = false;
            // 
            // shadi_Label20
            // 
            shadi_Label20.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label20.Animation = true;
            shadi_Label20.BackColor = System.Drawing.Color.Transparent;
            shadi_Label20.Button_Text = ":مجموع الكمية";
            shadi_Label20.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label20.Color_Out = System.Drawing.Color.White;
            shadi_Label20.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label20.Location = new System.Drawing.Point(495, 62);
            shadi_Label20.Name = "shadi_Label20";
            shadi_Label20.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label20.Size = new System.Drawing.Size(107, 28);
            shadi_Label20.TabIndex = 42;
            shadi_Label20.TabStop = false;
            // 
            // shadi_Simple_Group6
            // 
            shadi_Simple_Group6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group6.Controls.Add(lblnumpen);
            shadi_Simple_Group6.Location = new System.Drawing.Point(267, 5);
            shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            shadi_Simple_Group6.Size = new System.Drawing.Size(225, 42);
            shadi_Simple_Group6.TabIndex = 41;
            // 
            // lblnumpen
            // 
            lblnumpen.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            lblnumpen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblnumpen.Animation = false;
            lblnumpen.BackColor = System.Drawing.Color.Transparent;
            lblnumpen.Button_Text = "٠";
            lblnumpen.Color_Main = System.Drawing.Color.Maroon;
            lblnumpen.Color_Out = System.Drawing.Color.White;
            lblnumpen.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblnumpen.Location = new System.Drawing.Point(9, 7);
            lblnumpen.Name = "lblnumpen";
            lblnumpen.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            lblnumpen.Size = new System.Drawing.Size(213, 28);
            lblnumpen.TabIndex = 15;
            lblnumpen.TabStop = false;
            // 
            // shadi_Label22
            // 
            shadi_Label22.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label22.Animation = true;
            shadi_Label22.BackColor = System.Drawing.Color.Transparent;
            shadi_Label22.Button_Text = ":عدد الأقلام";
            shadi_Label22.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label22.Color_Out = System.Drawing.Color.White;
            shadi_Label22.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label22.Location = new System.Drawing.Point(495, 14);
            shadi_Label22.Name = "shadi_Label22";
            shadi_Label22.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label22.Size = new System.Drawing.Size(99, 28);
            shadi_Label22.TabIndex = 40;
            shadi_Label22.TabStop = false;
            // 
            // shadi_Simple_Group21
            // 
            shadi_Simple_Group21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group21.Controls.Add(txtBillSum);
            shadi_Simple_Group21.Location = new System.Drawing.Point(610, 52);
            shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            shadi_Simple_Group21.Size = new System.Drawing.Size(238, 42);
            shadi_Simple_Group21.TabIndex = 13;
            // 
            // txtBillSum
            // 
            txtBillSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtBillSum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBillSum.Animation = false;
            txtBillSum.BackColor = System.Drawing.Color.Transparent;
            txtBillSum.Button_Text = "٠";
            txtBillSum.Color_Main = System.Drawing.Color.Maroon;
            txtBillSum.Color_Out = System.Drawing.Color.White;
            txtBillSum.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtBillSum.Location = new System.Drawing.Point(9, 6);
            txtBillSum.Name = "txtBillSum";
            txtBillSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtBillSum.Size = new System.Drawing.Size(226, 28);
            txtBillSum.TabIndex = 16;
            txtBillSum.TabStop = false;
            // 
            // shadi_Simple_Group24
            // 
            shadi_Simple_Group24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group24.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group24.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group24.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group24.Controls.Add(txtPenExtra);
            shadi_Simple_Group24.Location = new System.Drawing.Point(968, 52);
            shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            shadi_Simple_Group24.Size = new System.Drawing.Size(172, 42);
            shadi_Simple_Group24.TabIndex = 17;
            // 
            // txtPenExtra
            // 
            txtPenExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtPenExtra.Animation = false;
            txtPenExtra.BackColor = System.Drawing.Color.Transparent;
            txtPenExtra.Button_Text = "٠";
            txtPenExtra.Color_Main = System.Drawing.Color.Navy;
            txtPenExtra.Color_Out = System.Drawing.Color.White;
            txtPenExtra.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtPenExtra.Location = new System.Drawing.Point(4, 7);
            txtPenExtra.Name = "txtPenExtra";
            txtPenExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtPenExtra.Size = new System.Drawing.Size(156, 28);
            txtPenExtra.TabIndex = 15;
            txtPenExtra.TabStop = false;
            // 
            // shadi_Label13
            // 
            shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label13.Animation = true;
            shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            shadi_Label13.Button_Text = ":قيمة الفاتورة";
            shadi_Label13.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label13.Color_Out = System.Drawing.Color.White;
            shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label13.Location = new System.Drawing.Point(851, 58);
            shadi_Label13.Name = "shadi_Label13";
            shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label13.Size = new System.Drawing.Size(107, 28);
            shadi_Label13.TabIndex = 12;
            shadi_Label13.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.Dock = System.Windows.Forms.DockStyle.Right;
            pictureBox5.Image = (System.Drawing.Image)resources.GetObject("pictureBox5.Image");
            pictureBox5.Location = new System.Drawing.Point(1259, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(90, 100);
            pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox5.TabIndex = 18;
            pictureBox5.TabStop = false;
            // 
            // shadi_Simple_Group22
            // 
            shadi_Simple_Group22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group22.Controls.Add(txtPenSum);
            shadi_Simple_Group22.Location = new System.Drawing.Point(610, 4);
            shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            shadi_Simple_Group22.Size = new System.Drawing.Size(238, 42);
            shadi_Simple_Group22.TabIndex = 7;
            // 
            // txtPenSum
            // 
            txtPenSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtPenSum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPenSum.Animation = false;
            txtPenSum.BackColor = System.Drawing.Color.Transparent;
            txtPenSum.Button_Text = "٠";
            txtPenSum.Color_Main = System.Drawing.Color.Maroon;
            txtPenSum.Color_Out = System.Drawing.Color.White;
            txtPenSum.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtPenSum.Location = new System.Drawing.Point(9, 7);
            txtPenSum.Name = "txtPenSum";
            txtPenSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtPenSum.Size = new System.Drawing.Size(226, 28);
            txtPenSum.TabIndex = 15;
            txtPenSum.TabStop = false;
            // 
            // shadi_Label17
            // 
            shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label17.Animation = true;
            shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            shadi_Label17.Button_Text = ":اضافي الأقلام";
            shadi_Label17.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label17.Color_Out = System.Drawing.Color.White;
            shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label17.Location = new System.Drawing.Point(1143, 58);
            shadi_Label17.Name = "shadi_Label17";
            shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label17.Size = new System.Drawing.Size(99, 28);
            shadi_Label17.TabIndex = 16;
            shadi_Label17.TabStop = false;
            // 
            // shadi_Label14
            // 
            shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label14.Animation = true;
            shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            shadi_Label14.Button_Text = ":مجموع الأقلام";
            shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label14.Color_Out = System.Drawing.Color.White;
            shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label14.Location = new System.Drawing.Point(851, 13);
            shadi_Label14.Name = "shadi_Label14";
            shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label14.Size = new System.Drawing.Size(99, 28);
            shadi_Label14.TabIndex = 4;
            shadi_Label14.TabStop = false;
            // 
            // txtCurrArabic
            // 
            txtCurrArabic.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtCurrArabic.Animation = false;
            txtCurrArabic.BackColor = System.Drawing.Color.Transparent;
            txtCurrArabic.Button_Text = "صفر ";
            txtCurrArabic.Color_Main = System.Drawing.Color.Maroon;
            txtCurrArabic.Color_Out = System.Drawing.Color.Transparent;
            txtCurrArabic.Dock = System.Windows.Forms.DockStyle.Bottom;
            txtCurrArabic.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtCurrArabic.Location = new System.Drawing.Point(0, 100);
            txtCurrArabic.Margin = new System.Windows.Forms.Padding(0);
            txtCurrArabic.Name = "txtCurrArabic";
            txtCurrArabic.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtCurrArabic.Size = new System.Drawing.Size(1349, 28);
            txtCurrArabic.TabIndex = 35;
            txtCurrArabic.TabStop = false;
            // 
            // shadi_Simple_Group23
            // 
            shadi_Simple_Group23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group23.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group23.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group23.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group23.Controls.Add(txtPenDiscount);
            shadi_Simple_Group23.Location = new System.Drawing.Point(964, 4);
            shadi_Simple_Group23.Name = "shadi_Simple_Group23";
            shadi_Simple_Group23.Size = new System.Drawing.Size(176, 42);
            shadi_Simple_Group23.TabIndex = 15;
            // 
            // txtPenDiscount
            // 
            txtPenDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtPenDiscount.Animation = false;
            txtPenDiscount.BackColor = System.Drawing.Color.Transparent;
            txtPenDiscount.Button_Text = "٠";
            txtPenDiscount.Color_Main = System.Drawing.Color.Green;
            txtPenDiscount.Color_Out = System.Drawing.Color.White;
            txtPenDiscount.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtPenDiscount.Location = new System.Drawing.Point(4, 7);
            txtPenDiscount.Name = "txtPenDiscount";
            txtPenDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtPenDiscount.Size = new System.Drawing.Size(160, 28);
            txtPenDiscount.TabIndex = 15;
            txtPenDiscount.TabStop = false;
            // 
            // shadi_Label15
            // 
            shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label15.Animation = true;
            shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            shadi_Label15.Button_Text = ":حسم الأقلام";
            shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label15.Color_Out = System.Drawing.Color.White;
            shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label15.Location = new System.Drawing.Point(1143, 13);
            shadi_Label15.Name = "shadi_Label15";
            shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label15.Size = new System.Drawing.Size(99, 28);
            shadi_Label15.TabIndex = 14;
            shadi_Label15.TabStop = false;
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage4.Controls.Add(btn_extra_bill);
            tabPage4.Controls.Add(shadi_Simple_Group17);
            tabPage4.Controls.Add(pictureBox6);
            tabPage4.Controls.Add(btn_discount_bill);
            tabPage4.Controls.Add(shadi_Label16);
            tabPage4.Controls.Add(shadi_Simple_Group20);
            tabPage4.Controls.Add(shadi_Label12);
            tabPage4.Location = new System.Drawing.Point(4, 4);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(1349, 128);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "الحسم والإضافي";
            // 
            // btn_extra_bill
            // 
            btn_extra_bill.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_extra_bill.BackColor = System.Drawing.Color.Transparent;
            btn_extra_bill.Caption = "";
            btn_extra_bill.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_extra_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_extra_bill.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_extra_bill.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_extra_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_extra_bill.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_extra_bill.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_extra_bill.Image = Properties.Resources.Sign_add;
            btn_extra_bill.Image_Left_Migra = 5;
            btn_extra_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_extra_bill.Image_Top_Migra = 0;
            btn_extra_bill.Location = new System.Drawing.Point(914, 70);
            btn_extra_bill.Name = "btn_extra_bill";
            btn_extra_bill.Size = new System.Drawing.Size(40, 42);
            btn_extra_bill.String_Left_Migra = 0;
            btn_extra_bill.String_Top_Migra = 2;
            btn_extra_bill.TabIndex = 75;
            btn_extra_bill.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_extra_bill.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_extra_bill.Click += shadi_Round_Button4_Click;
            // 
            // shadi_Simple_Group17
            // 
            shadi_Simple_Group17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group17.Controls.Add(txtBillExtra);
            shadi_Simple_Group17.Location = new System.Drawing.Point(959, 70);
            shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            shadi_Simple_Group17.Size = new System.Drawing.Size(198, 42);
            shadi_Simple_Group17.TabIndex = 73;
            // 
            // txtBillExtra
            // 
            txtBillExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtBillExtra.Animation = false;
            txtBillExtra.BackColor = System.Drawing.Color.Transparent;
            txtBillExtra.Button_Text = "٠";
            txtBillExtra.Color_Main = System.Drawing.Color.Navy;
            txtBillExtra.Color_Out = System.Drawing.Color.White;
            txtBillExtra.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtBillExtra.Location = new System.Drawing.Point(1, 7);
            txtBillExtra.Name = "txtBillExtra";
            txtBillExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtBillExtra.Size = new System.Drawing.Size(192, 28);
            txtBillExtra.TabIndex = 17;
            txtBillExtra.TabStop = false;
            // 
            // pictureBox6
            // 
            pictureBox6.Dock = System.Windows.Forms.DockStyle.Right;
            pictureBox6.Image = Properties.Resources.Percent_icon;
            pictureBox6.Location = new System.Drawing.Point(1287, 3);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(59, 122);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox6.TabIndex = 19;
            pictureBox6.TabStop = false;
            // 
            // btn_discount_bill
            // 
            btn_discount_bill.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_discount_bill.BackColor = System.Drawing.Color.Transparent;
            btn_discount_bill.Caption = "";
            btn_discount_bill.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_discount_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_discount_bill.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_discount_bill.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_discount_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_discount_bill.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_discount_bill.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_discount_bill.Image = Properties.Resources.expand;
            btn_discount_bill.Image_Left_Migra = 5;
            btn_discount_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_discount_bill.Image_Top_Migra = 0;
            btn_discount_bill.Location = new System.Drawing.Point(914, 11);
            btn_discount_bill.Name = "btn_discount_bill";
            btn_discount_bill.Size = new System.Drawing.Size(40, 42);
            btn_discount_bill.String_Left_Migra = 0;
            btn_discount_bill.String_Top_Migra = 2;
            btn_discount_bill.TabIndex = 74;
            btn_discount_bill.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_discount_bill.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_discount_bill.Click += shadi_Round_Button1_Click;
            // 
            // shadi_Label16
            // 
            shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label16.Animation = true;
            shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            shadi_Label16.Button_Text = ":حسم الفاتورة";
            shadi_Label16.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label16.Color_Out = System.Drawing.Color.White;
            shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label16.Location = new System.Drawing.Point(1165, 18);
            shadi_Label16.Name = "shadi_Label16";
            shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label16.Size = new System.Drawing.Size(101, 28);
            shadi_Label16.TabIndex = 70;
            shadi_Label16.TabStop = false;
            // 
            // shadi_Simple_Group20
            // 
            shadi_Simple_Group20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group20.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group20.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group20.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group20.Controls.Add(txtBillDiscount);
            shadi_Simple_Group20.Location = new System.Drawing.Point(960, 11);
            shadi_Simple_Group20.Name = "shadi_Simple_Group20";
            shadi_Simple_Group20.Size = new System.Drawing.Size(198, 42);
            shadi_Simple_Group20.TabIndex = 71;
            // 
            // txtBillDiscount
            // 
            txtBillDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtBillDiscount.Animation = false;
            txtBillDiscount.BackColor = System.Drawing.Color.Transparent;
            txtBillDiscount.Button_Text = "٠";
            txtBillDiscount.Color_Main = System.Drawing.Color.Green;
            txtBillDiscount.Color_Out = System.Drawing.Color.White;
            txtBillDiscount.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtBillDiscount.Location = new System.Drawing.Point(3, 7);
            txtBillDiscount.Name = "txtBillDiscount";
            txtBillDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtBillDiscount.Size = new System.Drawing.Size(192, 28);
            txtBillDiscount.TabIndex = 16;
            txtBillDiscount.TabStop = false;
            // 
            // shadi_Label12
            // 
            shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label12.Animation = true;
            shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            shadi_Label12.Button_Text = ":اضافي الفاتورة";
            shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label12.Color_Out = System.Drawing.Color.White;
            shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label12.Location = new System.Drawing.Point(1165, 78);
            shadi_Label12.Name = "shadi_Label12";
            shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label12.Size = new System.Drawing.Size(113, 28);
            shadi_Label12.TabIndex = 72;
            shadi_Label12.TabStop = false;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage3.Controls.Add(pictureBox7);
            tabPage3.Controls.Add(shadi_Simple_Group27);
            tabPage3.Controls.Add(shadi_Label19);
            tabPage3.Controls.Add(shadi_Label18);
            tabPage3.Controls.Add(shadi_Simple_Group28);
            tabPage3.Location = new System.Drawing.Point(4, 4);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(1349, 128);
            tabPage3.TabIndex = 0;
            tabPage3.Text = "الدفعة";
            // 
            // pictureBox7
            // 
            pictureBox7.Dock = System.Windows.Forms.DockStyle.Right;
            pictureBox7.Image = (System.Drawing.Image)resources.GetObject("pictureBox7.Image");
            pictureBox7.Location = new System.Drawing.Point(1272, 3);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(74, 122);
            pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox7.TabIndex = 69;
            pictureBox7.TabStop = false;
            // 
            // shadi_Simple_Group27
            // 
            shadi_Simple_Group27.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group27.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group27.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group27.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group27.Controls.Add(txtRemailn);
            shadi_Simple_Group27.Location = new System.Drawing.Point(941, 63);
            shadi_Simple_Group27.Name = "shadi_Simple_Group27";
            shadi_Simple_Group27.Size = new System.Drawing.Size(258, 42);
            shadi_Simple_Group27.TabIndex = 13;
            // 
            // txtRemailn
            // 
            txtRemailn.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtRemailn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtRemailn.Animation = false;
            txtRemailn.BackColor = System.Drawing.Color.Transparent;
            txtRemailn.Button_Text = "٠";
            txtRemailn.Color_Main = System.Drawing.Color.Crimson;
            txtRemailn.Color_Out = System.Drawing.Color.White;
            txtRemailn.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtRemailn.Location = new System.Drawing.Point(6, 7);
            txtRemailn.Name = "txtRemailn";
            txtRemailn.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtRemailn.Size = new System.Drawing.Size(246, 28);
            txtRemailn.TabIndex = 17;
            txtRemailn.TabStop = false;
            // 
            // shadi_Label19
            // 
            shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label19.Animation = true;
            shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            shadi_Label19.Button_Text = ":الدفعة";
            shadi_Label19.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label19.Color_Out = System.Drawing.Color.White;
            shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label19.Location = new System.Drawing.Point(1205, 18);
            shadi_Label19.Name = "shadi_Label19";
            shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label19.Size = new System.Drawing.Size(53, 28);
            shadi_Label19.TabIndex = 4;
            shadi_Label19.TabStop = false;
            // 
            // shadi_Label18
            // 
            shadi_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label18.Animation = true;
            shadi_Label18.BackColor = System.Drawing.Color.Transparent;
            shadi_Label18.Button_Text = ":الباقي";
            shadi_Label18.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label18.Color_Out = System.Drawing.Color.White;
            shadi_Label18.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label18.Location = new System.Drawing.Point(1205, 71);
            shadi_Label18.Name = "shadi_Label18";
            shadi_Label18.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label18.Size = new System.Drawing.Size(53, 28);
            shadi_Label18.TabIndex = 12;
            shadi_Label18.TabStop = false;
            // 
            // shadi_Simple_Group28
            // 
            shadi_Simple_Group28.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group28.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group28.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group28.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group28.Controls.Add(btn_payment);
            shadi_Simple_Group28.Controls.Add(txtPayment);
            shadi_Simple_Group28.Location = new System.Drawing.Point(941, 10);
            shadi_Simple_Group28.Name = "shadi_Simple_Group28";
            shadi_Simple_Group28.Size = new System.Drawing.Size(258, 42);
            shadi_Simple_Group28.TabIndex = 7;
            // 
            // btn_payment
            // 
            btn_payment.BackColor = System.Drawing.Color.Transparent;
            btn_payment.Caption = "دفعة";
            btn_payment.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_payment.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_payment.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_payment.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_payment.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_payment.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_payment.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_payment.Image = null;
            btn_payment.Image_Left_Migra = 2;
            btn_payment.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.right;
            btn_payment.Image_Top_Migra = 0;
            btn_payment.Location = new System.Drawing.Point(6, 3);
            btn_payment.Name = "btn_payment";
            btn_payment.Size = new System.Drawing.Size(40, 35);
            btn_payment.String_Left_Migra = 0;
            btn_payment.String_Top_Migra = 2;
            btn_payment.TabIndex = 68;
            btn_payment.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_payment.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_payment.Click += btn_payment_Click;
            // 
            // txtPayment
            // 
            txtPayment.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            txtPayment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPayment.Animation = false;
            txtPayment.BackColor = System.Drawing.Color.Transparent;
            txtPayment.Button_Text = "٠";
            txtPayment.Color_Main = System.Drawing.Color.DeepPink;
            txtPayment.Color_Out = System.Drawing.Color.White;
            txtPayment.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtPayment.Location = new System.Drawing.Point(52, 7);
            txtPayment.Name = "txtPayment";
            txtPayment.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            txtPayment.Size = new System.Drawing.Size(200, 28);
            txtPayment.TabIndex = 16;
            txtPayment.TabStop = false;
            // 
            // panel6
            // 
            panel6.Controls.Add(shadi_Simple_Group14);
            panel6.Controls.Add(shadi_Label10);
            panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(3, 215);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(1357, 42);
            panel6.TabIndex = 35;
            // 
            // shadi_Simple_Group14
            // 
            shadi_Simple_Group14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group14.Controls.Add(txtBian);
            shadi_Simple_Group14.Location = new System.Drawing.Point(0, 3);
            shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            shadi_Simple_Group14.Size = new System.Drawing.Size(1290, 42);
            shadi_Simple_Group14.TabIndex = 13;
            // 
            // txtBian
            // 
            txtBian.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtBian.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBian.Location = new System.Drawing.Point(8, 6);
            txtBian.Multiline = true;
            txtBian.Name = "txtBian";
            txtBian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtBian.Size = new System.Drawing.Size(1272, 30);
            txtBian.TabIndex = 6;
            txtBian.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label10
            // 
            shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            shadi_Label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label10.Animation = true;
            shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            shadi_Label10.Button_Text = ":البيان";
            shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label10.Color_Out = System.Drawing.Color.White;
            shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label10.Location = new System.Drawing.Point(1298, 7);
            shadi_Label10.Name = "shadi_Label10";
            shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Local_Number;
            shadi_Label10.Size = new System.Drawing.Size(52, 28);
            shadi_Label10.TabIndex = 12;
            shadi_Label10.TabStop = false;
            // 
            // menu_dg_tools
            // 
            menu_dg_tools.ImageScalingSize = new System.Drawing.Size(20, 20);
            menu_dg_tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { dgToolsToolStripMenuItem });
            menu_dg_tools.Name = "menu_dg_tools";
            menu_dg_tools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            menu_dg_tools.ShowCheckMargin = true;
            menu_dg_tools.Size = new System.Drawing.Size(136, 28);
            // 
            // dgToolsToolStripMenuItem
            // 
            dgToolsToolStripMenuItem.CheckOnClick = true;
            dgToolsToolStripMenuItem.Name = "dgToolsToolStripMenuItem";
            dgToolsToolStripMenuItem.Size = new System.Drawing.Size(135, 24);
            dgToolsToolStripMenuItem.Text = "sdfds";
            // 
            // tool_tip_next
            // 
            tool_tip_next.IsBalloon = true;
            // 
            // tool_tip_perv
            // 
            tool_tip_perv.IsBalloon = true;
            // 
            // tool_tip_max
            // 
            tool_tip_max.IsBalloon = true;
            // 
            // tool_tip_set
            // 
            tool_tip_set.IsBalloon = true;
            // 
            // tool_tip_clear
            // 
            tool_tip_clear.IsBalloon = true;
            // 
            // tool_tip_find
            // 
            tool_tip_find.IsBalloon = true;
            // 
            // toolTipmessage
            // 
            toolTipmessage.IsBalloon = true;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            // 
            // menu_items
            // 
            menu_items.ImageScalingSize = new System.Drawing.Size(20, 20);
            menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2, اسعارالمادةToolStripMenuItem, del, أسعارالمادةToolStripMenuItem, multiselcet, المجاميعحتىالسطرالمحددToolStripMenuItem });
            menu_items.Name = "menu_items";
            menu_items.Size = new System.Drawing.Size(256, 172);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(255, 24);
            toolStripMenuItem1.Text = "بطاقة مادة";
            toolStripMenuItem1.Click += toolStripMenuItem1_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(255, 24);
            toolStripMenuItem2.Text = "حركة مادة";
            toolStripMenuItem2.Click += toolStripMenuItem2_Click;
            // 
            // اسعارالمادةToolStripMenuItem
            // 
            اسعارالمادةToolStripMenuItem.Name = "اسعارالمادةToolStripMenuItem";
            اسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            اسعارالمادةToolStripMenuItem.Text = "اسعار المادة";
            اسعارالمادةToolStripMenuItem.Click += اسعارالمادةToolStripMenuItem_Click;
            // 
            // del
            // 
            del.Name = "del";
            del.Size = new System.Drawing.Size(255, 24);
            del.Text = "حذف سطر";
            del.Click += del_Click;
            // 
            // أسعارالمادةToolStripMenuItem
            // 
            أسعارالمادةToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { متوسطالشراءToolStripMenuItem, سعرالمبيعToolStripMenuItem, سعرنصفالجملةToolStripMenuItem, سعرالجملةToolStripMenuItem, سعرالتصديرToolStripMenuItem, سعرالموزعToolStripMenuItem, سعرالشراءToolStripMenuItem, آخرسعرشراءToolStripMenuItem, آخرسعرشراءصافيToolStripMenuItem, آخرسعرمبيعToolStripMenuItem, آخرسعرمبيعصافيToolStripMenuItem, أعلىسعرشراءToolStripMenuItem, أقلسعرشراءToolStripMenuItem, أعلىسعرمبيعToolStripMenuItem, أقلسعرمبيعToolStripMenuItem });
            أسعارالمادةToolStripMenuItem.Name = "أسعارالمادةToolStripMenuItem";
            أسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            أسعارالمادةToolStripMenuItem.Text = "فحص سعر ورصيد المادة";
            // 
            // متوسطالشراءToolStripMenuItem
            // 
            متوسطالشراءToolStripMenuItem.Name = "متوسطالشراءToolStripMenuItem";
            متوسطالشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            متوسطالشراءToolStripMenuItem.Text = "متوسط الشراء";
            متوسطالشراءToolStripMenuItem.Click += متوسطالشراءToolStripMenuItem_Click;
            // 
            // سعرالمبيعToolStripMenuItem
            // 
            سعرالمبيعToolStripMenuItem.Name = "سعرالمبيعToolStripMenuItem";
            سعرالمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            سعرالمبيعToolStripMenuItem.Text = "سعر المبيع";
            سعرالمبيعToolStripMenuItem.Click += سعرالمبيعToolStripMenuItem_Click;
            // 
            // سعرنصفالجملةToolStripMenuItem
            // 
            سعرنصفالجملةToolStripMenuItem.Name = "سعرنصفالجملةToolStripMenuItem";
            سعرنصفالجملةToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            سعرنصفالجملةToolStripMenuItem.Text = "سعر نصف الجملة";
            سعرنصفالجملةToolStripMenuItem.Click += سعرنصفالجملةToolStripMenuItem_Click;
            // 
            // سعرالجملةToolStripMenuItem
            // 
            سعرالجملةToolStripMenuItem.Name = "سعرالجملةToolStripMenuItem";
            سعرالجملةToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            سعرالجملةToolStripMenuItem.Text = "سعر الجملة";
            سعرالجملةToolStripMenuItem.Click += سعرالجملةToolStripMenuItem_Click;
            // 
            // سعرالتصديرToolStripMenuItem
            // 
            سعرالتصديرToolStripMenuItem.Name = "سعرالتصديرToolStripMenuItem";
            سعرالتصديرToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            سعرالتصديرToolStripMenuItem.Text = "سعر التصدير";
            سعرالتصديرToolStripMenuItem.Click += سعرالتصديرToolStripMenuItem_Click;
            // 
            // سعرالموزعToolStripMenuItem
            // 
            سعرالموزعToolStripMenuItem.Name = "سعرالموزعToolStripMenuItem";
            سعرالموزعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            سعرالموزعToolStripMenuItem.Text = "سعر الموزع";
            سعرالموزعToolStripMenuItem.Click += سعرالموزعToolStripMenuItem_Click;
            // 
            // سعرالشراءToolStripMenuItem
            // 
            سعرالشراءToolStripMenuItem.Name = "سعرالشراءToolStripMenuItem";
            سعرالشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            سعرالشراءToolStripMenuItem.Text = "سعر الشراء";
            سعرالشراءToolStripMenuItem.Click += سعرالشراءToolStripMenuItem_Click;
            // 
            // آخرسعرشراءToolStripMenuItem
            // 
            آخرسعرشراءToolStripMenuItem.Name = "آخرسعرشراءToolStripMenuItem";
            آخرسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            آخرسعرشراءToolStripMenuItem.Text = "آخر سعر شراء";
            آخرسعرشراءToolStripMenuItem.Click += آخرسعرشراءToolStripMenuItem_Click;
            // 
            // آخرسعرشراءصافيToolStripMenuItem
            // 
            آخرسعرشراءصافيToolStripMenuItem.Name = "آخرسعرشراءصافيToolStripMenuItem";
            آخرسعرشراءصافيToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            آخرسعرشراءصافيToolStripMenuItem.Text = "آخر سعر شراء صافي";
            آخرسعرشراءصافيToolStripMenuItem.Click += آخرسعرشراءصافيToolStripMenuItem_Click;
            // 
            // آخرسعرمبيعToolStripMenuItem
            // 
            آخرسعرمبيعToolStripMenuItem.Name = "آخرسعرمبيعToolStripMenuItem";
            آخرسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            آخرسعرمبيعToolStripMenuItem.Text = "آخر سعر مبيع";
            آخرسعرمبيعToolStripMenuItem.Click += آخرسعرمبيعToolStripMenuItem_Click;
            // 
            // آخرسعرمبيعصافيToolStripMenuItem
            // 
            آخرسعرمبيعصافيToolStripMenuItem.Name = "آخرسعرمبيعصافيToolStripMenuItem";
            آخرسعرمبيعصافيToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            آخرسعرمبيعصافيToolStripMenuItem.Text = "آخر سعر مبيع صافي";
            آخرسعرمبيعصافيToolStripMenuItem.Click += آخرسعرمبيعصافيToolStripMenuItem_Click;
            // 
            // أعلىسعرشراءToolStripMenuItem
            // 
            أعلىسعرشراءToolStripMenuItem.Name = "أعلىسعرشراءToolStripMenuItem";
            أعلىسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            أعلىسعرشراءToolStripMenuItem.Text = "أعلى سعر شراء";
            أعلىسعرشراءToolStripMenuItem.Click += أعلىسعرشراءToolStripMenuItem_Click;
            // 
            // أقلسعرشراءToolStripMenuItem
            // 
            أقلسعرشراءToolStripMenuItem.Name = "أقلسعرشراءToolStripMenuItem";
            أقلسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            أقلسعرشراءToolStripMenuItem.Text = "أقل سعر شراء";
            أقلسعرشراءToolStripMenuItem.Click += أقلسعرشراءToolStripMenuItem_Click;
            // 
            // أعلىسعرمبيعToolStripMenuItem
            // 
            أعلىسعرمبيعToolStripMenuItem.Name = "أعلىسعرمبيعToolStripMenuItem";
            أعلىسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            أعلىسعرمبيعToolStripMenuItem.Text = "أعلى سعر مبيع";
            أعلىسعرمبيعToolStripMenuItem.Click += أعلىسعرمبيعToolStripMenuItem_Click;
            // 
            // أقلسعرمبيعToolStripMenuItem
            // 
            أقلسعرمبيعToolStripMenuItem.Name = "أقلسعرمبيعToolStripMenuItem";
            أقلسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            أقلسعرمبيعToolStripMenuItem.Text = "أقل سعر مبيع";
            أقلسعرمبيعToolStripMenuItem.Click += أقلسعرمبيعToolStripMenuItem_Click;
            // 
            // multiselcet
            // 
            multiselcet.Name = "multiselcet";
            multiselcet.Size = new System.Drawing.Size(255, 24);
            multiselcet.Text = "اختيار العديد";
            multiselcet.Click += اختيارالعديدToolStripMenuItem_Click;
            // 
            // المجاميعحتىالسطرالمحددToolStripMenuItem
            // 
            المجاميعحتىالسطرالمحددToolStripMenuItem.Name = "المجاميعحتىالسطرالمحددToolStripMenuItem";
            المجاميعحتىالسطرالمحددToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            المجاميعحتىالسطرالمحددToolStripMenuItem.Text = "المجاميع حتى السطر المحدد";
            المجاميعحتىالسطرالمحددToolStripMenuItem.Click += المجاميعحتىالسطرالمحددToolStripMenuItem_Click;
            // 
            // backgroundWorkerColVisible
            // 
            backgroundWorkerColVisible.DoWork += backgroundWorkerColVisible_DoWork;
            backgroundWorkerColVisible.RunWorkerCompleted += backgroundWorkerColVisible_RunWorkerCompleted;
            // 
            // frm_menus_bills
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ClientSize = new System.Drawing.Size(1363, 861);
            Controls.Add(tableLayoutPanel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frm_menus_bills";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "فاتورة اخراج مستودع";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += frm_buy_bills_Activated;
            Load += frm_buy_bills_Load;
            Shown += frm_buy_bills_Shown;
            Enter += frm_buy_bills_Enter;
            KeyDown += frm_menus_bills_KeyDown;
            shadi_Simple_Group1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_set).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_max).EndInit();
            shadi_Simple_Group2.ResumeLayout(false);
            shadi_Simple_Group2.PerformLayout();
            shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lbl_match_num).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_prev).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_next).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_erase).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_find).EndInit();
            ((System.ComponentModel.ISupportInitialize)dg_items).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lblIndexPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblPriceType).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            shadi_Simple_Group3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            shadi_Simple_Group13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtTypePayment).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label7).EndInit();
            shadi_Simple_Group11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCurrency).EndInit();
            shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label6).EndInit();
            shadi_Simple_Group8.ResumeLayout(false);
            shadi_Simple_Group8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label8).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label9).EndInit();
            shadi_Simple_Group7.ResumeLayout(false);
            shadi_Simple_Group7.PerformLayout();
            shadi_Simple_Group10.ResumeLayout(false);
            shadi_Simple_Group10.PerformLayout();
            tabPage2.ResumeLayout(false);
            shadi_Simple_Group30.ResumeLayout(false);
            shadi_Simple_Group30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label11).EndInit();
            shadi_Simple_Group9.ResumeLayout(false);
            shadi_Simple_Group9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label3).EndInit();
            shadi_Simple_Group29.ResumeLayout(false);
            shadi_Simple_Group29.PerformLayout();
            shadi_Simple_Group15.ResumeLayout(false);
            shadi_Simple_Group15.PerformLayout();
            simple_groups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lbl_tasdeed_state).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_id).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDateCreated).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCreatedBy).EndInit();
            shadi_Simple_Group26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt_bill_no).EndInit();
            shadi_Simple_Group18.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lblsumvalue).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label20).EndInit();
            shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lblnumpen).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label22).EndInit();
            shadi_Simple_Group21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtBillSum).EndInit();
            shadi_Simple_Group24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPenExtra).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            shadi_Simple_Group22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPenSum).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label17).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label14).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCurrArabic).EndInit();
            shadi_Simple_Group23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPenDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label15).EndInit();
            tabPage4.ResumeLayout(false);
            shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtBillExtra).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label16).EndInit();
            shadi_Simple_Group20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtBillDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label12).EndInit();
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            shadi_Simple_Group27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtRemailn).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label19).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label18).EndInit();
            shadi_Simple_Group28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPayment).EndInit();
            panel6.ResumeLayout(false);
            shadi_Simple_Group14.ResumeLayout(false);
            shadi_Simple_Group14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label10).EndInit();
            menu_dg_tools.ResumeLayout(false);
            menu_items.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
