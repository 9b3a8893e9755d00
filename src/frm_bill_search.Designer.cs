namespace Melrero
{
    partial class frm_bill_search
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
            System.Windows.Forms.DataGridViewCellStyle dg_bills_header = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dg_bills_cell = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboBillType = new System.Windows.Forms.ComboBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.check_date = new System.Windows.Forms.CheckBox();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.btn_search = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.dg_bills = new System.Windows.Forms.DataGridView();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_f_bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lblCount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bills)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label1);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(2, 6);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(750, 42);
            this.shadi_Simple_Group1.TabIndex = 0;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "بحث الفواتير";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.Size = new System.Drawing.Size(748, 41);
            this.shadi_Label1.TabIndex = 1;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.cboBillType);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(380, 55);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(370, 42);
            this.shadi_Simple_Group2.TabIndex = 2;
            // 
            // cboBillType
            // 
            this.cboBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillType.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.cboBillType.FormattingEnabled = true;
            this.cboBillType.Items.AddRange(new object[] {
            "كل الفواتير",
            "فاتورة مبيعات",
            "فاتورة مشتريات",
            "بضاعة أول المدة",
            "فاتورة مرتجع مبيعات",
            "فاتورة مرتجع مشتريات",
            "فاتورة اخراج مستودع",
            "فاتورة ادخال مستودع",
            "مناقلة",
            "فاتورة مبيعات نقدية"});
            this.cboBillType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBillType.Location = new System.Drawing.Point(6, 6);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Size = new System.Drawing.Size(242, 30);
            this.cboBillType.TabIndex = 3;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "نوع الفاتورة";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label2.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.TabStop = false;
            this.shadi_Label2.Location = new System.Drawing.Point(254, 4);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.Size = new System.Drawing.Size(110, 32);
            this.shadi_Label2.TabIndex = 4;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.txtBillNo);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(10, 55);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(360, 42);
            this.shadi_Simple_Group3.TabIndex = 5;
            // 
            // txtBillNo
            // 
            this.txtBillNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNo.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtBillNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtBillNo.Location = new System.Drawing.Point(6, 6);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(232, 30);
            this.txtBillNo.TabIndex = 6;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "رقم الفاتورة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Location = new System.Drawing.Point(244, 4);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(110, 32);
            this.shadi_Label3.TabIndex = 7;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txtClient);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(380, 100);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(370, 42);
            this.shadi_Simple_Group4.TabIndex = 8;
            // 
            // txtClient
            // 
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClient.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtClient.Location = new System.Drawing.Point(6, 6);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(242, 30);
            this.txtClient.TabIndex = 9;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "العميل";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label4.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.TabStop = false;
            this.shadi_Label4.Location = new System.Drawing.Point(254, 4);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.Size = new System.Drawing.Size(110, 32);
            this.shadi_Label4.TabIndex = 10;
            // 
            // check_date
            // 
            this.check_date.BackColor = System.Drawing.Color.Transparent;
            this.check_date.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.check_date.Text = "بين تاريخين";
            this.check_date.UseVisualStyleBackColor = false;
            this.check_date.Location = new System.Drawing.Point(250, 108);
            this.check_date.Name = "check_date";
            this.check_date.Size = new System.Drawing.Size(120, 28);
            this.check_date.TabIndex = 11;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.dateFrom);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label5);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(380, 145);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(370, 42);
            this.shadi_Simple_Group5.TabIndex = 12;
            // 
            // dateFrom
            // 
            this.dateFrom.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.dateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateFrom.Location = new System.Drawing.Point(6, 6);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(312, 30);
            this.dateFrom.TabIndex = 13;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = "من";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label5.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.TabStop = false;
            this.shadi_Label5.Location = new System.Drawing.Point(324, 4);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.Size = new System.Drawing.Size(40, 32);
            this.shadi_Label5.TabIndex = 14;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.dateTo);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label6);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(10, 145);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(360, 42);
            this.shadi_Simple_Group6.TabIndex = 15;
            // 
            // dateTo
            // 
            this.dateTo.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.dateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTo.Location = new System.Drawing.Point(6, 6);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(302, 30);
            this.dateTo.TabIndex = 16;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = "إلى";
            this.shadi_Label6.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label6.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.TabStop = false;
            this.shadi_Label6.Location = new System.Drawing.Point(314, 4);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.Size = new System.Drawing.Size(40, 32);
            this.shadi_Label6.TabIndex = 17;
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.Caption = "بحث";
            this.btn_search.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_search.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_search.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_search.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_search.Image = global::Melrero.Properties.Resources.search;
            this.btn_search.Image_Left_Migra = 0;
            this.btn_search.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_search.Image_Top_Migra = 0;
            this.btn_search.String_Left_Migra = 0;
            this.btn_search.String_Top_Migra = 0;
            this.btn_search.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_search.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            this.btn_search.Location = new System.Drawing.Point(10, 98);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(120, 44);
            this.btn_search.TabIndex = 18;
            // 
            // dg_bills
            // 
            this.dg_bills.AllowUserToAddRows = false;
            this.dg_bills.BackgroundColor = System.Drawing.Color.White;
            this.dg_bills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dg_bills_header.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_bills_header.BackColor = System.Drawing.SystemColors.Control;
            dg_bills_header.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_bills_header.ForeColor = System.Drawing.Color.Black;
            dg_bills_header.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_bills.ColumnHeadersDefaultCellStyle = dg_bills_header;
            this.dg_bills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_bills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_f_bill_type,
            this.cl_bill_no,
            this.cl_bill_type,
            this.cl_client,
            this.cl_date,
            this.cl_safi});
            dg_bills_cell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_bills_cell.BackColor = System.Drawing.SystemColors.Window;
            dg_bills_cell.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_bills_cell.ForeColor = System.Drawing.Color.Black;
            dg_bills_cell.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dg_bills_cell.SelectionForeColor = System.Drawing.Color.White;
            this.dg_bills.DefaultCellStyle = dg_bills_cell;
            this.dg_bills.MultiSelect = false;
            this.dg_bills.ReadOnly = true;
            this.dg_bills.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_bills.RowHeadersVisible = false;
            this.dg_bills.RowTemplate.Height = 26;
            this.dg_bills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_bills.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_bills_CellDoubleClick);
            this.dg_bills.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_bills_CellFormatting);
            this.dg_bills.Location = new System.Drawing.Point(10, 195);
            this.dg_bills.Name = "dg_bills";
            this.dg_bills.Size = new System.Drawing.Size(740, 370);
            this.dg_bills.TabIndex = 19;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            // 
            // cl_f_bill_type
            // 
            this.cl_f_bill_type.HeaderText = "type";
            this.cl_f_bill_type.Name = "cl_f_bill_type";
            this.cl_f_bill_type.ReadOnly = true;
            this.cl_f_bill_type.Visible = false;
            // 
            // cl_bill_no
            // 
            this.cl_bill_no.HeaderText = "رقم الفاتورة";
            this.cl_bill_no.Name = "cl_bill_no";
            this.cl_bill_no.ReadOnly = true;
            // 
            // cl_bill_type
            // 
            this.cl_bill_type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_bill_type.HeaderText = "نوع الفاتورة";
            this.cl_bill_type.Name = "cl_bill_type";
            this.cl_bill_type.ReadOnly = true;
            // 
            // cl_client
            // 
            this.cl_client.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_client.HeaderText = "العميل";
            this.cl_client.Name = "cl_client";
            this.cl_client.ReadOnly = true;
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.lblCount);
            this.shadi_Simple_Group7.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(500, 580);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(250, 42);
            this.shadi_Simple_Group7.TabIndex = 20;
            // 
            // lblCount
            // 
            this.lblCount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblCount.Animation = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Button_Text = "";
            this.lblCount.Color_Main = System.Drawing.Color.Navy;
            this.lblCount.Color_Out = System.Drawing.Color.White;
            this.lblCount.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Margin = new System.Windows.Forms.Padding(1);
            this.lblCount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblCount.TabStop = false;
            this.lblCount.Location = new System.Drawing.Point(6, 6);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(122, 30);
            this.lblCount.TabIndex = 21;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "عدد الفواتير";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.TabStop = false;
            this.shadi_Label7.Location = new System.Drawing.Point(134, 4);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.Size = new System.Drawing.Size(110, 32);
            this.shadi_Label7.TabIndex = 22;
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
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.Location = new System.Drawing.Point(10, 580);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(110, 46);
            this.btn_close.TabIndex = 23;
            // 
            // frm_bill_search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 640);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.shadi_Simple_Group7);
            this.Controls.Add(this.dg_bills);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.Controls.Add(this.check_date);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_bill_search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بحث الفواتير";
            this.Load += new System.EventHandler(this.frm_bill_search_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_bill_search_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bills)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.ComboBox cboBillType;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.TextBox txtBillNo;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.CheckBox check_date;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private System.Windows.Forms.DateTimePicker dateFrom;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.DateTimePicker dateTo;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Round_Button btn_search;
        private System.Windows.Forms.DataGridView dg_bills;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_f_bill_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Label lblCount;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
