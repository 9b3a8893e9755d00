namespace Melrero
{
    partial class frm_result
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
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.txtPayment = new ShadiControlLibrary.Shadi_Label();
            this.txtBillSum = new ShadiControlLibrary.Shadi_Label();
            this.txtRemain = new ShadiControlLibrary.Shadi_Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.shadi_Simple_Group19.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemain)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox2);
            this.shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(1009, 64);
            this.shadi_Simple_Group12.TabIndex = 39;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "برنامج المفيد للمحاسبة والمستودعات";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label7.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Englsih;
            this.shadi_Label7.Size = new System.Drawing.Size(945, 64);
            this.shadi_Label7.TabIndex = 5;
            this.shadi_Label7.TabStop = false;
            this.shadi_Label7.Click += new System.EventHandler(this.shadi_Label7_Click);
            this.shadi_Label7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shadi_Label7_MouseClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.pointsell;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // shadi_Simple_Group19
            // 
            this.shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group19.Color2 = System.Drawing.Color.WhiteSmoke;
            this.shadi_Simple_Group19.Controls.Add(this.shadi_Simple_Group3);
            this.shadi_Simple_Group19.Controls.Add(this.panel7);
            this.shadi_Simple_Group19.Controls.Add(this.panel8);
            this.shadi_Simple_Group19.Controls.Add(this.panel9);
            this.shadi_Simple_Group19.Controls.Add(this.panel10);
            this.shadi_Simple_Group19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group19.Location = new System.Drawing.Point(0, 64);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.Size = new System.Drawing.Size(1009, 653);
            this.shadi_Simple_Group19.TabIndex = 36;
            this.shadi_Simple_Group19.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group19_Paint);
            this.shadi_Simple_Group19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shadi_Simple_Group19_MouseClick);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.panel5);
            this.shadi_Simple_Group3.Controls.Add(this.panel11);
            this.shadi_Simple_Group3.Controls.Add(this.panel6);
            this.shadi_Simple_Group3.Controls.Add(this.panel12);
            this.shadi_Simple_Group3.Controls.Add(this.panel13);
            this.shadi_Simple_Group3.Controls.Add(this.panel14);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Label1);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Label14);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Label13);
            this.shadi_Simple_Group3.Controls.Add(this.txtPayment);
            this.shadi_Simple_Group3.Controls.Add(this.txtBillSum);
            this.shadi_Simple_Group3.Controls.Add(this.txtRemain);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(97, 40);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(813, 442);
            this.shadi_Simple_Group3.TabIndex = 127;
            this.shadi_Simple_Group3.Click += new System.EventHandler(this.shadi_Simple_Group3_Click);
            this.shadi_Simple_Group3.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group3_Paint);
            this.shadi_Simple_Group3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shadi_Simple_Group3_MouseClick);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.Khaki;
            this.panel5.Location = new System.Drawing.Point(5, 272);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(803, 5);
            this.panel5.TabIndex = 27;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Khaki;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(5, 437);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(803, 5);
            this.panel11.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Khaki;
            this.panel6.Location = new System.Drawing.Point(11, 125);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(797, 5);
            this.panel6.TabIndex = 28;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Khaki;
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(0, 5);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(5, 437);
            this.panel12.TabIndex = 6;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Khaki;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(808, 5);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(5, 437);
            this.panel13.TabIndex = 5;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Khaki;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(813, 5);
            this.panel14.TabIndex = 4;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":المبلغ الباقي";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(703, 299);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Englsih;
            this.shadi_Label1.Size = new System.Drawing.Size(99, 104);
            this.shadi_Label1.TabIndex = 17;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = ":الإجمالي";
            this.shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(703, 14);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Englsih;
            this.shadi_Label14.Size = new System.Drawing.Size(99, 104);
            this.shadi_Label14.TabIndex = 4;
            this.shadi_Label14.TabStop = false;
            // 
            // shadi_Label13
            // 
            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.right;
            this.shadi_Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = ":المبلغ المدفوع";
            this.shadi_Label13.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label13.Location = new System.Drawing.Point(703, 148);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Englsih;
            this.shadi_Label13.Size = new System.Drawing.Size(99, 104);
            this.shadi_Label13.TabIndex = 12;
            this.shadi_Label13.TabStop = false;
            // 
            // txtPayment
            // 
            this.txtPayment.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPayment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayment.Animation = false;
            this.txtPayment.BackColor = System.Drawing.Color.Transparent;
            this.txtPayment.Button_Text = "٠";
            this.txtPayment.Color_Main = System.Drawing.Color.Olive;
            this.txtPayment.Color_Out = System.Drawing.Color.White;
            this.txtPayment.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayment.Location = new System.Drawing.Point(18, 148);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Englsih;
            this.txtPayment.Size = new System.Drawing.Size(679, 104);
            this.txtPayment.TabIndex = 16;
            this.txtPayment.TabStop = false;
            this.txtPayment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPenSum_MouseClick);
            // 
            // txtBillSum
            // 
            this.txtBillSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillSum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillSum.Animation = false;
            this.txtBillSum.BackColor = System.Drawing.Color.Transparent;
            this.txtBillSum.Button_Text = "٠";
            this.txtBillSum.Color_Main = System.Drawing.Color.Maroon;
            this.txtBillSum.Color_Out = System.Drawing.Color.White;
            this.txtBillSum.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillSum.Location = new System.Drawing.Point(18, 14);
            this.txtBillSum.Name = "txtBillSum";
            this.txtBillSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Englsih;
            this.txtBillSum.Size = new System.Drawing.Size(679, 104);
            this.txtBillSum.TabIndex = 15;
            this.txtBillSum.TabStop = false;
            this.txtBillSum.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPenSum_MouseClick);
            // 
            // txtRemain
            // 
            this.txtRemain.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtRemain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemain.Animation = false;
            this.txtRemain.BackColor = System.Drawing.Color.Transparent;
            this.txtRemain.Button_Text = "٠";
            this.txtRemain.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtRemain.Color_Out = System.Drawing.Color.White;
            this.txtRemain.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemain.Location = new System.Drawing.Point(18, 299);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Englsih;
            this.txtRemain.Size = new System.Drawing.Size(679, 104);
            this.txtRemain.TabIndex = 18;
            this.txtRemain.TabStop = false;
            this.txtRemain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPenSum_MouseClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Khaki;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(5, 648);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(999, 5);
            this.panel7.TabIndex = 22;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Khaki;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 5);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(5, 648);
            this.panel8.TabIndex = 21;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Khaki;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(1004, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(5, 648);
            this.panel9.TabIndex = 20;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Khaki;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1009, 5);
            this.panel10.TabIndex = 19;
            this.panel10.Paint += new System.Windows.Forms.PaintEventHandler(this.panel10_Paint);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frm_result
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1009, 717);
            this.Controls.Add(this.shadi_Simple_Group19);
            this.Controls.Add(this.shadi_Simple_Group12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_result";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_result_Load);
            this.Shown += new System.EventHandler(this.frm_result_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_result_KeyDown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frm_result_MouseClick);
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.shadi_Simple_Group19.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private ShadiControlLibrary.Shadi_Label txtRemain;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label txtBillSum;
        private ShadiControlLibrary.Shadi_Label txtPayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;


    }
}
