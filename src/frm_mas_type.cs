/*
 * Shows the rows of tbl_mad_mak_type in a read-only grid and lets the user add, edit or delete
 * them. New and edit open add_mad_mak_type_frm modally, then reload the grid once it closes.
 * Delete first looks in tbl_sand for rows whose f_iso equals the selected name. If there are none
 * and the user confirms, it deletes the row through Mad_Mak_type_class. Update and delete read the
 * key from the hidden cl_id column of the selected row.
 */
namespace Melrero
{
    using ShadiControlLibrary;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_mas_type : Form
    {
        /// <summary>
        /// One connection helper, shared by refresh and the delete check, and handed to
        /// Mad_Mak_type_class for the delete itself.
        /// </summary>
        private database db;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_delete;
        private Shadi_Round_Button btn_update;
        private Shadi_Round_Button btn_new;
        private Shadi_Label shadi_Label3;
        private PictureBox pictureBox1;
        private Shadi_Simple_Group sg_main_label;
        private Panel panel1;
        private DataGridView dg_currency;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_name;
        private DataGridViewTextBoxColumn cl_type;
        private IContainer components = null;

        public frm_mas_type()
        {
            this.db = new database();
            this.InitializeComponent();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Opened with an empty name and id 0. ShowDialog blocks, so refresh runs only after
            // the dialog closes.
            new add_mad_mak_type_frm("", 0).ShowDialog();
            this.refresh();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                // SelectedRows[0] throws when no row is selected, so the handler just returns.
                // MultiSelect is off, so at most one row is selected.
                id = Convert.ToInt32(this.dg_currency.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch
            {
                return;
            }
            string str = "";
            try
            {
                str = Convert.ToString(this.dg_currency.SelectedRows[0].Cells["cl_name"].Value);
            }
            catch
            {
                return;
            }
            new add_mad_mak_type_frm(str, id).ShowDialog();
            this.refresh();
        }

        private void frm_mas_type_Load(object sender, EventArgs e)
        {
            this.refresh();
        }

        private void refresh()
        {
            // Clearing first keeps repeated refreshes from piling up duplicate rows.
            this.dg_currency.Rows.Clear();
            DataTable table = this.db.pSelect("select * from tbl_mad_mak_type");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // The grid was just cleared and AllowUserToAddRows is false, so the new row's
                // index is i.
                this.dg_currency.Rows.Add();
                this.dg_currency.Rows[i].Cells["cl_id"].Value = Convert.ToInt32(table.Rows[i]["id"]);
                this.dg_currency.Rows[i].Cells["cl_name"].Value = Convert.ToString(table.Rows[i]["f_name"]);
                // A true f_is_mad shows the payments label and false shows receipts. A null value
                // would make the conversion throw.
                bool is_mad = Convert.ToBoolean(table.Rows[i]["f_is_mad"]);
                string kind_text = "";
                if (is_mad)
                {
                    kind_text = "مدفوعات";
                }
                else
                {
                    kind_text = "مقبوضات";
                }
                this.dg_currency.Rows[i].Cells["cl_type"].Value = kind_text;
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            Mad_Mak_type_class typeClass = new Mad_Mak_type_class {
                db = this.db
            };
            int id = 0;
            try
            {
                id = Convert.ToInt32(this.dg_currency.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch
            {
                return;
            }
            string f_iso = "";
            try
            {
                f_iso = Convert.ToString(this.dg_currency.SelectedRows[0].Cells["cl_name"].Value);
            }
            catch
            {
                return;
            }
            // Any matching row in tbl_sand, found by the type's name rather than its id, blocks
            // the delete and shows a message instead.
            if (this.db.pSelect("select * from tbl_sand where f_iso=@iso", "@iso", f_iso, false).Rows.Count > 0)
            {
                new message("لايمكن حذف هذا النوع لارتباطه بعمليات أخرى ").ShowDialog();
            }
            else if (new MyDialogResult_frm("تقوم بحذف نوع .هل تريد المتابعة؟").ShowDialog() == DialogResult.Yes)
            {
                // Runs only after the user answers Yes, then reloads so the deleted row
                // disappears.
                typeClass.del(id);
                this.refresh();
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cl_id column is created hidden but still holds the key that update and delete read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.sg_main_label = new Shadi_Simple_Group(this.components);
            this.panel1 = new Panel();
            this.dg_currency = new DataGridView();
            this.cl_id = new DataGridViewTextBoxColumn();
            this.cl_name = new DataGridViewTextBoxColumn();
            this.cl_type = new DataGridViewTextBoxColumn();
            this.shadi_Simple_Group3 = new Shadi_Simple_Group(this.components);
            this.btn_close = new Shadi_Round_Button(this.components);
            this.btn_delete = new Shadi_Round_Button(this.components);
            this.btn_update = new Shadi_Round_Button(this.components);
            this.btn_new = new Shadi_Round_Button(this.components);
            this.shadi_Label3 = new Shadi_Label();
            this.pictureBox1 = new PictureBox();
            this.sg_main_label.SuspendLayout();
            ((ISupportInitialize)this.dg_currency).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            ((ISupportInitialize)this.shadi_Label3).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.sg_main_label.BackColor = Color.Transparent;
            this.sg_main_label.Color1 = Color.WhiteSmoke;
            this.sg_main_label.Color2 = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            this.sg_main_label.Location = new Point(6, 3);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new Size(720, 0x36);
            this.sg_main_label.TabIndex = 30;
            this.panel1.BackColor = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Location = new Point(0x2b, 0x3f);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x27a, 0x40);
            this.panel1.TabIndex = 13;
            this.dg_currency.AllowUserToAddRows = false;
            this.dg_currency.BackgroundColor = Color.White;
            this.dg_currency.BorderStyle = BorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Tahoma", 8f);
            style.ForeColor = Color.Black;
            style.SelectionBackColor = SystemColors.GradientInactiveCaption;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dg_currency.ColumnHeadersDefaultCellStyle = style;
            this.dg_currency.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_currency.Columns.AddRange(new DataGridViewColumn[] { this.cl_id, this.cl_name, this.cl_type });
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Times New Roman", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style2.ForeColor = Color.Black;
            style2.SelectionBackColor = Color.MediumPurple;
            style2.SelectionForeColor = Color.White;
            style2.WrapMode = DataGridViewTriState.False;
            this.dg_currency.DefaultCellStyle = style2;
            this.dg_currency.Location = new Point(14, 14);
            this.dg_currency.MultiSelect = false;
            this.dg_currency.Name = "dg_currency";
            this.dg_currency.ReadOnly = true;
            this.dg_currency.RightToLeft = RightToLeft.Yes;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Tahoma", 8f);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dg_currency.RowHeadersDefaultCellStyle = style3;
            this.dg_currency.RowHeadersVisible = false;
            this.dg_currency.RowTemplate.Height = 0x1a;
            this.dg_currency.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_currency.Size = new Size(0x2b5, 0x162);
            this.dg_currency.TabIndex = 6;
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            this.cl_name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cl_name.HeaderText = "الاسم";
            this.cl_name.Name = "cl_name";
            this.cl_name.ReadOnly = true;
            this.cl_type.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cl_type.HeaderText = "النوع";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.shadi_Simple_Group3.BackColor = Color.Transparent;
            this.shadi_Simple_Group3.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group3.Color2 = Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.dg_currency);
            this.shadi_Simple_Group3.Controls.Add(this.panel1);
            this.shadi_Simple_Group3.Location = new Point(6, 0x3f);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new Size(0x2cd, 0x17e);
            this.shadi_Simple_Group3.TabIndex = 0x15;
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.Down_Color = Color.FromArgb(220, 220, 0xe4);
            this.btn_close.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.btn_close.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_close.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.btn_close.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.btn_close.Image = Properties.Resources.Users_Exit_icon;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new Point(0xf8, 0x1c3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(0x72, 0x2e);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 0x1c;
            this.btn_close.Up_Color = Color.WhiteSmoke;
            this.btn_close.Up_Color2 = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.btn_delete.BackColor = Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.btn_delete.Cursor = Cursors.Hand;
            this.btn_delete.Down_Color = Color.FromArgb(220, 220, 0xe4);
            this.btn_delete.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.btn_delete.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_delete.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.btn_delete.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.btn_delete.Image = Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new Point(0x171, 0x1c3);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new Size(0x72, 0x2e);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.TabIndex = 0x1b;
            this.btn_delete.Up_Color = Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            this.btn_update.BackColor = Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.btn_update.Cursor = Cursors.Hand;
            this.btn_update.Down_Color = Color.FromArgb(220, 220, 0xe4);
            this.btn_update.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.btn_update.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_update.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.btn_update.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.btn_update.Image = Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new Point(0x1ea, 0x1c3);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new Size(0x72, 0x2e);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.TabIndex = 0x18;
            this.btn_update.Up_Color = Color.WhiteSmoke;
            this.btn_update.Up_Color2 = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.btn_update.Click += new EventHandler(this.btn_update_Click);
            this.btn_new.BackColor = Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.btn_new.Cursor = Cursors.Hand;
            this.btn_new.Down_Color = Color.FromArgb(220, 220, 0xe4);
            this.btn_new.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.btn_new.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_new.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.btn_new.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.btn_new.Image = Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new Point(0x263, 0x1c3);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new Size(0x72, 0x2e);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 2;
            this.btn_new.TabIndex = 0x17;
            this.btn_new.Up_Color = Color.WhiteSmoke;
            this.btn_new.Up_Color2 = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.btn_new.Click += new EventHandler(this.btn_new_Click);
            this.shadi_Label3.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = Color.Transparent;
            this.shadi_Label3.Button_Text = "أسماء المدفوعات والمقبوضات";
            this.shadi_Label3.Color_Main = Color.Maroon;
            this.shadi_Label3.Color_Out = Color.White;
            this.shadi_Label3.Dock = DockStyle.Fill;
            this.shadi_Label3.FONT = new Font("Tahoma", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.shadi_Label3.Location = new Point(0x39, 0);
            this.shadi_Label3.Margin = new Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = Shadi_Label.Numbers_Types.Eastern;
            this.shadi_Label3.Size = new Size(0x297, 0x36);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = Properties.Resources.dollar_icon;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x39, 0x36);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2d9, 0x1f6);
            base.Controls.Add(this.btn_close);
            base.Controls.Add(this.btn_delete);
            base.Controls.Add(this.btn_update);
            base.Controls.Add(this.btn_new);
            base.Controls.Add(this.sg_main_label);
            base.Controls.Add(this.shadi_Simple_Group3);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_mas_type";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.frm_mas_type_Load);
            this.sg_main_label.ResumeLayout(false);
            ((ISupportInitialize)this.dg_currency).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((ISupportInitialize)this.shadi_Label3).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
