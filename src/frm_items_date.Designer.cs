namespace Melrero
{
    partial class frm_items_date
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_items_date));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            txtItemName = new System.Windows.Forms.TextBox();
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            dg_price = new System.Windows.Forms.DataGridView();
            shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            panel1 = new System.Windows.Forms.Panel();
            btn_close = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_preview = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            tabPage2 = new System.Windows.Forms.TabPage();
            shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(components);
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
            toolTipmessage = new System.Windows.Forms.ToolTip(components);
            shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboCurrency = new System.Windows.Forms.ComboBox();
            shadi_Simple_Group16 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtCurValue = new System.Windows.Forms.TextBox();
            cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_bill_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_bill_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dg_price)).BeginInit();
            shadi_Simple_Group4.SuspendLayout();
            shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label3)).BeginInit();
            panel1.SuspendLayout();
            shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            shadi_Simple_Group3.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            shadi_Simple_Group13.SuspendLayout();
            tabPage2.SuspendLayout();
            shadi_Simple_Group6.SuspendLayout();
            shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDateend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label9)).BeginInit();
            shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDatefirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label8)).BeginInit();
            shadi_Simple_Group15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label6)).BeginInit();
            shadi_Simple_Group14.SuspendLayout();
            shadi_Simple_Group16.SuspendLayout();
            SuspendLayout();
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
            shadi_Simple_Group1.Controls.Add(dg_price);
            shadi_Simple_Group1.Location = new System.Drawing.Point(3, 361);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 426);
            shadi_Simple_Group1.TabIndex = 32;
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
            cl_bill_date,
            cl_bill_type,
            cl_bill_number,
            cl_item_unit,
            cl_count,
            cl_price,
            cl_client});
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
            // 
            // shadi_Simple_Group4
            // 
            shadi_Simple_Group4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group4.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button5);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group9);
            shadi_Simple_Group4.Controls.Add(shadi_Label3);
            shadi_Simple_Group4.Location = new System.Drawing.Point(933, 6);
            shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            shadi_Simple_Group4.Size = new System.Drawing.Size(410, 259);
            shadi_Simple_Group4.TabIndex = 0;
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
            shadi_Round_Button5.Location = new System.Drawing.Point(19, 9);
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
            shadi_Simple_Group9.Location = new System.Drawing.Point(65, 9);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new System.Drawing.Size(253, 42);
            shadi_Simple_Group9.TabIndex = 69;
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
            shadi_Label3.Location = new System.Drawing.Point(324, 13);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label3.Size = new System.Drawing.Size(82, 28);
            shadi_Label3.TabIndex = 68;
            shadi_Label3.TabStop = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_preview);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 793);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(5);
            panel1.Size = new System.Drawing.Size(1357, 65);
            panel1.TabIndex = 31;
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
            shadi_Label7.Button_Text = "تاريخ أسعار المواد";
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
            tabPage1.Controls.Add(shadi_Simple_Group13);
            tabPage1.Controls.Add(shadi_Simple_Group4);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1349, 269);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "خيارات";
            // 
            // shadi_Simple_Group13
            // 
            shadi_Simple_Group13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group13.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Simple_Group13.Controls.Add(shadi_Label1);
            shadi_Simple_Group13.Controls.Add(shadi_Label6);
            shadi_Simple_Group13.Controls.Add(shadi_Simple_Group14);
            shadi_Simple_Group13.Controls.Add(shadi_Simple_Group16);
            shadi_Simple_Group13.Location = new System.Drawing.Point(480, 6);
            shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            shadi_Simple_Group13.Size = new System.Drawing.Size(446, 260);
            shadi_Simple_Group13.TabIndex = 2;
            // 
            // shadi_Label6
            // 
            shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label6.Animation = true;
            shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            shadi_Label6.Button_Text = ":العملة";
            shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label6.Color_Out = System.Drawing.Color.White;
            shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label6.Location = new System.Drawing.Point(360, 14);
            shadi_Label6.Name = "shadi_Label6";
            shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label6.Size = new System.Drawing.Size(82, 28);
            shadi_Label6.TabIndex = 68;
            shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group14
            // 
            shadi_Simple_Group14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group14.Controls.Add(cboCurrency);
            shadi_Simple_Group14.Location = new System.Drawing.Point(17, 10);
            shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            shadi_Simple_Group14.Size = new System.Drawing.Size(337, 42);
            shadi_Simple_Group14.TabIndex = 69;
            // 
            // shadi_Simple_Group16
            // 
            shadi_Simple_Group16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group16.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group16.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group16.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group16.Controls.Add(txtCurValue);
            shadi_Simple_Group16.Location = new System.Drawing.Point(17, 60);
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
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            tabPage2.Controls.Add(shadi_Simple_Group6);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1349, 269);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "التاريخ";
            // 
            // shadi_Simple_Group6
            // 
            shadi_Simple_Group6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group6.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Simple_Group6.Controls.Add(shadi_Simple_Group7);
            shadi_Simple_Group6.Controls.Add(shadi_Label9);
            shadi_Simple_Group6.Controls.Add(shadi_Simple_Group17);
            shadi_Simple_Group6.Controls.Add(shadi_Label10);
            shadi_Simple_Group6.Controls.Add(shadi_Label8);
            shadi_Simple_Group6.Controls.Add(shadi_Simple_Group15);
            shadi_Simple_Group6.Location = new System.Drawing.Point(879, 6);
            shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            shadi_Simple_Group6.Size = new System.Drawing.Size(464, 259);
            shadi_Simple_Group6.TabIndex = 1;
            // 
            // shadi_Simple_Group7
            // 
            shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group7.Controls.Add(shadi_Round_Button1);
            shadi_Simple_Group7.Controls.Add(txtDateend);
            shadi_Simple_Group7.Controls.Add(dateTimePicker2);
            shadi_Simple_Group7.Location = new System.Drawing.Point(8, 62);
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
            shadi_Label9.Location = new System.Drawing.Point(373, 66);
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
            shadi_Simple_Group17.Location = new System.Drawing.Point(8, 9);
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
            shadi_Label10.Location = new System.Drawing.Point(373, 13);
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
            shadi_Label8.Location = new System.Drawing.Point(373, 122);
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
            shadi_Simple_Group15.Location = new System.Drawing.Point(8, 115);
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
            // tool tips
            // 
            toolTipmessage.IsBalloon = true;
            // 
            // shadi_Label1
            // 
            shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Label1.Animation = true;
            shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            shadi_Label1.Button_Text = ":التعادل";
            shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            shadi_Label1.Color_Out = System.Drawing.Color.White;
            shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            shadi_Label1.Location = new System.Drawing.Point(353, 64);
            shadi_Label1.Name = "shadi_Label1";
            shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label1.Size = new System.Drawing.Size(89, 28);
            shadi_Label1.TabIndex = 120;
            shadi_Label1.TabStop = false;
            // 
            // grid columns
            // 
            cl_n.HeaderText = "م";
            cl_n.MinimumWidth = 6;
            cl_n.Name = "cl_n";
            cl_n.ReadOnly = true;
            cl_n.Width = 50;
            cl_bill_date.HeaderText = "التاريخ";
            cl_bill_date.MinimumWidth = 6;
            cl_bill_date.Name = "cl_bill_date";
            cl_bill_date.ReadOnly = true;
            cl_bill_date.Width = 125;
            cl_bill_type.HeaderText = "نمط الفاتورة";
            cl_bill_type.MinimumWidth = 6;
            cl_bill_type.Name = "cl_bill_type";
            cl_bill_type.ReadOnly = true;
            cl_bill_type.Width = 150;
            cl_bill_number.HeaderText = "رقم الفاتورة";
            cl_bill_number.MinimumWidth = 6;
            cl_bill_number.Name = "cl_bill_number";
            cl_bill_number.ReadOnly = true;
            cl_bill_number.Width = 110;
            cl_item_unit.HeaderText = "الواحدة";
            cl_item_unit.MinimumWidth = 6;
            cl_item_unit.Name = "cl_item_unit";
            cl_item_unit.ReadOnly = true;
            cl_item_unit.Width = 125;
            cl_count.HeaderText = "الكمية";
            cl_count.MinimumWidth = 6;
            cl_count.Name = "cl_count";
            cl_count.ReadOnly = true;
            cl_count.Width = 110;
            cl_price.HeaderText = "السعر";
            cl_price.MinimumWidth = 6;
            cl_price.Name = "cl_price";
            cl_price.ReadOnly = true;
            cl_price.Width = 125;
            cl_client.HeaderText = "العميل";
            cl_client.MinimumWidth = 6;
            cl_client.Name = "cl_client";
            cl_client.ReadOnly = true;
            cl_client.Width = 200;
            // 
            // frm_items_date
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ClientSize = new System.Drawing.Size(1363, 861);
            Controls.Add(tableLayoutPanel1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "frm_items_date";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تاريخ أسعار المواد";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            KeyDown += new System.Windows.Forms.KeyEventHandler(frm_items_date_KeyDown);
            shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dg_price)).EndInit();
            shadi_Simple_Group4.ResumeLayout(false);
            shadi_Simple_Group9.ResumeLayout(false);
            shadi_Simple_Group9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label3)).EndInit();
            panel1.ResumeLayout(false);
            shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            shadi_Simple_Group3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            shadi_Simple_Group13.ResumeLayout(false);
            shadi_Simple_Group13.PerformLayout();
            tabPage2.ResumeLayout(false);
            shadi_Simple_Group6.ResumeLayout(false);
            shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtDateend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label9)).EndInit();
            shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtDatefirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label8)).EndInit();
            shadi_Simple_Group15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label6)).EndInit();
            shadi_Simple_Group14.ResumeLayout(false);
            shadi_Simple_Group16.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.TextBox txtItemName;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private System.Windows.Forms.TabPage tabPage2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group16;
        private System.Windows.Forms.TextBox txtCurValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
    }
}
