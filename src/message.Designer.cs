namespace Melrero
{
    partial class message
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_yes = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.l_message = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Melrero.Properties.Resources.Apps_i;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(57, 41);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // btn_yes
            // 
            this.btn_yes.BackColor = System.Drawing.Color.Transparent;
            this.btn_yes.Caption = "موافق";
            this.btn_yes.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_yes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_yes.Down_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_yes.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_yes.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.btn_yes.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_yes.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_yes.Image = global::Melrero.Properties.Resources.check;
            this.btn_yes.Image_Left_Migra = 0;
            this.btn_yes.Image_Location = default(ShadiControlLibrary.Shadi_Round_Button.enum_img_location);
            this.btn_yes.Image_Top_Migra = 0;
            this.btn_yes.Location = new System.Drawing.Point(143, 111);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(125, 37);
            this.btn_yes.String_Left_Migra = 0;
            this.btn_yes.String_Top_Migra = 2;
            this.btn_yes.TabIndex = 17;
            this.btn_yes.Up_Color = System.Drawing.Color.Transparent;
            this.btn_yes.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_yes.Click += new System.EventHandler(this.btn_yes_Click);
            // 
            // l_message
            // 
            this.l_message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.l_message.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.l_message.Location = new System.Drawing.Point(4, 44);
            this.l_message.Name = "l_message";
            this.l_message.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l_message.Size = new System.Drawing.Size(421, 53);
            this.l_message.TabIndex = 19;
            this.l_message.Text = "تقوم بحذف سجل هل تريد تقوم بحذف سجل هل تريد المتابغةالمتابغة";
            this.l_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(429, 41);
            this.panel1.TabIndex = 20;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_yes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(429, 161);
            this.panel2.TabIndex = 21;
            // 
            // message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(429, 161);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.l_message);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "message";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.message_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.message_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Round_Button btn_yes;
        private System.Windows.Forms.Label l_message;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
