namespace Melrero
{
    partial class frm_computers_net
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
            this.lst_computers = new System.Windows.Forms.ListBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_server = new System.Windows.Forms.TextBox();
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_refresh = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(450, 54);
            this.sg_main_label.TabIndex = 0;
            this.sg_main_label.Controls.Add(this.shadi_Label1);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "السيرفر";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(400, 54);
            this.shadi_Label1.TabIndex = 0;
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.network;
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
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(450, 240);
            this.shadi_Simple_Group1.TabIndex = 1;
            this.shadi_Simple_Group1.Controls.Add(this.lst_computers);
            // 
            // lst_computers
            // 
            this.lst_computers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lst_computers.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lst_computers.FormattingEnabled = true;
            this.lst_computers.ItemHeight = 22;
            this.lst_computers.Location = new System.Drawing.Point(10, 10);
            this.lst_computers.Name = "lst_computers";
            this.lst_computers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lst_computers.Size = new System.Drawing.Size(430, 220);
            this.lst_computers.TabIndex = 3;
            this.lst_computers.SelectedIndexChanged += new System.EventHandler(this.lst_computers_SelectedIndexChanged);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":اسم السيرفر";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(329, 319);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label2.TabIndex = 4;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(5, 313);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(320, 40);
            this.shadi_Simple_Group2.TabIndex = 5;
            this.shadi_Simple_Group2.Controls.Add(this.txt_server);
            // 
            // txt_server
            // 
            this.txt_server.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_server.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_server.Location = new System.Drawing.Point(8, 8);
            this.txt_server.Name = "txt_server";
            this.txt_server.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_server.Size = new System.Drawing.Size(304, 23);
            this.txt_server.TabIndex = 5;
            this.txt_server.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Image = global::Melrero.Properties.Resources.save48;
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(335, 363);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(120, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 6;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.BackColor = System.Drawing.Color.Transparent;
            this.btn_refresh.Caption = "تحديث";
            this.btn_refresh.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refresh.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_refresh.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_refresh.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_refresh.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_refresh.Image = global::Melrero.Properties.Resources.refresh;
            this.btn_refresh.Image_Left_Migra = 0;
            this.btn_refresh.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_refresh.Image_Top_Migra = 0;
            this.btn_refresh.Location = new System.Drawing.Point(209, 363);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(120, 46);
            this.btn_refresh.String_Left_Migra = 0;
            this.btn_refresh.String_Top_Migra = 0;
            this.btn_refresh.TabIndex = 7;
            this.btn_refresh.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_refresh.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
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
            this.btn_close.Location = new System.Drawing.Point(83, 363);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(120, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 8;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_computers_net
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(460, 417);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_computers_net";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "السيرفر";
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.btn_close);
            this.Load += new System.EventHandler(this.frm_computers_net_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_computers_net_KeyDown);
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.ListBox lst_computers;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txt_server;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_refresh;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
