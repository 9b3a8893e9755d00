namespace Melrero
{
    partial class currency_frm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(currency_frm));
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.txtCurrency = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurrValue = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_currency = new System.Windows.Forms.DataGridView();
            this.cl_curr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_curr_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_curr_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_curr_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurrSymbol = new System.Windows.Forms.TextBox();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_currency)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group1.Controls.Add(this.txtCurrency);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(358, 71);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(200, 42);
            this.shadi_Simple_Group1.TabIndex = 3;
            // 
            // cboCurrency
            // 
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(8, 7);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(184, 30);
            this.cboCurrency.TabIndex = 0;
            this.cboCurrency.ValueMember = "CurrencyID";
            this.cboCurrency.Visible = false;
            this.cboCurrency.DropDownClosed += new System.EventHandler(this.cboCurrency_DropDownClosed);
            this.cboCurrency.Enter += new System.EventHandler(this.cboCurrency_Enter);
            this.cboCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurrency_KeyDown);
            // 
            // txtCurrency
            // 
            this.txtCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrency.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrency.Location = new System.Drawing.Point(8, 6);
            this.txtCurrency.Multiline = true;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrency.Size = new System.Drawing.Size(184, 30);
            this.txtCurrency.TabIndex = 111;
            this.txtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.txtCurrValue);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(358, 126);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(200, 42);
            this.shadi_Simple_Group2.TabIndex = 5;
            // 
            // txtCurrValue
            // 
            this.txtCurrValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrValue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrValue.Location = new System.Drawing.Point(8, 6);
            this.txtCurrValue.Multiline = true;
            this.txtCurrValue.Name = "txtCurrValue";
            this.txtCurrValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrValue.Size = new System.Drawing.Size(184, 30);
            this.txtCurrValue.TabIndex = 2;
            this.txtCurrValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrValue.Enter += new System.EventHandler(this.txtCurrValue_Enter);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.dg_currency);
            this.shadi_Simple_Group3.Controls.Add(this.panel1);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(5, 177);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(627, 233);
            this.shadi_Simple_Group3.TabIndex = 4;
            // 
            // dg_currency
            // 
            this.dg_currency.AllowUserToAddRows = false;
            this.dg_currency.BackgroundColor = System.Drawing.Color.White;
            this.dg_currency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_currency.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_currency.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_currency.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_curr_id,
            this.cl_curr_name,
            this.cl_curr_symbol,
            this.cl_curr_value,
            this.Column1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_currency.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_currency.Location = new System.Drawing.Point(12, 14);
            this.dg_currency.MultiSelect = false;
            this.dg_currency.Name = "dg_currency";
            this.dg_currency.ReadOnly = true;
            this.dg_currency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_currency.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_currency.RowHeadersVisible = false;
            this.dg_currency.RowTemplate.Height = 26;
            this.dg_currency.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_currency.Size = new System.Drawing.Size(606, 204);
            this.dg_currency.TabIndex = 6;
            this.dg_currency.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_currency_CellClick);
            this.dg_currency.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_currency_CellFormatting);
            // 
            // cl_curr_id
            // 
            this.cl_curr_id.DataPropertyName = "curr_id";
            this.cl_curr_id.HeaderText = "id";
            this.cl_curr_id.Name = "cl_curr_id";
            this.cl_curr_id.ReadOnly = true;
            this.cl_curr_id.Visible = false;
            // 
            // cl_curr_name
            // 
            this.cl_curr_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_curr_name.DataPropertyName = "curr_name";
            this.cl_curr_name.HeaderText = "العملة";
            this.cl_curr_name.Name = "cl_curr_name";
            this.cl_curr_name.ReadOnly = true;
            // 
            // cl_curr_symbol
            // 
            this.cl_curr_symbol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_curr_symbol.DataPropertyName = "curr_symbol";
            this.cl_curr_symbol.HeaderText = "رمز العملة";
            this.cl_curr_symbol.Name = "cl_curr_symbol";
            this.cl_curr_symbol.ReadOnly = true;
            // 
            // cl_curr_value
            // 
            this.cl_curr_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_curr_value.DataPropertyName = "curr_value";
            this.cl_curr_value.HeaderText = "التعادل";
            this.cl_curr_value.Name = "cl_curr_value";
            this.cl_curr_value.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "curr_index";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(197, 197, 247);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(38, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 64);
            this.panel1.TabIndex = 13;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "check.png");
            this.imageList1.Images.SetKeyName(1, "uncheck.png");
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txtCurrSymbol);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(43, 71);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(200, 42);
            this.shadi_Simple_Group4.TabIndex = 4;
            // 
            // txtCurrSymbol
            // 
            this.txtCurrSymbol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrSymbol.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrSymbol.Location = new System.Drawing.Point(8, 5);
            this.txtCurrSymbol.Multiline = true;
            this.txtCurrSymbol.Name = "txtCurrSymbol";
            this.txtCurrSymbol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrSymbol.Size = new System.Drawing.Size(184, 30);
            this.txtCurrSymbol.TabIndex = 1;
            this.txtCurrSymbol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrSymbol.Enter += new System.EventHandler(this.txtCurrSymbol_Enter);
            this.txtCurrSymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrSymbol_KeyDown);
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(630, 54);
            this.sg_main_label.TabIndex = 16;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ((ShadiControlLibrary.Shadi_Label.AlignText)(2));
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "بطاقة عملة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ((ShadiControlLibrary.Shadi_Label.Numbers_Types)(1));
            this.shadi_Label3.Size = new System.Drawing.Size(580, 54);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ((ShadiControlLibrary.Shadi_Label.AlignText)(0));
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "رمز العملة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(249, 77);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ((ShadiControlLibrary.Shadi_Label.Numbers_Types)(1));
            this.shadi_Label4.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label4.TabIndex = 14;
            this.shadi_Label4.TabStop = false;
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
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ((ShadiControlLibrary.Shadi_Round_Button.enum_img_location)(0));
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(5, 421);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 12;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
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
            this.btn_delete.Image_Location = ((ShadiControlLibrary.Shadi_Round_Button.enum_img_location)(0));
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(111, 421);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.TabIndex = 11;
            this.btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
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
            this.btn_cancel.Image_Location = ((ShadiControlLibrary.Shadi_Round_Button.enum_img_location)(0));
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(217, 421);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 10;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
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
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ((ShadiControlLibrary.Shadi_Round_Button.enum_img_location)(0));
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(323, 421);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 9;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_save.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_save_Paint);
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
            this.btn_update.Image_Location = ((ShadiControlLibrary.Shadi_Round_Button.enum_img_location)(0));
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(429, 421);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(100, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.TabIndex = 8;
            this.btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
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
            this.btn_new.Image_Location = ((ShadiControlLibrary.Shadi_Round_Button.enum_img_location)(0));
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(535, 421);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(100, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 2;
            this.btn_new.TabIndex = 7;
            this.btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_new.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ((ShadiControlLibrary.Shadi_Label.AlignText)(0));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "التعادل";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(564, 133);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ((ShadiControlLibrary.Shadi_Label.Numbers_Types)(1));
            this.shadi_Label2.Size = new System.Drawing.Size(68, 28);
            this.shadi_Label2.TabIndex = 0;
            this.shadi_Label2.TabStop = false;
            this.shadi_Label2.Click += new System.EventHandler(this.shadi_Label2_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ((ShadiControlLibrary.Shadi_Label.AlignText)(0));
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "العملة";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(564, 78);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ((ShadiControlLibrary.Shadi_Label.Numbers_Types)(1));
            this.shadi_Label1.Size = new System.Drawing.Size(68, 28);
            this.shadi_Label1.TabIndex = 0;
            this.shadi_Label1.TabStop = false;
            // 
            // currency_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(641, 474);
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Label4);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.shadi_Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "currency_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "العملات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.currency_frm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.currency_frm_FormClosed);
            this.Load += new System.EventHandler(this.currency_frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.currency_frm_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group1.PerformLayout();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_currency)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.ResumeLayout(false);

        }

        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.ComboBox cboCurrency;
        private System.Windows.Forms.TextBox txtCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txtCurrValue;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.DataGridView dg_currency;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private System.Windows.Forms.ImageList imageList1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtCurrSymbol;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_curr_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_curr_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_curr_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_curr_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
