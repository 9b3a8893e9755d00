namespace Melrero
{
    partial class frm_keypad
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
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btn_7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_8 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_9 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_point = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_0 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_back = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            this.SuspendLayout();
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            this.sg_main_label.Location = new System.Drawing.Point(8, 2);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(284, 54);
            this.sg_main_label.TabIndex = 31;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(284, 54);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txtValue);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(8, 64);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(284, 42);
            this.shadi_Simple_Group4.TabIndex = 0;
            // 
            // txtValue
            // 
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.Location = new System.Drawing.Point(8, 10);
            this.txtValue.Name = "txtValue";
            this.txtValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValue.Size = new System.Drawing.Size(268, 23);
            this.txtValue.TabIndex = 0;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // btn_7
            // 
            this.btn_7.BackColor = System.Drawing.Color.Transparent;
            this.btn_7.Caption = "7";
            this.btn_7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_7.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_7.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_7.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_7.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_7.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_7.Image = null;
            this.btn_7.Image_Left_Migra = 0;
            this.btn_7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_7.Image_Top_Migra = 0;
            this.btn_7.Location = new System.Drawing.Point(12, 116);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(88, 56);
            this.btn_7.String_Left_Migra = 0;
            this.btn_7.String_Top_Migra = 0;
            this.btn_7.TabIndex = 1;
            this.btn_7.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_7.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_7.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_8
            // 
            this.btn_8.BackColor = System.Drawing.Color.Transparent;
            this.btn_8.Caption = "8";
            this.btn_8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_8.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_8.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_8.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_8.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_8.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_8.Image = null;
            this.btn_8.Image_Left_Migra = 0;
            this.btn_8.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_8.Image_Top_Migra = 0;
            this.btn_8.Location = new System.Drawing.Point(106, 116);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(88, 56);
            this.btn_8.String_Left_Migra = 0;
            this.btn_8.String_Top_Migra = 0;
            this.btn_8.TabIndex = 2;
            this.btn_8.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_8.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_8.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_9
            // 
            this.btn_9.BackColor = System.Drawing.Color.Transparent;
            this.btn_9.Caption = "9";
            this.btn_9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_9.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_9.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_9.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_9.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_9.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_9.Image = null;
            this.btn_9.Image_Left_Migra = 0;
            this.btn_9.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_9.Image_Top_Migra = 0;
            this.btn_9.Location = new System.Drawing.Point(200, 116);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(88, 56);
            this.btn_9.String_Left_Migra = 0;
            this.btn_9.String_Top_Migra = 0;
            this.btn_9.TabIndex = 3;
            this.btn_9.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_9.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_9.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_4
            // 
            this.btn_4.BackColor = System.Drawing.Color.Transparent;
            this.btn_4.Caption = "4";
            this.btn_4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_4.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_4.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_4.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_4.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_4.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_4.Image = null;
            this.btn_4.Image_Left_Migra = 0;
            this.btn_4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_4.Image_Top_Migra = 0;
            this.btn_4.Location = new System.Drawing.Point(12, 178);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(88, 56);
            this.btn_4.String_Left_Migra = 0;
            this.btn_4.String_Top_Migra = 0;
            this.btn_4.TabIndex = 4;
            this.btn_4.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_4.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_4.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_5
            // 
            this.btn_5.BackColor = System.Drawing.Color.Transparent;
            this.btn_5.Caption = "5";
            this.btn_5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_5.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_5.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_5.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_5.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_5.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_5.Image = null;
            this.btn_5.Image_Left_Migra = 0;
            this.btn_5.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_5.Image_Top_Migra = 0;
            this.btn_5.Location = new System.Drawing.Point(106, 178);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(88, 56);
            this.btn_5.String_Left_Migra = 0;
            this.btn_5.String_Top_Migra = 0;
            this.btn_5.TabIndex = 5;
            this.btn_5.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_5.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_5.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_6
            // 
            this.btn_6.BackColor = System.Drawing.Color.Transparent;
            this.btn_6.Caption = "6";
            this.btn_6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_6.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_6.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_6.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_6.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_6.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_6.Image = null;
            this.btn_6.Image_Left_Migra = 0;
            this.btn_6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_6.Image_Top_Migra = 0;
            this.btn_6.Location = new System.Drawing.Point(200, 178);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(88, 56);
            this.btn_6.String_Left_Migra = 0;
            this.btn_6.String_Top_Migra = 0;
            this.btn_6.TabIndex = 6;
            this.btn_6.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_6.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_6.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_1
            // 
            this.btn_1.BackColor = System.Drawing.Color.Transparent;
            this.btn_1.Caption = "1";
            this.btn_1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_1.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_1.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_1.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_1.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_1.Image = null;
            this.btn_1.Image_Left_Migra = 0;
            this.btn_1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_1.Image_Top_Migra = 0;
            this.btn_1.Location = new System.Drawing.Point(12, 240);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(88, 56);
            this.btn_1.String_Left_Migra = 0;
            this.btn_1.String_Top_Migra = 0;
            this.btn_1.TabIndex = 7;
            this.btn_1.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_1.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_1.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_2
            // 
            this.btn_2.BackColor = System.Drawing.Color.Transparent;
            this.btn_2.Caption = "2";
            this.btn_2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_2.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_2.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_2.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_2.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_2.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_2.Image = null;
            this.btn_2.Image_Left_Migra = 0;
            this.btn_2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_2.Image_Top_Migra = 0;
            this.btn_2.Location = new System.Drawing.Point(106, 240);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(88, 56);
            this.btn_2.String_Left_Migra = 0;
            this.btn_2.String_Top_Migra = 0;
            this.btn_2.TabIndex = 8;
            this.btn_2.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_2.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_2.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_3
            // 
            this.btn_3.BackColor = System.Drawing.Color.Transparent;
            this.btn_3.Caption = "3";
            this.btn_3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_3.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_3.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_3.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_3.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_3.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_3.Image = null;
            this.btn_3.Image_Left_Migra = 0;
            this.btn_3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_3.Image_Top_Migra = 0;
            this.btn_3.Location = new System.Drawing.Point(200, 240);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(88, 56);
            this.btn_3.String_Left_Migra = 0;
            this.btn_3.String_Top_Migra = 0;
            this.btn_3.TabIndex = 9;
            this.btn_3.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_3.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_3.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_point
            // 
            this.btn_point.BackColor = System.Drawing.Color.Transparent;
            this.btn_point.Caption = ".";
            this.btn_point.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_point.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_point.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_point.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_point.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_point.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_point.Image = null;
            this.btn_point.Image_Left_Migra = 0;
            this.btn_point.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_point.Image_Top_Migra = 0;
            this.btn_point.Location = new System.Drawing.Point(12, 302);
            this.btn_point.Name = "btn_point";
            this.btn_point.Size = new System.Drawing.Size(88, 56);
            this.btn_point.String_Left_Migra = 0;
            this.btn_point.String_Top_Migra = 0;
            this.btn_point.TabIndex = 10;
            this.btn_point.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_point.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_point.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_0
            // 
            this.btn_0.BackColor = System.Drawing.Color.Transparent;
            this.btn_0.Caption = "0";
            this.btn_0.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_0.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_0.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_0.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_0.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_0.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_0.Image = null;
            this.btn_0.Image_Left_Migra = 0;
            this.btn_0.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_0.Image_Top_Migra = 0;
            this.btn_0.Location = new System.Drawing.Point(106, 302);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new System.Drawing.Size(88, 56);
            this.btn_0.String_Left_Migra = 0;
            this.btn_0.String_Top_Migra = 0;
            this.btn_0.TabIndex = 11;
            this.btn_0.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_0.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_0.Click += new System.EventHandler(this.btn_key_Click);
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.Transparent;
            this.btn_back.Caption = "←";
            this.btn_back.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_back.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_back.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_back.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.btn_back.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_back.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_back.Image = null;
            this.btn_back.Image_Left_Migra = 0;
            this.btn_back.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_back.Image_Top_Migra = 0;
            this.btn_back.Location = new System.Drawing.Point(200, 302);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(88, 56);
            this.btn_back.String_Left_Migra = 0;
            this.btn_back.String_Top_Migra = 0;
            this.btn_back.TabIndex = 12;
            this.btn_back.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_back.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Caption = "موافق";
            this.btn_ok.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_ok.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_ok.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_ok.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_ok.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_ok.Image = global::Melrero.Properties.Resources.check;
            this.btn_ok.Image_Left_Migra = 0;
            this.btn_ok.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_ok.Image_Top_Migra = 0;
            this.btn_ok.Location = new System.Drawing.Point(152, 368);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(130, 50);
            this.btn_ok.String_Left_Migra = 0;
            this.btn_ok.String_Top_Migra = 0;
            this.btn_ok.TabIndex = 13;
            this.btn_ok.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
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
            this.btn_close.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(18, 368);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(130, 50);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 14;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_keypad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(300, 428);
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.btn_7);
            this.Controls.Add(this.btn_8);
            this.Controls.Add(this.btn_9);
            this.Controls.Add(this.btn_4);
            this.Controls.Add(this.btn_5);
            this.Controls.Add(this.btn_6);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.btn_2);
            this.Controls.Add(this.btn_3);
            this.Controls.Add(this.btn_point);
            this.Controls.Add(this.btn_0);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_keypad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.frm_keypad_Shown);
            this.Load += new System.EventHandler(this.frm_keypad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_keypad_KeyDown);
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            this.ResumeLayout(false);

        }

        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtValue;
        private ShadiControlLibrary.Shadi_Round_Button btn_7;
        private ShadiControlLibrary.Shadi_Round_Button btn_8;
        private ShadiControlLibrary.Shadi_Round_Button btn_9;
        private ShadiControlLibrary.Shadi_Round_Button btn_4;
        private ShadiControlLibrary.Shadi_Round_Button btn_5;
        private ShadiControlLibrary.Shadi_Round_Button btn_6;
        private ShadiControlLibrary.Shadi_Round_Button btn_1;
        private ShadiControlLibrary.Shadi_Round_Button btn_2;
        private ShadiControlLibrary.Shadi_Round_Button btn_3;
        private ShadiControlLibrary.Shadi_Round_Button btn_point;
        private ShadiControlLibrary.Shadi_Round_Button btn_0;
        private ShadiControlLibrary.Shadi_Round_Button btn_back;
        private ShadiControlLibrary.Shadi_Round_Button btn_ok;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
