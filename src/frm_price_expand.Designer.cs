namespace Melrero {
    partial class frm_price_expand {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_match_num = new ShadiControlLibrary.Shadi_Label();
            this.pic_prev = new System.Windows.Forms.PictureBox();
            this.pic_next = new System.Windows.Forms.PictureBox();
            this.pic_erase = new System.Windows.Forms.PictureBox();
            this.pic_find = new System.Windows.Forms.PictureBox();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.tool_tip_next = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_perv = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_max = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_set = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_clear = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_find = new System.Windows.Forms.ToolTip(this.components);
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_buy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_ng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_g = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_export = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_moaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_last_buy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_max_buy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_min_buy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_last_sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_max_sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_min_sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.panel2);
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Simple_Group2);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1157, 667);
            this.shadi_Simple_Group1.TabIndex = 33;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Location = new System.Drawing.Point(0, 52);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1157, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel2.Location = new System.Drawing.Point(1100, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 40);
            this.panel2.TabIndex = 24;
            // 
            // pic_max
            // 
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.Location = new System.Drawing.Point(1108, 4);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 50);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabIndex = 37;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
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
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(9, 7);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1082, 42);
            this.shadi_Simple_Group2.TabIndex = 36;
            this.shadi_Simple_Group2.Click += new System.EventHandler(this.shadi_Simple_Group2_Click);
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
            this.lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_match_num.Animation = true;
            this.lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            this.lbl_match_num.Button_Text = "";
            this.lbl_match_num.Color_Main = System.Drawing.Color.Black;
            this.lbl_match_num.Color_Out = System.Drawing.Color.White;
            this.lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.lbl_match_num.Location = new System.Drawing.Point(3, 2);
            this.lbl_match_num.Name = "lbl_match_num";
            this.lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.ENGLISH;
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
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_search.Location = new System.Drawing.Point(312, 10);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(754, 23);
            this.txt_search.TabIndex = 10;
            this.txt_search.Text = "بحث عن مادة";
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_group,
            this.cl_item_unit,
            this.cl_price_sell,
            this.cl_price_buy,
            this.cl_price_ng,
            this.cl_price_g,
            this.cl_price_export,
            this.cl_price_moaz,
            this.cl_price_last_buy,
            this.cl_price_max_buy,
            this.cl_price_min_buy,
            this.cl_price_last_sell,
            this.cl_price_max_sell,
            this.cl_price_min_sell,
            this.cl_ave});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new System.Drawing.Point(3, 64);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1145, 600);
            this.dg_price.TabIndex = 2;
            this.dg_price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellContentClick);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            this.dg_price.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_price_CellMouseClick);
            this.dg_price.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_price_CellMouseDown);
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
            // menu_items
            // 
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(150, 52);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 24);
            this.toolStripMenuItem1.Text = "بطاقة مادة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 24);
            this.toolStripMenuItem2.Text = "حركة مادة";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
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
            // cl_group
            // 
            this.cl_group.HeaderText = "الصنف";
            this.cl_group.Name = "cl_group";
            this.cl_group.ReadOnly = true;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الواحدة";
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 150;
            // 
            // cl_price_sell
            // 
            this.cl_price_sell.HeaderText = "المبيع";
            this.cl_price_sell.Name = "cl_price_sell";
            this.cl_price_sell.ReadOnly = true;
            // 
            // cl_price_buy
            // 
            this.cl_price_buy.HeaderText = "الشراء";
            this.cl_price_buy.Name = "cl_price_buy";
            this.cl_price_buy.ReadOnly = true;
            // 
            // cl_price_ng
            // 
            this.cl_price_ng.HeaderText = "ن جملة";
            this.cl_price_ng.Name = "cl_price_ng";
            this.cl_price_ng.ReadOnly = true;
            // 
            // cl_price_g
            // 
            this.cl_price_g.HeaderText = "جملة";
            this.cl_price_g.Name = "cl_price_g";
            this.cl_price_g.ReadOnly = true;
            // 
            // cl_price_export
            // 
            this.cl_price_export.HeaderText = "التصدير";
            this.cl_price_export.Name = "cl_price_export";
            this.cl_price_export.ReadOnly = true;
            // 
            // cl_price_moaz
            // 
            this.cl_price_moaz.HeaderText = "الموزع";
            this.cl_price_moaz.Name = "cl_price_moaz";
            this.cl_price_moaz.ReadOnly = true;
            // 
            // cl_price_last_buy
            // 
            this.cl_price_last_buy.HeaderText = "اخر  سعر شراء";
            this.cl_price_last_buy.Name = "cl_price_last_buy";
            this.cl_price_last_buy.ReadOnly = true;
            this.cl_price_last_buy.Width = 110;
            // 
            // cl_price_max_buy
            // 
            this.cl_price_max_buy.HeaderText = "أعلى سعر شراء";
            this.cl_price_max_buy.Name = "cl_price_max_buy";
            this.cl_price_max_buy.ReadOnly = true;
            this.cl_price_max_buy.Width = 110;
            // 
            // cl_price_min_buy
            // 
            this.cl_price_min_buy.HeaderText = "أقل سعر شراء";
            this.cl_price_min_buy.Name = "cl_price_min_buy";
            this.cl_price_min_buy.ReadOnly = true;
            // 
            // cl_price_last_sell
            // 
            this.cl_price_last_sell.HeaderText = "آخر سعر مبيع";
            this.cl_price_last_sell.Name = "cl_price_last_sell";
            this.cl_price_last_sell.ReadOnly = true;
            this.cl_price_last_sell.Width = 110;
            // 
            // cl_price_max_sell
            // 
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.cl_price_max_sell.DefaultCellStyle = dataGridViewCellStyle4;
            this.cl_price_max_sell.HeaderText = "أعلى سعر مبيع";
            this.cl_price_max_sell.Name = "cl_price_max_sell";
            this.cl_price_max_sell.ReadOnly = true;
            this.cl_price_max_sell.Width = 110;
            // 
            // cl_price_min_sell
            // 
            this.cl_price_min_sell.HeaderText = "أقل سعر مبيع";
            this.cl_price_min_sell.Name = "cl_price_min_sell";
            this.cl_price_min_sell.ReadOnly = true;
            // 
            // cl_ave
            // 
            this.cl_ave.HeaderText = "متوسط الشراء";
            this.cl_ave.Name = "cl_ave";
            this.cl_ave.ReadOnly = true;
            // 
            // backgroundWorkerColVisible
            // 
            this.backgroundWorkerColVisible.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerColVisible_DoWork);
            this.backgroundWorkerColVisible.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerColVisible_RunWorkerCompleted);
            // 
            // frm_price_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1157, 667);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_price_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_price_expand_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_price_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pic_max;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        private System.Windows.Forms.PictureBox pic_prev;
        private System.Windows.Forms.PictureBox pic_next;
        private System.Windows.Forms.PictureBox pic_erase;
        private System.Windows.Forms.PictureBox pic_find;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_sell;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_buy;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_ng;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_g;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_export;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_moaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_last_buy;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_max_buy;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_min_buy;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_last_sell;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_max_sell;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price_min_sell;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_ave;
        private System.Windows.Forms.ToolTip tool_tip_next;
        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
    }
}
