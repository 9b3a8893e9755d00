namespace Melrero
{
    partial class frm_salary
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
            this.btn_show = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_salary = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_salary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_self = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_curr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_curr_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_calc = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_pay = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel1.SuspendLayout();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_salary)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            this.panel1.Size = new System.Drawing.Size(1000, 112);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Controls.Add(this.sg_main_label);
            this.panel1.Controls.Add(this.shadi_Label1);
            this.panel1.Controls.Add(this.shadi_Simple_Group1);
            this.panel1.Controls.Add(this.shadi_Label2);
            this.panel1.Controls.Add(this.shadi_Simple_Group2);
            this.panel1.Controls.Add(this.btn_show);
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
            this.shadi_Label3.Button_Text = "الرواتب";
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
            // btn_show
            // 
            this.btn_show.BackColor = System.Drawing.Color.Transparent;
            this.btn_show.Caption = "عرض";
            this.btn_show.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_show.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_show.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_show.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_show.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_show.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_show.Image = global::Melrero.Properties.Resources.preview;
            this.btn_show.Image_Left_Migra = 0;
            this.btn_show.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_show.Image_Top_Migra = 0;
            this.btn_show.Location = new System.Drawing.Point(360, 66);
            this.btn_show.Name = "btn_show";
            this.btn_show.TabIndex = 10;
            this.btn_show.Size = new System.Drawing.Size(100, 40);
            this.btn_show.String_Left_Migra = 0;
            this.btn_show.String_Top_Migra = 0;
            this.btn_show.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_show.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(0, 112);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.TabIndex = 11;
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1000, 430);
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
            this.cl_id,
            this.cl_emp,
            this.cl_branch,
            this.cl_salary,
            this.cl_prize,
            this.cl_discount,
            this.cl_self,
            this.cl_safi,
            this.cl_curr,
            this.cl_curr_value,
            this.cl_paid});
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
            this.dg_salary.Size = new System.Drawing.Size(1000, 430);
            this.dg_salary.TabIndex = 12;
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Width = 50;
            this.cl_id.Visible = false;
            // 
            // cl_emp
            // 
            this.cl_emp.HeaderText = "الموظف";
            this.cl_emp.Name = "cl_emp";
            this.cl_emp.ReadOnly = true;
            this.cl_emp.Width = 200;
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
            // cl_curr
            // 
            this.cl_curr.HeaderText = "العملة";
            this.cl_curr.Name = "cl_curr";
            this.cl_curr.ReadOnly = true;
            this.cl_curr.Width = 100;
            // 
            // cl_curr_value
            // 
            this.cl_curr_value.HeaderText = "التعادل";
            this.cl_curr_value.Name = "cl_curr_value";
            this.cl_curr_value.ReadOnly = true;
            this.cl_curr_value.Width = 80;
            this.cl_curr_value.Visible = false;
            // 
            // cl_paid
            // 
            this.cl_paid.HeaderText = "الحالة";
            this.cl_paid.Name = "cl_paid";
            this.cl_paid.ReadOnly = true;
            this.cl_paid.Width = 90;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 542);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 13;
            this.panel2.Size = new System.Drawing.Size(1000, 58);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btn_calc, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_pay, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_delete, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_close, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 58);
            this.tableLayoutPanel1.TabIndex = 14;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btn_calc
            // 
            this.btn_calc.BackColor = System.Drawing.Color.Transparent;
            this.btn_calc.Caption = "حساب الرواتب";
            this.btn_calc.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_calc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_calc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_calc.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_calc.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_calc.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_calc.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_calc.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_calc.Image = global::Melrero.Properties.Resources.calc_sal;
            this.btn_calc.Image_Left_Migra = 0;
            this.btn_calc.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_calc.Image_Top_Migra = 0;
            this.btn_calc.Location = new System.Drawing.Point(0, 0);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.TabIndex = 15;
            this.btn_calc.Size = new System.Drawing.Size(240, 50);
            this.btn_calc.String_Left_Migra = 0;
            this.btn_calc.String_Top_Migra = 0;
            this.btn_calc.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_calc.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_calc.Click += new System.EventHandler(this.btn_calc_Click);
            // 
            // btn_pay
            // 
            this.btn_pay.BackColor = System.Drawing.Color.Transparent;
            this.btn_pay.Caption = "تسديد";
            this.btn_pay.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_pay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_pay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_pay.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_pay.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_pay.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_pay.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_pay.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_pay.Image = global::Melrero.Properties.Resources.paid;
            this.btn_pay.Image_Left_Migra = 0;
            this.btn_pay.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_pay.Image_Top_Migra = 0;
            this.btn_pay.Location = new System.Drawing.Point(0, 0);
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.TabIndex = 16;
            this.btn_pay.Size = new System.Drawing.Size(240, 50);
            this.btn_pay.String_Left_Migra = 0;
            this.btn_pay.String_Top_Migra = 0;
            this.btn_pay.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_pay.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_pay.Click += new System.EventHandler(this.btn_pay_Click);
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
            this.btn_delete.TabIndex = 17;
            this.btn_delete.Size = new System.Drawing.Size(240, 50);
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
            this.btn_close.TabIndex = 18;
            this.btn_close.Size = new System.Drawing.Size(240, 50);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_salary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frm_salary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الرواتب";
            this.Load += new System.EventHandler(this.frm_salary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_salary_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_salary)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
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
        private ShadiControlLibrary.Shadi_Round_Button btn_show;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.DataGridView dg_salary;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_emp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_salary;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_self;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_curr;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_curr_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_paid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_calc;
        private ShadiControlLibrary.Shadi_Round_Button btn_pay;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
