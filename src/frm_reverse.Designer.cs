namespace Melrero
{
    partial class frm_reverse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_reverse));
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtName = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDate = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtNotice = new System.Windows.Forms.RichTextBox();
            this.shadi_Simple_Group26 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lblNo = new ShadiControlLibrary.Shadi_Label();
            this.simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.btn_last = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_first = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_prev = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_next = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.txtm1 = new System.Windows.Forms.TextBox();
            this.txth1 = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtHole = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.lbl_id = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtTable = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.shadi_Simple_Group6.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblNo)).BeginInit();
            this.simple_groups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.txtName);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(7, 175);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(262, 42);
            this.shadi_Simple_Group6.TabIndex = 87;
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(9, 10);
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(244, 23);
            this.txtName.TabIndex = 2;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.btn_date);
            this.shadi_Simple_Group12.Controls.Add(this.txtDate);
            this.shadi_Simple_Group12.Controls.Add(this.dateTimePicker4);
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(367, 81);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group12.TabIndex = 89;
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_date.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_date.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_date.Enabled = false;
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_date.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_date.Image = ((System.Drawing.Image)(resources.GetObject("btn_date.Image")));
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(220, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // 
            // txtDate
            // 
            this.txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDate.Animation = false;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Button_Text = "";
            this.txtDate.Color_Main = System.Drawing.Color.Black;
            this.txtDate.Color_Out = System.Drawing.Color.White;
            this.txtDate.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDate.ImageLocation = "";
            this.txtDate.Location = new System.Drawing.Point(3, 3);
            this.txtDate.Name = "txtDate";
            this.txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtDate.Size = new System.Drawing.Size(211, 36);
            this.txtDate.TabIndex = 16;
            this.txtDate.TabStop = false;
            this.txtDate.Click += new System.EventHandler(this.txtDate_Click);
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CustomFormat = "HH:mm";
            this.dateTimePicker4.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker4.Location = new System.Drawing.Point(3, 7);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker4.RightToLeftLayout = true;
            this.dateTimePicker4.Size = new System.Drawing.Size(211, 28);
            this.dateTimePicker4.TabIndex = 107;
            this.dateTimePicker4.CloseUp += new System.EventHandler(this.dateTimePicker4_CloseUp);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.txtNotice);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(9, 227);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(619, 96);
            this.shadi_Simple_Group1.TabIndex = 91;
            // 
            // txtNotice
            // 
            this.txtNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotice.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtNotice.Location = new System.Drawing.Point(8, 4);
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.Size = new System.Drawing.Size(607, 89);
            this.txtNotice.TabIndex = 0;
            this.txtNotice.Text = "";
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group26.Controls.Add(this.lblNo);
            this.shadi_Simple_Group26.Location = new System.Drawing.Point(93, 11);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.Size = new System.Drawing.Size(83, 42);
            this.shadi_Simple_Group26.TabIndex = 48;
            // 
            // lblNo
            // 
            this.lblNo.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblNo.Animation = true;
            this.lblNo.BackColor = System.Drawing.Color.Transparent;
            this.lblNo.Button_Text = "0";
            this.lblNo.Color_Main = System.Drawing.Color.Black;
            this.lblNo.Color_Out = System.Drawing.Color.White;
            this.lblNo.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo.Location = new System.Drawing.Point(3, 7);
            this.lblNo.Name = "lblNo";
            this.lblNo.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblNo.Size = new System.Drawing.Size(77, 28);
            this.lblNo.TabIndex = 53;
            this.lblNo.TabStop = false;
            // 
            // simple_groups
            // 
            this.simple_groups.BackColor = System.Drawing.Color.Transparent;
            this.simple_groups.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.simple_groups.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.simple_groups.Controls.Add(this.shadi_Label3);
            this.simple_groups.Controls.Add(this.btn_last);
            this.simple_groups.Controls.Add(this.btn_first);
            this.simple_groups.Controls.Add(this.btn_prev);
            this.simple_groups.Controls.Add(this.shadi_Simple_Group26);
            this.simple_groups.Controls.Add(this.btn_next);
            this.simple_groups.Location = new System.Drawing.Point(3, 7);
            this.simple_groups.Name = "simple_groups";
            this.simple_groups.Size = new System.Drawing.Size(712, 61);
            this.simple_groups.TabIndex = 80;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "الحجوزات";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(276, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(436, 60);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // btn_last
            // 
            this.btn_last.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.Caption = "";
            this.btn_last.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_last.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_last.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_last.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_last.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_last.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_last.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_last.Image = ((System.Drawing.Image)(resources.GetObject("btn_last.Image")));
            this.btn_last.Image_Left_Migra = 2;
            this.btn_last.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_last.Image_Top_Migra = 0;
            this.btn_last.Location = new System.Drawing.Point(221, 10);
            this.btn_last.Name = "btn_last";
            this.btn_last.Size = new System.Drawing.Size(40, 42);
            this.btn_last.String_Left_Migra = 0;
            this.btn_last.String_Top_Migra = 2;
            this.btn_last.TabIndex = 51;
            this.btn_last.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_last.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // btn_first
            // 
            this.btn_first.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.Caption = "";
            this.btn_first.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_first.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_first.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_first.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_first.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_first.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_first.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_first.Image = global::Melrero.Properties.Resources.first1;
            this.btn_first.Image_Left_Migra = 2;
            this.btn_first.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_first.Image_Top_Migra = 0;
            this.btn_first.Location = new System.Drawing.Point(7, 10);
            this.btn_first.Name = "btn_first";
            this.btn_first.Size = new System.Drawing.Size(40, 42);
            this.btn_first.String_Left_Migra = 0;
            this.btn_first.String_Top_Migra = 2;
            this.btn_first.TabIndex = 49;
            this.btn_first.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_first.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_prev.BackColor = System.Drawing.Color.Transparent;
            this.btn_prev.Caption = "";
            this.btn_prev.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_prev.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_prev.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_prev.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_prev.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_prev.Image = global::Melrero.Properties.Resources.pre1;
            this.btn_prev.Image_Left_Migra = 2;
            this.btn_prev.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_prev.Image_Top_Migra = 0;
            this.btn_prev.Location = new System.Drawing.Point(49, 10);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(40, 42);
            this.btn_prev.String_Left_Migra = 0;
            this.btn_prev.String_Top_Migra = 2;
            this.btn_prev.TabIndex = 47;
            this.btn_prev.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_prev.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            // 
            // btn_next
            // 
            this.btn_next.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Caption = "";
            this.btn_next.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_next.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_next.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_next.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_next.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_next.Image = global::Melrero.Properties.Resources.next;
            this.btn_next.Image_Left_Migra = 2;
            this.btn_next.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_next.Image_Top_Migra = 0;
            this.btn_next.Location = new System.Drawing.Point(179, 10);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(40, 42);
            this.btn_next.String_Left_Migra = 0;
            this.btn_next.String_Top_Migra = 2;
            this.btn_next.TabIndex = 50;
            this.btn_next.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_next.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.button2);
            this.shadi_Simple_Group4.Controls.Add(this.button1);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label16);
            this.shadi_Simple_Group4.Controls.Add(this.txtm1);
            this.shadi_Simple_Group4.Controls.Add(this.txth1);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(368, 129);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(260, 88);
            this.shadi_Simple_Group4.TabIndex = 104;
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Image = global::Melrero.Properties.Resources.down1;
            this.button2.Location = new System.Drawing.Point(21, 44);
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
            this.button1.Location = new System.Drawing.Point(21, 12);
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
            this.shadi_Label16.Location = new System.Drawing.Point(142, 24);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label16.Size = new System.Drawing.Size(15, 36);
            this.shadi_Label16.TabIndex = 41;
            this.shadi_Label16.TabStop = false;
            // 
            // txtm1
            // 
            this.txtm1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtm1.BackColor = System.Drawing.Color.White;
            this.txtm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtm1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtm1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txtm1.Location = new System.Drawing.Point(161, 24);
            this.txtm1.Multiline = true;
            this.txtm1.Name = "txtm1";
            this.txtm1.ReadOnly = true;
            this.txtm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtm1.Size = new System.Drawing.Size(37, 36);
            this.txtm1.TabIndex = 110;
            this.txtm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtm1.Click += new System.EventHandler(this.txtm1_Click);
            // 
            // txth1
            // 
            this.txth1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txth1.BackColor = System.Drawing.Color.White;
            this.txth1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txth1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txth1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txth1.Location = new System.Drawing.Point(105, 24);
            this.txth1.Multiline = true;
            this.txth1.Name = "txth1";
            this.txth1.ReadOnly = true;
            this.txth1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txth1.Size = new System.Drawing.Size(37, 36);
            this.txth1.TabIndex = 111;
            this.txth1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txth1.Click += new System.EventHandler(this.txth1_Click);
            this.txth1.TextChanged += new System.EventHandler(this.txth1_TextChanged);
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.txtHole);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(8, 129);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(261, 42);
            this.shadi_Simple_Group7.TabIndex = 100;
            // 
            // txtHole
            // 
            this.txtHole.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtHole.Animation = false;
            this.txtHole.BackColor = System.Drawing.Color.Transparent;
            this.txtHole.Button_Text = "";
            this.txtHole.Color_Main = System.Drawing.Color.Black;
            this.txtHole.Color_Out = System.Drawing.Color.White;
            this.txtHole.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtHole.ImageLocation = "";
            this.txtHole.Location = new System.Drawing.Point(8, 3);
            this.txtHole.Name = "txtHole";
            this.txtHole.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtHole.Size = new System.Drawing.Size(239, 36);
            this.txtHole.TabIndex = 18;
            this.txtHole.TabStop = false;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":التوقيت";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(630, 129);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(75, 28);
            this.shadi_Label2.TabIndex = 103;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":الصالة";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(279, 133);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(67, 28);
            this.shadi_Label7.TabIndex = 99;
            this.shadi_Label7.TabStop = false;
            // 
            // lbl_id
            // 
            this.lbl_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_id.Animation = true;
            this.lbl_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_id.Button_Text = "0";
            this.lbl_id.Color_Main = System.Drawing.Color.Black;
            this.lbl_id.Color_Out = System.Drawing.Color.White;
            this.lbl_id.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_id.Location = new System.Drawing.Point(110, 55);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_id.Size = new System.Drawing.Size(77, 28);
            this.lbl_id.TabIndex = 85;
            this.lbl_id.TabStop = false;
            this.lbl_id.Visible = false;
            // 
            // btn_close
            // 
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
            this.btn_close.Location = new System.Drawing.Point(77, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 93;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(182, 8);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.TabIndex = 94;
            this.btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_update.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(497, 8);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(100, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.TabIndex = 95;
            this.btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(602, 8);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(100, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 2;
            this.btn_new.TabIndex = 96;
            this.btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":ملاحظات";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(630, 227);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(75, 28);
            this.shadi_Label1.TabIndex = 90;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":التاريخ";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(630, 88);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(75, 28);
            this.shadi_Label8.TabIndex = 88;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":الاسم";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(276, 178);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label6.TabIndex = 86;
            this.shadi_Label6.TabStop = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Caption = "الغاء ";
            this.btn_cancel.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_cancel.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_cancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_cancel.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_cancel.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_cancel.Image_Left_Migra = 0;
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(287, 8);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 105;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.btn_save.Location = new System.Drawing.Point(392, 8);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 106;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // shadi_Round_Button6
            // 
            this.shadi_Round_Button6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button6.Caption = "";
            this.shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button6.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button6.Image_Left_Migra = 2;
            this.shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button6.Image_Top_Migra = 0;
            this.shadi_Round_Button6.Location = new System.Drawing.Point(9, 80);
            this.shadi_Round_Button6.Name = "shadi_Round_Button6";
            this.shadi_Round_Button6.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button6.String_Left_Migra = 0;
            this.shadi_Round_Button6.String_Top_Migra = 2;
            this.shadi_Round_Button6.TabIndex = 122;
            this.shadi_Round_Button6.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button6.Click += new System.EventHandler(this.shadi_Round_Button6_Click);
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":الطاولة";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(277, 90);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label5.TabIndex = 120;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.txtTable);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(51, 80);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(220, 42);
            this.shadi_Simple_Group2.TabIndex = 121;
            // 
            // txtTable
            // 
            this.txtTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTable.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTable.Location = new System.Drawing.Point(4, 9);
            this.txtTable.Name = "txtTable";
            this.txtTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTable.Size = new System.Drawing.Size(213, 23);
            this.txtTable.TabIndex = 1;
            this.txtTable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTable_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Controls.Add(this.btn_update);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Location = new System.Drawing.Point(-3, 331);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 62);
            this.panel1.TabIndex = 123;
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            // 
            // frm_reverse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(704, 389);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.shadi_Round_Button6);
            this.Controls.Add(this.shadi_Label5);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Label7);
            this.Controls.Add(this.lbl_id);
            this.Controls.Add(this.shadi_Label1);
            this.Controls.Add(this.shadi_Label8);
            this.Controls.Add(this.shadi_Label6);
            this.Controls.Add(this.shadi_Simple_Group7);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Simple_Group12);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.simple_groups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_reverse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_reverse_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_reverse_KeyDown);
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblNo)).EndInit();
            this.simple_groups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ShadiControlLibrary.Shadi_Label lbl_id;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Round_Button btn_last;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDate;
        private ShadiControlLibrary.Shadi_Round_Button btn_first;
        private ShadiControlLibrary.Shadi_Round_Button btn_prev;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        private ShadiControlLibrary.Shadi_Label lblNo;
        private ShadiControlLibrary.Shadi_Simple_Group simple_groups;
        private ShadiControlLibrary.Shadi_Round_Button btn_next;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Label txtHole;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.RichTextBox txtNotice;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private System.Windows.Forms.TextBox txtm1;
        private System.Windows.Forms.TextBox txth1;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.TextBox txtName;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txtTable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
