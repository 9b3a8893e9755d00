namespace Melrero
{
    partial class customize_range_discount_frm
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
            System.Windows.Forms.DataGridViewCellStyle dg_range_header = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dg_range_cell = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.check_active = new System.Windows.Forms.CheckBox();
            this.check_point = new System.Windows.Forms.CheckBox();
            this.dg_range = new System.Windows.Forms.DataGridView();
            this.cl_from = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_to = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_range)).BeginInit();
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
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(550, 42);
            this.shadi_Simple_Group1.TabIndex = 0;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "شرائح الحسم";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.Size = new System.Drawing.Size(548, 41);
            this.shadi_Label1.TabIndex = 1;
            // 
            // check_active
            // 
            this.check_active.BackColor = System.Drawing.Color.Transparent;
            this.check_active.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.check_active.Text = "تفعيل شرائح الحسم";
            this.check_active.UseVisualStyleBackColor = false;
            this.check_active.Location = new System.Drawing.Point(330, 60);
            this.check_active.Name = "check_active";
            this.check_active.Size = new System.Drawing.Size(210, 30);
            this.check_active.TabIndex = 2;
            // 
            // check_point
            // 
            this.check_point.BackColor = System.Drawing.Color.Transparent;
            this.check_point.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.check_point.Text = "حسب نقاط العميل بدل رصيده";
            this.check_point.UseVisualStyleBackColor = false;
            this.check_point.Location = new System.Drawing.Point(60, 60);
            this.check_point.Name = "check_point";
            this.check_point.Size = new System.Drawing.Size(250, 30);
            this.check_point.TabIndex = 3;
            // 
            // dg_range
            // 
            this.dg_range.AllowUserToAddRows = true;
            this.dg_range.BackgroundColor = System.Drawing.Color.White;
            this.dg_range.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dg_range_header.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_range_header.BackColor = System.Drawing.SystemColors.Control;
            dg_range_header.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_range_header.ForeColor = System.Drawing.Color.Black;
            dg_range_header.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_range.ColumnHeadersDefaultCellStyle = dg_range_header;
            this.dg_range.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_range.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_from,
            this.cl_to,
            this.cl_percent});
            dg_range_cell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dg_range_cell.BackColor = System.Drawing.SystemColors.Window;
            dg_range_cell.Font = new System.Drawing.Font("Tahoma", 8F);
            dg_range_cell.ForeColor = System.Drawing.Color.Black;
            dg_range_cell.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dg_range_cell.SelectionForeColor = System.Drawing.Color.White;
            this.dg_range.DefaultCellStyle = dg_range_cell;
            this.dg_range.MultiSelect = false;
            this.dg_range.ReadOnly = false;
            this.dg_range.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_range.RowHeadersVisible = false;
            this.dg_range.RowTemplate.Height = 26;
            this.dg_range.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_range.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_range_CellFormatting);
            this.dg_range.Location = new System.Drawing.Point(10, 100);
            this.dg_range.Name = "dg_range";
            this.dg_range.Size = new System.Drawing.Size(540, 380);
            this.dg_range.TabIndex = 4;
            // 
            // cl_from
            // 
            this.cl_from.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_from.HeaderText = "من";
            this.cl_from.Name = "cl_from";
            // 
            // cl_to
            // 
            this.cl_to.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_to.HeaderText = "إلى";
            this.cl_to.Name = "cl_to";
            // 
            // cl_percent
            // 
            this.cl_percent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_percent.HeaderText = "نسبة الحسم";
            this.cl_percent.Name = "cl_percent";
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
            this.btn_save.Location = new System.Drawing.Point(440, 500);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(110, 46);
            this.btn_save.TabIndex = 5;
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
            this.btn_close.Location = new System.Drawing.Point(10, 500);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(110, 46);
            this.btn_close.TabIndex = 6;
            // 
            // customize_range_discount_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(560, 560);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.dg_range);
            this.Controls.Add(this.check_point);
            this.Controls.Add(this.check_active);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "customize_range_discount_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شرائح الحسم";
            this.Load += new System.EventHandler(this.customize_range_discount_frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.customize_range_discount_frm_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_range)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.CheckBox check_active;
        private System.Windows.Forms.CheckBox check_point;
        private System.Windows.Forms.DataGridView dg_range;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_from;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_to;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_percent;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
