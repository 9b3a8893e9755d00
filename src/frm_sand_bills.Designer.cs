namespace Melrero
{
    partial class frm_sand_bills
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sand_bills));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menu_company = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مادةجديدةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حركةمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dg_client_bill = new System.Windows.Forms.DataGridView();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group23 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtTotalPayment = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_left = new System.Windows.Forms.Button();
            this.shadi_Option2 = new ShadiControlLibrary.Shadi_Option(this.components);
            this.shadi_Option1 = new ShadiControlLibrary.Shadi_Option(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtremain = new System.Windows.Forms.TextBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtpayment = new System.Windows.Forms.TextBox();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newline = new System.Windows.Forms.ToolStripMenuItem();
            this.cl_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_payment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_remain2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mosadad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_remain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new Melrero.NewProgressBar();
            this.menu_company.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_client_bill)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_company
            // 
            this.menu_company.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مادةجديدةToolStripMenuItem,
            this.حركةمادةToolStripMenuItem});
            this.menu_company.Name = "menu_groups";
            this.menu_company.Size = new System.Drawing.Size(116, 52);
            // 
            // مادةجديدةToolStripMenuItem
            // 
            this.مادةجديدةToolStripMenuItem.Name = "مادةجديدةToolStripMenuItem";
            this.مادةجديدةToolStripMenuItem.Size = new System.Drawing.Size(115, 24);
            this.مادةجديدةToolStripMenuItem.Text = "تعديل";
            // 
            // حركةمادةToolStripMenuItem
            // 
            this.حركةمادةToolStripMenuItem.Name = "حركةمادةToolStripMenuItem";
            this.حركةمادةToolStripMenuItem.Size = new System.Drawing.Size(115, 24);
            this.حركةمادةToolStripMenuItem.Text = "حذف";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "clientone.png");
            // 
            // dg_client_bill
            // 
            this.dg_client_bill.AllowUserToAddRows = false;
            this.dg_client_bill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_client_bill.BackgroundColor = System.Drawing.Color.White;
            this.dg_client_bill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_client_bill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_client_bill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_client_bill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_n,
            this.cl_bill_num,
            this.cl_type,
            this.cl_date,
            this.cl_safi,
            this.cl_mosadad,
            this.cl_remain,
            this.cl_type_id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_client_bill.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_client_bill.Location = new System.Drawing.Point(23, 10);
            this.dg_client_bill.MultiSelect = false;
            this.dg_client_bill.Name = "dg_client_bill";
            this.dg_client_bill.ReadOnly = true;
            this.dg_client_bill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_client_bill.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_client_bill.RowHeadersVisible = false;
            this.dg_client_bill.RowTemplate.Height = 26;
            this.dg_client_bill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_client_bill.Size = new System.Drawing.Size(828, 616);
            this.dg_client_bill.TabIndex = 2;
            this.dg_client_bill.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_client_bill_CellClick);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.dg_client_bill);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(428, 112);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(855, 638);
            this.shadi_Simple_Group1.TabIndex = 32;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(428, 756);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(855, 65);
            this.panel1.TabIndex = 31;
            // 
            // btn_close
            // 

            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(87, 719);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 18;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(195, 719);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 20;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(301, 719);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 21;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tableLayoutPanel1.SetColumnSpan(this.shadi_Simple_Group5, 2);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(3, 3);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(1280, 38);
            this.shadi_Simple_Group5.TabIndex = 30;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label3.Size = new System.Drawing.Size(1216, 38);
            this.shadi_Label3.TabIndex = 7;
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Click += new System.EventHandler(this.shadi_Label3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.Clients;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 425F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1286, 824);
            this.tableLayoutPanel1.TabIndex = 34;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group2.Controls.Add(this.btn_close);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group23);
            this.shadi_Simple_Group2.Controls.Add(this.btn_cancel);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label15);
            this.shadi_Simple_Group2.Controls.Add(this.btn_save);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group3);
            this.shadi_Simple_Group2.Controls.Add(this.btn_left);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Option2);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Option1);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group8);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label8);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group7);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(3, 47);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.tableLayoutPanel1.SetRowSpan(this.shadi_Simple_Group2, 3);
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(419, 774);
            this.shadi_Simple_Group2.TabIndex = 64;
            this.shadi_Simple_Group2.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group2_Paint);
            // 
            // shadi_Simple_Group23
            // 
            this.shadi_Simple_Group23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group23.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group23.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group23.Controls.Add(this.txtTotalPayment);
            this.shadi_Simple_Group23.Location = new System.Drawing.Point(11, 656);
            this.shadi_Simple_Group23.Name = "shadi_Simple_Group23";
            this.shadi_Simple_Group23.Size = new System.Drawing.Size(249, 42);
            this.shadi_Simple_Group23.TabIndex = 150;
            // 
            // txtTotalPayment
            // 
            this.txtTotalPayment.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.txtTotalPayment.Animation = false;
            this.txtTotalPayment.BackColor = System.Drawing.Color.Transparent;
            this.txtTotalPayment.Button_Text = "0";
            this.txtTotalPayment.Color_Main = System.Drawing.Color.Green;
            this.txtTotalPayment.Color_Out = System.Drawing.Color.White;
            this.txtTotalPayment.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotalPayment.Location = new System.Drawing.Point(15, 9);
            this.txtTotalPayment.Name = "txtTotalPayment";
            this.txtTotalPayment.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtTotalPayment.Size = new System.Drawing.Size(227, 28);
            this.txtTotalPayment.TabIndex = 15;
            this.txtTotalPayment.TabStop = false;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Letf;
            this.shadi_Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":مجموع المقبوضات";
            this.shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(266, 665);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label15.Size = new System.Drawing.Size(143, 28);
            this.shadi_Label15.TabIndex = 149;
            this.shadi_Label15.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.dataGridView1);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(8, 229);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(408, 409);
            this.shadi_Simple_Group3.TabIndex = 148;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id2,
            this.cl_n2,
            this.cl_bill_num2,
            this.cl_payment,
            this.cl_remain2,
            this.cl_type_id2});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.Location = new System.Drawing.Point(3, 18);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(402, 372);
            this.dataGridView1.TabIndex = 99;
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // btn_left
            // 
            this.btn_left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_left.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_left.Image = global::Melrero.Properties.Resources.down2;
            this.btn_left.Location = new System.Drawing.Point(38, 173);
            this.btn_left.Name = "btn_left";
            this.btn_left.Size = new System.Drawing.Size(265, 50);
            this.btn_left.TabIndex = 147;
            this.btn_left.UseVisualStyleBackColor = true;
            this.btn_left.Click += new System.EventHandler(this.btn_left_Click);
            // 
            // shadi_Option2
            // 
            this.shadi_Option2.AutoSize = true;
            this.shadi_Option2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shadi_Option2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Option2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Option2.Location = new System.Drawing.Point(122, 15);
            this.shadi_Option2.Name = "shadi_Option2";
            this.shadi_Option2.Size = new System.Drawing.Size(64, 22);
            this.shadi_Option2.TabIndex = 98;
            this.shadi_Option2.Text = "جزئي";
            this.shadi_Option2.UseVisualStyleBackColor = false;
            this.shadi_Option2.CheckedChanged += new System.EventHandler(this.shadi_Option2_CheckedChanged);
            // 
            // shadi_Option1
            // 
            this.shadi_Option1.AutoSize = true;
            this.shadi_Option1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shadi_Option1.Checked = true;
            this.shadi_Option1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Option1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Option1.Location = new System.Drawing.Point(212, 15);
            this.shadi_Option1.Name = "shadi_Option1";
            this.shadi_Option1.Size = new System.Drawing.Size(56, 22);
            this.shadi_Option1.TabIndex = 97;
            this.shadi_Option1.TabStop = true;
            this.shadi_Option1.Text = "كلي";
            this.shadi_Option1.UseVisualStyleBackColor = false;
            this.shadi_Option1.CheckedChanged += new System.EventHandler(this.shadi_Option1_CheckedChanged);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "طريقة التسديد";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(309, 15);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(107, 28);
            this.shadi_Label2.TabIndex = 96;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.txtremain);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(38, 123);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(265, 42);
            this.shadi_Simple_Group8.TabIndex = 49;
            // 
            // txtremain
            // 
            this.txtremain.BackColor = System.Drawing.Color.White;
            this.txtremain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtremain.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtremain.Location = new System.Drawing.Point(9, 9);
            this.txtremain.Name = "txtremain";
            this.txtremain.ReadOnly = true;
            this.txtremain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtremain.Size = new System.Drawing.Size(243, 23);
            this.txtremain.TabIndex = 2;
            this.txtremain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtremain.TextChanged += new System.EventHandler(this.txtremain_TextChanged);
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Letf;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":الباقي";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(309, 129);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label8.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label8.TabIndex = 51;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.txtpayment);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(38, 69);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(265, 42);
            this.shadi_Simple_Group7.TabIndex = 48;
            // 
            // txtpayment
            // 
            this.txtpayment.BackColor = System.Drawing.Color.White;
            this.txtpayment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtpayment.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpayment.Location = new System.Drawing.Point(9, 9);
            this.txtpayment.Name = "txtpayment";
            this.txtpayment.ReadOnly = true;
            this.txtpayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtpayment.Size = new System.Drawing.Size(249, 23);
            this.txtpayment.TabIndex = 1;
            this.txtpayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtpayment.TextChanged += new System.EventHandler(this.txtpayment_TextChanged);
            this.txtpayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpayment_KeyPress);
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Letf;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":المقبوضات";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(309, 77);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label7.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label7.TabIndex = 50;
            this.shadi_Label7.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(428, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(855, 59);
            this.panel2.TabIndex = 33;
            // 
            // menu_items
            // 
            this.menu_items.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newline});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(147, 28);
            // 
            // newline
            // 
            this.newline.Name = "newline";
            this.newline.Size = new System.Drawing.Size(146, 24);
            this.newline.Text = "حذف سطر";
            // 
            // cl_id2
            // 
            this.cl_id2.HeaderText = "bill_id";
            this.cl_id2.Name = "cl_id2";
            this.cl_id2.ReadOnly = true;
            this.cl_id2.Visible = false;
            // 
            // cl_n2
            // 
            this.cl_n2.HeaderText = "م";
            this.cl_n2.Name = "cl_n2";
            this.cl_n2.ReadOnly = true;
            this.cl_n2.Width = 50;
            // 
            // cl_bill_num2
            // 
            this.cl_bill_num2.HeaderText = "رقم الفاتورة";
            this.cl_bill_num2.Name = "cl_bill_num2";
            this.cl_bill_num2.ReadOnly = true;
            this.cl_bill_num2.Visible = false;
            // 
            // cl_payment
            // 
            this.cl_payment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_payment.HeaderText = "المقبوض";
            this.cl_payment.Name = "cl_payment";
            this.cl_payment.ReadOnly = true;
            // 
            // cl_remain2
            // 
            this.cl_remain2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_remain2.HeaderText = "الباقي";
            this.cl_remain2.Name = "cl_remain2";
            this.cl_remain2.ReadOnly = true;
            // 
            // cl_type_id2
            // 
            this.cl_type_id2.HeaderText = "type_id";
            this.cl_type_id2.Name = "cl_type_id2";
            this.cl_type_id2.ReadOnly = true;
            this.cl_type_id2.Visible = false;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "Column1";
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
            // cl_bill_num
            // 
            this.cl_bill_num.HeaderText = "رقم";
            this.cl_bill_num.Name = "cl_bill_num";
            this.cl_bill_num.ReadOnly = true;
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "النوع";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 150;
            // 
            // cl_mosadad
            // 
            this.cl_mosadad.HeaderText = "المقبوض";
            this.cl_mosadad.Name = "cl_mosadad";
            this.cl_mosadad.ReadOnly = true;
            this.cl_mosadad.Width = 150;
            // 
            // cl_remain
            // 
            this.cl_remain.HeaderText = "الباقي";
            this.cl_remain.Name = "cl_remain";
            this.cl_remain.ReadOnly = true;
            this.cl_remain.Width = 150;
            // 
            // cl_type_id
            // 
            this.cl_type_id.HeaderText = "type_id";
            this.cl_type_id.Name = "cl_type_id";
            this.cl_type_id.ReadOnly = true;
            this.cl_type_id.Visible = false;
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
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Location = new System.Drawing.Point(3, 1);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(849, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 40;
            this.progressBar1.Visible = false;
            // 
            // frm_sand_bills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1286, 824);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_sand_bills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_sand_bills_Load);
            this.menu_company.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_client_bill)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Simple_Group8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip menu_company;
        private System.Windows.Forms.ToolStripMenuItem مادةجديدةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حركةمادةToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridView dg_client_bill;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.TextBox txtremain;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private System.Windows.Forms.TextBox txtpayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.DataGridView dataGridView1;
        private ShadiControlLibrary.Shadi_Option shadi_Option2;
        private ShadiControlLibrary.Shadi_Option shadi_Option1;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.Button btn_left;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group23;
        private ShadiControlLibrary.Shadi_Label txtTotalPayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem newline;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_payment;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_remain2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mosadad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_remain;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type_id;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private NewProgressBar progressBar1;
    }
}
