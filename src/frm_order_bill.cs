/*
 * Shows the bills attached to one order in a read-only grid and opens a chosen bill in its own
 * form. The constructor stores the order id and creates the database helper before the Load event
 * can run. On Load, rows from tbl_bills for that order are copied into the grid, with each numeric
 * type code turned into a display label. The record id and type code sit in hidden columns, where
 * the double-click handler reads them to choose which bill form to open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Melrero
{
    public class frm_order_bill : Form
    {
        /// <summary>
        /// Database helper created in the constructor; the Load handler uses its pSelect to fetch
        /// the bills.
        /// </summary>
        database db;

        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ImageList imageList1;
        private Panel panel1;
        private DataGridView dg_currency;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_f_bill_type;
        private DataGridViewTextBoxColumn cl_bill_number;
        private DataGridViewTextBoxColumn cl_bill_type;

        /// <summary>
        /// Order whose bills are listed. It is read only when the form loads, so changing it
        /// afterwards does not refresh the grid.
        /// </summary>
        public int f_order_id { get; set; }

        private IContainer components = null;

        /// <summary>
        /// The id and db are assigned before InitializeComponent. Load is wired there but fires
        /// only when the form is shown, so both values are ready by then.
        /// </summary>
        public frm_order_bill(int f_order_id)
        {
            this.f_order_id = f_order_id;
            db = new database();
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_order_bill_Load(object sender, EventArgs e)
        {
            // The integer id is appended to the query text. For example, order 42 gives "... where
            // f_order_id=42".
            DataTable tbl_ = db.pSelect("select * from tbl_bills where f_order_id=" + f_order_id.ToString());

            for (int i = 0; i < tbl_.Rows.Count; ++i)
            {
                int id = Convert.ToInt32(tbl_.Rows[i]["id"]);
                int bill_nubmer = Convert.ToInt32(tbl_.Rows[i]["f_bill_number"]);
                int f_bill_type = Convert.ToInt32(tbl_.Rows[i]["f_bill_type"]);
                // A code that no case matches, such as 9, keeps this empty label, but its row is
                // still added with its code.
                string bill_type = "";

                switch (f_bill_type)
                {
                    case 1:
                        bill_type = "فاتورة مبيعات";
                        break;
                    case 2:
                        bill_type = "فاتورة مشتريات";
                        break;
                    case 3:
                        bill_type = "فاتورة بضاعة أول المدة";
                        break;
                    case 4:
                        bill_type = "فاتورة مرتجع مبيعات";
                        break;
                    case 5:
                        bill_type = "فاتورة مرتجع مشتريات";
                        break;
                    case 6:
                        bill_type = "فاتورة إخراج مستودع";
                        break;
                    case 7:
                        bill_type = "فاتورة إدخال مستودع";
                        break;
                    case 8:
                        bill_type = " مناقلة";
                        break;
                    case 19:
                        bill_type = "فاتورة مبيعات نقدية";
                        break;
                }

                // The grid is empty before the loop and has no new-row placeholder
                // (AllowUserToAddRows is false), so the row just added sits at index i.
                dg_currency.Rows.Add();
                dg_currency.Rows[i].Cells["cl_id"].Value = id;
                dg_currency.Rows[i].Cells["cl_bill_number"].Value = bill_nubmer;
                dg_currency.Rows[i].Cells["cl_bill_type"].Value = bill_type;
                // The hidden cl_id and cl_f_bill_type columns carry the values the double-click
                // handler needs.
                dg_currency.Rows[i].Cells["cl_f_bill_type"].Value = f_bill_type;
            }
        }

        /// <summary>
        /// Reads the id and type code of the single selected row, since MultiSelect is off and
        /// whole rows are selected. Codes 1, 4 and 19 open frm_sell_bills; 2, 3 and 5 open
        /// frm_buy_bills; 6 opens frm_menus_bills; 7 opens frm_positive_bills; 8 opens
        /// frm_monakala. Any other code opens nothing. Forms are shown modelessly, so this list
        /// stays open.
        /// </summary>
        private void dg_currency_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int id_bill = Convert.ToInt32(dg_currency.SelectedRows[0].Cells["cl_id"].Value);
                int bill_type = Convert.ToInt32(dg_currency.SelectedRows[0].Cells["cl_f_bill_type"].Value);
                // Each opened form receives a new empty list, together with the bill id, the type
                // code and 0.
                List<Order_class> list = new List<Order_class>();
                switch (bill_type)
                {
                    case 1:
                        {
                            frm_sell_bills frm = new frm_sell_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 2:
                        {
                            frm_buy_bills frm = new frm_buy_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 3:
                        {
                            frm_buy_bills frm = new frm_buy_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 4:
                        {
                            frm_sell_bills frm = new frm_sell_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 5:
                        {
                            frm_buy_bills frm = new frm_buy_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 6:
                        {
                            frm_menus_bills frm = new frm_menus_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 7:
                        {
                            frm_positive_bills frm = new frm_positive_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 8:
                        {
                            frm_monakala frm = new frm_monakala(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                    case 19:
                        {
                            frm_sell_bills frm = new frm_sell_bills(id_bill, bill_type, 0, list);
                            frm.Show();
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // ignore
            }
        }

        /// <summary>
        /// Stripes the rows by index: even rows (0, 2, …) get the light blue-grey colour and odd
        /// rows get white.
        /// </summary>
        private void dg_currency_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even while the grid
        /// has focus. The close handler ignores its null arguments.
        /// </summary>
        private void frm_order_bill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the button, groups and image list created
        /// with it, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the Load, KeyDown, grid and button handlers.
        /// The BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at the
        /// end, so settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_order_bill));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new PictureBox();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.imageList1 = new ImageList(this.components);
            this.panel1 = new Panel();
            this.dg_currency = new DataGridView();
            this.cl_id = new DataGridViewTextBoxColumn();
            this.cl_f_bill_type = new DataGridViewTextBoxColumn();
            this.cl_bill_number = new DataGridViewTextBoxColumn();
            this.cl_bill_type = new DataGridViewTextBoxColumn();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            ((ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            ((ISupportInitialize)(this.dg_currency)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_close.Image = ((Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new Point(525, 524);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 22;
            this.btn_close.Up_Color = Color.WhiteSmoke;
            this.btn_close.Up_Color2 = Color.FromArgb(228, 228, 248);
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = Color.Transparent;
            this.shadi_Label3.Button_Text = "فواتير الطلبية";
            this.shadi_Label3.Color_Main = Color.Maroon;
            this.shadi_Label3.Color_Out = Color.White;
            this.shadi_Label3.FONT = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new Point(50, 0);
            this.shadi_Label3.Margin = new Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new Size(578, 54);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 54);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = Color.Transparent;
            this.shadi_Simple_Group5.Color1 = Color.WhiteSmoke;
            this.shadi_Simple_Group5.Color2 = Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Location = new Point(2, 1);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new Size(630, 54);
            this.shadi_Simple_Group5.TabIndex = 30;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "check.png");
            this.imageList1.Images.SetKeyName(1, "uncheck.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(197, 197, 247);
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Location = new Point(38, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(555, 64);
            this.panel1.TabIndex = 13;
            // 
            // dg_currency
            // 
            this.dg_currency.AllowUserToAddRows = false;
            this.dg_currency.BackgroundColor = Color.White;
            this.dg_currency.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.Black;
            headerStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dg_currency.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dg_currency.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_currency.Columns.AddRange(new DataGridViewColumn[] {
            this.cl_id,
            this.cl_f_bill_type,
            this.cl_bill_number,
            this.cl_bill_type});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Times New Roman", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.MediumPurple;
            cellStyle.SelectionForeColor = Color.White;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dg_currency.DefaultCellStyle = cellStyle;
            this.dg_currency.Location = new Point(18, 14);
            this.dg_currency.MultiSelect = false;
            this.dg_currency.Name = "dg_currency";
            this.dg_currency.ReadOnly = true;
            this.dg_currency.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dg_currency.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dg_currency.RowHeadersVisible = false;
            this.dg_currency.RowTemplate.Height = 26;
            this.dg_currency.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_currency.Size = new Size(581, 423);
            this.dg_currency.TabIndex = 0;
            this.dg_currency.CellDoubleClick += new DataGridViewCellEventHandler(this.dg_currency_CellDoubleClick);
            this.dg_currency.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dg_currency_CellFormatting);
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            // 
            // cl_f_bill_type
            // 
            this.cl_f_bill_type.HeaderText = "Column1";
            this.cl_f_bill_type.Name = "cl_f_bill_type";
            this.cl_f_bill_type.ReadOnly = true;
            this.cl_f_bill_type.Visible = false;
            // 
            // cl_bill_number
            // 
            this.cl_bill_number.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cl_bill_number.DataPropertyName = "curr_name";
            this.cl_bill_number.HeaderText = "رقم الفاتورة";
            this.cl_bill_number.Name = "cl_bill_number";
            this.cl_bill_number.ReadOnly = true;
            // 
            // cl_bill_type
            // 
            this.cl_bill_type.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cl_bill_type.HeaderText = "النوع";
            this.cl_bill_type.Name = "cl_bill_type";
            this.cl_bill_type.ReadOnly = true;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = Color.Transparent;
            this.shadi_Simple_Group3.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.dg_currency);
            this.shadi_Simple_Group3.Controls.Add(this.panel1);
            this.shadi_Simple_Group3.Location = new Point(7, 61);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new Size(618, 457);
            this.shadi_Simple_Group3.TabIndex = 21;
            // 
            // frm_order_bill
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(633, 575);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_order_bill";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frm_order_bill_Load);
            this.KeyDown += new KeyEventHandler(this.frm_order_bill_KeyDown);
            ((ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((ISupportInitialize)(this.dg_currency)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
