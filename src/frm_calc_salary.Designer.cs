namespace Melrero
{
    partial class frm_calc_salary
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboMonth = new System.Windows.Forms.ComboBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtYear = new System.Windows.Forms.TextBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurValue = new System.Windows.Forms.TextBox();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.btn_branch = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.chkAllBranch = new System.Windows.Forms.CheckBox();
            this.btn_calc = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_salary = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_emp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_emp_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_salary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_self = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_salary)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            this.panel1.Size = new System.Drawing.Size(1000, 162);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Controls.Add(this.sg_main_label);
            this.panel1.Controls.Add(this.shadi_Label1);
            this.panel1.Controls.Add(this.shadi_Simple_Group1);
            this.panel1.Controls.Add(this.shadi_Label2);
            this.panel1.Controls.Add(this.shadi_Simple_Group2);
            this.panel1.Controls.Add(this.shadi_Label4);
            this.panel1.Controls.Add(this.shadi_Simple_Group4);
            this.panel1.Controls.Add(this.shadi_Label6);
            this.panel1.Controls.Add(this.shadi_Simple_Group6);
            this.panel1.Controls.Add(this.shadi_Label5);
            this.panel1.Controls.Add(this.shadi_Simple_Group5);
            this.panel1.Controls.Add(this.btn_branch);
            this.panel1.Controls.Add(this.chkAllBranch);
            this.panel1.Controls.Add(this.btn_calc);
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.TabIndex = 2;
            this.sg_main_label.Size = new System.Drawing.Size(990, 54);
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "حساب الرواتب";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.TabIndex = 3;
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(990, 54);
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":الشهر";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(890, 72);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.TabIndex = 4;
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(735, 66);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.TabIndex = 5;
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(150, 40);
            this.shadi_Simple_Group1.Controls.Add(this.cboMonth);
            // 
            // cboMonth
            // 
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboMonth.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cboMonth.Location = new System.Drawing.Point(8, 7);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.TabIndex = 6;
            this.cboMonth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboMonth.Size = new System.Drawing.Size(134, 27);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":السنة";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(625, 72);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.TabIndex = 7;
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(470, 66);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.TabIndex = 8;
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(150, 40);
            this.shadi_Simple_Group2.Controls.Add(this.txtYear);
            // 
            // txtYear
            // 
            this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtYear.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYear.Location = new System.Drawing.Point(8, 8);
            this.txtYear.Name = "txtYear";
            this.txtYear.TabIndex = 9;
            this.txtYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtYear.Size = new System.Drawing.Size(134, 23);
            this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":العملة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(360, 72);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.TabIndex = 10;
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(155, 66);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.TabIndex = 11;
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(200, 40);
            this.shadi_Simple_Group4.Controls.Add(this.cboCurrency);
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(8, 7);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.TabIndex = 12;
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(184, 27);
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":التعادل";
            this.shadi_Label6.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(75, 72);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.TabIndex = 13;
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(75, 28);
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(5, 66);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.TabIndex = 14;
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(70, 40);
            this.shadi_Simple_Group6.Controls.Add(this.txtCurValue);
            // 
            // txtCurValue
            // 
            this.txtCurValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurValue.Location = new System.Drawing.Point(6, 8);
            this.txtCurValue.Name = "txtCurValue";
            this.txtCurValue.TabIndex = 15;
            this.txtCurValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCurValue.Size = new System.Drawing.Size(58, 23);
            this.txtCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":الفرع";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(890, 118);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.TabIndex = 16;
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(640, 112);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.TabIndex = 17;
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group5.Controls.Add(this.txtBranch);
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new System.Drawing.Point(8, 8);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.TabIndex = 18;
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(229, 23);
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // btn_branch
            // 
            this.btn_branch.BackColor = System.Drawing.Color.Transparent;
            this.btn_branch.Caption = "";
            this.btn_branch.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_branch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_branch.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_branch.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_branch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_branch.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_branch.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_branch.Image = global::Melrero.Properties.Resources.tree;
            this.btn_branch.Image_Left_Migra = 0;
            this.btn_branch.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_branch.Image_Top_Migra = 0;
            this.btn_branch.Location = new System.Drawing.Point(594, 112);
            this.btn_branch.Name = "btn_branch";
            this.btn_branch.TabIndex = 19;
            this.btn_branch.Size = new System.Drawing.Size(42, 40);
            this.btn_branch.String_Left_Migra = 0;
            this.btn_branch.String_Top_Migra = 0;
            this.btn_branch.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_branch.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_branch.Click += new System.EventHandler(this.btn_branch_Click);
            // 
            // chkAllBranch
            // 
            this.chkAllBranch.BackColor = System.Drawing.Color.Transparent;
            this.chkAllBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.chkAllBranch.Location = new System.Drawing.Point(430, 119);
            this.chkAllBranch.Name = "chkAllBranch";
            this.chkAllBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllBranch.Size = new System.Drawing.Size(150, 26);
            this.chkAllBranch.TabIndex = 20;
            this.chkAllBranch.Text = "جميع الفروع";
            this.chkAllBranch.UseVisualStyleBackColor = true;
            // 
            // btn_calc
            // 
            this.btn_calc.BackColor = System.Drawing.Color.Transparent;
            this.btn_calc.Caption = "حساب";
            this.btn_calc.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_calc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_calc.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_calc.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_calc.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_calc.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_calc.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_calc.Image = global::Melrero.Properties.Resources.calc_sal;
            this.btn_calc.Image_Left_Migra = 0;
            this.btn_calc.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_calc.Image_Top_Migra = 0;
            this.btn_calc.Location = new System.Drawing.Point(300, 112);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.TabIndex = 21;
            this.btn_calc.Size = new System.Drawing.Size(110, 40);
            this.btn_calc.String_Left_Migra = 0;
            this.btn_calc.String_Top_Migra = 0;
            this.btn_calc.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_calc.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_calc.Click += new System.EventHandler(this.btn_calc_Click);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(0, 162);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.TabIndex = 22;
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1000, 380);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Controls.Add(this.dg_salary);
            // 
            // dg_salary
            // 
            this.dg_salary.AllowUserToAddRows = false;
            this.dg_salary.AllowUserToDeleteRows = false;
            this.dg_salary.BackgroundColor = System.Drawing.Color.White;
            this.dg_salary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_salary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_salary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_salary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_emp_id,
            this.cl_emp_no,
            this.cl_emp_name,
            this.cl_branch,
            this.cl_salary,
            this.cl_prize,
            this.cl_discount,
            this.cl_self,
            this.cl_safi});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_salary.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_salary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_salary.Location = new System.Drawing.Point(0, 0);
            this.dg_salary.MultiSelect = false;
            this.dg_salary.Name = "dg_salary";
            this.dg_salary.ReadOnly = true;
            this.dg_salary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_salary.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_salary.RowHeadersVisible = false;
            this.dg_salary.RowTemplate.Height = 26;
            this.dg_salary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_salary.Size = new System.Drawing.Size(1000, 380);
            this.dg_salary.TabIndex = 23;
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_emp_id
            // 
            this.cl_emp_id.HeaderText = "id";
            this.cl_emp_id.Name = "cl_emp_id";
            this.cl_emp_id.ReadOnly = true;
            this.cl_emp_id.Width = 50;
            this.cl_emp_id.Visible = false;
            // 
            // cl_emp_no
            // 
            this.cl_emp_no.HeaderText = "الرقم الذاتي";
            this.cl_emp_no.Name = "cl_emp_no";
            this.cl_emp_no.ReadOnly = true;
            this.cl_emp_no.Width = 100;
            // 
            // cl_emp_name
            // 
            this.cl_emp_name.HeaderText = "الموظف";
            this.cl_emp_name.Name = "cl_emp_name";
            this.cl_emp_name.ReadOnly = true;
            this.cl_emp_name.Width = 200;
            // 
            // cl_branch
            // 
            this.cl_branch.HeaderText = "الفرع";
            this.cl_branch.Name = "cl_branch";
            this.cl_branch.ReadOnly = true;
            this.cl_branch.Width = 120;
            // 
            // cl_salary
            // 
            this.cl_salary.HeaderText = "الراتب";
            this.cl_salary.Name = "cl_salary";
            this.cl_salary.ReadOnly = true;
            this.cl_salary.Width = 100;
            // 
            // cl_prize
            // 
            this.cl_prize.HeaderText = "المكافئات";
            this.cl_prize.Name = "cl_prize";
            this.cl_prize.ReadOnly = true;
            this.cl_prize.Width = 100;
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "الحسميات";
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.ReadOnly = true;
            this.cl_discount.Width = 100;
            // 
            // cl_self
            // 
            this.cl_self.HeaderText = "السلف";
            this.cl_self.Name = "cl_self";
            this.cl_self.ReadOnly = true;
            this.cl_self.Width = 100;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 110;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 542);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 24;
            this.panel2.Size = new System.Drawing.Size(1000, 58);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Controls.Add(this.btn_save);
            this.panel2.Controls.Add(this.btn_close);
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
            this.btn_save.Location = new System.Drawing.Point(500, 6);
            this.btn_save.Name = "btn_save";
            this.btn_save.TabIndex = 25;
            this.btn_save.Size = new System.Drawing.Size(200, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "اغلاق";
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
            this.btn_close.Location = new System.Drawing.Point(290, 6);
            this.btn_close.Name = "btn_close";
            this.btn_close.TabIndex = 26;
            this.btn_close.Size = new System.Drawing.Size(200, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            // 
            // frm_calc_salary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frm_calc_salary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب الرواتب";
            this.Load += new System.EventHandler(this.frm_calc_salary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_calc_salary_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_salary)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.sg_main_label.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.ComboBox cboMonth;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txtYear;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private System.Windows.Forms.CheckBox chkAllBranch;
        private ShadiControlLibrary.Shadi_Round_Button btn_calc;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.DataGridView dg_salary;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_emp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_emp_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_emp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_salary;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_self;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.Panel panel2;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
