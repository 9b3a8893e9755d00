/*
 * Handles the item grid's context menu, the form's shortcut keys and several buttons of the bill
 * form, plus a bulk path that adds many items to the grid at once. Most handlers that open another
 * form first ask Users_class.is_active whether the logged-in user (frm_login.user_id) holds a
 * named permission, stop with a message dialog if not, and otherwise read the name, symbol and
 * unit of dg_items.CurrentRow. Right-clicking a cell moves CurrentRow to it first, so these menu
 * handlers act on the clicked row. The price menu items all open frm_price_exam and differ only in
 * the price column name they pass. selectmulti looks up the pricing context once, then fills one
 * grid row per matching item on a one-shot timer tick and recalculates the bill afterwards. The
 * shared state is the form's db connection, id, f_bill_type and the grid itself.
 */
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
        /// Opens the item-movement form for the current row's item, identified as symbol, dash,
        /// name; for example, symbol A12 and name Bolt give "A12-Bolt". The store is passed as
        /// typed in txtStore, and the branch falls back to frm_login.branch_name when txtBranch is
        /// empty.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class() { db = this.db };
            // The permission is named after the form being opened. A false result stops here,
            // before any grid cell is read.
            if (users_Class.is_active("frm_move_items", frm_login.user_id) == false)
            {
                message g = new message("ليس لديك صلاحية الوصول ");
                g.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string sympole = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string strore = txtStore.Text;
            string branch = "";
            // The branch field wins when it holds any text; otherwise the login branch name is
            // used.
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                branch = txtBranch.Text;
            }
            else
                branch = frm_login.branch_name;

            // This check comes after the cells are read, so a row whose name cell is null or empty
            // opens nothing and shows no message.
            if (string.IsNullOrEmpty(item_name))
                return;
            string item_name_sulamp = sympole + "-" + item_name;
            frm_move_items form_move = new frm_move_items(item_name_sulamp, branch, strore);
            // Show is non-modal, so the bill form stays usable while the movement form is open.
            form_move.Show();

        }

        /// <summary>
        /// Opens frm_item_info modally for the current row's item. The item id is looked up by
        /// name, the unit comes from the row, and the currency value comes from txtCurValue. It
        /// requires the frm_price_list permission, the same one every price menu item below checks.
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
        /// Deletes the current grid row through delfromunit. The permission key joins the form's
        /// Name, f_bill_type and "_delete_row", so the right to delete rows is granted separately
        /// for each bill type.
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
            // A negative id returns here, after the permission check has passed, so no message is
            // shown.
            if (id < 0)
                return;

            delfromunit();
        }

        /// <summary>
        /// On a right-click, makes the clicked cell current and selects its row before the context
        /// menu opens, so CurrentRow in the menu handlers is the row under the mouse.
        /// </summary>
        private void dg_items_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                // A header click gives a RowIndex or ColumnIndex of -1, and Rows[-1] throws
                // ArgumentOutOfRangeException. The empty catch ignores it, so right-clicking a
                // header leaves the selection as it was.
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
        /// Runs on a BackgroundWorker thread and only builds the list; no control is touched here.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();

        }

        /// <summary>
        /// Runs after DoWork has filled listcoltools. Each entry must name an existing dg_items
        /// column. The loop sets that column's visibility and mirrors the value into the matching
        /// checkbox for the seven columns listed; any other column changes only the grid.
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
        /// When payment type index 1 is chosen, the remainder becomes bill sum minus payment; for
        /// example, a sum of 1000 and a payment of 400 give 600. Any other choice zeroes both the
        /// payment and the remainder.
        /// </summary>
        private void cboTypePayment_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboTypePayment.SelectedIndex == 1)
            {

                // Both texts are parsed with the current culture, so non-numeric text in either
                // box throws.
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

        /// <summary>
        /// Hides the date-picker overlay when its dropdown closes; leaving the cell hides it too,
        /// so it does not stay over another cell.
        /// </summary>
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
        /// Shows the item's price history under f_avg_price, the column that index_price 0 selects
        /// in selectmulti. Each price menu item from here on repeats the same steps and differs
        /// only in the column name it passes.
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
            // Same symbol-dash-name key format as the movement form.
            string items_sumple = sympole + "-" + item_name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double curr_value = Convert.ToDouble(txtCurValue.Text);

            // frm_price_exam receives the currency value, the price column name, the bill type and
            // the item key, and runs modally.
            frm_price_exam frm_info = new frm_price_exam(curr_value, "f_avg_price", this.f_bill_type, items_sumple);
            frm_info.ShowDialog();
        }

        /// <summary>
        /// Same steps as the handler above, but with f_sell_price, which index_price 1 selects in
        /// selectmulti.
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_ngmla_price (index_price 3 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_gmla_price (index_price 4 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_export_price (index_price 5 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_moaz_price (index_price 6 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_buy_price (index_price 2 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_last_price_buy (index_price 7 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_last_price_buy_safi (index_price 8 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_last_price_sell (index_price 11 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_last_price_sell_safi (index_price 12 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_max_price_buy (index_price 9 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_min_price_buy (index_price 10 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_max_price_sell (index_price 13 in selectmulti).
        /// </summary>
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

        /// <summary>
        /// Same steps, but with f_min_price_sell (index_price 14 in selectmulti).
        /// </summary>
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
        /// Maps keys to the button handlers, passing null for both arguments. Ctrl+S (save) and
        /// Ctrl+E (cancel) run only when id is zero or more. Ctrl+Z (new), Ctrl+A (update) and
        /// Ctrl+D (delete) run only when id is exactly -1. Any other negative id, such as -2,
        /// therefore blocks both groups.
        /// </summary>
        private void frm_sell_bills_KeyDown(object sender, KeyEventArgs e)
        {


            // Escape is tested first and needs no modifier.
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
        /// Hides the date-picker overlay whenever the focus leaves a cell.
        /// </summary>
        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// Makes column index 2 of the last grid row current; selectmulti reads that cell's value
        /// as the search text. The column is chosen by position, so reordering the grid's columns
        /// changes which cell is read.
        /// </summary>
        private void multiselcet_Click(object sender, EventArgs e)
        {
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
        /// <summary>
        /// Adds one grid row for every item that get_items_multi returns for the current cell's
        /// text. The currency, store, branch, client and price column are resolved once, before the
        /// timer starts; the per-item lookups and the cell writes happen inside the tick.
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
            // list[0] and list[1] are the f_default values accepted when an item's default unit is
            // picked below.
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");


            // Defaults to 1, but any failure in the lookup returns, so the rows always use a value
            // read from tbl_curr.
            double curr_value_to = 1;
            try
            {

            
            // Rows[0] throws when no currency has the combo's name. The catch then returns without
            // adding rows or showing a message.
            curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());
            }
            catch
            {
                return;
            }


            Bill_class bills = new Bill_class();
            bills.db = db;





            // This check runs after the currency lookup, so a negative id adds nothing even when
            // the currency is valid.
            if (id < 0)
                return;
            int id_store = store_c.getStoretId(txtStore.Text);
            string branchcode = txtBranch.Text;
            Branch_Class brc= new Branch_Class();
            brc.db = db;
            int id_branch;
            // An empty branch field uses the login branch id; otherwise the id is looked up from
            // the typed branch code.
            if (string.IsNullOrEmpty(branchcode))
            {
                id_branch = frm_login.branch_id;
            }
            else
            {
                id_branch = brc.getbranchtId(branchcode);
            }
            int client_id = client_c.getClienttId(txtClient.Text);
            int curr_id_to = currency_c.getCurrencyId(cboCurrency.Text);
            // The integer in lblIndexPrice chooses the price column in the switch inside the tick.
            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
            Items_class items_c = new Items_class();
            items_c.db = db;
            List<SelectItems> listitems = new List<SelectItems>();
            string unit_name = "";
            // get_items_multi fills unit_name through ref, so one unit name is shared by every
            // item returned.
            listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), this.f_bill_type, false, ref unit_name);

            // The rows are added on a Windows Forms timer tick, which runs on the UI thread, so
            // the loading form can be shown and painted before the loop runs.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            // A 100 ms delay, enough for the loading form below to be shown before the tick
            // starts.
            t.Interval = 100;

            frm_load_items frm = new frm_load_items();

            // The loading form is non-modal and is closed at the end of the tick, after the totals
            // are recalculated.
            frm.BringToFront();
            frm.Show();

            // The lambda captures the values resolved above, so changing the currency, branch or
            // client fields after this point does not affect the rows being added.
            t.Tick += (sender1, e1) =>
              {
                  // Stopping the timer first makes the handler run once.
                  t.Stop();
                  for (int i = 0; i < listitems.Count; i++)
                  {
                      // Always writes into the last row; insertRow then appends the next empty
                      // row once the item name is set.
                      int row = dg_items.Rows.Count - 1;
                      string item_name = listitems[i].item_name;
                      string item_symbol = listitems[i].item_symbol;
                      int item_id = listitems[i].item_id;
                      string first_unit = "";
                      // When get_items_multi returned no unit name, each item uses its own default
                      // unit; a non-empty name is applied to every item.
                      if (string.IsNullOrEmpty(unit_name))
                      {
                          try
                          {
                              // Rows[0] throws when the item has no unit whose f_default equals
                              // list[0] or list[1]. The catch then takes the unit whose
                              // f_unit_rate is 1.
                              first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id and( f_default=@d0 or f_default=@d1)", new object[] { "@id", item_id, "@d0", list[0], "@d1", list[1] }).Rows[0][0].ToString();
                          }
                          catch (Exception E)
                          {
                              first_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id and f_unit_rate=1", new object[] { "@id", item_id }).Rows[0][0].ToString();
                          }
                      }
                      else
                          first_unit = unit_name;

                      string column = "";
                      // Maps index_price to a price column; for example, 4 gives f_gmla_price. A
                      // value outside 0 to 14 leaves column as an empty string.
                      switch (index_price)
                      {
                          case 0: column = "f_avg_price"; break;
                          case 1: column = "f_sell_price"; break;
                          case 2: column = "f_buy_price"; break;
                          case 3: column = "f_ngmla_price"; break;
                          case 4: column = "f_gmla_price"; break;
                          case 5: column = "f_export_price"; break;
                          case 6: column = "f_moaz_price"; break;
                          case 7: column = "f_last_price_buy"; break;
                          case 8: column = "f_last_price_buy_safi"; break;
                          case 9: column = "f_max_price_buy"; break;
                          case 10: column = "f_min_price_buy"; break;
                          case 11: column = "f_last_price_sell"; break;
                          case 12: column = "f_last_price_sell_safi"; break;
                          case 13: column = "f_max_price_sell"; break;
                          case 14: column = "f_min_price_sell"; break;
                      }

                      double ras = 0;
                      bool is_active = false;
                      bool is_point = false;
                      try
                      {
                          // Read again for each item. A missing row or an unconvertible value is
                          // caught and leaves the flag false.
                          is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                      }
                      catch (Exception E) { }
                      try
                      {
                          is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                      }
                      catch (Exception E) { }
                      // ras is computed only when the customized range is active; otherwise it
                      // stays 0 when passed to get_discount.
                      if (is_active)
                      {
                          ras = bills.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                      }

                      int unit_id = unit_c.get_unit_id(first_unit, item_id);
                      double pri1 = 0;
                      double discount1 = 0;
                      // get_discount writes the unit price and discount percent through ref. Both
                      // start at 0, so if they are not set the row is priced at 0.
                      bills.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, curr_value_to, is_active, column, ref pri1, ref discount1);

                      // A new line starts with one unit, as in the single-item entry.
                      dg_items.Rows[row].Cells["cl_item_unit"].Value = first_unit;
                      dg_items.Rows[row].Cells["cl_item_symbol"].Value = item_symbol;
                      dg_items.Rows[row].Cells["cl_price"].Value = pri1;
                      dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                      dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                      dg_items.Rows[row].Cells["cl_count"].Value = 1;
                      dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                      dg_items.Rows[row].Cells["cl_total"].Value = pri1;
                      dg_items.Rows[row].Cells["cl_discount_percent"].Value = discount1;
                      // Discount amount is price times percent over 100, rounded to 3 places; for
                      // example, a price of 250 at 4 percent gives 10.
                      dg_items.Rows[row].Cells["cl_discount"].Value = Math.Round(pri1 * discount1 / 100, 3);
                      // Net (safi) is the price minus the rounded discount just stored; with the
                      // numbers above, 250 − 10 = 240, which is also copied to cl_safi_price.
                      dg_items.Rows[row].Cells["cl_safi"].Value = Math.Round(pri1 - double.Parse(dg_items.Rows[row].Cells["cl_discount"].Value.ToString()), 3);
                      dg_items.Rows[row].Cells["cl_safi_price"].Value = dg_items.Rows[row].Cells["cl_safi"].Value;

                      double rate1 = unit_c.get_unit_Rate(first_unit, item_id);
                      // The prize value is computed for a count of 1 at the rate of the unit
                      // chosen above.
                      dg_items.Rows[row].Cells["cl_prize"].Value = bills.calculate_prize(1, item_id, rate1);

                      // The name is written after every other cell of the row has been filled.
                      dg_items.Rows[row].Cells["cl_item_name"].Value = item_name;
                      insertRow();
                  }
                  // The totals, row numbers and net prices are recomputed once, after all items
                  // have been added, rather than once per row.
                  calculate();
                  numeric_rows();
                  Fill_safi_price();
                  frm.Close();
              };
            // Starting the timer ends selectmulti; the rows appear when the tick fires.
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
        /// Shows the sums of total, discount, extra and net from the first row down to the current
        /// row, inclusive; with the current row at index 2, rows 0, 1 and 2 are added.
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
        /// Opens the bills window as a non-modal child owned by this form, passing the branch text,
        /// the currency index and the bill number. It requires the frm_bills_win permission.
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
            // This acts only when id is negative, the reverse of the save and cancel shortcuts.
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

        /// <summary>
        /// Standard form disposal: the designer's components container is disposed only on an
        /// explicit Dispose, never from the finalizer path.
        /// </summary>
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
