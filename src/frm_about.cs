/*
 * Shows an about window: the version text handed to the constructor is kept in ver and written
 * into a label when the form loads, and clicking the button opens a web address through
 * Process.Start.
 */
using System;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_about : Form
    {
        private string _ver;
        public string ver
        {
            get { return _ver; }
            set { _ver = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public frm_about(string ver)
        {
            this.ver = ver;
            InitializeComponent();
        }

        /// <summary>
        /// The label is filled in Load rather than in the constructor, so a ver value changed
        /// between construction and showing the form is the one displayed.
        /// </summary>
        private void frm_about_Load(object sender, EventArgs e)
        {
            shadi_Label3.Button_Text = ver;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.facebook.com/ExamplePage2019/");
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_about));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Melrero.Properties.Resources.facebookcover1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.shadi_Label3);
            this.panel1.Controls.Add(this.shadi_Label4);
            this.panel1.Controls.Add(this.shadi_Label2);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 383);
            this.panel1.TabIndex = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Caption = "www.facebook.com/ExamplePage2019";
            this.btn_ok.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Image = null;
            this.btn_ok.Image_Left_Migra = 0;
            this.btn_ok.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.btn_ok.Image_Top_Migra = 0;
            this.btn_ok.Location = new System.Drawing.Point(24, 295);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(358, 53);
            this.btn_ok.String_Left_Migra = 0;
            this.btn_ok.String_Top_Migra = 0;
            this.btn_ok.TabIndex = 24;
            this.btn_ok.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label2.Animation = false;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "رقم الاصدار";
            this.shadi_Label2.Color_Main = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.shadi_Label2.Color_Out = System.Drawing.Color.Transparent;
            this.shadi_Label2.FONT = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label2.Location = new System.Drawing.Point(24, 78);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic_Numbers;
            this.shadi_Label2.Size = new System.Drawing.Size(355, 28);
            this.shadi_Label2.TabIndex = 26;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = false;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "";
            this.shadi_Label3.Color_Main = System.Drawing.Color.White;
            this.shadi_Label3.Color_Out = System.Drawing.Color.Transparent;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(21, 112);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic_Numbers;
            this.shadi_Label3.Size = new System.Drawing.Size(358, 42);
            this.shadi_Label3.TabIndex = 27;
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label4.Animation = false;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "انضم الينا";
            this.shadi_Label4.Color_Main = System.Drawing.Color.White;
            this.shadi_Label4.Color_Out = System.Drawing.Color.Transparent;
            this.shadi_Label4.FONT = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label4.Location = new System.Drawing.Point(24, 261);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic_Numbers;
            this.shadi_Label4.Size = new System.Drawing.Size(358, 28);
            this.shadi_Label4.TabIndex = 26;
            this.shadi_Label4.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(242)))));
            this.panel2.Location = new System.Drawing.Point(25, 105);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(357, 3);
            this.panel2.TabIndex = 28;
            // 
            // frm_about
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 383);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_about";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_about_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
