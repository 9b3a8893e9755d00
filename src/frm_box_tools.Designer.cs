namespace Melrero
{
    partial class frm_box_tools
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_box_tools));
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            this.txth2 = new System.Windows.Forms.TextBox();
            this.txtm2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.txth1 = new System.Windows.Forms.TextBox();
            this.txtm1 = new System.Windows.Forms.TextBox();
            this.shadi_Label21 = new ShadiControlLibrary.Shadi_Label();
            this.checkusetime = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkLastRas = new System.Windows.Forms.CheckBox();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.btn_close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            this.shadi_Simple_Group18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Controls.Add(this.cboPeriod);
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(9, 83);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(250, 42);
            this.shadi_Simple_Group9.TabIndex = 119;
            // 
            // cboPeriod
            // 
            this.cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriod.DisplayMember = "Arabic1CurrencyName";
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPeriod.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون",
            "كل الفترة"});
            this.cboPeriod.Location = new System.Drawing.Point(9, 6);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPeriod.Size = new System.Drawing.Size(232, 30);
            this.cboPeriod.TabIndex = 3;
            this.cboPeriod.ValueMember = "CurrencyID";
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = ":الفترة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(265, 90);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label3.TabIndex = 118;
            this.shadi_Label3.TabStop = false;
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Controls.Add(this.shadi_Label1);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            this.sg_main_label.Location = new System.Drawing.Point(-2, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(368, 54);
            this.sg_main_label.TabIndex = 130;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "اعدادات الصندوق";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(318, 54);
            this.shadi_Label1.TabIndex = 5;
            this.shadi_Label1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.setting;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Controls.Add(this.dateTimePicker3);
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
            this.btn_close.Location = new System.Drawing.Point(69, 511);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 131;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(175, 511);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 132;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label17.Animation = true;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = ":إالى الساعة";
            this.shadi_Label17.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label17.Location = new System.Drawing.Point(253, 364);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label17.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label17.TabIndex = 135;
            this.shadi_Label17.TabStop = false;
            // 
            // shadi_Simple_Group18
            // 
            this.shadi_Simple_Group18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group18.Controls.Add(this.panel3);
            this.shadi_Simple_Group18.Controls.Add(this.button3);
            this.shadi_Simple_Group18.Controls.Add(this.button4);
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Label19);
            this.shadi_Simple_Group18.Controls.Add(this.txth2);
            this.shadi_Simple_Group18.Controls.Add(this.txtm2);
            this.shadi_Simple_Group18.Controls.Add(this.button2);
            this.shadi_Simple_Group18.Controls.Add(this.button1);
            this.shadi_Simple_Group18.Controls.Add(this.shadi_Label16);
            this.shadi_Simple_Group18.Controls.Add(this.txth1);
            this.shadi_Simple_Group18.Controls.Add(this.txtm1);
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(77, 270);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(174, 144);
            this.shadi_Simple_Group18.TabIndex = 134;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel3.Location = new System.Drawing.Point(-4, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(182, 5);
            this.panel3.TabIndex = 112;
            // 
            // button3
            // 
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.Image = global::Melrero.Properties.Resources.down1;
            this.button3.Location = new System.Drawing.Point(8, 108);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(44, 33);
            this.button3.TabIndex = 117;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.Image = global::Melrero.Properties.Resources.up1;
            this.button4.Location = new System.Drawing.Point(8, 76);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(44, 33);
            this.button4.TabIndex = 114;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // shadi_Label19
            // 
            this.shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label19.Animation = false;
            this.shadi_Label19.BackColor = System.Drawing.Color.White;
            this.shadi_Label19.Button_Text = ":";
            this.shadi_Label19.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label19.Color_Out = System.Drawing.Color.White;
            this.shadi_Label19.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shadi_Label19.ImageLocation = "";
            this.shadi_Label19.Location = new System.Drawing.Point(106, 92);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label19.Size = new System.Drawing.Size(15, 36);
            this.shadi_Label19.TabIndex = 113;
            this.shadi_Label19.TabStop = false;
            // 
            // txth2
            // 
            this.txth2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txth2.BackColor = System.Drawing.Color.White;
            this.txth2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txth2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txth2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txth2.Location = new System.Drawing.Point(67, 92);
            this.txth2.Multiline = true;
            this.txth2.Name = "txth2";
            this.txth2.ReadOnly = true;
            this.txth2.Size = new System.Drawing.Size(37, 36);
            this.txth2.TabIndex = 116;
            this.txth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txth2.Click += new System.EventHandler(this.txth2_Click);
            // 
            // txtm2
            // 
            this.txtm2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtm2.BackColor = System.Drawing.Color.White;
            this.txtm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtm2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtm2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txtm2.Location = new System.Drawing.Point(123, 92);
            this.txtm2.Multiline = true;
            this.txtm2.Name = "txtm2";
            this.txtm2.ReadOnly = true;
            this.txtm2.Size = new System.Drawing.Size(37, 36);
            this.txtm2.TabIndex = 115;
            this.txtm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtm2.Click += new System.EventHandler(this.txtm2_Click);
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Image = global::Melrero.Properties.Resources.down1;
            this.button2.Location = new System.Drawing.Point(8, 35);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(44, 33);
            this.button2.TabIndex = 112;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Image = global::Melrero.Properties.Resources.up1;
            this.button1.Location = new System.Drawing.Point(8, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(44, 33);
            this.button1.TabIndex = 110;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label16.Animation = false;
            this.shadi_Label16.BackColor = System.Drawing.Color.White;
            this.shadi_Label16.Button_Text = ":";
            this.shadi_Label16.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.ImageLocation = "";
            this.shadi_Label16.Location = new System.Drawing.Point(104, 19);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label16.Size = new System.Drawing.Size(15, 36);
            this.shadi_Label16.TabIndex = 41;
            this.shadi_Label16.TabStop = false;
            // 
            // txth1
            // 
            this.txth1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txth1.BackColor = System.Drawing.Color.White;
            this.txth1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txth1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txth1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txth1.Location = new System.Drawing.Point(67, 19);
            this.txth1.Multiline = true;
            this.txth1.Name = "txth1";
            this.txth1.ReadOnly = true;
            this.txth1.Size = new System.Drawing.Size(37, 36);
            this.txth1.TabIndex = 111;
            this.txth1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txth1.Click += new System.EventHandler(this.txth1_Click);
            // 
            // txtm1
            // 
            this.txtm1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtm1.BackColor = System.Drawing.Color.White;
            this.txtm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtm1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtm1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txtm1.Location = new System.Drawing.Point(123, 19);
            this.txtm1.Multiline = true;
            this.txtm1.Name = "txtm1";
            this.txtm1.ReadOnly = true;
            this.txtm1.Size = new System.Drawing.Size(37, 36);
            this.txtm1.TabIndex = 110;
            this.txtm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtm1.Click += new System.EventHandler(this.txtm1_Click);
            // 
            // shadi_Label21
            // 
            this.shadi_Label21.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label21.Animation = true;
            this.shadi_Label21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label21.Button_Text = ":من الساعة";
            this.shadi_Label21.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label21.Color_Out = System.Drawing.Color.White;
            this.shadi_Label21.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label21.Location = new System.Drawing.Point(253, 292);
            this.shadi_Label21.Name = "shadi_Label21";
            this.shadi_Label21.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label21.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label21.TabIndex = 133;
            this.shadi_Label21.TabStop = false;
            // 
            // checkusetime
            // 
            this.checkusetime.AutoSize = true;
            this.checkusetime.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.checkusetime.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkusetime.Location = new System.Drawing.Point(85, 241);
            this.checkusetime.Name = "checkusetime";
            this.checkusetime.Size = new System.Drawing.Size(139, 21);
            this.checkusetime.TabIndex = 136;
            this.checkusetime.Text = "استخدام التوقيت";
            this.checkusetime.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.checkBox1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox1.Location = new System.Drawing.Point(90, 465);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(92, 21);
            this.checkBox1.TabIndex = 138;
            this.checkBox1.Text = "كل الأفرع";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkLastRas
            // 
            this.checkLastRas.AutoSize = true;
            this.checkLastRas.Checked = true;
            this.checkLastRas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkLastRas.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.checkLastRas.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkLastRas.Location = new System.Drawing.Point(90, 433);
            this.checkLastRas.Name = "checkLastRas";
            this.checkLastRas.Size = new System.Drawing.Size(164, 21);
            this.checkLastRas.TabIndex = 137;
            this.checkLastRas.Text = "إظهار الرصيد السابق";
            this.checkLastRas.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.cboCurrencyType);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(9, 185);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(250, 42);
            this.shadi_Simple_Group6.TabIndex = 142;
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrencyType.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrencyType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Items.AddRange(new object[] {
            "التعادل الحالي",
            "التعادل التاريخي"});
            this.cboCurrencyType.Location = new System.Drawing.Point(8, 6);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrencyType.Size = new System.Drawing.Size(234, 30);
            this.cboCurrencyType.TabIndex = 2;
            this.cboCurrencyType.ValueMember = "CurrencyID";
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":نوع التعادل";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(265, 195);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(93, 28);
            this.shadi_Label2.TabIndex = 141;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(9, 134);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(250, 42);
            this.shadi_Simple_Group8.TabIndex = 140;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(234, 30);
            this.cboCurrency.TabIndex = 2;
            this.cboCurrency.ValueMember = "CurrencyID";
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":العملة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(265, 144);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label4.TabIndex = 139;
            this.shadi_Label4.TabStop = false;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CustomFormat = "HH:mm";
            this.dateTimePicker4.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(191, 514);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker4.RightToLeftLayout = true;
            this.dateTimePicker4.ShowUpDown = true;
            this.dateTimePicker4.Size = new System.Drawing.Size(144, 28);
            this.dateTimePicker4.TabIndex = 143;
            this.dateTimePicker4.Visible = false;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CustomFormat = "HH:mm";
            this.dateTimePicker3.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(-45, 3);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.RightToLeftLayout = true;
            this.dateTimePicker3.Size = new System.Drawing.Size(145, 28);
            this.dateTimePicker3.TabIndex = 144;
            this.dateTimePicker3.Visible = false;
            // 
            // frm_box_tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(365, 567);
            this.Controls.Add(this.dateTimePicker4);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.shadi_Simple_Group8);
            this.Controls.Add(this.shadi_Label4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkLastRas);
            this.Controls.Add(this.checkusetime);
            this.Controls.Add(this.shadi_Label17);
            this.Controls.Add(this.shadi_Simple_Group18);
            this.Controls.Add(this.shadi_Label21);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Label3);
            this.Controls.Add(this.shadi_Simple_Group9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_box_tools";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_box_tools_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_box_tools_KeyDown);
            this.shadi_Simple_Group9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.btn_close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            this.shadi_Simple_Group18.ResumeLayout(false);
            this.shadi_Simple_Group18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private System.Windows.Forms.TextBox txth2;
        private System.Windows.Forms.TextBox txtm2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private System.Windows.Forms.TextBox txth1;
        private System.Windows.Forms.TextBox txtm1;
        private ShadiControlLibrary.Shadi_Label shadi_Label21;
        private System.Windows.Forms.CheckBox checkusetime;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkLastRas;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.ComboBox cboCurrencyType;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
    }
}
