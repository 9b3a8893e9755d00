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
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class user_c = new Users_class();
            user_c.db = db;
            bool isactive = user_c.is_active("frm_move_items", frm_login.user_id);
            if (!isactive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Reading CurrentRow cells assumes a row is selected. A blank item name stops here,
            // after the permission check.
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);

            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);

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
            frm_move_items f = new frm_move_items(item_date, branch_name, store_name);
            f.Show();
        }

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
                delfromunit();
            }
        }

        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only gathers settings. The grid and checkboxes are
            // touched in RunWorkerCompleted, which runs back on the UI thread.
            listcoltools = col_visible();
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Each saved column name must exist in dg_items, or the indexer throws. The matching
            // checkboxes are synced so the column menu shows the saved state.
            for (int i = 0; i < listcoltools.Count; i++)
            {
                String x = listcoltools[i].col_name;
                bool v = listcoltools[i].is_visible;
                dg_items.Columns[x].Visible = v;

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
                    dg_items.Controls.Add(dateTimePickercell);
                    dateTimePickercell.Format = DateTimePickerFormat.Short;
                    dateTimePickercell.RightToLeftLayout = true;
                    Rectangle oRectangle = dg_items.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    dateTimePickercell.Size = new Size(oRectangle.Width, oRectangle.Height);
                    dateTimePickercell.Location = new Point(oRectangle.X, oRectangle.Y);
                    // A handler is added on every click and never removed, so after n clicks each
                    // change writes the date n times and each close hides the picker n times.
                    dateTimePickercell.TextChanged += new EventHandler(DateTimePickerChange);
                    dateTimePickercell.CloseUp += new EventHandler(DateTimePickerClose);
                }
        }
        void DateTimePickerChange(object sender, EventArgs e)
        {
            dg_items.CurrentRow.Cells["cl_expire"].Value = dateTimePickercell.Text.ToString();
        }
        void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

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
            String item_symbol_name = item_symbol + "-" + item_name;
            String item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = item_c.getItemtId(item_name);
            double currency_value = Convert.ToDouble(txtCurValue.Text);
            // Every price menu item below differs only in the price field name passed to
            // frm_price_exam. All of them need the frm_price_list right.
            frm_price_exam f = new frm_price_exam(currency_value, "f_avg_price", f_bill_type, item_symbol_name);
            f.ShowDialog();
        }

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

        private void frm_positive_bills_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            // Ctrl+S and Ctrl+E work only while id is 0 or more; Ctrl+Z, A and D only when id is
            // -1. Each state therefore exposes its own set of actions.
            if (e.Control && e.KeyCode.ToString() == "S")
            {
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

        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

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
            // Price-type choices offered to the user in frm_price_type; their order matters there,
            // because fr.type is read back as 1 or 2 below.
            List<String> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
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
                // unit_name is filled through ref by the loader and passed to frm_price_type. The
                // result list may still be filling after this returns, so it is only read once
                // is_finish_load is set.
                listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                // A WinForms timer ticks on the UI thread, so the grid can be written from the
                // tick handler without Invoke. It polls every 100 ms until loading has finished.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 100;
                frm_load_items frm = new frm_load_items();
                frm.BringToFront();
                frm.Show();
                t.Tick += delegate (object obj, EventArgs ea)
                {
                    // Stopped first so a slow pass cannot overlap the next tick. The timer is
                    // started again at the bottom only when loading is still going on.
                    t.Stop();
                    if (items_c.is_finish_load)
                    {
                        // An empty result with text typed in the cell opens the item form so the
                        // item can be created. With an empty cell, only the loading form closes.
                        if (listitems.Count <= 0)
                        {
                            if (Convert.ToString(dg_items.CurrentCell.Value) != "")
                            {
                                frm_item f2 = new frm_item();
                                f2.ShowDialog();
                            }
                            frm.Close();
                            return;
                        }
                        frm.Close();
                        frm_price_type fr = new frm_price_type(unit_name, list);
                        fr.ShowDialog();
                        // An empty price type means the dialog was dismissed, and no rows are
                        // written. The timer is stopped but not disposed on this path.
                        if (fr.price_type.Trim() == "")
                            return;
                        int type = fr.type;
                        // Each item fills the current row and then moves down one row, so the
                        // items land in consecutive rows from the starting cell.
                        listitems.ForEach(item =>
                        {
                            unit_c.find(item.unit_id);
                            string unit_info = unit_c.name;
                            int unit_parent = 0;
                            double factor = 1;
                            // The unit's parent and factor default to 0 and 1 when the unit row is
                            // missing or its columns are NULL. A factor of 1 leaves the quantities
                            // and amounts below unchanged.
                            db.GetSpsilectParams("select unit_parent,factor,stop_cal,isnull(operate,'+') from units where unit_name = @unit_name",
                                "@unit_name", unit_info);
                            if (db.getResultSet().Rows.Count > 0)
                            {
                                database.ColumnValue cv = (database.ColumnValue)db.getResultSet().Rows[0]["unit_parent"];
                                if (cv.Value != DBNull.Value)
                                    unit_parent = Convert.ToInt32(cv.Value);
                                cv = (database.ColumnValue)db.getResultSet().Rows[0]["factor"];
                                if (cv.Value != DBNull.Value)
                                    factor = Convert.ToDouble(cv.Value);

                            }
                            // Each return inside this lambda skips only the current item, not the
                            // whole batch, because it leaves the ForEach delegate. A zero price
                            // from find_price therefore drops that item and its row move.
                            if (type == 1)
                            {
                                main_buy = find_price("f_buy", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_buy == 0))
                                    return;
                                main_sell = find_price("f_sell", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if (main_sell == 0)
                                    return;
                            }
                            else if (type == 2)
                            {
                                main_sell1 = find_price("f_sell", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_sell1 == 0))
                                    return;
                                main_sell2 = find_price("f_gmla", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_sell2 == 0))
                                    return;
                                main_sell3 = find_price("f_tagzia", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if (main_sell3 == 0)
                                    return;
                                main_sell4 = find_price("f_mozaa", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_sell4 == 0))
                                    return;
                                main_sell5 = find_price("f_ngmla", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_sell5 == 0))
                                    return;
                                main_sell6 = find_price("f_export", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_sell6 == 0))
                                    return;
                                main_sell7 = find_price("f_moaz", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_sell7 == 0))
                                    return;
                                main_buy = find_price("f_buy", item.item_name, unit_name_now, type, ref one_unit, ref unit_c);
                                if ((main_buy == 0))
                                    return;
                            }
                            total_for_discount = gettotal_for_discount();

                            currency_value = curr_value(cboCurrency.Text);
                            // These are converted from the item's currency to the bill's currency.
                            // For example, a main price of 1000 at rate 1 with a bill rate of 1500
                            // gives 1,500,000. Most are overwritten from the items table below.
                            f_sell_price = (main_sell / currency_value) * curr_value_to;
                            f_ngmla_price = (main_sell2 / currency_value) * curr_value_to;
                            f_tagzia_price = (main_sell3 / currency_value) * curr_value_to;
                            f_mozaa_price = (main_sell4 / currency_value) * curr_value_to;
                            f_gmla_price = (main_sell5 / currency_value) * curr_value_to;
                            f_export_price = (main_sell6 / currency_value) * curr_value_to;
                            f_moaz_price = (main_sell7 / currency_value) * curr_value_to;
                            f_buy_price = (main_buy / currency_value) * curr_value_to;
                            db.GetSpsilectParams("select f_avg_price,f_last_price_buy,f_last_price_sell,f_last_price_buy_safi,f_last_price_sell_safi," +
                                " f_buy,f_sell,f_ngmla,f_tagzia,f_mozaa,f_gmla,f_export,f_moaz,f_max_price_buy,f_max_price_sell,f_min_price_buy,f_min_price_sell" +
                                 " from items where f_name = @f_name", "@f_name", item.item_name);
                            // The from-rate is the one curr_value returned for the same
                            // cboCurrency text as curr_value_to.
                            double curr_value_from = currency_value;
                            DataTable dt = db.getResultSet();
                            // The index passed to get_from_dt is the column position in the select
                            // above, so changing the column list or its order shifts every price.
                            f_avg_price = get_from_dt(0, dt, curr_value_from, curr_value_to);
                            f_last_price_buy = get_from_dt(1, dt, curr_value_from, curr_value_to);
                            f_last_price_sell = get_from_dt(2, dt, curr_value_from, curr_value_to);
                            f_last_price_buy_safi = get_from_dt(3, dt, curr_value_from, curr_value_to);
                            f_last_price_sell_safi = get_from_dt(4, dt, curr_value_from, curr_value_to);
                            f_buy_price = get_from_dt(5, dt, curr_value_from, curr_value_to);
                            f_sell_price = get_from_dt(6, dt, curr_value_from, curr_value_to);
                            f_ngmla_price = get_from_dt(7, dt, curr_value_from, curr_value_to);
                            f_tagzia_price = get_from_dt(8, dt, curr_value_from, curr_value_to);
                            f_mozaa_price = get_from_dt(9, dt, curr_value_from, curr_value_to);
                            f_gmla_price = get_from_dt(10, dt, curr_value_from, curr_value_to);
                            f_export_price = get_from_dt(11, dt, curr_value_from, curr_value_to);
                            f_moaz_price = get_from_dt(12, dt, curr_value_from, curr_value_to);
                            f_max_price_buy = get_from_dt(13, dt, curr_value_from, curr_value_to);
                            f_max_price_sell = get_from_dt(14, dt, curr_value_from, curr_value_to);
                            f_min_price_buy = get_from_dt(15, dt, curr_value_from, curr_value_to);
                            f_min_price_sell = get_from_dt(16, dt, curr_value_from, curr_value_to);
                            prices_spot();

                            dg_items.CurrentCell.Value = item.item_name;
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = item.unit_name;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item.item_symbol;
                            dg_items.CurrentRow.Cells["cl_item_clss"].Value = item.item_class;
                            dg_items.CurrentRow.Cells["cl_item_unit"].Tag = item.tag;
                            // index_change is turned off around some writes, probably to keep the
                            // grid's change handlers from recalculating while the row is half
                            // filled. Each off is paired with a later on, except the last, which
                            // stays off until after the loop.
                            index_change = false;
                            dg_items.CurrentRow.Cells["cl_item_unit_2"].Value = unit_info;
                            index_change = true;
                            dg_items.CurrentRow.Cells["cl_units_multi"].Value = item.units_multi;
                            double q = 1;
                            // A "منشئة" price-list entry for this item and unit scales the
                            // quantity. Without one, q stays 1.
                            if (db.check_db("select * from price_list_by_type where item_name =@f_name AND edit_type =@f_type And unit_name=@unit_name",
                                "@f_name", item.item_name, "@f_type", "منشئة", "@unit_name", unit_info))
                            {
                                q = Convert.ToDouble(db.getResultSet().Rows[0]["quantity"]);
                            }
                            // Quantity and the per-row amounts are divided by the unit factor. For
                            // example, 24 pieces with factor 12 gives 2.
                            dg_items.CurrentRow.Cells["cl_quantity"].Value = (item.quantity / factor) * q;
                            dg_items.CurrentRow.Cells["cl_item_qarar"].Value = "قطعة";
                            index_change = false;
                            dg_items.CurrentRow.Cells["cl_discount_percent"].Value = (item.discount_p / factor);
                            index_change = true;
                            dg_items.CurrentRow.Cells["cl_discount"].Value = (item.discount_v / factor);
                            index_change = false;
                            dg_items.CurrentRow.Cells["cl_extra_percent"].Value = (item.extra_p / factor);
                            index_change = true;
                            dg_items.CurrentRow.Cells["cl_extra"].Value = (item.extra_v / factor);
                            dg_items.CurrentRow.Cells["cl_total"].Value = (item.total / factor);
                            index_change = false;
                            dg_items.CurrentRow.Cells["cl_cost"].Value = (item.cost / factor);
                            dg_items.CurrentRow.Cells["cl_store"].Value = item.store_name;

                            dg_items.CurrentRow.Cells["cl_note"].Value = item.note;
                            dg_items.CurrentRow.Cells["cl_bill_type"].Value = item.tybill;
                            // Net price per unit: (total − discount + extra) plus VAT, divided by
                            // the item's factor. For example, 100 − 10 + 5 = 95, 15% VAT gives
                            // 109.25, and a null factor counts as 1.
                            double i11 = item.total - item.discount_v + item.extra_v;
                            double x2 = (i11) * (item.numvat / 100);
                            double x = (double)(i11 + x2) / (item.factor ?? 1);
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = x;

                            double x3 = x * (item.quantity / factor);
                            // The line total is rounded down to 4 decimal places, so 12.345678
                            // becomes 12.3456.
                            x3 = Functions.makefloor(x3 * 10000) / 10000;
                            dg_items.CurrentRow.Cells["cl_safi"].Value = x3;
                            // Rows whose item has type set are shown in yellow.
                            if (item.type)
                            {
                                dg_items.CurrentRow.DefaultCellStyle.BackColor = Color.Yellow;
                            }
                            var index = dg_items.CurrentRow.Index;
                            // A new row is added when the next one does not exist, so the move to
                            // index + 1 never runs past the end.
                            if (index+1 >= dg_items.Rows.Count)
                            {
                                dg_items.Rows.Add();
                            }
                            dg_items.CurrentCell = dg_items.Rows[index + 1].Cells[0];

                        });
                        revenues();
                        jard();
                        // After the loop, the current row is the one below the last item. Its unit
                        // list is cleared and its text is reset and restored, so that cell's
                        // value-changed handling fires again.
                        dg_items.CurrentRow.Cells["cl_units_multi"].Value = null;
                        unit_name_now_changed = true;
                        string temp = dg_items.CurrentCell.Value.ToString();
                        dg_items.CurrentCell.Value = "";
                        dg_items.CurrentCell.Value = temp;
                        dg_items.Focus();
                        // Deletes item rows with an empty name. It runs after every successful
                        // batch.
                        db.pInsert("delete from items where f_name = @f_name", "@f_name", "");
                        t.Dispose();
                        return;
                    }
                    t.Start();
                };
                t.Start();
            }
        }

        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = dg_items.CurrentRow.Cells[0].RowIndex;
            double total = 0, discount = 0, extra = 0, safi = 0;
            for (int j = 0; j <= i; j++)
            {
                total += Convert.ToDouble(dg_items.Rows[j].Cells[cl_total.Index].Value);
                discount += Convert.ToDouble(dg_items.Rows[j].Cells[cl_discount.Index].Value);
                extra += Convert.ToDouble(dg_items.Rows[j].Cells[cl_extra.Index].Value);
                safi += Convert.ToDouble(dg_items.Rows[j].Cells[cl_safi.Index].Value);
            }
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
