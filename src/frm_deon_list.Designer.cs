namespace Melrero
{
    partial class frm_deon_list
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.lbl_cboClientType = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboClientType = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboClientType = new System.Windows.Forms.ComboBox();
            this.lbl_txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtBranch = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.btn_branch = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_cboCurrency = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboCurrency = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lbl_cboCurrencyType = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboCurrencyType = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_grid = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.pic_tools = new System.Windows.Forms.PictureBox();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_clientType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_da = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_max_den = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_than_max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_totals = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_txtMad = new ShadiControlLibrary.Shadi_Label();
            this.txtMad = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtDa = new ShadiControlLibrary.Shadi_Label();
            this.txtDa = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtRas = new ShadiControlLibrary.Shadi_Label();
            this.txtRas = new ShadiControlLibrary.Shadi_Label();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.sg_cboClientType.SuspendLayout();
            this.sg_txtBranch.SuspendLayout();
            this.sg_cboCurrency.SuspendLayout();
            this.sg_cboCurrencyType.SuspendLayout();
            this.sg_grid.SuspendLayout();
            this.sg_totals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shadi_Label3);
            this.panel1.Controls.Add(this.lbl_cboClientType);
            this.panel1.Controls.Add(this.sg_cboClientType);
            this.panel1.Controls.Add(this.lbl_txtBranch);
            this.panel1.Controls.Add(this.sg_txtBranch);
            this.panel1.Controls.Add(this.lbl_cboCurrency);
            this.panel1.Controls.Add(this.sg_cboCurrency);
            this.panel1.Controls.Add(this.lbl_cboCurrencyType);
            this.panel1.Controls.Add(this.sg_cboCurrencyType);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 214);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "قائمة الديون";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(1100, 56);
            // 
            // lbl_cboClientType
            // 
            this.lbl_cboClientType.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboClientType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboClientType.Button_Text = "نوع العميل";
            this.lbl_cboClientType.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboClientType.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboClientType.TabStop = false;
            this.lbl_cboClientType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboClientType.Location = new System.Drawing.Point(960, 62);
            this.lbl_cboClientType.Name = "lbl_cboClientType";
            this.lbl_cboClientType.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_cboClientType
            // 
            this.sg_cboClientType.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboClientType.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboClientType.Color2 = System.Drawing.Color.White;
            this.sg_cboClientType.Controls.Add(this.cboClientType);
            this.sg_cboClientType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_cboClientType.Location = new System.Drawing.Point(615, 62);
            this.sg_cboClientType.Name = "sg_cboClientType";
            this.sg_cboClientType.Size = new System.Drawing.Size(340, 38);
            // 
            // cboClientType
            // 
            this.cboClientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClientType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboClientType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboClientType.FormattingEnabled = true;
            this.cboClientType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboClientType.Items.AddRange(new object[] {
            "الكل",
            "زبون",
            "مورد"});
            this.cboClientType.Location = new System.Drawing.Point(6, 5);
            this.cboClientType.Name = "cboClientType";
            this.cboClientType.Size = new System.Drawing.Size(328, 28);
            // 
            // lbl_txtBranch
            // 
            this.lbl_txtBranch.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtBranch.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtBranch.Button_Text = "الفرع";
            this.lbl_txtBranch.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtBranch.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtBranch.TabStop = false;
            this.lbl_txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtBranch.Location = new System.Drawing.Point(410, 62);
            this.lbl_txtBranch.Name = "lbl_txtBranch";
            this.lbl_txtBranch.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txtBranch
            // 
            this.sg_txtBranch.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtBranch.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtBranch.Color2 = System.Drawing.Color.White;
            this.sg_txtBranch.Controls.Add(this.txtBranch);
            this.sg_txtBranch.Controls.Add(this.btn_branch);
            this.sg_txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txtBranch.Location = new System.Drawing.Point(65, 62);
            this.sg_txtBranch.Name = "sg_txtBranch";
            this.sg_txtBranch.Size = new System.Drawing.Size(340, 38);
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Location = new System.Drawing.Point(44, 6);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(290, 28);
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // btn_branch
            // 
            this.btn_branch.BackColor = System.Drawing.Color.Transparent;
            this.btn_branch.Caption = "...";
            this.btn_branch.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_branch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_branch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_branch.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_branch.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_branch.Location = new System.Drawing.Point(4, 3);
            this.btn_branch.Name = "btn_branch";
            this.btn_branch.Size = new System.Drawing.Size(36, 32);
            this.btn_branch.Click += new System.EventHandler(this.btn_branch_Click);
            // 
            // lbl_cboCurrency
            // 
            this.lbl_cboCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboCurrency.Button_Text = "العملة";
            this.lbl_cboCurrency.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboCurrency.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboCurrency.TabStop = false;
            this.lbl_cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboCurrency.Location = new System.Drawing.Point(960, 106);
            this.lbl_cboCurrency.Name = "lbl_cboCurrency";
            this.lbl_cboCurrency.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_cboCurrency
            // 
            this.sg_cboCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboCurrency.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboCurrency.Color2 = System.Drawing.Color.White;
            this.sg_cboCurrency.Controls.Add(this.cboCurrency);
            this.sg_cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_cboCurrency.Location = new System.Drawing.Point(615, 106);
            this.sg_cboCurrency.Name = "sg_cboCurrency";
            this.sg_cboCurrency.Size = new System.Drawing.Size(340, 38);
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Location = new System.Drawing.Point(6, 5);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(328, 28);
            // 
            // lbl_cboCurrencyType
            // 
            this.lbl_cboCurrencyType.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboCurrencyType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboCurrencyType.Button_Text = "التعادل";
            this.lbl_cboCurrencyType.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboCurrencyType.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboCurrencyType.TabStop = false;
            this.lbl_cboCurrencyType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboCurrencyType.Location = new System.Drawing.Point(410, 106);
            this.lbl_cboCurrencyType.Name = "lbl_cboCurrencyType";
            this.lbl_cboCurrencyType.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_cboCurrencyType
            // 
            this.sg_cboCurrencyType.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboCurrencyType.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboCurrencyType.Color2 = System.Drawing.Color.White;
            this.sg_cboCurrencyType.Controls.Add(this.cboCurrencyType);
            this.sg_cboCurrencyType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_cboCurrencyType.Location = new System.Drawing.Point(65, 106);
            this.sg_cboCurrencyType.Name = "sg_cboCurrencyType";
            this.sg_cboCurrencyType.Size = new System.Drawing.Size(340, 38);
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrencyType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrencyType.Items.AddRange(new object[] {
            "التعادل الحالي",
            "التعادل التاريخي"});
            this.cboCurrencyType.Location = new System.Drawing.Point(6, 5);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(328, 28);
            // 
            // btn_preview
            // 
            this.btn_preview.BackColor = System.Drawing.Color.Transparent;
            this.btn_preview.Caption = "عرض";
            this.btn_preview.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_preview.Image = global::Melrero.Properties.Resources.preview;
            this.btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_preview.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_preview.Location = new System.Drawing.Point(960, 162);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(130, 46);
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_close.Location = new System.Drawing.Point(825, 162);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(130, 46);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // sg_grid
            // 
            this.sg_grid.BackColor = System.Drawing.Color.Transparent;
            this.sg_grid.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_grid.Color2 = System.Drawing.Color.White;
            this.sg_grid.Controls.Add(this.progressBar1);
            this.sg_grid.Controls.Add(this.pic_max);
            this.sg_grid.Controls.Add(this.pic_tools);
            this.sg_grid.Controls.Add(this.dg_price);
            this.sg_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sg_grid.Name = "sg_grid";
            this.sg_grid.Size = new System.Drawing.Size(1100, 386);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Step = 1;
            this.progressBar1.Visible = false;
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1100, 10);
            // 
            // pic_max
            // 
            this.pic_max.BackColor = System.Drawing.Color.Transparent;
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabStop = false;
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pic_max.Location = new System.Drawing.Point(1054, 14);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 40);
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // pic_tools
            // 
            this.pic_tools.BackColor = System.Drawing.Color.Transparent;
            this.pic_tools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_tools.Image = global::Melrero.Properties.Resources.preferences_contact_list;
            this.pic_tools.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_tools.TabStop = false;
            this.pic_tools.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pic_tools.Location = new System.Drawing.Point(1054, 60);
            this.pic_tools.Name = "pic_tools";
            this.pic_tools.Size = new System.Drawing.Size(40, 40);
            this.pic_tools.Click += new System.EventHandler(this.pic_tools_Click);
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.AllowUserToDeleteRows = false;
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.MultiSelect = false;
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_client,
            this.cl_clientType,
            this.cl_mad,
            this.cl_da,
            this.cl_ras,
            this.cl_max_den,
            this.cl_than_max});
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dg_price.Location = new System.Drawing.Point(3, 12);
            this.dg_price.Name = "dg_price";
            this.dg_price.Size = new System.Drawing.Size(1048, 370);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            this.cl_n.Name = "cl_n";
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.ReadOnly = true;
            this.cl_client.Width = 260;
            this.cl_client.Name = "cl_client";
            // 
            // cl_clientType
            // 
            this.cl_clientType.HeaderText = "نوع التعامل";
            this.cl_clientType.ReadOnly = true;
            this.cl_clientType.Width = 100;
            this.cl_clientType.Name = "cl_clientType";
            // 
            // cl_mad
            // 
            this.cl_mad.HeaderText = "مدين";
            this.cl_mad.ReadOnly = true;
            this.cl_mad.Width = 130;
            this.cl_mad.Name = "cl_mad";
            // 
            // cl_da
            // 
            this.cl_da.HeaderText = "دائن";
            this.cl_da.ReadOnly = true;
            this.cl_da.Width = 130;
            this.cl_da.Name = "cl_da";
            // 
            // cl_ras
            // 
            this.cl_ras.HeaderText = "الرصيد";
            this.cl_ras.ReadOnly = true;
            this.cl_ras.Width = 130;
            this.cl_ras.Name = "cl_ras";
            // 
            // cl_max_den
            // 
            this.cl_max_den.HeaderText = "حد الدين";
            this.cl_max_den.ReadOnly = true;
            this.cl_max_den.Width = 110;
            this.cl_max_den.Name = "cl_max_den";
            // 
            // cl_than_max
            // 
            this.cl_than_max.HeaderText = "تجاوز الحد";
            this.cl_than_max.ReadOnly = true;
            this.cl_than_max.Width = 110;
            this.cl_than_max.Name = "cl_than_max";
            // 
            // sg_totals
            // 
            this.sg_totals.BackColor = System.Drawing.Color.Transparent;
            this.sg_totals.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_totals.Color2 = System.Drawing.Color.White;
            this.sg_totals.Controls.Add(this.lbl_txtMad);
            this.sg_totals.Controls.Add(this.txtMad);
            this.sg_totals.Controls.Add(this.lbl_txtDa);
            this.sg_totals.Controls.Add(this.txtDa);
            this.sg_totals.Controls.Add(this.lbl_txtRas);
            this.sg_totals.Controls.Add(this.txtRas);
            this.sg_totals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sg_totals.Name = "sg_totals";
            this.sg_totals.Size = new System.Drawing.Size(1100, 80);
            // 
            // lbl_txtMad
            // 
            this.lbl_txtMad.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtMad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtMad.Button_Text = "مدين";
            this.lbl_txtMad.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtMad.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtMad.TabStop = false;
            this.lbl_txtMad.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtMad.Location = new System.Drawing.Point(960, 20);
            this.lbl_txtMad.Name = "lbl_txtMad";
            this.lbl_txtMad.Size = new System.Drawing.Size(125, 40);
            // 
            // txtMad
            // 
            this.txtMad.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtMad.BackColor = System.Drawing.Color.Transparent;
            this.txtMad.Button_Text = "0";
            this.txtMad.Color_Main = System.Drawing.Color.Navy;
            this.txtMad.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtMad.TabStop = false;
            this.txtMad.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtMad.Location = new System.Drawing.Point(820, 20);
            this.txtMad.Name = "txtMad";
            this.txtMad.Size = new System.Drawing.Size(135, 40);
            // 
            // lbl_txtDa
            // 
            this.lbl_txtDa.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtDa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtDa.Button_Text = "دائن";
            this.lbl_txtDa.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtDa.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtDa.TabStop = false;
            this.lbl_txtDa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtDa.Location = new System.Drawing.Point(690, 20);
            this.lbl_txtDa.Name = "lbl_txtDa";
            this.lbl_txtDa.Size = new System.Drawing.Size(125, 40);
            // 
            // txtDa
            // 
            this.txtDa.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDa.BackColor = System.Drawing.Color.Transparent;
            this.txtDa.Button_Text = "0";
            this.txtDa.Color_Main = System.Drawing.Color.Navy;
            this.txtDa.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtDa.TabStop = false;
            this.txtDa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtDa.Location = new System.Drawing.Point(550, 20);
            this.txtDa.Name = "txtDa";
            this.txtDa.Size = new System.Drawing.Size(135, 40);
            // 
            // lbl_txtRas
            // 
            this.lbl_txtRas.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtRas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtRas.Button_Text = "الرصيد";
            this.lbl_txtRas.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtRas.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtRas.TabStop = false;
            this.lbl_txtRas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtRas.Location = new System.Drawing.Point(420, 20);
            this.lbl_txtRas.Name = "lbl_txtRas";
            this.lbl_txtRas.Size = new System.Drawing.Size(125, 40);
            // 
            // txtRas
            // 
            this.txtRas.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtRas.BackColor = System.Drawing.Color.Transparent;
            this.txtRas.Button_Text = "0";
            this.txtRas.Color_Main = System.Drawing.Color.Navy;
            this.txtRas.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtRas.TabStop = false;
            this.txtRas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtRas.Location = new System.Drawing.Point(280, 20);
            this.txtRas.Name = "txtRas";
            this.txtRas.Size = new System.Drawing.Size(135, 40);
            // 
            // toolTipmessage
            // 
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frm_deon_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.sg_grid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.sg_totals);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.KeyPreview = true;
            this.Name = "frm_deon_list";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قائمة الديون";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_deon_list_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_deon_list_KeyDown);
            this.panel1.ResumeLayout(false);
            this.sg_cboClientType.ResumeLayout(false);
            this.sg_txtBranch.ResumeLayout(false);
            this.sg_cboCurrency.ResumeLayout(false);
            this.sg_cboCurrencyType.ResumeLayout(false);
            this.sg_grid.ResumeLayout(false);
            this.sg_totals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label lbl_cboClientType;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboClientType;
        private System.Windows.Forms.ComboBox cboClientType;
        private ShadiControlLibrary.Shadi_Label lbl_txtBranch;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtBranch;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private ShadiControlLibrary.Shadi_Label lbl_cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboCurrency;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label lbl_cboCurrencyType;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboCurrencyType;
        private System.Windows.Forms.ComboBox cboCurrencyType;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Simple_Group sg_grid;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.PictureBox pic_tools;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_clientType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_da;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_ras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_max_den;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_than_max;
        private ShadiControlLibrary.Shadi_Simple_Group sg_totals;
        private ShadiControlLibrary.Shadi_Label lbl_txtMad;
        private ShadiControlLibrary.Shadi_Label txtMad;
        private ShadiControlLibrary.Shadi_Label lbl_txtDa;
        private ShadiControlLibrary.Shadi_Label txtDa;
        private ShadiControlLibrary.Shadi_Label lbl_txtRas;
        private ShadiControlLibrary.Shadi_Label txtRas;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
