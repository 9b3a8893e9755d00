namespace Melrero
{
    partial class frm_buy_expand
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_buy_expand));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.check_safi_price = new System.Windows.Forms.CheckBox();
            this.check_safi = new System.Windows.Forms.CheckBox();
            this.check_extra = new System.Windows.Forms.CheckBox();
            this.check_extra_p = new System.Windows.Forms.CheckBox();
            this.check_discount = new System.Windows.Forms.CheckBox();
            this.check_discount_p = new System.Windows.Forms.CheckBox();
            this.check_prize = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic_set = new System.Windows.Forms.PictureBox();
            this.pic_min = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_match_num = new ShadiControlLibrary.Shadi_Label();
            this.pic_prev = new System.Windows.Forms.PictureBox();
            this.pic_next = new System.Windows.Forms.PictureBox();
            this.pic_erase = new System.Windows.Forms.PictureBox();
            this.pic_find = new System.Windows.Forms.PictureBox();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dg_items = new System.Windows.Forms.DataGridView();
            this.tool_tip_find = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_clear = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_set = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_max = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_perv = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_next = new System.Windows.Forms.ToolTip(this.components);
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.اسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.del = new System.Windows.Forms.ToolStripMenuItem();
            this.أسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.متوسطالشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.multiselcet = new System.Windows.Forms.ToolStripMenuItem();
            this.المجاميعحتىسطرمحددToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_ka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).BeginInit();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.panel3);
            this.shadi_Simple_Group1.Controls.Add(this.panel2);
            this.shadi_Simple_Group1.Controls.Add(this.pic_set);
            this.shadi_Simple_Group1.Controls.Add(this.pic_min);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Simple_Group2);
            this.shadi_Simple_Group1.Controls.Add(this.dg_items);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1351, 809);
            this.shadi_Simple_Group1.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.check_safi_price);
            this.panel3.Controls.Add(this.check_safi);
            this.panel3.Controls.Add(this.check_extra);
            this.panel3.Controls.Add(this.check_extra_p);
            this.panel3.Controls.Add(this.check_discount);
            this.panel3.Controls.Add(this.check_discount_p);
            this.panel3.Controls.Add(this.check_prize);
            this.panel3.Location = new System.Drawing.Point(1022, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(274, 318);
            this.panel3.TabIndex = 40;
            this.panel3.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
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
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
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
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // check_safi_price
            // 
            this.check_safi_price.AutoSize = true;
            this.check_safi_price.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi_price.Location = new System.Drawing.Point(148, 244);
            this.check_safi_price.Name = "check_safi_price";
            this.check_safi_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_safi_price.Size = new System.Drawing.Size(112, 27);
            this.check_safi_price.TabIndex = 81;
            this.check_safi_price.Text = "صافي السعر";
            this.check_safi_price.UseVisualStyleBackColor = true;
            this.check_safi_price.CheckedChanged += new System.EventHandler(this.check_safi_price_CheckedChanged);
            // 
            // check_safi
            // 
            this.check_safi.AutoSize = true;
            this.check_safi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi.Location = new System.Drawing.Point(181, 206);
            this.check_safi.Name = "check_safi";
            this.check_safi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            this.check_extra.Location = new System.Drawing.Point(186, 168);
            this.check_extra.Name = "check_extra";
            this.check_extra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            this.check_extra_p.Location = new System.Drawing.Point(163, 130);
            this.check_extra_p.Name = "check_extra_p";
            this.check_extra_p.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_extra_p.Size = new System.Drawing.Size(97, 27);
            this.check_extra_p.TabIndex = 78;
            this.check_extra_p.Text = "اضافي %";
            this.check_extra_p.UseVisualStyleBackColor = true;
            this.check_extra_p.CheckedChanged += new System.EventHandler(this.check_extra_p_CheckedChanged);
            // 
            // check_discount
            // 
            this.check_discount.AutoSize = true;
            this.check_discount.Checked = true;
            this.check_discount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount.Location = new System.Drawing.Point(199, 92);
            this.check_discount.Name = "check_discount";
            this.check_discount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_discount.Size = new System.Drawing.Size(61, 27);
            this.check_discount.TabIndex = 77;
            this.check_discount.Text = "حسم";
            this.check_discount.UseVisualStyleBackColor = true;
            this.check_discount.CheckedChanged += new System.EventHandler(this.check_discount_CheckedChanged);
            // 
            // check_discount_p
            // 
            this.check_discount_p.AutoSize = true;
            this.check_discount_p.Checked = true;
            this.check_discount_p.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_discount_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount_p.Location = new System.Drawing.Point(176, 54);
            this.check_discount_p.Name = "check_discount_p";
            this.check_discount_p.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_discount_p.Size = new System.Drawing.Size(84, 27);
            this.check_discount_p.TabIndex = 76;
            this.check_discount_p.Text = "حسم %";
            this.check_discount_p.UseVisualStyleBackColor = true;
            this.check_discount_p.CheckedChanged += new System.EventHandler(this.check_discount_p_CheckedChanged);
            // 
            // check_prize
            // 
            this.check_prize.AutoSize = true;
            this.check_prize.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_prize.Location = new System.Drawing.Point(198, 282);
            this.check_prize.Name = "check_prize";
            this.check_prize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_prize.Size = new System.Drawing.Size(62, 27);
            this.check_prize.TabIndex = 82;
            this.check_prize.Text = "هدايا";
            this.check_prize.UseVisualStyleBackColor = true;
            this.check_prize.CheckedChanged += new System.EventHandler(this.check_prize_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel2.Location = new System.Drawing.Point(1248, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 46);
            this.panel2.TabIndex = 24;
            // 
            // pic_set
            // 
            this.pic_set.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_set.Image = global::Melrero.Properties.Resources.xeyes;
            this.pic_set.Location = new System.Drawing.Point(1260, 4);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new System.Drawing.Size(40, 50);
            this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_set.TabIndex = 38;
            this.pic_set.TabStop = false;
            this.pic_set.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pic_min
            // 
            this.pic_min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_min.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_min.Location = new System.Drawing.Point(1302, 4);
            this.pic_min.Name = "pic_min";
            this.pic_min.Size = new System.Drawing.Size(40, 50);
            this.pic_min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_min.TabIndex = 37;
            this.pic_min.TabStop = false;
            this.pic_min.Click += new System.EventHandler(this.pictureBox3_Click);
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
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1230, 42);
            this.shadi_Simple_Group2.TabIndex = 36;
            this.shadi_Simple_Group2.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group2_Paint);
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.LightGoldenrodYellow;
            this.shadi_Simple_Group5.Controls.Add(this.lbl_match_num);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(197, 4);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(107, 32);
            this.shadi_Simple_Group5.TabIndex = 12;
            this.shadi_Simple_Group5.Visible = false;
            // 
            // lbl_match_num
            // 
            this.lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_match_num.Animation = true;
            this.lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            this.lbl_match_num.Button_Text = "";
            this.lbl_match_num.Color_Main = System.Drawing.Color.Black;
            this.lbl_match_num.Color_Out = System.Drawing.Color.White;
            this.lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_match_num.Location = new System.Drawing.Point(3, 2);
            this.lbl_match_num.Name = "lbl_match_num";
            this.lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.EN;
            this.lbl_match_num.Size = new System.Drawing.Size(102, 28);
            this.lbl_match_num.TabIndex = 67;
            this.lbl_match_num.TabStop = false;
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
            this.pic_find.Click += new System.EventHandler(this.pic_find_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_search.Location = new System.Drawing.Point(311, 11);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(906, 23);
            this.txt_search.TabIndex = 10;
            this.txt_search.Text = "بحث عن مادة";
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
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
            this.cl_count,
            this.cl_w_ka,
            this.cl_w_safi,
            this.cl_price,
            this.cl_total,
            this.cl_w_discount,
            this.cl_discount_percent,
            this.cl_discount,
            this.cl_extra_percent,
            this.cl_extra,
            this.cl_safi,
            this.cl_safi_price,
            this.cl_prize});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_items.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_items.Location = new System.Drawing.Point(3, 58);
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
            this.dg_items.RowHeadersWidth = 51;
            this.dg_items.RowTemplate.Height = 26;
            this.dg_items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_items.Size = new System.Drawing.Size(1345, 748);
            this.dg_items.TabIndex = 41;
            this.dg_items.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg_items_CellBeginEdit);
            this.dg_items.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellClick);
            this.dg_items.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellContentClick_1);
            this.dg_items.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellEndEdit);
            this.dg_items.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_items_CellFormatting);
            this.dg_items.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellLeave);
            this.dg_items.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_items_CellMouseClick);
            this.dg_items.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_items_CellMouseDown);
            this.dg_items.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_items_EditingControlShowing);
            this.dg_items.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_items_KeyDown);
            this.dg_items.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_items_KeyPress);
            this.dg_items.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_items_KeyUp);
            // 
            // tool_tip_find
            // 
            this.tool_tip_find.IsBalloon = true;
            // 
            // tool_tip_clear
            // 
            this.tool_tip_clear.IsBalloon = true;
            // 
            // tool_tip_set
            // 
            this.tool_tip_set.IsBalloon = true;
            // 
            // tool_tip_max
            // 
            this.tool_tip_max.IsBalloon = true;
            // 
            // tool_tip_perv
            // 
            this.tool_tip_perv.IsBalloon = true;
            // 
            // tool_tip_next
            // 
            this.tool_tip_next.IsBalloon = true;
            // 
            // menu_items
            // 
            this.menu_items.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.اسعارالمادةToolStripMenuItem,
            this.del,
            this.أسعارالمادةToolStripMenuItem,
            this.multiselcet,
            this.المجاميعحتىسطرمحددToolStripMenuItem});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(247, 172);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(246, 24);
            this.toolStripMenuItem1.Text = "بطاقة مادة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(246, 24);
            this.toolStripMenuItem2.Text = "حركة مادة";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // اسعارالمادةToolStripMenuItem
            // 
            this.اسعارالمادةToolStripMenuItem.Name = "اسعارالمادةToolStripMenuItem";
            this.اسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.اسعارالمادةToolStripMenuItem.Text = "اسعار المادة";
            this.اسعارالمادةToolStripMenuItem.Click += new System.EventHandler(this.اسعارالمادةToolStripMenuItem_Click);
            // 
            // del
            // 
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(246, 24);
            this.del.Text = "حذف سطر";
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // أسعارالمادةToolStripMenuItem
            // 
            this.أسعارالمادةToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.سعرالمبيعToolStripMenuItem,
            this.متوسطالشراءToolStripMenuItem,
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
            this.أسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.أسعارالمادةToolStripMenuItem.Text = "فحص سعر ورصيد المادة";
            // 
            // سعرالمبيعToolStripMenuItem
            // 
            this.سعرالمبيعToolStripMenuItem.Name = "سعرالمبيعToolStripMenuItem";
            this.سعرالمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالمبيعToolStripMenuItem.Text = "سعر المبيع";
            this.سعرالمبيعToolStripMenuItem.Click += new System.EventHandler(this.سعرالمبيعToolStripMenuItem_Click);
            // 
            // متوسطالشراءToolStripMenuItem
            // 
            this.متوسطالشراءToolStripMenuItem.Name = "متوسطالشراءToolStripMenuItem";
            this.متوسطالشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.متوسطالشراءToolStripMenuItem.Text = "متوسط الشراء";
            this.متوسطالشراءToolStripMenuItem.Click += new System.EventHandler(this.متوسطالشراءToolStripMenuItem_Click);
            // 
            // سعرنصفالجملةToolStripMenuItem
            // 
            this.سعرنصفالجملةToolStripMenuItem.Name = "سعرنصفالجملةToolStripMenuItem";
            this.سعرنصفالجملةToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرنصفالجملةToolStripMenuItem.Text = "سعر نصف الجملة";
            this.سعرنصفالجملةToolStripMenuItem.Click += new System.EventHandler(this.سعرنصفالجملةToolStripMenuItem_Click);
            // 
            // سعرالجملةToolStripMenuItem
            // 
            this.سعرالجملةToolStripMenuItem.Name = "سعرالجملةToolStripMenuItem";
            this.سعرالجملةToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالجملةToolStripMenuItem.Text = "سعر الجملة";
            this.سعرالجملةToolStripMenuItem.Click += new System.EventHandler(this.سعرالجملةToolStripMenuItem_Click);
            // 
            // سعرالتصديرToolStripMenuItem
            // 
            this.سعرالتصديرToolStripMenuItem.Name = "سعرالتصديرToolStripMenuItem";
            this.سعرالتصديرToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالتصديرToolStripMenuItem.Text = "سعر التصدير";
            this.سعرالتصديرToolStripMenuItem.Click += new System.EventHandler(this.سعرالتصديرToolStripMenuItem_Click);
            // 
            // سعرالموزعToolStripMenuItem
            // 
            this.سعرالموزعToolStripMenuItem.Name = "سعرالموزعToolStripMenuItem";
            this.سعرالموزعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالموزعToolStripMenuItem.Text = "سعر الموزع";
            this.سعرالموزعToolStripMenuItem.Click += new System.EventHandler(this.سعرالموزعToolStripMenuItem_Click);
            // 
            // سعرالشراءToolStripMenuItem
            // 
            this.سعرالشراءToolStripMenuItem.Name = "سعرالشراءToolStripMenuItem";
            this.سعرالشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالشراءToolStripMenuItem.Text = "سعر الشراء";
            this.سعرالشراءToolStripMenuItem.Click += new System.EventHandler(this.سعرالشراءToolStripMenuItem_Click);
            // 
            // آخرسعرشراءToolStripMenuItem
            // 
            this.آخرسعرشراءToolStripMenuItem.Name = "آخرسعرشراءToolStripMenuItem";
            this.آخرسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرشراءToolStripMenuItem.Text = "آخر سعر شراء";
            this.آخرسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرشراءToolStripMenuItem_Click);
            // 
            // آخرسعرشراءصافيToolStripMenuItem
            // 
            this.آخرسعرشراءصافيToolStripMenuItem.Name = "آخرسعرشراءصافيToolStripMenuItem";
            this.آخرسعرشراءصافيToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرشراءصافيToolStripMenuItem.Text = "آخر سعر شراء صافي";
            this.آخرسعرشراءصافيToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرشراءصافيToolStripMenuItem_Click);
            // 
            // آخرسعرمبيعToolStripMenuItem
            // 
            this.آخرسعرمبيعToolStripMenuItem.Name = "آخرسعرمبيعToolStripMenuItem";
            this.آخرسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرمبيعToolStripMenuItem.Text = "آخر سعر مبيع";
            this.آخرسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرمبيعToolStripMenuItem_Click);
            // 
            // آخرسعرمبيعصافيToolStripMenuItem
            // 
            this.آخرسعرمبيعصافيToolStripMenuItem.Name = "آخرسعرمبيعصافيToolStripMenuItem";
            this.آخرسعرمبيعصافيToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرمبيعصافيToolStripMenuItem.Text = "آخر سعر مبيع صافي";
            this.آخرسعرمبيعصافيToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرمبيعصافيToolStripMenuItem_Click);
            // 
            // أعلىسعرشراءToolStripMenuItem
            // 
            this.أعلىسعرشراءToolStripMenuItem.Name = "أعلىسعرشراءToolStripMenuItem";
            this.أعلىسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أعلىسعرشراءToolStripMenuItem.Text = "أعلى سعر شراء";
            this.أعلىسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.أعلىسعرشراءToolStripMenuItem_Click);
            // 
            // أقلسعرشراءToolStripMenuItem
            // 
            this.أقلسعرشراءToolStripMenuItem.Name = "أقلسعرشراءToolStripMenuItem";
            this.أقلسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أقلسعرشراءToolStripMenuItem.Text = "أقل سعر شراء";
            this.أقلسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.أقلسعرشراءToolStripMenuItem_Click);
            // 
            // أعلىسعرمبيعToolStripMenuItem
            // 
            this.أعلىسعرمبيعToolStripMenuItem.Name = "أعلىسعرمبيعToolStripMenuItem";
            this.أعلىسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أعلىسعرمبيعToolStripMenuItem.Text = "أعلى سعر مبيع";
            this.أعلىسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.أعلىسعرمبيعToolStripMenuItem_Click);
            // 
            // أقلسعرمبيعToolStripMenuItem
            // 
            this.أقلسعرمبيعToolStripMenuItem.Name = "أقلسعرمبيعToolStripMenuItem";
            this.أقلسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أقلسعرمبيعToolStripMenuItem.Text = "أقل سعر مبيع";
            this.أقلسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.أقلسعرمبيعToolStripMenuItem_Click);
            // 
            // multiselcet
            // 
            this.multiselcet.Name = "multiselcet";
            this.multiselcet.Size = new System.Drawing.Size(246, 24);
            this.multiselcet.Text = "اختيار العديد";
            this.multiselcet.Click += new System.EventHandler(this.اختيارالعديدToolStripMenuItem_Click);
            // 
            // المجاميعحتىسطرمحددToolStripMenuItem
            // 
            this.المجاميعحتىسطرمحددToolStripMenuItem.Name = "المجاميعحتىسطرمحددToolStripMenuItem";
            this.المجاميعحتىسطرمحددToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.المجاميعحتىسطرمحددToolStripMenuItem.Text = "المجاميع حتى السطر محدد";
            this.المجاميعحتىسطرمحددToolStripMenuItem.Click += new System.EventHandler(this.المجاميعحتىسطرمحددToolStripMenuItem_Click);
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.MinimumWidth = 6;
            this.cl_id.Name = "cl_id";
            this.cl_id.Visible = false;
            this.cl_id.Width = 125;
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.MinimumWidth = 6;
            this.cl_n.Name = "cl_n";
            this.cl_n.Width = 50;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "المادة";
            this.cl_item_name.MinimumWidth = 6;
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "الرمز";
            this.cl_item_symbol.MinimumWidth = 6;
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.Width = 125;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الواحدة";
            this.cl_item_unit.MinimumWidth = 6;
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.Width = 150;
            // 
            // cl_count
            // 
            this.cl_count.HeaderText = "العدد";
            this.cl_count.MinimumWidth = 6;
            this.cl_count.Name = "cl_count";
            this.cl_count.Width = 125;
            // 
            // cl_w_ka
            // 
            this.cl_w_ka.HeaderText = "الوزن القائم";
            this.cl_w_ka.MinimumWidth = 6;
            this.cl_w_ka.Name = "cl_w_ka";
            this.cl_w_ka.Width = 125;
            // 
            // cl_w_safi
            // 
            this.cl_w_safi.HeaderText = "الوزن الصافي";
            this.cl_w_safi.MinimumWidth = 6;
            this.cl_w_safi.Name = "cl_w_safi";
            this.cl_w_safi.Width = 125;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "الافرادي";
            this.cl_price.MinimumWidth = 6;
            this.cl_price.Name = "cl_price";
            this.cl_price.Width = 125;
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.MinimumWidth = 6;
            this.cl_total.Name = "cl_total";
            this.cl_total.Width = 150;
            // 
            // cl_w_discount
            // 
            this.cl_w_discount.HeaderText = "حسم % وزن";
            this.cl_w_discount.MinimumWidth = 6;
            this.cl_w_discount.Name = "cl_w_discount";
            this.cl_w_discount.Width = 125;
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "حسم%";
            this.cl_discount_percent.MinimumWidth = 6;
            this.cl_discount_percent.Name = "cl_discount_percent";
            this.cl_discount_percent.Width = 125;
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "حسم";
            this.cl_discount.MinimumWidth = 6;
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.Width = 125;
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "إضافي%";
            this.cl_extra_percent.MinimumWidth = 6;
            this.cl_extra_percent.Name = "cl_extra_percent";
            this.cl_extra_percent.Width = 125;
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "إضافي";
            this.cl_extra.MinimumWidth = 6;
            this.cl_extra.Name = "cl_extra";
            this.cl_extra.Width = 125;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.MinimumWidth = 6;
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.Width = 150;
            // 
            // cl_safi_price
            // 
            this.cl_safi_price.HeaderText = "صافي السعر";
            this.cl_safi_price.MinimumWidth = 6;
            this.cl_safi_price.Name = "cl_safi_price";
            this.cl_safi_price.Width = 125;
            // 
            // cl_prize
            // 
            this.cl_prize.HeaderText = "هدايا";
            this.cl_prize.MinimumWidth = 6;
            this.cl_prize.Name = "cl_prize";
            this.cl_prize.Width = 125;
            // 
            // frm_buy_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(1351, 809);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_buy_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frm_buy_expand_Activated);
            this.Shown += new System.EventHandler(this.frm_buy_expand_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_buy_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).EndInit();
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pic_set;
        private System.Windows.Forms.PictureBox pic_min;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.PictureBox pic_prev;
        private System.Windows.Forms.PictureBox pic_next;
        private System.Windows.Forms.PictureBox pic_erase;
        private System.Windows.Forms.PictureBox pic_find;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.CheckBox check_safi_price;
        private System.Windows.Forms.CheckBox check_safi;
        private System.Windows.Forms.CheckBox check_extra;
        private System.Windows.Forms.CheckBox check_extra_p;
        private System.Windows.Forms.CheckBox check_discount;
        private System.Windows.Forms.CheckBox check_discount_p;
        private System.Windows.Forms.CheckBox check_prize;
        private System.Windows.Forms.DataGridView dg_items;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.ToolTip tool_tip_next;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem del;
        private System.Windows.Forms.ToolStripMenuItem أسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem متوسطالشراءToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripMenuItem multiselcet;
        private System.Windows.Forms.ToolStripMenuItem المجاميعحتىسطرمحددToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_ka;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
    }
}
