/*
 * Checks a sales bill typed into the form, warns about soft problems, then saves it.
 * btn_save_Click commits any pending grid edit and calls check(), which stops at the first hard
 * error: header fields first, then each grid row for required cells, the discount limit, price
 * against cost, zero price and stock. It then asks for confirmation, shows checkAlarm()'s list of
 * non-blocking warnings for a Yes/No answer, and builds a Bill_class that is added when the form
 * field id is 0 and updated when id is above 0. Stock is computed by get_count_now as incoming
 * minus outgoing bill quantities. That figure is compared with the current row plus earlier rows
 * of the same item, summed by countinBillBeforRow. The form's db, id, f_bill_type, order_id and
 * items fields are shared by these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Linq;

namespace Melrero
{
    public partial class frm_sell_bills : Form
    {
        #region check

        /// <summary>
        /// Returns false at the first failed rule, after a tooltip or message box and a focus or
        /// cell selection. Returns true only when the header passes and every non-blank grid row
        /// passes every rule that applies to it. The header checks run in a fixed order: payment
        /// type, currency value, store, client, branch, mandob, then a non-empty grid.
        /// </summary>
        public bool check()
        {
            // Each helper object gets the form's db before use, so lookups go through the same
            // database object as the rest of the form.
            Items_class item = new Items_class();
            item.db = db;
            Store_Class store_class = new Store_Class();
            store_class.db = db;
            Branch_Class branch_class = new Branch_Class();
            branch_class.db = db;
            Mandob_class mandob_class = new Mandob_class();
            mandob_class.db = db;
            Units_class u_class = new Units_class();
            u_class.db = db;

            int f_branch_id = 0, f_store_id = 0, f_item_id = 0, f_mandob_id = 0;

            // Index 2 counts as "no payment type chosen". Further down, index 1 requires a client,
            // and in btn_save_Click index 0 marks the bill as cash.
            if (cboTypePayment.SelectedIndex == 2)
            {
                toolTipmessage.Show("الرجاء اختر طريقة الدفع", cboTypePayment, 0);
                toolTipmessage.Show("الرجاء اختر طريقة الدفع", cboTypePayment, 5000);
                cboTypePayment.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtStore.Text))
            {
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 0);
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
            else
            {
                // The store name must match a tbl_store row exactly. An empty name was already
                // rejected above, so this only catches names that are not in the table.
                DataTable dt = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Text);
                if (dt.Rows.Count == 0)
                {
                    toolTipmessage.Show("المستودع غير موجود", txtStore, 0);
                    toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                    txtStore.Focus();
                    return false;
                }
                /////////////////////////////////////////////
                if (!string.IsNullOrEmpty(txtClient.Text))
                {
                    // The client is optional here and is only checked when typed. A credit bill
                    // (index 1) then also demands a non-empty client below.
                    dt = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Text);
                    if (dt.Rows.Count == 0)
                    {
                        toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                        toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                        txtClient.Focus();
                        return false;
                    }
                }
                if (cboTypePayment.SelectedIndex == 1)
                {
                    if (string.IsNullOrEmpty(txtClient.Text))
                    {
                        toolTipmessage.Show("الرجاء اختر عميل", txtClient, 0);
                        toolTipmessage.Show("الرجاء اختر عميل", txtClient, 5000);
                        txtClient.Focus();
                        return false;
                    }
                }
                // Branch and mandob are optional. An empty branch later falls back to
                // frm_login.branch_id and an empty mandob to 0.
                if (!string.IsNullOrEmpty(txtBranch.Text))
                {
                    dt = db.pSelect("select * from tbl_branch where f_branch_name=@a", "@a", txtBranch.Text);
                    if (dt.Rows.Count == 0)
                    {
                        toolTipmessage.Show("الفرع غير موجود", txtBranch, 0);
                        toolTipmessage.Show("الفرع غير موجود", txtBranch, 5000);
                        txtBranch.Focus();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(txt_mandob.Text))
                {
                    dt = db.pSelect("select * from tbl_mandob where mandob_name=@a", "@a", txt_mandob.Text);
                    if (dt.Rows.Count == 0)
                    {
                        toolTipmessage.Show("المندوب غير موجود", txt_mandob, 0);
                        toolTipmessage.Show("المندوب غير موجود", txt_mandob, 5000);
                        txt_mandob.Focus();
                        return false;
                    }
                }

                // is_datagrid_empty skips column index 1, so a grid whose only values sit in that
                // column still counts as empty.
                if (is_datagrid_empty(dg_items))
                {
                    toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                    dg_items.Focus();
                    return false;
                }
                else
                {
                    // Branch, store and mandob ids are resolved once, before the row loop, and
                    // only the stock check uses them.
                    if (!string.IsNullOrEmpty(txtBranch.Text))
                    {
                        f_branch_id = branch_class.getbranchtId(txtBranch.Text);
                    }
                    else
                        f_branch_id = frm_login.branch_id;

                    f_store_id = store_class.getStoretId(txtStore.Text);

                    if (!string.IsNullOrEmpty(txt_mandob.Text))
                    {
                        f_mandob_id = mandob_class.getmandobtId(txt_mandob.Text);
                    }
                    else
                        f_mandob_id = 0;

                    // Row numbers in messages are i + 1, so the first grid row is reported as row
                    // 1.
                    for (int i = 0; i < dg_items.Rows.Count; i++)
                    {
                        // Any exception in a row, such as non-numeric text in quantity or price,
                        // stops the check and the row is reported as invalid.
                        try
                        {
                            // A row with nothing from column 2 onward is skipped, which lets the
                            // trailing blank row added by insertRow pass.
                            if (is_all_cell_empty(i))
                                continue;
                            if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value)))
                            {
                                message msg = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_item_name.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_item_name.Name].Selected = true;
                                return false;
                            }
                            // An item name must be present and must also match a tbl_items row by
                            // exact name.
                            dt = db.pSelect("select * from tbl_items where f_item_name=@name", "@name", Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value));
                            if (dt.Rows.Count == 0)
                            {
                                message msg = new message("المادة غير موجودة  في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_item_name.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_item_name.Name].Selected = true;
                                return false;
                            }

                            // Symbol, count, quantity, price and total are each required in this
                            // order, and the first missing one is the one reported. Each cell is
                            // selected only when visible, because selecting a hidden cell is not
                            // useful to the user.
                            if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells[cl_item_symbol.Name].Value)))
                            {
                                message msg = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_item_symbol.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_item_symbol.Name].Selected = true;
                                return false;
                            }

                            if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells[cl_count.Name].Value)))
                            {
                                message msg = new message("الرجاء ادخل العدد في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_count.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_count.Name].Selected = true;
                                return false;
                            }

                            if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells[cl_w_safi.Name].Value)))
                            {
                                message msg = new message("الرجاء ادخل الكمية في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_w_safi.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_w_safi.Name].Selected = true;
                                return false;
                            }

                            if (Convert.ToDouble(dg_items.Rows[i].Cells[cl_w_safi.Name].Value) == 0)
                            {
                                message msg = new message("الكمية صفر في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_w_safi.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_w_safi.Name].Selected = true;
                                return false;
                            }
                            if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells[cl_price.Name].Value)))
                            {
                                message msg = new message("الرجاء ادخل السعر في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_price.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_price.Name].Selected = true;
                                return false;
                            }

                            if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells[cl_total.Name].Value)))
                            {
                                message msg = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_items.Rows[i].Cells[cl_total.Name].Visible)
                                    dg_items.Rows[i].Cells[cl_total.Name].Selected = true;
                                return false;
                            }
                            // An empty or unparsable discount cell stays at 0 because the inner
                            // catch swallows the conversion error, so such a row never fails the
                            // discount limit.
                            double discount = 0;
                            try
                            {
                                discount = Convert.ToDouble(dg_items.Rows[i].Cells[cl_discount_percent.Name].Value);
                            }
                            catch (Exception ex) { }
                            // The limit is read from tbl_users for the logged-in user on every
                            // row. A value of 0 or less means no limit. Example: with max_discount
                            // 10, a row at 12 fails and a row at 10 passes; with max_discount 0, a
                            // row at 50 passes.
                            double i_max_discount = Convert.ToDouble(db.pSelect("select max_discount from tbl_users where id=" + frm_login.user_id).Rows[0][0]);
                            if (i_max_discount > 0)
                                if (discount > i_max_discount)
                                {
                                    message msg = new message("نسبة الحسم أكبر من المسموح به للمستخدم في السطر رقم : " + (i + 1).ToString());
                                    msg.ShowDialog();
                                    if (dg_items.Rows[i].Cells[cl_discount_percent.Name].Visible)
                                        dg_items.Rows[i].Cells[cl_discount_percent.Name].Selected = true;
                                    return false;
                                }
                            Users_class u = new Users_class();
                            u.db = db;
                            // Bill types 1, 6 and 19 are also among the types get_count_now counts
                            // as outgoing. Only these types get the cost and zero-price checks.
                            if (f_bill_type == 1 || f_bill_type == 6 || f_bill_type == 19)
                            {
                                // The cost check runs only when is_active returns false for the
                                // key prevent_sell_less, so a user for whom that key is active
                                // skips it.
                                if (!u.is_active("prevent_sell_less", frm_login.user_id))
                                {
                                    string f_item_name = Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value);
                                    f_item_id = item.getItemtId(f_item_name);
                                    string unit = Convert.ToString(dg_items.Rows[i].Cells[cl_item_unit.Name].Value);
                                    Double unitRate = u_class.get_unit_Rate(unit, f_item_id);
                                    Double f_currency = Convert.ToDouble(txtCurValue.Text);
                                    Double price_now = Convert.ToDouble(dg_items.Rows[i].Cells[cl_price.Name].Value);
                                    // The cost is what get_one_prices returns for the row's unit
                                    // and the f_avg_price field, given the currency value and unit
                                    // rate. A price of 0 passes this check and is left to the
                                    // zero-price block below.
                                    Double sell_Price = u_class.get_one_prices(unit, f_item_id, f_currency, "f_avg_price", unitRate);

                                    if (price_now > 0)
                                        if (price_now < sell_Price)
                                        {
                                            message msg = new message("السعر الافرادي أقل من سعر التكلفة " + sell_Price + " في السطر رقم" + (i + 1).ToString());
                                            msg.ShowDialog();
                                            if (dg_items.Rows[i].Cells[cl_price.Name].Visible)
                                                dg_items.Rows[i].Cells[cl_price.Name].Selected = true;
                                            return false;
                                        }
                                }
                                // Runs only when is_active returns false for prevent_sell_zero. In
                                // that case a row price of exactly 0 is refused.
                                if (!u.is_active("prevent_sell_zero", frm_login.user_id))
                                {
                                    double price_now = Convert.ToDouble(dg_items.Rows[i].Cells[cl_price.Name].Value);
                                    if (price_now == 0)
                                    {
                                        message msg = new message("السعر الافرادي صفر  في السطر رقم" + (i + 1).ToString());
                                        msg.ShowDialog();
                                        if (dg_items.Rows[i].Cells[cl_price.Name].Visible)
                                            dg_items.Rows[i].Cells[cl_price.Name].Selected = true;
                                        return false;
                                    }
                                }
                            }


                            double f_total_count_exist = 0.0;
                            // The setting is read from the first row of tbl_general_setting on
                            // each loop pass. A missing row or a non-boolean value throws and ends
                            // in the row-error message.
                            bool is_prevent_neg = Convert.ToBoolean(db.pSelect("select is_prevent_neg from tbl_general_setting").Rows[0][0].ToString());

                            // The stock check applies only to new bills (id == 0). Editing a saved
                            // bill skips it.
                            if (id == 0)
                                if (is_prevent_neg && ((f_bill_type == 1) || f_bill_type == 6 || f_bill_type == 19))
                                {
                                    f_item_id = item.getItemtId(Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value));
                                    double f_w_safi = Convert.ToDouble(dg_items.Rows[i].Cells[cl_w_safi.Name].Value);
                                    string unit = Convert.ToString(dg_items.Rows[i].Cells[cl_item_unit.Name].Value);
                                    Double unitRate = u_class.get_unit_Rate(unit, f_item_id);
                                    // Items whose f_is_service is true are never refused for
                                    // stock, even when the count would go negative.
                                    bool service = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);
                                    Double count_in_bill = 0.0;
                                    // Quantities are converted to the base unit by the unit rate
                                    // before comparing. Example: an earlier row sells 2 units at
                                    // rate 12 (24) and this row 5 at rate 1, so count_in_bill is
                                    // 29. With 25 in stock, this row fails.
                                    count_in_bill = f_w_safi * unitRate + countinBillBeforRow(f_item_id, i);
                                    f_total_count_exist = get_count_now(f_item_id, f_store_id, f_branch_id,f_mandob_id);
                                    if (!service && f_total_count_exist < count_in_bill)
                                    {
                                        message msg = new message("المادة في السطر رقم  : " + (i + 1).ToString() + " غير متوفرة");
                                        msg.ShowDialog();
                                        if (dg_items.Rows[i].Cells[cl_item_name.Name].Visible)
                                            dg_items.Rows[i].Cells[cl_item_name.Name].Selected = true;
                                        return false;
                                    }
                                }


                        }
                        catch (Exception ex)
                        {
                            // Reached by any exception in the row: a bad number, a missing
                            // settings or user row, or a failed lookup.
                            message msg = new message("خطأ في السطر رقم : " + (i + 1).ToString());
                            msg.ShowDialog();
                            return false;
                        }

                    }
                    return true;
                }
            }
        }

        #endregion

        #region countinBillBeforRowSerial

        /// <summary>
        /// Adds up, in base units, the quantity of rows before iRow that hold the same item id and
        /// the same text in the cl_serial column. The serial comparison is exact and
        /// case-sensitive. A row that throws, for example one with no item name, adds nothing.
        /// </summary>
        public double countinBillBeforRowSerial(int f_item_id, int iRow,string serial)
        {
            Items_class item = new Items_class();
            item.db = db;

            Units_class unit_class = new Units_class();
            unit_class.db = db;
            double count = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    string f_serial = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    int rowid = item.getItemtId(dg_items.Rows[i].Cells[cl_item_name.Name].Value.ToString());
                    string unit = Convert.ToString(dg_items.Rows[i].Cells[cl_item_unit.Name].Value);
                    Double unitRate = unit_class.get_unit_Rate(unit, rowid);
                    if (f_item_id == rowid && f_serial.Equals(serial))
                        count = count + Convert.ToDouble(dg_items.Rows[i].Cells[cl_w_safi.Name].Value) * unitRate;

                }
                catch (Exception ex) { }
            }
            return count;

        } 

        #endregion

        #region countinBillBeforRow

        /// <summary>
        /// Same sum as the serial version, but by item id alone. Example: rows 0 and 2 hold the
        /// item at 3 × rate 6 and 1 × rate 1, so calling it with iRow 3 returns 19, and with iRow 2
        /// it returns 18.
        /// </summary>
        public double countinBillBeforRow(int f_item_id, int iRow)
        {
            Items_class item = new Items_class();
            item.db = db;

            Units_class unit_class = new Units_class();
            unit_class.db = db;
            double count = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    // A null item name makes Value.ToString() throw, so that row is skipped
                    // through the catch rather than counted.
                    int rowid = item.getItemtId(dg_items.Rows[i].Cells[cl_item_name.Name].Value.ToString());
                    string unit = Convert.ToString(dg_items.Rows[i].Cells[cl_item_unit.Name].Value);
                    Double unitRate = unit_class.get_unit_Rate(unit, rowid);
                    if (f_item_id == rowid)
                        count = count + Convert.ToDouble(dg_items.Rows[i].Cells[cl_w_safi.Name].Value) * unitRate;

                }
                catch (Exception ex) { }
            }
            return count;

        }

        #endregion

        #region checkAlarm

        /// <summary>
        /// Builds a list of warnings, one line per problem, rather than stopping. btn_save_Click
        /// shows a non-empty result with a Yes/No choice. Any exception inside a row drops that
        /// row's remaining warnings without a message.
        /// </summary>
        public StringBuilder checkAlarm()
        {
            StringBuilder msg = new StringBuilder();
            Items_class item = new Items_class();
            item.db = db;
            Store_Class store_class = new Store_Class();
            store_class.db = db;
            Branch_Class branch_class = new Branch_Class();
            branch_class.db = db;
            Mandob_class mandob_class = new Mandob_class();
            mandob_class.db = db;

            int f_branch_id = 0, f_store_id = 0, f_item_id = 0, f_mandob_id = 0;
            // items is rebuilt on every call from the item name of every row, blank rows included.
            // is_item_repeate removes entries from it as it finds duplicates.
            items = new List<string>();
            bool is_alarm_repeate = Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting").Rows[0][0].ToString());
            if (is_alarm_repeate)
                for (int i = 0; i < dg_items.Rows.Count; i++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value));
                    }
                    catch (Exception ex)
                    { }
                }

            // Branch, store and mandob ids are resolved the same way as in check(), so the stock
            // figure here matches the one check() used.
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                f_branch_id = branch_class.getbranchtId(txtBranch.Text);
            }
            else
                f_branch_id = frm_login.branch_id;

            f_store_id = store_class.getStoretId(txtStore.Text);

            if (!string.IsNullOrEmpty(txt_mandob.Text))
            {
                f_mandob_id = mandob_class.getmandobtId(txt_mandob.Text);
            }
            else
                f_mandob_id = 0;

            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    if (is_all_cell_empty(i))
                        continue;

                    // A null price converts to 0 and gives the warning. A non-numeric price text
                    // throws instead, which skips the rest of this row.
                    double f_price = Convert.ToDouble(dg_items.Rows[i].Cells[cl_price.Name].Value);
                    if (f_price == 0)
                    {
                        msg.Append("السعر الافرادي صفر في السطر رقم  : " + (i + 1).ToString() + System.Environment.NewLine);
                    }

                    double f_total_count_exist = 0.0;
                    // Uses is_alarm_neg rather than is_prevent_neg, with the same quantity formula
                    // as check(). Unlike check(), this path does not read f_is_service.
                    bool is_alarm_neg = Convert.ToBoolean(db.pSelect("select is_alarm_neg from tbl_general_setting").Rows[0][0].ToString());

                    if (id == 0)
                        if (is_alarm_neg && ((f_bill_type == 1) || f_bill_type == 6 || f_bill_type == 19))
                        {
                            f_item_id = item.getItemtId(Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value));
                            double f_w_safi = Convert.ToDouble(dg_items.Rows[i].Cells[cl_w_safi.Name].Value);
                            string unit = Convert.ToString(dg_items.Rows[i].Cells[cl_item_unit.Name].Value);
                            Units_class unit_class = new Units_class();
                            unit_class.db = db;
                            Double unitRate = unit_class.get_unit_Rate(unit, f_item_id);

                            Double count_in_bill = 0.0;

                            count_in_bill = f_w_safi * unitRate + countinBillBeforRow(f_item_id, i);

                            f_total_count_exist = get_count_now(f_item_id, f_store_id, f_branch_id,f_mandob_id);
                            if (f_total_count_exist < count_in_bill)
                            {
                                msg.Append("المادة " + Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value) +
                                    " في السطر رقم" + (i + 1).ToString() + " غير متوفرة" +
                                  System.Environment.NewLine);
                            }
                        }

                    if (is_alarm_repeate)
                    {
                        string f_item_name = Convert.ToString(dg_items.Rows[i].Cells[cl_item_name.Name].Value);
                        // Example with rows A, B, A, A: row 1 removes the second A and is flagged;
                        // row 3 also finds two A's and is flagged; row 4 finds one A and is not
                        // flagged. So of n equal rows, the first n - 1 get the warning.
                        bool is_rep = is_item_repeate(f_item_name, items);
                        if (is_rep)
                        {
                            msg.Append("المادة " + f_item_name +
                                  " في السطر رقم" + (i + 1).ToString() + " مكررة" +
                                  System.Environment.NewLine);
                        }
                    }


                }
                catch (Exception ex)
                { }
            }
            return msg;
        }
        #endregion

        #region insertRow

        /// <summary>
        /// Adds a row only when the last row's item name is non-blank. It reads Rows[Count - 1], so
        /// it expects the grid to hold at least one row.
        /// </summary>
        private void insertRow()
        {
            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells[cl_item_name.Name].Value == null ||
                       dg_items.Rows[dg_items.Rows.Count - 1].Cells[cl_item_name.Name].Value == DBNull.Value ||
                       string.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells[cl_item_name.Name].Value.ToString()))
                return;
            dg_items.Rows.Add();
            numeric_rows();
        }

        #endregion

        #region is_all_cell_empty

        /// <summary>
        /// Columns 0 and 1 are ignored, and a value that is only whitespace counts as empty.
        /// </summary>
        private bool is_all_cell_empty(int IRow)
        {
            DataGridViewRow oDataGridViewRow = dg_items.Rows[IRow];
            foreach (DataGridViewCell oDataGridViewCell in oDataGridViewRow.Cells)
            {
                if (oDataGridViewCell.ColumnIndex < 2)
                    continue;
                if (oDataGridViewCell.Value != null &&
                    oDataGridViewCell.Value != DBNull.Value &&
                    !string.IsNullOrWhiteSpace(oDataGridViewCell.Value.ToString()))
                    return false;
            }
            return true;
        }

        #endregion

        #region is_item_repeate

        /// <summary>
        /// Counts matches from the start of the list. On the second match it removes that entry and
        /// returns true, so later calls for the same name see one fewer copy.
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items)
        {
            int f_count = 0;
            for (int i = 0; i < items.Count; i++)
            {
                try
                {
                    if (f_item_name == items[i])
                    {
                        f_count = f_count + 1;
                    }
                    if (f_count > 1)
                    {
                        items.RemoveAt(i);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            return false;
        }

        #endregion

        #region get_count_now

        /// <summary>
        /// Returns in-minus-out stock in base units for one item, store and branch. Bill types 2,
        /// 3, 4 and 7 count as in, and types 1, 5, 6, 8 and 19 count as out. Each line is (f_w_safi
        /// + f_prize) × f_unit_rate, and each sum is rounded to 2 decimals. Example: in 100, out
        /// 30.5 gives 69.5.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id,int f_mandob_id)  
        {
            double getcount = 0.0;
            double count_in = 0.0;

            string mandob_sql = "";
            // A positive mandob id restricts the sums to that mandob. Otherwise the condition
            // f_mandob_id<>-1 is used.
            if (f_mandob_id > 0)
                mandob_sql = "  f_mandob_id=" + f_mandob_id;
            else
                mandob_sql = " f_mandob_id<>-1";
            try
            {

                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id
             + " and f_branch_id=" + f_branch_id + " and " + mandob_sql + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }
            double count_out = 0.0;
            try
            {

                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id
                    + " and f_branch_id=" + f_branch_id + " and " + mandob_sql + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }
            getcount = count_in - count_out;
            return getcount;
        }

        #endregion

        #region get_count_by_serial_now

        /// <summary>
        /// Same in-minus-out calculation as get_count_now, further limited to rows whose f_serial
        /// equals the given serial. That serial is passed as a parameter.
        /// </summary>
        public double get_count_by_serial_now(int f_item_id, int f_store_id,string serial, int f_branch_id, int f_mandob_id)  
        {
            double getcount = 0.0;
            double count_in = 0.0;

            string mandob_sql = "";
            if (f_mandob_id > 0)
                mandob_sql = "  f_mandob_id=" + f_mandob_id;
            else
                mandob_sql = " f_mandob_id<>-1";
            try
            {

                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id
             + " and f_branch_id=" + f_branch_id + " and " + mandob_sql + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate ", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }
            double count_out = 0.0;
            try
            {

                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id
                    + " and  f_branch_id=" + f_branch_id + " and " + mandob_sql + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }
            getcount = count_in - count_out;
            return getcount;
        }

        #endregion

        #region is_datagrid_empty

        /// <summary>
        /// Only column index 1 is skipped, and a whitespace-only value counts as filled. Both
        /// differ from is_all_cell_empty.
        /// </summary>
        private bool is_datagrid_empty(DataGridView dg)
        {
            foreach (DataGridViewRow oDataGridViewRow in dg.Rows)
            {
                foreach (DataGridViewCell oDataGridViewCell in oDataGridViewRow.Cells)
                {
                    if (oDataGridViewCell.ColumnIndex == 1)
                        continue;
                    if (oDataGridViewCell.Value != null &&
                        !string.IsNullOrEmpty(Convert.ToString(oDataGridViewCell.Value)))
                        return false;
                }
            }
            return true;
        }

        #endregion

        #region btn_save_Click

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits an edit still in progress, so check() reads the value just typed and not the
            // cell's previous value.
            if (dg_items.IsCurrentCellDirty)
            {
                dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_items.EndEdit();
            }

            if (!check())
                return;

            Items_class item = new Items_class();
            item.db = db;
            Store_Class store_class = new Store_Class();
            store_class.db = db;
            Branch_Class branch_class = new Branch_Class();
            branch_class.db = db;

            int f_branch_id, f_store_id;
            double f_currency = double.Parse(txtCurValue.Text);

            f_store_id = store_class.getStoretId(txtStore.Text);

            string branch_name = txtBranch.Text;

            if (string.IsNullOrEmpty(branch_name))
            {
                f_branch_id = frm_login.branch_id;
            }
            else
            {
                f_branch_id = branch_class.getbranchtId(branch_name);
            }
            // When the is_update_change_avg setting is on, a save is refused while
            // backgroundWorker1 is still busy. After a save the worker is started again with the
            // bill date.
            bool global = Convert.ToBoolean(db.pSelect("select is_update_change_avg from tbl_general_setting").Rows[0][0]);
            if (global)
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                return;
            }

            // The confirmation comes after check() and before checkAlarm(), so the warnings are
            // shown only after the user has agreed to add or edit.
            if (id == 0)
            {
                MyDialogResult_frm frm = new MyDialogResult_frm(" فاتورة  " + cboTypePayment.Text + System.Environment.NewLine + "تقوم باضافة فاتورة .هل تريد المتابعة؟");
                DialogResult messageBoxResult = frm.ShowDialog();
                if (messageBoxResult == DialogResult.No)
                    return;
            }
            else if (id > 0)
            {
                MyDialogResult_frm frm = new MyDialogResult_frm("تقوم بتعديل فاتورة .هل تريد المتابعة؟");
                DialogResult messageBoxResult = frm.ShowDialog();
                if (messageBoxResult == DialogResult.No)
                    return;
            }
            StringBuilder msg = checkAlarm();
            if (!string.IsNullOrEmpty(msg.ToString()))
            {
                msg.Append(System.Environment.NewLine + System.Environment.NewLine);
                msg.Append("هل تريد المتابعة؟");
                DialogResult res = MessageBox.Show(this, msg.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == DialogResult.No)
                    return;
            }

            List<Bill_detail_class> bill_detail_list = fill_list(getDataTable(), f_currency, f_branch_id, f_store_id,dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; nothing is saved without it.
            if (bill_detail_list == null) return;
            Units_class u = new Units_class();
            u.db = db;
            Client_class client = new Client_class();
            client.db = db;
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = db;

            List<move_bill_class> move_bill_list = new List<move_bill_class>();
            string user_name = frm_login.user_name;
            // The user id is found again by user name in tbl_users. A name with no row there
            // throws out of the handler.
            int userid = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", user_name).Rows[0][0].ToString());
            // typemove 0 records an addition and 1 an edit, each stamped with the current time in
            // move_bill_list.
            int typemove = 0;
            if (id == 0)
                typemove = 0;
            else if (id > 0)
                typemove = 1;

            move_bill_list.Add(new move_bill_class(userid, typemove, DateTime.Now));

            // These header totals are parsed without a guard, so non-numeric text in any of them
            // raises an exception out of the click handler.
            int f_bill_no = Convert.ToInt32(txt_bill_no.Button_Text);
            double f_bill_penSum = Convert.ToDouble(txtPenSum.Button_Text);
            double f_dicount = double.Parse(txtBillDiscount.Button_Text);
            double f_extra = double.Parse(txtBillExtra.Button_Text);

            double f_sum = Convert.ToDouble(txtBillSum.Button_Text);
            int f_typepay = cboTypePayment.SelectedIndex;
            bool f_bill_cash = false;
            if (f_typepay == 0)
                f_bill_cash = true;
            else
                f_bill_cash = false;
            DateTime f_bill_date = dateTimePicker1.Value;
            int f_client_id = client.getClienttId(txtClient.Text);
            int f_currency_id = currency_Class.getCurrencyId(cboCurrency.Text);
            int f_batch_number = 0;

            double f_payment = Convert.ToDouble(txtPayment.Button_Text);
            double f_remainder = Convert.ToDouble(txtRemailn.Button_Text);
            int f_mandob_id = 0;
            string mandob_name = txt_mandob.Text;
            Mandob_class mandob_class = new Mandob_class();
            mandob_class.db = db;

            if (string.IsNullOrEmpty(mandob_name))
            {
                f_mandob_id = 0;
            }
            else
            {
                f_mandob_id = mandob_class.getmandobtId(mandob_name);
            }

            double f_mandob_percent = 0.0;

            try
            {
                // An empty or non-numeric mandob percent is left at 0.0.
                f_mandob_percent = Convert.ToDouble(txtMandobPercent.Text);
            }
            catch (Exception ex)
            {
            }

            int f_is_paid = 0;

            // Example with a sum of 100: a remainder of 0, or any cash bill, gives 0; a remainder
            // of 100 gives 1; a remainder of 40 gives 2.
            if (f_bill_cash || (!f_bill_cash && f_remainder == 0))
            {
                f_is_paid = 0;
            }
            else
            {
                if (f_sum == f_remainder)
                    f_is_paid = 1;
                else
                    f_is_paid = 2;
            }
            Table_class table = new Table_class();
            table.db = db;

            Hole_class hole = new Hole_class();
            hole.db = db;
            // The table id is looked up by both the table label and the hole label, and the hole
            // id by its label alone.
            int table_id = table.getTableId(lbl_table_name.Button_Text,lbl_hole_name.Button_Text);

            int hole_id = hole.getHoletId(lbl_hole_name.Button_Text);
            Bill_class bill = new Bill_class(f_bill_no, f_bill_type, f_bill_penSum, f_dicount, f_extra, f_sum, f_bill_cash,
                    f_bill_date, txtBian.Text, txtIso.Text, f_client_id, f_currency_id, f_currency, f_store_id,
                                        f_store_id, f_payment, f_remainder, f_mandob_id, f_branch_id, f_batch_number,
                                        f_mandob_percent, table_id, hole_id, f_is_paid, 0,
                                        bill_detail_list, move_bill_list);

            bill.db = db;

            if (id == 0)
            {
                // add() returns the new bill's id, which the order link below needs.
                int new_id = bill.add();
                // A bill made from a sales order keeps the order's id, which the order screen
                // reads to find its bills and what is left to bill.
                if (order_id > 0)
                {
                    using (SqlConnection con = new SqlConnection(db.builder.ConnectionString))
                    using (SqlCommand com = new SqlCommand("update tbl_bills set f_order_id=@order where id=@id", con))
                    {
                        com.Parameters.AddWithValue("@order", order_id);
                        com.Parameters.AddWithValue("@id", new_id);
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                }
                // The worker is started only after the bill is written, and the busy check above
                // keeps a second run from starting.
                if (global)
                    backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btn_cancel_Click(null, null);
            }
            else if (id > 0)
            {
                bill.update(id);
                if (global)
                    backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The id is copied first, so the same bill is reloaded by current_bill after
                // cancel() runs.
                int i = id;
                cancel();
                current_bill(i);
            }
        } 
        #endregion

        #region shadi_Round_Button1_Click

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            // The permission key joins the form Name, the bill type, "_" and the button name. For
            // a form named frm_sell_bills with bill type 1, the key would be
            // frm_sell_bills1_btn_discount_bill.
            if (!u.is_active(this.Name + f_bill_type + "_" + btn_discount_bill.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                message m = new message("الرجاء ادخال تعادل العملة");
                m.ShowDialog();
                return;
            }
            Double deposite = Convert.ToDouble(txtCurValue.Text);
            // The dialog gets the current bill discount and the currency value. Only a Yes result
            // writes frm.value back, then calculate() and Fill_safi_price() run in that order.
            addDiscountExtra frm = new addDiscountExtra(true, Convert.ToDouble(txtBillDiscount.Button_Text), deposite);
            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    txtBillDiscount.Button_Text = frm.value.ToString();
                    calculate();
                    Fill_safi_price();
                    break;
                case DialogResult.No:
                    break;
                default:
                    break;
            }
        } 

        #endregion
    }
}
