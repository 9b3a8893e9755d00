/*
 * Lists a caller-supplied set of client bills in a full-screen grid, grouped by client, with a
 * totals row after each client's bills. Each bill opens its bill form on double-click, after a
 * permission check. On Load the form reads every client from tbl_client and copies that client's
 * matching list entries into the grid in list order, summing their input and output. On
 * double-click it reads the hidden id and the bill type of the selected row, checks the user's
 * permission for a form key, and either shows a message dialog or opens the bill form. Escape or a
 * click on the picture closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
	public class frm_client_compare_expand : Form
	{
		/// <summary>
		/// Created in the constructor and handed to Users_class on double-click, so the permission
		/// checks use the same database helper as the grid fill.
		/// </summary>
		private database db;

		private List<ClientCompare> list_result;

		private IContainer components = null;

		private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;

		private PictureBox pic_max;

		private DataGridView dg_price;

		private DataGridViewTextBoxColumn cl_n;

		private DataGridViewTextBoxColumn cl_id;

		private DataGridViewTextBoxColumn cl_client;

		private DataGridViewTextBoxColumn cl_client_type;

		private DataGridViewTextBoxColumn cl_bill_no;

		private DataGridViewTextBoxColumn cl_bill_type;

		private DataGridViewTextBoxColumn cl_bill_date;

		private DataGridViewTextBoxColumn cl_input;

		private DataGridViewTextBoxColumn cl_output;

		private DataGridViewTextBoxColumn cl_ras;

		private NewProgressBar progressBar1;

		public List<ClientCompare> listresult
		{
			get
			{
				return list_result;
			}
			set
			{
				list_result = value;
			}
		}

		/// <summary>
		/// The list is stored before the form is shown, because Load reads its Count and would
		/// throw if it were null.
		/// </summary>
		public frm_client_compare_expand(List<ClientCompare> listresult)
		{
			db = new database();
			this.listresult = listresult;
			InitializeComponent();
		}

		private void pic_max_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frm_client_compare_expand_Load(object sender, EventArgs e)
		{
			dg_price.Rows.Clear();
			if (listresult.Count != 0)
			{
				// row is the running grid row index across all clients, and it counts both invoice
				// rows and balance rows, so the serial column keeps rising through the summary
				// rows too.
				int row = 0;
				// Output follows the row order of tbl_client, and a list entry whose client
				// matches no client_name never reaches the grid.
				System.Data.DataTable clients = db.pSelect("select * from tbl_client ");
				for (int i = 0; i < clients.Rows.Count; i++)
				{
					string client_name = Convert.ToString(clients.Rows[i]["client_name"]);
					double total_input = 0.0;
					double total_output = 0.0;
					for (int j = 0; j < listresult.Count; j++)
					{
						// string.Equals compares ordinally and is case-sensitive, so names must
						// match exactly.
						if (!client_name.Equals(listresult[j].client))
						{
							continue;
						}
						// The row is appended and then addressed by row, which works only because
						// the grid starts empty and every Add goes through this counter.
						dg_price.Rows.Add();
						dg_price.Rows[row].DefaultCellStyle.BackColor = Color.FromArgb(223, 225, 227);
						dg_price.Rows[row].Cells["cl_n"].Value = row + 1;
						dg_price.Rows[row].Cells["cl_client"].Value = listresult[j].client;
						dg_price.Rows[row].Cells["cl_client_type"].Value = listresult[j].client_type;
						dg_price.Rows[row].Cells["cl_bill_no"].Value = listresult[j].bill_no;
						dg_price.Rows[row].Cells["cl_id"].Value = listresult[j].id;
						dg_price.Rows[row].Cells["cl_bill_type"].Value = listresult[j].bill_type;
						dg_price.Rows[row].Cells["cl_bill_date"].Value = listresult[j].bill_date;
						dg_price.Rows[row].Cells["cl_input"].Value = listresult[j].input;
						dg_price.Rows[row].Cells["cl_output"].Value = listresult[j].output;
						dg_price.Rows[row].Cells["cl_ras"].Value = listresult[j].ras;
						total_input += Convert.ToDouble(listresult[j].input);
						total_output += Convert.ToDouble(listresult[j].output);
						row++;
					}
					// Example: a client with bills (input 100, output 40) and (input 50, output 0)
					// fills rows 1 and 2, then row 3 shows 150, 40 and a balance of 110, and the
					// next client starts at row 4. A client whose sums are both zero or negative
					// gets no totals row.
					if (total_input > 0.0 || total_output > 0.0)
					{
						dg_price.Rows.Add();
						dg_price.Rows[row].Cells["cl_n"].Value = row + 1;
						dg_price.Rows[row].DefaultCellStyle.BackColor = Color.FromArgb(241, 224, 214);
						dg_price.Rows[row].DefaultCellStyle.ForeColor = Color.Maroon;
						dg_price.Rows[row].Cells["cl_client"].Value = client_name;
						dg_price.Rows[row].Cells["cl_input"].Value = total_input;
						dg_price.Rows[row].Cells["cl_output"].Value = total_output;
						dg_price.Rows[row].Cells["cl_ras"].Value = total_input - total_output;
						row++;
					}
				}
				progressBar1.Visible = false;
			}
		}

		/// <summary>
		/// Each bill type maps to a permission key made of the form name plus the number that is
		/// passed as the form's second argument, so "frm_sell_bills1" guards frm_sell_bills(id, 1).
		/// Forms open with Show, not ShowDialog, so several can stay open beside this one.
		/// </summary>
		private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			int id;
			try
			{
				// The catch covers an empty selection, where SelectedRows[0] throws, and an id
				// that cannot be converted; either case ends the handler silently.
				id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
			}
			catch (Exception)
			{
				return;
			}
			// On a totals row cl_id is null, which converts to 0, and the bill type converts to an
			// empty string, so the switch falls to default and nothing opens.
			string text = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_bill_type"].Value);
			Users_class users_class = new Users_class();
			users_class.db = db;
			switch (text)
			{
			default:
				break;
			case "فاتورة مبيعات":
				if (!users_class.is_active("frm_sell_bills1", frm_login.user_id))
				{
					message message = new message("ليس لديك صلاحية الوصول ");
					message.ShowDialog();
				}
				else
				{
					frm_sell_bills sell_form = new frm_sell_bills(id, 1);
					sell_form.Show();
				}
				break;
			case "فاتورة مبيعات نقدية":
				if (!users_class.is_active("frm_sell_bills19", frm_login.user_id))
				{
					message message2 = new message("ليس لديك صلاحية الوصول ");
					message2.ShowDialog();
				}
				else
				{
					frm_sell_bills cash_sell_form = new frm_sell_bills(id, 19);
					cash_sell_form.Show();
				}
				break;
			case "فاتورة مشتريات":
				if (!users_class.is_active("frm_buy_bills2", frm_login.user_id))
				{
					message message6 = new message("ليس لديك صلاحية الوصول ");
					message6.ShowDialog();
				}
				else
				{
					frm_buy_bills buy_form = new frm_buy_bills(id, 2);
					buy_form.Show();
				}
				break;
			case "بضاعة أول المدة":
				if (!users_class.is_active("frm_buy_bills3", frm_login.user_id))
				{
					message message8 = new message("ليس لديك صلاحية الوصول ");
					message8.ShowDialog();
				}
				else
				{
					frm_buy_bills opening_form = new frm_buy_bills(id, 3);
					opening_form.Show();
				}
				break;
			case "فاتورة مرتجع مبيعات":
				if (!users_class.is_active("frm_sell_bills4", frm_login.user_id))
				{
					message message3 = new message("ليس لديك صلاحية الوصول ");
					message3.ShowDialog();
				}
				else
				{
					frm_sell_bills sell_return_form = new frm_sell_bills(id, 4);
					sell_return_form.Show();
				}
				break;
			case "فاتورة مرتجع مشتريات":
				if (!users_class.is_active("frm_buy_bills5", frm_login.user_id))
				{
					message message5 = new message("ليس لديك صلاحية الوصول ");
					message5.ShowDialog();
				}
				else
				{
					frm_buy_bills buy_return_form = new frm_buy_bills(id, 5);
					buy_return_form.Show();
				}
				break;
			case "فاتورة اخراج مستودع":
				if (!users_class.is_active("frm_menus_bills6", frm_login.user_id))
				{
					message message7 = new message("ليس لديك صلاحية الوصول ");
					message7.ShowDialog();
				}
				else
				{
					frm_menus_bills menus_form = new frm_menus_bills(id, 6);
					menus_form.Show();
				}
				break;
			case "فاتورة ادخال مستودع":
				if (!users_class.is_active("frm_positive_bills7", frm_login.user_id))
				{
					message message9 = new message("ليس لديك صلاحية الوصول ");
					message9.ShowDialog();
				}
				else
				{
					frm_positive_bills positive_form = new frm_positive_bills(id, 7);
					positive_form.Show();
				}
				break;
			case "مناقلة":
				if (!users_class.is_active("frm_monakala8", frm_login.user_id))
				{
					message message4 = new message("ليس لديك صلاحية الوصول ");
					message4.ShowDialog();
				}
				else
				{
					frm_monakala monakala_form = new frm_monakala(id, 8);
					monakala_form.Show();
				}
				break;
			}
		}

		private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void frm_client_compare_expand_KeyDown(object sender, KeyEventArgs e)
		{
			// The form receives Escape even while the grid has focus, because KeyPreview is set to
			// true in InitializeComponent.
			if (e.KeyCode == Keys.Escape)
			{
				// The click handler ignores its arguments, so nulls are enough here.
				pic_max_Click(null, null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column Name values set here are the string keys that Load and the double-click
		/// handler use to address cells, so renaming a column breaks both. The cl_id column is
		/// hidden but carries the bill id that double-click reads.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
			progressBar1 = new NewProgressBar();
			pic_max = new System.Windows.Forms.PictureBox();
			dg_price = new System.Windows.Forms.DataGridView();
			cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_client_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_bill_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_bill_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_input = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_output = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cl_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
			shadi_Simple_Group1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pic_max).BeginInit();
			((System.ComponentModel.ISupportInitialize)dg_price).BeginInit();
			SuspendLayout();
			shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
			shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
			shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
			shadi_Simple_Group1.Controls.Add(progressBar1);
			shadi_Simple_Group1.Controls.Add(pic_max);
			shadi_Simple_Group1.Controls.Add(dg_price);
			shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
			shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
			shadi_Simple_Group1.Name = "shadi_Simple_Group1";
			shadi_Simple_Group1.Size = new System.Drawing.Size(1344, 806);
			shadi_Simple_Group1.TabIndex = 33;
			progressBar1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			progressBar1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			progressBar1.Location = new System.Drawing.Point(0, 2);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new System.Drawing.Size(1341, 10);
			progressBar1.Step = 1;
			progressBar1.TabIndex = 39;
			progressBar1.Visible = false;
			pic_max.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
			pic_max.Image = Melrero.Properties.Resources.Arrows_Meeting_Point_con;
			pic_max.Location = new System.Drawing.Point(1299, 16);
			pic_max.Name = "pic_max";
			pic_max.Size = new System.Drawing.Size(40, 42);
			pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pic_max.TabIndex = 37;
			pic_max.TabStop = false;
			pic_max.Click += new System.EventHandler(pic_max_Click);
			dg_price.AllowUserToAddRows = false;
			dg_price.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			dg_price.BackgroundColor = System.Drawing.Color.White;
			dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8f);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dg_price.Columns.AddRange(cl_n, cl_id, cl_client, cl_client_type, cl_bill_no, cl_bill_type, cl_bill_date, cl_input, cl_output, cl_ras);
			dg_price.Cursor = System.Windows.Forms.Cursors.Hand;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dg_price.DefaultCellStyle = dataGridViewCellStyle2;
			dg_price.Location = new System.Drawing.Point(4, 18);
			dg_price.MultiSelect = false;
			dg_price.Name = "dg_price";
			dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8f);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dg_price.RowHeadersVisible = false;
			dg_price.RowTemplate.Height = 26;
			dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dg_price.Size = new System.Drawing.Size(1289, 780);
			dg_price.TabIndex = 2;
			dg_price.CellContentClick += new DataGridViewCellEventHandler(dg_price_CellContentClick);
			dg_price.CellDoubleClick += new DataGridViewCellEventHandler(dg_price_CellDoubleClick);
			cl_n.HeaderText = "م";
			cl_n.Name = "cl_n";
			cl_n.ReadOnly = true;
			cl_n.Width = 50;
			cl_id.HeaderText = "id";
			cl_id.Name = "cl_id";
			cl_id.Visible = false;
			cl_client.HeaderText = "العميل";
			cl_client.Name = "cl_client";
			cl_client.ReadOnly = true;
			cl_client.Width = 200;
			cl_client_type.HeaderText = "النوع";
			cl_client_type.Name = "cl_client_type";
			cl_client_type.ReadOnly = true;
			cl_bill_no.HeaderText = "رقم الفاتورة";
			cl_bill_no.Name = "cl_bill_no";
			cl_bill_type.HeaderText = "نوع الفاتورة";
			cl_bill_type.Name = "cl_bill_type";
			cl_bill_type.ReadOnly = true;
			cl_bill_type.Width = 200;
			dataGridViewCellStyle4.Format = "d";
			dataGridViewCellStyle4.NullValue = null;
			cl_bill_date.DefaultCellStyle = dataGridViewCellStyle4;
			cl_bill_date.HeaderText = "تاريخ الفاتورة";
			cl_bill_date.Name = "cl_bill_date";
			cl_bill_date.Width = 150;
			cl_input.HeaderText = "الادخال";
			cl_input.Name = "cl_input";
			cl_input.Width = 150;
			cl_output.HeaderText = "الاخراج";
			cl_output.Name = "cl_output";
			cl_output.Width = 150;
			cl_ras.HeaderText = "الرصيد";
			cl_ras.Name = "cl_ras";
			cl_ras.Width = 150;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			base.ClientSize = new System.Drawing.Size(1344, 806);
			base.Controls.Add(shadi_Simple_Group1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.KeyPreview = true;
			base.Name = "frm_client_compare_expand";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.Load += new System.EventHandler(frm_client_compare_expand_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(frm_client_compare_expand_KeyDown);
			shadi_Simple_Group1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pic_max).EndInit();
			((System.ComponentModel.ISupportInitialize)dg_price).EndInit();
			ResumeLayout(false);
		}
	}
}
