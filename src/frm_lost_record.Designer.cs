namespace Melrero
{
    partial class frm_lost_record
        : System.Windows.Forms.Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_lost_record));
            this.progressBar1 = new Melrero.NewProgressBar();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_print = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.shadi_Simple_Group14.SuspendLayout();
            this.shadi_Simple_Group13.SuspendLayout();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Location = new System.Drawing.Point(0, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1354, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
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
            this.cl_type,
            this.cl_no,
            this.cl_year});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new System.Drawing.Point(3, 20);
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
            this.dg_price.Size = new System.Drawing.Size(1305, 443);
            this.dg_price.TabIndex = 2;
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "النوع";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 200;
            // 
            // cl_no
            // 
            this.cl_no.HeaderText = "الرقم";
            this.cl_no.Name = "cl_no";
            this.cl_no.ReadOnly = true;
            // 
            // cl_year
            // 
            this.cl_year.HeaderText = "السنة";
            this.cl_year.Name = "cl_year";
            this.cl_year.ReadOnly = true;
            this.cl_year.Width = 200;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(3, 309);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 480);
            this.shadi_Simple_Group1.TabIndex = 32;
            // 
            // pic_max
            // 
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.arrow_expand;
            this.pic_max.Location = new System.Drawing.Point(1314, 14);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 42);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_max.TabIndex = 40;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 795);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1357, 63);
            this.panel1.TabIndex = 31;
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
            this.btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_print.Image_Top_Migra = 0;
            this.btn_print.Location = new System.Drawing.Point(1039, 6);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(100, 46);
            this.btn_print.String_Left_Migra = 0;
            this.btn_print.String_Top_Migra = 0;
            this.btn_print.TabIndex = 30;
            this.btn_print.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_print.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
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
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(1145, 6);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 24;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_preview
            // 
            this.btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_preview.BackColor = System.Drawing.Color.Transparent;
            this.btn_preview.Caption = "معاينة";
            this.btn_preview.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_preview.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_preview.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_preview.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_preview.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_preview.Image = global::Melrero.Properties.Resources.preview2;
            this.btn_preview.Image_Left_Migra = 0;
            this.btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_preview.Image_Top_Migra = 0;
            this.btn_preview.Location = new System.Drawing.Point(1252, 5);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(100, 46);
            this.btn_preview.String_Left_Migra = 0;
            this.btn_preview.String_Top_Migra = 2;
            this.btn_preview.TabIndex = 29;
            this.btn_preview.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 236F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1363, 861);
            this.tableLayoutPanel1.TabIndex = 38;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox2);
            this.shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(3, 3);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(1357, 64);
            this.shadi_Simple_Group12.TabIndex = 38;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "السجلات المفقودة";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label7.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Default_numbers;
            this.shadi_Label7.Size = new System.Drawing.Size(1293, 64);
            this.shadi_Label7.TabIndex = 5;
            this.shadi_Label7.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.lists;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Simple_Group4);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(3, 73);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1357, 230);
            this.shadi_Simple_Group3.TabIndex = 33;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.shadi_Simple_Group4.Controls.Add(this.tabControl1);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(3, 0);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(1349, 230);
            this.shadi_Simple_Group4.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1349, 230);
            this.tabControl1.TabIndex = 101;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.tabPage2.Controls.Add(this.shadi_Simple_Group14);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group13);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group10);
            this.tabPage2.Controls.Add(this.shadi_Simple_Group11);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1341, 201);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "المصادر";
            // 
            // shadi_Simple_Group14
            // 
            this.shadi_Simple_Group14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group14.Controls.Add(this.checkedListBox1);
            this.shadi_Simple_Group14.Location = new System.Drawing.Point(1125, 38);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.Size = new System.Drawing.Size(210, 160);
            this.shadi_Simple_Group14.TabIndex = 85;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "فاتورة مبيعات",
            "فاتورة مشتريات",
            "فاتروة بضاعة أول المدة",
            "فاتورة مرتجع مبيعات",
            "فاتورة مرتجع مشتريات",
            "فاتورة ادخال مستودع",
            "فاتورة اخراج مستودع",
            "مناقلة",
            "فاتورة مبيعات نقدية"});
            this.checkedListBox1.Location = new System.Drawing.Point(9, 6);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(191, 152);
            this.checkedListBox1.TabIndex = 0;
            // 
            // shadi_Simple_Group13
            // 
            this.shadi_Simple_Group13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group13.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group13.Controls.Add(this.checkedListBox2);
            this.shadi_Simple_Group13.Location = new System.Drawing.Point(889, 38);
            this.shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            this.shadi_Simple_Group13.Size = new System.Drawing.Size(210, 160);
            this.shadi_Simple_Group13.TabIndex = 84;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
            "سند قبض",
            "سند دفع",
            "دين افتتاحي",
            "دين معدوم",
            "سند ايداع",
            "سند سحب"});
            this.checkedListBox2.Location = new System.Drawing.Point(3, 9);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(204, 133);
            this.checkedListBox2.TabIndex = 1;
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group10.Controls.Add(this.shadi_Label11);
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(1125, 4);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(210, 35);
            this.shadi_Simple_Group10.TabIndex = 77;
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = "الفواتير";
            this.shadi_Label11.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label11.FONT = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label11.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label11.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Default_numbers;
            this.shadi_Label11.Size = new System.Drawing.Size(210, 35);
            this.shadi_Label11.TabIndex = 5;
            this.shadi_Label11.TabStop = false;
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group11.Controls.Add(this.shadi_Label13);
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(889, 4);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(210, 35);
            this.shadi_Simple_Group11.TabIndex = 78;
            // 
            // shadi_Label13
            // 
            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = "السندات";
            this.shadi_Label13.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label13.FONT = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label13.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label13.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Default_numbers;
            this.shadi_Label13.Size = new System.Drawing.Size(210, 35);
            this.shadi_Label13.TabIndex = 5;
            this.shadi_Label13.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frm_lost_record
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(1363, 861);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_lost_record";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_lost_record_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_lost_record_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.shadi_Simple_Group14.ResumeLayout(false);
            this.shadi_Simple_Group13.ResumeLayout(false);
            this.shadi_Simple_Group10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.shadi_Simple_Group11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        //متغيرات تستخدم في التصميمة
         private System.Windows.Forms.PictureBox pic_max;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dg_price;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_year;
    }
}
