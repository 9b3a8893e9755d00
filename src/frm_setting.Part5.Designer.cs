namespace Melrero
{
    public partial class frm_setting : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_setting));
            this.shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.shadi_Round_Button2.Image_Top_Migra = 0;
            this.shadi_Round_Button2.Location = new System.Drawing.Point(44, 94);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button2.String_Left_Migra = 0;
            this.shadi_Round_Button2.String_Top_Migra = 2;
            this.shadi_Round_Button2.TabIndex = 87;
            this.shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button2.Click += new System.EventHandler(this.shadi_Round_Button2_Click);
            this.shadi_Label47.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label47.Animation = true;
            this.shadi_Label47.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label47.Button_Text = ":المادة";
            this.shadi_Label47.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label47.Color_Out = System.Drawing.Color.White;
            this.shadi_Label47.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label47.Location = new System.Drawing.Point(399, 101);
            this.shadi_Label47.Name = "shadi_Label47";
            this.shadi_Label47.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.id;
            this.shadi_Label47.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label47.TabIndex = 85;
            this.shadi_Label47.TabStop = false;
            // shadi_Round_Button5
            this.shadi_Round_Button5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button5.Caption = "";
            this.shadi_Round_Button5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button5.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button5.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button5.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button5.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button5.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button5.Image_Left_Migra = 2;
            this.shadi_Round_Button5.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.shadi_Round_Button5.Image_Top_Migra = 0;
            this.shadi_Round_Button5.Location = new System.Drawing.Point(44, 45);
            this.shadi_Round_Button5.Name = "shadi_Round_Button5";
            this.shadi_Round_Button5.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button5.String_Left_Migra = 0;
            this.shadi_Round_Button5.String_Top_Migra = 2;
            this.shadi_Round_Button5.TabIndex = 84;
            this.shadi_Round_Button5.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button5.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button5.Click += new System.EventHandler(this.shadi_Round_Button5_Click);
            // shadi_Label46
            this.shadi_Label46.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label46.Animation = true;
            this.shadi_Label46.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label46.Button_Text = ":المادة";
            this.shadi_Label46.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label46.Color_Out = System.Drawing.Color.White;
            this.shadi_Label46.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label46.Location = new System.Drawing.Point(399, 52);
            this.shadi_Label46.Name = "shadi_Label46";
            this.shadi_Label46.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.id;
            this.shadi_Label46.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label46.TabIndex = 82;
            this.shadi_Label46.TabStop = false;
            // shadi_Label49
            this.shadi_Label49.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label49.Animation = false;
            this.shadi_Label49.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label49.Button_Text = "المواد المضافة تلقائيا عند فتح الطاولة";
            this.shadi_Label49.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label49.Color_Out = System.Drawing.Color.White;
            this.shadi_Label49.FONT = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.shadi_Label49.Location = new System.Drawing.Point(170, 7);
            this.shadi_Label49.Name = "shadi_Label49";
            this.shadi_Label49.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.id;
            this.shadi_Label49.Size = new System.Drawing.Size(306, 28);
            this.shadi_Label49.TabIndex = 81;
            this.shadi_Label49.TabStop = false;
            // shadi_Simple_Group43
            this.shadi_Simple_Group43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group43.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group43.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group43.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group43.Controls.Add(this.txtremovehaj);
            this.shadi_Simple_Group43.Location = new System.Drawing.Point(753, 302);
            this.shadi_Simple_Group43.Name = "shadi_Simple_Group43";
            this.shadi_Simple_Group43.Size = new System.Drawing.Size(58, 36);
            this.shadi_Simple_Group43.TabIndex = 114;
            // txtremovehaj
            this.txtremovehaj.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtremovehaj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtremovehaj.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtremovehaj.Location = new System.Drawing.Point(4, 9);
            this.txtremovehaj.Name = "txtremovehaj";
            this.txtremovehaj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtremovehaj.Size = new System.Drawing.Size(51, 23);
            this.txtremovehaj.TabIndex = 1;
            this.txtremovehaj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtremovehaj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtremovehaj_KeyPress);
            // check_is_remove_haj
            this.check_is_remove_haj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_is_remove_haj.AutoSize = true;
            this.check_is_remove_haj.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_is_remove_haj.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_is_remove_haj.Location = new System.Drawing.Point(892, 303);
            this.check_is_remove_haj.Name = "check_is_remove_haj";
            this.check_is_remove_haj.Size = new System.Drawing.Size(171, 27);
            this.check_is_remove_haj.TabIndex = 113;
            this.check_is_remove_haj.Text = "إلغاء حجز الطاولة بعد";
            this.check_is_remove_haj.UseVisualStyleBackColor = true;
            // check_show_empty_hole
            this.check_show_empty_hole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_show_empty_hole.AutoSize = true;
            this.check_show_empty_hole.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_show_empty_hole.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_show_empty_hole.Location = new System.Drawing.Point(849, 246);
            this.check_show_empty_hole.Name = "check_show_empty_hole";
            this.check_show_empty_hole.Size = new System.Drawing.Size(213, 27);
            this.check_show_empty_hole.TabIndex = 112;
            this.check_show_empty_hole.Text = "عدم عرض الصالات الفارغة";
            this.check_show_empty_hole.UseVisualStyleBackColor = true;
            // check_print_when_close
            this.check_print_when_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_print_when_close.AutoSize = true;
            this.check_print_when_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_print_when_close.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_print_when_close.Location = new System.Drawing.Point(814, 189);
            this.check_print_when_close.Name = "check_print_when_close";
            this.check_print_when_close.Size = new System.Drawing.Size(248, 27);
            this.check_print_when_close.TabIndex = 111;
            this.check_print_when_close.Text = "طباعة الفاتورة عند إغلاق الطاولة";
            this.check_print_when_close.UseVisualStyleBackColor = true;
            // check_close_when_print
            this.check_close_when_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_close_when_print.AutoSize = true;
            this.check_close_when_print.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_close_when_print.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_close_when_print.Location = new System.Drawing.Point(746, 132);
            this.check_close_when_print.Name = "check_close_when_print";
            this.check_close_when_print.Size = new System.Drawing.Size(317, 27);
            this.check_close_when_print.TabIndex = 110;
            this.check_close_when_print.Text = "إغلاق الطاولة بشكل آالي عند طباعة الفاتورة";
            this.check_close_when_print.UseVisualStyleBackColor = true;
            this.check_close_when_print.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // shadi_Simple_Group42
            this.shadi_Simple_Group42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group42.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group42.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group42.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group42.Controls.Add(this.txtsecondorder);
            this.shadi_Simple_Group42.Location = new System.Drawing.Point(753, 71);
            this.shadi_Simple_Group42.Name = "shadi_Simple_Group42";
            this.shadi_Simple_Group42.Size = new System.Drawing.Size(58, 36);
            this.shadi_Simple_Group42.TabIndex = 108;
            // txtsecondorder
            this.txtsecondorder.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtsecondorder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsecondorder.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsecondorder.Location = new System.Drawing.Point(4, 9);
            this.txtsecondorder.Name = "txtsecondorder";
            this.txtsecondorder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtsecondorder.Size = new System.Drawing.Size(51, 23);
            this.txtsecondorder.TabIndex = 1;
            this.txtsecondorder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtsecondorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsecondorder_KeyPress);
            // check_is_alarm_second_order
            this.check_is_alarm_second_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_is_alarm_second_order.AutoSize = true;
            this.check_is_alarm_second_order.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_is_alarm_second_order.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_is_alarm_second_order.Location = new System.Drawing.Point(861, 75);
            this.check_is_alarm_second_order.Name = "check_is_alarm_second_order";
            this.check_is_alarm_second_order.Size = new System.Drawing.Size(203, 27);
            this.check_is_alarm_second_order.TabIndex = 107;
            this.check_is_alarm_second_order.Text = "الفترة الزمنية لتجديد الطلب";
            this.check_is_alarm_second_order.UseVisualStyleBackColor = true;
            // shadi_Simple_Group40
            this.shadi_Simple_Group40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group40.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group40.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group40.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group40.Controls.Add(this.txtfirstorder);
            this.shadi_Simple_Group40.Location = new System.Drawing.Point(753, 9);
            this.shadi_Simple_Group40.Name = "shadi_Simple_Group40";
            this.shadi_Simple_Group40.Size = new System.Drawing.Size(58, 36);
            this.shadi_Simple_Group40.TabIndex = 105;
            // txtfirstorder
            this.txtfirstorder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtfirstorder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtfirstorder.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfirstorder.Location = new System.Drawing.Point(4, 9);
            this.txtfirstorder.Name = "txtfirstorder";
            this.txtfirstorder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtfirstorder.Size = new System.Drawing.Size(51, 23);
            this.txtfirstorder.TabIndex = 1;
            this.txtfirstorder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtfirstorder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfirstorder_KeyPress);
            // check_is_alarm_first_order
            this.check_is_alarm_first_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_is_alarm_first_order.AutoSize = true;
            this.check_is_alarm_first_order.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_is_alarm_first_order.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_is_alarm_first_order.Location = new System.Drawing.Point(814, 18);
            this.check_is_alarm_first_order.Name = "check_is_alarm_first_order";
            this.check_is_alarm_first_order.Size = new System.Drawing.Size(249, 27);
            this.check_is_alarm_first_order.TabIndex = 104;
            this.check_is_alarm_first_order.Text = "الفترة الزمنية للطلب الأول للطاولة";
            this.check_is_alarm_first_order.UseVisualStyleBackColor = true;
            // shadi_Simple_Group37
            this.shadi_Simple_Group37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group37.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group37.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group37.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group37.Controls.Add(this.shadi_Simple_Group41);
            this.shadi_Simple_Group37.Controls.Add(this.shadi_Simple_Group44);
            this.shadi_Simple_Group37.Controls.Add(this.shadi_Simple_Group45);
            this.shadi_Simple_Group37.Controls.Add(this.shadi_Label39);
            this.shadi_Simple_Group37.Controls.Add(this.shadi_Label42);
            this.shadi_Simple_Group37.Controls.Add(this.shadi_Label43);
            this.shadi_Simple_Group37.Controls.Add(this.pictureBox5);
            this.shadi_Simple_Group37.Controls.Add(this.shadi_Label44);
            this.shadi_Simple_Group37.Location = new System.Drawing.Point(6, 6);
            this.shadi_Simple_Group37.Name = "shadi_Simple_Group37";
            this.shadi_Simple_Group37.Size = new System.Drawing.Size(484, 145);
            this.shadi_Simple_Group37.TabIndex = 103;
            // shadi_Simple_Group41
            this.shadi_Simple_Group41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group41.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group41.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group41.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group41.Controls.Add(this.num_f);
            this.shadi_Simple_Group41.Location = new System.Drawing.Point(67, 84);
            this.shadi_Simple_Group41.Name = "shadi_Simple_Group41";
            this.shadi_Simple_Group41.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group41.TabIndex = 90;
            // num_f
            this.num_f.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.num_f.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_f.Location = new System.Drawing.Point(5, 8);
            this.num_f.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_f.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_f.Name = "num_f";
            this.num_f.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.num_f.Size = new System.Drawing.Size(92, 26);
            this.num_f.TabIndex = 104;
            this.num_f.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // shadi_Simple_Group44
            this.shadi_Simple_Group44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group44.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group44.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group44.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group44.Controls.Add(this.num_w);
            this.shadi_Simple_Group44.Location = new System.Drawing.Point(182, 84);
            this.shadi_Simple_Group44.Name = "shadi_Simple_Group44";
            this.shadi_Simple_Group44.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group44.TabIndex = 78;
            // num_w
            this.num_w.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.num_w.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_w.Location = new System.Drawing.Point(5, 8);
            this.num_w.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_w.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_w.Name = "num_w";
            this.num_w.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.num_w.Size = new System.Drawing.Size(92, 26);
            this.num_w.TabIndex = 104;
            this.num_w.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // shadi_Simple_Group45
            this.shadi_Simple_Group45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group45.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group45.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group45.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group45.Controls.Add(this.num_h);
            this.shadi_Simple_Group45.Location = new System.Drawing.Point(305, 84);
            this.shadi_Simple_Group45.Name = "shadi_Simple_Group45";
            this.shadi_Simple_Group45.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group45.TabIndex = 76;
            // num_h
            this.num_h.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.num_h.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_h.Location = new System.Drawing.Point(5, 8);
            this.num_h.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_h.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_h.Name = "num_h";
            this.num_h.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.num_h.Size = new System.Drawing.Size(92, 26);
            this.num_h.TabIndex = 103;
            this.num_h.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // shadi_Label39
            this.shadi_Label39.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label39.Animation = true;
            this.shadi_Label39.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label39.Button_Text = "حجم الخط";
            this.shadi_Label39.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label39.Color_Out = System.Drawing.Color.White;
            this.shadi_Label39.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label39.Location = new System.Drawing.Point(91, 46);
            this.shadi_Label39.Name = "shadi_Label39";
            this.shadi_Label39.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Normal;
            this.shadi_Label39.Size = new System.Drawing.Size(75, 28);
            this.shadi_Label39.TabIndex = 89;
            this.shadi_Label39.TabStop = false;
            // shadi_Label42
            this.shadi_Label42.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label42.Animation = true;
            this.shadi_Label42.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label42.Button_Text = "الطول";
            this.shadi_Label42.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label42.Color_Out = System.Drawing.Color.White;
            this.shadi_Label42.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label42.Location = new System.Drawing.Point(305, 46);
            this.shadi_Label42.Name = "shadi_Label42";
            this.shadi_Label42.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Normal;
            this.shadi_Label42.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label42.TabIndex = 75;
            this.shadi_Label42.TabStop = false;
            // shadi_Label43
            this.shadi_Label43.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.left;
            this.shadi_Label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label43.Animation = true;
            this.shadi_Label43.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label43.Button_Text = "العرض";
            this.shadi_Label43.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label43.Color_Out = System.Drawing.Color.White;
            this.shadi_Label43.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label43.Location = new System.Drawing.Point(182, 46);
            this.shadi_Label43.Name = "shadi_Label43";
            this.shadi_Label43.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Normal;
            this.shadi_Label43.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label43.TabIndex = 77;
            this.shadi_Label43.TabStop = false;
            // pictureBox5
            this.pictureBox5.Image = global::Melrero.Properties.Resources.size;
            this.pictureBox5.Location = new System.Drawing.Point(433, 7);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(38, 27);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 83;
            this.pictureBox5.TabStop = false;
            // shadi_Label44
            this.shadi_Label44.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label44.Animation = false;
            this.shadi_Label44.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label44.Button_Text = "أبعاد الطاولات";
            this.shadi_Label44.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label44.Color_Out = System.Drawing.Color.White;
            this.shadi_Label44.FONT = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.shadi_Label44.Location = new System.Drawing.Point(309, 7);
            this.shadi_Label44.Name = "shadi_Label44";
            this.shadi_Label44.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.id;
            this.shadi_Label44.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label44.TabIndex = 81;
            this.shadi_Label44.TabStop = false;
            // shadi_Label45
            this.shadi_Label45.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label45.Animation = true;
            this.shadi_Label45.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label45.Button_Text = "دقيقة";
            this.shadi_Label45.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label45.Color_Out = System.Drawing.Color.White;
            this.shadi_Label45.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label45.Location = new System.Drawing.Point(706, 307);
            this.shadi_Label45.Name = "shadi_Label45";
            this.shadi_Label45.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.id;
            this.shadi_Label45.Size = new System.Drawing.Size(42, 28);
            this.shadi_Label45.TabIndex = 115;
            this.shadi_Label45.TabStop = false;
            // shadi_Label41
            this.shadi_Label41.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label41.Animation = true;
            this.shadi_Label41.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label41.Button_Text = "دقيقة";
            this.shadi_Label41.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label41.Color_Out = System.Drawing.Color.White;
            this.shadi_Label41.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label41.Location = new System.Drawing.Point(706, 77);
            this.shadi_Label41.Name = "shadi_Label41";
            this.shadi_Label41.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.id;
            this.shadi_Label41.Size = new System.Drawing.Size(42, 28);
            this.shadi_Label41.TabIndex = 109;
            this.shadi_Label41.TabStop = false;
            // shadi_Label40
            this.shadi_Label40.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label40.Animation = true;
            this.shadi_Label40.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label40.Button_Text = "دقيقة";
            this.shadi_Label40.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label40.Color_Out = System.Drawing.Color.White;
            this.shadi_Label40.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label40.Location = new System.Drawing.Point(706, 15);
            this.shadi_Label40.Name = "shadi_Label40";
            this.shadi_Label40.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.id;
            this.shadi_Label40.Size = new System.Drawing.Size(42, 28);
            this.shadi_Label40.TabIndex = 106;
            this.shadi_Label40.TabStop = false;
            // menu_items
            this.menu_items.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newline
            });
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(211, 56);
            this.menu_items.Opening += new System.ComponentModel.CancelEventHandler(this.menu_items_Opening);
            // newline
            this.newline.Name = "newline";
            this.newline.Size = new System.Drawing.Size(210, 24);
            this.newline.Text = "سطر جديد";
            this.newline.Click += new System.EventHandler(this.newline_Click);
            // frm_setting
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(1083, 821);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_setting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_setting_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.panel_general.ResumeLayout(false);
            this.tabSetting.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label62)).EndInit();
            this.shadi_Simple_Group56.ResumeLayout(false);
            this.shadi_Simple_Group56.PerformLayout();
            this.shadi_Simple_Group54.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_units)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label56)).EndInit();
            this.shadi_Simple_Group53.ResumeLayout(false);
            this.shadi_Simple_Group53.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label54)).EndInit();
            this.shadi_Simple_Group52.ResumeLayout(false);
            this.shadi_Simple_Group52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label52)).EndInit();
            this.shadi_Simple_Group32.ResumeLayout(false);
            this.shadi_Simple_Group39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_item_size)).EndInit();
            this.shadi_Simple_Group38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_group_size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label36)).EndInit();
            this.shadi_Simple_Group33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_item_w)).EndInit();
            this.shadi_Simple_Group36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_item_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label31)).EndInit();
            this.shadi_Simple_Group34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_group_w)).EndInit();
            this.shadi_Simple_Group35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_group_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group30.ResumeLayout(false);
            this.shadi_Simple_Group30.PerformLayout();
            this.tabBackup.ResumeLayout(false);
            this.tabBackup.PerformLayout();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group1.PerformLayout();
            this.shadi_Simple_Group15.ResumeLayout(false);
            this.shadi_Simple_Group15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.shadi_Simple_Group31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.shadi_Simple_Group20.ResumeLayout(false);
            this.shadi_Simple_Group19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.shadi_Simple_Group18.ResumeLayout(false);
            this.shadi_Simple_Group18.PerformLayout();
            this.shadi_Simple_Group17.ResumeLayout(false);
            this.shadi_Simple_Group16.ResumeLayout(false);
            this.shadi_Simple_Group14.ResumeLayout(false);
            this.shadi_Simple_Group13.ResumeLayout(false);
            this.shadi_Simple_Group13.PerformLayout();
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.shadi_Simple_Group12.PerformLayout();
            this.shadi_Simple_Group11.ResumeLayout(false);
            this.shadi_Simple_Group11.PerformLayout();
            this.shadi_Simple_Group10.ResumeLayout(false);
            this.shadi_Simple_Group10.PerformLayout();
            this.shadi_Simple_Group9.ResumeLayout(false);
            this.shadi_Simple_Group9.PerformLayout();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Simple_Group8.PerformLayout();
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.g_printer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblprinter)).EndInit();
            this.g_port.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblport)).EndInit();
            this.shadi_Simple_Group22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).EndInit();
            this.shadi_Simple_Group21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            this.shadi_Simple_Group23.ResumeLayout(false);
            this.shadi_Simple_Group23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label27)).EndInit();
            this.shadi_Simple_Group27.ResumeLayout(false);
            this.shadi_Simple_Group28.ResumeLayout(false);
            this.shadi_Simple_Group25.ResumeLayout(false);
            this.shadi_Simple_Group25.PerformLayout();
            this.shadi_Simple_Group26.ResumeLayout(false);
            this.shadi_Simple_Group26.PerformLayout();
            this.shadi_Simple_Group24.ResumeLayout(false);
            this.shadi_Simple_Group24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label24)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.shadi_Simple_Group46.ResumeLayout(false);
            this.shadi_Simple_Group46.PerformLayout();
            this.shadi_Simple_Group51.ResumeLayout(false);
            this.shadi_Simple_Group51.PerformLayout();
            this.shadi_Simple_Group50.ResumeLayout(false);
            this.shadi_Simple_Group50.PerformLayout();
            this.shadi_Simple_Group49.ResumeLayout(false);
            this.shadi_Simple_Group49.PerformLayout();
            this.shadi_Simple_Group48.ResumeLayout(false);
            this.shadi_Simple_Group48.PerformLayout();
            this.shadi_Simple_Group47.ResumeLayout(false);
            this.shadi_Simple_Group47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label49)).EndInit();
            this.shadi_Simple_Group43.ResumeLayout(false);
            this.shadi_Simple_Group43.PerformLayout();
            this.shadi_Simple_Group42.ResumeLayout(false);
            this.shadi_Simple_Group42.PerformLayout();
            this.shadi_Simple_Group40.ResumeLayout(false);
            this.shadi_Simple_Group40.PerformLayout();
            this.shadi_Simple_Group37.ResumeLayout(false);
            this.shadi_Simple_Group41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_f)).EndInit();
            this.shadi_Simple_Group44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_w)).EndInit();
            this.shadi_Simple_Group45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label40)).EndInit();
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
