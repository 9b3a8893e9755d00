namespace Melrero
{
    partial class frm_company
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_id = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_name = new System.Windows.Forms.TextBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_city = new System.Windows.Forms.TextBox();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_address = new System.Windows.Forms.TextBox();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_mobile = new System.Windows.Forms.TextBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_fax = new System.Windows.Forms.TextBox();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_email = new System.Windows.Forms.TextBox();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_web = new System.Windows.Forms.TextBox();
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_owner = new System.Windows.Forms.TextBox();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_notice = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_company = new System.Windows.Forms.DataGridView();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_city = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_owner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_web = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.shadi_Simple_Group11.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_company)).BeginInit();
            this.SuspendLayout();
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.TabIndex = 0;
            this.sg_main_label.Size = new System.Drawing.Size(750, 54);
            this.sg_main_label.Controls.Add(this.shadi_Label1);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "الشركات المصنعة";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.TabIndex = 1;
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(580, 54);
            this.shadi_Label1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.company;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":الرقم";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(627, 76);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.TabIndex = 3;
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(380, 70);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.TabIndex = 4;
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group1.Controls.Add(this.txt_id);
            // 
            // txt_id
            // 
            this.txt_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txt_id.Animation = true;
            this.txt_id.BackColor = System.Drawing.Color.Transparent;
            this.txt_id.Button_Text = "";
            this.txt_id.Color_Main = System.Drawing.Color.Maroon;
            this.txt_id.Color_Out = System.Drawing.Color.White;
            this.txt_id.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txt_id.Location = new System.Drawing.Point(8, 6);
            this.txt_id.Name = "txt_id";
            this.txt_id.TabIndex = 5;
            this.txt_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txt_id.Size = new System.Drawing.Size(227, 28);
            this.txt_id.TabStop = false;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = ":اسم الشركة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(252, 76);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.TabIndex = 6;
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(5, 70);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.TabIndex = 7;
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group2.Controls.Add(this.txt_name);
            // 
            // txt_name
            // 
            this.txt_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_name.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name.Location = new System.Drawing.Point(8, 8);
            this.txt_name.Name = "txt_name";
            this.txt_name.TabIndex = 8;
            this.txt_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_name.Size = new System.Drawing.Size(227, 23);
            this.txt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":المدينة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(627, 124);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.TabIndex = 9;
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(380, 118);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.TabIndex = 10;
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group3.Controls.Add(this.txt_city);
            // 
            // txt_city
            // 
            this.txt_city.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_city.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_city.Location = new System.Drawing.Point(8, 8);
            this.txt_city.Name = "txt_city";
            this.txt_city.TabIndex = 11;
            this.txt_city.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_city.Size = new System.Drawing.Size(227, 23);
            this.txt_city.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":العنوان";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(252, 124);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.TabIndex = 12;
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(5, 118);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.TabIndex = 13;
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group4.Controls.Add(this.txt_address);
            // 
            // txt_address
            // 
            this.txt_address.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_address.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_address.Location = new System.Drawing.Point(8, 8);
            this.txt_address.Name = "txt_address";
            this.txt_address.TabIndex = 14;
            this.txt_address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_address.Size = new System.Drawing.Size(227, 23);
            this.txt_address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":الهاتف";
            this.shadi_Label6.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(627, 172);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.TabIndex = 15;
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(380, 166);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.TabIndex = 16;
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group5.Controls.Add(this.txt_phone);
            // 
            // txt_phone
            // 
            this.txt_phone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_phone.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_phone.Location = new System.Drawing.Point(8, 8);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.TabIndex = 17;
            this.txt_phone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_phone.Size = new System.Drawing.Size(227, 23);
            this.txt_phone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":الموبايل";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(252, 172);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.TabIndex = 18;
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label7.TabStop = false;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(5, 166);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.TabIndex = 19;
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group6.Controls.Add(this.txt_mobile);
            // 
            // txt_mobile
            // 
            this.txt_mobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_mobile.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mobile.Location = new System.Drawing.Point(8, 8);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.TabIndex = 20;
            this.txt_mobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_mobile.Size = new System.Drawing.Size(227, 23);
            this.txt_mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":الفاكس";
            this.shadi_Label8.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(627, 220);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.TabIndex = 21;
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(380, 214);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.TabIndex = 22;
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group7.Controls.Add(this.txt_fax);
            // 
            // txt_fax
            // 
            this.txt_fax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_fax.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fax.Location = new System.Drawing.Point(8, 8);
            this.txt_fax.Name = "txt_fax";
            this.txt_fax.TabIndex = 23;
            this.txt_fax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_fax.Size = new System.Drawing.Size(227, 23);
            this.txt_fax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":البريد";
            this.shadi_Label9.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(252, 220);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.TabIndex = 24;
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(5, 214);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.TabIndex = 25;
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group8.Controls.Add(this.txt_email);
            // 
            // txt_email
            // 
            this.txt_email.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_email.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_email.Location = new System.Drawing.Point(8, 8);
            this.txt_email.Name = "txt_email";
            this.txt_email.TabIndex = 26;
            this.txt_email.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_email.Size = new System.Drawing.Size(227, 23);
            this.txt_email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":الموقع";
            this.shadi_Label10.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(627, 268);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.TabIndex = 27;
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label10.TabStop = false;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(380, 262);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.TabIndex = 28;
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group9.Controls.Add(this.txt_web);
            // 
            // txt_web
            // 
            this.txt_web.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_web.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_web.Location = new System.Drawing.Point(8, 8);
            this.txt_web.Name = "txt_web";
            this.txt_web.TabIndex = 29;
            this.txt_web.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_web.Size = new System.Drawing.Size(227, 23);
            this.txt_web.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = ":المالك";
            this.shadi_Label11.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label11.Location = new System.Drawing.Point(252, 268);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.TabIndex = 30;
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label11.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label11.TabStop = false;
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(5, 262);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.TabIndex = 31;
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(243, 40);
            this.shadi_Simple_Group10.Controls.Add(this.txt_owner);
            // 
            // txt_owner
            // 
            this.txt_owner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_owner.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_owner.Location = new System.Drawing.Point(8, 8);
            this.txt_owner.Name = "txt_owner";
            this.txt_owner.TabIndex = 32;
            this.txt_owner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_owner.Size = new System.Drawing.Size(227, 23);
            this.txt_owner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":ملاحظات";
            this.shadi_Label12.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(627, 316);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.TabIndex = 33;
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label12.Size = new System.Drawing.Size(126, 28);
            this.shadi_Label12.TabStop = false;
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(5, 310);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.TabIndex = 34;
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(618, 40);
            this.shadi_Simple_Group11.Controls.Add(this.txt_notice);
            // 
            // txt_notice
            // 
            this.txt_notice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_notice.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_notice.Location = new System.Drawing.Point(8, 8);
            this.txt_notice.Name = "txt_notice";
            this.txt_notice.TabIndex = 35;
            this.txt_notice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_notice.Size = new System.Drawing.Size(602, 23);
            this.txt_notice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(5, 364);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.TabIndex = 36;
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(750, 220);
            this.shadi_Simple_Group12.Controls.Add(this.dg_company);
            // 
            // dg_company
            // 
            this.dg_company.AllowUserToAddRows = false;
            this.dg_company.BackgroundColor = System.Drawing.Color.White;
            this.dg_company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_company.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_company.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_company.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_name,
            this.cl_city,
            this.cl_phone,
            this.cl_owner,
            this.cl_address,
            this.cl_mobile,
            this.cl_fax,
            this.cl_email,
            this.cl_web,
            this.cl_notice});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_company.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_company.Location = new System.Drawing.Point(10, 10);
            this.dg_company.Name = "dg_company";
            this.dg_company.TabIndex = 37;
            this.dg_company.ReadOnly = true;
            this.dg_company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_company.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_company.RowTemplate.Height = 26;
            this.dg_company.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_company.Size = new System.Drawing.Size(730, 200);
            this.dg_company.MultiSelect = false;
            this.dg_company.SelectionChanged += new System.EventHandler(this.dg_company_SelectionChanged);
            // 
            // cl_id
            // 
            this.cl_id.DataPropertyName = "id";
            this.cl_id.HeaderText = "الرقم";
            this.cl_id.Name = "cl_id";
            this.cl_id.Width = 60;
            // 
            // cl_name
            // 
            this.cl_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_name.DataPropertyName = "company_name";
            this.cl_name.HeaderText = "اسم الشركة";
            this.cl_name.Name = "cl_name";
            this.cl_name.Width = 200;
            // 
            // cl_city
            // 
            this.cl_city.DataPropertyName = "company_city";
            this.cl_city.HeaderText = "المدينة";
            this.cl_city.Name = "cl_city";
            this.cl_city.Width = 90;
            // 
            // cl_phone
            // 
            this.cl_phone.DataPropertyName = "company_phone";
            this.cl_phone.HeaderText = "الهاتف";
            this.cl_phone.Name = "cl_phone";
            this.cl_phone.Width = 90;
            // 
            // cl_owner
            // 
            this.cl_owner.DataPropertyName = "company_owner";
            this.cl_owner.HeaderText = "المالك";
            this.cl_owner.Name = "cl_owner";
            this.cl_owner.Width = 100;
            // 
            // cl_address
            // 
            this.cl_address.DataPropertyName = "company_address";
            this.cl_address.HeaderText = "العنوان";
            this.cl_address.Name = "cl_address";
            this.cl_address.Visible = false;
            // 
            // cl_mobile
            // 
            this.cl_mobile.DataPropertyName = "company_mobile";
            this.cl_mobile.HeaderText = "الموبايل";
            this.cl_mobile.Name = "cl_mobile";
            this.cl_mobile.Visible = false;
            // 
            // cl_fax
            // 
            this.cl_fax.DataPropertyName = "company_fax";
            this.cl_fax.HeaderText = "الفاكس";
            this.cl_fax.Name = "cl_fax";
            this.cl_fax.Visible = false;
            // 
            // cl_email
            // 
            this.cl_email.DataPropertyName = "company_email";
            this.cl_email.HeaderText = "البريد";
            this.cl_email.Name = "cl_email";
            this.cl_email.Visible = false;
            // 
            // cl_web
            // 
            this.cl_web.DataPropertyName = "company_web";
            this.cl_web.HeaderText = "الموقع";
            this.cl_web.Name = "cl_web";
            this.cl_web.Visible = false;
            // 
            // cl_notice
            // 
            this.cl_notice.DataPropertyName = "compnay_notice";
            this.cl_notice.HeaderText = "ملاحظات";
            this.cl_notice.Name = "cl_notice";
            this.cl_notice.Visible = false;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(635, 592);
            this.btn_new.Name = "btn_new";
            this.btn_new.TabIndex = 38;
            this.btn_new.Size = new System.Drawing.Size(120, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 0;
            this.btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_update.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(509, 592);
            this.btn_update.Name = "btn_update";
            this.btn_update.TabIndex = 39;
            this.btn_update.Size = new System.Drawing.Size(120, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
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
            this.btn_save.Location = new System.Drawing.Point(383, 592);
            this.btn_save.Name = "btn_save";
            this.btn_save.TabIndex = 40;
            this.btn_save.Size = new System.Drawing.Size(120, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Caption = "الغاء ";
            this.btn_cancel.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_cancel.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_cancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_cancel.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_cancel.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_cancel.Image_Left_Migra = 0;
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(257, 592);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.TabIndex = 41;
            this.btn_cancel.Size = new System.Drawing.Size(120, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(131, 592);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.TabIndex = 42;
            this.btn_delete.Size = new System.Drawing.Size(120, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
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
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(5, 592);
            this.btn_close.Name = "btn_close";
            this.btn_close.TabIndex = 43;
            this.btn_close.Size = new System.Drawing.Size(120, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_company
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(760, 646);
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label3);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Label4);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Label5);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Label6);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.Controls.Add(this.shadi_Label7);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Label8);
            this.Controls.Add(this.shadi_Simple_Group7);
            this.Controls.Add(this.shadi_Label9);
            this.Controls.Add(this.shadi_Simple_Group8);
            this.Controls.Add(this.shadi_Label10);
            this.Controls.Add(this.shadi_Simple_Group9);
            this.Controls.Add(this.shadi_Label11);
            this.Controls.Add(this.shadi_Simple_Group10);
            this.Controls.Add(this.shadi_Label12);
            this.Controls.Add(this.shadi_Simple_Group11);
            this.Controls.Add(this.shadi_Simple_Group12);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frm_company";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الشركات المصنعة";
            this.Load += new System.EventHandler(this.frm_company_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_company_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_company)).EndInit();
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.shadi_Simple_Group11.ResumeLayout(false);
            this.shadi_Simple_Group11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.shadi_Simple_Group10.ResumeLayout(false);
            this.shadi_Simple_Group10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            this.shadi_Simple_Group9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Simple_Group8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.shadi_Simple_Group5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.sg_main_label.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label txt_id;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txt_name;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.TextBox txt_city;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txt_address;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private System.Windows.Forms.TextBox txt_phone;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.TextBox txt_mobile;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private System.Windows.Forms.TextBox txt_fax;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.TextBox txt_email;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.TextBox txt_web;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txt_owner;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.TextBox txt_notice;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private System.Windows.Forms.DataGridView dg_company;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_city;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_owner;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_address;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_web;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_notice;
    }
}
