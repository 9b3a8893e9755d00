namespace Melrero
{
    partial class frm_notice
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
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_notice = new System.Windows.Forms.RichTextBox();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(500, 54);
            this.sg_main_label.TabIndex = 0;
            this.sg_main_label.Controls.Add(this.shadi_Label1);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "ملاحظة هامة";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(450, 54);
            this.shadi_Label1.TabIndex = 0;
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.info;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(5, 65);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(500, 270);
            this.shadi_Simple_Group1.TabIndex = 1;
            this.shadi_Simple_Group1.Controls.Add(this.txt_notice);
            // 
            // txt_notice
            // 
            this.txt_notice.BackColor = System.Drawing.Color.White;
            this.txt_notice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_notice.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txt_notice.Location = new System.Drawing.Point(10, 10);
            this.txt_notice.Name = "txt_notice";
            this.txt_notice.ReadOnly = true;
            this.txt_notice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_notice.Size = new System.Drawing.Size(480, 250);
            this.txt_notice.TabIndex = 3;
            this.txt_notice.Text = "";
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
            this.btn_close.Image = global::Melrero.Properties.Resources.cancel1;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(385, 343);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(120, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 4;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_notice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(510, 397);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_notice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ملاحظة هامة";
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.btn_close);
            this.Load += new System.EventHandler(this.frm_notice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_notice_KeyDown);
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.RichTextBox txt_notice;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
