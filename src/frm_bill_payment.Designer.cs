namespace Melrero
{
    partial class frm_bill_payment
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
            System.Windows.Forms.DataGridViewCellStyle dg_payment_header = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dg_payment_cell = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboBillType = new System.Windows.Forms.ComboBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBill = new System.Windows.Forms.TextBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.btn_bill = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lblSafi = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lblPaid = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lblRemain = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.dg_payment = new System.Windows.Forms.DataGridView();
            this.cl_sanad_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPayment = new System.Windows.Forms.TextBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtNotice = new System.Windows.Forms.TextBox();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_tools = new ShadiControlLibrary.Shadi_Round_Button(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.lblSafi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_payment)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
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
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(630, 42);
            this.shadi_Simple_Group1.TabIndex = 0;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "دفعات الفواتير";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.Size = new System.Drawing.Size(628, 41);
            this.shadi_Label1.TabIndex = 1;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.cboBillType);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(10, 55);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(620, 42);
            this.shadi_Simple_Group2.TabIndex = 2;
            // 
            // cboBillType
            // 
            this.cboBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillType.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.cboBillType.FormattingEnabled = true;
            this.cboBillType.Items.AddRange(new object[] {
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
            this.cboBillType.Size = new System.Drawing.Size(482, 30);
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
            this.shadi_Label2.Location = new System.Drawing.Point(494, 4);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label2.TabIndex = 4;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(10, 100);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(620, 42);
            this.shadi_Simple_Group3.TabIndex = 5;
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            this.cboCurrency.Location = new System.Drawing.Point(6, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(482, 30);
            this.cboCurrency.TabIndex = 6;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "العملة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Location = new System.Drawing.Point(494, 4);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label3.TabIndex = 7;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txtBill);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(60, 145);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(570, 42);
            this.shadi_Simple_Group4.TabIndex = 8;
            // 
            // txtBill
            // 
            this.txtBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBill.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBill.ReadOnly = true;
            this.txtBill.BackColor = System.Drawing.Color.White;
            this.txtBill.Location = new System.Drawing.Point(6, 6);
            this.txtBill.Name = "txtBill";
            this.txtBill.Size = new System.Drawing.Size(432, 30);
            this.txtBill.TabIndex = 9;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "الفاتورة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label4.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.TabStop = false;
            this.shadi_Label4.Location = new System.Drawing.Point(444, 4);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label4.TabIndex = 10;
            // 
            // btn_bill
            // 
            this.btn_bill.BackColor = System.Drawing.Color.Transparent;
            this.btn_bill.Caption = "...";
            this.btn_bill.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bill.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_bill.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_bill.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_bill.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_bill.Image_Left_Migra = 0;
            this.btn_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_bill.Image_Top_Migra = 0;
            this.btn_bill.String_Left_Migra = 0;
            this.btn_bill.String_Top_Migra = 0;
            this.btn_bill.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_bill.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_bill.Click += new System.EventHandler(this.btn_bill_Click);
            this.btn_bill.Location = new System.Drawing.Point(10, 147);
            this.btn_bill.Name = "btn_bill";
            this.btn_bill.Size = new System.Drawing.Size(46, 40);
            this.btn_bill.TabIndex = 11;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.lblSafi);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label5);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(10, 190);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(620, 42);
            this.shadi_Simple_Group5.TabIndex = 12;
            // 
            // lblSafi
            // 
            this.lblSafi.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblSafi.Animation = true;
            this.lblSafi.BackColor = System.Drawing.Color.Transparent;
            this.lblSafi.Button_Text = "";
            this.lblSafi.Color_Main = System.Drawing.Color.Navy;
            this.lblSafi.Color_Out = System.Drawing.Color.White;
            this.lblSafi.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafi.Margin = new System.Windows.Forms.Padding(1);
            this.lblSafi.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblSafi.TabStop = false;
            this.lblSafi.Location = new System.Drawing.Point(6, 6);
            this.lblSafi.Name = "lblSafi";
            this.lblSafi.Size = new System.Drawing.Size(482, 30);
            this.lblSafi.TabIndex = 13;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = "صافي الفاتورة";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label5.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.TabStop = false;
            this.shadi_Label5.Location = new System.Drawing.Point(494, 4);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label5.TabIndex = 14;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.lblPaid);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_Label6);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(10, 235);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(620, 42);
            this.shadi_Simple_Group6.TabIndex = 15;
            // 
            // lblPaid
            // 
            this.lblPaid.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblPaid.Animation = true;
            this.lblPaid.BackColor = System.Drawing.Color.Transparent;
            this.lblPaid.Button_Text = "";
            this.lblPaid.Color_Main = System.Drawing.Color.Navy;
            this.lblPaid.Color_Out = System.Drawing.Color.White;
            this.lblPaid.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaid.Margin = new System.Windows.Forms.Padding(1);
            this.lblPaid.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblPaid.TabStop = false;
            this.lblPaid.Location = new System.Drawing.Point(6, 6);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(482, 30);
            this.lblPaid.TabIndex = 16;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = "المدفوع";
            this.shadi_Label6.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label6.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.TabStop = false;
            this.shadi_Label6.Location = new System.Drawing.Point(494, 4);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label6.TabIndex = 17;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.lblRemain);
            this.shadi_Simple_Group7.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(10, 280);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(620, 42);
            this.shadi_Simple_Group7.TabIndex = 18;
            // 
            // lblRemain
            // 
            this.lblRemain.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblRemain.Animation = true;
            this.lblRemain.BackColor = System.Drawing.Color.Transparent;
            this.lblRemain.Button_Text = "";
            this.lblRemain.Color_Main = System.Drawing.Color.Navy;
            this.lblRemain.Color_Out = System.Drawing.Color.White;
            this.lblRemain.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemain.Margin = new System.Windows.Forms.Padding(1);
            this.lblRemain.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblRemain.TabStop = false;
            this.lblRemain.Location = new System.Drawing.Point(6, 6);
            this.lblRemain.Name = "lblRemain";
            this.lblRemain.Size = new System.Drawing.Size(482, 30);
            this.lblRemain.TabIndex = 19;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "المتبقي";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.TabStop = false;
            this.shadi_Label7.Location = new System.Drawing.Point(494, 4);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label7.TabIndex = 20;
            // 
            // dg_payment
            // 
            this.dg_payment.AllowUserToAddRows = false;
            this.dg_payment.BackgroundColor = System.Drawing.Color.White;
            this.dg_payment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dg_payment_header.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_payment_header.BackColor = System.Drawing.SystemColors.Control;
            dg_payment_header.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_payment_header.ForeColor = System.Drawing.Color.Black;
            dg_payment_header.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_payment.ColumnHeadersDefaultCellStyle = dg_payment_header;
            this.dg_payment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_payment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_sanad_no,
            this.cl_date,
            this.cl_value,
            this.cl_notice});
            dg_payment_cell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_payment_cell.BackColor = System.Drawing.SystemColors.Window;
            dg_payment_cell.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_payment_cell.ForeColor = System.Drawing.Color.Black;
            dg_payment_cell.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dg_payment_cell.SelectionForeColor = System.Drawing.Color.White;
            this.dg_payment.DefaultCellStyle = dg_payment_cell;
            this.dg_payment.MultiSelect = false;
            this.dg_payment.ReadOnly = true;
            this.dg_payment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_payment.RowHeadersVisible = false;
            this.dg_payment.RowTemplate.Height = 26;
            this.dg_payment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_payment.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_payment_CellFormatting);
            this.dg_payment.Location = new System.Drawing.Point(10, 328);
            this.dg_payment.Name = "dg_payment";
            this.dg_payment.Size = new System.Drawing.Size(620, 150);
            this.dg_payment.TabIndex = 21;
            // 
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "رقم السند";
            this.cl_sanad_no.Name = "cl_sanad_no";
            this.cl_sanad_no.ReadOnly = true;
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "القيمة";
            this.cl_value.Name = "cl_value";
            this.cl_value.ReadOnly = true;
            // 
            // cl_notice
            // 
            this.cl_notice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_notice.HeaderText = "البيان";
            this.cl_notice.Name = "cl_notice";
            this.cl_notice.ReadOnly = true;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.txtPayment);
            this.shadi_Simple_Group8.Controls.Add(this.shadi_Label8);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(320, 485);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(310, 42);
            this.shadi_Simple_Group8.TabIndex = 22;
            // 
            // txtPayment
            // 
            this.txtPayment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayment.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayment_KeyPress);
            this.txtPayment.Location = new System.Drawing.Point(6, 6);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Size = new System.Drawing.Size(172, 30);
            this.txtPayment.TabIndex = 23;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = "الدفعة";
            this.shadi_Label8.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label8.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.TabStop = false;
            this.shadi_Label8.Location = new System.Drawing.Point(184, 4);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label8.TabIndex = 24;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group9.Controls.Add(this.shadi_Label9);
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(10, 485);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(300, 42);
            this.shadi_Simple_Group9.TabIndex = 25;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 6);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(202, 30);
            this.dateTimePicker1.TabIndex = 26;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = "التاريخ";
            this.shadi_Label9.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label9.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.TabStop = false;
            this.shadi_Label9.Location = new System.Drawing.Point(214, 4);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.Size = new System.Drawing.Size(80, 32);
            this.shadi_Label9.TabIndex = 27;
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group10.Controls.Add(this.txtNotice);
            this.shadi_Simple_Group10.Controls.Add(this.shadi_Label10);
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(10, 530);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(620, 42);
            this.shadi_Simple_Group10.TabIndex = 28;
            // 
            // txtNotice
            // 
            this.txtNotice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotice.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtNotice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNotice.Location = new System.Drawing.Point(6, 6);
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.Size = new System.Drawing.Size(482, 30);
            this.txtNotice.TabIndex = 29;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = "البيان";
            this.shadi_Label10.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label10.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.TabStop = false;
            this.shadi_Label10.Location = new System.Drawing.Point(494, 4);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.Size = new System.Drawing.Size(120, 32);
            this.shadi_Label10.TabIndex = 30;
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
            this.btn_save.Image = global::Melrero.Properties.Resources.Save_icon;
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_save.Location = new System.Drawing.Point(520, 580);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(110, 46);
            this.btn_save.TabIndex = 31;
            // 
            // btn_tools
            // 
            this.btn_tools.BackColor = System.Drawing.Color.Transparent;
            this.btn_tools.Caption = "الاعدادات";
            this.btn_tools.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_tools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tools.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_tools.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_tools.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_tools.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_tools.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_tools.Image = global::Melrero.Properties.Resources.setting;
            this.btn_tools.Image_Left_Migra = 0;
            this.btn_tools.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_tools.Image_Top_Migra = 0;
            this.btn_tools.String_Left_Migra = 0;
            this.btn_tools.String_Top_Migra = 0;
            this.btn_tools.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_tools.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_tools.Click += new System.EventHandler(this.btn_tools_Click);
            this.btn_tools.Location = new System.Drawing.Point(400, 580);
            this.btn_tools.Name = "btn_tools";
            this.btn_tools.Size = new System.Drawing.Size(110, 46);
            this.btn_tools.TabIndex = 32;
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
            this.btn_close.TabIndex = 33;
            // 
            // frm_bill_payment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 640);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_tools);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.shadi_Simple_Group10);
            this.Controls.Add(this.shadi_Simple_Group9);
            this.Controls.Add(this.shadi_Simple_Group8);
            this.Controls.Add(this.dg_payment);
            this.Controls.Add(this.shadi_Simple_Group7);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.Controls.Add(this.btn_bill);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_bill_payment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفعات الفواتير";
            this.Load += new System.EventHandler(this.frm_bill_payment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_bill_payment_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblSafi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblRemain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_payment)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.shadi_Simple_Group10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.ComboBox cboBillType;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtBill;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Round_Button btn_bill;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label lblSafi;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Label lblPaid;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Label lblRemain;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.DataGridView dg_payment;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_sanad_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_notice;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.TextBox txtPayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtNotice;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_tools;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
