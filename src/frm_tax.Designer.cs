namespace Melrero
{
    partial class frm_tax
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
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_tax = new System.Windows.Forms.DataGridView();
            this.cl_tax_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_tax_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_is_percent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cl_tax_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_tax_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.txtTaxName = new System.Windows.Forms.TextBox();
            this.check_percent = new System.Windows.Forms.CheckBox();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.txtPercent = new System.Windows.Forms.TextBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = false;
            this.shadi_Label1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Label1.Button_Text = "الضرائب";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label1.Size = new System.Drawing.Size(560, 40);
            this.shadi_Label1.TabIndex = 1;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.dg_tax);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group1.Controls.Add(this.txtTaxName);
            this.shadi_Simple_Group1.Controls.Add(this.check_percent);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group1.Controls.Add(this.txtPercent);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label4);
            this.shadi_Simple_Group1.Controls.Add(this.txtValue);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(5, 46);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(550, 380);
            this.shadi_Simple_Group1.TabIndex = 2;
            // 
            // dg_tax
            // 
            this.dg_tax.AllowUserToAddRows = false;
            this.dg_tax.AllowUserToDeleteRows = false;
            this.dg_tax.AllowUserToResizeRows = false;
            this.dg_tax.AutoGenerateColumns = false;
            this.dg_tax.BackgroundColor = System.Drawing.Color.White;
            this.dg_tax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_tax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_tax.ColumnHeadersHeight = 34;
            this.dg_tax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_tax_id,
            this.cl_tax_name,
            this.cl_is_percent,
            this.cl_tax_percent,
            this.cl_tax_value});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 12F);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dg_tax.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_tax.Location = new System.Drawing.Point(6, 6);
            this.dg_tax.MultiSelect = false;
            this.dg_tax.Name = "dg_tax";
            this.dg_tax.ReadOnly = true;
            this.dg_tax.RowHeadersVisible = false;
            this.dg_tax.RowTemplate.Height = 30;
            this.dg_tax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_tax.Size = new System.Drawing.Size(538, 200);
            this.dg_tax.TabIndex = 3;
            this.dg_tax.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_tax_CellClick);
            // 
            // cl_tax_id
            // 
            this.cl_tax_id.DataPropertyName = "id";
            this.cl_tax_id.HeaderText = "#";
            this.cl_tax_id.Name = "cl_tax_id";
            this.cl_tax_id.ReadOnly = true;
            this.cl_tax_id.Visible = false;
            this.cl_tax_id.Width = 50;
            // 
            // cl_tax_name
            // 
            this.cl_tax_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_tax_name.DataPropertyName = "tax_name";
            this.cl_tax_name.HeaderText = "الضريبة";
            this.cl_tax_name.Name = "cl_tax_name";
            this.cl_tax_name.ReadOnly = true;
            // 
            // cl_is_percent
            // 
            this.cl_is_percent.DataPropertyName = "is_percent";
            this.cl_is_percent.HeaderText = "نسبة";
            this.cl_is_percent.Name = "cl_is_percent";
            this.cl_is_percent.ReadOnly = true;
            this.cl_is_percent.Width = 60;
            // 
            // cl_tax_percent
            // 
            this.cl_tax_percent.DataPropertyName = "tax_percent";
            this.cl_tax_percent.HeaderText = "النسبة %";
            this.cl_tax_percent.Name = "cl_tax_percent";
            this.cl_tax_percent.ReadOnly = true;
            this.cl_tax_percent.Width = 90;
            // 
            // cl_tax_value
            // 
            this.cl_tax_value.DataPropertyName = "tax_value";
            this.cl_tax_value.HeaderText = "القيمة";
            this.cl_tax_value.Name = "cl_tax_value";
            this.cl_tax_value.ReadOnly = true;
            this.cl_tax_value.Width = 90;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = false;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "اسم الضريبة :";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(420, 215);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label2.TabIndex = 4;
            this.shadi_Label2.TabStop = false;
            // 
            // txtTaxName
            // 
            this.txtTaxName.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtTaxName.Location = new System.Drawing.Point(10, 215);
            this.txtTaxName.Name = "txtTaxName";
            this.txtTaxName.Size = new System.Drawing.Size(400, 26);
            this.txtTaxName.TabIndex = 5;
            // 
            // check_percent
            // 
            this.check_percent.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_percent.Location = new System.Drawing.Point(180, 250);
            this.check_percent.Name = "check_percent";
            this.check_percent.Size = new System.Drawing.Size(230, 26);
            this.check_percent.TabIndex = 6;
            this.check_percent.Text = "نسبة مئوية من مجموع الفاتورة";
            this.check_percent.UseVisualStyleBackColor = true;
            this.check_percent.CheckedChanged += new System.EventHandler(this.check_percent_CheckedChanged);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = false;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "النسبة % :";
            this.shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(420, 285);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label3.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label3.TabIndex = 7;
            this.shadi_Label3.TabStop = false;
            // 
            // txtPercent
            // 
            this.txtPercent.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtPercent.Location = new System.Drawing.Point(10, 285);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.Size = new System.Drawing.Size(400, 26);
            this.txtPercent.TabIndex = 8;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = false;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "القيمة :";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(420, 320);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label4.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label4.TabIndex = 9;
            this.shadi_Label4.TabStop = false;
            // 
            // txtValue
            // 
            this.txtValue.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtValue.Location = new System.Drawing.Point(10, 320);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(400, 26);
            this.txtValue.TabIndex = 10;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_new.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new.Image = global::Melrero.Properties.Resources.add48;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Location = new System.Drawing.Point(446, 434);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(104, 44);
            this.btn_new.TabIndex = 11;
            this.btn_new.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_save.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Image = global::Melrero.Properties.Resources.Save_icon;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Location = new System.Drawing.Point(336, 434);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(104, 44);
            this.btn_save.TabIndex = 12;
            this.btn_save.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_delete.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete.Image = global::Melrero.Properties.Resources.erase;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Location = new System.Drawing.Point(226, 434);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(104, 44);
            this.btn_delete.TabIndex = 13;
            this.btn_delete.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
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
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_close.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Location = new System.Drawing.Point(5, 434);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(104, 44);
            this.btn_close.TabIndex = 14;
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
            // frm_tax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(560, 486);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label1);
            this.Name = "frm_tax";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الضرائب";
            this.Load += new System.EventHandler(this.frm_tax_Load);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_tax_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_tax_name;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cl_is_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_tax_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_tax_value;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.TextBox txtTaxName;
        private System.Windows.Forms.CheckBox check_percent;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.TextBox txtPercent;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.TextBox txtValue;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
