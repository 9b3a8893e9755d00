namespace Melrero
{
    partial class frm_top_items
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_top_items));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            txtStore = new System.Windows.Forms.TextBox();
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            pic_max = new System.Windows.Forms.PictureBox();
            dg_price = new System.Windows.Forms.DataGridView();
            shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtGroup = new System.Windows.Forms.TextBox();
            shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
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
            shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBranch = new System.Windows.Forms.TextBox();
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
            progressBar1 = new NewProgressBar();
            cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_input_bills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cl_output_bills = new System.Windows.Forms.DataGridViewTextBoxColumn();
            shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dg_price)).BeginInit();
            shadi_Simple_Group11.SuspendLayout();
            shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label5)).BeginInit();
            shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label4)).BeginInit();
            panel1.SuspendLayout();
            shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            shadi_Simple_Group3.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            shadi_Simple_Group13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label16)).BeginInit();
            shadi_Simple_Group29.SuspendLayout();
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
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group1.Controls.Add(progressBar1);
            shadi_Simple_Group1.Controls.Add(pic_max);
            shadi_Simple_Group1.Controls.Add(dg_price);
            shadi_Simple_Group1.Location = new System.Drawing.Point(3, 361);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new System.Drawing.Size(1357, 426);
            shadi_Simple_Group1.TabIndex = 32;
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
            cl_input_bills,
            cl_output_bills});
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
            // shadi_Simple_Group11
            // 
            shadi_Simple_Group11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group11.Controls.Add(txtGroup);
            shadi_Simple_Group11.Location = new System.Drawing.Point(65, 9);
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
            // shadi_Simple_Group4
            // 
            shadi_Simple_Group4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group4.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button3);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group11);
            shadi_Simple_Group4.Controls.Add(shadi_Label5);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button2);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group10);
            shadi_Simple_Group4.Controls.Add(shadi_Label4);
            shadi_Simple_Group4.Location = new System.Drawing.Point(933, 6);
            shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            shadi_Simple_Group4.Size = new System.Drawing.Size(410, 259);
            shadi_Simple_Group4.TabIndex = 0;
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
            shadi_Round_Button3.Location = new System.Drawing.Point(19, 9);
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
            shadi_Label5.Location = new System.Drawing.Point(324, 13);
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
            shadi_Round_Button2.Location = new System.Drawing.Point(19, 59);
            shadi_Round_Button2.Name = "shadi_Round_Button2";
            shadi_Round_Button2.Size = new System.Drawing.Size(40, 42);
            shadi_Round_Button2.String_Left_Migra = 0;
            shadi_Round_Button2.String_Top_Migra = 2;
            shadi_Round_Button2.TabIndex = 73;
            shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            shadi_Round_Button2.Click += new System.EventHandler(shadi_Round_Button2_Click);
            // 
            // shadi_Simple_Group10
            // 
            shadi_Simple_Group10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group10.Controls.Add(txtStore);
            shadi_Simple_Group10.Location = new System.Drawing.Point(65, 59);
            shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            shadi_Simple_Group10.Size = new System.Drawing.Size(235, 42);
            shadi_Simple_Group10.TabIndex = 72;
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
            shadi_Label4.Location = new System.Drawing.Point(306, 63);
            shadi_Label4.Name = "shadi_Label4";
            shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label4.Size = new System.Drawing.Size(100, 28);
            shadi_Label4.TabIndex = 71;
            shadi_Label4.TabStop = false;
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
            shadi_Label7.Button_Text = "المواد الأكثر حركة";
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
            shadi_Simple_Group13.Controls.Add(shadi_Label16);
            shadi_Simple_Group13.Controls.Add(shadi_Round_Button6);
            shadi_Simple_Group13.Controls.Add(shadi_Simple_Group29);
            shadi_Simple_Group13.Location = new System.Drawing.Point(480, 6);
            shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            shadi_Simple_Group13.Size = new System.Drawing.Size(446, 260);
            shadi_Simple_Group13.TabIndex = 2;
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
            shadi_Label16.Location = new System.Drawing.Point(360, 14);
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
            shadi_Round_Button6.Location = new System.Drawing.Point(19, 10);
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
            shadi_Simple_Group29.Location = new System.Drawing.Point(65, 10);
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
            cl_input_bills.HeaderText = "فواتير الادخال";
            cl_input_bills.MinimumWidth = 6;
            cl_input_bills.Name = "cl_input_bills";
            cl_input_bills.ReadOnly = true;
            cl_input_bills.Width = 150;
            cl_output_bills.HeaderText = "فواتير الاخراج";
            cl_output_bills.MinimumWidth = 6;
            cl_output_bills.Name = "cl_output_bills";
            cl_output_bills.ReadOnly = true;
            cl_output_bills.Width = 150;
            // 
            // frm_top_items
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ClientSize = new System.Drawing.Size(1363, 861);
            Controls.Add(tableLayoutPanel1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "frm_top_items";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "المواد الأكثر حركة";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            KeyDown += new System.Windows.Forms.KeyEventHandler(frm_top_items_KeyDown);
            shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dg_price)).EndInit();
            shadi_Simple_Group11.ResumeLayout(false);
            shadi_Simple_Group11.PerformLayout();
            shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(shadi_Label5)).EndInit();
            shadi_Simple_Group10.ResumeLayout(false);
            shadi_Simple_Group10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label4)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(shadi_Label16)).EndInit();
            shadi_Simple_Group29.ResumeLayout(false);
            shadi_Simple_Group29.PerformLayout();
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
        private NewProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.TextBox txtGroup;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtStore;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_input_bills;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_output_bills;
    }
}
