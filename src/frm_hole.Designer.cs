namespace Melrero
{
    partial class frm_hole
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_hole = new System.Windows.Forms.DataGridView();
            this.cl_hole_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_hole_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_printer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.txtHoleName = new System.Windows.Forms.TextBox();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.cboPrinter = new System.Windows.Forms.ComboBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.txtHoleNotice = new System.Windows.Forms.TextBox();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_table = new System.Windows.Forms.DataGridView();
            this.cl_table_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_table_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_num_chair = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_manager = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cl_damage = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.txtTableName = new System.Windows.Forms.TextBox();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.txtNumChair = new System.Windows.Forms.TextBox();
            this.check_manager = new System.Windows.Forms.CheckBox();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.txtTableNotice = new System.Windows.Forms.TextBox();
            this.btn_new_t = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save_t = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete_t = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_generate = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = false;
            this.shadi_Label1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Label1.Button_Text = "الصالات والطاولات";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label1.Size = new System.Drawing.Size(900, 40);
            this.shadi_Label1.TabIndex = 1;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.dg_hole);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group1.Controls.Add(this.txtHoleName);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group1.Controls.Add(this.cboPrinter);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group1.Controls.Add(this.txtHoleNotice);
            this.shadi_Simple_Group1.Controls.Add(this.btn_new);
            this.shadi_Simple_Group1.Controls.Add(this.btn_save);
            this.shadi_Simple_Group1.Controls.Add(this.btn_delete);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(455, 46);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(440, 450);
            this.shadi_Simple_Group1.TabIndex = 2;
            // 
            // dg_hole
            // 
            this.dg_hole.AllowUserToAddRows = false;
            this.dg_hole.AllowUserToDeleteRows = false;
            this.dg_hole.AllowUserToResizeRows = false;
            this.dg_hole.AutoGenerateColumns = false;
            this.dg_hole.BackgroundColor = System.Drawing.Color.White;
            this.dg_hole.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_hole.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_hole.ColumnHeadersHeight = 34;
            this.dg_hole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_hole_id,
            this.cl_hole_name,
            this.cl_printer});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 12F);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dg_hole.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_hole.Location = new System.Drawing.Point(6, 6);
            this.dg_hole.MultiSelect = false;
            this.dg_hole.Name = "dg_hole";
            this.dg_hole.ReadOnly = true;
            this.dg_hole.RowHeadersVisible = false;
            this.dg_hole.RowTemplate.Height = 30;
            this.dg_hole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_hole.Size = new System.Drawing.Size(428, 200);
            this.dg_hole.TabIndex = 3;
            this.dg_hole.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_hole_CellClick);
            // 
            // cl_hole_id
            // 
            this.cl_hole_id.DataPropertyName = "id";
            this.cl_hole_id.HeaderText = "#";
            this.cl_hole_id.Name = "cl_hole_id";
            this.cl_hole_id.ReadOnly = true;
            this.cl_hole_id.Visible = false;
            this.cl_hole_id.Width = 50;
            // 
            // cl_hole_name
            // 
            this.cl_hole_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_hole_name.DataPropertyName = "f_hole_name";
            this.cl_hole_name.HeaderText = "الصالة";
            this.cl_hole_name.Name = "cl_hole_name";
            this.cl_hole_name.ReadOnly = true;
            // 
            // cl_printer
            // 
            this.cl_printer.DataPropertyName = "default_printer";
            this.cl_printer.HeaderText = "الطابعة";
            this.cl_printer.Name = "cl_printer";
            this.cl_printer.ReadOnly = true;
            this.cl_printer.Width = 150;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = false;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "اسم الصالة :";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(320, 215);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label2.TabIndex = 4;
            this.shadi_Label2.TabStop = false;
            // 
            // txtHoleName
            // 
            this.txtHoleName.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtHoleName.Location = new System.Drawing.Point(10, 215);
            this.txtHoleName.Name = "txtHoleName";
            this.txtHoleName.Size = new System.Drawing.Size(300, 26);
            this.txtHoleName.TabIndex = 5;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = false;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "الطابعة :";
            this.shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(320, 250);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label3.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label3.TabIndex = 6;
            this.shadi_Label3.TabStop = false;
            // 
            // cboPrinter
            // 
            this.cboPrinter.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPrinter.Location = new System.Drawing.Point(10, 250);
            this.cboPrinter.Name = "cboPrinter";
            this.cboPrinter.Size = new System.Drawing.Size(300, 27);
            this.cboPrinter.TabIndex = 7;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = false;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "ملاحظات :";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(320, 285);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label4.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label4.TabIndex = 8;
            this.shadi_Label4.TabStop = false;
            // 
            // txtHoleNotice
            // 
            this.txtHoleNotice.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtHoleNotice.Location = new System.Drawing.Point(10, 285);
            this.txtHoleNotice.Multiline = true;
            this.txtHoleNotice.Name = "txtHoleNotice";
            this.txtHoleNotice.Size = new System.Drawing.Size(300, 60);
            this.txtHoleNotice.TabIndex = 9;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "صالة جديدة";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_new.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new.Location = new System.Drawing.Point(326, 390);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(104, 44);
            this.btn_new.TabIndex = 10;
            this.btn_new.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ الصالة";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_save.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Location = new System.Drawing.Point(216, 390);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(104, 44);
            this.btn_save.TabIndex = 11;
            this.btn_save.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف الصالة";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_delete.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete.Location = new System.Drawing.Point(106, 390);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(104, 44);
            this.btn_delete.TabIndex = 12;
            this.btn_delete.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.dg_table);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label5);
            this.shadi_Simple_Group2.Controls.Add(this.txtTableName);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label6);
            this.shadi_Simple_Group2.Controls.Add(this.txtNumChair);
            this.shadi_Simple_Group2.Controls.Add(this.check_manager);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group2.Controls.Add(this.txtTableNotice);
            this.shadi_Simple_Group2.Controls.Add(this.btn_new_t);
            this.shadi_Simple_Group2.Controls.Add(this.btn_save_t);
            this.shadi_Simple_Group2.Controls.Add(this.btn_delete_t);
            this.shadi_Simple_Group2.Controls.Add(this.btn_generate);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(5, 46);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(445, 450);
            this.shadi_Simple_Group2.TabIndex = 13;
            // 
            // dg_table
            // 
            this.dg_table.AllowUserToAddRows = false;
            this.dg_table.AllowUserToDeleteRows = false;
            this.dg_table.AllowUserToResizeRows = false;
            this.dg_table.AutoGenerateColumns = false;
            this.dg_table.BackgroundColor = System.Drawing.Color.White;
            this.dg_table.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_table.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_table.ColumnHeadersHeight = 34;
            this.dg_table.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_table_id,
            this.cl_table_name,
            this.cl_num_chair,
            this.cl_manager,
            this.cl_damage});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Times New Roman", 12F);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dg_table.DefaultCellStyle = dataGridViewCellStyle4;
            this.dg_table.Location = new System.Drawing.Point(6, 6);
            this.dg_table.MultiSelect = false;
            this.dg_table.Name = "dg_table";
            this.dg_table.ReadOnly = true;
            this.dg_table.RowHeadersVisible = false;
            this.dg_table.RowTemplate.Height = 30;
            this.dg_table.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_table.Size = new System.Drawing.Size(433, 200);
            this.dg_table.TabIndex = 14;
            this.dg_table.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_table_CellClick);
            // 
            // cl_table_id
            // 
            this.cl_table_id.DataPropertyName = "id";
            this.cl_table_id.HeaderText = "#";
            this.cl_table_id.Name = "cl_table_id";
            this.cl_table_id.ReadOnly = true;
            this.cl_table_id.Visible = false;
            this.cl_table_id.Width = 50;
            // 
            // cl_table_name
            // 
            this.cl_table_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_table_name.DataPropertyName = "f_table_name";
            this.cl_table_name.HeaderText = "الطاولة";
            this.cl_table_name.Name = "cl_table_name";
            this.cl_table_name.ReadOnly = true;
            // 
            // cl_num_chair
            // 
            this.cl_num_chair.DataPropertyName = "num_chair";
            this.cl_num_chair.HeaderText = "الكراسي";
            this.cl_num_chair.Name = "cl_num_chair";
            this.cl_num_chair.ReadOnly = true;
            this.cl_num_chair.Width = 80;
            // 
            // cl_manager
            // 
            this.cl_manager.DataPropertyName = "is_manager_table";
            this.cl_manager.HeaderText = "إدارة";
            this.cl_manager.Name = "cl_manager";
            this.cl_manager.ReadOnly = true;
            this.cl_manager.Width = 60;
            // 
            // cl_damage
            // 
            this.cl_damage.DataPropertyName = "is_damage";
            this.cl_damage.HeaderText = "معطلة";
            this.cl_damage.Name = "cl_damage";
            this.cl_damage.ReadOnly = true;
            this.cl_damage.Width = 60;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = false;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = "اسم الطاولة :";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(325, 215);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label5.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label5.TabIndex = 15;
            this.shadi_Label5.TabStop = false;
            // 
            // txtTableName
            // 
            this.txtTableName.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtTableName.Location = new System.Drawing.Point(10, 215);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(305, 26);
            this.txtTableName.TabIndex = 16;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = false;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = "عدد الكراسي :";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(325, 250);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label6.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label6.TabIndex = 17;
            this.shadi_Label6.TabStop = false;
            // 
            // txtNumChair
            // 
            this.txtNumChair.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtNumChair.Location = new System.Drawing.Point(10, 250);
            this.txtNumChair.Name = "txtNumChair";
            this.txtNumChair.Size = new System.Drawing.Size(305, 26);
            this.txtNumChair.TabIndex = 18;
            // 
            // check_manager
            // 
            this.check_manager.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_manager.Location = new System.Drawing.Point(190, 285);
            this.check_manager.Name = "check_manager";
            this.check_manager.Size = new System.Drawing.Size(125, 26);
            this.check_manager.TabIndex = 19;
            this.check_manager.Text = "طاولة إدارة";
            this.check_manager.UseVisualStyleBackColor = true;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = false;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "ملاحظات :";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(325, 318);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label7.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label7.TabIndex = 20;
            this.shadi_Label7.TabStop = false;
            // 
            // txtTableNotice
            // 
            this.txtTableNotice.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtTableNotice.Location = new System.Drawing.Point(10, 318);
            this.txtTableNotice.Multiline = true;
            this.txtTableNotice.Name = "txtTableNotice";
            this.txtTableNotice.Size = new System.Drawing.Size(305, 50);
            this.txtTableNotice.TabIndex = 21;
            // 
            // btn_new_t
            // 
            this.btn_new_t.BackColor = System.Drawing.Color.Transparent;
            this.btn_new_t.Caption = "طاولة جديدة";
            this.btn_new_t.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new_t.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new_t.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new_t.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new_t.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_new_t.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_new_t.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new_t.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new_t.Location = new System.Drawing.Point(335, 390);
            this.btn_new_t.Name = "btn_new_t";
            this.btn_new_t.Size = new System.Drawing.Size(104, 44);
            this.btn_new_t.TabIndex = 22;
            this.btn_new_t.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_new_t.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new_t.Click += new System.EventHandler(this.btn_new_t_Click);
            // 
            // btn_save_t
            // 
            this.btn_save_t.BackColor = System.Drawing.Color.Transparent;
            this.btn_save_t.Caption = "حفظ الطاولة";
            this.btn_save_t.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save_t.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_t.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save_t.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save_t.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_save_t.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_save_t.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save_t.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save_t.Location = new System.Drawing.Point(225, 390);
            this.btn_save_t.Name = "btn_save_t";
            this.btn_save_t.Size = new System.Drawing.Size(104, 44);
            this.btn_save_t.TabIndex = 23;
            this.btn_save_t.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save_t.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save_t.Click += new System.EventHandler(this.btn_save_t_Click);
            // 
            // btn_delete_t
            // 
            this.btn_delete_t.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete_t.Caption = "حذف طاولة";
            this.btn_delete_t.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete_t.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete_t.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete_t.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete_t.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_delete_t.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_delete_t.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete_t.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete_t.Location = new System.Drawing.Point(115, 390);
            this.btn_delete_t.Name = "btn_delete_t";
            this.btn_delete_t.Size = new System.Drawing.Size(104, 44);
            this.btn_delete_t.TabIndex = 24;
            this.btn_delete_t.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_delete_t.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete_t.Click += new System.EventHandler(this.btn_delete_t_Click);
            // 
            // btn_generate
            // 
            this.btn_generate.BackColor = System.Drawing.Color.Transparent;
            this.btn_generate.Caption = "توليد طاولات";
            this.btn_generate.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_generate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_generate.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_generate.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_generate.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_generate.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_generate.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_generate.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_generate.Location = new System.Drawing.Point(5, 390);
            this.btn_generate.Name = "btn_generate";
            this.btn_generate.Size = new System.Drawing.Size(104, 44);
            this.btn_generate.TabIndex = 25;
            this.btn_generate.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_generate.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_generate.Click += new System.EventHandler(this.btn_generate_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_close.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Location = new System.Drawing.Point(5, 506);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(104, 44);
            this.btn_close.TabIndex = 26;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            this.toolTipmessage.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipmessage.ToolTipTitle = "تحذير";
            // 
            // frm_hole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label1);
            this.Name = "frm_hole";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الصالات والطاولات";
            this.Load += new System.EventHandler(this.frm_hole_Load);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_hole;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_hole_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_hole_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_printer;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.TextBox txtHoleName;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.ComboBox cboPrinter;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.TextBox txtHoleNotice;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.DataGridView dg_table;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_table_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_table_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_num_chair;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cl_manager;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cl_damage;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private System.Windows.Forms.TextBox txtTableName;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private System.Windows.Forms.TextBox txtNumChair;
        private System.Windows.Forms.CheckBox check_manager;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.TextBox txtTableNotice;
        private ShadiControlLibrary.Shadi_Round_Button btn_new_t;
        private ShadiControlLibrary.Shadi_Round_Button btn_save_t;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete_t;
        private ShadiControlLibrary.Shadi_Round_Button btn_generate;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
