namespace Melrero
{
    partial class frm_bill_color
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_top_r = new ShadiControlLibrary.Shadi_Label();
            this.lbl_top_l = new ShadiControlLibrary.Shadi_Label();
            this.lbl_top_r2 = new ShadiControlLibrary.Shadi_Label();
            this.lbl_bottom_r = new ShadiControlLibrary.Shadi_Label();
            this.lbl_bottom_l = new ShadiControlLibrary.Shadi_Label();
            this.lbl_bottom_l2 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_top_r)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_top_l)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_top_r2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_bottom_r)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_bottom_l)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_bottom_l2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_top_r
            // 
            this.lbl_top_r.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_top_r.Animation = true;
            this.lbl_top_r.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(223)))));
            this.lbl_top_r.Button_Text = "TOP R";
            this.lbl_top_r.Color_Main = System.Drawing.Color.Black;
            this.lbl_top_r.Color_Out = System.Drawing.Color.White;
            this.lbl_top_r.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_top_r.FONT = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_top_r.Location = new System.Drawing.Point(479, 2);
            this.lbl_top_r.Name = "lbl_top_r";
            this.lbl_top_r.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_top_r.Size = new System.Drawing.Size(164, 185);
            this.lbl_top_r.TabIndex = 81;
            this.lbl_top_r.TabStop = false;
            this.lbl_top_r.Click += new System.EventHandler(this.lbl_top_r_Click);
            // 
            // lbl_top_l
            // 
            this.lbl_top_l.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_top_l.Animation = true;
            this.lbl_top_l.BackColor = System.Drawing.Color.LightYellow;
            this.lbl_top_l.Button_Text = "TOP L";
            this.lbl_top_l.Color_Main = System.Drawing.Color.Black;
            this.lbl_top_l.Color_Out = System.Drawing.Color.White;
            this.lbl_top_l.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_top_l.FONT = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_top_l.Location = new System.Drawing.Point(2, 1);
            this.lbl_top_l.Name = "lbl_top_l";
            this.lbl_top_l.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_top_l.Size = new System.Drawing.Size(469, 239);
            this.lbl_top_l.TabIndex = 82;
            this.lbl_top_l.TabStop = false;
            this.lbl_top_l.Click += new System.EventHandler(this.lbl_top_l_Click);
            // 
            // lbl_top_r2
            // 
            this.lbl_top_r2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_top_r2.Animation = true;
            this.lbl_top_r2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(188)))), ((int)(((byte)(124)))));
            this.lbl_top_r2.Button_Text = "TOP R2";
            this.lbl_top_r2.Color_Main = System.Drawing.Color.Black;
            this.lbl_top_r2.Color_Out = System.Drawing.Color.White;
            this.lbl_top_r2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_top_r2.FONT = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_top_r2.Location = new System.Drawing.Point(479, 192);
            this.lbl_top_r2.Name = "lbl_top_r2";
            this.lbl_top_r2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_top_r2.Size = new System.Drawing.Size(164, 48);
            this.lbl_top_r2.TabIndex = 83;
            this.lbl_top_r2.TabStop = false;
            this.lbl_top_r2.Click += new System.EventHandler(this.lbl_top_r2_Click);
            // 
            // lbl_bottom_r
            // 
            this.lbl_bottom_r.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_bottom_r.Animation = true;
            this.lbl_bottom_r.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(243)))), ((int)(((byte)(107)))));
            this.lbl_bottom_r.Button_Text = "BOTTOM R";
            this.lbl_bottom_r.Color_Main = System.Drawing.Color.Black;
            this.lbl_bottom_r.Color_Out = System.Drawing.Color.White;
            this.lbl_bottom_r.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_bottom_r.FONT = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_bottom_r.Location = new System.Drawing.Point(479, 258);
            this.lbl_bottom_r.Name = "lbl_bottom_r";
            this.lbl_bottom_r.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_bottom_r.Size = new System.Drawing.Size(164, 239);
            this.lbl_bottom_r.TabIndex = 84;
            this.lbl_bottom_r.TabStop = false;
            this.lbl_bottom_r.Click += new System.EventHandler(this.lbl_bottom_r_Click);
            // 
            // lbl_bottom_l
            // 
            this.lbl_bottom_l.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_bottom_l.Animation = true;
            this.lbl_bottom_l.BackColor = System.Drawing.Color.Azure;
            this.lbl_bottom_l.Button_Text = "BOTTOM L";
            this.lbl_bottom_l.Color_Main = System.Drawing.Color.Black;
            this.lbl_bottom_l.Color_Out = System.Drawing.Color.White;
            this.lbl_bottom_l.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_bottom_l.FONT = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_bottom_l.Location = new System.Drawing.Point(2, 258);
            this.lbl_bottom_l.Name = "lbl_bottom_l";
            this.lbl_bottom_l.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_bottom_l.Size = new System.Drawing.Size(469, 185);
            this.lbl_bottom_l.TabIndex = 85;
            this.lbl_bottom_l.TabStop = false;
            this.lbl_bottom_l.Click += new System.EventHandler(this.lbl_bottom_l_Click);
            // 
            // lbl_bottom_l2
            // 
            this.lbl_bottom_l2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_bottom_l2.Animation = true;
            this.lbl_bottom_l2.BackColor = System.Drawing.Color.Tomato;
            this.lbl_bottom_l2.Button_Text = "BOTTOM L2";
            this.lbl_bottom_l2.Color_Main = System.Drawing.Color.Black;
            this.lbl_bottom_l2.Color_Out = System.Drawing.Color.White;
            this.lbl_bottom_l2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_bottom_l2.FONT = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_bottom_l2.Location = new System.Drawing.Point(3, 449);
            this.lbl_bottom_l2.Name = "lbl_bottom_l2";
            this.lbl_bottom_l2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_bottom_l2.Size = new System.Drawing.Size(468, 48);
            this.lbl_bottom_l2.TabIndex = 86;
            this.lbl_bottom_l2.TabStop = false;
            this.lbl_bottom_l2.Click += new System.EventHandler(this.lbl_bottom_l2_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_close.Image = global::Melrero.Properties.Resources.Users_Exit_icon;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(17, 521);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 39);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 89;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Caption = "حفظ";
            this.btn_ok.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_ok.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_ok.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_ok.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_ok.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_ok.Image = global::Melrero.Properties.Resources.Save_icon;
            this.btn_ok.Image_Left_Migra = 0;
            this.btn_ok.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.btn_ok.Image_Top_Migra = 0;
            this.btn_ok.Location = new System.Drawing.Point(485, 521);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(123, 39);
            this.btn_ok.String_Left_Migra = 0;
            this.btn_ok.String_Top_Migra = 0;
            this.btn_ok.TabIndex = 90;
            this.btn_ok.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "استعادة الالوان الافتراضية";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.refresh;
            this.shadi_Round_Button1.Image_Left_Migra = 0;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(261, 521);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(218, 39);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 0;
            this.shadi_Round_Button1.TabIndex = 91;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button2.Caption = "معاينة";
            this.shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button2.Image = global::Melrero.Properties.Resources.preview2;
            this.shadi_Round_Button2.Image_Left_Migra = 0;
            this.shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.shadi_Round_Button2.Image_Top_Migra = 0;
            this.shadi_Round_Button2.Location = new System.Drawing.Point(123, 521);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new System.Drawing.Size(132, 39);
            this.shadi_Round_Button2.String_Left_Migra = 0;
            this.shadi_Round_Button2.String_Top_Migra = 0;
            this.shadi_Round_Button2.TabIndex = 92;
            this.shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button2.Click += new System.EventHandler(this.shadi_Round_Button2_Click);
            // 
            // frm_bill_color
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(644, 572);
            this.Controls.Add(this.shadi_Round_Button2);
            this.Controls.Add(this.shadi_Round_Button1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lbl_bottom_l2);
            this.Controls.Add(this.lbl_bottom_l);
            this.Controls.Add(this.lbl_bottom_r);
            this.Controls.Add(this.lbl_top_r2);
            this.Controls.Add(this.lbl_top_l);
            this.Controls.Add(this.lbl_top_r);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_bill_color";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_bill_color_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_top_r)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_top_l)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_top_r2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_bottom_r)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_bottom_l)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_bottom_l2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Label lbl_top_r;
        private ShadiControlLibrary.Shadi_Label lbl_top_l;
        private ShadiControlLibrary.Shadi_Label lbl_top_r2;
        private ShadiControlLibrary.Shadi_Label lbl_bottom_r;
        private ShadiControlLibrary.Shadi_Label lbl_bottom_l;
        private ShadiControlLibrary.Shadi_Label lbl_bottom_l2;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_ok;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
    }
}
