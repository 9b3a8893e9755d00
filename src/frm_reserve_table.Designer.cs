namespace Melrero
{
    partial class frm_reserve_table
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
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.check_active = new System.Windows.Forms.CheckBox();
            this.btn_show = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_reserve = new System.Windows.Forms.DataGridView();
            this.cl_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_table = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_hole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lbl_count = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_reserve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_count)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = false;
            this.shadi_Label1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Label1.Button_Text = "تقرير الحجز";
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
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group2.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group2.Controls.Add(this.dateTimePicker2);
            this.shadi_Simple_Group2.Controls.Add(this.check_active);
            this.shadi_Simple_Group2.Controls.Add(this.btn_show);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(5, 46);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(890, 56);
            this.shadi_Simple_Group2.TabIndex = 2;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = false;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "من تاريخ :";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(790, 14);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(90, 28);
            this.shadi_Label2.TabIndex = 3;
            this.shadi_Label2.TabStop = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(640, 14);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(145, 26);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = false;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "إلى تاريخ :";
            this.shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(540, 14);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label3.Size = new System.Drawing.Size(90, 28);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(390, 14);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeftLayout = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(145, 26);
            this.dateTimePicker2.TabIndex = 6;
            // 
            // check_active
            // 
            this.check_active.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_active.Location = new System.Drawing.Point(180, 14);
            this.check_active.Name = "check_active";
            this.check_active.Size = new System.Drawing.Size(200, 26);
            this.check_active.TabIndex = 7;
            this.check_active.Text = "الحجوزات الفعالة فقط";
            this.check_active.UseVisualStyleBackColor = true;
            // 
            // btn_show
            // 
            this.btn_show.BackColor = System.Drawing.Color.Transparent;
            this.btn_show.Caption = "عرض";
            this.btn_show.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_show.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_show.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_show.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_show.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_show.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_show.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_show.Image = global::Melrero.Properties.Resources.search;
            this.btn_show.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_show.Location = new System.Drawing.Point(10, 6);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(104, 44);
            this.btn_show.TabIndex = 8;
            this.btn_show.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_show.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.dg_reserve);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(5, 108);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(890, 358);
            this.shadi_Simple_Group1.TabIndex = 9;
            // 
            // dg_reserve
            // 
            this.dg_reserve.AllowUserToAddRows = false;
            this.dg_reserve.AllowUserToDeleteRows = false;
            this.dg_reserve.AllowUserToResizeRows = false;
            this.dg_reserve.AutoGenerateColumns = false;
            this.dg_reserve.BackgroundColor = System.Drawing.Color.White;
            this.dg_reserve.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_reserve.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_reserve.ColumnHeadersHeight = 34;
            this.dg_reserve.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_no,
            this.cl_client,
            this.cl_table,
            this.cl_hole,
            this.cl_date,
            this.cl_time,
            this.cl_notice,
            this.cl_active});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 12F);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dg_reserve.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_reserve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_reserve.Location = new System.Drawing.Point(6, 6);
            this.dg_reserve.MultiSelect = false;
            this.dg_reserve.Name = "dg_reserve";
            this.dg_reserve.ReadOnly = true;
            this.dg_reserve.RowHeadersVisible = false;
            this.dg_reserve.RowTemplate.Height = 30;
            this.dg_reserve.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_reserve.Size = new System.Drawing.Size(878, 346);
            this.dg_reserve.TabIndex = 10;
            // 
            // cl_no
            // 
            this.cl_no.DataPropertyName = "f_no";
            this.cl_no.HeaderText = "رقم الحجز";
            this.cl_no.Name = "cl_no";
            this.cl_no.ReadOnly = true;
            this.cl_no.Width = 80;
            // 
            // cl_client
            // 
            this.cl_client.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_client.DataPropertyName = "client_name";
            this.cl_client.HeaderText = "الاسم";
            this.cl_client.Name = "cl_client";
            this.cl_client.ReadOnly = true;
            // 
            // cl_table
            // 
            this.cl_table.DataPropertyName = "f_table_name";
            this.cl_table.HeaderText = "الطاولة";
            this.cl_table.Name = "cl_table";
            this.cl_table.ReadOnly = true;
            this.cl_table.Width = 90;
            // 
            // cl_hole
            // 
            this.cl_hole.DataPropertyName = "f_hole_name";
            this.cl_hole.HeaderText = "الصالة";
            this.cl_hole.Name = "cl_hole";
            this.cl_hole.ReadOnly = true;
            this.cl_hole.Width = 110;
            // 
            // cl_date
            // 
            this.cl_date.DataPropertyName = "date";
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 110;
            // 
            // cl_time
            // 
            this.cl_time.DataPropertyName = "time";
            this.cl_time.HeaderText = "الوقت";
            this.cl_time.Name = "cl_time";
            this.cl_time.ReadOnly = true;
            this.cl_time.Width = 150;
            // 
            // cl_notice
            // 
            this.cl_notice.DataPropertyName = "notice";
            this.cl_notice.HeaderText = "ملاحظات";
            this.cl_notice.Name = "cl_notice";
            this.cl_notice.ReadOnly = true;
            this.cl_notice.Width = 140;
            // 
            // cl_active
            // 
            this.cl_active.DataPropertyName = "is_active";
            this.cl_active.HeaderText = "فعال";
            this.cl_active.Name = "cl_active";
            this.cl_active.ReadOnly = true;
            this.cl_active.Width = 50;
            // 
            // lbl_count
            // 
            this.lbl_count.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_count.Animation = false;
            this.lbl_count.BackColor = System.Drawing.Color.White;
            this.lbl_count.Button_Text = "";
            this.lbl_count.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lbl_count.Color_Out = System.Drawing.Color.White;
            this.lbl_count.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_count.Location = new System.Drawing.Point(500, 472);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_count.Size = new System.Drawing.Size(395, 30);
            this.lbl_count.TabIndex = 11;
            this.lbl_count.TabStop = false;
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
            this.btn_close.Location = new System.Drawing.Point(5, 508);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(104, 44);
            this.btn_close.TabIndex = 12;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_reserve_table
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Simple_Group2);
            this.Controls.Add(this.shadi_Label1);
            this.Name = "frm_reserve_table";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير الحجز";
            this.Load += new System.EventHandler(this.frm_reserve_table_Load);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_reserve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_count)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.CheckBox check_active;
        private ShadiControlLibrary.Shadi_Round_Button btn_show;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_reserve;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_table;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_hole;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_notice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cl_active;
        private ShadiControlLibrary.Shadi_Label lbl_count;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
