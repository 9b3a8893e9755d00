namespace Melrero
{
    partial class frmenterpass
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
            this.l_message = new System.Windows.Forms.Label();
            this.txt_pass = new System.Windows.Forms.TextBox();
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.SuspendLayout();
            // 
            // l_message
            // 
            this.l_message.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.l_message.Location = new System.Drawing.Point(4, 10);
            this.l_message.Name = "l_message";
            this.l_message.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l_message.Size = new System.Drawing.Size(341, 30);
            this.l_message.Text = "أدخل كلمة المرور";
            this.l_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_pass
            // 
            this.txt_pass.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txt_pass.Location = new System.Drawing.Point(50, 48);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.PasswordChar = '*';
            this.txt_pass.Size = new System.Drawing.Size(250, 26);
            this.txt_pass.TabIndex = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Caption = "موافق";
            this.btn_ok.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Down_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_ok.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_ok.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.btn_ok.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_ok.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_ok.Image = global::Melrero.Properties.Resources.check;
            this.btn_ok.Location = new System.Drawing.Point(180, 88);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 37);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Up_Color = System.Drawing.Color.Transparent;
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Location = new System.Drawing.Point(50, 88);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(120, 37);
            this.btn_close.TabIndex = 2;
            this.btn_close.Up_Color = System.Drawing.Color.Transparent;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frmenterpass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(349, 135);
            this.Controls.Add(this.l_message);
            this.Controls.Add(this.txt_pass);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmenterpass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmenterpass_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label l_message;
        private System.Windows.Forms.TextBox txt_pass;
        private ShadiControlLibrary.Shadi_Round_Button btn_ok;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
