namespace Melrero
{
    partial class frm_setting
    {
        /// <summary>
        /// Lays out the printing and cash-drawer tabs; copy count cannot go below one.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.shadi_Label11.TabStop = false;

            this.tabPage1.Controls.Add(this.shadi_Simple_Group31);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group20);
            this.tabPage1.Controls.Add(this.checkautoprint);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group19);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group18);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group17);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group16);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group14);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group13);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group12);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group11);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group10);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group9);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group8);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group6);
            this.tabPage1.Controls.Add(this.shadi_Simple_Group4);
            this.tabPage1.Controls.Add(this.shadi_Label38);
            this.tabPage1.Controls.Add(this.shadi_Label30);
            this.tabPage1.Controls.Add(this.shadi_Label20);
            this.tabPage1.Controls.Add(this.shadi_Label19);
            this.tabPage1.Controls.Add(this.shadi_Label18);
            this.tabPage1.Controls.Add(this.shadi_Label17);
            this.tabPage1.Controls.Add(this.shadi_Label16);
            this.tabPage1.Controls.Add(this.shadi_Label15);
            this.tabPage1.Controls.Add(this.shadi_Label14);
            this.tabPage1.Controls.Add(this.shadi_Label13);
            this.tabPage1.Controls.Add(this.shadi_Label12);
            this.tabPage1.Controls.Add(this.shadi_Label10);
            this.tabPage1.Controls.Add(this.shadi_Label9);
            this.tabPage1.Controls.Add(this.shadi_Label8);
            this.tabPage1.Controls.Add(this.shadi_Label6);
            this.tabPage1.Controls.Add(this.shadi_Label5);
            this.tabPage1.Controls.Add(this.shadi_Round_Button1);
            this.tabPage1.Controls.Add(this.shadi_Round_Button3);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1069, 646);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "الطباعة";
            this.tabPage1.UseVisualStyleBackColor = true;

            this.shadi_Simple_Group31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group31.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group31.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group31.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group31.Controls.Add(this.numericUpDown1);
            this.shadi_Simple_Group31.Location = new System.Drawing.Point(273, 368);
            this.shadi_Simple_Group31.Name = "shadi_Simple_Group31";
            this.shadi_Simple_Group31.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group31.TabIndex = 100;

            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.numericUpDown1.Location = new System.Drawing.Point(8, 8);
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(241, 26);
            this.numericUpDown1.TabIndex = 101;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

            this.shadi_Simple_Group20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group20.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group20.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group20.Controls.Add(this.txtNotice);
            this.shadi_Simple_Group20.Location = new System.Drawing.Point(273, 479);
            this.shadi_Simple_Group20.Name = "shadi_Simple_Group20";
            this.shadi_Simple_Group20.Size = new System.Drawing.Size(703, 144);
            this.shadi_Simple_Group20.TabIndex = 98;

            this.txtNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotice.Location = new System.Drawing.Point(10, 3);
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.Size = new System.Drawing.Size(651, 107);
            this.txtNotice.TabIndex = 99;
            this.txtNotice.Text = "";

            this.checkautoprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkautoprint.AutoSize = true;
            this.checkautoprint.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkautoprint.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkautoprint.Location = new System.Drawing.Point(300, 24);
            this.checkautoprint.Name = "checkautoprint";
            this.checkautoprint.Size = new System.Drawing.Size(227, 27);
            this.checkautoprint.TabIndex = 96;
            this.checkautoprint.Text = "طباعة تلقائية لفواتير نقاط البيع";
            this.checkautoprint.UseVisualStyleBackColor = true;

            this.shadi_Simple_Group19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group19.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group19.Controls.Add(this.picLogo);
            this.shadi_Simple_Group19.Location = new System.Drawing.Point(717, 63);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.Size = new System.Drawing.Size(254, 138);
            this.shadi_Simple_Group19.TabIndex = 91;

            this.picLogo.Image = global::Melrero.Properties.Resources.empty;
            this.picLogo.Location = new System.Drawing.Point(7, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(239, 130);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;

            this.shadi_Simple_Group18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group18.Controls.Add(this.txtAddress);
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(273, 424);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(703, 42);
            this.shadi_Simple_Group18.TabIndex = 90;

            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(4, 9);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAddress.Size = new System.Drawing.Size(696, 23);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Controls.Add(this.cboDefaultSize);
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(273, 318);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group17.TabIndex = 88;

            this.cboDefaultSize.DisplayMember = "Arabic1CurrencyName";
            this.cboDefaultSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDefaultSize.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboDefaultSize.FormattingEnabled = true;
            this.cboDefaultSize.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cboDefaultSize.Location = new System.Drawing.Point(10, 6);
            this.cboDefaultSize.Name = "cboDefaultSize";
            this.cboDefaultSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboDefaultSize.Size = new System.Drawing.Size(235, 30);
            this.cboDefaultSize.TabIndex = 2;

            this.shadi_Simple_Group16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group16.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group16.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group16.Controls.Add(this.cbopointSize);
            this.shadi_Simple_Group16.Location = new System.Drawing.Point(273, 266);
            this.shadi_Simple_Group16.Name = "shadi_Simple_Group16";
            this.shadi_Simple_Group16.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group16.TabIndex = 86;

            this.cbopointSize.DisplayMember = "Arabic1CurrencyName";
            this.cbopointSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopointSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbopointSize.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cbopointSize.FormattingEnabled = true;
            this.cbopointSize.Items.AddRange(new object[] {
            "A4",
            "A5",
            "Roll"});
            this.cbopointSize.Location = new System.Drawing.Point(10, 6);
            this.cbopointSize.Name = "cbopointSize";
            this.cbopointSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbopointSize.Size = new System.Drawing.Size(235, 30);
            this.cbopointSize.TabIndex = 2;

            this.shadi_Simple_Group14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group14.Controls.Add(this.cboBillSize);
            this.shadi_Simple_Group14.Location = new System.Drawing.Point(272, 214);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group14.TabIndex = 84;
            this.shadi_Simple_Group14.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group14_Paint);

            this.cboBillSize.DisplayMember = "Arabic1CurrencyName";
            this.cboBillSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBillSize.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboBillSize.FormattingEnabled = true;
            this.cboBillSize.Items.AddRange(new object[] {
            "A4",
            "A5",
            "Roll"});
            this.cboBillSize.Location = new System.Drawing.Point(7, 6);
            this.cboBillSize.Name = "cboBillSize";
            this.cboBillSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBillSize.Size = new System.Drawing.Size(235, 30);
            this.cboBillSize.TabIndex = 1;

            this.shadi_Simple_Group13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group13.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group13.Controls.Add(this.txtSegelS);
            this.shadi_Simple_Group13.Location = new System.Drawing.Point(273, 162);
            this.shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            this.shadi_Simple_Group13.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group13.TabIndex = 82;

            this.txtSegelS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSegelS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSegelS.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSegelS.Location = new System.Drawing.Point(4, 9);
            this.txtSegelS.Name = "txtSegelS";
            this.txtSegelS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSegelS.Size = new System.Drawing.Size(247, 23);
            this.txtSegelS.TabIndex = 1;
            this.txtSegelS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.txtSeglT);
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(273, 110);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group12.TabIndex = 80;

            this.txtSeglT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeglT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSeglT.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeglT.Location = new System.Drawing.Point(4, 9);
            this.txtSeglT.Name = "txtSeglT";
            this.txtSeglT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSeglT.Size = new System.Drawing.Size(247, 23);
            this.txtSeglT.TabIndex = 1;
            this.txtSeglT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group11.Controls.Add(this.txtFax);
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(-115, 426);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group11.TabIndex = 78;
            this.shadi_Simple_Group11.Visible = false;

            this.txtFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFax.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFax.Location = new System.Drawing.Point(4, 9);
            this.txtFax.Name = "txtFax";
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFax.Size = new System.Drawing.Size(247, 23);
            this.txtFax.TabIndex = 1;
            this.txtFax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group10.Controls.Add(this.txtMobile2);
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(273, 57);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group10.TabIndex = 76;

            this.txtMobile2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobile2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile2.Location = new System.Drawing.Point(4, 9);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobile2.Size = new System.Drawing.Size(247, 23);
            this.txtMobile2.TabIndex = 1;
            this.txtMobile2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Controls.Add(this.txtMobile1);
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(720, 367);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group9.TabIndex = 74;

            this.txtMobile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobile1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile1.Location = new System.Drawing.Point(4, 9);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobile1.Size = new System.Drawing.Size(247, 23);
            this.txtMobile1.TabIndex = 1;
            this.txtMobile1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.txtPhone2);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(720, 315);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group8.TabIndex = 72;

            this.txtPhone2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhone2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone2.Location = new System.Drawing.Point(4, 9);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone2.Size = new System.Drawing.Size(247, 23);
            this.txtPhone2.TabIndex = 1;
            this.txtPhone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.txtPhone1);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(720, 263);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group6.TabIndex = 70;

            this.txtPhone1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhone1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone1.Location = new System.Drawing.Point(4, 9);
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone1.Size = new System.Drawing.Size(247, 23);
            this.txtPhone1.TabIndex = 1;
            this.txtPhone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Simple_Group4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txtCompany);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(720, 211);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(254, 42);
            this.shadi_Simple_Group4.TabIndex = 68;

            this.txtCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompany.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompany.Location = new System.Drawing.Point(4, 9);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCompany.Size = new System.Drawing.Size(247, 23);
            this.txtCompany.TabIndex = 1;
            this.txtCompany.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.shadi_Label38.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label38.Animation = true;
            this.shadi_Label38.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label38.Button_Text = "فواتير المبيعات النقدية ونقاط البيع";
            this.shadi_Label38.Color_Main = System.Drawing.Color.DarkGray;
            this.shadi_Label38.Color_Out = System.Drawing.Color.White;
            this.shadi_Label38.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label38.Location = new System.Drawing.Point(35, 377);
            this.shadi_Label38.Name = "shadi_Label38";
            this.shadi_Label38.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label38.Size = new System.Drawing.Size(235, 28);
            this.shadi_Label38.TabIndex = 101;
            this.shadi_Label38.TabStop = false;

            this.shadi_Label30.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label30.Animation = true;
            this.shadi_Label30.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label30.Button_Text = "عدد النسخ المراد طباعتها";
            this.shadi_Label30.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label30.Color_Out = System.Drawing.Color.White;
            this.shadi_Label30.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label30.Location = new System.Drawing.Point(531, 371);
            this.shadi_Label30.Name = "shadi_Label30";
            this.shadi_Label30.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label30.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label30.TabIndex = 99;
            this.shadi_Label30.TabStop = false;

            this.shadi_Label20.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label20.Animation = true;
            this.shadi_Label20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label20.Button_Text = ":ملاحظات";
            this.shadi_Label20.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label20.Color_Out = System.Drawing.Color.White;
            this.shadi_Label20.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label20.Location = new System.Drawing.Point(982, 488);
            this.shadi_Label20.Name = "shadi_Label20";
            this.shadi_Label20.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label20.Size = new System.Drawing.Size(72, 28);
            this.shadi_Label20.TabIndex = 97;
            this.shadi_Label20.TabStop = false;

            this.shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label19.Button_Text = ":الشعار";
            this.shadi_Label19.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label19.Color_Out = System.Drawing.Color.White;
            this.shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label19.Location = new System.Drawing.Point(982, 63);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label19.Size = new System.Drawing.Size(72, 28);
            this.shadi_Label19.TabIndex = 92;
            this.shadi_Label19.TabStop = false;

            this.shadi_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label18.Animation = true;
            this.shadi_Label18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label18.Button_Text = ":العنوان";
            this.shadi_Label18.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label18.Color_Out = System.Drawing.Color.White;
            this.shadi_Label18.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label18.Location = new System.Drawing.Point(982, 433);
            this.shadi_Label18.Name = "shadi_Label18";
            this.shadi_Label18.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label18.Size = new System.Drawing.Size(72, 28);
            this.shadi_Label18.TabIndex = 89;
            this.shadi_Label18.TabStop = false;

            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label17.Animation = true;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = "المقاس الافتراضي";
            this.shadi_Label17.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label17.Location = new System.Drawing.Point(531, 324);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label17.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label17.TabIndex = 87;
            this.shadi_Label17.TabStop = false;

            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label16.Button_Text = "نقاط البيع والمبيعات النقدية";
            this.shadi_Label16.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.Location = new System.Drawing.Point(531, 272);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label16.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label16.TabIndex = 85;
            this.shadi_Label16.TabStop = false;

            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":الفواتير وعروض الأسعار";
            this.shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(531, 220);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label15.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label15.TabIndex = 83;
            this.shadi_Label15.TabStop = false;
            this.shadi_Label15.Click += new System.EventHandler(this.shadi_Label15_Click);

            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = ":سجل صناعي";
            this.shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(531, 167);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label14.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label14.TabIndex = 81;
            this.shadi_Label14.TabStop = false;

            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = ":سجل تجاري";
            this.shadi_Label13.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label13.Location = new System.Drawing.Point(531, 115);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label13.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label13.TabIndex = 79;
            this.shadi_Label13.TabStop = false;

            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":فاكس";
            this.shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(143, 433);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label12.Size = new System.Drawing.Size(99, 28);
            this.shadi_Label12.TabIndex = 77;
            this.shadi_Label12.TabStop = false;
            this.shadi_Label12.Visible = false;

            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":موبايل 2";
            this.shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(531, 62);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label10.TabIndex = 75;
            this.shadi_Label10.TabStop = false;

            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":موبايل 1";
            this.shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(980, 373);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new System.Drawing.Size(72, 28);
            this.shadi_Label9.TabIndex = 73;
            this.shadi_Label9.TabStop = false;

            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":هاتف2";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(977, 321);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(72, 28);
            this.shadi_Label8.TabIndex = 71;
            this.shadi_Label8.TabStop = false;

            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":هاتف1";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(978, 269);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(72, 28);
            this.shadi_Label6.TabIndex = 69;
            this.shadi_Label6.TabStop = false;

            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":الشركة";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(982, 217);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(72, 28);
            this.shadi_Label5.TabIndex = 67;
            this.shadi_Label5.TabStop = false;

            this.shadi_Round_Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.expand;
            this.shadi_Round_Button1.Image_Left_Migra = 0;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(919, 28);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(44, 47);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 2;
            this.shadi_Round_Button1.TabIndex = 94;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);

            this.shadi_Round_Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button3.Image = global::Melrero.Properties.Resources.cancel;
            this.shadi_Round_Button3.Image_Left_Migra = 0;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(869, 28);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(44, 47);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 2;
            this.shadi_Round_Button3.TabIndex = 95;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);

            this.tabPage2.Controls.Add(this.tabControl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1069, 646);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "الملحقات";
            this.tabPage2.UseVisualStyleBackColor = true;

            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1063, 640);
            this.tabControl1.TabIndex = 0;

            this.tabPage4.Controls.Add(this.checkdrawactive);
            this.tabPage4.Controls.Add(this.g_printer);
            this.tabPage4.Controls.Add(this.lblprinter);
            this.tabPage4.Controls.Add(this.g_port);
            this.tabPage4.Controls.Add(this.lblport);
            this.tabPage4.Controls.Add(this.shadi_Simple_Group22);
            this.tabPage4.Controls.Add(this.shadi_Label22);
            this.tabPage4.Controls.Add(this.shadi_Simple_Group21);
            this.tabPage4.Controls.Add(this.shadi_Label21);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1055, 611);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "درج الكاشير";
            this.tabPage4.UseVisualStyleBackColor = true;

            this.checkdrawactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkdrawactive.AutoSize = true;
            this.checkdrawactive.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkdrawactive.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkdrawactive.Location = new System.Drawing.Point(297, 100);
            this.checkdrawactive.Name = "checkdrawactive";
            this.checkdrawactive.Size = new System.Drawing.Size(149, 27);
            this.checkdrawactive.TabIndex = 93;
            this.checkdrawactive.Text = "تفعيل درج الكاشير";
            this.checkdrawactive.UseVisualStyleBackColor = true;
            this.checkdrawactive.Visible = false;

            this.g_printer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g_printer.BackColor = System.Drawing.Color.Transparent;
            this.g_printer.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.g_printer.Color2 = System.Drawing.Color.White;
            this.g_printer.Controls.Add(this.cboprinter);
            this.g_printer.Location = new System.Drawing.Point(650, 139);
            this.g_printer.Name = "g_printer";
            this.g_printer.Size = new System.Drawing.Size(254, 42);
            this.g_printer.TabIndex = 92;
            this.g_printer.Visible = false;

            this.cboprinter.DisplayMember = "Arabic1CurrencyName";
            this.cboprinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboprinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboprinter.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboprinter.FormattingEnabled = true;
            this.cboprinter.Location = new System.Drawing.Point(7, 6);
            this.cboprinter.Name = "cboprinter";
            this.cboprinter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboprinter.Size = new System.Drawing.Size(235, 30);
            this.cboprinter.TabIndex = 1;

            this.lblprinter.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lblprinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblprinter.Animation = true;
            this.lblprinter.BackColor = System.Drawing.Color.Transparent;
            this.lblprinter.Button_Text = ":الطابعة";
            this.lblprinter.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lblprinter.Color_Out = System.Drawing.Color.White;
            this.lblprinter.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblprinter.Location = new System.Drawing.Point(908, 145);
            this.lblprinter.Name = "lblprinter";
            this.lblprinter.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblprinter.Size = new System.Drawing.Size(130, 28);
            this.lblprinter.TabIndex = 91;
            this.lblprinter.TabStop = false;
            this.lblprinter.Visible = false;

            this.g_port.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g_port.BackColor = System.Drawing.Color.Transparent;
            this.g_port.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.g_port.Color2 = System.Drawing.Color.White;
            this.g_port.Controls.Add(this.cboport);
            this.g_port.Location = new System.Drawing.Point(650, 86);
            this.g_port.Name = "g_port";
            this.g_port.Size = new System.Drawing.Size(254, 42);
            this.g_port.TabIndex = 90;

            this.cboport.DisplayMember = "Arabic1CurrencyName";
            this.cboport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboport.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboport.FormattingEnabled = true;
            this.cboport.Location = new System.Drawing.Point(7, 6);
            this.cboport.Name = "cboport";
            this.cboport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboport.Size = new System.Drawing.Size(235, 30);
            this.cboport.TabIndex = 1;
            this.cboport.SelectedIndexChanged += new System.EventHandler(this.cboport_SelectedIndexChanged);

            this.lblport.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lblport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblport.Animation = true;
            this.lblport.BackColor = System.Drawing.Color.Transparent;
            this.lblport.Button_Text = ":المنفذ";
            this.lblport.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lblport.Color_Out = System.Drawing.Color.White;
            this.lblport.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblport.Location = new System.Drawing.Point(908, 92);
            this.lblport.Name = "lblport";
            this.lblport.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblport.Size = new System.Drawing.Size(130, 28);
            this.lblport.TabIndex = 89;
        }
    }
}
