namespace Melrero
{
    partial class MyDialogResult_frm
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
            this.l_message = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_yes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // l_message
            // 
            this.l_message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.l_message.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.l_message.Location = new System.Drawing.Point(6, 10);
            this.l_message.Name = "l_message";
            this.l_message.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l_message.Size = new System.Drawing.Size(313, 38);
            this.l_message.TabIndex = 15;
            this.l_message.Text = "تقوم بحذف سجل هل تريد تقوم بحذف سجل هل تريد المتابغةالمتابغة";
            this.l_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Melrero.Properties.Resources.Apps_q;
            this.pictureBox1.Location = new System.Drawing.Point(324, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(111, 105);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(197, 197, 247);
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::Melrero.Properties.Resources.cancel;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(22, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(127, 45);
            this.button1.TabIndex = 1;
            this.button1.Text = "لا";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btn_no_Click);
            // 
            // btn_yes
            // 
            this.btn_yes.BackColor = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_yes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_yes.ForeColor = System.Drawing.Color.Black;
            this.btn_yes.Image = global::Melrero.Properties.Resources.check;
            this.btn_yes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_yes.Location = new System.Drawing.Point(169, 63);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(127, 45);
            this.btn_yes.TabIndex = 0;
            this.btn_yes.Text = "نعم";
            this.btn_yes.UseVisualStyleBackColor = false;
            this.btn_yes.Click += new System.EventHandler(this.btn_yes_Click);
            // 
            // MyDialogResult_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 114);
            this.Controls.Add(this.btn_yes);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.l_message);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyDialogResult_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Activated += new System.EventHandler(this.MyDialogResult_frm_Activated);
            this.Load += new System.EventHandler(this.MyDialogResult_frm_Load);
            this.Shown += new System.EventHandler(this.MyDialogResult_frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyDialogResult_frm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MyDialogResult_frm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label l_message;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_yes;
    }
}
