namespace Melrero
{
    partial class frm_client_compare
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
            this.lbl_txtClient = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtClient = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.btn_client = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtBranch = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.btn_branch = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_cboCurrency = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboCurrency = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lbl_dateTimePicker1 = new ShadiControlLibrary.Shadi_Label();
            this.sg_dateTimePicker1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lbl_dateTimePicker2 = new ShadiControlLibrary.Shadi_Label();
            this.sg_dateTimePicker2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_grid = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_input = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_totals = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_txtInput = new ShadiControlLibrary.Shadi_Label();
            this.txtInput = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtOutput = new ShadiControlLibrary.Shadi_Label();
            this.txtOutput = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtRas = new ShadiControlLibrary.Shadi_Label();
            this.txtRas = new ShadiControlLibrary.Shadi_Label();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.sg_txtClient.SuspendLayout();
            this.sg_txtBranch.SuspendLayout();
            this.sg_cboCurrency.SuspendLayout();
            this.sg_dateTimePicker1.SuspendLayout();
            this.sg_dateTimePicker2.SuspendLayout();
            this.sg_grid.SuspendLayout();
            this.sg_totals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shadi_Label3);
            this.panel1.Controls.Add(this.lbl_txtClient);
            this.panel1.Controls.Add(this.sg_txtClient);
            this.panel1.Controls.Add(this.lbl_txtBranch);
            this.panel1.Controls.Add(this.sg_txtBranch);
            this.panel1.Controls.Add(this.lbl_cboCurrency);
            this.panel1.Controls.Add(this.sg_cboCurrency);
            this.panel1.Controls.Add(this.lbl_dateTimePicker1);
            this.panel1.Controls.Add(this.sg_dateTimePicker1);
            this.panel1.Controls.Add(this.lbl_dateTimePicker2);
            this.panel1.Controls.Add(this.sg_dateTimePicker2);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 258);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "مقارنة العملاء";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(1100, 56);
            // 
            // lbl_txtClient
            // 
            this.lbl_txtClient.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtClient.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtClient.Button_Text = "العميل";
            this.lbl_txtClient.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtClient.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtClient.TabStop = false;
            this.lbl_txtClient.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtClient.Location = new System.Drawing.Point(960, 62);
            this.lbl_txtClient.Name = "lbl_txtClient";
            this.lbl_txtClient.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txtClient
            // 
            this.sg_txtClient.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtClient.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtClient.Color2 = System.Drawing.Color.White;
            this.sg_txtClient.Controls.Add(this.txtClient);
            this.sg_txtClient.Controls.Add(this.btn_client);
            this.sg_txtClient.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txtClient.Location = new System.Drawing.Point(615, 62);
            this.sg_txtClient.Name = "sg_txtClient";
            this.sg_txtClient.Size = new System.Drawing.Size(340, 38);
            // 
            // txtClient
            // 
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClient.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClient.Location = new System.Drawing.Point(44, 6);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(290, 28);
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClient_KeyDown);
            // 
            // btn_client
            // 
            this.btn_client.BackColor = System.Drawing.Color.Transparent;
            this.btn_client.Caption = "...";
            this.btn_client.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_client.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_client.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_client.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_client.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_client.Location = new System.Drawing.Point(4, 3);
            this.btn_client.Name = "btn_client";
            this.btn_client.Size = new System.Drawing.Size(36, 32);
            this.btn_client.Click += new System.EventHandler(this.btn_client_Click);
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
            // lbl_dateTimePicker1
            // 
            this.lbl_dateTimePicker1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_dateTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dateTimePicker1.Button_Text = "من تاريخ";
            this.lbl_dateTimePicker1.Color_Main = System.Drawing.Color.Black;
            this.lbl_dateTimePicker1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_dateTimePicker1.TabStop = false;
            this.lbl_dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_dateTimePicker1.Location = new System.Drawing.Point(410, 106);
            this.lbl_dateTimePicker1.Name = "lbl_dateTimePicker1";
            this.lbl_dateTimePicker1.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_dateTimePicker1
            // 
            this.sg_dateTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.sg_dateTimePicker1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_dateTimePicker1.Color2 = System.Drawing.Color.White;
            this.sg_dateTimePicker1.Controls.Add(this.dateTimePicker1);
            this.sg_dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_dateTimePicker1.Location = new System.Drawing.Point(65, 106);
            this.sg_dateTimePicker1.Name = "sg_dateTimePicker1";
            this.sg_dateTimePicker1.Size = new System.Drawing.Size(340, 38);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(328, 28);
            // 
            // lbl_dateTimePicker2
            // 
            this.lbl_dateTimePicker2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_dateTimePicker2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dateTimePicker2.Button_Text = "الى تاريخ";
            this.lbl_dateTimePicker2.Color_Main = System.Drawing.Color.Black;
            this.lbl_dateTimePicker2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_dateTimePicker2.TabStop = false;
            this.lbl_dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_dateTimePicker2.Location = new System.Drawing.Point(960, 150);
            this.lbl_dateTimePicker2.Name = "lbl_dateTimePicker2";
            this.lbl_dateTimePicker2.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_dateTimePicker2
            // 
            this.sg_dateTimePicker2.BackColor = System.Drawing.Color.Transparent;
            this.sg_dateTimePicker2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_dateTimePicker2.Color2 = System.Drawing.Color.White;
            this.sg_dateTimePicker2.Controls.Add(this.dateTimePicker2);
            this.sg_dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_dateTimePicker2.Location = new System.Drawing.Point(615, 150);
            this.sg_dateTimePicker2.Name = "sg_dateTimePicker2";
            this.sg_dateTimePicker2.Size = new System.Drawing.Size(340, 38);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker2.Location = new System.Drawing.Point(6, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(328, 28);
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
            this.btn_preview.Location = new System.Drawing.Point(960, 206);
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
            this.btn_close.Location = new System.Drawing.Point(825, 206);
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
            this.sg_grid.Controls.Add(this.dg_price);
            this.sg_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sg_grid.Name = "sg_grid";
            this.sg_grid.Size = new System.Drawing.Size(1100, 342);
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
            this.cl_id,
            this.cl_client,
            this.cl_client_type,
            this.cl_bill_no,
            this.cl_bill_type,
            this.cl_bill_date,
            this.cl_input,
            this.cl_output,
            this.cl_ras});
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dg_price.Location = new System.Drawing.Point(3, 12);
            this.dg_price.Name = "dg_price";
            this.dg_price.Size = new System.Drawing.Size(1048, 326);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            this.cl_n.Name = "cl_n";
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "الرقم";
            this.cl_id.ReadOnly = true;
            this.cl_id.Width = 60;
            this.cl_id.Visible = false;
            this.cl_id.Name = "cl_id";
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.ReadOnly = true;
            this.cl_client.Width = 220;
            this.cl_client.Name = "cl_client";
            // 
            // cl_client_type
            // 
            this.cl_client_type.HeaderText = "نوع العميل";
            this.cl_client_type.ReadOnly = true;
            this.cl_client_type.Width = 90;
            this.cl_client_type.Name = "cl_client_type";
            // 
            // cl_bill_no
            // 
            this.cl_bill_no.HeaderText = "رقم الفاتورة";
            this.cl_bill_no.ReadOnly = true;
            this.cl_bill_no.Width = 90;
            this.cl_bill_no.Name = "cl_bill_no";
            // 
            // cl_bill_type
            // 
            this.cl_bill_type.HeaderText = "نوع الفاتورة";
            this.cl_bill_type.ReadOnly = true;
            this.cl_bill_type.Width = 160;
            this.cl_bill_type.Name = "cl_bill_type";
            // 
            // cl_bill_date
            // 
            this.cl_bill_date.HeaderText = "التاريخ";
            this.cl_bill_date.ReadOnly = true;
            this.cl_bill_date.Width = 100;
            this.cl_bill_date.Name = "cl_bill_date";
            // 
            // cl_input
            // 
            this.cl_input.HeaderText = "وارد";
            this.cl_input.ReadOnly = true;
            this.cl_input.Width = 120;
            this.cl_input.Name = "cl_input";
            // 
            // cl_output
            // 
            this.cl_output.HeaderText = "صادر";
            this.cl_output.ReadOnly = true;
            this.cl_output.Width = 120;
            this.cl_output.Name = "cl_output";
            // 
            // cl_ras
            // 
            this.cl_ras.HeaderText = "الفرق";
            this.cl_ras.ReadOnly = true;
            this.cl_ras.Width = 120;
            this.cl_ras.Name = "cl_ras";
            // 
            // sg_totals
            // 
            this.sg_totals.BackColor = System.Drawing.Color.Transparent;
            this.sg_totals.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_totals.Color2 = System.Drawing.Color.White;
            this.sg_totals.Controls.Add(this.lbl_txtInput);
            this.sg_totals.Controls.Add(this.txtInput);
            this.sg_totals.Controls.Add(this.lbl_txtOutput);
            this.sg_totals.Controls.Add(this.txtOutput);
            this.sg_totals.Controls.Add(this.lbl_txtRas);
            this.sg_totals.Controls.Add(this.txtRas);
            this.sg_totals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sg_totals.Name = "sg_totals";
            this.sg_totals.Size = new System.Drawing.Size(1100, 80);
            // 
            // lbl_txtInput
            // 
            this.lbl_txtInput.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtInput.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtInput.Button_Text = "وارد";
            this.lbl_txtInput.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtInput.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtInput.TabStop = false;
            this.lbl_txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtInput.Location = new System.Drawing.Point(960, 20);
            this.lbl_txtInput.Name = "lbl_txtInput";
            this.lbl_txtInput.Size = new System.Drawing.Size(125, 40);
            // 
            // txtInput
            // 
            this.txtInput.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtInput.BackColor = System.Drawing.Color.Transparent;
            this.txtInput.Button_Text = "0";
            this.txtInput.Color_Main = System.Drawing.Color.Navy;
            this.txtInput.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtInput.TabStop = false;
            this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtInput.Location = new System.Drawing.Point(820, 20);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(135, 40);
            // 
            // lbl_txtOutput
            // 
            this.lbl_txtOutput.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtOutput.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtOutput.Button_Text = "صادر";
            this.lbl_txtOutput.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtOutput.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtOutput.TabStop = false;
            this.lbl_txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtOutput.Location = new System.Drawing.Point(690, 20);
            this.lbl_txtOutput.Name = "lbl_txtOutput";
            this.lbl_txtOutput.Size = new System.Drawing.Size(125, 40);
            // 
            // txtOutput
            // 
            this.txtOutput.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtOutput.BackColor = System.Drawing.Color.Transparent;
            this.txtOutput.Button_Text = "0";
            this.txtOutput.Color_Main = System.Drawing.Color.Navy;
            this.txtOutput.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtOutput.TabStop = false;
            this.txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtOutput.Location = new System.Drawing.Point(550, 20);
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new System.Drawing.Size(135, 40);
            // 
            // lbl_txtRas
            // 
            this.lbl_txtRas.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtRas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtRas.Button_Text = "الفرق";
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
            // frm_client_compare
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
            this.Name = "frm_client_compare";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مقارنة العملاء";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_client_compare_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_client_compare_KeyDown);
            this.panel1.ResumeLayout(false);
            this.sg_txtClient.ResumeLayout(false);
            this.sg_txtBranch.ResumeLayout(false);
            this.sg_cboCurrency.ResumeLayout(false);
            this.sg_dateTimePicker1.ResumeLayout(false);
            this.sg_dateTimePicker2.ResumeLayout(false);
            this.sg_grid.ResumeLayout(false);
            this.sg_totals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label lbl_txtClient;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtClient;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private ShadiControlLibrary.Shadi_Label lbl_txtBranch;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtBranch;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private ShadiControlLibrary.Shadi_Label lbl_cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboCurrency;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label lbl_dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label lbl_dateTimePicker2;
        private ShadiControlLibrary.Shadi_Simple_Group sg_dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Simple_Group sg_grid;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_input;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_output;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_ras;
        private ShadiControlLibrary.Shadi_Simple_Group sg_totals;
        private ShadiControlLibrary.Shadi_Label lbl_txtInput;
        private ShadiControlLibrary.Shadi_Label txtInput;
        private ShadiControlLibrary.Shadi_Label lbl_txtOutput;
        private ShadiControlLibrary.Shadi_Label txtOutput;
        private ShadiControlLibrary.Shadi_Label lbl_txtRas;
        private ShadiControlLibrary.Shadi_Label txtRas;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
