using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_bills : Form
    {
        /// <summary>
        /// Opens the item movement view for the current row. The item key is the symbol and the
        /// name joined by "-", for example symbol "A12" and name "Rice" give "A12-Rice".
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_move_items", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            // CurrentRow is read without a null check, so this handler expects a row to be
            // selected. The right-click handler below makes the clicked row current before the
            // menu opens.
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string strore = txtStore.Text;
            string branch = "";
            // The typed branch takes priority, and the branch of the logged-in user is the
            // fallback.
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                branch = txtBranch.Text;
            }
            else
                branch = frm_login.branch_name;

            // An empty name means the row has no item, for example the new-row placeholder. In
            // that case no form is opened.
            if (string.IsNullOrEmpty(item_name))
                return;
            string item_name_sulamp = sympole + "-" + item_name;
            frm_move_items form_move = new frm_move_items(item_name_sulamp, branch, strore);
            form_move.Show();

        }

        /// <summary>
        /// Opens the price information dialog for the current item in its current unit, valued at
        /// the rate in txtCurValue.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_item_info frm_info = new frm_item_info(item_id, unit_name, curr_value);
            frm_info.ShowDialog();
        }
        /// <summary>
        /// The permission key is built from the form name, the bill type and "_delete_row", so each
        /// bill type has its own row-delete permission.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active(Name + f_bill_type + "_delete_row", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            // A negative id means no invoice is open for editing, so no row is removed.
            if (id < 0)
                return;

            delfromunit();
        }

        /// <summary>
        /// Right-click selects the clicked cell so that the context menu handlers, which read
        /// CurrentRow, act on the row under the mouse.
        /// </summary>
        private void dg_items_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                // A header click gives a row or column index of -1, which makes the indexer throw.
                // The empty catch ignores such clicks.
                try
                {
                    dg_items.CurrentCell = dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_items.Rows[e.RowIndex].Selected = true;
                    dg_items.Focus();

                }
                catch (Exception)
                {


                }


            }
        }

        /// <summary>
        /// This runs on a worker thread, so it only builds the list. Grid columns and checkboxes
        /// are set in RunWorkerCompleted, which runs back on the UI thread.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();

        }

        /// <summary>
        /// Applies the saved visibility to each column and keeps the matching checkbox in step with
        /// it. A column name that is not in the grid makes Columns[col_name] return null, and
        /// setting Visible then throws.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            for (int i = 0; i < listcoltools.Count; i++)
            {
                string col_name = listcoltools[i].col_name;
                bool is_visible = listcoltools[i].is_visible;
                dg_items.Columns[col_name].Visible = is_visible;
                switch (col_name)
                {
                    case "cl_discount_percent":
                        check_discount_p.Checked = is_visible;
                        break;
                    case "cl_discount":
                        check_discount.Checked = is_visible;
                        break;
                    case "cl_extra_percent":
                        check_extra_p.Checked = is_visible;
                        break;
                    case "cl_extra":
                        check_extra.Checked = is_visible;
                        break;
                    case "cl_safi":
                        check_safi.Checked = is_visible;
                        break;
                    case "cl_safi_price":
                        check_safi_price.Checked = is_visible;
                        break;
                    case "cl_prize":
                        check_prize.Checked = is_visible;
                        break;
                    default:
                        break;

                }
            }
        }

        /// <summary>
        /// Index 1 is the payment type that leaves a balance, and the remainder is the bill sum
        /// minus what was paid. For example, a sum of 500 with 200 paid gives 300. Any other type
        /// clears both the paid and the remaining amounts.
        /// </summary>
        private void cboTypePayment_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboTypePayment.SelectedIndex == 1)
            {

                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - Convert.ToDouble(txtPayment.Button_Text)).ToString();
            }
            else
            {
                txtRemailn.Button_Text = "0";
                txtPayment.Button_Text = "0";
            }
        }

        private void btn_save_MouseEnter(object sender, EventArgs e)
        {

        }

        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DateTimePickerChange(object sender, EventArgs e)
        {

        }

        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;

        }

        private void dg_items_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void أسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler and the price handlers after it differ only in the price field name passed
        /// to frm_price_exam. They all share the "frm_price_list" permission. The item id and unit
        /// name are read but not passed on.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            // The item key is the symbol and the name joined by "-", the same format the movement
            // view uses.
            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_avg_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_sell_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_ngmla_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_gmla_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_export_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_moaz_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_buy_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_last_price_buy", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_last_price_buy_safi", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_last_price_sell", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_last_price_sell_safi", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_max_price_buy", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_min_price_buy", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_max_price_sell", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            Items_class items = new Items_class();
            items.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string items_sumple = sympole + "-" + item_name;

            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_min_price_sell", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        /// <summary>
        /// The shortcuts follow the form state through id. Save (Ctrl+S) and cancel (Ctrl+E) need a
        /// non-negative id, while new (Ctrl+Z), update (Ctrl+A) and delete (Ctrl+D) fire only when
        /// id is -1. A key is matched by its name, for example "S".
        /// </summary>
        private void frm_sell_bills_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                if (id < 0) return;
                btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                if (id == -1)
                    btn_new_Click(null, null);

            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (id == -1)
                    btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                if (id < 0) return;
                btn_cancel_Click(null, null);

            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                if (id == -1)
                    btn_delete_Click(null, null);
            }
        }

        /// <summary>
        /// The date picker is hidden when the cell loses focus, so it never floats over a different
        /// cell.
        /// </summary>
        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        private void multiselcet_Click(object sender, EventArgs e)
        {
            // Moves to column 2 of the last grid row before searching, so the text typed into that
            // cell becomes the search key for selectmulti.
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
        /// <summary>
        /// Adds several items to the grid in one pass: the text in the current cell is the search
        /// key, and every item returned is appended as a new row with quantity "1". It needs a
        /// positive currency rate lookup and an open invoice (id not negative) before it touches
        /// the grid.
        /// </summary>
        private void selectmulti()
        {
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            Client_class client_c = new Client_class();
            client_c.db = db;
            Currency_Class currency_c = new Currency_Class();
            currency_c.db = db;
            Store_Class store_c = new Store_Class();

            store_c.db = db;
            List<string> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");


            double bill_discount = 0;
            double bill_extra = 0;
            double pen_discount = 0;
            double pen_extra = 0;
            double pen_sum = 0;
            double curr_value_to = 1;
            try
            {

            
            // The rate for the chosen currency is read before anything else. If the currency name
            // has no row, Rows[0] throws and the catch leaves the method, so nothing is added for
            // an unknown currency.
            curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());
            }
            catch
            {
                return;
            }


            Bill_class bills = new Bill_class();
            bills.db = db;





            // The check on id comes after the currency lookup, so a failed lookup and a closed
            // invoice both end the method silently, with no message.
            if (id < 0)
                return;
            int id_store = store_c.getStoretId(txtStore.Text);
            string branchcode = txtBranch.Text;
            Branch_Class brc= new Branch_Class();
            brc.db = db;
            int id_branch;
            // An empty branch box falls back to the branch of the logged-in user, the same rule
            // the item movement handler uses for the branch name.
            if (string.IsNullOrEmpty(branchcode))
            {
                id_branch = frm_login.branch_id;
            }
            else
            {
                id_branch = brc.getbranchtId(branchcode);
            }
            Items_class items_c = new Items_class();
            items_c.db = db;
            List<SelectItems> listitems = new List<SelectItems>();
            string unit_name = "";
            // get_items_multi fills unit_name through ref, so one unit name is shared by every
            // item returned. Each new row and the search row all get that same unit.
            listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), this.f_bill_type, false, ref unit_name);

            // The rows are added on a Windows Forms timer tick, which runs on the UI thread, so
            // the loading form can be shown and painted before the loop runs. A background thread
            // could not touch dg_items this way.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;

            frm_load_items frm = new frm_load_items();

            frm.BringToFront();
            frm.Show();

            // The lambda captures listitems, unit_name, id_branch and store_c from the enclosing
            // call. They are read when the tick fires, not when the handler is attached.
            t.Tick += (sender1, e1) =>
              {

                  // This writes to whatever row is current when the tick fires. Normally that is
                  // the search row chosen in multiselcet_Click.
                  dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit_name;
                  string store_name = txtStore.Text;
                  // The store code comes from store_c.get_id here, while id_store above comes from
                  // getStoretId. Only store_code is passed to the rows.
                  int store_code = store_c.get_id(store_name);
                  foreach (SelectItems item in listitems)
                  {
                      int item_id = item.id;
                      string item_symbol = item.Itm_symbol;
                      string item_name = item.name;



                      // The currency is passed as the combo index, not as the rate read above, so
                      // the price lookup keys on the position of the currency in cboCurrency.
                      list_row_item list_Row = manager_items.getListItems(item_id, store_code, id_branch, this.f_bill_type, cboCurrency.SelectedIndex);



                      // The arguments are positional. The order of the price fields must match the
                      // parameter order of dgItems_rowsadd, because a swap compiles but puts
                      // prices in the wrong columns. The returned index is the row that was just
                      // added.
                      int index = dgItems_rowsadd(item_name, unit_name, "1", "0", "0", item_id.ToString(), list_Row.avg_buy, list_Row.buy, list_Row.buy_safi, list_Row.last_buy, list_Row.last_buy_safi
                    , list_Row.max_buy, list_Row.min_buy, list_Row.sell, list_Row.sell_safi, list_Row.last_sell, list_Row.last_sell_safi, list_Row.max_sell, list_Row.min_sell, list_Row.ngmla,
                   list_Row.gmla, list_Row.export, list_Row.moaz, list_Row.item_description, item_symbol, store_code.ToString(), "0");


                      dg_items.Rows[index].Cells["cl_item_unit"].Value = unit_name;
                  }



                  // Stopping the timer first makes the handler run once. Without it the whole list
                  // would be appended again every 100 ms.
                  t.Stop();
                  // The loading form is closed only after the loop ends. If the loop throws, the
                  // timer keeps running and the form stays open.
                  frm.Close();

              };
            t.Start();




        }

        private void shadi_Label5_Click(object sender, EventArgs e)
        {

        }

        private void cbo_hole_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dg_items_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {

        }

        /// <summary>
        /// Totals every row from the first down to the current one, inclusive. For example, with
        /// the current row at index 2, rows 0, 1 and 2 are added up. An empty cell converts to 0.
        /// </summary>
        private void المجموعحتىهناToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = dg_items.CurrentRow.Cells[0].RowIndex;
            double sum_total = 0;
            double sum_discount = 0;
            double sum_extra = 0;
            double sum_safi = 0;
            for (int i = 0; i <= index; i++)
            {
                sum_total += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                sum_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                sum_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                sum_safi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);
            }
            frm_total_info info = new frm_total_info(sum_total, sum_discount, sum_extra, sum_safi);
            info.ShowDialog();



        }

        private void shadi_Round_Button1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the bills window only when id is negative, which is the opposite condition from
        /// save and cancel. It is shown as owned by this form and is not modal.
        /// </summary>
        private void shadi_Round_Button1_Click_1(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            if (users_Class.is_active("frm_bills_win", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            if (id >= 0)
                return;
            frm_bills_win frm = new frm_bills_win(false, txtBranch.Text, 0, this.cboCurrency.SelectedIndex, 1, 0, 5, this.txt_bill_no.Button_Text);
            frm.BringToFront();
            frm.Show(this);

        }

        private void txtStore_TextChanged(object sender, EventArgs e)
        {

        }

        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
