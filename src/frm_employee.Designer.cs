namespace Melrero
{
    partial class frm_employee
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_search = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group26 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_find = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.txt_id = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_search = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sg1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtempNo = new System.Windows.Forms.TextBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtEmpName = new System.Windows.Forms.TextBox();
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_RxButton1 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_RxButton2 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_RxButton5 = new ShadiControlLibrary.Shadi_RxButton();
            this.panel_items = new System.Windows.Forms.Panel();
            this.panel_personal = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.sg2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.shadi_Label29 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDate = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtFather = new System.Windows.Forms.TextBox();
            this.shadi_Label18 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group25 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMother = new System.Windows.Forms.TextBox();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboBlod = new System.Windows.Forms.ComboBox();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.dd = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPersonalNotice = new System.Windows.Forms.TextBox();
            this.panel_q = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.sg3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label31 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group32 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboDegree = new System.Windows.Forms.ComboBox();
            this.shadi_Label27 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group31 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.shadi_Label20 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtQNotice = new System.Windows.Forms.TextBox();
            this.panel_job = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.sg4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label21 = new ShadiControlLibrary.Shadi_Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.shadi_Label30 = new ShadiControlLibrary.Shadi_Label();
            this.txth1 = new System.Windows.Forms.TextBox();
            this.txtm1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.txth2 = new System.Windows.Forms.TextBox();
            this.txtm2 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.sg5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label22 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label26 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group28 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtnumDwam = new System.Windows.Forms.TextBox();
            this.shadi_Label32 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group30 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtSalary = new System.Windows.Forms.TextBox();
            this.shadi_Label25 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group27 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDaySalary = new System.Windows.Forms.TextBox();
            this.shadi_Label24 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group24 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtHourSalary = new System.Windows.Forms.TextBox();
            this.shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label23 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDwamNotice = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.sg1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            this.panel2.SuspendLayout();
            this.simple_groups.SuspendLayout();
            this.panel_items.SuspendLayout();
            this.panel_personal.SuspendLayout();
            this.sg2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label29)).BeginInit();
            this.shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).BeginInit();
            this.shadi_Simple_Group25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.shadi_Simple_Group13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.dd.SuspendLayout();
            this.panel_q.SuspendLayout();
            this.sg3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label31)).BeginInit();
            this.shadi_Simple_Group32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label27)).BeginInit();
            this.shadi_Simple_Group31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).BeginInit();
            this.shadi_Simple_Group18.SuspendLayout();
            this.panel_job.SuspendLayout();
            this.sg4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            this.sg5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label26)).BeginInit();
            this.shadi_Simple_Group28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label32)).BeginInit();
            this.shadi_Simple_Group30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label25)).BeginInit();
            this.shadi_Simple_Group27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label24)).BeginInit();
            this.shadi_Simple_Group24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).BeginInit();
            this.shadi_Simple_Group22.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            this.panel1.Size = new System.Drawing.Size(880, 162);
            this.panel1.Controls.Add(this.sg_main_label);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.shadi_Label1);
            this.panel1.Controls.Add(this.shadi_Simple_Group2);
            this.panel1.Controls.Add(this.shadi_Simple_Group26);
            this.panel1.Controls.Add(this.shadi_Label12);
            this.panel1.Controls.Add(this.txt_id);
            this.panel1.Controls.Add(this.shadi_Simple_Group3);
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.TabIndex = 2;
            this.sg_main_label.Size = new System.Drawing.Size(870, 54);
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "بطاقة موظف";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.TabIndex = 3;
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(820, 54);
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.personal;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.btn_new, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_update, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_save, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_cancel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_delete, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_close, 5, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 62);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(870, 50);
            this.tableLayoutPanel1.TabIndex = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(0, 0);
            this.btn_new.Name = "btn_new";
            this.btn_new.TabIndex = 6;
            this.btn_new.Size = new System.Drawing.Size(139, 44);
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
            this.btn_update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_update.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_update.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(0, 0);
            this.btn_update.Name = "btn_update";
            this.btn_update.TabIndex = 7;
            this.btn_update.Size = new System.Drawing.Size(139, 44);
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
            this.btn_save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Image = global::Melrero.Properties.Resources.save48;
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(0, 0);
            this.btn_save.Name = "btn_save";
            this.btn_save.TabIndex = 8;
            this.btn_save.Size = new System.Drawing.Size(139, 44);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Caption = "الغاء";
            this.btn_cancel.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_cancel.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_cancel.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_cancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_cancel.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_cancel.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_cancel.Image_Left_Migra = 0;
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(0, 0);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.TabIndex = 9;
            this.btn_cancel.Size = new System.Drawing.Size(139, 44);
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
            this.btn_delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(0, 0);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.TabIndex = 10;
            this.btn_delete.Size = new System.Drawing.Size(139, 44);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(0, 0);
            this.btn_close.Name = "btn_close";
            this.btn_close.TabIndex = 11;
            this.btn_close.Size = new System.Drawing.Size(139, 44);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":بحث";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(790, 124);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.TabIndex = 12;
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(560, 118);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.TabIndex = 13;
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(225, 40);
            this.shadi_Simple_Group2.Controls.Add(this.txt_search);
            // 
            // txt_search
            // 
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(8, 8);
            this.txt_search.Name = "txt_search";
            this.txt_search.TabIndex = 14;
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(209, 23);
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group26.Location = new System.Drawing.Point(514, 118);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.TabIndex = 15;
            this.shadi_Simple_Group26.Size = new System.Drawing.Size(42, 40);
            this.shadi_Simple_Group26.Controls.Add(this.btn_find);
            // 
            // btn_find
            // 
            this.btn_find.BackColor = System.Drawing.Color.Transparent;
            this.btn_find.Caption = "";
            this.btn_find.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_find.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_find.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_find.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_find.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_find.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_find.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_find.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_find.Image = global::Melrero.Properties.Resources.search;
            this.btn_find.Image_Left_Migra = 0;
            this.btn_find.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_find.Image_Top_Migra = 0;
            this.btn_find.Location = new System.Drawing.Point(0, 0);
            this.btn_find.Name = "btn_find";
            this.btn_find.TabIndex = 16;
            this.btn_find.Size = new System.Drawing.Size(42, 40);
            this.btn_find.String_Left_Migra = 0;
            this.btn_find.String_Top_Migra = 0;
            this.btn_find.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_find.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":الرقم";
            this.shadi_Label12.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(430, 124);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.TabIndex = 17;
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label12.Size = new System.Drawing.Size(75, 28);
            this.shadi_Label12.TabStop = false;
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
            this.txt_id.Location = new System.Drawing.Point(300, 124);
            this.txt_id.Name = "txt_id";
            this.txt_id.TabIndex = 18;
            this.txt_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txt_id.Size = new System.Drawing.Size(125, 28);
            this.txt_id.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(5, 118);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.TabIndex = 19;
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(227, 40);
            this.shadi_Simple_Group3.Controls.Add(this.panel5);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Location = new System.Drawing.Point(4, 2);
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 20;
            this.panel5.Size = new System.Drawing.Size(219, 36);
            this.panel5.Controls.Add(this.shadi_Round_Button3);
            this.panel5.Controls.Add(this.btn_search);
            this.panel5.Controls.Add(this.shadi_Round_Button5);
            this.panel5.Controls.Add(this.shadi_Round_Button6);
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button3.Image = global::Melrero.Properties.Resources.first1;
            this.shadi_Round_Button3.Image_Left_Migra = 0;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(165, 0);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.TabIndex = 21;
            this.shadi_Round_Button3.Size = new System.Drawing.Size(54, 36);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 0;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.Caption = "";
            this.btn_search.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_search.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_search.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_search.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_search.Image = global::Melrero.Properties.Resources.pre1;
            this.btn_search.Image_Left_Migra = 0;
            this.btn_search.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_search.Image_Top_Migra = 0;
            this.btn_search.Location = new System.Drawing.Point(110, 0);
            this.btn_search.Name = "btn_search";
            this.btn_search.TabIndex = 22;
            this.btn_search.Size = new System.Drawing.Size(54, 36);
            this.btn_search.String_Left_Migra = 0;
            this.btn_search.String_Top_Migra = 0;
            this.btn_search.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_search.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // shadi_Round_Button5
            // 
            this.shadi_Round_Button5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button5.Caption = "";
            this.shadi_Round_Button5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button5.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button5.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button5.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button5.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button5.Image = global::Melrero.Properties.Resources.next;
            this.shadi_Round_Button5.Image_Left_Migra = 0;
            this.shadi_Round_Button5.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button5.Image_Top_Migra = 0;
            this.shadi_Round_Button5.Location = new System.Drawing.Point(55, 0);
            this.shadi_Round_Button5.Name = "shadi_Round_Button5";
            this.shadi_Round_Button5.TabIndex = 23;
            this.shadi_Round_Button5.Size = new System.Drawing.Size(54, 36);
            this.shadi_Round_Button5.String_Left_Migra = 0;
            this.shadi_Round_Button5.String_Top_Migra = 0;
            this.shadi_Round_Button5.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button5.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button5.Click += new System.EventHandler(this.shadi_Round_Button5_Click);
            // 
            // shadi_Round_Button6
            // 
            this.shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button6.Caption = "";
            this.shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button6.Image = global::Melrero.Properties.Resources.last;
            this.shadi_Round_Button6.Image_Left_Migra = 0;
            this.shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button6.Image_Top_Migra = 0;
            this.shadi_Round_Button6.Location = new System.Drawing.Point(0, 0);
            this.shadi_Round_Button6.Name = "shadi_Round_Button6";
            this.shadi_Round_Button6.TabIndex = 24;
            this.shadi_Round_Button6.Size = new System.Drawing.Size(54, 36);
            this.shadi_Round_Button6.String_Left_Migra = 0;
            this.shadi_Round_Button6.String_Top_Migra = 0;
            this.shadi_Round_Button6.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button6.Click += new System.EventHandler(this.shadi_Round_Button6_Click);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 162);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 25;
            this.panel3.Size = new System.Drawing.Size(880, 100);
            this.panel3.Controls.Add(this.tableLayoutPanel2);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.sg1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Size = new System.Drawing.Size(880, 100);
            this.tableLayoutPanel2.TabIndex = 26;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // sg1
            // 
            this.sg1.BackColor = System.Drawing.Color.Transparent;
            this.sg1.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg1.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg1.Location = new System.Drawing.Point(3, 3);
            this.sg1.Name = "sg1";
            this.sg1.TabIndex = 27;
            this.sg1.Size = new System.Drawing.Size(874, 94);
            this.sg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sg1.Controls.Add(this.shadi_Label2);
            this.sg1.Controls.Add(this.shadi_Simple_Group4);
            this.sg1.Controls.Add(this.shadi_Label4);
            this.sg1.Controls.Add(this.shadi_Simple_Group6);
            this.sg1.Controls.Add(this.shadi_Label17);
            this.sg1.Controls.Add(this.shadi_Simple_Group29);
            this.sg1.Controls.Add(this.shadi_Round_Button4);
            this.sg1.Controls.Add(this.checkBox1);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":الرقم الذاتي";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(755, 8);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.TabIndex = 28;
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(505, 2);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.TabIndex = 29;
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group4.Controls.Add(this.txtempNo);
            // 
            // txtempNo
            // 
            this.txtempNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtempNo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtempNo.Location = new System.Drawing.Point(8, 8);
            this.txtempNo.Name = "txtempNo";
            this.txtempNo.TabIndex = 30;
            this.txtempNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtempNo.Size = new System.Drawing.Size(229, 23);
            this.txtempNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtempNo.Enter += new System.EventHandler(this.txtempNo_Enter);
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":اسم الموظف";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(375, 8);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.TabIndex = 31;
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(10, 2);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.TabIndex = 32;
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(360, 40);
            this.shadi_Simple_Group6.Controls.Add(this.txtEmpName);
            // 
            // txtEmpName
            // 
            this.txtEmpName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmpName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmpName.Location = new System.Drawing.Point(8, 8);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.TabIndex = 33;
            this.txtEmpName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmpName.Size = new System.Drawing.Size(344, 23);
            this.txtEmpName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmpName.Enter += new System.EventHandler(this.txtEmpName_Enter);
            this.txtEmpName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpName_KeyDown);
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label17.Animation = true;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = ":الفرع";
            this.shadi_Label17.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label17.Location = new System.Drawing.Point(755, 54);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.TabIndex = 34;
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label17.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label17.TabStop = false;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group29.Location = new System.Drawing.Point(505, 48);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.TabIndex = 35;
            this.shadi_Simple_Group29.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new System.Drawing.Point(8, 8);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.TabIndex = 36;
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(229, 23);
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.Enter += new System.EventHandler(this.txtBranch_Enter);
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button4.Caption = "";
            this.shadi_Round_Button4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button4.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button4.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button4.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button4.Image = global::Melrero.Properties.Resources.tree;
            this.shadi_Round_Button4.Image_Left_Migra = 0;
            this.shadi_Round_Button4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button4.Image_Top_Migra = 0;
            this.shadi_Round_Button4.Location = new System.Drawing.Point(459, 48);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.TabIndex = 37;
            this.shadi_Round_Button4.Size = new System.Drawing.Size(42, 40);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 0;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(200, 56);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(170, 26);
            this.checkBox1.TabIndex = 38;
            this.checkBox1.Text = "موظف متوقف عن العمل";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 262);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 39;
            this.panel2.Size = new System.Drawing.Size(880, 38);
            this.panel2.Controls.Add(this.simple_groups);
            // 
            // simple_groups
            // 
            this.simple_groups.BackColor = System.Drawing.Color.Transparent;
            this.simple_groups.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.simple_groups.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.simple_groups.Location = new System.Drawing.Point(0, 0);
            this.simple_groups.Name = "simple_groups";
            this.simple_groups.TabIndex = 40;
            this.simple_groups.Size = new System.Drawing.Size(880, 38);
            this.simple_groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simple_groups.Controls.Add(this.shadi_RxButton1);
            this.simple_groups.Controls.Add(this.shadi_RxButton2);
            this.simple_groups.Controls.Add(this.shadi_RxButton5);
            // 
            // shadi_RxButton1
            // 
            this.shadi_RxButton1.Change_Image_when_down = true;
            this.shadi_RxButton1.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton1.Is_Down = true;
            this.shadi_RxButton1.Is_Normal_Switch = true;
            this.shadi_RxButton1.Location = new System.Drawing.Point(700, 4);
            this.shadi_RxButton1.Name = "shadi_RxButton1";
            this.shadi_RxButton1.TabIndex = 41;
            this.shadi_RxButton1.Show_down_line = true;
            this.shadi_RxButton1.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton1.Text = "البيانات الشخصية";
            this.shadi_RxButton1.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton1.Click += new System.EventHandler(this.shadi_RxButton1_Click);
            // 
            // shadi_RxButton2
            // 
            this.shadi_RxButton2.Change_Image_when_down = true;
            this.shadi_RxButton2.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton2.Is_Down = false;
            this.shadi_RxButton2.Is_Normal_Switch = true;
            this.shadi_RxButton2.Location = new System.Drawing.Point(528, 4);
            this.shadi_RxButton2.Name = "shadi_RxButton2";
            this.shadi_RxButton2.TabIndex = 42;
            this.shadi_RxButton2.Show_down_line = true;
            this.shadi_RxButton2.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton2.Text = "المؤهلات العلمية";
            this.shadi_RxButton2.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton2.Click += new System.EventHandler(this.shadi_RxButton2_Click);
            // 
            // shadi_RxButton5
            // 
            this.shadi_RxButton5.Change_Image_when_down = true;
            this.shadi_RxButton5.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton5.Is_Down = false;
            this.shadi_RxButton5.Is_Normal_Switch = true;
            this.shadi_RxButton5.Location = new System.Drawing.Point(356, 4);
            this.shadi_RxButton5.Name = "shadi_RxButton5";
            this.shadi_RxButton5.TabIndex = 43;
            this.shadi_RxButton5.Show_down_line = true;
            this.shadi_RxButton5.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton5.Text = "الدوام والراتب";
            this.shadi_RxButton5.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton5.Click += new System.EventHandler(this.shadi_RxButton5_Click);
            // 
            // panel_items
            // 
            this.panel_items.Location = new System.Drawing.Point(0, 300);
            this.panel_items.Name = "panel_items";
            this.panel_items.TabIndex = 44;
            this.panel_items.Size = new System.Drawing.Size(880, 330);
            this.panel_items.Controls.Add(this.panel_personal);
            this.panel_items.Controls.Add(this.panel_q);
            this.panel_items.Controls.Add(this.panel_job);
            // 
            // panel_personal
            // 
            this.panel_personal.BackColor = System.Drawing.Color.Transparent;
            this.panel_personal.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.panel_personal.Color2 = System.Drawing.Color.White;
            this.panel_personal.Location = new System.Drawing.Point(0, 0);
            this.panel_personal.Name = "panel_personal";
            this.panel_personal.TabIndex = 45;
            this.panel_personal.Size = new System.Drawing.Size(880, 330);
            this.panel_personal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_personal.Controls.Add(this.sg2);
            this.panel_personal.Controls.Add(this.shadi_Label5);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group7);
            this.panel_personal.Controls.Add(this.shadi_Label29);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group19);
            this.panel_personal.Controls.Add(this.shadi_Label6);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group9);
            this.panel_personal.Controls.Add(this.shadi_Label18);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group25);
            this.panel_personal.Controls.Add(this.shadi_Label9);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group12);
            this.panel_personal.Controls.Add(this.shadi_Label7);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group10);
            this.panel_personal.Controls.Add(this.shadi_Label8);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group11);
            this.panel_personal.Controls.Add(this.shadi_Label15);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group17);
            this.panel_personal.Controls.Add(this.shadi_Label10);
            this.panel_personal.Controls.Add(this.shadi_Simple_Group13);
            this.panel_personal.Controls.Add(this.shadi_Label11);
            this.panel_personal.Controls.Add(this.dd);
            // 
            // sg2
            // 
            this.sg2.BackColor = System.Drawing.Color.Transparent;
            this.sg2.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg2.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg2.Location = new System.Drawing.Point(0, 0);
            this.sg2.Name = "sg2";
            this.sg2.TabIndex = 46;
            this.sg2.Size = new System.Drawing.Size(880, 30);
            this.sg2.Dock = System.Windows.Forms.DockStyle.Top;
            this.sg2.Controls.Add(this.shadi_Label13);
            // 
            // shadi_Label13
            // 
            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = "البيانات الشخصية";
            this.shadi_Label13.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label13.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.TabIndex = 47;
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label13.Size = new System.Drawing.Size(880, 30);
            this.shadi_Label13.TabStop = false;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":الجنس";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(770, 46);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.TabIndex = 48;
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(520, 40);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.TabIndex = 49;
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group7.Controls.Add(this.cboGender);
            // 
            // cboGender
            // 
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboGender.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "ذكر",
            "أنثى"});
            this.cboGender.Location = new System.Drawing.Point(8, 7);
            this.cboGender.Name = "cboGender";
            this.cboGender.TabIndex = 50;
            this.cboGender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboGender.Size = new System.Drawing.Size(229, 27);
            this.cboGender.Enter += new System.EventHandler(this.cboGender_Enter);
            this.cboGender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboGender_KeyDown);
            // 
            // shadi_Label29
            // 
            this.shadi_Label29.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label29.Animation = true;
            this.shadi_Label29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label29.Button_Text = ":تاريخ الميلاد";
            this.shadi_Label29.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label29.Color_Out = System.Drawing.Color.White;
            this.shadi_Label29.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label29.Location = new System.Drawing.Point(335, 46);
            this.shadi_Label29.Name = "shadi_Label29";
            this.shadi_Label29.TabIndex = 51;
            this.shadi_Label29.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label29.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label29.TabStop = false;
            // 
            // shadi_Simple_Group19
            // 
            this.shadi_Simple_Group19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group19.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group19.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group19.Location = new System.Drawing.Point(84, 40);
            this.shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            this.shadi_Simple_Group19.TabIndex = 52;
            this.shadi_Simple_Group19.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group19.Controls.Add(this.btn_date);
            this.shadi_Simple_Group19.Controls.Add(this.txtDate);
            this.shadi_Simple_Group19.Controls.Add(this.dateTimePicker1);
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_date.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_date.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_date.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_date.Image = global::Melrero.Properties.Resources.Calendar_icon;
            this.btn_date.Image_Left_Migra = 0;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(205, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.TabIndex = 53;
            this.btn_date.Size = new System.Drawing.Size(40, 40);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 0;
            this.btn_date.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // 
            // txtDate
            // 
            this.txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDate.Animation = false;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Button_Text = "";
            this.txtDate.Color_Main = System.Drawing.Color.Black;
            this.txtDate.Color_Out = System.Drawing.Color.White;
            this.txtDate.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtDate.Location = new System.Drawing.Point(3, 6);
            this.txtDate.Name = "txtDate";
            this.txtDate.TabIndex = 54;
            this.txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txtDate.Size = new System.Drawing.Size(198, 28);
            this.txtDate.TabStop = false;
            this.txtDate.Click += new System.EventHandler(this.txtDate_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 8);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(184, 24);
            this.dateTimePicker1.TabIndex = 55;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            this.dateTimePicker1.Enter += new System.EventHandler(this.dateTimePicker1_Enter);
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            this.dateTimePicker1.ImeModeChanged += new System.EventHandler(this.dateTimePicker1_ImeModeChanged);
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":اسم الأب";
            this.shadi_Label6.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(770, 91);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.TabIndex = 56;
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(520, 85);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.TabIndex = 57;
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group9.Controls.Add(this.txtFather);
            this.shadi_Label6.Click += new System.EventHandler(this.shadi_Label6_Click);
            // 
            // txtFather
            // 
            this.txtFather.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFather.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFather.Location = new System.Drawing.Point(8, 8);
            this.txtFather.Name = "txtFather";
            this.txtFather.TabIndex = 58;
            this.txtFather.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFather.Size = new System.Drawing.Size(229, 23);
            this.txtFather.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFather.Enter += new System.EventHandler(this.txtFather_Enter);
            this.txtFather.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFather_KeyDown);
            // 
            // shadi_Label18
            // 
            this.shadi_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label18.Animation = true;
            this.shadi_Label18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label18.Button_Text = ":اسم الأم";
            this.shadi_Label18.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label18.Color_Out = System.Drawing.Color.White;
            this.shadi_Label18.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label18.Location = new System.Drawing.Point(335, 91);
            this.shadi_Label18.Name = "shadi_Label18";
            this.shadi_Label18.TabIndex = 59;
            this.shadi_Label18.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label18.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label18.TabStop = false;
            // 
            // shadi_Simple_Group25
            // 
            this.shadi_Simple_Group25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group25.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group25.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group25.Location = new System.Drawing.Point(84, 85);
            this.shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            this.shadi_Simple_Group25.TabIndex = 60;
            this.shadi_Simple_Group25.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group25.Controls.Add(this.txtMother);
            // 
            // txtMother
            // 
            this.txtMother.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMother.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMother.Location = new System.Drawing.Point(8, 8);
            this.txtMother.Name = "txtMother";
            this.txtMother.TabIndex = 61;
            this.txtMother.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMother.Size = new System.Drawing.Size(229, 23);
            this.txtMother.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMother.Enter += new System.EventHandler(this.txtMother_Enter);
            this.txtMother.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMother_KeyDown);
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":زمرة الدم";
            this.shadi_Label9.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(770, 136);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.TabIndex = 62;
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(520, 130);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.TabIndex = 63;
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group12.Controls.Add(this.cboBlod);
            this.shadi_Label9.Click += new System.EventHandler(this.shadi_Label9_Click);
            // 
            // cboBlod
            // 
            this.cboBlod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBlod.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBlod.FormattingEnabled = true;
            this.cboBlod.Items.AddRange(new object[] {
            "A+",
            "A-",
            "B+",
            "B-",
            "AB+",
            "AB-",
            "O+",
            "O-"});
            this.cboBlod.Location = new System.Drawing.Point(8, 7);
            this.cboBlod.Name = "cboBlod";
            this.cboBlod.TabIndex = 64;
            this.cboBlod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBlod.Size = new System.Drawing.Size(229, 27);
            this.cboBlod.Enter += new System.EventHandler(this.cboBlod_Enter);
            this.cboBlod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboBlod_KeyDown);
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":الهاتف";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(335, 136);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.TabIndex = 65;
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label7.TabStop = false;
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(84, 130);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.TabIndex = 66;
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group10.Controls.Add(this.txtPhone);
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhone.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(8, 8);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 67;
            this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPhone.Size = new System.Drawing.Size(229, 23);
            this.txtPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhone.Enter += new System.EventHandler(this.txtPhone_Enter);
            this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_KeyDown);
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":الموبايل";
            this.shadi_Label8.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(770, 181);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.TabIndex = 68;
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(520, 175);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.TabIndex = 69;
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group11.Controls.Add(this.txtMobile);
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile.Location = new System.Drawing.Point(8, 8);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.TabIndex = 70;
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMobile.Size = new System.Drawing.Size(229, 23);
            this.txtMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMobile.Enter += new System.EventHandler(this.txtMobile_Enter);
            this.txtMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_KeyDown);
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":العنوان";
            this.shadi_Label15.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(335, 181);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.TabIndex = 71;
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label15.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label15.TabStop = false;
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(84, 175);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.TabIndex = 72;
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group17.Controls.Add(this.txtAddress);
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(8, 8);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TabIndex = 73;
            this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAddress.Size = new System.Drawing.Size(229, 23);
            this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAddress.Enter += new System.EventHandler(this.txtAddress_Enter);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":الايميل";
            this.shadi_Label10.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(770, 226);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.TabIndex = 74;
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label10.TabStop = false;
            // 
            // shadi_Simple_Group13
            // 
            this.shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group13.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group13.Location = new System.Drawing.Point(520, 220);
            this.shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            this.shadi_Simple_Group13.TabIndex = 75;
            this.shadi_Simple_Group13.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group13.Controls.Add(this.txtEmail);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(8, 8);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 76;
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmail.Size = new System.Drawing.Size(229, 23);
            this.txtEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmail.Enter += new System.EventHandler(this.txtEmail_Enter);
            this.txtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmail_KeyDown);
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = ":ملاحظات";
            this.shadi_Label11.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label11.Location = new System.Drawing.Point(770, 271);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.TabIndex = 77;
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label11.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label11.TabStop = false;
            // 
            // dd
            // 
            this.dd.BackColor = System.Drawing.Color.Transparent;
            this.dd.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.dd.Color2 = System.Drawing.Color.White;
            this.dd.Location = new System.Drawing.Point(84, 265);
            this.dd.Name = "dd";
            this.dd.TabIndex = 78;
            this.dd.Size = new System.Drawing.Size(681, 40);
            this.dd.Controls.Add(this.txtPersonalNotice);
            // 
            // txtPersonalNotice
            // 
            this.txtPersonalNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPersonalNotice.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonalNotice.Location = new System.Drawing.Point(8, 8);
            this.txtPersonalNotice.Name = "txtPersonalNotice";
            this.txtPersonalNotice.TabIndex = 79;
            this.txtPersonalNotice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPersonalNotice.Size = new System.Drawing.Size(665, 23);
            this.txtPersonalNotice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPersonalNotice.Enter += new System.EventHandler(this.txtPersonalNotice_Enter);
            this.txtPersonalNotice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPersonalNotice_KeyDown);
            // 
            // panel_q
            // 
            this.panel_q.BackColor = System.Drawing.Color.Transparent;
            this.panel_q.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.panel_q.Color2 = System.Drawing.Color.White;
            this.panel_q.Location = new System.Drawing.Point(0, 0);
            this.panel_q.Name = "panel_q";
            this.panel_q.TabIndex = 80;
            this.panel_q.Size = new System.Drawing.Size(880, 330);
            this.panel_q.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_q.Visible = false;
            this.panel_q.Controls.Add(this.sg3);
            this.panel_q.Controls.Add(this.shadi_Label31);
            this.panel_q.Controls.Add(this.shadi_Simple_Group32);
            this.panel_q.Controls.Add(this.shadi_Label27);
            this.panel_q.Controls.Add(this.shadi_Simple_Group31);
            this.panel_q.Controls.Add(this.shadi_Label20);
            this.panel_q.Controls.Add(this.shadi_Simple_Group18);
            // 
            // sg3
            // 
            this.sg3.BackColor = System.Drawing.Color.Transparent;
            this.sg3.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg3.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg3.Location = new System.Drawing.Point(0, 0);
            this.sg3.Name = "sg3";
            this.sg3.TabIndex = 81;
            this.sg3.Size = new System.Drawing.Size(880, 30);
            this.sg3.Dock = System.Windows.Forms.DockStyle.Top;
            this.sg3.Controls.Add(this.shadi_Label14);
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = "المؤهلات العلمية";
            this.shadi_Label14.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.TabIndex = 82;
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label14.Size = new System.Drawing.Size(880, 30);
            this.shadi_Label14.TabStop = false;
            // 
            // shadi_Label31
            // 
            this.shadi_Label31.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label31.Animation = true;
            this.shadi_Label31.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label31.Button_Text = ":الشهادة";
            this.shadi_Label31.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label31.Color_Out = System.Drawing.Color.White;
            this.shadi_Label31.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label31.Location = new System.Drawing.Point(770, 46);
            this.shadi_Label31.Name = "shadi_Label31";
            this.shadi_Label31.TabIndex = 83;
            this.shadi_Label31.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label31.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label31.TabStop = false;
            // 
            // shadi_Simple_Group32
            // 
            this.shadi_Simple_Group32.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group32.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group32.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group32.Location = new System.Drawing.Point(520, 40);
            this.shadi_Simple_Group32.Name = "shadi_Simple_Group32";
            this.shadi_Simple_Group32.TabIndex = 84;
            this.shadi_Simple_Group32.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group32.Controls.Add(this.cboDegree);
            // 
            // cboDegree
            // 
            this.cboDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDegree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDegree.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDegree.FormattingEnabled = true;
            this.cboDegree.Items.AddRange(new object[] {
            "بدون",
            "ابتدائية",
            "اعدادية",
            "ثانوية",
            "معهد",
            "جامعة",
            "دراسات عليا"});
            this.cboDegree.Location = new System.Drawing.Point(8, 7);
            this.cboDegree.Name = "cboDegree";
            this.cboDegree.TabIndex = 85;
            this.cboDegree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboDegree.Size = new System.Drawing.Size(229, 27);
            this.cboDegree.Enter += new System.EventHandler(this.cboDegree_Enter);
            this.cboDegree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboDegree_KeyDown);
            // 
            // shadi_Label27
            // 
            this.shadi_Label27.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label27.Animation = true;
            this.shadi_Label27.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label27.Button_Text = ":القسم";
            this.shadi_Label27.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label27.Color_Out = System.Drawing.Color.White;
            this.shadi_Label27.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label27.Location = new System.Drawing.Point(335, 46);
            this.shadi_Label27.Name = "shadi_Label27";
            this.shadi_Label27.TabIndex = 86;
            this.shadi_Label27.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label27.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label27.TabStop = false;
            // 
            // shadi_Simple_Group31
            // 
            this.shadi_Simple_Group31.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group31.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group31.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group31.Location = new System.Drawing.Point(84, 40);
            this.shadi_Simple_Group31.Name = "shadi_Simple_Group31";
            this.shadi_Simple_Group31.TabIndex = 87;
            this.shadi_Simple_Group31.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group31.Controls.Add(this.txtDepartment);
            // 
            // txtDepartment
            // 
            this.txtDepartment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartment.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDepartment.Location = new System.Drawing.Point(8, 8);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.TabIndex = 88;
            this.txtDepartment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDepartment.Size = new System.Drawing.Size(229, 23);
            this.txtDepartment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDepartment.Enter += new System.EventHandler(this.txtDepartment_Enter);
            this.txtDepartment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDepartment_KeyDown);
            // 
            // shadi_Label20
            // 
            this.shadi_Label20.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label20.Animation = true;
            this.shadi_Label20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label20.Button_Text = ":ملاحظات";
            this.shadi_Label20.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label20.Color_Out = System.Drawing.Color.White;
            this.shadi_Label20.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label20.Location = new System.Drawing.Point(770, 91);
            this.shadi_Label20.Name = "shadi_Label20";
            this.shadi_Label20.TabIndex = 89;
            this.shadi_Label20.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label20.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label20.TabStop = false;
            // 
            // shadi_Simple_Group18
            // 
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(84, 85);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.shadi_Simple_Group18.TabIndex = 90;
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(681, 40);
            this.shadi_Simple_Group18.Controls.Add(this.txtQNotice);
            // 
            // txtQNotice
            // 
            this.txtQNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQNotice.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQNotice.Location = new System.Drawing.Point(8, 8);
            this.txtQNotice.Name = "txtQNotice";
            this.txtQNotice.TabIndex = 91;
            this.txtQNotice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQNotice.Size = new System.Drawing.Size(665, 23);
            this.txtQNotice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQNotice.Enter += new System.EventHandler(this.txtQNotice_Enter);
            this.txtQNotice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQNotice_KeyDown);
            // 
            // panel_job
            // 
            this.panel_job.BackColor = System.Drawing.Color.Transparent;
            this.panel_job.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.panel_job.Color2 = System.Drawing.Color.White;
            this.panel_job.Location = new System.Drawing.Point(0, 0);
            this.panel_job.Name = "panel_job";
            this.panel_job.TabIndex = 92;
            this.panel_job.Size = new System.Drawing.Size(880, 330);
            this.panel_job.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_job.Visible = false;
            this.panel_job.Controls.Add(this.sg4);
            this.panel_job.Controls.Add(this.panel4);
            this.panel_job.Controls.Add(this.sg5);
            this.panel_job.Controls.Add(this.shadi_Label26);
            this.panel_job.Controls.Add(this.shadi_Simple_Group28);
            this.panel_job.Controls.Add(this.shadi_Label32);
            this.panel_job.Controls.Add(this.shadi_Simple_Group30);
            this.panel_job.Controls.Add(this.shadi_Label25);
            this.panel_job.Controls.Add(this.shadi_Simple_Group27);
            this.panel_job.Controls.Add(this.shadi_Label24);
            this.panel_job.Controls.Add(this.shadi_Simple_Group24);
            this.panel_job.Controls.Add(this.shadi_Label19);
            this.panel_job.Controls.Add(this.shadi_Simple_Group8);
            this.panel_job.Controls.Add(this.shadi_Label23);
            this.panel_job.Controls.Add(this.shadi_Simple_Group22);
            this.panel_job.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_job_Paint);
            // 
            // sg4
            // 
            this.sg4.BackColor = System.Drawing.Color.Transparent;
            this.sg4.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg4.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg4.Location = new System.Drawing.Point(0, 0);
            this.sg4.Name = "sg4";
            this.sg4.TabIndex = 93;
            this.sg4.Size = new System.Drawing.Size(880, 30);
            this.sg4.Controls.Add(this.shadi_Label21);
            // 
            // shadi_Label21
            // 
            this.shadi_Label21.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label21.Animation = true;
            this.shadi_Label21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label21.Button_Text = "أوقات الدوام";
            this.shadi_Label21.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label21.Color_Out = System.Drawing.Color.White;
            this.shadi_Label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label21.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label21.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label21.Name = "shadi_Label21";
            this.shadi_Label21.TabIndex = 94;
            this.shadi_Label21.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label21.Size = new System.Drawing.Size(880, 30);
            this.shadi_Label21.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Location = new System.Drawing.Point(0, 32);
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 95;
            this.panel4.Size = new System.Drawing.Size(880, 50);
            this.panel4.Controls.Add(this.shadi_Label30);
            this.panel4.Controls.Add(this.txth1);
            this.panel4.Controls.Add(this.txtm1);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.dateTimeStart);
            this.panel4.Controls.Add(this.shadi_Label16);
            this.panel4.Controls.Add(this.txth2);
            this.panel4.Controls.Add(this.txtm2);
            this.panel4.Controls.Add(this.button4);
            this.panel4.Controls.Add(this.button3);
            this.panel4.Controls.Add(this.dateTimeEnd);
            // 
            // shadi_Label30
            // 
            this.shadi_Label30.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label30.Animation = true;
            this.shadi_Label30.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label30.Button_Text = ":بداية الدوام";
            this.shadi_Label30.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label30.Color_Out = System.Drawing.Color.White;
            this.shadi_Label30.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label30.Location = new System.Drawing.Point(770, 12);
            this.shadi_Label30.Name = "shadi_Label30";
            this.shadi_Label30.TabIndex = 96;
            this.shadi_Label30.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label30.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label30.TabStop = false;
            // 
            // txth1
            // 
            this.txth1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txth1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txth1.Location = new System.Drawing.Point(700, 12);
            this.txth1.Name = "txth1";
            this.txth1.TabIndex = 97;
            this.txth1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txth1.Size = new System.Drawing.Size(40, 23);
            this.txth1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txth1.Click += new System.EventHandler(this.txth1_Click);
            this.txth1.Enter += new System.EventHandler(this.txth1_Enter);
            // 
            // txtm1
            // 
            this.txtm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtm1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtm1.Location = new System.Drawing.Point(650, 12);
            this.txtm1.Name = "txtm1";
            this.txtm1.TabIndex = 98;
            this.txtm1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtm1.Size = new System.Drawing.Size(40, 23);
            this.txtm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtm1.Click += new System.EventHandler(this.txtm1_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(610, 8);
            this.button1.Name = "button1";
            this.button1.TabIndex = 99;
            this.button1.Size = new System.Drawing.Size(30, 30);
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(575, 8);
            this.button2.Name = "button2";
            this.button2.TabIndex = 100;
            this.button2.Size = new System.Drawing.Size(30, 30);
            this.button2.Text = "-";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dateTimeStart
            // 
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimeStart.Location = new System.Drawing.Point(450, 10);
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.RightToLeftLayout = true;
            this.dateTimeStart.Size = new System.Drawing.Size(110, 24);
            this.dateTimeStart.TabIndex = 101;
            this.dateTimeStart.Visible = false;
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label16.Button_Text = ":نهاية الدوام";
            this.shadi_Label16.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.Location = new System.Drawing.Point(335, 12);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.TabIndex = 102;
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label16.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label16.TabStop = false;
            // 
            // txth2
            // 
            this.txth2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txth2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txth2.Location = new System.Drawing.Point(265, 12);
            this.txth2.Name = "txth2";
            this.txth2.TabIndex = 103;
            this.txth2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txth2.Size = new System.Drawing.Size(40, 23);
            this.txth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txth2.Click += new System.EventHandler(this.txth2_Click);
            // 
            // txtm2
            // 
            this.txtm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtm2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtm2.Location = new System.Drawing.Point(215, 12);
            this.txtm2.Name = "txtm2";
            this.txtm2.TabIndex = 104;
            this.txtm2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtm2.Size = new System.Drawing.Size(40, 23);
            this.txtm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtm2.Click += new System.EventHandler(this.txtm2_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.button4.Location = new System.Drawing.Point(175, 8);
            this.button4.Name = "button4";
            this.button4.TabIndex = 105;
            this.button4.Size = new System.Drawing.Size(30, 30);
            this.button4.Text = "+";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.button3.Location = new System.Drawing.Point(140, 8);
            this.button3.Name = "button3";
            this.button3.TabIndex = 106;
            this.button3.Size = new System.Drawing.Size(30, 30);
            this.button3.Text = "-";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // dateTimeEnd
            // 
            this.dateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimeEnd.Location = new System.Drawing.Point(15, 10);
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.RightToLeftLayout = true;
            this.dateTimeEnd.Size = new System.Drawing.Size(110, 24);
            this.dateTimeEnd.TabIndex = 107;
            this.dateTimeEnd.Visible = false;
            // 
            // sg5
            // 
            this.sg5.BackColor = System.Drawing.Color.Transparent;
            this.sg5.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg5.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg5.Location = new System.Drawing.Point(0, 84);
            this.sg5.Name = "sg5";
            this.sg5.TabIndex = 108;
            this.sg5.Size = new System.Drawing.Size(880, 30);
            this.sg5.Controls.Add(this.shadi_Label22);
            // 
            // shadi_Label22
            // 
            this.shadi_Label22.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label22.Animation = true;
            this.shadi_Label22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label22.Button_Text = "الراتب";
            this.shadi_Label22.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label22.Color_Out = System.Drawing.Color.White;
            this.shadi_Label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label22.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label22.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label22.Name = "shadi_Label22";
            this.shadi_Label22.TabIndex = 109;
            this.shadi_Label22.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label22.Size = new System.Drawing.Size(880, 30);
            this.shadi_Label22.TabStop = false;
            // 
            // shadi_Label26
            // 
            this.shadi_Label26.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label26.Animation = true;
            this.shadi_Label26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label26.Button_Text = ":أيام الدوام";
            this.shadi_Label26.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label26.Color_Out = System.Drawing.Color.White;
            this.shadi_Label26.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label26.Location = new System.Drawing.Point(770, 126);
            this.shadi_Label26.Name = "shadi_Label26";
            this.shadi_Label26.TabIndex = 110;
            this.shadi_Label26.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label26.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label26.TabStop = false;
            // 
            // shadi_Simple_Group28
            // 
            this.shadi_Simple_Group28.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group28.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group28.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group28.Location = new System.Drawing.Point(520, 120);
            this.shadi_Simple_Group28.Name = "shadi_Simple_Group28";
            this.shadi_Simple_Group28.TabIndex = 111;
            this.shadi_Simple_Group28.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group28.Controls.Add(this.txtnumDwam);
            // 
            // txtnumDwam
            // 
            this.txtnumDwam.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtnumDwam.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnumDwam.Location = new System.Drawing.Point(8, 8);
            this.txtnumDwam.Name = "txtnumDwam";
            this.txtnumDwam.TabIndex = 112;
            this.txtnumDwam.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtnumDwam.Size = new System.Drawing.Size(229, 23);
            this.txtnumDwam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtnumDwam.Enter += new System.EventHandler(this.txtnumDwam_Enter);
            this.txtnumDwam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtnumDwam_KeyDown);
            this.txtnumDwam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnumDwam_KeyPress);
            this.txtnumDwam.TextChanged += new System.EventHandler(this.txtnumDwam_TextChanged);
            // 
            // shadi_Label32
            // 
            this.shadi_Label32.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label32.Animation = true;
            this.shadi_Label32.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label32.Button_Text = ":الراتب الشهري";
            this.shadi_Label32.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label32.Color_Out = System.Drawing.Color.White;
            this.shadi_Label32.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label32.Location = new System.Drawing.Point(335, 126);
            this.shadi_Label32.Name = "shadi_Label32";
            this.shadi_Label32.TabIndex = 113;
            this.shadi_Label32.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label32.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label32.TabStop = false;
            // 
            // shadi_Simple_Group30
            // 
            this.shadi_Simple_Group30.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group30.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group30.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group30.Location = new System.Drawing.Point(84, 120);
            this.shadi_Simple_Group30.Name = "shadi_Simple_Group30";
            this.shadi_Simple_Group30.TabIndex = 114;
            this.shadi_Simple_Group30.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group30.Controls.Add(this.txtSalary);
            // 
            // txtSalary
            // 
            this.txtSalary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSalary.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalary.Location = new System.Drawing.Point(8, 8);
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.TabIndex = 115;
            this.txtSalary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSalary.Size = new System.Drawing.Size(229, 23);
            this.txtSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSalary.Enter += new System.EventHandler(this.txtSalary_Enter);
            this.txtSalary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalary_KeyDown);
            this.txtSalary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalary_KeyPress);
            this.txtSalary.TextChanged += new System.EventHandler(this.txtSalary_TextChanged);
            // 
            // shadi_Label25
            // 
            this.shadi_Label25.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label25.Animation = true;
            this.shadi_Label25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label25.Button_Text = ":أجرة اليوم";
            this.shadi_Label25.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label25.Color_Out = System.Drawing.Color.White;
            this.shadi_Label25.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label25.Location = new System.Drawing.Point(770, 171);
            this.shadi_Label25.Name = "shadi_Label25";
            this.shadi_Label25.TabIndex = 116;
            this.shadi_Label25.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label25.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label25.TabStop = false;
            // 
            // shadi_Simple_Group27
            // 
            this.shadi_Simple_Group27.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group27.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group27.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group27.Location = new System.Drawing.Point(520, 165);
            this.shadi_Simple_Group27.Name = "shadi_Simple_Group27";
            this.shadi_Simple_Group27.TabIndex = 117;
            this.shadi_Simple_Group27.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group27.Controls.Add(this.txtDaySalary);
            // 
            // txtDaySalary
            // 
            this.txtDaySalary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDaySalary.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDaySalary.Location = new System.Drawing.Point(8, 8);
            this.txtDaySalary.Name = "txtDaySalary";
            this.txtDaySalary.TabIndex = 118;
            this.txtDaySalary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDaySalary.Size = new System.Drawing.Size(229, 23);
            this.txtDaySalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDaySalary.Enter += new System.EventHandler(this.txtDaySalary_Enter);
            this.txtDaySalary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDaySalary_KeyDown);
            this.txtDaySalary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDaySalary_KeyPress);
            // 
            // shadi_Label24
            // 
            this.shadi_Label24.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label24.Animation = true;
            this.shadi_Label24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label24.Button_Text = ":أجرة الساعة";
            this.shadi_Label24.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label24.Color_Out = System.Drawing.Color.White;
            this.shadi_Label24.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label24.Location = new System.Drawing.Point(335, 171);
            this.shadi_Label24.Name = "shadi_Label24";
            this.shadi_Label24.TabIndex = 119;
            this.shadi_Label24.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label24.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label24.TabStop = false;
            // 
            // shadi_Simple_Group24
            // 
            this.shadi_Simple_Group24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group24.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group24.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group24.Location = new System.Drawing.Point(84, 165);
            this.shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            this.shadi_Simple_Group24.TabIndex = 120;
            this.shadi_Simple_Group24.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group24.Controls.Add(this.txtHourSalary);
            // 
            // txtHourSalary
            // 
            this.txtHourSalary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHourSalary.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHourSalary.Location = new System.Drawing.Point(8, 8);
            this.txtHourSalary.Name = "txtHourSalary";
            this.txtHourSalary.TabIndex = 121;
            this.txtHourSalary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHourSalary.Size = new System.Drawing.Size(229, 23);
            this.txtHourSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHourSalary.Enter += new System.EventHandler(this.txtHourSalary_Enter);
            this.txtHourSalary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHourSalary_KeyDown);
            this.txtHourSalary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHourSalary_KeyPress);
            // 
            // shadi_Label19
            // 
            this.shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label19.Button_Text = ":العملة";
            this.shadi_Label19.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label19.Color_Out = System.Drawing.Color.White;
            this.shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label19.Location = new System.Drawing.Point(770, 216);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.TabIndex = 122;
            this.shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label19.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label19.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(520, 210);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.TabIndex = 123;
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group8.Controls.Add(this.cboCurrency);
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(8, 7);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.TabIndex = 124;
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(229, 27);
            this.cboCurrency.Enter += new System.EventHandler(this.cboCurrency_Enter);
            this.cboCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurrency_KeyDown);
            // 
            // shadi_Label23
            // 
            this.shadi_Label23.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label23.Animation = true;
            this.shadi_Label23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label23.Button_Text = ":ملاحظات";
            this.shadi_Label23.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label23.Color_Out = System.Drawing.Color.White;
            this.shadi_Label23.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label23.Location = new System.Drawing.Point(770, 261);
            this.shadi_Label23.Name = "shadi_Label23";
            this.shadi_Label23.TabIndex = 125;
            this.shadi_Label23.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label23.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label23.TabStop = false;
            // 
            // shadi_Simple_Group22
            // 
            this.shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group22.Location = new System.Drawing.Point(84, 255);
            this.shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            this.shadi_Simple_Group22.TabIndex = 126;
            this.shadi_Simple_Group22.Size = new System.Drawing.Size(681, 40);
            this.shadi_Simple_Group22.Controls.Add(this.txtDwamNotice);
            // 
            // txtDwamNotice
            // 
            this.txtDwamNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDwamNotice.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDwamNotice.Location = new System.Drawing.Point(8, 8);
            this.txtDwamNotice.Name = "txtDwamNotice";
            this.txtDwamNotice.TabIndex = 127;
            this.txtDwamNotice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDwamNotice.Size = new System.Drawing.Size(665, 23);
            this.txtDwamNotice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDwamNotice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDwamNotice_KeyDown);
            // 
            // frm_employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(880, 632);
            this.Controls.Add(this.panel_items);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frm_employee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطاقة موظف";
            this.Load += new System.EventHandler(this.frm_employee_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_employee_KeyDown);
            this.shadi_Simple_Group22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            this.shadi_Simple_Group24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label24)).EndInit();
            this.shadi_Simple_Group27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label25)).EndInit();
            this.shadi_Simple_Group30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label32)).EndInit();
            this.shadi_Simple_Group28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).EndInit();
            this.sg5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label30)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).EndInit();
            this.sg4.ResumeLayout(false);
            this.panel_job.ResumeLayout(false);
            this.shadi_Simple_Group18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).EndInit();
            this.shadi_Simple_Group31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label27)).EndInit();
            this.shadi_Simple_Group32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            this.sg3.ResumeLayout(false);
            this.panel_q.ResumeLayout(false);
            this.dd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.shadi_Simple_Group13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            this.shadi_Simple_Group11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.shadi_Simple_Group25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            this.shadi_Simple_Group19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label29)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            this.sg2.ResumeLayout(false);
            this.panel_personal.ResumeLayout(false);
            this.panel_items.ResumeLayout(false);
            this.simple_groups.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.shadi_Simple_Group29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.sg1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.shadi_Simple_Group26.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.sg_main_label.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
