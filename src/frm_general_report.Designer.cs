namespace Melrero
{
    partial class frm_general_report
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_general = new System.Windows.Forms.DataGridView();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_general)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 700);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(694, 64);
            this.shadi_Simple_Group12.Controls.Add(this.shadi_Label7);
            this.shadi_Simple_Group12.Controls.Add(this.pictureBox2);
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "احصائيات عامة";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label7.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label7.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.Size = new System.Drawing.Size(630, 64);
            this.shadi_Label7.TabStop = false;
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.chart;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(694, 555);
            this.shadi_Simple_Group1.Controls.Add(this.dg_general);
            // 
            // dg_general
            // 
            this.dg_general.AllowUserToAddRows = false;
            this.dg_general.AllowUserToDeleteRows = false;
            this.dg_general.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_general.BackgroundColor = System.Drawing.Color.White;
            this.dg_general.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_general.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg_general.MultiSelect = false;
            this.dg_general.Name = "dg_general";
            this.dg_general.ReadOnly = true;
            this.dg_general.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_general.RowHeadersVisible = false;
            this.dg_general.RowTemplate.Height = 26;
            this.dg_general.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_general.Size = new System.Drawing.Size(694, 555);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_general.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_general.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_general.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_general.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_type,
            this.cl_detail,
            this.cl_count});
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "البيان";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 220;
            // 
            // cl_detail
            // 
            this.cl_detail.HeaderText = "التفصيل";
            this.cl_detail.Name = "cl_detail";
            this.cl_detail.ReadOnly = true;
            this.cl_detail.Width = 240;
            // 
            // cl_count
            // 
            this.cl_count.HeaderText = "العدد";
            this.cl_count.Name = "cl_count";
            this.cl_count.ReadOnly = true;
            this.cl_count.Width = 120;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 634);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 63);
            this.panel1.Controls.Add(this.btn_close);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_close.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(586, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_general_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(700, 700);
            this.KeyPreview = true;
            this.Name = "frm_general_report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "احصائيات عامة";
            this.Controls.Add(this.tableLayoutPanel1);
            this.Load += new System.EventHandler(this.frm_general_report_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_general_report_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.shadi_Simple_Group12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_general)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_general;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_detail;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
