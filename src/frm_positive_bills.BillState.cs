/*
 * Handles the bill form's editing states and the data in its item grid. The form-level id field
 * marks the state: btn_new_Click sets 0 for a new bill, btn_update_Click sets the shown bill's id
 * for an edit, and the cancel paths set -1. Entering either edit state first unlocks controls
 * through SetReadonly1. setPrev and setprevRows then relock what the signed-in user may not
 * change, using rights keyed by form name, bill type and a suffix. Bill ids and numbers are the
 * current maximum in tbl_bills plus one. getDataTable, fill_list and fill_dg move grid rows to and
 * from Bill_detail_class lists, which pictureBox3_Click hands to the expanded item editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace Melrero
{
	public partial class frm_positive_bills : Form
	{
		/// <summary>
		/// Sets or clears the read-only state of ts and every descendant, and switches currency and
		/// payment type between their plain-text and drop-down views. Each recursive call reapplies
		/// the grid and combo settings at the top, so they hold whichever control the walk starts
		/// from. Passing null applies only those top lines.
		/// </summary>
		private void SetReadonly1(Control ts, bool read_only)
		{
			dg_items.ReadOnly = read_only;
			this.txtCurrency.Visible = read_only;
			this.cboCurrency.Visible = !read_only;
			this.txtTypePayment.Visible = read_only;
			this.cboTypePayment.Visible = !read_only;
			// These four columns are locked in both modes, so an unlock pass with read_only false
			// still leaves them locked.
			dg_items.Columns["cl_n"].ReadOnly = true;
			dg_items.Columns["cl_item_unit"].ReadOnly = true;
			dg_items.Columns["cl_item_symbol"].ReadOnly = true;
			dg_items.Columns["cl_w_safi"].ReadOnly = true;
			if (ts == null)
			{
				return;
			}
			else
			{
				foreach (Control value in ts.Controls)
				{
					// The two named containers are skipped together with all their children, so
					// controls inside them keep their state in both modes.
					if (value is ShadiControlLibrary.Shadi_Simple_Group && value.Name == "simple_groups")
					{
						continue;
					}
					if (value is Panel && value.Name == "panel1")
					{
						continue;
					}
					// A control with children is only recursed into, so the type checks below
					// apply to leaf controls alone.
					if (value.HasChildren)
					{
						SetReadonly1(value, read_only);
					}
					else if (value is TextBox)
					{
						// The item search box stays editable so that search works while a bill is
						// only being viewed.
						if (value.Name == "txt_search")
						{
							continue;
						}
						((TextBox)value).ReadOnly = read_only;
						value.BackColor = Color.White;
					}
					else if (value is DataGridView)
					{
						((DataGridView)value).ReadOnly = read_only;
					}
					else if (value is ShadiControlLibrary.Shadi_Round_Button)
					{
						// Round buttons take the opposite flag: they are disabled while read-only
						// and enabled while editing.
						value.Enabled = !read_only;
					}
				}
				return;
			}
		}
		/// <summary>
		/// Locks grid columns for the signed-in user. cl_safi and cl_safi_price are always locked.
		/// Each other column is locked when is_active is false for Name + f_bill_type + suffix;
		/// with f_bill_type 3 the price key is Name followed by "3_price". Paired columns share one
		/// right: _price covers price and total, _pen_discount covers both discount columns, and
		/// _pen_extra covers both extra columns. This method only ever sets ReadOnly to true.
		/// </summary>
		private void setprevRows()
		{
			Users_class Users_class = new Users_class();
			Users_class.db = db;
			dg_items.Columns["cl_safi"].ReadOnly = true;
			dg_items.Columns["cl_safi_price"].ReadOnly = true;
			if (!Users_class.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
			{
				dg_items.Columns["cl_price"].ReadOnly = true;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
			{
				dg_items.Columns["cl_total"].ReadOnly = true;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
			{
				dg_items.Columns["cl_discount_percent"].ReadOnly = true;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
			{
				dg_items.Columns["cl_discount"].ReadOnly = true;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
			{
				dg_items.Columns["cl_extra_percent"].ReadOnly = true;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
			{
				dg_items.Columns["cl_extra"].ReadOnly = true;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_prize", frm_login.user_id))
			{
				dg_items.Columns["cl_prize"].ReadOnly = true;
			}
		}
		/// <summary>
		/// Applies per-field rights only when id is above zero, that is while an existing bill is
		/// edited. For a new bill (id 0) and in the viewing state it returns at once. The key is
		/// Name + f_bill_type + "_" + the control's Name, so renaming a control changes which right
		/// it reads. Where a text field has a picker button, the two are locked together.
		/// </summary>
		private void setPrev()
		{
			if (id <= 0)
			{
				return;
			}
			Users_class Users_class = new Users_class();
			Users_class.db = db;
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.cboCurrency.Name, frm_login.user_id))
			{
				this.cboCurrency.Enabled = false;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.cboTypePayment.Name, frm_login.user_id))
			{
				this.cboTypePayment.Enabled = false;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.txtCurValue.Name, frm_login.user_id))
			{
				this.txtCurValue.ReadOnly = true;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.txtBranch.Name, frm_login.user_id))
			{
				this.txtBranch.ReadOnly = true;
				this.btn_branch.Enabled = false;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.txtStore.Name, frm_login.user_id))
			{
				this.txtStore.ReadOnly = true;
				this.btn_store.Enabled = false;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.txtClient.Name, frm_login.user_id))
			{
				this.txtClient.ReadOnly = true;
				this.btn_client.Enabled = false;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.txt_mandob.Name, frm_login.user_id))
			{
				this.txt_mandob.ReadOnly = true;
				this.btn_mandob.Enabled = false;
			}
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.txtMandobPercent.Name, frm_login.user_id))
			{
				this.txtMandobPercent.ReadOnly = true;
			}
		}
		/// <summary>
		/// Resets the header, totals and grid to the defaults for f_bill_type. The currency, branch
		/// and settings lookups read Rows[0] without a check, so a bill type with no tbl_bills_set
		/// row, or an unmatched currency or branch, throws out of this method.
		/// </summary>
		private void clearText()
		{
			DataTable dt_curr = db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")");
			// The currency is chosen by curr_index, its stored position in the list, not by name.
			// When the index changes, cboCurrency_SelectedIndexChanged reloads the exchange value
			// and recalculates.
			this.cboCurrency.SelectedIndex = Convert.ToInt32(dt_curr.Rows[0]["curr_index"]);
			this.cboTypePayment.SelectedIndex = 0;
			dateTimePicker1.Value = DateTime.Now;
			this.txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
			dateTimePicker1.Value = DateTime.Now;
			Store_Class store = new Store_Class();
			store.db = db;
			int store_id = 1;
			DataTable dt_store = db.pSelect("select * from tbl_store_branch where f_branch_id=" + $"{frm_login.branch_id}");
			DataTable dt_set = db.pSelect("select * from tbl_bills_set where f_bill_type=" + $"{f_bill_type}");
			// The branch's own store wins. If the branch has no tbl_store_branch row, reading
			// Rows[0] throws and the store set for the bill type is used instead.
			try
			{
				store_id = Convert.ToInt32(dt_store.Rows[0]["f_store_id"]);
			}
			catch (Exception)
			{
				store_id = Convert.ToInt32(dt_set.Rows[0]["f_store_id"]);
			}
			string store_name = store.getStoretName(store_id);
			this.txtStore.Text = store_name;
			DataTable dt_branch = db.pSelect($"select * from tbl_branch where id={frm_login.branch_id}");
			if (!dt_branch.Equals(null))
			{
				this.txtBranch.Text = dt_branch.Rows[0]["f_branch_name"].ToString();
			}
			this.lbl_tasdeed_state.Button_Text = "مسدد";
			this.txtBian.Clear();
			this.txtClient.Clear();
			this.txt_mandob.Clear();
			this.txtMandobPercent.Text = "0";
			this.txtIso.Clear();
			this.txtCreatedBy.Button_Text = "";
			this.txtDateCreated.Button_Text = "";
			this.txtBillDiscount.Button_Text = "0";
			this.txtBillExtra.Button_Text = "0";
			this.txtPenDiscount.Button_Text = "0";
			this.txtPenExtra.Button_Text = "0";
			this.txtPenSum.Button_Text = "0";
			this.txtBillSum.Button_Text = "0";
			this.txtPayment.Button_Text = "0";
			this.txtRemailn.Button_Text = "0";
			this.txtCurrArabic.Button_Text = "صفر ";
			// This placeholder must match the text that txt_search_Enter compares against and that
			// txt_search_Leave writes back.
			this.txt_search.Text = "بحث عن مادة";
			this.lblnumpen.Button_Text = "0";
			this.lblsumvalue.Button_Text = "0";
			this.lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + $"{f_bill_type}").Rows[0][0]);
			this.lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + $"{f_bill_type}").Rows[0][0]);
			// Leaves the grid with no rows. Callers that need an entry row add one afterwards, as
			// btn_new_Click does.
			clearDataGridView(dg_items);
		}
		public void clearDataGridView(DataGridView dg)
		{
			dg.CommitEdit(default(DataGridViewDataErrorContexts));
			dg.Rows.Clear();
		}
		/// <summary>
		/// Writes the bill number for the current state into txt_bill_no. With per-branch numbering
		/// on in the general settings, numbers count within the branch shown in txtBranch, or the
		/// login branch when that box is empty. Otherwise they count across all branches for the
		/// bill type.
		/// </summary>
		private void bill_number()
		{
			DataTable dt_max = new DataTable();
			bool is_branch_numbering = Convert.ToBoolean(db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting").Rows[0][0]);
			int branch_id;
			Branch_Class branch_class = new Branch_Class();
			branch_class.db = db;
			string branch_name = this.txtBranch.Text;
			branch_id = ((!string.IsNullOrEmpty(branch_name)) ? branch_class.getbranchtId(branch_name) : frm_login.branch_id);
			if (is_branch_numbering)
			{
				if (id == 0)
				{
					dt_max = db.pSelect("select max(f_bill_number) from tbl_bills where  " + $"f_bill_type={f_bill_type}" + $" and f_branch_id={branch_id}");
				}
				else if (id > 0)
				{
					// While editing, the bill's stored branch is compared with the branch now
					// shown. If the user moved the bill to another branch, it takes the next
					// number there; otherwise it keeps its own number and the method returns.
					int bill_branch_id = Convert.ToInt32(db.pSelect("select f_branch_id from tbl_bills where id=" + $"{Convert.ToInt32(this.txt_id.Button_Text)}").Rows[0][0]);
					if (bill_branch_id != branch_id)
					{
						dt_max = db.pSelect("select max(f_bill_number) from tbl_bills where  " + $"f_bill_type={f_bill_type}" + $" and f_branch_id={branch_id}");
					}
					else
					{
						this.txt_bill_no.Button_Text = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=@id", new object[] { "@id", Convert.ToInt32(this.txt_id.Button_Text) }).Rows[0][0]);
						return;
					}
				}
			}
			else
			{
				dt_max = db.pSelect($"select max(f_bill_number) from tbl_bills where  f_bill_type={f_bill_type}");
			}
			// With id below zero and per-branch numbering on, no query runs and dt_max stays
			// empty, so the read below fails and the number shown is 1.
			int max_bill_number = 0;
			// A max over no rows gives DBNull, which becomes an empty string and fails to convert,
			// so the catch leaves 0 and the first bill is numbered 1. With a max of 41 the box
			// shows 42.
			try
			{
				max_bill_number = Convert.ToInt32(dt_max.Rows[0][0].ToString());
			}
			catch (Exception)
			{
			}
			this.txt_bill_no.Button_Text = Convert.ToString(max_bill_number + 1);
		}
		/// <summary>
		/// Enters the new-bill state after checking the btn_new right. The next id is reserved as
		/// the largest id in tbl_bills of any type plus one. The next number is found the same way
		/// bill_number finds it for a new bill. The branch used for numbering is read from
		/// txtBranch before clearText resets that box to the login branch.
		/// </summary>
		private void btn_new_Click(object sender, EventArgs e)
		{
			Users_class Users_class = new Users_class
			{
				db = db
			};
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.btn_new.Name, frm_login.user_id))
			{
				message message = new message("ليس لديك صلاحية الوصول ");
				message.ShowDialog();
				return;
			}
			// id 0 marks the new-bill state, so setPrev below applies no field rights while
			// setprevRows still locks columns.
			id = 0;
			this.cboCurrency.Visible = true;
			this.txtCurrency.Visible = false;
			this.btn_new.Enabled = false;
			this.btn_delete.Enabled = false;
			this.btn_update.Enabled = false;
			this.btn_print.Enabled = false;
			this.btn_mov.Enabled = false;
			this.btn_mov.Up_Color = Color.Silver;
			this.btn_mov.Up_Color2 = Color.Silver;
			this.btn_new.Up_Color = Color.Silver;
			this.btn_new.Up_Color2 = Color.Silver;
			this.btn_delete.Up_Color = Color.Silver;
			this.btn_delete.Up_Color2 = Color.Silver;
			this.btn_update.Up_Color = Color.Silver;
			this.btn_update.Up_Color2 = Color.Silver;
			this.btn_save.Enabled = true;
			this.btn_cancel.Enabled = true;
			this.btn_save.Up_Color = Color.FromArgb(228, 228, 248);
			this.btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
			this.btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
			this.btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
			this.btn_print.Up_Color = Color.Silver;
			this.btn_print.Up_Color2 = Color.Silver;
			DataTable dt_max_id = db.pSelect("select max(id) from tbl_bills ");
			DataTable dt_max_number = new DataTable();
			bool is_branch_numbering = Convert.ToBoolean(db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting").Rows[0][0]);
			string branch_name = this.txtBranch.Text;
			int branch_id;
			Branch_Class branch_class = new Branch_Class();
			branch_class.db = db;
			branch_id = ((!string.IsNullOrEmpty(branch_name)) ? branch_class.getbranchtId(branch_name) : frm_login.branch_id);
			if (is_branch_numbering)
			{
				dt_max_number = db.pSelect("select max(f_bill_number) from tbl_bills where  " + $"f_bill_type={f_bill_type}" + $" and f_branch_id={branch_id}");
			}
			else
			{
				dt_max_number = db.pSelect($"select max(f_bill_number) from tbl_bills where f_bill_type={f_bill_type}");
			}
			int max_id = 0;
			try
			{
				max_id = Convert.ToInt32(dt_max_id.Rows[0][0].ToString());
			}
			catch (Exception)
			{
			}
			// Both values fall back to 0 on an empty table, which gives id 1 and number 1.
			this.txt_id.Button_Text = Convert.ToString(max_id + 1);
			int tarkeem_bian_bill_number = 0;
			try
			{
				tarkeem_bian_bill_number = Convert.ToInt32(dt_max_number.Rows[0][0].ToString());
			}
			catch (Exception)
			{
			}
			this.txt_bill_no.Button_Text = Convert.ToString(tarkeem_bian_bill_number + 1);
			clearText();
			SetReadonly1(this, read_only: false);
			setPrev();
			setprevRows();
			// One blank entry row is added and the cursor moves to its column index 2, so the grid
			// needs at least three columns.
			dg_items.Rows.Add();
			numeric_rows();
			dg_items.CurrentCell = dg_items[2, 0];
			this.txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
		}
		/// <summary>
		/// Writes 1-based row numbers into cl_n for every grid row. A row whose cell can't be set
		/// is skipped, and numbering goes on with the next row.
		/// </summary>
		private void numeric_rows()
		{
			for (int i = 0; i < dg_items.Rows.Count; i++)
			{
				try
				{
					dg_items.Rows[i].Cells["cl_n"].Value = i + 1;
				}
				catch (Exception)
				{
				}
			}
		}
		/// <summary>
		/// Looks up the selected currency's exchange value by name and recalculates the totals with
		/// it. A name with no tbl_curr row throws at Rows[0].
		/// </summary>
		private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.txtCurValue.Text = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", this.cboCurrency.Text, LikeEnable: false).Rows[0][0].ToString();
			calculate();
		}
		/// <summary>
		/// Enters the edit state for the bill whose id is shown. An empty or 0 id box leaves the
		/// form unchanged, and non-numeric text throws from Convert.ToInt32. Because id is now
		/// above zero, setPrev applies the field rights here. A blank row is appended after the
		/// bill's rows for new entries.
		/// </summary>
		private void btn_update_Click(object sender, EventArgs e)
		{
			Users_class Users_class = new Users_class();
			Users_class.db = db;
			if (!Users_class.is_active(this.Name + f_bill_type + "_" + this.btn_update.Name, frm_login.user_id))
			{
				message message = new message("ليس لديك صلاحية الوصول ");
				message.ShowDialog();
				return;
			}
			string button_Text = this.txt_id.Button_Text;
			if (!string.IsNullOrEmpty(button_Text) && Convert.ToInt32(button_Text) != 0)
			{
				id = Convert.ToInt32(this.txt_id.Button_Text);
				this.btn_new.Enabled = false;
				this.btn_delete.Enabled = false;
				this.btn_update.Enabled = false;
				this.btn_print.Enabled = false;
				this.btn_mov.Enabled = false;
				this.btn_mov.Up_Color = Color.Silver;
				this.btn_mov.Up_Color2 = Color.Silver;
				this.btn_new.Up_Color = Color.Silver;
				this.btn_new.Up_Color2 = Color.Silver;
				this.btn_delete.Up_Color = Color.Silver;
				this.btn_delete.Up_Color2 = Color.Silver;
				this.btn_update.Up_Color = Color.Silver;
				this.btn_update.Up_Color2 = Color.Silver;
				this.btn_print.Up_Color = Color.Silver;
				this.btn_print.Up_Color2 = Color.Silver;
				this.btn_save.Enabled = true;
				this.btn_cancel.Enabled = true;
				this.btn_save.Up_Color = Color.FromArgb(228, 228, 248);
				this.btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
				this.btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
				this.btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
				SetReadonly1(this, read_only: false);
				setPrev();
				setprevRows();
				dg_items.Rows.Add();
			}
		}
		/// <summary>
		/// Returns the buttons to the viewing state: new, update, delete, print and btn_mov are
		/// enabled and colored, while save and cancel are disabled and grey. btn_new_Click and
		/// btn_update_Click set the reverse.
		/// </summary>
		private void btn_cancel_state()
		{
			this.btn_new.Enabled = true;
			this.btn_delete.Enabled = true;
			this.btn_update.Enabled = true;
			this.btn_save.Enabled = false;
			this.btn_cancel.Enabled = false;
			this.btn_print.Enabled = true;
			this.btn_mov.Enabled = true;
			this.btn_mov.Up_Color = Color.FromArgb(228, 228, 248);
			this.btn_mov.Up_Color2 = Color.FromArgb(187, 187, 237);
			this.btn_save.Up_Color = Color.Silver;
			this.btn_save.Up_Color2 = Color.Silver;
			this.btn_cancel.Up_Color = Color.Silver;
			this.btn_cancel.Up_Color2 = Color.Silver;
			this.btn_new.Up_Color = Color.FromArgb(228, 228, 248);
			this.btn_new.Up_Color2 = Color.FromArgb(187, 187, 237);
			this.btn_update.Up_Color = Color.FromArgb(228, 228, 248);
			this.btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
			this.btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
			this.btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
			this.btn_print.Up_Color = Color.FromArgb(228, 228, 248);
			this.btn_print.Up_Color2 = Color.FromArgb(187, 187, 237);
		}
		/// <summary>
		/// Leaves the edit state with an empty, read-only form and id -1, and loads no bill.
		/// </summary>
		private void cancel()
		{
			btn_cancel_state();
			SetReadonly1(this, read_only: true);
			clearText();
			id = -1;
		}
		/// <summary>
		/// Leaves the edit state and then shows the latest bill of this type. clearText does not
		/// touch txt_id or txt_bill_no, so below they still hold the cancelled bill's values.
		/// </summary>
		private void btn_cancel_Click(object sender, EventArgs e)
		{
			btn_cancel_state();
			SetReadonly1(this, read_only: true);
			clearText();
			int bill_id = 0;
			int tarkeem_bian_bill_number = 0;
			try
			{
				// A new bill's boxes hold reserved values one above the last existing ones, so
				// subtracting 1 returns to those. A result of 0 means no bill existed, and both
				// boxes are blanked. These two values serve only that check.
				if (id == 0)
				{
					bill_id = Convert.ToInt32(this.txt_id.Button_Text) - 1;
					tarkeem_bian_bill_number = Convert.ToInt32(this.txt_bill_no.Button_Text) - 1;
				}
				else if (id > 0)
				{
					bill_id = Convert.ToInt32(this.txt_id.Button_Text);
					tarkeem_bian_bill_number = Convert.ToInt32(this.txt_bill_no.Button_Text);
				}
				if (bill_id == 0)
				{
					this.txt_id.Button_Text = "";
					this.txt_bill_no.Button_Text = "";
				}
				string branch_con = "";
				int branch_id = frm_login.branch_id;
				// A login branch above 1 limits the search to that branch; for example, branch 3
				// gives " and f_branch_id=3". Branch 1 or lower searches every branch whose id is
				// 1 or more.
				if (branch_id > 1)
				{
					branch_con = " and f_branch_id=" + $"{branch_id}";
				}
				else
				{
					branch_con = " and f_branch_id>=1";
				}
				DataTable dt_max = db.pSelect("SELECT MAX(id) from tbl_bills where f_bill_type=" + $"{f_bill_type}" + branch_con);
				int last_id = 0;
				// If the max can't be read, last_id stays 0, and the call after the catch still
				// passes 0 to current_bill.
				try
				{
					last_id = Convert.ToInt32(dt_max.Rows[0][0].ToString());
					current_bill(last_id);
				}
				catch (Exception)
				{
				}
				current_bill(last_id);
			}
			catch (Exception)
			{
			}
			// Any failure in the lookup is swallowed, and the form ends in the viewing state with
			// id -1 either way.
			id = -1;
		}
		private void txt_search_TextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Shows the erase, next and previous icons while the search box has text. When the box
		/// empties, the match selection and count are cleared and the icons and shadi_Simple_Group5
		/// are hidden.
		/// </summary>
		private void txt_search_KeyUp(object sender, KeyEventArgs e)
		{
			if (string.IsNullOrEmpty(this.txt_search.Text))
			{
				clear_selection();
				this.lbl_match_num.Button_Text = "";
				this.shadi_Simple_Group5.Visible = false;
				this.pic_erase.Visible = false;
				this.pic_next.Visible = false;
				this.pic_prev.Visible = false;
			}
			else
			{
				this.pic_erase.Visible = true;
				this.pic_next.Visible = true;
				this.pic_prev.Visible = true;
			}
		}
		/// <summary>
		/// Puts the placeholder back when focus leaves an empty search box.
		/// </summary>
		private void txt_search_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txt_search.Text))
			{
				this.txt_search.Text = "بحث عن مادة";
				this.pic_erase.Visible = false;
				this.pic_next.Visible = false;
				this.pic_prev.Visible = false;
			}
		}
		/// <summary>
		/// Removes the placeholder on entry so typing starts in an empty box; a real search text is
		/// left as it is.
		/// </summary>
		private void txt_search_Enter(object sender, EventArgs e)
		{
			if (this.txt_search.Text.Equals("بحث عن مادة"))
			{
				this.txt_search.Clear();
				this.lbl_match_num.Button_Text = "";
			}
		}
		/// <summary>
		/// Converts the table from getDataTable into detail objects. Item and unit ids are looked
		/// up by name, and each row's cost is priced at the currency value curr_value_to. Count,
		/// weights, price, total, safi and safi price must convert; discount, extra and prize fall
		/// back to 0.
		/// </summary>
		private List<Bill_detail_class> fill_list(DataTable dat, double curr_value_to)
		{
			Items_class items_class = new Items_class();
			items_class.db = db;
			Units_class units = new Units_class();
			units.db = db;
			List<Bill_detail_class> list = new List<Bill_detail_class>();
			for (int i = 0; i < dat.Rows.Count; i++)
			{
				// A row with no item name, such as the trailing blank entry row the grid always
				// keeps, is dropped. A row with an item that fails to convert stops the list: the
				// error is shown with the row's number and null is returned.
				try
				{
					int f_item_id = items_class.getItemtId(Convert.ToString(dat.Rows[i]["item"]));
					int f_item_unit_id = units.get_unit_id(Convert.ToString(dat.Rows[i]["unit"]), f_item_id);
					double f_item_unit_value = units.get_unit_Rate(dat.Rows[i]["unit"].ToString(), f_item_id);
					double f_count = Convert.ToDouble(dat.Rows[i]["count"]);
					double f_w_ka = Convert.ToDouble(dat.Rows[i]["w_ka"]);
					double f_w_safi = Convert.ToDouble(dat.Rows[i]["w_safi"]);
					double f_w_discount = Convert.ToDouble(dat.Rows[i]["w_discount"]);
					double f_item_price = Convert.ToDouble(dat.Rows[i]["price"]);
					double f_total = Convert.ToDouble(dat.Rows[i]["total"]);
					double f_discount_percent = 0.0;
					double f_discount = 0.0;
					// The percent and the amount share one try. If the percent converts and the
					// amount fails, the percent is kept and the amount stays 0; the extra pair
					// below works the same way.
					try
					{
						f_discount_percent = Convert.ToDouble(dat.Rows[i]["discountpercent"]);
						f_discount = Convert.ToDouble(dat.Rows[i]["discount"]);
					}
					catch (Exception)
					{
					}
					double f_extra_percent = 0.0;
					double f_extra = 0.0;
					try
					{
						f_extra_percent = Convert.ToDouble(dat.Rows[i]["extrapercent"]);
						f_extra = Convert.ToDouble(dat.Rows[i]["extra"]);
					}
					catch (Exception)
					{
					}
					double f_safi = Convert.ToDouble(dat.Rows[i]["safi"]);
					double f_safi_price = Convert.ToDouble(dat.Rows[i]["safiprice"]);
					double f_prize = 0.0;
					try
					{
						f_prize = Convert.ToDouble(dat.Rows[i]["prize"]);
					}
					catch (Exception)
					{
					}
					// The cost inputs are cumulative: they sum every row from the first through
					// row i that has the same item name. Take two rows of one item with safi 10
					// and 4, safi price 5 and 6, w_safi plus prize of 3 and 1, and unit rates 12
					// and 1. The second row passes new_safi 14, total_safi_price 5*3+6*1=21 and
					// new_value_inbill 3*12+1*1=37.
					double new_safi = 0.0;
					double total_safi_price = 0.0;
					double new_value_inbill = 0.0;
					string item_name = Convert.ToString(dat.Rows[i]["item"]);
					for (int j = 0; j <= i; j++)
					{
						if (!item_name.Equals(Convert.ToString(dat.Rows[j]["item"])))
						{
							continue;
						}
						new_safi += Convert.ToDouble(dat.Rows[j]["safi"]);
						double unit_rate = units.get_unit_Rate(dat.Rows[j]["unit"].ToString(), f_item_id);
						double w_safi = 0.0;
						double prize = 0.0;
						try
						{
							w_safi = Convert.ToDouble(dat.Rows[j]["w_safi"]);
						}
						catch (Exception)
						{
						}
						try
						{
							prize = Convert.ToDouble(dat.Rows[j]["prize"]);
						}
						catch (Exception)
						{
						}
						// Safi price is weighted by w_safi plus prize, and a w_safi or prize that
						// can't be read counts as 0 in both sums.
						total_safi_price += Convert.ToDouble(dat.Rows[j]["safiprice"]) * (w_safi + prize);
						new_value_inbill += (w_safi + prize) * unit_rate;
					}
					// The average buying cost comes from Units_class, using the bill type, the
					// row's unit, the form's date, the currency value and the running sums above.
					double f_cost = units.get_average_buy_prices(f_bill_type, Convert.ToString(dat.Rows[i]["unit"]), dateTimePicker1.Value, f_item_id, curr_value_to, new_value_inbill, new_safi, total_safi_price);
					Bill_detail_class item = new Bill_detail_class(f_item_id, f_item_unit_id, f_item_unit_value, f_count, f_w_ka, f_w_safi, f_item_price, f_total, f_w_discount, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize, f_cost, 0, 0);
					list.Add(item);
				}
				catch (Exception ex)
				{
					if (string.IsNullOrEmpty(Convert.ToString(dat.Rows[i]["item"])))
						continue;
					message m = new message(ex.Message + " في السطر رقم : " + (i + 1).ToString());
					m.ShowDialog();
					return null;
				}
			}
			return list;
		}
		/// <summary>
		/// Rebuilds the grid from a detail list, one row per entry in list order, then recalculates
		/// totals, refills safi prices and renumbers the rows. No blank entry row is added here;
		/// pictureBox3_Click adds one afterwards.
		/// </summary>
		private void fill_dg(List<Bill_detail_class> list)
		{
			clearDataGridView(dg_items);
			Items_class Items_class = new Items_class();
			Items_class.db = db;
			Units_class Units_class = new Units_class();
			Units_class.db = db;
			for (int i = 0; i < list.Count; i++)
			{
				dg_items.Rows.Add();
				string item_name = Items_class.get_item(list[i].f_item_id);
				string item_symbol = string.Empty;
				// A stored name of the form symbol-name is split, so "A12-Sugar" shows symbol A12
				// and name Sugar. A name with no hyphen fills the name column and leaves the
				// symbol empty.
				if (item_name.Contains('-'))
				{
					string[] parts = item_name.Split('-');
					item_name = parts[1];
					item_symbol = parts[0];
				}
				dg_items.Rows[i].Cells["cl_item_name"].Value = item_name;
				dg_items.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;
				string unit_name = Units_class.get_unit_name(list[i].f_item_unit_id);
				dg_items.Rows[i].Cells["cl_item_unit"].Value = unit_name;
				dg_items.Rows[i].Cells["cl_w_safi"].Value = list[i].f_w_safi;
				dg_items.Rows[i].Cells["cl_w_ka"].Value = list[i].f_w_ka;
				dg_items.Rows[i].Cells["cl_count"].Value = list[i].f_count;
				dg_items.Rows[i].Cells["cl_w_discount"].Value = list[i].f_w_discount;
				dg_items.Rows[i].Cells["cl_price"].Value = list[i].f_item_price;
				dg_items.Rows[i].Cells["cl_total"].Value = list[i].f_total;
				dg_items.Rows[i].Cells["cl_discount_percent"].Value = list[i].f_discount_percent;
				dg_items.Rows[i].Cells["cl_discount"].Value = list[i].f_discount;
				dg_items.Rows[i].Cells["cl_extra_percent"].Value = list[i].f_extra_percent;
				dg_items.Rows[i].Cells["cl_extra"].Value = list[i].f_extra;
				dg_items.Rows[i].Cells["cl_safi"].Value = list[i].f_safi;
				dg_items.Rows[i].Cells["cl_safi_price"].Value = list[i].f_safi_price;
				dg_items.Rows[i].Cells["cl_prize"].Value = list[i].f_prize;
			}
			calculate();
			Fill_safi_price();
			numeric_rows();
		}
		/// <summary>
		/// Copies the grid into a table named "xx" whose columns match the grid by position, not by
		/// name: grid column k lands in table column k. The grid's column order must therefore
		/// follow this list, with no more than these 18 columns. Every grid row is copied, a
		/// trailing blank row included, and an empty cell is stored as DBNull. The columns are
		/// untyped, so each value is stored as text.
		/// </summary>
		private DataTable getDataTable()
		{
			DataTable dataTable = new DataTable();
			dataTable.TableName = "xx";
			dataTable.Columns.Add("id");
			dataTable.Columns.Add("n");
			dataTable.Columns.Add("item");
			dataTable.Columns.Add("symbol");
			dataTable.Columns.Add("unit");
			dataTable.Columns.Add("count");
			dataTable.Columns.Add("w_ka");
			dataTable.Columns.Add("w_safi");
			dataTable.Columns.Add("price");
			dataTable.Columns.Add("total");
			dataTable.Columns.Add("w_discount");
			dataTable.Columns.Add("discountpercent");
			dataTable.Columns.Add("discount");
			dataTable.Columns.Add("extrapercent");
			dataTable.Columns.Add("extra");
			dataTable.Columns.Add("safi");
			dataTable.Columns.Add("safiprice");
			dataTable.Columns.Add("prize");
			DataRow dataRow;
			foreach (DataGridViewRow row in dg_items.Rows)
			{
				dataRow = dataTable.NewRow();
				foreach (DataGridViewCell cell in row.Cells)
				{
					dataRow[cell.ColumnIndex] = cell.Value;
				}
				dataTable.Rows.Add(dataRow);
			}
			return dataTable;
		}
		/// <summary>
		/// Opens the expanded item editor on the current grid contents. Non-numeric text in
		/// txtCurValue, txtBillDiscount or txtBillExtra throws before the editor opens.
		/// </summary>
		private void pictureBox3_Click(object sender, EventArgs e)
		{
			double curr_value_to = Convert.ToDouble(this.txtCurValue.Text);
			List<Bill_detail_class> list = fill_list(getDataTable(), curr_value_to);
			// A row that can't be read was shown by fill_list; the editor is not opened without it.
			if (list == null) return;
			new Bill_class().db = db;
			int f_store_id = new Store_Class
			{
				db = db
			}.getStoretId(this.txtStore.Text);
			string branch_name = this.txtBranch.Text;
			int f_branch_id;
			Branch_Class Branch_Class = new Branch_Class();
			Branch_Class.db = db;
			f_branch_id = ((!string.IsNullOrEmpty(branch_name)) ? Branch_Class.getbranchtId(branch_name) : frm_login.branch_id);
			// Filter passed to the editor; for example, store 2 and branch 1 give "where
			// f_store_id=2 and f_branch_id=1".
			string res_con = "where   f_store_id=" + $"{f_store_id}" + " and f_branch_id=" + $"{f_branch_id}";
			int index_price = Convert.ToInt32(this.lblIndexPrice.Button_Text);
			string store_name = this.txtStore.Text;
			string branch = "";
			branch = ((!string.IsNullOrEmpty(this.txtBranch.Text)) ? this.txtBranch.Text : frm_login.branch_name);
			frm_positive_expand f = new frm_positive_expand(this.Name, branch, store_name, list, double.Parse(this.txtBillDiscount.Button_Text), double.Parse(this.txtBillExtra.Button_Text), id, curr_value_to, res_con, f_bill_type, index_price);
			f.ShowDialog();
			// Only in the new or edit state (id 0 or above) does the editor's list replace the
			// grid, followed by a fresh entry row. While viewing, changes made in the editor are
			// not brought back.
			if (id >= 0)
			{
				list = f.list;
				fill_dg(list);
				dg_items.Rows.Add();
			}
		}
		/// <summary>
		/// Shows or hides panel3 just left of pic_set, with its right edge at pic_set's left edge
		/// and its top at pic_set's vertical middle. With pic_set at Left 500 and panel3 200 wide,
		/// panel3 goes to Left 300. Each click starts backgroundWorkerColVisible unless a run is
		/// still going.
		/// </summary>
		private void pictureBox4_Click(object sender, EventArgs e)
		{
			if (this.panel3.Visible)
			{
				this.panel3.Visible = false;
			}
			else
			{
				this.panel3.Visible = true;
				this.panel3.Left = this.pic_set.Left - this.panel3.Width;
				this.panel3.Top = this.pic_set.Top + this.pic_set.Height / 2;
			}
			if (!backgroundWorkerColVisible.IsBusy)
			{
				backgroundWorkerColVisible.RunWorkerAsync();
			}
		}
		private void frm_buy_bills_Enter(object sender, EventArgs e)
		{
		}
		private void frm_buy_bills_Activated(object sender, EventArgs e)
		{
		}
	}
}
