namespace Melrero
{
    partial class frm_notValid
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
            this.l_serial = new System.Windows.Forms.Label();
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.SuspendLayout();
            // 
            // l_message
            // 
            this.l_message.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.l_message.Location = new System.Drawing.Point(4, 10);
            this.l_message.Name = "l_message";
            this.l_message.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l_message.Size = new System.Drawing.Size(421, 40);
            this.l_message.Text = "الرقم التسلسلي لهذه النسخة غير صالح";
            this.l_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l_serial
            // 
            this.l_serial.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.l_serial.Location = new System.Drawing.Point(4, 55);
            this.l_serial.Name = "l_serial";
            this.l_serial.Size = new System.Drawing.Size(421, 30);
            this.l_serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btn_ok.Location = new System.Drawing.Point(152, 100);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(125, 37);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Up_Color = System.Drawing.Color.Transparent;
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_notValid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(429, 150);
            this.Controls.Add(this.l_message);
            this.Controls.Add(this.l_serial);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_notValid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frm_notValid_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label l_message;
        private System.Windows.Forms.Label l_serial;
        private ShadiControlLibrary.Shadi_Round_Button btn_ok;
    }
}
