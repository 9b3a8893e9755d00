namespace Melrero
{
    partial class frm_items_win
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_items_win));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            txtStore = new System.Windows.Forms.TextBox();
            txtItemName = new System.Windows.Forms.TextBox();
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            panelV = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            check_col5 = new System.Windows.Forms.CheckBox();
            check_col4 = new System.Windows.Forms.CheckBox();
            check_col3 = new System.Windows.Forms.CheckBox();
            check_col2 = new System.Windows.Forms.CheckBox();
            check_col1 = new System.Windows.Forms.CheckBox();
            pic_set = new System.Windows.Forms.PictureBox();
            panel2 = new System.Windows.Forms.Panel();
            pic_max = new System.Windows.Forms.PictureBox();
            shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            lbl_match_num = new ShadiControlLibrary.Shadi_Label();
            pic_prev = new System.Windows.Forms.PictureBox();
            pic_next = new System.Windows.Forms.PictureBox();
            pic_erase = new System.Windows.Forms.PictureBox();
            pic_find = new System.Windows.Forms.PictureBox();
            txt_search = new System.Windows.Forms.TextBox();
            dg_price = new System.Windows.Forms.DataGridView();
            shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtGroup = new System.Windows.Forms.TextBox();
            shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group25 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            toolTip5 = new System.Windows.Forms.ToolTip(components);
            toolTip6 = new System.Windows.Forms.ToolTip(components);
            toolTip4 = new System.Windows.Forms.ToolTip(components);
            toolTip3 = new System.Windows.Forms.ToolTip(components);
            toolTip2 = new System.Windows.Forms.ToolTip(components);
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            panel1 = new System.Windows.Forms.Panel();
            btn_print = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_close = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_preview = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBranch = new System.Windows.Forms.TextBox();
            shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(components);
            txtDateend = new ShadiControlLibrary.Shadi_Label();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            btn_date = new ShadiControlLibrary.Shadi_Round_Button(components);
            txtDatefirst = new ShadiControlLibrary.Shadi_Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboPeriod = new System.Windows.Forms.ComboBox();
            imageList1 = new System.Windows.Forms.ImageList(components);
            tool_tip_find = new System.Windows.Forms.ToolTip(components);
            toolTipmessage = new System.Windows.Forms.ToolTip(components);
            tool_tip_clear = new System.Windows.Forms.ToolTip(components);
            tool_tip_set = new System.Windows.Forms.ToolTip(components);
            tool_tip_max = new System.Windows.Forms.ToolTip(components);
            tool_tip_perv = new System.Windows.Forms.ToolTip(components);
            tool_tip_next = new System.Windows.Forms.ToolTip(components);
            dgToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menu_dg_tools = new System.Windows.Forms.ContextMenuStrip(components);
            menu_items = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            check_col8 = new System.Windows.Forms.CheckBox();
            check_col7 = new System.Windows.Forms.CheckBox();
            check_col9 = new System.Windows.Forms.CheckBox();
            check_col6 = new System.Windows.Forms.CheckBox();
            check_col10 = new System.Windows.Forms.CheckBox();
            progressBar1 = new NewProgressBar();
            shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cbopriceType = new System.Windows.Forms.ComboBox();
            shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtTotalSell = new ShadiControlLibrary.Shadi_Label();
            shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtTotalCoast = new ShadiControlLibrary.Shadi_Label();
            shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtWin = new ShadiControlLibrary.Shadi_Label();
            shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            txtCurrArabic = new ShadiControlLibrary.Shadi_Label();
            txtClient = new System.Windows.Forms.TextBox();
            shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboCurrency = new System.Windows.Forms.ComboBox();
            shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group16 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtCurValue = new System.Windows.Forms.TextBox();
            cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_total_sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_coast_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_count_sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_total_coast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_win = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_win_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            shadi_Simple_Group1.SuspendLayout();
            panelV.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_max)).BeginInit();
            shadi_Simple_Group2.SuspendLayout();
            shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lbl_match_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_erase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dg_price)).BeginInit();
            shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label19)).BeginInit();
            shadi_Simple_Group25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label5)).BeginInit();
            shadi_Simple_Group9.SuspendLayout();
            shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label4)).BeginInit();
            panel1.SuspendLayout();
            shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            shadi_Simple_Group3.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label16)).BeginInit();
            shadi_Simple_Group29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label11)).BeginInit();
            tabPage2.SuspendLayout();
            shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDateend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label9)).BeginInit();
            shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDatefirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label8)).BeginInit();
            shadi_Simple_Group15.SuspendLayout();
            menu_dg_tools.SuspendLayout();
            menu_items.SuspendLayout();
            shadi_Simple_Group14.SuspendLayout();
            shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTotalSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label15)).BeginInit();
            shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTotalCoast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label12)).BeginInit();
            shadi_Simple_Group22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCurrArabic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label2)).BeginInit();
            shadi_Simple_Group18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label6)).BeginInit();
            shadi_Simple_Group16.SuspendLayout();
            SuspendLayout();
            // 
            // txtStore
            // 
            txtStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtStore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtStore.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtStore.Location = new System.Drawing.Point(4, 9);
            txtStore.Name = "txtStore";
            txtStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtStore.Size = new System.Drawing.Size(228, 23);
            txtStore.TabIndex = 1;
            txtStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtStore.KeyDown += new System.Windows.Forms.KeyEventHandler(txtStore_KeyDown);
            // 
            // txtItemName
            // 
            txtItemName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtItemName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtItemName.Location = new System.Drawing.Point(4, 9);
            txtItemName.Name = "txtItemName";
            txtItemName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtItemName.Size = new System.Drawing.Size(246, 23);
            txtItemName.TabIndex = 1;
            txtItemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(txtItemName_KeyDown);
            // 
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group1.Controls.Add(panelV);
            shadi_Simple_Group1.Controls.Add(pic_set);
            shadi_Simple_Group1.Controls.Add(progressBar1);
            shadi_Simple_Group1.Controls.Add(panel2);
            shadi_Simple_Group1.Controls.Add(pic_max);
            shadi_Simple_Group1.Controls.Add(shadi_Simple_Group2);
            shadi_Simple_Group1.Controls.Add(dg_price);
            shadi_Simple_Group1.Location = new System.Drawing.Point(3, 361);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 426);
            shadi_Simple_Group1.TabIndex = 32;
            // 
            // panelV
            // 
            panelV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panelV.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panelV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelV.Controls.Add(panel4);
            panelV.Controls.Add(check_col10);
            panelV.Controls.Add(check_col6);
            panelV.Controls.Add(check_col9);
            panelV.Controls.Add(check_col7);
            panelV.Controls.Add(check_col8);
            panelV.Controls.Add(check_col5);
            panelV.Controls.Add(check_col4);
            panelV.Controls.Add(check_col3);
            panelV.Controls.Add(check_col2);
            panelV.Controls.Add(check_col1);
            panelV.Location = new System.Drawing.Point(1031, 53);
            panelV.Name = "panelV";
            panelV.Size = new System.Drawing.Size(274, 197);
            panelV.TabIndex = 85;
            panelV.Visible = false;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(187, 187, 237);
            panel4.Controls.Add(pictureBox6);
            panel4.Controls.Add(pictureBox9);
            panel4.Controls.Add(pictureBox8);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(272, 43);
            panel4.TabIndex = 99;
            // 
            // pictureBox6
            // 
            pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            pictureBox6.Location = new System.Drawing.Point(1, 3);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(42, 37);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox6.TabIndex = 9;
            pictureBox6.TabStop = false;
            pictureBox6.Click += new System.EventHandler(pictureBox6_Click);
            // 
            // pictureBox9
            // 
            pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            pictureBox9.Location = new System.Drawing.Point(185, 5);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(42, 37);
            pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox9.TabIndex = 8;
            pictureBox9.TabStop = false;
            pictureBox9.Click += new System.EventHandler(pictureBox9_Click);
            // 
            // pictureBox8
            // 
            pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            pictureBox8.Location = new System.Drawing.Point(228, 3);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(42, 37);
            pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox8.TabIndex = 7;
            pictureBox8.TabStop = false;
            pictureBox8.Click += new System.EventHandler(pictureBox8_Click);
            // 
            // check_col5
            // 
            check_col5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col5.Location = new System.Drawing.Point(173, 165);
            check_col5.Name = "check_col5";
            check_col5.Size = new System.Drawing.Size(93, 27);
            check_col5.TabIndex = 80;
            check_col5.Text = "المبيعات";
            check_col5.UseVisualStyleBackColor = true;
            check_col5.CheckedChanged += new System.EventHandler(check_col5_CheckedChanged);
            // 
            // check_col4
            // 
            check_col4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col4.Location = new System.Drawing.Point(188, 136);
            check_col4.Name = "check_col4";
            check_col4.Size = new System.Drawing.Size(78, 27);
            check_col4.TabIndex = 79;
            check_col4.Text = "الواحدة";
            check_col4.UseVisualStyleBackColor = true;
            check_col4.CheckedChanged += new System.EventHandler(check_col4_CheckedChanged);
            // 
            // check_col3
            // 
            check_col3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col3.Location = new System.Drawing.Point(190, 107);
            check_col3.Name = "check_col3";
            check_col3.Size = new System.Drawing.Size(76, 27);
            check_col3.TabIndex = 78;
            check_col3.Text = "الصنف";
            check_col3.UseVisualStyleBackColor = true;
            check_col3.CheckedChanged += new System.EventHandler(check_col3_CheckedChanged);
            // 
            // check_col2
            // 
            check_col2.Checked = true;
            check_col2.CheckState = System.Windows.Forms.CheckState.Checked;
            check_col2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col2.Location = new System.Drawing.Point(199, 78);
            check_col2.Name = "check_col2";
            check_col2.Size = new System.Drawing.Size(67, 27);
            check_col2.TabIndex = 77;
            check_col2.Text = "الرمز";
            check_col2.UseVisualStyleBackColor = true;
            check_col2.CheckedChanged += new System.EventHandler(check_col2_CheckedChanged);
            // 
            // check_col1
            // 
            check_col1.Checked = true;
            check_col1.CheckState = System.Windows.Forms.CheckState.Checked;
            check_col1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col1.Location = new System.Drawing.Point(198, 49);
            check_col1.Name = "check_col1";
            check_col1.Size = new System.Drawing.Size(68, 27);
            check_col1.TabIndex = 76;
            check_col1.Text = "المادة";
            check_col1.UseVisualStyleBackColor = true;
            check_col1.CheckedChanged += new System.EventHandler(check_col1_CheckedChanged);
            // 
            // pic_set
            // 
            pic_set.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_set.Image = Melrero.Properties.Resources.xeyes;
            pic_set.Location = new System.Drawing.Point(1265, 4);
            pic_set.Name = "pic_set";
            pic_set.Size = new System.Drawing.Size(40, 50);
            pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_set.TabIndex = 84;
            pic_set.TabStop = false;
            pic_set.Click += new System.EventHandler(pic_set_Click);
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            panel2.Location = new System.Drawing.Point(1255, 7);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(2, 40);
            panel2.TabIndex = 24;
            // 
            // pic_max
            // 
            pic_max.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_max.Image = Melrero.Properties.Resources.arrow_expand;
            pic_max.Location = new System.Drawing.Point(1308, 4);
            pic_max.Name = "pic_max";
            pic_max.Size = new System.Drawing.Size(40, 50);
            pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_max.TabIndex = 37;
            pic_max.TabStop = false;
            pic_max.Click += new System.EventHandler(pic_max_Click);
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
            shadi_Simple_Group2.Location = new System.Drawing.Point(9, 7);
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
            lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            lbl_match_num.Animation = true;
            lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            lbl_match_num.Button_Text = "";
            lbl_match_num.Color_Main = System.Drawing.Color.Black;
            lbl_match_num.Color_Out = System.Drawing.Color.White;
            lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_match_num.Location = new System.Drawing.Point(3, 2);
            lbl_match_num.Name = "lbl_match_num";
            lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            lbl_match_num.Size = new System.Drawing.Size(102, 28);
            lbl_match_num.TabIndex = 67;
            lbl_match_num.TabStop = false;
            // 
            // pic_prev
            // 
            pic_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_prev.Image = Melrero.Properties.Resources.prev2;
            pic_prev.Location = new System.Drawing.Point(146, 3);
            pic_prev.Name = "pic_prev";
            pic_prev.Size = new System.Drawing.Size(45, 33);
            pic_prev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_prev.TabIndex = 4;
            pic_prev.TabStop = false;
            pic_prev.Visible = false;
            pic_prev.Click += new System.EventHandler(pic_prev_Click);
            // 
            // pic_next
            // 
            pic_next.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_next.Image = Melrero.Properties.Resources.next2;
            pic_next.Location = new System.Drawing.Point(100, 3);
            pic_next.Name = "pic_next";
            pic_next.Size = new System.Drawing.Size(45, 33);
            pic_next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_next.TabIndex = 3;
            pic_next.TabStop = false;
            pic_next.Visible = false;
            pic_next.Click += new System.EventHandler(pic_next_Click);
            // 
            // pic_erase
            // 
            pic_erase.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_erase.Image = Melrero.Properties.Resources.erase;
            pic_erase.Location = new System.Drawing.Point(54, 3);
            pic_erase.Name = "pic_erase";
            pic_erase.Size = new System.Drawing.Size(45, 33);
            pic_erase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_erase.TabIndex = 2;
            pic_erase.TabStop = false;
            pic_erase.Visible = false;
            pic_erase.Click += new System.EventHandler(pic_erase_Click);
            // 
            // pic_find
            // 
            pic_find.Cursor = System.Windows.Forms.Cursors.Hand;
            pic_find.Image = Melrero.Properties.Resources.search;
            pic_find.Location = new System.Drawing.Point(3, 3);
            pic_find.Name = "pic_find";
            pic_find.Size = new System.Drawing.Size(45, 33);
            pic_find.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic_find.TabIndex = 1;
            pic_find.TabStop = false;
            pic_find.Click += new System.EventHandler(pic_find_Click);
            // 
            // txt_search
            // 
            txt_search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            txt_search.Location = new System.Drawing.Point(312, 10);
            txt_search.Name = "txt_search";
            txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_search.Size = new System.Drawing.Size(908, 23);
            txt_search.TabIndex = 10;
            txt_search.Text = "بحث عن مادة";
            txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_search.Enter += new System.EventHandler(txt_search_Enter);
            txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_search_KeyDown);
            txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_search_KeyUp);
            txt_search.Leave += new System.EventHandler(txt_search_Leave);
            // 
            // dg_price
            // 
            dg_price.AllowUserToAddRows = false;
            dg_price.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dg_price.BackgroundColor = System.Drawing.Color.White;
            dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            cl_n,
            cl_item_name,
            cl_item_symbol,
            cl_group,
            cl_item_unit,
            cl_total_sell,
            cl_coast_price,
            cl_count_sell,
            cl_total_coast,
            cl_win,
            cl_win_percent});
            dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            dg_price.Location = new System.Drawing.Point(3, 71);
            dg_price.MultiSelect = false;
            dg_price.Name = "dg_price";
            dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dg_price.RowHeadersVisible = false;
            dg_price.RowHeadersWidth = 51;
            dg_price.RowTemplate.Height = 26;
            dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dg_price.Size = new System.Drawing.Size(1345, 352);
            dg_price.TabIndex = 2;
            dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dg_price_CellFormatting);
            dg_price.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dg_price_CellMouseClick);
            dg_price.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dg_price_CellMouseDown);
            // 
            // shadi_Simple_Group11
            // 
            shadi_Simple_Group11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group11.Controls.Add(txtGroup);
            shadi_Simple_Group11.Location = new System.Drawing.Point(998, 65);
            shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            shadi_Simple_Group11.Size = new System.Drawing.Size(253, 42);
            shadi_Simple_Group11.TabIndex = 75;
            // 
            // txtGroup
            // 
            txtGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtGroup.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtGroup.Location = new System.Drawing.Point(4, 9);
            txtGroup.Name = "txtGroup";
            txtGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtGroup.Size = new System.Drawing.Size(246, 23);
            txtGroup.TabIndex = 1;
            txtGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(txtGroup_KeyDown);
            // 
            // shadi_Round_Button7
            // 
            shadi_Round_Button7.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button7.Caption = "";
            shadi_Round_Button7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button7.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button7.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button7.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button7.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button7.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button7.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button7.Image_Left_Migra = 2;
            shadi_Round_Button7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button7.Image_Top_Migra = 0;
            shadi_Round_Button7.Location = new System.Drawing.Point(952, 165);
            shadi_Round_Button7.Name = "shadi_Round_Button7";
            shadi_Round_Button7.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button7.String_Left_Migra = 0;
            shadi_Round_Button7.String_Top_Migra = 2;
            shadi_Round_Button7.TabIndex = 81;
            shadi_Round_Button7.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button7.Click += new System.EventHandler(shadi_Round_Button7_Click);
            // 
            // shadi_Label19
            // 
            shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label19.Animation = true;
            shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            shadi_Label19.Button_Text = ":العميل";
            shadi_Label19.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label19.Color_Out = System.Drawing.Color.White;
            shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label19.Location = new System.Drawing.Point(1257, 169);
            shadi_Label19.Name = "shadi_Label19";
            shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label19.Size = new System.Drawing.Size(82, 28);
            shadi_Label19.TabIndex = 79;
            shadi_Label19.TabStop = false;
            // 
            // shadi_Simple_Group25
            // 
            shadi_Simple_Group25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group25.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group25.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group25.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group25.Location = new System.Drawing.Point(998, 165);
            shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            shadi_Simple_Group25.Size = new System.Drawing.Size(253, 42);
            shadi_Simple_Group25.TabIndex = 80;
            shadi_Simple_Group25.Controls.Add(txtClient);
            // 
            // txtClient
            // 
            txtClient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtClient.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtClient.Location = new System.Drawing.Point(4, 9);
            txtClient.Name = "txtClient";
            txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtClient.Size = new System.Drawing.Size(246, 23);
            txtClient.TabIndex = 1;
            txtClient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(txtClient_KeyDown);
            // 
            // shadi_Round_Button3
            // 
            shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button3.Caption = "";
            shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button3.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button3.Image_Left_Migra = 2;
            shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button3.Image_Top_Migra = 0;
            shadi_Round_Button3.Location = new System.Drawing.Point(952, 65);
            shadi_Round_Button3.Name = "shadi_Round_Button3";
            shadi_Round_Button3.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button3.String_Left_Migra = 0;
            shadi_Round_Button3.String_Top_Migra = 2;
            shadi_Round_Button3.TabIndex = 76;
            shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button3.Click += new System.EventHandler(shadi_Round_Button3_Click);
            // 
            // shadi_Label5
            // 
            shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label5.Animation = true;
            shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            shadi_Label5.Button_Text = ":الصنف";
            shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label5.Color_Out = System.Drawing.Color.White;
            shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label5.Location = new System.Drawing.Point(1257, 69);
            shadi_Label5.Name = "shadi_Label5";
            shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label5.Size = new System.Drawing.Size(82, 28);
            shadi_Label5.TabIndex = 74;
            shadi_Label5.TabStop = false;
            // 
            // shadi_Round_Button2
            // 
            shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button2.Caption = "";
            shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button2.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button2.Image_Left_Migra = 2;
            shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button2.Image_Top_Migra = 0;
            shadi_Round_Button2.Location = new System.Drawing.Point(952, 115);
            shadi_Round_Button2.Name = "shadi_Round_Button2";
            shadi_Round_Button2.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button2.String_Left_Migra = 0;
            shadi_Round_Button2.String_Top_Migra = 2;
            shadi_Round_Button2.TabIndex = 73;
            shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button2.Click += new System.EventHandler(shadi_Round_Button2_Click);
            // 
            // shadi_Round_Button5
            // 
            shadi_Round_Button5.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button5.Caption = "";
            shadi_Round_Button5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button5.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button5.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button5.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button5.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button5.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button5.Image_Left_Migra = 2;
            shadi_Round_Button5.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button5.Image_Top_Migra = 0;
            shadi_Round_Button5.Location = new System.Drawing.Point(952, 15);
            shadi_Round_Button5.Name = "shadi_Round_Button5";
            shadi_Round_Button5.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button5.String_Left_Migra = 0;
            shadi_Round_Button5.String_Top_Migra = 2;
            shadi_Round_Button5.TabIndex = 70;
            shadi_Round_Button5.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button5.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button5.Click += new System.EventHandler(shadi_Round_Button5_Click);
            // 
            // shadi_Simple_Group9
            // 
            shadi_Simple_Group9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group9.Controls.Add(txtItemName);
            shadi_Simple_Group9.Location = new System.Drawing.Point(998, 15);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new System.Drawing.Size(253, 42);
            shadi_Simple_Group9.TabIndex = 69;
            // 
            // shadi_Simple_Group10
            // 
            shadi_Simple_Group10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group10.Controls.Add(txtStore);
            shadi_Simple_Group10.Location = new System.Drawing.Point(998, 115);
            shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            shadi_Simple_Group10.Size = new System.Drawing.Size(235, 42);
            shadi_Simple_Group10.TabIndex = 72;
            // 
            // shadi_Label3
            // 
            shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label3.Animation = true;
            shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            shadi_Label3.Button_Text = ":المادة";
            shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label3.Color_Out = System.Drawing.Color.White;
            shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label3.Location = new System.Drawing.Point(1257, 19);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label3.Size = new System.Drawing.Size(82, 28);
            shadi_Label3.TabIndex = 68;
            shadi_Label3.TabStop = false;
            // 
            // shadi_Label4
            // 
            shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label4.Animation = true;
            shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            shadi_Label4.Button_Text = ":المستودع";
            shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label4.Color_Out = System.Drawing.Color.White;
            shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label4.Location = new System.Drawing.Point(1239, 119);
            shadi_Label4.Name = "shadi_Label4";
            shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label4.Size = new System.Drawing.Size(100, 28);
            shadi_Label4.TabIndex = 71;
            shadi_Label4.TabStop = false;
            // 
            // toolTips
            // 
            toolTip5.IsBalloon = true;
            toolTip6.IsBalloon = true;
            toolTip4.IsBalloon = true;
            toolTip3.IsBalloon = true;
            toolTip2.IsBalloon = true;
            toolTip1.IsBalloon = true;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_print);
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_preview);
            panel1.Controls.Add(shadi_Simple_Group21);
            panel1.Controls.Add(shadi_Label15);
            panel1.Controls.Add(shadi_Simple_Group19);
            panel1.Controls.Add(shadi_Label12);
            panel1.Controls.Add(shadi_Simple_Group22);
            panel1.Controls.Add(shadi_Label14);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 793);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(5);
            panel1.Size = new System.Drawing.Size(1357, 65);
            panel1.TabIndex = 31;
            // 
            // shadi_Simple_Group21
            // 
            shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group21.Controls.Add(txtTotalSell);
            shadi_Simple_Group21.Location = new System.Drawing.Point(24, 11);
            shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            shadi_Simple_Group21.Size = new System.Drawing.Size(200, 42);
            shadi_Simple_Group21.TabIndex = 75;
            // 
            // shadi_Label15
            // 
            shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label15.Animation = true;
            shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            shadi_Label15.Button_Text = ":المبيعات";
            shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label15.Color_Out = System.Drawing.Color.White;
            shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label15.Location = new System.Drawing.Point(228, 16);
            shadi_Label15.Name = "shadi_Label15";
            shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label15.Size = new System.Drawing.Size(100, 28);
            shadi_Label15.TabIndex = 74;
            shadi_Label15.TabStop = false;
            // 
            // shadi_Simple_Group19
            // 
            shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group19.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group19.Controls.Add(txtTotalCoast);
            shadi_Simple_Group19.Location = new System.Drawing.Point(354, 11);
            shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            shadi_Simple_Group19.Size = new System.Drawing.Size(200, 42);
            shadi_Simple_Group19.TabIndex = 75;
            // 
            // shadi_Label12
            // 
            shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label12.Animation = true;
            shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            shadi_Label12.Button_Text = ":الكلفة";
            shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label12.Color_Out = System.Drawing.Color.White;
            shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label12.Location = new System.Drawing.Point(558, 16);
            shadi_Label12.Name = "shadi_Label12";
            shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label12.Size = new System.Drawing.Size(100, 28);
            shadi_Label12.TabIndex = 74;
            shadi_Label12.TabStop = false;
            // 
            // shadi_Simple_Group22
            // 
            shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group22.Controls.Add(txtWin);
            shadi_Simple_Group22.Location = new System.Drawing.Point(684, 11);
            shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            shadi_Simple_Group22.Size = new System.Drawing.Size(200, 42);
            shadi_Simple_Group22.TabIndex = 75;
            // 
            // shadi_Label14
            // 
            shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label14.Animation = true;
            shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            shadi_Label14.Button_Text = ":الربح";
            shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label14.Color_Out = System.Drawing.Color.White;
            shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label14.Location = new System.Drawing.Point(888, 16);
            shadi_Label14.Name = "shadi_Label14";
            shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label14.Size = new System.Drawing.Size(100, 28);
            shadi_Label14.TabIndex = 74;
            shadi_Label14.TabStop = false;
            // 
            // txtWin
            // 
            txtWin.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtWin.Animation = false;
            txtWin.BackColor = System.Drawing.Color.Transparent;
            txtWin.Button_Text = "٠";
            txtWin.Color_Main = System.Drawing.Color.Black;
            txtWin.Color_Out = System.Drawing.Color.White;
            txtWin.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtWin.ImageLocation = "";
            txtWin.Location = new System.Drawing.Point(8, 3);
            txtWin.Name = "txtWin";
            txtWin.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            txtWin.Size = new System.Drawing.Size(184, 36);
            txtWin.TabIndex = 16;
            txtWin.TabStop = false;
            // 
            // txtTotalCoast
            // 
            txtTotalCoast.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtTotalCoast.Animation = false;
            txtTotalCoast.BackColor = System.Drawing.Color.Transparent;
            txtTotalCoast.Button_Text = "٠";
            txtTotalCoast.Color_Main = System.Drawing.Color.Black;
            txtTotalCoast.Color_Out = System.Drawing.Color.White;
            txtTotalCoast.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtTotalCoast.ImageLocation = "";
            txtTotalCoast.Location = new System.Drawing.Point(8, 3);
            txtTotalCoast.Name = "txtTotalCoast";
            txtTotalCoast.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            txtTotalCoast.Size = new System.Drawing.Size(184, 36);
            txtTotalCoast.TabIndex = 16;
            txtTotalCoast.TabStop = false;
            // 
            // txtTotalSell
            // 
            txtTotalSell.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtTotalSell.Animation = false;
            txtTotalSell.BackColor = System.Drawing.Color.Transparent;
            txtTotalSell.Button_Text = "٠";
            txtTotalSell.Color_Main = System.Drawing.Color.Black;
            txtTotalSell.Color_Out = System.Drawing.Color.White;
            txtTotalSell.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtTotalSell.ImageLocation = "";
            txtTotalSell.Location = new System.Drawing.Point(8, 3);
            txtTotalSell.Name = "txtTotalSell";
            txtTotalSell.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            txtTotalSell.Size = new System.Drawing.Size(184, 36);
            txtTotalSell.TabIndex = 16;
            txtTotalSell.TabStop = false;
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
            btn_print.Image = Melrero.Properties.Resources.printer;
            btn_print.Image_Left_Migra = 0;
            btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            btn_print.Image_Top_Migra = 0;
            btn_print.Location = new System.Drawing.Point(1039, 8);
            btn_print.Name = "btn_print";
            btn_print.Size = new System.Drawing.Size(100, 46);
            btn_print.String_Left_Migra = 0;
            btn_print.String_Top_Migra = 0;
            btn_print.TabIndex = 30;
            btn_print.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_print.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_print.Click += new System.EventHandler(btn_print_Click);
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
            btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            btn_close.Image_Left_Migra = 0;
            btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            btn_close.Image_Top_Migra = 0;
            btn_close.Location = new System.Drawing.Point(1145, 8);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(100, 46);
            btn_close.String_Left_Migra = 0;
            btn_close.String_Top_Migra = 0;
            btn_close.TabIndex = 24;
            btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_close.Click += new System.EventHandler(btn_close_Click);
            // 
            // btn_preview
            // 
            btn_preview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_preview.BackColor = System.Drawing.Color.Transparent;
            btn_preview.Caption = "معاينة";
            btn_preview.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_preview.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_preview.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_preview.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_preview.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_preview.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_preview.Image = Melrero.Properties.Resources.preview2;
            btn_preview.Image_Left_Migra = 0;
            btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            btn_preview.Image_Top_Migra = 0;
            btn_preview.Location = new System.Drawing.Point(1252, 8);
            btn_preview.Name = "btn_preview";
            btn_preview.Size = new System.Drawing.Size(100, 46);
            btn_preview.String_Left_Migra = 0;
            btn_preview.String_Top_Migra = 2;
            btn_preview.TabIndex = 29;
            btn_preview.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_preview.Click += new System.EventHandler(btn_preview_Click);
            // 
            // shadi_Simple_Group12
            // 
            shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Simple_Group12.Controls.Add(shadi_Label7);
            shadi_Simple_Group12.Controls.Add(pictureBox2);
            shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Fill;
            shadi_Simple_Group12.Location = new System.Drawing.Point(3, 3);
            shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            shadi_Simple_Group12.Size = new System.Drawing.Size(1357, 48);
            shadi_Simple_Group12.TabIndex = 38;
            // 
            // shadi_Label7
            // 
            shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            shadi_Label7.Animation = true;
            shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            shadi_Label7.Button_Text = "أرباح المواد";
            shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            shadi_Label7.Color_Out = System.Drawing.Color.White;
            shadi_Label7.Dock = System.Windows.Forms.DockStyle.Fill;
            shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            shadi_Label7.Location = new System.Drawing.Point(64, 0);
            shadi_Label7.Margin = new System.Windows.Forms.Padding(1);
            shadi_Label7.Name = "shadi_Label7";
            shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label7.Size = new System.Drawing.Size(1293, 48);
            shadi_Label7.TabIndex = 5;
            shadi_Label7.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            pictureBox2.Image = Melrero.Properties.Resources.inventory;
            pictureBox2.Location = new System.Drawing.Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(64, 48);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 6;
            pictureBox2.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group12, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 3);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group1, 0, 2);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group3, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 304F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1363, 861);
            tableLayoutPanel1.TabIndex = 36;
            // 
            // shadi_Simple_Group3
            // 
            shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group3.Color1 = System.Drawing.Color.Transparent;
            shadi_Simple_Group3.Color2 = System.Drawing.Color.Transparent;
            shadi_Simple_Group3.Controls.Add(tabControl1);
            shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            shadi_Simple_Group3.Location = new System.Drawing.Point(3, 57);
            shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            shadi_Simple_Group3.Size = new System.Drawing.Size(1357, 298);
            shadi_Simple_Group3.TabIndex = 33;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1357, 298);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1349, 269);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "خيارات";
            tabPage1.Controls.Add(shadi_Simple_Group14);
            tabPage1.Controls.Add(txtCurrArabic);
            tabPage1.Controls.Add(shadi_Label2);
            tabPage1.Controls.Add(shadi_Simple_Group18);
            tabPage1.Controls.Add(shadi_Label6);
            tabPage1.Controls.Add(shadi_Simple_Group16);
            tabPage1.Controls.Add(shadi_Label3);
            tabPage1.Controls.Add(shadi_Simple_Group9);
            tabPage1.Controls.Add(shadi_Round_Button5);
            tabPage1.Controls.Add(shadi_Label5);
            tabPage1.Controls.Add(shadi_Simple_Group11);
            tabPage1.Controls.Add(shadi_Round_Button3);
            tabPage1.Controls.Add(shadi_Label4);
            tabPage1.Controls.Add(shadi_Simple_Group10);
            tabPage1.Controls.Add(shadi_Round_Button2);
            tabPage1.Controls.Add(shadi_Label19);
            tabPage1.Controls.Add(shadi_Simple_Group25);
            tabPage1.Controls.Add(shadi_Round_Button7);
            tabPage1.Controls.Add(shadi_Label16);
            tabPage1.Controls.Add(shadi_Simple_Group29);
            tabPage1.Controls.Add(shadi_Round_Button6);
            tabPage1.Controls.Add(shadi_Label11);
            // 
            // shadi_Simple_Group14
            // 
            shadi_Simple_Group14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group14.Controls.Add(cbopriceType);
            shadi_Simple_Group14.Location = new System.Drawing.Point(497, 65);
            shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            shadi_Simple_Group14.Size = new System.Drawing.Size(286, 42);
            shadi_Simple_Group14.TabIndex = 69;
            // 
            // txtCurrArabic
            // 
            txtCurrArabic.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtCurrArabic.Animation = false;
            txtCurrArabic.BackColor = System.Drawing.Color.Transparent;
            txtCurrArabic.Button_Text = "";
            txtCurrArabic.Color_Main = System.Drawing.Color.Black;
            txtCurrArabic.Color_Out = System.Drawing.Color.White;
            txtCurrArabic.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtCurrArabic.ImageLocation = "";
            txtCurrArabic.Location = new System.Drawing.Point(24, 15);
            txtCurrArabic.Name = "txtCurrArabic";
            txtCurrArabic.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            txtCurrArabic.Size = new System.Drawing.Size(446, 36);
            txtCurrArabic.TabIndex = 16;
            txtCurrArabic.TabStop = false;
            // 
            // shadi_Label2
            // 
            shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label2.Animation = true;
            shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            shadi_Label2.Button_Text = ":نمط التسعير";
            shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label2.Color_Out = System.Drawing.Color.White;
            shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label2.Location = new System.Drawing.Point(789, 69);
            shadi_Label2.Name = "shadi_Label2";
            shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label2.Size = new System.Drawing.Size(133, 28);
            shadi_Label2.TabIndex = 68;
            shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group18
            // 
            shadi_Simple_Group18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group18.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group18.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group18.Controls.Add(cboCurrency);
            shadi_Simple_Group18.Location = new System.Drawing.Point(497, 115);
            shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            shadi_Simple_Group18.Size = new System.Drawing.Size(337, 42);
            shadi_Simple_Group18.TabIndex = 69;
            // 
            // shadi_Label6
            // 
            shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label6.Animation = true;
            shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            shadi_Label6.Button_Text = ":التعادل";
            shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label6.Color_Out = System.Drawing.Color.White;
            shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label6.Location = new System.Drawing.Point(833, 169);
            shadi_Label6.Name = "shadi_Label6";
            shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label6.Size = new System.Drawing.Size(89, 28);
            shadi_Label6.TabIndex = 68;
            shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group16
            // 
            shadi_Simple_Group16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group16.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group16.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group16.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group16.Controls.Add(txtCurValue);
            shadi_Simple_Group16.Location = new System.Drawing.Point(497, 165);
            shadi_Simple_Group16.Name = "shadi_Simple_Group16";
            shadi_Simple_Group16.Size = new System.Drawing.Size(330, 42);
            shadi_Simple_Group16.TabIndex = 69;
            // 
            // txtCurValue
            // 
            txtCurValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCurValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCurValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCurValue.Location = new System.Drawing.Point(4, 9);
            txtCurValue.Name = "txtCurValue";
            txtCurValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCurValue.Size = new System.Drawing.Size(323, 23);
            txtCurValue.TabIndex = 1;
            txtCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCurValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCurValue_KeyPress);
            // 
            // cboCurrency
            // 
            cboCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            cboCurrency.FormattingEnabled = true;
            cboCurrency.Location = new System.Drawing.Point(8, 6);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboCurrency.Size = new System.Drawing.Size(321, 30);
            cboCurrency.TabIndex = 2;
            cboCurrency.SelectedIndexChanged += new System.EventHandler(cboCurrency_SelectedIndexChanged);
            // 
            // cbopriceType
            // 
            cbopriceType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cbopriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbopriceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbopriceType.Font = new System.Drawing.Font("Times New Roman", 12F);
            cbopriceType.FormattingEnabled = true;
            cbopriceType.Items.AddRange(new object[] {
            "متوسط الكلفة",
            "سعر بيع",
            "سعر شراء",
            "سعر بيع نقدي",
            "سعر بيع كرمالة",
            "سعر تصدير",
            "سعر معاد",
            "آخر سعر شراء",
            "آخر سعر شراء صافي",
            "أكبر سعر شراء",
            "أصغر سعر شراء",
            "آخر سعر مبيع",
            "آخر سعر مبيع صافي",
            "أكبر سعر مبيع",
            "أصغر سعر مبيع"});
            cbopriceType.Location = new System.Drawing.Point(8, 6);
            cbopriceType.Name = "cbopriceType";
            cbopriceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cbopriceType.Size = new System.Drawing.Size(270, 30);
            cbopriceType.TabIndex = 2;
            // 
            // shadi_Label16
            // 
            shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label16.Animation = true;
            shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            shadi_Label16.Button_Text = ":الفرع";
            shadi_Label16.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label16.Color_Out = System.Drawing.Color.White;
            shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label16.Location = new System.Drawing.Point(840, 19);
            shadi_Label16.Name = "shadi_Label16";
            shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label16.Size = new System.Drawing.Size(82, 28);
            shadi_Label16.TabIndex = 83;
            shadi_Label16.TabStop = false;
            // 
            // shadi_Round_Button6
            // 
            shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button6.Caption = "";
            shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button6.Image = Melrero.Properties.Resources.search;
            shadi_Round_Button6.Image_Left_Migra = 2;
            shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button6.Image_Top_Migra = 0;
            shadi_Round_Button6.Location = new System.Drawing.Point(499, 15);
            shadi_Round_Button6.Name = "shadi_Round_Button6";
            shadi_Round_Button6.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button6.String_Left_Migra = 0;
            shadi_Round_Button6.String_Top_Migra = 2;
            shadi_Round_Button6.TabIndex = 82;
            shadi_Round_Button6.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button6.Click += new System.EventHandler(shadi_Round_Button6_Click);
            // 
            // shadi_Simple_Group29
            // 
            shadi_Simple_Group29.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group29.Controls.Add(txtBranch);
            shadi_Simple_Group29.Location = new System.Drawing.Point(545, 15);
            shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            shadi_Simple_Group29.Size = new System.Drawing.Size(289, 42);
            shadi_Simple_Group29.TabIndex = 81;
            // 
            // txtBranch
            // 
            txtBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBranch.Location = new System.Drawing.Point(4, 9);
            txtBranch.Name = "txtBranch";
            txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtBranch.Size = new System.Drawing.Size(282, 23);
            txtBranch.TabIndex = 1;
            txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBranch_KeyDown);
            // 
            // shadi_Label11
            // 
            shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label11.Animation = true;
            shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            shadi_Label11.Button_Text = ":العملة";
            shadi_Label11.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label11.Color_Out = System.Drawing.Color.White;
            shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label11.Location = new System.Drawing.Point(840, 119);
            shadi_Label11.Name = "shadi_Label11";
            shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label11.Size = new System.Drawing.Size(82, 28);
            shadi_Label11.TabIndex = 77;
            shadi_Label11.TabStop = false;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1349, 269);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "التاريخ";
            tabPage2.Controls.Add(shadi_Simple_Group7);
            tabPage2.Controls.Add(shadi_Label9);
            tabPage2.Controls.Add(shadi_Simple_Group17);
            tabPage2.Controls.Add(shadi_Label10);
            tabPage2.Controls.Add(shadi_Label8);
            tabPage2.Controls.Add(shadi_Simple_Group15);
            // 
            // shadi_Simple_Group7
            // 
            shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group7.Controls.Add(shadi_Round_Button1);
            shadi_Simple_Group7.Controls.Add(txtDateend);
            shadi_Simple_Group7.Controls.Add(dateTimePicker2);
            shadi_Simple_Group7.Location = new System.Drawing.Point(887, 68);
            shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            shadi_Simple_Group7.Size = new System.Drawing.Size(359, 42);
            shadi_Simple_Group7.TabIndex = 75;
            // 
            // shadi_Round_Button1
            // 
            shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            shadi_Round_Button1.Caption = "";
            shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            shadi_Round_Button1.Dock = System.Windows.Forms.DockStyle.Right;
            shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            shadi_Round_Button1.Image = ((System.Drawing.Image)(resources.GetObject("shadi_Round_Button1.Image")));
            shadi_Round_Button1.Image_Left_Migra = 2;
            shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button1.Image_Top_Migra = 0;
            shadi_Round_Button1.Location = new System.Drawing.Point(319, 0);
            shadi_Round_Button1.Name = "shadi_Round_Button1";
            shadi_Round_Button1.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button1.String_Left_Migra = 0;
            shadi_Round_Button1.String_Top_Migra = 2;
            shadi_Round_Button1.TabIndex = 68;
            shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button1.Click += new System.EventHandler(shadi_Round_Button1_Click);
            // 
            // txtDateend
            // 
            txtDateend.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtDateend.Animation = false;
            txtDateend.BackColor = System.Drawing.Color.Transparent;
            txtDateend.Button_Text = "٠";
            txtDateend.Color_Main = System.Drawing.Color.Black;
            txtDateend.Color_Out = System.Drawing.Color.White;
            txtDateend.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtDateend.ImageLocation = "";
            txtDateend.Location = new System.Drawing.Point(3, 3);
            txtDateend.Name = "txtDateend";
            txtDateend.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            txtDateend.Size = new System.Drawing.Size(310, 36);
            txtDateend.TabIndex = 16;
            txtDateend.TabStop = false;
            txtDateend.Click += new System.EventHandler(txtDateend_Click);
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker2.Location = new System.Drawing.Point(8, 10);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.RightToLeftLayout = true;
            dateTimePicker2.Size = new System.Drawing.Size(184, 24);
            dateTimePicker2.TabIndex = 1;
            dateTimePicker2.CloseUp += new System.EventHandler(dateTimePicker2_CloseUp);
            // 
            // shadi_Label9
            // 
            shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label9.Animation = true;
            shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            shadi_Label9.Button_Text = ":إلى تاريخ";
            shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label9.Color_Out = System.Drawing.Color.White;
            shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label9.Location = new System.Drawing.Point(1252, 72);
            shadi_Label9.Name = "shadi_Label9";
            shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label9.Size = new System.Drawing.Size(82, 28);
            shadi_Label9.TabIndex = 74;
            shadi_Label9.TabStop = false;
            // 
            // shadi_Simple_Group17
            // 
            shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group17.Controls.Add(btn_date);
            shadi_Simple_Group17.Controls.Add(txtDatefirst);
            shadi_Simple_Group17.Controls.Add(dateTimePicker1);
            shadi_Simple_Group17.Location = new System.Drawing.Point(887, 15);
            shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            shadi_Simple_Group17.Size = new System.Drawing.Size(359, 42);
            shadi_Simple_Group17.TabIndex = 73;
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
            btn_date.Image = ((System.Drawing.Image)(resources.GetObject("btn_date.Image")));
            btn_date.Image_Left_Migra = 2;
            btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            btn_date.Image_Top_Migra = 0;
            btn_date.Location = new System.Drawing.Point(319, 0);
            btn_date.Name = "btn_date";
            btn_date.Size = new System.Drawing.Size(40, 42);
            btn_date.String_Left_Migra = 0;
            btn_date.String_Top_Migra = 2;
            btn_date.TabIndex = 68;
            btn_date.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_date.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_date.Click += new System.EventHandler(btn_date_Click);
            // 
            // txtDatefirst
            // 
            txtDatefirst.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtDatefirst.Animation = false;
            txtDatefirst.BackColor = System.Drawing.Color.Transparent;
            txtDatefirst.Button_Text = "٠";
            txtDatefirst.Color_Main = System.Drawing.Color.Black;
            txtDatefirst.Color_Out = System.Drawing.Color.White;
            txtDatefirst.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            txtDatefirst.ImageLocation = "";
            txtDatefirst.Location = new System.Drawing.Point(3, 3);
            txtDatefirst.Name = "txtDatefirst";
            txtDatefirst.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            txtDatefirst.Size = new System.Drawing.Size(310, 36);
            txtDatefirst.TabIndex = 16;
            txtDatefirst.TabStop = false;
            txtDatefirst.Click += new System.EventHandler(txtDatefirst_Click);
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker1.Location = new System.Drawing.Point(8, 10);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.RightToLeftLayout = true;
            dateTimePicker1.Size = new System.Drawing.Size(184, 24);
            dateTimePicker1.TabIndex = 1;
            dateTimePicker1.CloseUp += new System.EventHandler(dateTimePicker1_CloseUp);
            // 
            // shadi_Label10
            // 
            shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label10.Animation = true;
            shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            shadi_Label10.Button_Text = ":من تاريخ";
            shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label10.Color_Out = System.Drawing.Color.White;
            shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label10.Location = new System.Drawing.Point(1252, 19);
            shadi_Label10.Name = "shadi_Label10";
            shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label10.Size = new System.Drawing.Size(82, 28);
            shadi_Label10.TabIndex = 72;
            shadi_Label10.TabStop = false;
            // 
            // shadi_Label8
            // 
            shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label8.Animation = true;
            shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            shadi_Label8.Button_Text = ":الفترة";
            shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label8.Color_Out = System.Drawing.Color.White;
            shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label8.Location = new System.Drawing.Point(1252, 128);
            shadi_Label8.Name = "shadi_Label8";
            shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label8.Size = new System.Drawing.Size(82, 28);
            shadi_Label8.TabIndex = 68;
            shadi_Label8.TabStop = false;
            // 
            // shadi_Simple_Group15
            // 
            shadi_Simple_Group15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group15.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group15.Controls.Add(cboPeriod);
            shadi_Simple_Group15.Location = new System.Drawing.Point(887, 121);
            shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            shadi_Simple_Group15.Size = new System.Drawing.Size(359, 42);
            shadi_Simple_Group15.TabIndex = 69;
            // 
            // cboPeriod
            // 
            cboPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboPeriod.DisplayMember = "Arabic1CurrencyName";
            cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cboPeriod.Font = new System.Drawing.Font("Times New Roman", 12F);
            cboPeriod.FormattingEnabled = true;
            cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون",
            "كل الفترة"});
            cboPeriod.Location = new System.Drawing.Point(9, 6);
            cboPeriod.Name = "cboPeriod";
            cboPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboPeriod.Size = new System.Drawing.Size(341, 30);
            cboPeriod.TabIndex = 3;
            cboPeriod.ValueMember = "CurrencyID";
            cboPeriod.SelectedIndexChanged += new System.EventHandler(cboPeriod_SelectedIndexChanged);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "clientone.png");
            // 
            // tool tips
            // 
            tool_tip_find.IsBalloon = true;
            toolTipmessage.IsBalloon = true;
            tool_tip_clear.IsBalloon = true;
            tool_tip_set.IsBalloon = true;
            tool_tip_max.IsBalloon = true;
            tool_tip_perv.IsBalloon = true;
            tool_tip_next.IsBalloon = true;
            // 
            // dgToolsToolStripMenuItem
            // 
            dgToolsToolStripMenuItem.CheckOnClick = true;
            dgToolsToolStripMenuItem.Name = "dgToolsToolStripMenuItem";
            dgToolsToolStripMenuItem.Size = new System.Drawing.Size(135, 24);
            dgToolsToolStripMenuItem.Text = "sdfds";
            // 
            // menu_dg_tools
            // 
            menu_dg_tools.ImageScalingSize = new System.Drawing.Size(20, 20);
            menu_dg_tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            dgToolsToolStripMenuItem});
            menu_dg_tools.Name = "menu_dg_tools";
            menu_dg_tools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            menu_dg_tools.ShowCheckMargin = true;
            menu_dg_tools.Size = new System.Drawing.Size(136, 28);
            // 
            // menu_items
            // 
            menu_items.ImageScalingSize = new System.Drawing.Size(20, 20);
            menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripMenuItem2});
            menu_items.Name = "menu_items";
            menu_items.Size = new System.Drawing.Size(150, 52);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(149, 24);
            toolStripMenuItem1.Text = "بطاقة مادة";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(149, 24);
            toolStripMenuItem2.Text = "حركة مادة";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // backgroundWorkerColVisible
            // 
            backgroundWorkerColVisible.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerColVisible_DoWork);
            backgroundWorkerColVisible.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerColVisible_RunWorkerCompleted);
            // 
            // check_col8
            // 
            check_col8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col8.Location = new System.Drawing.Point(7, 106);
            check_col8.Name = "check_col8";
            check_col8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            check_col8.Size = new System.Drawing.Size(77, 27);
            check_col8.TabIndex = 83;
            check_col8.Text = "اجمالي التكلفة";
            check_col8.UseVisualStyleBackColor = true;
            check_col8.CheckedChanged += new System.EventHandler(check_col8_CheckedChanged);
            // 
            // check_col7
            // 
            check_col7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col7.Location = new System.Drawing.Point(7, 77);
            check_col7.Name = "check_col7";
            check_col7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            check_col7.Size = new System.Drawing.Size(71, 27);
            check_col7.TabIndex = 84;
            check_col7.Text = "كميات المبيع";
            check_col7.UseVisualStyleBackColor = true;
            check_col7.CheckedChanged += new System.EventHandler(check_col7_CheckedChanged);
            // 
            // check_col9
            // 
            check_col9.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col9.Location = new System.Drawing.Point(7, 135);
            check_col9.Name = "check_col9";
            check_col9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            check_col9.Size = new System.Drawing.Size(105, 27);
            check_col9.TabIndex = 94;
            check_col9.Text = "الربح";
            check_col9.UseVisualStyleBackColor = true;
            check_col9.CheckedChanged += new System.EventHandler(check_col9_CheckedChanged);
            // 
            // check_col6
            // 
            check_col6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col6.Location = new System.Drawing.Point(7, 48);
            check_col6.Name = "check_col6";
            check_col6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            check_col6.Size = new System.Drawing.Size(107, 27);
            check_col6.TabIndex = 94;
            check_col6.Text = "التكلفة";
            check_col6.UseVisualStyleBackColor = true;
            check_col6.CheckedChanged += new System.EventHandler(check_col6_CheckedChanged);
            // 
            // check_col10
            // 
            check_col10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            check_col10.Location = new System.Drawing.Point(7, 164);
            check_col10.Name = "check_col10";
            check_col10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            check_col10.Size = new System.Drawing.Size(86, 27);
            check_col10.TabIndex = 94;
            check_col10.Text = "نسبة الربح";
            check_col10.UseVisualStyleBackColor = true;
            check_col10.CheckedChanged += new System.EventHandler(check_col10_CheckedChanged);
            // 
            // progressBar1
            // 
            progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            progressBar1.Location = new System.Drawing.Point(0, 54);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(1353, 10);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 39;
            progressBar1.Visible = false;
            // 
            // grid columns
            // 
            cl_n.HeaderText = "م";
            cl_n.MinimumWidth = 6;
            cl_n.Name = "cl_n";
            cl_n.ReadOnly = true;
            cl_n.Width = 50;
            cl_item_name.HeaderText = "المادة";
            cl_item_name.MinimumWidth = 6;
            cl_item_name.Name = "cl_item_name";
            cl_item_name.ReadOnly = true;
            cl_item_name.Width = 200;
            cl_item_symbol.HeaderText = "الرمز";
            cl_item_symbol.MinimumWidth = 6;
            cl_item_symbol.Name = "cl_item_symbol";
            cl_item_symbol.ReadOnly = true;
            cl_item_symbol.Width = 125;
            cl_group.HeaderText = "الصنف";
            cl_group.MinimumWidth = 6;
            cl_group.Name = "cl_group";
            cl_group.ReadOnly = true;
            cl_group.Width = 200;
            cl_item_unit.HeaderText = "الواحدة";
            cl_item_unit.MinimumWidth = 6;
            cl_item_unit.Name = "cl_item_unit";
            cl_item_unit.ReadOnly = true;
            cl_item_unit.Width = 125;
            cl_total_sell.HeaderText = "المبيعات";
            cl_total_sell.MinimumWidth = 6;
            cl_total_sell.Name = "cl_total_sell";
            cl_total_sell.ReadOnly = true;
            cl_total_sell.Width = 150;
            cl_coast_price.HeaderText = "التكلفة";
            cl_coast_price.MinimumWidth = 6;
            cl_coast_price.Name = "cl_coast_price";
            cl_coast_price.ReadOnly = true;
            cl_coast_price.Width = 125;
            cl_count_sell.HeaderText = "كميات المبيع";
            cl_count_sell.MinimumWidth = 6;
            cl_count_sell.Name = "cl_count_sell";
            cl_count_sell.ReadOnly = true;
            cl_count_sell.Width = 125;
            cl_total_coast.HeaderText = "اجمالي التكلفة";
            cl_total_coast.MinimumWidth = 6;
            cl_total_coast.Name = "cl_total_coast";
            cl_total_coast.ReadOnly = true;
            cl_total_coast.Width = 125;
            cl_win.HeaderText = "الربح";
            cl_win.MinimumWidth = 6;
            cl_win.Name = "cl_win";
            cl_win.ReadOnly = true;
            cl_win.Width = 125;
            cl_win_percent.HeaderText = "نسبة الربح";
            cl_win_percent.MinimumWidth = 6;
            cl_win_percent.Name = "cl_win_percent";
            cl_win_percent.ReadOnly = true;
            cl_win_percent.Width = 125;
            // 
            // frm_items_win
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ClientSize = new System.Drawing.Size(1363, 861);
            Controls.Add(tableLayoutPanel1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "frm_items_win";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            KeyDown += new System.Windows.Forms.KeyEventHandler(frm_items_win_KeyDown);
            shadi_Simple_Group1.ResumeLayout(false);
            panelV.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_max)).EndInit();
            shadi_Simple_Group2.ResumeLayout(false);
            shadi_Simple_Group2.PerformLayout();
            shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lbl_match_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_erase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dg_price)).EndInit();
            shadi_Simple_Group11.ResumeLayout(false);
            shadi_Simple_Group11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label19)).EndInit();
            shadi_Simple_Group25.ResumeLayout(false);
            shadi_Simple_Group25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label5)).EndInit();
            shadi_Simple_Group9.ResumeLayout(false);
            shadi_Simple_Group9.PerformLayout();
            shadi_Simple_Group10.ResumeLayout(false);
            shadi_Simple_Group10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label4)).EndInit();
            panel1.ResumeLayout(false);
            shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            shadi_Simple_Group3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(shadi_Label16)).EndInit();
            shadi_Simple_Group29.ResumeLayout(false);
            shadi_Simple_Group29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label11)).EndInit();
            tabPage2.ResumeLayout(false);
            shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtDateend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label9)).EndInit();
            shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtDatefirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label8)).EndInit();
            shadi_Simple_Group15.ResumeLayout(false);
            menu_dg_tools.ResumeLayout(false);
            menu_items.ResumeLayout(false);
            shadi_Simple_Group14.ResumeLayout(false);
            shadi_Simple_Group21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtTotalSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label15)).EndInit();
            shadi_Simple_Group19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtTotalCoast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label12)).EndInit();
            shadi_Simple_Group22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCurrArabic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label2)).EndInit();
            shadi_Simple_Group18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(shadi_Label6)).EndInit();
            shadi_Simple_Group16.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
