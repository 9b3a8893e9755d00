namespace Melrero
{
    partial class frm_move_items_expand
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
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new NewProgressBar();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_store = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_countbox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_input_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_output_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_raseed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_input_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_output_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mandob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1599, 801);
            this.shadi_Simple_Group1.TabIndex = 33;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.progressBar1.Location = new System.Drawing.Point(0, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1595, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_id,
            this.cl_bill_number,
            this.cl_bill_type,
            this.cl_bill_date,
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_group,
            this.cl_item_unit,
            this.cl_store,
            this.cl_countbox,
            this.cl_count,
            this.cl_prize,
            this.cl_input_value,
            this.cl_output_value,
            this.cl_raseed,
            this.cl_input_price,
            this.cl_output_price,
            this.cl_price,
            this.cl_value,
            this.cl_client,
            this.cl_mandob,
            this.cl_branch});
            this.dg_price.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new System.Drawing.Point(0, 20);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowHeadersWidth = 51;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1544, 778);
            this.dg_price.TabIndex = 2;
            this.dg_price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellContentClick);
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // pic_max
            // 
            this.pic_max.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.Location = new System.Drawing.Point(1552, 20);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(46, 42);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabIndex = 37;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.MinimumWidth = 6;
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.MinimumWidth = 6;
            this.cl_id.Name = "cl_id";
            this.cl_id.Visible = false;
            this.cl_id.Width = 125;
            // 
            // cl_bill_number
            // 
            this.cl_bill_number.HeaderText = "رقم الفاتورة";
            this.cl_bill_number.MinimumWidth = 6;
            this.cl_bill_number.Name = "cl_bill_number";
            this.cl_bill_number.Width = 125;
            // 
            // cl_bill_type
            // 
            this.cl_bill_type.HeaderText = "نمط الفاتورة";
            this.cl_bill_type.MinimumWidth = 6;
            this.cl_bill_type.Name = "cl_bill_type";
            this.cl_bill_type.Width = 125;
            // 
            // cl_bill_date
            // 
            this.cl_bill_date.HeaderText = "تاريخ الفاتورة";
            this.cl_bill_date.MinimumWidth = 6;
            this.cl_bill_date.Name = "cl_bill_date";
            this.cl_bill_date.Width = 125;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "المادة";
            this.cl_item_name.MinimumWidth = 6;
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Visible = false;
            this.cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "الرمز";
            this.cl_item_symbol.MinimumWidth = 6;
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            this.cl_item_symbol.Visible = false;
            this.cl_item_symbol.Width = 125;
            // 
            // cl_group
            // 
            this.cl_group.HeaderText = "الصنف";
            this.cl_group.MinimumWidth = 6;
            this.cl_group.Name = "cl_group";
            this.cl_group.ReadOnly = true;
            this.cl_group.Visible = false;
            this.cl_group.Width = 125;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الواحدة";
            this.cl_item_unit.MinimumWidth = 6;
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 150;
            // 
            // cl_store
            // 
            this.cl_store.HeaderText = "المستودع";
            this.cl_store.MinimumWidth = 6;
            this.cl_store.Name = "cl_store";
            this.cl_store.ReadOnly = true;
            this.cl_store.Width = 125;
            // 
            // cl_countbox
            // 
            this.cl_countbox.HeaderText = "العدد";
            this.cl_countbox.MinimumWidth = 6;
            this.cl_countbox.Name = "cl_countbox";
            this.cl_countbox.Width = 125;
            // 
            // cl_count
            // 
            this.cl_count.HeaderText = "الوزن الصافي";
            this.cl_count.MinimumWidth = 6;
            this.cl_count.Name = "cl_count";
            this.cl_count.Width = 125;
            // 
            // cl_prize
            // 
            this.cl_prize.HeaderText = "هدايا";
            this.cl_prize.MinimumWidth = 6;
            this.cl_prize.Name = "cl_prize";
            this.cl_prize.Width = 125;
            // 
            // cl_input_value
            // 
            this.cl_input_value.HeaderText = "كمية ادخال";
            this.cl_input_value.MinimumWidth = 6;
            this.cl_input_value.Name = "cl_input_value";
            this.cl_input_value.Width = 125;
            // 
            // cl_output_value
            // 
            this.cl_output_value.HeaderText = "كمية اخراج";
            this.cl_output_value.MinimumWidth = 6;
            this.cl_output_value.Name = "cl_output_value";
            this.cl_output_value.Width = 125;
            // 
            // cl_raseed
            // 
            this.cl_raseed.HeaderText = "الرصيد";
            this.cl_raseed.MinimumWidth = 6;
            this.cl_raseed.Name = "cl_raseed";
            this.cl_raseed.Width = 125;
            // 
            // cl_input_price
            // 
            this.cl_input_price.HeaderText = "سعر ادخال";
            this.cl_input_price.MinimumWidth = 6;
            this.cl_input_price.Name = "cl_input_price";
            this.cl_input_price.Width = 125;
            // 
            // cl_output_price
            // 
            this.cl_output_price.HeaderText = "سعر اخراج";
            this.cl_output_price.MinimumWidth = 6;
            this.cl_output_price.Name = "cl_output_price";
            this.cl_output_price.Width = 125;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "السعر";
            this.cl_price.MinimumWidth = 6;
            this.cl_price.Name = "cl_price";
            this.cl_price.Width = 125;
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "القيمة";
            this.cl_value.MinimumWidth = 6;
            this.cl_value.Name = "cl_value";
            this.cl_value.Width = 125;
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.MinimumWidth = 6;
            this.cl_client.Name = "cl_client";
            this.cl_client.Width = 125;
            // 
            // cl_mandob
            // 
            this.cl_mandob.HeaderText = "المندوب";
            this.cl_mandob.MinimumWidth = 6;
            this.cl_mandob.Name = "cl_mandob";
            this.cl_mandob.Width = 125;
            // 
            // cl_branch
            // 
            this.cl_branch.HeaderText = "الفرع";
            this.cl_branch.MinimumWidth = 6;
            this.cl_branch.Name = "cl_branch";
            this.cl_branch.Width = 125;
            // 
            // frm_move_items_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(1599, 801);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_move_items_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_move_items_expand";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_move_items_expand_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_move_items_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_store;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_countbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_input_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_output_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_raseed;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_input_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_output_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mandob;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_branch;
    }
}
