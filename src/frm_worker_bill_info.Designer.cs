namespace Melrero
{
    partial class frm_worker_bill_info
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_worker_bill_info));
            this.tool_tip_perv = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_set = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_clear = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_find = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.btn_generate_bill = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtBillSum = new ShadiControlLibrary.Shadi_Label();
            this.tool_tip_max = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_next = new System.Windows.Forms.ToolTip(this.components);
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_items = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.menu_dg_tools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new NewProgressBar();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            this.shadi_Simple_Group18.SuspendLayout();
            this.shadi_Simple_Group21.SuspendLayout();
            this.menu_dg_tools.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.SuspendLayout();
            // 
            // tool_tip_perv
            // 
            this.tool_tip_perv.IsBalloon = true;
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
            // btn_generate_bill
            // 
            this.btn_generate_bill.BackColor = System.Drawing.Color.Transparent;
            this.btn_generate_bill.Caption = "توليد سند مدفوعات";
            this.btn_generate_bill.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_generate_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_generate_bill.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_generate_bill.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_generate_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_generate_bill.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_generate_bill.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_generate_bill.Image = global::Melrero.Properties.Resources.gen_32;
            this.btn_generate_bill.Image_Left_Migra = 0;
            this.btn_generate_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_generate_bill.Image_Top_Migra = 0;
            this.btn_generate_bill.Location = new System.Drawing.Point(9, 8);
            this.btn_generate_bill.Name = "btn_generate_bill";
            this.btn_generate_bill.Size = new System.Drawing.Size(245, 46);
            this.btn_generate_bill.String_Left_Migra = 0;
            this.btn_generate_bill.String_Top_Migra = 0;
            this.btn_generate_bill.TabIndex = 36;
            this.btn_generate_bill.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_generate_bill.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_generate_bill.Click += new System.EventHandler(this.btn_generate_bill_Click);
            // 
            // txtBillSum
            // 
            this.txtBillSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillSum.Animation = false;
            this.txtBillSum.BackColor = System.Drawing.Color.Transparent;
            this.txtBillSum.Button_Text = "٠";
            this.txtBillSum.Color_Main = System.Drawing.Color.Maroon;
            this.txtBillSum.Color_Out = System.Drawing.Color.White;
            this.txtBillSum.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillSum.Location = new System.Drawing.Point(10, 6);
            this.txtBillSum.Name = "txtBillSum";
            this.txtBillSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txtBillSum.Size = new System.Drawing.Size(243, 28);
            this.txtBillSum.TabIndex = 16;
            this.txtBillSum.TabStop = false;
            // 
            // tool_tip_max
            // 
            this.tool_tip_max.IsBalloon = true;
            // 
            // tool_tip_next
            // 
            this.tool_tip_next.IsBalloon = true;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.dg_items);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(3, 66);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1552, 671);
            this.shadi_Simple_Group1.TabIndex = 32;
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
            this.cl_num,
            this.cl_date,
            this.cl_value});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_items.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_items.Location = new System.Drawing.Point(8, 14);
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
            this.dg_items.Size = new System.Drawing.Size(1538, 651);
            this.dg_items.TabIndex = 15;
            this.dg_items.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellContentClick);
            this.dg_items.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dg_items_CellContextMenuStripNeeded);
            this.dg_items.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellDoubleClick);
            this.dg_items.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_items_CellFormatting);
            this.dg_items.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_items_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Controls.Add(this.btn_generate_bill);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 802);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.panel1.Size = new System.Drawing.Size(1552, 56);
            this.panel1.TabIndex = 31;
            // 
            // shadi_Label13
            // 
            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = ":قيمة الفواتير";
            this.shadi_Label13.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label13.Location = new System.Drawing.Point(1421, 13);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label13.Size = new System.Drawing.Size(122, 28);
            this.shadi_Label13.TabIndex = 12;
            this.shadi_Label13.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group18, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1558, 861);
            this.tableLayoutPanel1.TabIndex = 35;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Simple_Group5);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(3, 3);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1552, 57);
            this.shadi_Simple_Group3.TabIndex = 33;
            // 
            // shadi_Simple_Group18
            // 
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Simple_Group21);
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Label13);
            this.shadi_Simple_Group18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(3, 743);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.tableLayoutPanel1.SetRowSpan(this.shadi_Simple_Group18, 2);
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(1552, 53);
            this.shadi_Simple_Group18.TabIndex = 34;
            // 
            // shadi_Simple_Group21
            // 
            this.shadi_Simple_Group21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group21.Controls.Add(this.txtBillSum);
            this.shadi_Simple_Group21.Location = new System.Drawing.Point(1160, 7);
            this.shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            this.shadi_Simple_Group21.Size = new System.Drawing.Size(257, 42);
            this.shadi_Simple_Group21.TabIndex = 13;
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
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(4, 3);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(1544, 38);
            this.shadi_Simple_Group5.TabIndex = 18;
            this.shadi_Simple_Group5.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group5_Paint);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "فواتير العمال غير المسددة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(1544, 38);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(1314, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(114, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 37;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_preview
            // 
            this.btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_preview.BackColor = System.Drawing.Color.Transparent;
            this.btn_preview.Caption = "معاينة";
            this.btn_preview.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_preview.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_preview.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_preview.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_preview.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_preview.Image = global::Melrero.Properties.Resources.preview2;
            this.btn_preview.Image_Left_Migra = 0;
            this.btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_preview.Image_Top_Migra = 0;
            this.btn_preview.Location = new System.Drawing.Point(1434, 8);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(114, 46);
            this.btn_preview.String_Left_Migra = 0;
            this.btn_preview.String_Top_Migra = 2;
            this.btn_preview.TabIndex = 38;
            this.btn_preview.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.progressBar1.Location = new System.Drawing.Point(2, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1548, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 40;
            this.progressBar1.Visible = false;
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
            // cl_num
            // 
            this.cl_num.HeaderText = "رقم الفاتورة";
            this.cl_num.Name = "cl_num";
            this.cl_num.ReadOnly = true;
            this.cl_num.Width = 150;
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "تاريخ الفاتورة";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 150;
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "قيمة الفاتورة";
            this.cl_value.Name = "cl_value";
            this.cl_value.ReadOnly = true;
            this.cl_value.Width = 300;
            // 
            // frm_worker_bill_info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1558, 861);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frm_worker_bill_info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group18.ResumeLayout(false);
            this.shadi_Simple_Group21.ResumeLayout(false);
            this.menu_dg_tools.ResumeLayout(false);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Round_Button btn_generate_bill;
        private ShadiControlLibrary.Shadi_Label txtBillSum;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.ToolTip tool_tip_next;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_items;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private System.Windows.Forms.ContextMenuStrip menu_dg_tools;
        private System.Windows.Forms.ToolStripMenuItem dgToolsToolStripMenuItem;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
    }
}
