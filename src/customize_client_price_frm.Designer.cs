namespace Melrero
{
    partial class customize_client_price_frm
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
            System.Windows.Forms.DataGridViewCellStyle dg_price_header = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dg_price_cell = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dg_discount_header = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dg_discount_cell = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.btn_client = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItem = new System.Windows.Forms.TextBox();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.btn_item = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.btn_save_price = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_del_price = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_discount = new System.Windows.Forms.DataGridView();
            this.cl_did = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_is_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_kind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_item_discount = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_group_discount = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_edit_discount = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_del_discount = new ShadiControlLibrary.Shadi_Round_Button(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_discount)).BeginInit();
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
            this.shadi_Label1.Button_Text = "تخصيص أسعار للعملاء";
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
            this.shadi_Simple_Group2.Controls.Add(this.txtClient);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(60, 55);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(690, 42);
            this.shadi_Simple_Group2.TabIndex = 2;
            // 
            // txtClient
            // 
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClient.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClient_KeyDown);
            this.txtClient.Location = new System.Drawing.Point(6, 6);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(562, 30);
            this.txtClient.TabIndex = 3;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "العميل";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label2.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.TabStop = false;
            this.shadi_Label2.Location = new System.Drawing.Point(574, 4);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.Size = new System.Drawing.Size(110, 32);
            this.shadi_Label2.TabIndex = 4;
            // 
            // btn_client
            // 
            this.btn_client.BackColor = System.Drawing.Color.Transparent;
            this.btn_client.Caption = "...";
            this.btn_client.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_client.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_client.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_client.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_client.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_client.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_client.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_client.Image_Left_Migra = 0;
            this.btn_client.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_client.Image_Top_Migra = 0;
            this.btn_client.String_Left_Migra = 0;
            this.btn_client.String_Top_Migra = 0;
            this.btn_client.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_client.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_client.Click += new System.EventHandler(this.btn_client_Click);
            this.btn_client.Location = new System.Drawing.Point(10, 57);
            this.btn_client.Name = "btn_client";
            this.btn_client.Size = new System.Drawing.Size(46, 40);
            this.btn_client.TabIndex = 5;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.txtItem);
            this.shadi_Simple_Group3.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(330, 105);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(420, 42);
            this.shadi_Simple_Group3.TabIndex = 6;
            // 
            // txtItem
            // 
            this.txtItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItem.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItem_KeyDown);
            this.txtItem.Location = new System.Drawing.Point(6, 6);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(292, 30);
            this.txtItem.TabIndex = 7;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "المادة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Location = new System.Drawing.Point(304, 4);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(110, 32);
            this.shadi_Label3.TabIndex = 8;
            // 
            // btn_item
            // 
            this.btn_item.BackColor = System.Drawing.Color.Transparent;
            this.btn_item.Caption = "...";
            this.btn_item.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_item.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_item.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_item.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_item.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_item.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_item.Image_Left_Migra = 0;
            this.btn_item.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_item.Image_Top_Migra = 0;
            this.btn_item.String_Left_Migra = 0;
            this.btn_item.String_Top_Migra = 0;
            this.btn_item.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_item.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_item.Click += new System.EventHandler(this.btn_item_Click);
            this.btn_item.Location = new System.Drawing.Point(280, 107);
            this.btn_item.Name = "btn_item";
            this.btn_item.Size = new System.Drawing.Size(46, 40);
            this.btn_item.TabIndex = 9;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.cboUnit);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(10, 105);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(265, 42);
            this.shadi_Simple_Group4.TabIndex = 10;
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboUnit.Location = new System.Drawing.Point(6, 6);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(167, 30);
            this.cboUnit.TabIndex = 11;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "الوحدة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label4.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.TabStop = false;
            this.shadi_Label4.Location = new System.Drawing.Point(179, 4);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.Size = new System.Drawing.Size(80, 32);
            this.shadi_Label4.TabIndex = 12;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.txtPrice);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label5);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(330, 150);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(420, 42);
            this.shadi_Simple_Group5.TabIndex = 13;
            // 
            // txtPrice
            // 
            this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
            this.txtPrice.Location = new System.Drawing.Point(6, 6);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(292, 30);
            this.txtPrice.TabIndex = 14;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = "السعر";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label5.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.TabStop = false;
            this.shadi_Label5.Location = new System.Drawing.Point(304, 4);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.Size = new System.Drawing.Size(110, 32);
            this.shadi_Label5.TabIndex = 15;
            // 
            // btn_save_price
            // 
            this.btn_save_price.BackColor = System.Drawing.Color.Transparent;
            this.btn_save_price.Caption = "حفظ السعر";
            this.btn_save_price.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save_price.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_price.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save_price.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save_price.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save_price.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save_price.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save_price.Image = global::Melrero.Properties.Resources.Save_icon;
            this.btn_save_price.Image_Left_Migra = 0;
            this.btn_save_price.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save_price.Image_Top_Migra = 0;
            this.btn_save_price.String_Left_Migra = 0;
            this.btn_save_price.String_Top_Migra = 0;
            this.btn_save_price.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save_price.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save_price.Click += new System.EventHandler(this.btn_save_price_Click);
            this.btn_save_price.Location = new System.Drawing.Point(150, 150);
            this.btn_save_price.Name = "btn_save_price";
            this.btn_save_price.Size = new System.Drawing.Size(170, 44);
            this.btn_save_price.TabIndex = 16;
            // 
            // btn_del_price
            // 
            this.btn_del_price.BackColor = System.Drawing.Color.Transparent;
            this.btn_del_price.Caption = "حذف السعر";
            this.btn_del_price.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_del_price.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_price.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_del_price.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_del_price.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_del_price.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_del_price.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_del_price.Image = global::Melrero.Properties.Resources.erase;
            this.btn_del_price.Image_Left_Migra = 0;
            this.btn_del_price.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_del_price.Image_Top_Migra = 0;
            this.btn_del_price.String_Left_Migra = 0;
            this.btn_del_price.String_Top_Migra = 0;
            this.btn_del_price.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_del_price.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_del_price.Click += new System.EventHandler(this.btn_del_price_Click);
            this.btn_del_price.Location = new System.Drawing.Point(10, 150);
            this.btn_del_price.Name = "btn_del_price";
            this.btn_del_price.Size = new System.Drawing.Size(130, 44);
            this.btn_del_price.TabIndex = 17;
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dg_price_header.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_price_header.BackColor = System.Drawing.SystemColors.Control;
            dg_price_header.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_price_header.ForeColor = System.Drawing.Color.Black;
            dg_price_header.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dg_price_header;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_item_id,
            this.cl_item,
            this.cl_unit,
            this.cl_price});
            dg_price_cell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_price_cell.BackColor = System.Drawing.SystemColors.Window;
            dg_price_cell.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_price_cell.ForeColor = System.Drawing.Color.Black;
            dg_price_cell.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dg_price_cell.SelectionForeColor = System.Drawing.Color.White;
            this.dg_price.DefaultCellStyle = dg_price_cell;
            this.dg_price.MultiSelect = false;
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellClick);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_CellFormatting);
            this.dg_price.Location = new System.Drawing.Point(10, 200);
            this.dg_price.Name = "dg_price";
            this.dg_price.Size = new System.Drawing.Size(740, 190);
            this.dg_price.TabIndex = 18;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            // 
            // cl_item_id
            // 
            this.cl_item_id.HeaderText = "item";
            this.cl_item_id.Name = "cl_item_id";
            this.cl_item_id.ReadOnly = true;
            this.cl_item_id.Visible = false;
            // 
            // cl_item
            // 
            this.cl_item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_item.HeaderText = "المادة";
            this.cl_item.Name = "cl_item";
            this.cl_item.ReadOnly = true;
            // 
            // cl_unit
            // 
            this.cl_unit.HeaderText = "الوحدة";
            this.cl_unit.Name = "cl_unit";
            this.cl_unit.ReadOnly = true;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "السعر";
            this.cl_price.Name = "cl_price";
            this.cl_price.ReadOnly = true;
            // 
            // dg_discount
            // 
            this.dg_discount.AllowUserToAddRows = false;
            this.dg_discount.BackgroundColor = System.Drawing.Color.White;
            this.dg_discount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dg_discount_header.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_discount_header.BackColor = System.Drawing.SystemColors.Control;
            dg_discount_header.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_discount_header.ForeColor = System.Drawing.Color.Black;
            dg_discount_header.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_discount.ColumnHeadersDefaultCellStyle = dg_discount_header;
            this.dg_discount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_discount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_did,
            this.cl_is_item,
            this.cl_kind,
            this.cl_name,
            this.cl_percent});
            dg_discount_cell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_discount_cell.BackColor = System.Drawing.SystemColors.Window;
            dg_discount_cell.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_discount_cell.ForeColor = System.Drawing.Color.Black;
            dg_discount_cell.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dg_discount_cell.SelectionForeColor = System.Drawing.Color.White;
            this.dg_discount.DefaultCellStyle = dg_discount_cell;
            this.dg_discount.MultiSelect = false;
            this.dg_discount.ReadOnly = true;
            this.dg_discount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_discount.RowHeadersVisible = false;
            this.dg_discount.RowTemplate.Height = 26;
            this.dg_discount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_discount.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_CellFormatting);
            this.dg_discount.Location = new System.Drawing.Point(10, 400);
            this.dg_discount.Name = "dg_discount";
            this.dg_discount.Size = new System.Drawing.Size(740, 180);
            this.dg_discount.TabIndex = 19;
            // 
            // cl_did
            // 
            this.cl_did.HeaderText = "id";
            this.cl_did.Name = "cl_did";
            this.cl_did.ReadOnly = true;
            this.cl_did.Visible = false;
            // 
            // cl_is_item
            // 
            this.cl_is_item.HeaderText = "is_item";
            this.cl_is_item.Name = "cl_is_item";
            this.cl_is_item.ReadOnly = true;
            this.cl_is_item.Visible = false;
            // 
            // cl_kind
            // 
            this.cl_kind.HeaderText = "النوع";
            this.cl_kind.Name = "cl_kind";
            this.cl_kind.ReadOnly = true;
            // 
            // cl_name
            // 
            this.cl_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_name.HeaderText = "المادة أو المجموعة";
            this.cl_name.Name = "cl_name";
            this.cl_name.ReadOnly = true;
            // 
            // cl_percent
            // 
            this.cl_percent.HeaderText = "نسبة الحسم";
            this.cl_percent.Name = "cl_percent";
            this.cl_percent.ReadOnly = true;
            // 
            // btn_item_discount
            // 
            this.btn_item_discount.BackColor = System.Drawing.Color.Transparent;
            this.btn_item_discount.Caption = "حسم على مادة";
            this.btn_item_discount.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_item_discount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item_discount.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_item_discount.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_item_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_item_discount.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_item_discount.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_item_discount.Image = global::Melrero.Properties.Resources.Percent;
            this.btn_item_discount.Image_Left_Migra = 0;
            this.btn_item_discount.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_item_discount.Image_Top_Migra = 0;
            this.btn_item_discount.String_Left_Migra = 0;
            this.btn_item_discount.String_Top_Migra = 0;
            this.btn_item_discount.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_item_discount.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_item_discount.Click += new System.EventHandler(this.btn_item_discount_Click);
            this.btn_item_discount.Location = new System.Drawing.Point(590, 590);
            this.btn_item_discount.Name = "btn_item_discount";
            this.btn_item_discount.Size = new System.Drawing.Size(160, 44);
            this.btn_item_discount.TabIndex = 20;
            // 
            // btn_group_discount
            // 
            this.btn_group_discount.BackColor = System.Drawing.Color.Transparent;
            this.btn_group_discount.Caption = "حسم على مجموعة";
            this.btn_group_discount.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_group_discount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_group_discount.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_group_discount.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_group_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_group_discount.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_group_discount.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_group_discount.Image = global::Melrero.Properties.Resources.Percent;
            this.btn_group_discount.Image_Left_Migra = 0;
            this.btn_group_discount.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_group_discount.Image_Top_Migra = 0;
            this.btn_group_discount.String_Left_Migra = 0;
            this.btn_group_discount.String_Top_Migra = 0;
            this.btn_group_discount.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_group_discount.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_group_discount.Click += new System.EventHandler(this.btn_group_discount_Click);
            this.btn_group_discount.Location = new System.Drawing.Point(420, 590);
            this.btn_group_discount.Name = "btn_group_discount";
            this.btn_group_discount.Size = new System.Drawing.Size(160, 44);
            this.btn_group_discount.TabIndex = 21;
            // 
            // btn_edit_discount
            // 
            this.btn_edit_discount.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit_discount.Caption = "تعديل";
            this.btn_edit_discount.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_edit_discount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit_discount.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_edit_discount.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_edit_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_edit_discount.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_edit_discount.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_edit_discount.Image = global::Melrero.Properties.Resources.update;
            this.btn_edit_discount.Image_Left_Migra = 0;
            this.btn_edit_discount.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_edit_discount.Image_Top_Migra = 0;
            this.btn_edit_discount.String_Left_Migra = 0;
            this.btn_edit_discount.String_Top_Migra = 0;
            this.btn_edit_discount.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_edit_discount.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_edit_discount.Click += new System.EventHandler(this.btn_edit_discount_Click);
            this.btn_edit_discount.Location = new System.Drawing.Point(300, 590);
            this.btn_edit_discount.Name = "btn_edit_discount";
            this.btn_edit_discount.Size = new System.Drawing.Size(110, 44);
            this.btn_edit_discount.TabIndex = 22;
            // 
            // btn_del_discount
            // 
            this.btn_del_discount.BackColor = System.Drawing.Color.Transparent;
            this.btn_del_discount.Caption = "حذف";
            this.btn_del_discount.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_del_discount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_discount.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_del_discount.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_del_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_del_discount.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_del_discount.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_del_discount.Image = global::Melrero.Properties.Resources.erase;
            this.btn_del_discount.Image_Left_Migra = 0;
            this.btn_del_discount.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_del_discount.Image_Top_Migra = 0;
            this.btn_del_discount.String_Left_Migra = 0;
            this.btn_del_discount.String_Top_Migra = 0;
            this.btn_del_discount.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_del_discount.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_del_discount.Click += new System.EventHandler(this.btn_del_discount_Click);
            this.btn_del_discount.Location = new System.Drawing.Point(180, 590);
            this.btn_del_discount.Name = "btn_del_discount";
            this.btn_del_discount.Size = new System.Drawing.Size(110, 44);
            this.btn_del_discount.TabIndex = 23;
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
            this.btn_close.Location = new System.Drawing.Point(10, 645);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(110, 46);
            this.btn_close.TabIndex = 24;
            // 
            // customize_client_price_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 700);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_del_discount);
            this.Controls.Add(this.btn_edit_discount);
            this.Controls.Add(this.btn_group_discount);
            this.Controls.Add(this.btn_item_discount);
            this.Controls.Add(this.dg_discount);
            this.Controls.Add(this.dg_price);
            this.Controls.Add(this.btn_del_price);
            this.Controls.Add(this.btn_save_price);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.btn_item);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.btn_client);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "customize_client_price_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تخصيص أسعار للعملاء";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.customize_client_price_frm_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_discount)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.TextBox txtItem;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Round_Button btn_item;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.ComboBox cboUnit;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private System.Windows.Forms.TextBox txtPrice;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Round_Button btn_save_price;
        private ShadiControlLibrary.Shadi_Round_Button btn_del_price;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridView dg_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_did;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_is_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_kind;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_percent;
        private ShadiControlLibrary.Shadi_Round_Button btn_item_discount;
        private ShadiControlLibrary.Shadi_Round_Button btn_group_discount;
        private ShadiControlLibrary.Shadi_Round_Button btn_edit_discount;
        private ShadiControlLibrary.Shadi_Round_Button btn_del_discount;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
