/*
 * Shows a given list of LostRecord items in a read-only, right-to-left grid on a borderless,
 * maximized form, and closes when the picture box is clicked or Escape is pressed. The constructor
 * stores the list before building the controls. The Load handler then fills one row per record,
 * with a 1-based sequence number, the record's type, number and year. It also tints each row's
 * background by matching the type text against a fixed set of strings.
 */
namespace Melrero
{
    using ShadiControlLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frm_lost_record_expand : Form
    {
        private Shadi_Simple_Group shadi_Simple_Group1;
        private PictureBox pic_max;
        private DataGridView dg_price;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_type;
        private DataGridViewTextBoxColumn cl_no;
        private DataGridViewTextBoxColumn cl_year;
        private List<LostRecord> lostRecords;
        private IContainer components = null;

        /// <summary>
        /// The list is stored before InitializeComponent and read only later, when Load fires. A
        /// null list makes the Load handler throw when it reads Count.
        /// </summary>
        public frm_lost_record_expand(List<LostRecord> listresult)
        {
            this.listresult = listresult;
            this.InitializeComponent();
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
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
        /// Ignores both arguments and just closes the form, which is why the Escape handler can
        /// pass nulls.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Escape even while the grid
        /// has focus.
        /// </summary>
        private void frm_lost_record_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.pic_max_Click(null, null);
            }
        }

        private void frm_lost_record_expand_Load(object sender, EventArgs e)
        {
            // Clearing first means the grid holds only rows built from the current list.
            this.dg_price.Rows.Clear();
            // An empty list leaves the grid with no rows.
            if (this.listresult.Count != 0)
            {
                try
                {
                    // Adds all rows in one call so the loop can index rows 0 to Count-1 directly.
                    // If adding fails, the method returns with no cells filled.
                    this.dg_price.Rows.Add(this.listresult.Count);
                }
                catch (Exception)
                {
                    return;
                }
                for (int i = 0; i < this.listresult.Count; i++)
                {
                    // Cells are looked up by the column Name values set in InitializeComponent, so
                    // renaming a column breaks these lookups. The first column shows i + 1, so
                    // three records are numbered 1, 2 and 3.
                    this.dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    this.dg_price.Rows[i].Cells["cl_type"].Value = this.listresult[i].type;
                    this.dg_price.Rows[i].Cells["cl_no"].Value = this.listresult[i].no;
                    this.dg_price.Rows[i].Cells["cl_year"].Value = this.listresult[i].year;
                    string type = this.listresult[i].type;
                    // A null type, or text matching none of the strings below, keeps the grid's
                    // default white row background.
                    if (type != null)
                    {
                        // Exact, case-sensitive string comparisons. The first string gets the
                        // light grey set in the else branch, and every other match picks its
                        // colour in this chain.
                        if (!(type == "فاتورة مبيعات"))
                        {
                            if (type == "فاتورة مشتريات")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xf1, 0xe0, 0xd6);
                            }
                            else if (type == "بضاعة أول المدة")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                            }
                            else if (type == "فاتورة مرتجع مبيعات")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
                            }
                            else if (type == "فاتورة مرتجع مشتريات")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Linen;
                            }
                            else if (type == "فاتورة إدخال")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Bisque;
                            }
                            else if (type == "فاتورة إخراج")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Tan;
                            }
                            else if (type == "مناقلة")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                            }
                            else if (type == "سند دفع")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.SeaGreen;
                            }
                            else if (type == "سند قبض")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Aquamarine;
                            }
                            else if (type == "دين معدوم")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Azure;
                            }
                            else if (type == "دين افتتاحي")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Beige;
                            }
                            else if (type == "سند ايداع")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Lavender;
                            }
                            else if (type == "سند سحب")
                            {
                                this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.Thistle;
                            }
                        }
                        else
                        {
                            this.dg_price.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xdf, 0xe1, 0xe3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Layout suspension and BeginInit calls are paired with ResumeLayout and EndInit at the
        /// end. Users cannot add or edit rows, and selection covers whole rows, one at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new Shadi_Simple_Group(this.components);
            this.pic_max = new PictureBox();
            this.dg_price = new DataGridView();
            this.cl_n = new DataGridViewTextBoxColumn();
            this.cl_type = new DataGridViewTextBoxColumn();
            this.cl_no = new DataGridViewTextBoxColumn();
            this.cl_year = new DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1.SuspendLayout();
            ((ISupportInitialize)this.pic_max).BeginInit();
            ((ISupportInitialize)this.dg_price).BeginInit();
            base.SuspendLayout();
            this.shadi_Simple_Group1.BackColor = Color.Transparent;
            this.shadi_Simple_Group1.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group1.Color2 = Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Dock = DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new Size(0x547, 0x373);
            this.shadi_Simple_Group1.TabIndex = 0x21;
            this.pic_max.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pic_max.Cursor = Cursors.Hand;
            this.pic_max.Image = Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.Location = new Point(0x51c, 5);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new Size(40, 0x2a);
            this.pic_max.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_max.TabIndex = 40;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new EventHandler(this.pic_max_Click);
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_price.BackgroundColor = Color.White;
            this.dg_price.BorderStyle = BorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Tahoma", 8f);
            style.ForeColor = Color.Black;
            style.SelectionBackColor = SystemColors.GradientInactiveCaption;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = style;
            this.dg_price.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new DataGridViewColumn[] { this.cl_n, this.cl_type, this.cl_no, this.cl_year });
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Times New Roman", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style2.ForeColor = Color.Black;
            style2.SelectionBackColor = Color.MediumSlateBlue;
            style2.SelectionForeColor = Color.White;
            style2.WrapMode = DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = style2;
            this.dg_price.Location = new Point(3, 10);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = RightToLeft.Yes;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Tahoma", 8f);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dg_price.RowHeadersDefaultCellStyle = style3;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 0x1a;
            this.dg_price.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new Size(0x51b, 0x34e);
            this.dg_price.TabIndex = 2;
            this.dg_price.CellContentClick += new DataGridViewCellEventHandler(this.dg_price_CellContentClick);
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            this.cl_type.HeaderText = "النوع";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 200;
            this.cl_no.HeaderText = "الرقم";
            this.cl_no.Name = "cl_no";
            this.cl_no.ReadOnly = true;
            this.cl_year.HeaderText = "السنة";
            this.cl_year.Name = "cl_year";
            this.cl_year.ReadOnly = true;
            this.cl_year.Width = 200;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            base.ClientSize = new Size(0x547, 0x373);
            base.Controls.Add(this.shadi_Simple_Group1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "frm_lost_record_expand";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frm_lost_record_expand_Load);
            base.KeyDown += new KeyEventHandler(this.frm_lost_record_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((ISupportInitialize)this.pic_max).EndInit();
            ((ISupportInitialize)this.dg_price).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps lostRecords and holds the caller's list reference itself. Changes made to that
        /// list after Load has run do not appear in the grid.
        /// </summary>
        public List<LostRecord> listresult
        {
            get
            {
                return this.lostRecords;
            }
            set
            {
                this.lostRecords = value;
            }
        }
    }
}
