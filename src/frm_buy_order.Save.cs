/*
 * Validates, saves and deletes orders for this form, and turns an order into several kinds of
 * bills. check tests the header fields against tbl_store, tbl_client and tbl_branch and then every
 * grid row; btn_save_Click runs it, builds an Order_class from the controls and fill_list, and
 * adds it when id is 0 or updates it when id is positive. Each bill-generation menu handler builds
 * a one-order list whose item quantities are replaced by their remaining quantities. It opens a
 * bill form with a numeric bill type and the order id, then reloads the order with current_order.
 * get_count sums the quantities already billed under those same bill types. Most actions are gated
 * by Users_class.is_active, and all of them share db, id, f_order_type and dg_items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Melrero
{
    public partial class frm_buy_order : Form
    {
        /// <summary>
        /// Returns false at the first rule that fails, after pointing the user at the offending
        /// control or cell, so the order of the blocks sets which message appears. The order is:
        /// currency value, store (given and existing), client (existing, then given), branch (only
        /// if given), grid not empty, no repeated item, then each row's name, symbol and non-zero
        /// quantity. Returns true only when every block passes.
        /// </summary>
        public bool check()
        {
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                // Each header check follows the same pattern: a tooltip on the control, focus
                // moved to it, and false returned so that btn_save_Click stops before reading any
                // values.
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }

            //##############################################
            if (string.IsNullOrEmpty(txtStore.Text))
            {
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 0);
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
            //##############################################
            DataTable dt_store = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Text);
            if (dt_store.Rows.Count == 0)
            {
                toolTipmessage.Show("المستودع غير موجود", txtStore, 0);
                toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
            //###############################
            if (!string.IsNullOrEmpty(txtClient.Text))
            {
                DataTable dt_client = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Text);
                if (dt_client.Rows.Count == 0)
                {
                    toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                    toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                    txtClient.Focus();
                    return false;
                }
            }
            if (string.IsNullOrEmpty(txtClient.Text))
            {
                toolTipmessage.Show("الرجاء اختر عميل", txtClient, 0);
                toolTipmessage.Show("الرجاء اختر عميل", txtClient, 5000);
                txtClient.Focus();
                return false;
            }
            //###################################################
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                DataTable dt_branch = db.pSelect("select * from tbl_branch where f_branch_name=@a", "@a", txtBranch.Text);
                if (dt_branch.Rows.Count == 0)
                {
                    toolTipmessage.Show("الفرع غير موجود", txtBranch, 0);
                    toolTipmessage.Show("الفرع غير موجود", txtBranch, 5000);
                    txtBranch.Focus();
                    return false;
                }
            }
            //###################################################
            if (is_datagrid_empty(dg_items))
            {
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                dg_items.Focus();
                return false;
            }
            //##############################################################
            int line = 0;
            // is_item_repeate reports the offending position through line. The same value appears
            // in the message and is used as the row index whose item-name cell is selected.
            bool c_item = is_item_repeate(ref line);
            if (c_item)
            {
                message frm = new message("لديك مادة مكررة في السطر رقم : " + line);
                frm.ShowDialog();

                dg_items.Rows[line].Cells["cl_item_name"].Selected = true;
                return false;
            }

            //###############################################################
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    // Rows with every cell empty, such as the grid's trailing input row, are
                    // skipped rather than rejected.
                    if (is_all_cell_empty(i))
                        continue;

                    // Messages use i + 1 so the user sees 1-based row numbers; the third row (i =
                    // 2) is reported as 3.
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value)))
                    {
                        message frm = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (i + 1));
                        frm.ShowDialog();
                        dg_items.Rows[i].Cells["cl_item_name"].Selected = true;
                        return false;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells["cl_item_symbol"].Value)))
                    {
                        message frm = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (i + 1));
                        frm.ShowDialog();
                        dg_items.Rows[i].Cells["cl_item_symbol"].Selected = true;
                        return false;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells["cl_item_value"].Value)))
                    {
                        message frm = new message("الرجاء ادخل الكمية في السطر رقم : " + (i + 1));
                        frm.ShowDialog();
                        dg_items.Rows[i].Cells["cl_item_value"].Selected = true;
                        return false;
                    }

                    // Runs only after the text is known to be non-empty. "0" and "0.00" both
                    // convert to 0 and are rejected, while negative quantities are not checked
                    // here.
                    if (Convert.ToDouble(dg_items.Rows[i].Cells["cl_item_value"].Value) == 0)
                    {
                        message frm = new message("الكمية صفر في السطر رقم : " + (i + 1));
                        frm.ShowDialog();
                        // The cell is selected only when the quantity column is visible; the
                        // message has already been shown either way.
                        if (dg_items.Rows[i].Cells["cl_item_value"].Visible)
                            dg_items.Rows[i].Cells["cl_item_value"].Selected = true;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    message frm = new message(ex.Message);
                    frm.ShowDialog();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Scans every cell of every row and returns false at the first non-empty value. Cells in
        /// column index 1 are always skipped, so a grid whose only content sits in that column
        /// counts as empty. A cell holding "" or null does not count as content.
        /// </summary>
        private bool is_datagrid_empty(DataGridView dg)
        {
            foreach (DataGridViewRow row in dg.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.ColumnIndex == 1)
                        continue;
                    else if (cell.Value != null)
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                            return false;
            return true;
        }
        /// <summary>
        /// Save flow: commit the pending edit, validate, read every header value, build one
        /// Order_class, then confirm and either add or update depending on id.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            // Commits the text still being typed into the current cell so that check and fill_list
            // read it. Without this, the last edited cell would still hold its previous value.
            if (dg_items.IsCurrentCellDirty)
            {
                dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_items.EndEdit();
            }

            if (!check())
                return;

            Items_class itc = new Items_class();
            itc.db = db;

            Units_class unc = new Units_class();
            unc.db = db;

            Client_class cc = new Client_class();
            cc.db = db;

            Store_Class storec = new Store_Class();
            storec.db = db;

            Currency_Class curc = new Currency_Class();
            curc.db = db;

            // The order lines come from the grid through fill_list; the same list is handed to the
            // Order_class constructor below.
            List<Order_detail_class> items = fill_list();
            string user_name = frm_login.user_name;
            // The user's id is read from the first row and first column of the tbl_users lookup
            // for the logged-in name.
            int user_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", user_name).Rows[0][0].ToString());
            // Bill number and totals are parsed from the Button_Text of the custom display
            // controls, not from the grid.
            int bill_no = Convert.ToInt32(txt_bill_no.Button_Text);
            double sum_penality = Convert.ToDouble(txtPenSum.Button_Text);
            double bill_sum = Convert.ToDouble(txtBillSum.Button_Text);
            DateTime take_date = dateTimePicker1.Value;
            DateTime order_date = dateTimePicker2.Value;
            int client_id = cc.getClienttId(txtClient.Text);
            int util_id = curc.getCurrencyId(cboCurrency.Text);
            double cur_value = double.Parse(txtCurValue.Text);
            int store_id = storec.getStoretId(txtStore.Text);
            string branch_name = txtBranch.Text;
            int branch_id;
            Branch_Class bra = new Branch_Class();
            bra.db = db;
            // With no branch typed, the order is filed under the logged-in user's branch;
            // otherwise the typed name is resolved to its id.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = bra.getbranchtId(branch_name);
            }

            // Combo index 0 maps to true; any other index, including -1 when nothing is selected,
            // maps to false.
            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);

            // The argument order must match the Order_class constructor; f_order_type is the
            // form-level value that also selects the menus and bill types elsewhere in this class.
            Order_class order_add = new Order_class(bill_no, f_order_type, sum_penality, bill_sum, type_payment,
                take_date, order_date, txtBian.Text, client_id, util_id, cur_value, store_id, payment, remain, branch_id, items);

            order_add.db = db;

            // id == 0 means a new order and id > 0 an existing one; any other value falls through
            // both branches and nothing is saved.
            if (id == 0)
            {
                MyDialogResult_frm frm = new MyDialogResult_frm("تقوم باضافة طلبية .هل تريد المتابعة؟");
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // After adding, backgroundWorker1 starts with the take date as its
                        // argument, and btn_cancel_Click is called directly with null arguments to
                        // reset the form.
                        order_add.add();
                        backgroundWorker1.RunWorkerAsync(this.dateTimePicker1.Value);
                        btn_cancel_Click(null, null);
                        break;
                    case DialogResult.No:
                        break;
                }

            }
            else if (id > 0)
            {
                MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بتعديل طلبية .هل تريد المتابعة؟");
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The update targets the current id. The id is saved in i_id before
                        // cancel() runs, so current_order reloads this same order with the value
                        // from before the reset.
                        order_add.update(id);
                        backgroundWorker1.RunWorkerAsync(this.dateTimePicker1.Value);
                        int i_id = id;
                        cancel();
                        current_order(i_id);
                        break;
                    case DialogResult.No:
                        break;
                }

            }
        }


        /// <summary>
        /// Opens the bill-generation menu. The permission key is the form name joined with the
        /// button name by "_". Nothing happens when the remaining amount is zero or negative. Order
        /// type 0 gets menuBuy and other types get menuSell, placed to the right of and above the
        /// button. Any exception, for example from non-numeric text, ends the handler without a
        /// menu.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_generate_bill.Name, frm_login.user_id))
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }

            try
            {
                if (Convert.ToDouble(txtRemain.Button_Text) <= 0)
                    { return; }
                if(f_order_type==0)
                    menuBuy.Show(btn_generate_bill, btn_generate_bill.Width + 25, -btn_generate_bill.Height - 30);
                else
                    menuSell.Show(btn_generate_bill, btn_generate_bill.Width + 25, -btn_generate_bill.Height - 10);
            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// Returns how much of an item has already been billed against an order, converted to the
        /// given unit rate. The SQL sums (f_item_value + f_prize) * f_unit_rate over bills_view and
        /// rounds to 2 places. For example, lines of 4 + 1 at rate 12 and 2 + 0 at rate 1 give 62,
        /// which is then passed to convertUnits with 1 as the source rate and f_unit_rate_to as the
        /// target.
        /// </summary>
        public double get_count(int f_item_id, double f_unit_rate_to,int f_order_id)
        {
            string type_bill = "";
            Units_class unit = new Units_class();
            unit.db = db;


            // The bill types summed here match the type arguments passed to the bill forms by the
            // menu handlers below: 2, 3 and 7 for order type 0, and 1, 6, 8 and 19 otherwise. The
            // parentheses keep the "or" list from escaping the "and" filters on item and order.
            if (f_order_type == 0)
              type_bill = "(f_bill_type=2 or f_bill_type=3 or f_bill_type=7)";
            else
                type_bill = "(f_bill_type=1 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19)";

            string sql = "select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where f_item_id=" + f_item_id + " and " + type_bill +
                         " and  f_order_id="+ f_order_id;

            DataTable dt= db.pSelect(sql);
            double value = 0;
            try
            {
                 value = unit.convertUnits(Convert.ToDouble(dt.Rows[0][0]),1, f_unit_rate_to);
            }
            catch (Exception ex) { }
            return value;

        }

        /// <summary>
        /// Builds a draft bill from the current order and opens frm_buy_bills with bill type 2. The
        /// order's header lookups, totals and payment values are copied as they appear on the form.
        /// </summary>
        private void فاتورةمشترياتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Order_class> list_order = new List<Order_class>();

            Client_class cc = new Client_class();
            cc.db = db;
            int client_id = cc.getClienttId(txtClient.Text);

            Currency_Class curc = new Currency_Class();
            curc.db = db;
            int util_id = curc.getCurrencyId(cboCurrency.Text);

            Store_Class storec = new Store_Class();
            storec.db = db;
            int store_id = storec.getStoretId(txtStore.Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;


            // Here the branch id always comes from the typed name; there is no fallback to the
            // logged-in branch as in btn_save_Click.
            int branch_id = bra.getbranchtId(txtBranch.Text);


            List<Order_detail_class> items = fill_list();


            // Each line's quantity is replaced by its remaining quantity, so the draft bill covers
            // only what the order has not yet billed.
            for (int i = 0; i < items.Count; i++)
            {
                items[i].f_item_value = items[i].f_value_remain;
            }

            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);
            // Bill number 0 and the current time are used for both dates; the description carries
            // the order's bill number appended to fixed text.
            list_order.Add(new Order_class(0, f_order_type, Convert.ToDouble(txtPenSum.Button_Text),
                Convert.ToDouble(txtBillSum.Button_Text), type_payment, DateTime.Now, DateTime.Now,
                "فاتورة مولدة عن الطلبية  ذات الرقم" + txt_bill_no.Button_Text, client_id,
                util_id, Convert.ToDouble(txtCurValue.Text),
                store_id, payment, remain,
                branch_id, items));
            // The order id is passed along with the draft list, linking the new bill to this
            // order.
            frm_buy_bills frm = new frm_buy_bills(0, 2, Convert.ToInt32(txt_id.Button_Text), list_order);
            frm.ShowDialog();
            // The order is reloaded after the modal bill form closes, so quantities billed in it
            // are reflected on the form.
            current_order(Convert.ToInt32(txt_id.Button_Text));
        }

        /// <summary>
        /// Same construction as فاتورةمشترياتToolStripMenuItem_Click; only the bill type argument
        /// differs, 3 instead of 2, with the same frm_buy_bills form.
        /// </summary>
        private void فاتورةبضاعةأولالمدةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Order_class> list_order = new List<Order_class>();

            Client_class cc = new Client_class();
            cc.db = db;
            int client_id = cc.getClienttId(txtClient.Text);

            Currency_Class curc = new Currency_Class();
            curc.db = db;
            int util_id = curc.getCurrencyId(cboCurrency.Text);

            Store_Class storec = new Store_Class();
            storec.db = db;
            int store_id = storec.getStoretId(txtStore.Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;


            int branch_id = bra.getbranchtId(txtBranch.Text);


            List<Order_detail_class> items = fill_list();


            // Remaining quantities replace the ordered ones here too.
            for (int i = 0; i < items.Count; i++)
            {
                items[i].f_item_value = items[i].f_value_remain;
            }

            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);
            list_order.Add(new Order_class(0, f_order_type, Convert.ToDouble(txtPenSum.Button_Text),
                Convert.ToDouble(txtBillSum.Button_Text), type_payment, DateTime.Now, DateTime.Now,
                "فاتورة مولدة عن الطلبية  ذات الرقم" + txt_bill_no.Button_Text, client_id,
                util_id, Convert.ToDouble(txtCurValue.Text),
                store_id, payment, remain,
                branch_id, items));
            // Bill type 3 is one of the types get_count counts for order type 0.
            frm_buy_bills frm = new frm_buy_bills(0, 3, Convert.ToInt32(txt_id.Button_Text), list_order);
            frm.ShowDialog();
            current_order(Convert.ToInt32(txt_id.Button_Text));
        }

        /// <summary>
        /// Same draft-bill construction, opened in frm_positive_bills with bill type 7.
        /// </summary>
        private void فاتورةإدخالمستودعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Order_class> list_order = new List<Order_class>();

            Client_class cc = new Client_class();
            cc.db = db;
            int client_id = cc.getClienttId(txtClient.Text);

            Currency_Class curc = new Currency_Class();
            curc.db = db;
            int util_id = curc.getCurrencyId(cboCurrency.Text);

            Store_Class storec = new Store_Class();
            storec.db = db;
            int store_id = storec.getStoretId(txtStore.Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;


            int branch_id = bra.getbranchtId(txtBranch.Text);


            List<Order_detail_class> items = fill_list();


            for (int i = 0; i < items.Count; i++)
            {
                items[i].f_item_value = items[i].f_value_remain;
            }

            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);
            list_order.Add(new Order_class(0, f_order_type, Convert.ToDouble(txtPenSum.Button_Text),
                Convert.ToDouble(txtBillSum.Button_Text), type_payment, DateTime.Now, DateTime.Now,
                "فاتورة مولدة عن الطلبية  ذات الرقم" + txt_bill_no.Button_Text, client_id,
                util_id, Convert.ToDouble(txtCurValue.Text),
                store_id, payment, remain,
                branch_id, items));
            // Type 7 completes the set 2, 3 and 7 that get_count sums when f_order_type is 0.
            frm_positive_bills frm = new frm_positive_bills(0, 7, Convert.ToInt32(txt_id.Button_Text), list_order);
            frm.ShowDialog();
            current_order(Convert.ToInt32(txt_id.Button_Text));
        }

        /// <summary>
        /// Same draft-bill construction for the sell menu, opened in frm_sell_bills with bill type
        /// 1.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            List<Order_class> list_order = new List<Order_class>();

            Client_class cc = new Client_class();
            cc.db = db;
            int client_id = cc.getClienttId(txtClient.Text);

            Currency_Class curc = new Currency_Class();
            curc.db = db;
            int util_id = curc.getCurrencyId(cboCurrency.Text);

            Store_Class storec = new Store_Class();
            storec.db = db;
            int store_id = storec.getStoretId(txtStore.Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;


            int branch_id = bra.getbranchtId(txtBranch.Text);


            List<Order_detail_class> items = fill_list();


            for (int i = 0; i < items.Count; i++)
            {
                items[i].f_item_value = items[i].f_value_remain;
            }

            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);
            list_order.Add(new Order_class(0, f_order_type, Convert.ToDouble(txtPenSum.Button_Text),
                Convert.ToDouble(txtBillSum.Button_Text), type_payment, DateTime.Now, DateTime.Now,
                "فاتورة مولدة عن الطلبية  ذات الرقم" + txt_bill_no.Button_Text, client_id,
                util_id, Convert.ToDouble(txtCurValue.Text),
                store_id, payment, remain,
                branch_id, items));
            // Type 1 is one of the types get_count sums when f_order_type is not 0.
            frm_sell_bills frm = new frm_sell_bills(0, 1, Convert.ToInt32(txt_id.Button_Text), list_order);
            frm.ShowDialog();
            current_order(Convert.ToInt32(txt_id.Button_Text));
        }

        /// <summary>
        /// Same draft-bill construction, opened in frm_menus_bills with bill type 6.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            List<Order_class> list_order = new List<Order_class>();

            Client_class cc = new Client_class();
            cc.db = db;
            int client_id = cc.getClienttId(txtClient.Text);

            Currency_Class curc = new Currency_Class();
            curc.db = db;
            int util_id = curc.getCurrencyId(cboCurrency.Text);

            Store_Class storec = new Store_Class();
            storec.db = db;
            int store_id = storec.getStoretId(txtStore.Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;


            int branch_id = bra.getbranchtId(txtBranch.Text);


            List<Order_detail_class> items = fill_list();


            for (int i = 0; i < items.Count; i++)
            {
                items[i].f_item_value = items[i].f_value_remain;
            }

            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);
            list_order.Add(new Order_class(0, f_order_type, Convert.ToDouble(txtPenSum.Button_Text),
                Convert.ToDouble(txtBillSum.Button_Text), type_payment, DateTime.Now, DateTime.Now,
                "فاتورة مولدة عن الطلبية  ذات الرقم" + txt_bill_no.Button_Text, client_id,
                util_id, Convert.ToDouble(txtCurValue.Text),
                store_id, payment, remain,
                branch_id, items));
            // After the modal form closes, the order is reloaded by the id held in txt_id.
            frm_menus_bills frm = new frm_menus_bills(0, 6, Convert.ToInt32(txt_id.Button_Text), list_order);
            frm.ShowDialog();
            current_order(Convert.ToInt32(txt_id.Button_Text));
        }

      
        /// <summary>
        /// Same draft-bill construction, opened in frm_monakala with bill type 8.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            List<Order_class> list_order = new List<Order_class>();

            Client_class cc = new Client_class();
            cc.db = db;
            int client_id = cc.getClienttId(txtClient.Text);

            Currency_Class curc = new Currency_Class();
            curc.db = db;
            int util_id = curc.getCurrencyId(cboCurrency.Text);

            Store_Class storec = new Store_Class();
            storec.db = db;
            int store_id = storec.getStoretId(txtStore.Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;


            int branch_id = bra.getbranchtId(txtBranch.Text);


            List<Order_detail_class> items = fill_list();


            for (int i = 0; i < items.Count; i++)
            {
                items[i].f_item_value = items[i].f_value_remain;
            }

            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);
            list_order.Add(new Order_class(0, f_order_type, Convert.ToDouble(txtPenSum.Button_Text),
                Convert.ToDouble(txtBillSum.Button_Text), type_payment, DateTime.Now, DateTime.Now,
                "فاتورة مولدة عن الطلبية  ذات الرقم" + txt_bill_no.Button_Text, client_id,
                util_id, Convert.ToDouble(txtCurValue.Text),
                store_id, payment, remain,
                branch_id, items));
            // Type 8 is counted by get_count for non-zero order types.
            frm_monakala frm = new frm_monakala(0, 8, Convert.ToInt32(txt_id.Button_Text), list_order);
            frm.ShowDialog();
            current_order(Convert.ToInt32(txt_id.Button_Text));
        }

        /// <summary>
        /// On Enter, resolves the search text through get_items, using 2 for order type 0 and 1
        /// otherwise, then runs the find action. A result containing '-' is cut to its second part:
        /// "A12-Bolt" becomes "Bolt", and "A-B-C" becomes "B". This matches the symbol-name format
        /// built in toolStripMenuItem5_Click.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class itc = new Items_class();
                itc.db = db;
                string name="";
                string unit="";
                if (f_order_type == 0)
                    name=itc.get_items(txt_search.Text, 2, false, ref unit);
                else
                    name=itc.get_items(txt_search.Text, 1, false, ref unit);
                if (name.Contains('-'))
                {
                    string[] words = name.Split('-');
                    txt_search.Text = words[1];
                }
                // The find handler is called directly with null arguments after txt_search has
                // been updated.
                pic_find_Click(null, null);
            }
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
           // select_match receives false here and true in pic_next_Click; those are the only
           // differences between the two arrow buttons.
           select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        /// <summary>
        /// Opens the bills linked to this order, in a non-modal window, only when the permission
        /// check passes and tbl_bills has at least one row for the order id. A conversion failure
        /// on txt_id ends the handler silently.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_bills.Name, frm_login.user_id))
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            try
            {
                DataTable dt_count = db.pSelect("select * from tbl_bills where f_order_id=" + Convert.ToInt32(txt_id.Button_Text));
                if (dt_count.Rows.Count == 0)
                    return;
                frm_order_bill frm = new frm_order_bill(Convert.ToInt32(txt_id.Button_Text));
                frm.Show();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Deletes the displayed order after a permission check and a confirmation, then moves to
        /// the next order. Nothing happens when txt_id is empty or 0.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text)==0)
            {
                return;
            }
            int order_id = Convert.ToInt32(txt_id.Button_Text);
            int bill_no = Convert.ToInt32(txt_bill_no.Button_Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;
            int branch_id = 0;
            // The branch passed to del follows the same fallback as btn_save_Click: the logged-in
            // branch when none is typed.
            if (string.IsNullOrEmpty(txtBranch.Text))
                branch_id = frm_login.branch_id;
            else
                branch_id = bra.getbranchtId(txtBranch.Text);

            MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بحذف طلبية.هل تريد المتابعة؟");
            // A No answer returns before anything is deleted; Yes breaks out of the switch and
            // continues to del.
            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    break;
                case DialogResult.No:
                    return;
            }
            Order_class ord = new Order_class();
            ord.db = db;
            ord.del(order_id, bill_no, f_order_type, branch_id);
            string add_br = "";
            int c_br = frm_login.branch_id;

            // Branch ids above 1 restrict the next-order search to the logged-in branch; otherwise
            // any branch id of 1 or more qualifies.
            if (c_br > 1)
            {
                add_br = " and f_branch_id=" + c_br.ToString();
            }
            else
                add_br = " and f_branch_id>=1 ";
            // Picks the smallest order id above the deleted one of the same type. With orders 16
            // and 20 remaining after deleting 15, order 16 is loaded.
            DataTable dt_min = db.pSelect("SELECT MIN(id) from tbl_order where id>" + order_id + " and  f_order_type=" + f_order_type+ add_br );
            int id_min = 0;
            try
            {
                // When no later order exists, MIN yields DBNull and ToString gives "".
                // Convert.ToInt32 then throws, the catch swallows it, and current_order is not
                // called.
                id_min = Convert.ToInt32(dt_min.Rows[0][0].ToString());
                current_order(id_min);
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Same draft-bill construction, opened in frm_sell_bills with bill type 19 instead of 1.
        /// </summary>
        private void فاتورةمبيعاتنقديةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Order_class> list_order = new List<Order_class>();

            Client_class cc = new Client_class();
            cc.db = db;
            int client_id = cc.getClienttId(txtClient.Text);

            Currency_Class curc = new Currency_Class();
            curc.db = db;
            int util_id = curc.getCurrencyId(cboCurrency.Text);

            Store_Class storec = new Store_Class();
            storec.db = db;
            int store_id = storec.getStoretId(txtStore.Text);

            Branch_Class bra = new Branch_Class();
            bra.db = db;


            int branch_id = bra.getbranchtId(txtBranch.Text);


            List<Order_detail_class> items = fill_list();


            for (int i = 0; i < items.Count; i++)
            {
                items[i].f_item_value = items[i].f_value_remain;
            }

            int btype_payment = cboTypePayment.SelectedIndex;
            bool type_payment = false;
            if (btype_payment == 0)
                type_payment = true;
            else
                type_payment = false;
            double payment = Convert.ToDouble(txtPayment.Button_Text);
            double remain = Convert.ToDouble(txtRemailn.Button_Text);
            list_order.Add(new Order_class(0, f_order_type, Convert.ToDouble(txtPenSum.Button_Text),
                Convert.ToDouble(txtBillSum.Button_Text), type_payment, DateTime.Now, DateTime.Now,
                "فاتورة مولدة عن الطلبية  ذات الرقم" + txt_bill_no.Button_Text, client_id,
                util_id, Convert.ToDouble(txtCurValue.Text),
                store_id, payment, remain,
                branch_id, items));
            // Type 19 is the last of the four types get_count sums for non-zero order types.
            frm_sell_bills frm = new frm_sell_bills(0, 19, Convert.ToInt32(txt_id.Button_Text), list_order);
            frm.ShowDialog();
            current_order(Convert.ToInt32(txt_id.Button_Text));
        }

        /// <summary>
        /// Before a cell in column index 2 is edited, stores its current text in current_item. A
        /// null value throws inside the try, and current_item keeps its previous value.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;


            int columnindex = dg_items.CurrentCell.ColumnIndex;

            if (columnindex == 2)
            {
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception ex)
                { 
                    
                }
            }
        }

        /// <summary>
        /// On right click, shows menu_items at the cursor. "del" is visible only when id &gt; -1,
        /// and "multiselcet" is visible only when the click is on the last grid row. With id of -1
        /// or less, both are hidden.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right  )
            {
               if(id>-1)
                {
                    menu_items.Items["del"].Visible = true;

                    if (e.RowIndex == dg_items.Rows.Count - 1)
                    {
                        menu_items.Items["multiselcet"].Visible = true;
                    }
                    else
                    {
                        menu_items.Items["multiselcet"].Visible = false;
                    }

                }
               else
                {
                    menu_items.Items["del"].Visible = false;
                    menu_items.Items["multiselcet"].Visible = false;

                }
               
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);

            }
        }

        /// <summary>
        /// Right-button mouse-down moves the current cell and row selection to the clicked cell, so
        /// menu actions such as delfromunit act on the row under the cursor. Header clicks give
        /// index -1, which throws and is swallowed.
        /// </summary>
        private void dg_items_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dg_items.CurrentCell = dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_items.Rows[e.RowIndex].Selected = true;
                    dg_items.Focus();
                }
                catch (Exception ex)
                { }
            }
        }

        private void menu_items_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Opens Frm_Items for the current row's item, looked up by its name, after checking the
        /// "Frm_Items" permission. Rows without a name do nothing.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name)) return;
            Items_class it = new Items_class();
            it.db = db;
            int item_id= it.getItemtId(item_name);
            Frm_Items frm = new Frm_Items(item_id, "", "");
            frm.Show();
        }

        /// <summary>
        /// Opens item movements for the current row. The item is passed as "symbol-name" together
        /// with the store text and the branch, which falls back to the logged-in branch name when
        /// txtBranch is empty. Rows without an item name do nothing.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbole= Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string store_name = txtStore.Text;

            string branch="";
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
               branch = txtBranch.Text;
            }
            else
                branch = frm_login.branch_name;

            if (string.IsNullOrEmpty(item_name)) return;
            string item = symbole + "-" + item_name;
           
            

            frm_move_items frm = new frm_move_items(item,branch, store_name);
            frm.Show();
        }

        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class it = new Items_class();
            it.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = it.getItemtId(item_name);
            double dollar_value = Convert.ToDouble(txtCurValue.Text);

            frm_item_info frm = new frm_item_info(item_id,unit, dollar_value);

            frm.ShowDialog();
        }

        /// <summary>
        /// Menu deletion runs only under the same id &gt; -1 condition that decides whether the
        /// "del" item is shown.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            if(id>-1)
            {
                delfromunit();
            }
        }

        /// <summary>
        /// The Delete key reaches the same delfromunit path as the menu, under the same id &gt; -1
        /// condition.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (id > -1)
                {
                    delfromunit();
                }
            }
        }
        /// <summary>
        /// Removes every row that has at least one selected cell, then renumbers the rows and
        /// recomputes the totals. The grid's new-row placeholder and duplicate indexes are skipped.
        /// </summary>
        private void delfromunit()
        {
            List<int> rows = new List<int>();
            foreach (DataGridViewCell cell in dg_items.SelectedCells)
            {
                if (cell.RowIndex >= 0 && !rows.Contains(cell.RowIndex) && !dg_items.Rows[cell.RowIndex].IsNewRow)
                    rows.Add(cell.RowIndex);
            }
            // Removal runs from the highest index down so earlier removals do not shift rows still
            // pending. For selected rows 2 and 5, row 5 goes first; removing 2 first would make
            // index 5 point at what was row 6.
            rows.Sort();
            rows.Reverse();
            foreach (int row_index in rows)
            {
                dg_items.Rows.RemoveAt(row_index);
            }
            numeric_rows();
            calculate();
        }

        /// <summary>
        /// Inserts one blank row below the row of each selected cell, so two selected cells in the
        /// same row give two new rows.
        /// </summary>
        private void سطرجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewCell cell in dg_items.SelectedCells)
            {
                dg_items.Rows.Insert(cell.RowIndex+1,1);
            }

        }

        /// <summary>
        /// Runs col_visible on the worker thread and stores its result in listcoltools for use once
        /// the work completes.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }
    }
}
