/*
 * A borderless, centred wait window that shows a stretched wait image beside a label carrying a
 * fixed Arabic loading message. Every event handler it wires up is empty, so the form only
 * displays and never closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    public class frm_load_items : Form
    {



        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        private ShadiControlLibrary.Shadi_Label lbl_info;
        private PictureBox pictureBox1;
        public frm_load_items()
        {
            InitializeComponent();
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void frm_check_validate_Load(object sender, EventArgs e)
        {
           
        }

        private void frm_check_validate_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
          
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
          
        }

        private void backgroundWorkerCheck_DoWork(object sender, DoWorkEventArgs e)
        {
          
        }

        private void backgroundWorkerCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void lbl_info_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the container only when disposing managed resources and one exists, then lets
        /// the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the 73×73 picture at (12,12) and the 377-wide label at x=87 beside it, inside a
        /// 466×95 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_info = new ShadiControlLibrary.Shadi_Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_info)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Melrero.Properties.Resources.Wait;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(73, 73);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 54;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lbl_info
            // 
            this.lbl_info.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            this.lbl_info.Animation = false;
            this.lbl_info.BackColor = System.Drawing.Color.Transparent;
            this.lbl_info.Button_Text = "الرجاء الانتظار.يتم تحميل مجموعة المواد";
            this.lbl_info.Color_Main = System.Drawing.Color.Green;
            this.lbl_info.Color_Out = System.Drawing.Color.White;
            this.lbl_info.FONT = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info.Location = new System.Drawing.Point(87, 12);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_info.Size = new System.Drawing.Size(377, 73);
            this.lbl_info.TabIndex = 53;
            this.lbl_info.TabStop = false;
            this.lbl_info.Click += new System.EventHandler(this.lbl_info_Click);
            // 
            // frm_load_items
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(466, 95);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_load_items";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_check_validate_FormClosing);
            this.Load += new System.EventHandler(this.frm_check_validate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_info)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
