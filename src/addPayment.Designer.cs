namespace Melrero {
    partial class addPayment {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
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
            this.sg_main_label.Size = new System.Drawing.Size(356, 54);
            this.sg_main_label.TabIndex = 31;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "إضافة دفعة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(356, 54);
            this.shadi_Label3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txtValue);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(8, 71);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(284, 42);
            this.shadi_Simple_Group4.TabIndex = 2;
            // 
            // txtValue
            // 
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.Location = new System.Drawing.Point(10, 10);
            this.txtValue.Name = "txtValue";
            this.txtValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValue.Size = new System.Drawing.Size(265, 23);
            this.txtValue.TabIndex = 0;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValue.Enter += new System.EventHandler(this.txtValue_Enter);
            this.txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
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
            this.btn_close.Location = new System.Drawing.Point(32, 195);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 5;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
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
            this.btn_ok.Image = global::Melrero.Properties.Resources.check1;
            this.btn_ok.Image_Left_Migra = 0;
            this.btn_ok.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_ok.Image_Top_Migra = 0;
            this.btn_ok.Location = new System.Drawing.Point(152, 195);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 46);
            this.btn_ok.String_Left_Migra = 0;
            this.btn_ok.String_Top_Migra = 0;
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":القيمة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(298, 77);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(61, 28);
            this.shadi_Label4.TabIndex = 32;
            this.shadi_Label4.TabStop = false;
            // 
            // cboCurrency
            // 
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(4, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(271, 30);
            this.cboCurrency.TabIndex = 1;
            this.cboCurrency.ValueMember = "CurrencyID";
            this.cboCurrency.Enter += new System.EventHandler(this.cboCurrency_Enter);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(8, 128);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(284, 42);
            this.shadi_Simple_Group1.TabIndex = 3;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":العملة";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(298, 138);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(61, 28);
            this.shadi_Label1.TabIndex = 42;
            this.shadi_Label1.TabStop = false;
            // 
            // addPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 257);
            this.Controls.Add(this.shadi_Label1);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.shadi_Label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.addPayment_Load);
            this.Shown += new System.EventHandler(this.addPayment_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.addPayment_KeyDown);
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtValue;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_ok;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
    }
}
