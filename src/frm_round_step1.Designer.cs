namespace Melrero
{
    partial class frm_round_step1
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
            this.label1 = new System.Windows.Forms.Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_next = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_prev = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(12, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(591, 47);
            this.label1.TabIndex = 134;
            this.label1.Text = "قبل البدء بعملية التدوير عليك التأكد من صحة جرد مستودعاتك وإتمام العمليات الناقصة كإضافة سندات الدفع ووغيرها من السندات ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label1);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(4, 6);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(599, 41);
            this.shadi_Simple_Group1.TabIndex = 135;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(410, 225);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(103, 21);
            this.radioButton1.TabIndex = 136;
            this.radioButton1.Text = "البطاقات فقط";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(410, 192);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(104, 21);
            this.radioButton2.TabIndex = 137;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "كامل الملفات";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(591, 27);
            this.label2.TabIndex = 138;
            this.label2.Text = "تستطيع من خلال هذه النافذة نقل البطاقات فقط أو تدوير كامل الملفات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Enabled = false;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "بطاقة مادة",
            "بطاقة مستودع ",
            "بطاقة فرع",
            "الشركات المصنعة",
            "بطاقة صنف",
            "بطاقة عملة",
            "بطاقة عميل",
            "بطاقة مندوب",
            "بطاقة شريك",
            "بطاقة مستخدم",
            "الصالات والطاولات",
            "بطاقة موظف",
            "الاعدادات"});
            this.checkedListBox1.Location = new System.Drawing.Point(276, 295);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(238, 270);
            this.checkedListBox1.TabIndex = 139;
            this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
            this.checkedListBox1.SelectedValueChanged += new System.EventHandler(this.checkedListBox1_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(12, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(591, 47);
            this.label3.TabIndex = 140;
            this.label3.Text = "بعد القيام بالتدوير أي تعديل على الشركة الحالية  لن يؤثر على الشركة الجديدة";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_next);
            this.panel1.Controls.Add(this.btn_prev);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Location = new System.Drawing.Point(12, 573);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(591, 65);
            this.panel1.TabIndex = 141;
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Caption = "التالي";
            this.btn_next.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_next.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_next.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_next.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_next.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_next.Image = global::Melrero.Properties.Resources.pre;
            this.btn_next.Image_Left_Migra = 0;
            this.btn_next.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_next.Image_Top_Migra = 0;
            this.btn_next.Location = new System.Drawing.Point(376, 9);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(100, 46);
            this.btn_next.String_Left_Migra = 0;
            this.btn_next.String_Top_Migra = 0;
            this.btn_next.TabIndex = 31;
            this.btn_next.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_next.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.BackColor = System.Drawing.Color.Transparent;
            this.btn_prev.Caption = "السابق";
            this.btn_prev.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_prev.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_prev.Enabled = false;
            this.btn_prev.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_prev.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_prev.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_prev.Image = global::Melrero.Properties.Resources.next;
            this.btn_prev.Image_Left_Migra = 0;
            this.btn_prev.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_prev.Image_Top_Migra = 0;
            this.btn_prev.Location = new System.Drawing.Point(482, 9);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(100, 46);
            this.btn_prev.String_Left_Migra = 0;
            this.btn_prev.String_Top_Migra = 0;
            this.btn_prev.TabIndex = 27;
            this.btn_prev.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_prev.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            // 
            // btn_cancel
            // 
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
            this.btn_cancel.Location = new System.Drawing.Point(270, 9);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 28;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "التدوير";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(599, 41);
            this.shadi_Label1.TabIndex = 5;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.check32;
            this.shadi_Round_Button1.Image_Left_Migra = 0;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(457, 262);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(44, 47);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 2;
            this.shadi_Round_Button1.TabIndex = 144;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button3.Image = global::Melrero.Properties.Resources.erase;
            this.shadi_Round_Button3.Image_Left_Migra = 0;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(407, 262);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(44, 47);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 2;
            this.shadi_Round_Button3.TabIndex = 145;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // frm_round_step1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(606, 640);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.shadi_Round_Button1);
            this.Controls.Add(this.shadi_Round_Button3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_round_step1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "التدوير";
            this.Load += new System.EventHandler(this.frm_round_step1_Load);
            this.Shown += new System.EventHandler(this.frm_round_step1_Shown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_next;
        private ShadiControlLibrary.Shadi_Round_Button btn_prev;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
    }
}
