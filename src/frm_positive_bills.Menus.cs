/*
 * Serves the bill form's item-grid context menu, keyboard shortcuts and a few grid helpers. Most
 * menu handlers first check a per-user right through Users_class.is_active for frm_login.user_id.
 * They then read the highlighted row's item name, symbol and unit and open another form: movement,
 * item info, price examination or totals. The form field id gates editing: row deletion, the
 * expiry-date picker, multi-item selection and the save and cancel shortcuts need 0 or more, while
 * the new, update and delete shortcuts need -1. Saved column visibility is loaded by a background
 * worker into listcoltools and applied on the UI thread, and selectmulti adds several priced items
 * to the grid before recalculating totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_positive_bills : Form
    {
        /// <summary>
        /// Opens the item movement form for the highlighted row's item. Unlike the price menus, it
        /// checks the "frm_move_items" right. It opens the form with Show, so this handler returns
        /// at once and several movement forms can be open together.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Each handler builds its own Users_class and assigns the form's db before calling
            // is_active. The right is looked up for frm_login.user_id, a static member of
            // frm_login read by every handler here.
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_move_items", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                // ShowDialog blocks until the user closes the message, then the handler returns
                // without opening any form.
                m.ShowDialog();
                return;
            }
            // Reading CurrentRow cells assumes a row is selected. A blank item name stops here,
            // after the permission check.
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);

            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

            // The store name is passed exactly as typed, with no check, so an empty txtStore
            // reaches frm_move_items as an empty string.
            String store_name = txtStore.Text;
            String branch_name = "";
            // The bill's branch is used when one is entered; otherwise the branch of the logged-in
            // user is used.
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                branch_name = txtBranch.Text;
            }
            else
                branch_name = frm_login.branch_name;
            if (string.IsNullOrEmpty(item_name))
                return;
            // The movement form takes the item as "symbol-name"; the price handlers below build
            // the same format for frm_price_exam.
            String item_date = item_symbol + "-" + item_name;
            // For symbol A12 and name Oil, the movement form receives "A12-Oil" together with the
            // chosen branch and the store text.
            frm_move_items f = new frm_move_items(item_date, branch_name, store_name);
            f.Show();
        }

        /// <summary>
        /// Shows item details for the highlighted row in a modal frm_item_info. It passes the item
        /// id resolved from the row's name, the row's unit text and the bill's currency value, and
        /// it shares the "frm_price_list" right with the price menus.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Items_class is given the same db, so getItemtId reads from the form's database.
            Items_class item_c = new Items_class();
            item_c.db = db;


            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            // The item is looked up by name, so two items with the same name would map to one id.
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_item_info f = new frm_item_info(item_id, item_unit, currency_value);
            f.ShowDialog();
        }

        /// <summary>
        /// Removes the current grid row through delfromunit. The permission is checked before the
        /// id state, so a user without the right sees the message even when id is -1.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            // The permission key combines the form name and the bill type, so each bill type has
            // its own row-delete right.
            bool isactive = user_c.is_active(this.Name + f_bill_type + "_delete_row", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Row deletion is allowed only while id is 0 or more. The keyboard shortcuts use the
            // same test for save and cancel.
            if (id >= 0)
            {
                // delfromunit does the removal itself; this handler only decides whether it may
                // run.
                delfromunit();
            }
        }

        /// <summary>
        /// The worker hands its result to the completion handler through the listcoltools field,
        /// not through e.Result, so both handlers depend on that shared field.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only gathers settings. The grid and checkboxes are
            // touched in RunWorkerCompleted, which runs back on the UI thread.
            listcoltools = col_visible();
        }

        /// <summary>
        /// Entries are applied in list order. If a column name appears twice, the later entry's
        /// visibility wins for both the column and its checkbox.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Each saved column name must exist in dg_items, or the indexer throws. The matching
            // checkboxes are synced so the column menu shows the saved state.
            for (int i = 0; i < listcoltools.Count; i++)
            {
                String x = listcoltools[i].col_name;
                bool v = listcoltools[i].is_visible;
                dg_items.Columns[x].Visible = v;

                // Only these seven columns have a checkbox. Any other saved column changes
                // visibility in the grid alone.
                switch (x)
                {
                    case "cl_discount_percent":
                        check_discount_p.Checked = v;
                        break;
                    case "cl_discount":
                        check_discount.Checked = v;
                        break;
                    case "cl_extra_percent":
                        check_extra_p.Checked = v;
                        break;
                    case "cl_extra":
                        check_extra.Checked = v;
                        break;
                    case "cl_safi":
                        check_safi.Checked = v;
                        break;
                    case "cl_safi_price":
                        check_safi_price.Checked = v;
                        break;
                    case "cl_prize":
                        check_prize.Checked = v;
                        break;
                    default:
                        break;
                }
            }
        }

        private void cboTypePayment_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 1 is the credit payment type, where the remaining amount is the bill total
            // minus what was paid; for example, 500 − 200 = 300. For any other type, both fields
            // are reset to 0.
            if (cboTypePayment.SelectedIndex == 1)
            {
                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - Convert.ToDouble(txtPayment.Button_Text)).ToString();
            }
            else
            {
                // Because the payment is cleared as well, choosing credit again starts the
                // remaining amount at the full bill sum, since the sum minus 0 is the sum.
                txtRemailn.Button_Text = "0";
                txtPayment.Button_Text = "0";
            }
        }

        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 15 is expected to be the expiry column that DateTimePickerChange writes to. A
            // picker is laid over the clicked cell.
            if (id >= 0)
                if (e.ColumnIndex == 15)
                {
                    dateTimePickercell.Visible = true;
                    // Adding the picker to dg_items.Controls puts its Location in grid
                    // coordinates, the same space that GetCellDisplayRectangle returns.
                    dg_items.Controls.Add(dateTimePickercell);
                    dateTimePickercell.Format = DateTimePickerFormat.Short;
                    dateTimePickercell.RightToLeftLayout = true;
                    // With cutOverflow set to true, the rectangle covers only the visible part of
                    // the cell, so a partly scrolled cell gets a picker of that clipped size.
                    Rectangle oRectangle = dg_items.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    dateTimePickercell.Size = new Size(oRectangle.Width, oRectangle.Height);
                    dateTimePickercell.Location = new Point(oRectangle.X, oRectangle.Y);
                    // A handler is added on every click and never removed, so after n clicks each
                    // change writes the date n times and each close hides the picker n times.
                    dateTimePickercell.TextChanged += new EventHandler(DateTimePickerChange);
                    dateTimePickercell.CloseUp += new EventHandler(DateTimePickerClose);
                }
        }
        /// <summary>
        /// Writes the picker's text to cl_expire of whichever row is current. The text uses the
        /// Short format set on click and is stored as a string, not as a DateTime.
        /// </summary>
        void DateTimePickerChange(object sender, EventArgs e)
        {
            dg_items.CurrentRow.Cells["cl_expire"].Value = dateTimePickercell.Text.ToString();
        }
        /// <summary>
        /// Only hides the picker. It stays in the grid's Controls and is moved and shown again on
        /// the next click in the expiry column.
        /// </summary>
        void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// Opens frm_price_exam on the f_avg_price field for the highlighted item, with the bill's
        /// currency value and bill type f_bill_type. That form identifies the item by the
        /// symbol-name string, not by id.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            // The same "symbol-name" joining used for the movement form; an empty symbol gives a
            // string starting with "-".
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            // Every price menu item below differs only in the price field name passed to
            // frm_price_exam. All of them need the frm_price_list right.
            frm_price_exam f = new frm_price_exam(currency_value, "f_avg_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the f_avg_price handler, but the price field shown is f_sell_price.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_sell_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_ngmla_price.
        /// </summary>
        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_ngmla_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_gmla_price.
        /// </summary>
        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_gmla_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_export_price.
        /// </summary>
        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_export_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_moaz_price.
        /// </summary>
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_moaz_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_buy_price.
        /// </summary>
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_buy_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_last_price_buy.
        /// </summary>
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_last_price_buy", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is
        /// f_last_price_buy_safi.
        /// </summary>
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_last_price_buy_safi", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_last_price_sell.
        /// </summary>
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_last_price_sell", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is
        /// f_last_price_sell_safi.
        /// </summary>
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_last_price_sell_safi", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_max_price_buy.
        /// </summary>
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_max_price_buy", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_min_price_buy.
        /// </summary>
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_min_price_buy", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_max_price_sell.
        /// </summary>
        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_max_price_sell", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price handlers, but the price field shown is f_min_price_sell.
        /// </summary>
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_price_list", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class item_c = new Items_class();
            item_c.db = db;

            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(currency_value, "f_min_price_sell", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

        /// <summary>
        /// A form's KeyDown sees keys typed in child controls only when the form's KeyPreview is
        /// true. The checks are separate ifs, but one event carries one key code, so at most one
        /// Ctrl action runs.
        /// </summary>
        private void frm_positive_bills_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // The button handlers are called with a null sender and null arguments, so each of
                // them must work without reading those parameters.
                btn_close_Click(null, null);
            }
            // Ctrl+S and Ctrl+E work only while id is 0 or more; Ctrl+Z, A and D only when id is
            // -1. Each state therefore exposes its own set of actions.
            if (e.Control && e.KeyCode.ToString() == "S")
            {
                // KeyCode.ToString() yields the enum member name, so Keys.S compares equal to "S"
                // and the same holds for the other letters.
                if (id >= 0)
                    btn_save_Click(null, null);

            }
            if (e.Control && e.KeyCode.ToString() == "Z")
            {
                if (id == -1)
                    btn_new_Click(null, null);
            }
            if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (id == -1)
                    btn_update_Click(null, null);
            }
            if (e.Control && e.KeyCode.ToString() == "E")
            {
                if (id >= 0)
                    btn_cancel_Click(null, null);
            }
            if (e.Control && e.KeyCode.ToString() == "D")
            {
                if (id == -1)
                    btn_delete_Click(null, null);
            }
        }

        /// <summary>
        /// Leaving any cell hides the picker, so moving off the expiry cell closes it even when
        /// CloseUp never fired.
        /// </summary>
        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// Rows.Count - 1 is the trailing row into which selectmulti writes. With no rows at all,
        /// the index is -1 and the indexer throws.
        /// </summary>
        private void multiselcet_Click(object sender, EventArgs e)
        {
            // Starts from column 2 of the last grid row. selectmulti reads its text as the search
            // term.
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
        /// <summary>
        /// Fills the grid with several items at once, starting at the current cell's text. Currency
        /// lookup failure aborts silently before anything changes. Nothing happens unless id is 0
        /// or more.
        /// </summary>
        void selectmulti()
        {
            double curr_value_to = 1;
            // Any failure in the currency lookup is caught, including no row for the chosen name,
            // and the method returns before it touches the grid or shows the loading form.
            try
            {
                // Rate of the currency chosen on the bill; every price read below is divided by
                // the item's own rate and multiplied by this one.
                curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());
            }
            catch (Exception)
            {
                return;
            }
            // Unit-default labels of tbl_units.f_default; index 0 and 2 pick an item's purchase
            // unit when the lookup gives none.
            List<String> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
            // The id test comes after the currency lookup, so either a failed lookup or a negative
            // id leaves the grid unchanged.
            if (id >= 0)
            {
                int rowindex = dg_items.CurrentCell.RowIndex;
                Items_class items_c = new Items_class();
                items_c.db = db;
                Bill_class bill_c = new Bill_class();
                bill_c.db = db;
                Units_class unit_c = new Units_class();
                unit_c.db = db;
                Currency_Class currency_c = new Currency_Class();
                currency_c.db = db;
                List<SelectItems> listitems = new List<SelectItems>();
                string unit_name = "";
                // unit_name is filled through ref by the lookup, so a unit chosen there applies to
                // every selected item.
                listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                // A 100 ms one-shot timer on the UI thread lets the loading form paint before the
                // grid is filled.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 100;
                // The loading form is shown modelessly before the timer starts and is closed at
                // the end of the Tick handler.
                frm_load_items frm = new frm_load_items();
                frm.BringToFront();
                frm.Show();
                // The handler stops the timer first, so it runs only once. The lambda captures
                // listitems, unit_name, the helper objects and frm, so they stay alive until it
                // runs.
                t.Tick += (s, ee) =>
                {
                    t.Stop();
                    // The price column is picked by lblIndexPrice, as on Enter in the item cell.
                    int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                    // The position of each name in this array is what gives a lblIndexPrice value
                    // its meaning, so reordering entries changes which price every index loads.
                    string[] price_columns = { "f_avg_price", "f_sell_price", "f_buy_price", "f_ngmla_price", "f_gmla_price", "f_export_price", "f_moaz_price", "f_last_price_buy", "f_last_price_buy_safi", "f_max_price_buy", "f_min_price_buy", "f_last_price_sell", "f_last_price_sell_safi", "f_max_price_sell", "f_min_price_sell" };
                    for (int i = 0; i < listitems.Count; i++)
                    {
                        // Each item goes into the current last row; insertRow then adds the next
                        // empty row.
                        int row = dg_items.Rows.Count - 1;
                        string f_item_symbol = listitems[i].item_symbol;
                        string f_item_name = listitems[i].item_name;
                        int f_item_id = 0;
                        try
                        {
                            // A failed lookup leaves f_item_id at 0, and the unit and price
                            // queries below then run with id 0.
                            f_item_id = items_c.getItemtId(f_item_name);
                        }
                        catch (Exception) { }
                        string output = "";
                        // The unit is chosen in this order: the unit_name set by the selection
                        // lookup; else a tbl_units row whose f_default is list[0] or list[2]; else
                        // the row whose f_unit_rate is 1.
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                // Rows[0] takes the first returned row, so when both default
                                // labels match, the unit used is whichever row the query returns
                                // first. An empty result throws and falls through to the rate-1
                                // query.
                                output = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id and( f_default=@d0 or f_default=@d2)", new object[] { "@id", f_item_id, "@d0", list[0], "@d2", list[2] }).Rows[0][0].ToString();
                            }
                            catch (Exception)
                            {
                                output = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id and f_unit_rate=1", new object[] { "@id", f_item_id }).Rows[0][0].ToString();
                            }
                        }
                        else output = unit_name;

                        double price = 0;
                        // The chosen unit's rate is passed along with curr_value_to, so the price
                        // depends on both the unit and the bill currency.
                        double rate = unit_c.get_unit_Rate(output, f_item_id);
                        try
                        {
                            // An index outside 0 to 14, or a failing price lookup, leaves price at
                            // 0, and the row is still added.
                            if (index_price >= 0 && index_price < price_columns.Length)
                                price = unit_c.get_one_prices(output, f_item_id, curr_value_to, price_columns[index_price], rate);
                        }
                        catch (Exception) { }

                        // Each row starts with count 1 and no discount, so price, total, safi and
                        // safi price are equal; a price of 12.5 fills all four with 12.5.
                        dg_items.Rows[row].Cells["cl_item_name"].Value = f_item_name;
                        dg_items.Rows[row].Cells["cl_item_unit"].Value = output;
                        dg_items.Rows[row].Cells["cl_item_symbol"].Value = f_item_symbol;
                        dg_items.Rows[row].Cells["cl_price"].Value = price;
                        dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                        dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                        dg_items.Rows[row].Cells["cl_count"].Value = 1;
                        dg_items.Rows[row].Cells["cl_total"].Value = price;
                        dg_items.Rows[row].Cells["cl_safi"].Value = price;
                        dg_items.Rows[row].Cells["cl_safi_price"].Value = price;
                        dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                        // Must run after the cells are filled, because the next iteration writes
                        // into the row it adds.
                        insertRow();
                    }
                    // Numbering, totals and safi prices are computed once after all rows are in,
                    // not per item. The loading form closes only after they finish.
                    numeric_rows();
                    calculate();
                    Fill_safi_price();
                    frm.Close();
                };
                t.Start();
            }
        }

        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cells[0].RowIndex is the current row's index, which serves as the inclusive upper
            // bound of the loop.
            int i = dg_items.CurrentRow.Cells[0].RowIndex;
            double total = 0, discount = 0, extra = 0, safi = 0;
            for (int j = 0; j <= i; j++)
            {
                total += Convert.ToDouble(dg_items.Rows[j].Cells[cl_total.Index].Value);
                discount += Convert.ToDouble(dg_items.Rows[j].Cells[cl_discount.Index].Value);
                extra += Convert.ToDouble(dg_items.Rows[j].Cells[cl_extra.Index].Value);
                safi += Convert.ToDouble(dg_items.Rows[j].Cells[cl_safi.Index].Value);
            }
            // frm_total_info receives the four sums in the order total, discount, extra, safi and
            // is shown modally.
            frm_total_info f = new frm_total_info(total, discount, extra, safi);
            f.ShowDialog();
        }

        private void btn_save_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }
        private void dg_items_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null before it is disposed. base.Dispose runs in every
            // case, so the Form's own cleanup always happens.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
