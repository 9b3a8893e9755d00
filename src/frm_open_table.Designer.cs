namespace Melrero
{
    partial class frm_open_table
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
            this.dg_open = new System.Windows.Forms.DataGridView();
            this.cl_hole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_table = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_open_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_last_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_count = new ShadiControlLibrary.Shadi_Label();
            this.lbl_sum = new ShadiControlLibrary.Shadi_Label();
            this.btn_refresh = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_sum)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = false;
            this.shadi_Label1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Label1.Button_Text = "الطاولات المفتوحة";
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
            this.shadi_Simple_Group1.Controls.Add(this.dg_open);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(5, 46);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(890, 420);
            this.shadi_Simple_Group1.TabIndex = 2;
            // 
            // dg_open
            // 
            this.dg_open.AllowUserToAddRows = false;
            this.dg_open.AllowUserToDeleteRows = false;
            this.dg_open.AllowUserToResizeRows = false;
            this.dg_open.AutoGenerateColumns = false;
            this.dg_open.BackgroundColor = System.Drawing.Color.White;
            this.dg_open.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_open.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_open.ColumnHeadersHeight = 34;
            this.dg_open.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_hole,
            this.cl_table,
            this.cl_open_date,
            this.cl_last_order,
            this.cl_bill_number,
            this.cl_bill_safi,
            this.cl_user});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 12F);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dg_open.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_open.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_open.Location = new System.Drawing.Point(6, 6);
            this.dg_open.MultiSelect = false;
            this.dg_open.Name = "dg_open";
            this.dg_open.ReadOnly = true;
            this.dg_open.RowHeadersVisible = false;
            this.dg_open.RowTemplate.Height = 30;
            this.dg_open.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_open.Size = new System.Drawing.Size(878, 408);
            this.dg_open.TabIndex = 3;
            // 
            // cl_hole
            // 
            this.cl_hole.DataPropertyName = "f_hole_name";
            this.cl_hole.HeaderText = "الصالة";
            this.cl_hole.Name = "cl_hole";
            this.cl_hole.ReadOnly = true;
            this.cl_hole.Width = 130;
            // 
            // cl_table
            // 
            this.cl_table.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_table.DataPropertyName = "f_table_name";
            this.cl_table.HeaderText = "الطاولة";
            this.cl_table.Name = "cl_table";
            this.cl_table.ReadOnly = true;
            // 
            // cl_open_date
            // 
            this.cl_open_date.DataPropertyName = "start_open_date";
            this.cl_open_date.HeaderText = "وقت الفتح";
            this.cl_open_date.Name = "cl_open_date";
            this.cl_open_date.ReadOnly = true;
            this.cl_open_date.Width = 160;
            // 
            // cl_last_order
            // 
            this.cl_last_order.DataPropertyName = "last_order_date";
            this.cl_last_order.HeaderText = "آخر طلب";
            this.cl_last_order.Name = "cl_last_order";
            this.cl_last_order.ReadOnly = true;
            this.cl_last_order.Width = 160;
            // 
            // cl_bill_number
            // 
            this.cl_bill_number.DataPropertyName = "f_bill_number";
            this.cl_bill_number.HeaderText = "رقم الطلب";
            this.cl_bill_number.Name = "cl_bill_number";
            this.cl_bill_number.ReadOnly = true;
            this.cl_bill_number.Width = 90;
            // 
            // cl_bill_safi
            // 
            this.cl_bill_safi.DataPropertyName = "f_bill_safi";
            this.cl_bill_safi.HeaderText = "قيمة الفاتورة";
            this.cl_bill_safi.Name = "cl_bill_safi";
            this.cl_bill_safi.ReadOnly = true;
            this.cl_bill_safi.Width = 110;
            // 
            // cl_user
            // 
            this.cl_user.DataPropertyName = "user_name";
            this.cl_user.HeaderText = "المستخدم";
            this.cl_user.Name = "cl_user";
            this.cl_user.ReadOnly = true;
            this.cl_user.Width = 110;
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
            this.lbl_count.TabIndex = 4;
            this.lbl_count.TabStop = false;
            // 
            // lbl_sum
            // 
            this.lbl_sum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_sum.Animation = false;
            this.lbl_sum.BackColor = System.Drawing.Color.White;
            this.lbl_sum.Button_Text = "";
            this.lbl_sum.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lbl_sum.Color_Out = System.Drawing.Color.White;
            this.lbl_sum.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_sum.Location = new System.Drawing.Point(115, 472);
            this.lbl_sum.Name = "lbl_sum";
            this.lbl_sum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_sum.Size = new System.Drawing.Size(380, 30);
            this.lbl_sum.TabIndex = 5;
            this.lbl_sum.TabStop = false;
            // 
            // btn_refresh
            // 
            this.btn_refresh.BackColor = System.Drawing.Color.Transparent;
            this.btn_refresh.Caption = "تحديث";
            this.btn_refresh.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refresh.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_refresh.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_refresh.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_refresh.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_refresh.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_refresh.Image = global::Melrero.Properties.Resources.refresh;
            this.btn_refresh.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_refresh.Location = new System.Drawing.Point(5, 508);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(104, 44);
            this.btn_refresh.TabIndex = 6;
            this.btn_refresh.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_refresh.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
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
            this.btn_close.Location = new System.Drawing.Point(115, 508);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(104, 44);
            this.btn_close.TabIndex = 7;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_open_table
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.lbl_sum);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label1);
            this.Name = "frm_open_table";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الطاولات المفتوحة";
            this.Load += new System.EventHandler(this.frm_open_table_Load);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_sum)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_open;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_hole;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_table;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_open_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_last_order;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_user;
        private ShadiControlLibrary.Shadi_Label lbl_count;
        private ShadiControlLibrary.Shadi_Label lbl_sum;
        private ShadiControlLibrary.Shadi_Round_Button btn_refresh;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
