namespace Melrero
{
    partial class frm_setting
    {
        private void InitializeComponentPart4()
        {
            this.lblport.TabStop = false;
            this.shadi_Simple_Group22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group22.Controls.Add(this.cbotypecon);
            this.shadi_Simple_Group22.Location = new System.Drawing.Point(650, 30);
            this.shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            this.shadi_Simple_Group22.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group22.TabIndex = 88;
            // 
            // cbotypecon
            // 
            this.cbotypecon.DisplayMember = "Arabic1CurrencyName";
            this.cbotypecon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotypecon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbotypecon.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cbotypecon.FormattingEnabled = true;
            this.cbotypecon.Items.AddRange(new object[] {
            "com",
            "usb",
            "printer"});
            this.cbotypecon.Location = new System.Drawing.Point(7, 6);
            this.cbotypecon.Name = "cbotypecon";
            this.cbotypecon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbotypecon.Size = new System.Drawing.Size(235, 30);
            this.cbotypecon.TabIndex = 1;
            this.cbotypecon.SelectedIndexChanged += new System.EventHandler(this.cbotypecon_SelectedIndexChanged);
            // 
            // shadi_Label22
            // 
            this.shadi_Label22.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label22.Animation = true;
            this.shadi_Label22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label22.Button_Text = ":طريقة الوصل";
            this.shadi_Label22.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label22.Color_Out = System.Drawing.Color.White;
            this.shadi_Label22.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label22.Location = new System.Drawing.Point(908, 35);
            this.shadi_Label22.Name = "shadi_Label22";
            this.shadi_Label22.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label22.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label22.TabIndex = 87;
            this.shadi_Label22.TabStop = false;
            // 
            // shadi_Simple_Group21
            // 
            this.shadi_Simple_Group21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group21.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group21.Controls.Add(this.cbodrawtype);
            this.shadi_Simple_Group21.Location = new System.Drawing.Point(193, 49);
            this.shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            this.shadi_Simple_Group21.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group21.TabIndex = 86;
            this.shadi_Simple_Group21.Visible = false;
            // 
            // cbodrawtype
            // 
            this.cbodrawtype.DisplayMember = "Arabic1CurrencyName";
            this.cbodrawtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodrawtype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbodrawtype.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cbodrawtype.FormattingEnabled = true;
            this.cbodrawtype.Items.AddRange(new object[] {
            "Standard",
            "Posiflex"});
            this.cbodrawtype.Location = new System.Drawing.Point(7, 6);
            this.cbodrawtype.Name = "cbodrawtype";
            this.cbodrawtype.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbodrawtype.Size = new System.Drawing.Size(235, 30);
            this.cbodrawtype.TabIndex = 1;
            // 
            // shadi_Label21
            // 
            this.shadi_Label21.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label21.Animation = true;
            this.shadi_Label21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label21.Button_Text = ":نوع الدرج";
            this.shadi_Label21.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label21.Color_Out = System.Drawing.Color.White;
            this.shadi_Label21.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label21.Location = new System.Drawing.Point(450, 54);
            this.shadi_Label21.Name = "shadi_Label21";
            this.shadi_Label21.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label21.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label21.TabIndex = 85;
            this.shadi_Label21.TabStop = false;
            this.shadi_Label21.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.shadi_Simple_Group29);
            this.tabPage3.Controls.Add(this.checkBox6);
            this.tabPage3.Controls.Add(this.checksendclient);
            this.tabPage3.Controls.Add(this.shadi_Simple_Group27);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1069, 646);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "البريد الالكتروني";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group29.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Controls.Add(this.checkBox5);
            this.shadi_Simple_Group29.Controls.Add(this.checkBox4);
            this.shadi_Simple_Group29.Controls.Add(this.checkBox3);
            this.shadi_Simple_Group29.Controls.Add(this.shadi_Simple_Group23);
            this.shadi_Simple_Group29.Controls.Add(this.checksendemail);
            this.shadi_Simple_Group29.Controls.Add(this.shadi_Label29);
            this.shadi_Simple_Group29.Controls.Add(this.pictureBox3);
            this.shadi_Simple_Group29.Controls.Add(this.shadi_Label32);
            this.shadi_Simple_Group29.Controls.Add(this.shadi_Label27);
            this.shadi_Simple_Group29.Location = new System.Drawing.Point(590, 325);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new System.Drawing.Size(465, 262);
            this.shadi_Simple_Group29.TabIndex = 102;
            // 
            // checkBox5
            // 
            this.checkBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox5.Location = new System.Drawing.Point(199, 219);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(138, 27);
            this.checkBox5.TabIndex = 103;
            this.checkBox5.Text = "حركة رأس المال";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox4.Location = new System.Drawing.Point(215, 187);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(122, 27);
            this.checkBox4.TabIndex = 102;
            this.checkBox4.Text = "أرباح وخسائر";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox3.Location = new System.Drawing.Point(160, 156);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(177, 27);
            this.checkBox3.TabIndex = 101;
            this.checkBox3.Text = "حركة الصندوق اليومية";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group23
            // 
            this.shadi_Simple_Group23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group23.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group23.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group23.Controls.Add(this.txtrecemail);
            this.shadi_Simple_Group23.Location = new System.Drawing.Point(14, 99);
            this.shadi_Simple_Group23.Name = "shadi_Simple_Group23";
            this.shadi_Simple_Group23.Size = new System.Drawing.Size(323, 42);
            this.shadi_Simple_Group23.TabIndex = 100;
            // 
            // txtrecemail
            // 
            this.txtrecemail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtrecemail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtrecemail.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtrecemail.Location = new System.Drawing.Point(4, 9);
            this.txtrecemail.Name = "txtrecemail";
            this.txtrecemail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtrecemail.Size = new System.Drawing.Size(316, 23);
            this.txtrecemail.TabIndex = 1;
            this.txtrecemail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checksendemail
            // 
            this.checksendemail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checksendemail.AutoSize = true;
            this.checksendemail.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checksendemail.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checksendemail.Location = new System.Drawing.Point(131, 62);
            this.checksendemail.Name = "checksendemail";
            this.checksendemail.Size = new System.Drawing.Size(326, 27);
            this.checksendemail.TabIndex = 98;
            this.checksendemail.Text = "إرسال تقرير يومي الى البريد الالكتروني التالي";
            this.checksendemail.UseVisualStyleBackColor = true;
            // 
            // shadi_Label29
            // 
            this.shadi_Label29.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label29.Animation = true;
            this.shadi_Label29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label29.Button_Text = ":يحتوي التقرير";
            this.shadi_Label29.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label29.Color_Out = System.Drawing.Color.White;
            this.shadi_Label29.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label29.Location = new System.Drawing.Point(351, 155);
            this.shadi_Label29.Name = "shadi_Label29";
            this.shadi_Label29.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label29.Size = new System.Drawing.Size(114, 28);
            this.shadi_Label29.TabIndex = 105;
            this.shadi_Label29.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Melrero.Properties.Resources.report;
            this.pictureBox3.Location = new System.Drawing.Point(419, 9);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(37, 43);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 83;
            this.pictureBox3.TabStop = false;
            // 
            // shadi_Label32
            // 
            this.shadi_Label32.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label32.Animation = false;
            this.shadi_Label32.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label32.Button_Text = "إرسال تقارير";
            this.shadi_Label32.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label32.Color_Out = System.Drawing.Color.White;
            this.shadi_Label32.FONT = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.shadi_Label32.Location = new System.Drawing.Point(306, 24);
            this.shadi_Label32.Name = "shadi_Label32";
            this.shadi_Label32.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label32.Size = new System.Drawing.Size(112, 28);
            this.shadi_Label32.TabIndex = 81;
            this.shadi_Label32.TabStop = false;
            // 
            // shadi_Label27
            // 
            this.shadi_Label27.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label27.Animation = true;
            this.shadi_Label27.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label27.Button_Text = ":بريد المرسل اليه";
            this.shadi_Label27.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label27.Color_Out = System.Drawing.Color.White;
            this.shadi_Label27.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label27.Location = new System.Drawing.Point(341, 105);
            this.shadi_Label27.Name = "shadi_Label27";
            this.shadi_Label27.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label27.Size = new System.Drawing.Size(121, 28);
            this.shadi_Label27.TabIndex = 99;
            this.shadi_Label27.TabStop = false;
            // 
            // checkBox6
            // 
            this.checkBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox6.AutoSize = true;
            this.checkBox6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox6.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox6.Location = new System.Drawing.Point(268, 467);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(123, 27);
            this.checkBox6.TabIndex = 104;
            this.checkBox6.Text = "التقرير اليومي";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            // 
            // checksendclient
            // 
            this.checksendclient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checksendclient.AutoSize = true;
            this.checksendclient.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checksendclient.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checksendclient.Location = new System.Drawing.Point(621, 292);
            this.checksendclient.Name = "checksendclient";
            this.checksendclient.Size = new System.Drawing.Size(432, 27);
            this.checksendclient.TabIndex = 97;
            this.checksendclient.Text = "إرسال بريد الكتروني  للعميل عند تسجيل عملية قبض من العميل";
            this.checksendclient.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group27
            // 
            this.shadi_Simple_Group27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group27.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group27.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group27.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Simple_Group28);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Simple_Group25);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Simple_Group26);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Simple_Group24);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Label28);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Label26);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Label25);
            this.shadi_Simple_Group27.Controls.Add(this.pictureBox2);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Label23);
            this.shadi_Simple_Group27.Controls.Add(this.shadi_Label24);
            this.shadi_Simple_Group27.Location = new System.Drawing.Point(590, 20);
            this.shadi_Simple_Group27.Name = "shadi_Simple_Group27";
            this.shadi_Simple_Group27.Size = new System.Drawing.Size(465, 266);
            this.shadi_Simple_Group27.TabIndex = 101;
            // 
            // shadi_Simple_Group28
            // 
            this.shadi_Simple_Group28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group28.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group28.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group28.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group28.Controls.Add(this.comboBox1);
            this.shadi_Simple_Group28.Location = new System.Drawing.Point(11, 62);
            this.shadi_Simple_Group28.Name = "shadi_Simple_Group28";
            this.shadi_Simple_Group28.Size = new System.Drawing.Size(340, 42);
            this.shadi_Simple_Group28.TabIndex = 85;
            // 
            // comboBox1
            // 
            this.comboBox1.DisplayMember = "Arabic1CurrencyName";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "GMail",
            "Yahoo!",
            "Hotmail"});
            this.comboBox1.Location = new System.Drawing.Point(13, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox1.Size = new System.Drawing.Size(309, 30);
            this.comboBox1.TabIndex = 2;
            // 
            // shadi_Simple_Group25
            // 
            this.shadi_Simple_Group25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group25.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group25.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group25.Controls.Add(this.txtsenderemail);
            this.shadi_Simple_Group25.Location = new System.Drawing.Point(11, 159);
            this.shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            this.shadi_Simple_Group25.Size = new System.Drawing.Size(340, 42);
            this.shadi_Simple_Group25.TabIndex = 78;
            // 
            // txtsenderemail
            // 
            this.txtsenderemail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsenderemail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsenderemail.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsenderemail.Location = new System.Drawing.Point(4, 9);
            this.txtsenderemail.Name = "txtsenderemail";
            this.txtsenderemail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsenderemail.Size = new System.Drawing.Size(333, 23);
            this.txtsenderemail.TabIndex = 1;
            this.txtsenderemail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group26.Controls.Add(this.txtsendername);
            this.shadi_Simple_Group26.Location = new System.Drawing.Point(11, 111);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.Size = new System.Drawing.Size(340, 42);
            this.shadi_Simple_Group26.TabIndex = 76;
            // 
            // txtsendername
            // 
            this.txtsendername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsendername.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsendername.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsendername.Location = new System.Drawing.Point(4, 9);
            this.txtsendername.Name = "txtsendername";
            this.txtsendername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsendername.Size = new System.Drawing.Size(333, 23);
            this.txtsendername.TabIndex = 1;
            this.txtsendername.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group24
            // 
            this.shadi_Simple_Group24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group24.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group24.Controls.Add(this.txtsenderpass);
            this.shadi_Simple_Group24.Location = new System.Drawing.Point(11, 207);
            this.shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            this.shadi_Simple_Group24.Size = new System.Drawing.Size(340, 42);
            this.shadi_Simple_Group24.TabIndex = 80;
            // 
            // txtsenderpass
            // 
            this.txtsenderpass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsenderpass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsenderpass.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsenderpass.Location = new System.Drawing.Point(4, 9);
            this.txtsenderpass.Name = "txtsenderpass";
            this.txtsenderpass.PasswordChar = '*';
            this.txtsenderpass.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsenderpass.Size = new System.Drawing.Size(333, 23);
            this.txtsenderpass.TabIndex = 1;
            this.txtsenderpass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsenderpass.UseSystemPasswordChar = true;
            // 
            // shadi_Label28
            // 
            this.shadi_Label28.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label28.Animation = true;
            this.shadi_Label28.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label28.Button_Text = ":اسم المخدم";
            this.shadi_Label28.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label28.Color_Out = System.Drawing.Color.White;
            this.shadi_Label28.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label28.Location = new System.Drawing.Point(357, 68);
            this.shadi_Label28.Name = "shadi_Label28";
            this.shadi_Label28.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label28.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label28.TabIndex = 84;
            this.shadi_Label28.TabStop = false;
            // 
            // shadi_Label26
            // 
            this.shadi_Label26.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label26.Animation = true;
            this.shadi_Label26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label26.Button_Text = ":اسم المرسل";
            this.shadi_Label26.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label26.Color_Out = System.Drawing.Color.White;
            this.shadi_Label26.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label26.Location = new System.Drawing.Point(357, 117);
            this.shadi_Label26.Name = "shadi_Label26";
            this.shadi_Label26.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label26.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label26.TabIndex = 75;
            this.shadi_Label26.TabStop = false;
            // 
            // shadi_Label25
            // 
            this.shadi_Label25.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label25.Animation = true;
            this.shadi_Label25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label25.Button_Text = ":بريد المرسل";
            this.shadi_Label25.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label25.Color_Out = System.Drawing.Color.White;
            this.shadi_Label25.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label25.Location = new System.Drawing.Point(357, 163);
            this.shadi_Label25.Name = "shadi_Label25";
            this.shadi_Label25.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label25.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label25.TabIndex = 77;
            this.shadi_Label25.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Melrero.Properties.Resources.Mail;
            this.pictureBox2.Location = new System.Drawing.Point(419, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(38, 43);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 83;
            this.pictureBox2.TabStop = false;
            // 
            // shadi_Label23
            // 
            this.shadi_Label23.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label23.Animation = false;
            this.shadi_Label23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label23.Button_Text = "إعدادات البريد المرسل";
            this.shadi_Label23.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label23.Color_Out = System.Drawing.Color.White;
            this.shadi_Label23.FONT = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.shadi_Label23.Location = new System.Drawing.Point(234, 20);
            this.shadi_Label23.Name = "shadi_Label23";
            this.shadi_Label23.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label23.Size = new System.Drawing.Size(184, 28);
            this.shadi_Label23.TabIndex = 81;
            this.shadi_Label23.TabStop = false;
            // 
            // shadi_Label24
            // 
            this.shadi_Label24.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label24.Animation = true;
            this.shadi_Label24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label24.Button_Text = ":كلمة المرور";
            this.shadi_Label24.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label24.Color_Out = System.Drawing.Color.White;
            this.shadi_Label24.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label24.Location = new System.Drawing.Point(357, 211);
            this.shadi_Label24.Name = "shadi_Label24";
            this.shadi_Label24.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label24.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label24.TabIndex = 79;
            this.shadi_Label24.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.checktax);
            this.tabPage5.Controls.Add(this.check_is_dis_order);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group46);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group43);
            this.tabPage5.Controls.Add(this.check_is_remove_haj);
            this.tabPage5.Controls.Add(this.check_show_empty_hole);
            this.tabPage5.Controls.Add(this.check_print_when_close);
            this.tabPage5.Controls.Add(this.check_close_when_print);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group42);
            this.tabPage5.Controls.Add(this.check_is_alarm_second_order);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group40);
            this.tabPage5.Controls.Add(this.check_is_alarm_first_order);
            this.tabPage5.Controls.Add(this.shadi_Simple_Group37);
            this.tabPage5.Controls.Add(this.shadi_Label45);
            this.tabPage5.Controls.Add(this.shadi_Label41);
            this.tabPage5.Controls.Add(this.shadi_Label40);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1069, 646);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "المطعم";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // checktax
            // 
            this.checktax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checktax.AutoSize = true;
            this.checktax.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checktax.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checktax.Location = new System.Drawing.Point(939, 355);
            this.checktax.Name = "checktax";
            this.checktax.Size = new System.Drawing.Size(124, 27);
            this.checktax.TabIndex = 118;
            this.checktax.Text = "تفعيل الضرائب";
            this.checktax.UseVisualStyleBackColor = true;
            // 
            // check_is_dis_order
            // 
            this.check_is_dis_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_is_dis_order.AutoSize = true;
            this.check_is_dis_order.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_is_dis_order.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_is_dis_order.Location = new System.Drawing.Point(737, 409);
            this.check_is_dis_order.Name = "check_is_dis_order";
            this.check_is_dis_order.Size = new System.Drawing.Size(325, 27);
            this.check_is_dis_order.TabIndex = 117;
            this.check_is_dis_order.Text = "تقسيم الطلبات في طلبيات المطعم حسب الصنف";
            this.check_is_dis_order.UseVisualStyleBackColor = true;
            this.check_is_dis_order.Visible = false;
            // 
            // shadi_Simple_Group46
            // 
            this.shadi_Simple_Group46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group46.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group46.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group46.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group46.Controls.Add(this.check_is_pirnt_items);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Simple_Group51);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Simple_Group50);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Simple_Group49);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Simple_Group48);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Simple_Group47);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Round_Button7);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Label51);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Round_Button6);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Label50);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Round_Button4);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Label48);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Round_Button2);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Label47);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Round_Button5);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Label46);
            this.shadi_Simple_Group46.Controls.Add(this.shadi_Label49);
            this.shadi_Simple_Group46.Location = new System.Drawing.Point(6, 164);
            this.shadi_Simple_Group46.Name = "shadi_Simple_Group46";
            this.shadi_Simple_Group46.Size = new System.Drawing.Size(484, 296);
            this.shadi_Simple_Group46.TabIndex = 116;
            // 
            // check_is_pirnt_items
            // 
            this.check_is_pirnt_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_is_pirnt_items.AutoSize = true;
            this.check_is_pirnt_items.Checked = true;
            this.check_is_pirnt_items.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_is_pirnt_items.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_is_pirnt_items.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_is_pirnt_items.Location = new System.Drawing.Point(23, 8);
            this.check_is_pirnt_items.Name = "check_is_pirnt_items";
            this.check_is_pirnt_items.Size = new System.Drawing.Size(210, 27);
            this.check_is_pirnt_items.TabIndex = 113;
            this.check_is_pirnt_items.Text = "طباعة المواد المضافة تلقائيا";
            this.check_is_pirnt_items.UseVisualStyleBackColor = true;
            this.check_is_pirnt_items.Visible = false;
            // 
            // shadi_Simple_Group51
            // 
            this.shadi_Simple_Group51.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group51.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group51.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group51.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group51.Controls.Add(this.txtItemName5);
            this.shadi_Simple_Group51.Location = new System.Drawing.Point(90, 240);
            this.shadi_Simple_Group51.Name = "shadi_Simple_Group51";
            this.shadi_Simple_Group51.Size = new System.Drawing.Size(303, 42);
            this.shadi_Simple_Group51.TabIndex = 95;
            // 
            // txtItemName5
            // 
            this.txtItemName5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName5.Location = new System.Drawing.Point(4, 9);
            this.txtItemName5.Name = "txtItemName5";
            this.txtItemName5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemName5.Size = new System.Drawing.Size(296, 23);
            this.txtItemName5.TabIndex = 1;
            this.txtItemName5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItemName5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName5_KeyDown);
            // 
            // shadi_Simple_Group50
            // 
            this.shadi_Simple_Group50.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group50.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group50.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group50.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group50.Controls.Add(this.txtItemName4);
            this.shadi_Simple_Group50.Location = new System.Drawing.Point(90, 191);
            this.shadi_Simple_Group50.Name = "shadi_Simple_Group50";
            this.shadi_Simple_Group50.Size = new System.Drawing.Size(303, 42);
            this.shadi_Simple_Group50.TabIndex = 92;
            // 
            // txtItemName4
            // 
            this.txtItemName4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName4.Location = new System.Drawing.Point(4, 9);
            this.txtItemName4.Name = "txtItemName4";
            this.txtItemName4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemName4.Size = new System.Drawing.Size(296, 23);
            this.txtItemName4.TabIndex = 1;
            this.txtItemName4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItemName4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName4_KeyDown);
            // 
            // shadi_Simple_Group49
            // 
            this.shadi_Simple_Group49.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group49.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group49.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group49.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group49.Controls.Add(this.txtItemName3);
            this.shadi_Simple_Group49.Location = new System.Drawing.Point(90, 142);
            this.shadi_Simple_Group49.Name = "shadi_Simple_Group49";
            this.shadi_Simple_Group49.Size = new System.Drawing.Size(303, 42);
            this.shadi_Simple_Group49.TabIndex = 89;
            // 
            // txtItemName3
            // 
            this.txtItemName3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName3.Location = new System.Drawing.Point(4, 9);
            this.txtItemName3.Name = "txtItemName3";
            this.txtItemName3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemName3.Size = new System.Drawing.Size(296, 23);
            this.txtItemName3.TabIndex = 1;
            this.txtItemName3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItemName3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName3_KeyDown);
            // 
            // shadi_Simple_Group48
            // 
            this.shadi_Simple_Group48.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group48.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group48.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group48.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group48.Controls.Add(this.txtItemName2);
            this.shadi_Simple_Group48.Location = new System.Drawing.Point(90, 94);
            this.shadi_Simple_Group48.Name = "shadi_Simple_Group48";
            this.shadi_Simple_Group48.Size = new System.Drawing.Size(303, 42);
            this.shadi_Simple_Group48.TabIndex = 86;
            // 
            // txtItemName2
            // 
            this.txtItemName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName2.Location = new System.Drawing.Point(4, 9);
            this.txtItemName2.Name = "txtItemName2";
            this.txtItemName2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemName2.Size = new System.Drawing.Size(296, 23);
            this.txtItemName2.TabIndex = 1;
            this.txtItemName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItemName2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName2_KeyDown);
            // 
            // shadi_Simple_Group47
            // 
            this.shadi_Simple_Group47.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group47.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group47.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group47.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group47.Controls.Add(this.txtItemName1);
            this.shadi_Simple_Group47.Location = new System.Drawing.Point(90, 45);
            this.shadi_Simple_Group47.Name = "shadi_Simple_Group47";
            this.shadi_Simple_Group47.Size = new System.Drawing.Size(303, 42);
            this.shadi_Simple_Group47.TabIndex = 83;
            // 
            // txtItemName1
            // 
            this.txtItemName1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName1.Location = new System.Drawing.Point(4, 9);
            this.txtItemName1.Name = "txtItemName1";
            this.txtItemName1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemName1.Size = new System.Drawing.Size(296, 23);
            this.txtItemName1.TabIndex = 1;
            this.txtItemName1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItemName1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName1_KeyDown);
            // 
            // shadi_Round_Button7
            // 
            this.shadi_Round_Button7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button7.Caption = "";
            this.shadi_Round_Button7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button7.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button7.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button7.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button7.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button7.Image_Left_Migra = 2;
            this.shadi_Round_Button7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.shadi_Round_Button7.Image_Top_Migra = 0;
            this.shadi_Round_Button7.Location = new System.Drawing.Point(44, 240);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.TabIndex = 96;
            this.shadi_Round_Button7.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button7.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // shadi_Label51
            // 
            this.shadi_Label51.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label51.Animation = true;
            this.shadi_Label51.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label51.Button_Text = ":المادة";
            this.shadi_Label51.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label51.Color_Out = System.Drawing.Color.White;
            this.shadi_Label51.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label51.Location = new System.Drawing.Point(399, 247);
            this.shadi_Label51.Name = "shadi_Label51";
            this.shadi_Label51.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label51.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label51.TabIndex = 94;
            this.shadi_Label51.TabStop = false;
            // 
            // shadi_Round_Button6
            // 
            this.shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button6.Caption = "";
            this.shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button6.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button6.Image_Left_Migra = 2;
            this.shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.shadi_Round_Button6.Image_Top_Migra = 0;
            this.shadi_Round_Button6.Location = new System.Drawing.Point(44, 191);
            this.shadi_Round_Button6.Name = "shadi_Round_Button6";
            this.shadi_Round_Button6.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button6.String_Left_Migra = 0;
            this.shadi_Round_Button6.String_Top_Migra = 2;
            this.shadi_Round_Button6.TabIndex = 93;
            this.shadi_Round_Button6.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button6.Click += new System.EventHandler(this.shadi_Round_Button6_Click);
            // 
            // shadi_Label50
            // 
            this.shadi_Label50.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label50.Animation = true;
            this.shadi_Label50.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label50.Button_Text = ":المادة";
            this.shadi_Label50.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label50.Color_Out = System.Drawing.Color.White;
            this.shadi_Label50.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label50.Location = new System.Drawing.Point(399, 198);
            this.shadi_Label50.Name = "shadi_Label50";
            this.shadi_Label50.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label50.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label50.TabIndex = 91;
            this.shadi_Label50.TabStop = false;
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button4.Caption = "";
            this.shadi_Round_Button4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button4.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button4.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button4.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button4.Image_Left_Migra = 2;
            this.shadi_Round_Button4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.shadi_Round_Button4.Image_Top_Migra = 0;
            this.shadi_Round_Button4.Location = new System.Drawing.Point(44, 142);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 2;
            this.shadi_Round_Button4.TabIndex = 90;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // shadi_Label48
            // 
            this.shadi_Label48.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label48.Animation = true;
            this.shadi_Label48.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label48.Button_Text = ":المادة";
            this.shadi_Label48.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label48.Color_Out = System.Drawing.Color.White;
            this.shadi_Label48.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label48.Location = new System.Drawing.Point(399, 149);
            this.shadi_Label48.Name = "shadi_Label48";
            this.shadi_Label48.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label48.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label48.TabIndex = 88;
            this.shadi_Label48.TabStop = false;
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button2.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button2.Image_Left_Migra = 2;
        }
    }
}
