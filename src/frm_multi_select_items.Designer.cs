namespace Melrero
{
    partial class frm_multi_select_items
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
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_groups = new System.Windows.Forms.DataGridView();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_groups)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(4, 5);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(630, 54);
            this.shadi_Simple_Group5.TabIndex = 30;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "المواد";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(580, 54);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.Item_big;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.dg_groups);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(4, 66);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(630, 440);
            this.shadi_Simple_Group3.TabIndex = 21;
            // 
            // dg_groups
            // 
            this.dg_groups.AllowUserToAddRows = false;
            this.dg_groups.AllowUserToDeleteRows = false;
            this.dg_groups.BackgroundColor = System.Drawing.Color.White;
            this.dg_groups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_groups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_groups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_groups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_item_symbol,
            this.cl_item_name,
            this.cl_count,
            this.cl_price
});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_groups.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_groups.Location = new System.Drawing.Point(8, 8);
            this.dg_groups.MultiSelect = false;
            this.dg_groups.Name = "dg_groups";
            this.dg_groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_groups.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_groups.RowHeadersVisible = false;
            this.dg_groups.RowTemplate.Height = 26;
            this.dg_groups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_groups.Size = new System.Drawing.Size(614, 424);
            this.dg_groups.TabIndex = 0;
            this.dg_groups.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_groups_CellFormatting);
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_item_symbol.HeaderText = "رمز المادة";
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            // 
            // cl_item_name
            // 
            this.cl_item_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_item_name.HeaderText = "اسم المادة";
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            // 
            // cl_count
            // 
            this.cl_count.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_count.HeaderText = "الكمية";
            this.cl_count.Name = "cl_count";
            // 
            // cl_price
            // 
            this.cl_price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_price.HeaderText = "السعر";
            this.cl_price.Name = "cl_price";
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Caption = "موافق";
            this.btn_ok.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_ok.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_ok.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_ok.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_ok.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_ok.Image = global::Melrero.Properties.Resources.check;
            this.btn_ok.Image_Left_Migra = 0;
            this.btn_ok.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_ok.Image_Top_Migra = 0;
            this.btn_ok.Location = new System.Drawing.Point(531, 512);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 46);
            this.btn_ok.String_Left_Migra = 0;
            this.btn_ok.String_Top_Migra = 0;
            this.btn_ok.TabIndex = 23;
            this.btn_ok.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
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
            this.btn_close.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(425, 512);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 22;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_multi_select_items
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(637, 564);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frm_multi_select_items";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frm_multi_select_items_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_multi_select_items_KeyDown);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_groups)).EndInit();
            this.ResumeLayout(false);

        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.DataGridView dg_groups;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private ShadiControlLibrary.Shadi_Round_Button btn_ok;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
