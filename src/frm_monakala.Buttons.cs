/*
 * Drives the item grid and buttons of a form that records a bill moving items from a source store
 * (txtStore) to a target store (txtStore2). Editing reprices rows through calculate_discount,
 * which asks Bill_class for a price and discount percent per row and rebuilds each row's total,
 * discount, extra and net. Saving runs check(), then checkAlarm() for repeated items, builds
 * detail lines with fill_list and writes two linked bills: a type-7 bill for the target store
 * whose id becomes the main bill's input id. Deleting removes both bills, and the navigation
 * buttons load bills through current_bill. The helper classes get the form's db before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_monakala : Form
    {
        /// <summary>
        /// Reprices every grid row for the given client. It finds the store-wide discount rate
        /// once. For each row it then asks Bill_class.get_discount for a price and discount
        /// percent, using the price column chosen in lblIndexPrice. From those it rebuilds the
        /// row's total, discount, extra and net. calculate() and numeric_rows() run once, after the
        /// loop has rewritten every row.
        /// </summary>
        private void calculate_discount(int client_id)
        {
            Bill_class bll = new Bill_class() { db = db };
            Items_class itm = new Items_class() { db = db };
            Units_class uni = new Units_class() { db = db };

            string branch_name = txtBranch.Text;
            int branch_id;
            Branch_Class brn = new Branch_Class() { db = db };

            double is_store_discount_per = 0;

            bool is_store_discount_active = false;
            bool is_store_discount_is_point = false;


            // A missing row or a failed conversion from tbl_customize_range throws here and leaves
            // the store discount off; the is_point read below behaves the same way.
            try
            {
                is_store_discount_active =
                    Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception ex)
            {
            }

            try
            {
                is_store_discount_is_point =
                    Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception ex)
            {
            }

            // A blank branch box falls back to the branch of the logged-in user.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = brn.getbranchtId(branch_name);
            }

            // Currency is passed to get_ras and get_discount as id 1 with value 1.
            int currency_id = 1;
            double currency_value = 1;
            // When the store discount is off, is_store_discount_per stays 0 and is still passed to
            // get_discount together with the inactive flag.
            if (is_store_discount_active)
            {
                is_store_discount_per = bll.get_ras(is_store_discount_is_point, client_id, branch_id, currency_id,
                    currency_value);
            }


            // The label must hold an integer; any other text throws here, before any row is
            // touched, and the exception leaves the method.
            int index_selected_price = Convert.ToInt32(lblIndexPrice.Button_Text);

            string price_field = "";

            // Maps the selected price index to the column name handed to get_discount; an index
            // outside 0 to 14 leaves price_field empty.
            switch (index_selected_price)
            {
                case 0:
                    price_field = "f_avg_price";
                    break;
                case 1:
                    price_field = "f_sell_price";
                    break;
                case 2:
                    price_field = "f_buy_price";
                    break;
                case 3:
                    price_field = "f_ngmla_price";
                    break;
                case 4:
                    price_field = "f_gmla_price";
                    break;
                case 5:
                    price_field = "f_export_price";
                    break;
                case 6:
                    price_field = "f_moaz_price";
                    break;
                case 7:
                    price_field = "f_last_price_buy";
                    break;
                case 8:
                    price_field = "f_last_price_buy_safi";
                    break;
                case 9:
                    price_field = "f_max_price_buy";
                    break;
                case 10:
                    price_field = "f_min_price_buy";
                    break;
                case 11:
                    price_field = "f_last_price_sell";
                    break;
                case 12:
                    price_field = "f_last_price_sell_safi";
                    break;
                case 13:
                    price_field = "f_max_price_sell";
                    break;
                case 14:
                    price_field = "f_min_price_sell";
                    break;
                default:
                    break;
            }

            // Each pass reads the row's current cells, takes the proposed price and percent where
            // they are positive, and writes total, discount, extra and net in that order, because
            // each later value is computed from cells written earlier.
            for (int loop = 0; loop < dg_items.Rows.Count; loop++)
            {

                // The outer catch drops only the current row, so one bad row doesn't stop the
                // repricing of the rows after it.
                try
                {
                    double price_item2 = 0;
                    double discount_percent = 0;

                    string is_has_bar = Convert.ToString(dg_items.Rows[loop].Cells["cl_item_name"].Value);

                    int item_id = 0;
                    // A name that isn't found gives an id of 0 or less, and the row is skipped
                    // unchanged. If the lookup throws instead, item_id stays 0 and the row is
                    // still processed.
                    try
                    {
                        item_id = itm.getItemtId(is_has_bar);

                        if (item_id <= 0)
                            continue;
                    }
                    catch (Exception ex)
                    {
                    }

                    // The unit is resolved from the unit cell's text for this item.
                    int unit_id = uni.get_unit_id(Convert.ToString(dg_items.Rows[loop].Cells["cl_item_unit"].Value),
                        item_id);

                    // get_discount returns its results through the two ref arguments; a value of 0
                    // or less in either means the grid keeps its current value below.
                    bll.get_discount(is_store_discount_per, item_id, client_id, frm_login.user_id, unit_id,
                        currency_value, is_store_discount_active, price_field, ref price_item2, ref discount_percent);

                    double item_extra_percent = 0;

                    // These four cells are read with double.Parse. A null, blank or non-numeric
                    // cell throws, the exception is swallowed, and the value counts as 0.
                    try
                    {
                        item_extra_percent =
                            double.Parse(dg_items.Rows[loop].Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    double cl_w_safi = 0;
                    try
                    {
                        cl_w_safi = double.Parse(dg_items.Rows[loop].Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    double cl_price = 0;

                    try
                    {
                        cl_price = double.Parse(dg_items.Rows[loop].Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    double cl_discount_percent = 0;

                    try
                    {
                        cl_discount_percent =
                            double.Parse(dg_items.Rows[loop].Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    // A proposed price wins only when it is positive. Example: get_discount leaves
                    // 0 and the cell holds 15, so 15 is written back unchanged.
                    if (price_item2 > 0)
                        dg_items.Rows[loop].Cells["cl_price"].Value = price_item2;
                    else
                        dg_items.Rows[loop].Cells["cl_price"].Value = cl_price;

                    if (discount_percent > 0)
                        dg_items.Rows[loop].Cells["cl_discount_percent"].Value = discount_percent;
                    else
                        dg_items.Rows[loop].Cells["cl_discount_percent"].Value = cl_discount_percent;

                    // The total is price times quantity, rounded by Math.Round to a whole number
                    // with ties to even. So 12.5 times 3 is 37.5 and becomes 38, while 36.5
                    // becomes 36. The price is reread from the cell written just above.
                    dg_items.Rows[loop].Cells["cl_total"].Value = Math.Round(
                        double.Parse(dg_items.Rows[loop].Cells["cl_price"].Value.ToString()) * cl_w_safi);

                    // The discount is taken on the total, not on the unit price. Example: total
                    // 200 at 10% gives 20. The extra, likewise, is a percentage of the total.
                    dg_items.Rows[loop].Cells["cl_discount"].Value =
                        Math.Round(Convert.ToDouble(dg_items.Rows[loop].Cells["cl_total"].Value) *
                                   Convert.ToDouble(dg_items.Rows[loop].Cells["cl_discount_percent"].Value) / 100);

                    // The extra uses the row's own cl_extra_percent, not anything from
                    // get_discount. Example: a total of 200 at 5% gives 10.
                    dg_items.Rows[loop].Cells["cl_extra"].Value =
                        Math.Round(double.Parse(dg_items.Rows[loop].Cells["cl_total"].Value.ToString()) *
                                   item_extra_percent / 100);

                    // Net is total plus extra minus discount, so 200 + 10 − 20 gives 190. All
                    // three parts are already whole numbers, so this rounding leaves the sum as it
                    // is.
                    dg_items.Rows[loop].Cells["cl_safi"].Value =
                        Math.Round(double.Parse(dg_items.Rows[loop].Cells["cl_total"].Value.ToString()) +
                                   double.Parse(dg_items.Rows[loop].Cells["cl_extra"].Value.ToString()) -
                                   double.Parse(dg_items.Rows[loop].Cells["cl_discount"].Value.ToString()));
                }
                catch
                {
                }
            }


            calculate();

            numeric_rows();
        }

        private void btn_client_Click(object sender, EventArgs e)
        {
        }

        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Appends a blank row only when the last row already has an item name, so repeated calls
        /// don't stack empty rows at the bottom. The rows are then renumbered through
        /// numeric_rows().
        /// </summary>
        private void insertRow()
        {
            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == null
                || dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value
                || string.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value
                    .ToString()))
            {
                return;
            }

            dg_items.Rows.Add();

            numeric_rows();
        }

        /// <summary>
        /// Treats a row as empty when every cell from column index 2 on is null, DBNull or
        /// whitespace. Values in columns 0 and 1 alone never make a row count as filled.
        /// </summary>
        private bool is_all_cell_empty(int IRow)
        {
            DataGridViewRow dataGridViewRow = dg_items.Rows[IRow];
            foreach (DataGridViewCell _Cell in dataGridViewRow.Cells)
            {
                if (_Cell.ColumnIndex < 2)
                    continue;
                if (_Cell.Value != null && _Cell.Value != DBNull.Value &&
                    !string.IsNullOrWhiteSpace(_Cell.Value.ToString()))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the header and every filled row before saving. It returns false at the first
        /// problem, after showing a message and focusing or selecting the offending field. The
        /// checks run in this order: source store, target store, both stores present in tbl_store,
        /// the branch if one is given, a non-empty grid. Then, for each row: item name, item
        /// existence, symbol, quantity present and non-zero, price, total, and the user's discount
        /// limit.
        /// </summary>
        public bool check()
        {
            if (string.IsNullOrEmpty(txtStore.Text))
            {
                toolTipmessage.Show("الرجاء اختر المستودع المصدر", txtStore, 0);
                toolTipmessage.Show("الرجاء اختر المستودع المصدر", txtStore, 5000);
                txtStore.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtStore2.Text))
            {
                toolTipmessage.Show(" الرجاء اختر المستودع الهدف", txtStore2, 0);
                toolTipmessage.Show("الرجاء اختر المستودع الهدف", txtStore2, 5000);
                txtStore2.Focus();
                return false;
            }


            // Each store name must match an f_store_name exactly; the value goes in through the @a
            // parameter.
            DataTable store = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Text, false);

            if (store.Rows.Count == 0)
            {
                toolTipmessage.Show("المستودع غير موجود", txtStore, 0);
                toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                txtStore.Focus();
                return false;
            }

            DataTable store2 = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore2.Text, false);

            if (store2.Rows.Count == 0)
            {
                toolTipmessage.Show("المستودع غير موجود", txtStore2, 0);
                toolTipmessage.Show("المستودع غير موجود", txtStore2, 5000);
                txtStore2.Focus();
                return false;
            }

            // A blank branch passes here; saving then falls back to the login branch.
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                DataTable branch = db.pSelect("select * from tbl_branch where f_branch_name=@a", "@a", txtBranch.Text,
                    false); ;

                if (branch.Rows.Count == 0)
                {
                    toolTipmessage.Show("الفرع غير موجود", txtBranch, 0);
                    toolTipmessage.Show("الفرع غير موجود", txtBranch, 5000);
                    txtBranch.Focus();
                    return false;
                }
            }

            // is_datagrid_empty ignores only column index 1, so a value in any other column,
            // column 0 included, makes the grid count as filled.
            if (is_datagrid_empty(dg_items))
            {
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                dg_items.Focus();
                return false;
            }

            // Any exception inside a row, such as a non-numeric quantity, is shown to the user
            // and stops checking. That row then counts as invalid.
            for (int loop = 0; loop < dg_items.Rows.Count; loop++)
            {
                try
                {
                    // Fully empty rows, such as a trailing blank row added by insertRow, are
                    // skipped rather than rejected.
                    if (is_all_cell_empty(loop))
                        continue;


                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[loop].Cells["cl_item_name"].Value)))
                    {
                        // Row numbers in the messages are one-based (loop + 1).
                        message oneMessage = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (loop + 1).ToString());
                        oneMessage.ShowDialog();

                        if (dg_items.Rows[loop].Cells["cl_item_name"].Visible)
                            dg_items.Rows[loop].Cells["cl_item_name"].Selected = true;

                        return false;
                    }

                    DataTable item = db.pSelect("select * from tbl_items where f_item_name=@name", "@name",
                        Convert.ToString(dg_items.Rows[loop].Cells["cl_item_name"].Value), false);

                    if (item.Rows.Count == 0)
                    {
                        message oneMessage = new message("المادة غير موجودة  في السطر رقم : " + (loop + 1).ToString());
                        oneMessage.ShowDialog();

                        if (dg_items.Rows[loop].Cells["cl_item_name"].Visible)
                            dg_items.Rows[loop].Cells["cl_item_name"].Selected = true;

                        return false;
                    }


                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[loop].Cells["cl_item_symbol"].Value)))
                    {
                        message oneMessage = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (loop + 1).ToString());
                        oneMessage.ShowDialog();

                        if (dg_items.Rows[loop].Cells["cl_item_symbol"].Visible)
                            dg_items.Rows[loop].Cells["cl_item_symbol"].Selected = true;

                        return false;
                    }


                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[loop].Cells["cl_w_safi"].Value)))
                    {
                        message oneMessage = new message("الرجاء ادخل الكمية في السطر رقم : " + (loop + 1).ToString());
                        oneMessage.ShowDialog();

                        if (dg_items.Rows[loop].Cells["cl_w_safi"].Visible)
                            dg_items.Rows[loop].Cells["cl_w_safi"].Selected = true;

                        return false;
                    }


                    // A quantity of exactly 0 is rejected; negative quantities pass this check.
                    if (Convert.ToDouble(dg_items.Rows[loop].Cells["cl_w_safi"].Value) == 0)
                    {
                        message oneMessage = new message("الكمية صفر في السطر رقم : " + (loop + 1).ToString());
                        oneMessage.ShowDialog();

                        if (dg_items.Rows[loop].Cells["cl_w_safi"].Visible)
                            dg_items.Rows[loop].Cells["cl_w_safi"].Selected = true;

                        return false;
                    }

                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[loop].Cells["cl_price"].Value)))
                    {
                        message oneMessage = new message("الرجاء ادخل السعر في السطر رقم : " + (loop + 1).ToString());
                        oneMessage.ShowDialog();

                        if (dg_items.Rows[loop].Cells["cl_price"].Visible)
                            dg_items.Rows[loop].Cells["cl_price"].Selected = true;

                        return false;
                    }


                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[loop].Cells["cl_total"].Value)))
                    {
                        message oneMessage = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (loop + 1).ToString());
                        oneMessage.ShowDialog();

                        if (dg_items.Rows[loop].Cells["cl_total"].Visible)
                            dg_items.Rows[loop].Cells["cl_total"].Selected = true;

                        return false;
                    }

                    double discount_user = 0;

                    // A discount cell that can't be converted counts as 0 and so always passes the
                    // limit.
                    try
                    {
                        discount_user = Convert.ToDouble(dg_items.Rows[loop].Cells["cl_discount_percent"].Value);
                    }
                    catch (Exception ex)
                    {
                    }

                    // The user's max_discount is read inside the row loop. A limit of 0 means no
                    // limit. Otherwise a row percent above it fails: with a limit of 10, a row at
                    // 12.5 is rejected and a row at 10 passes.
                    double max_discount = Convert.ToDouble(db
                        .pSelect("select max_discount from tbl_users where id=" + frm_login.user_id)
                        .Rows[0][0]);
                    if (max_discount > 0)
                        if (discount_user > max_discount)
                        {
                            message oneMessage =
                                new message("نسبة الحسم أكبر من المسموح به للمستخدم في السطر رقم : " + (loop + 1).ToString());
                            oneMessage.ShowDialog();

                            if (dg_items.Rows[loop].Cells["cl_discount_percent"].Visible)
                                dg_items.Rows[loop].Cells["cl_discount_percent"].Selected = true;

                            return false;
                        }
                }
                catch (Exception ex)
                {
                    message oneMessage = new message(ex.Message + " : " + (loop + 1).ToString());
                    oneMessage.ShowDialog();

                    return false;
                }
            }

       

            return true;
        }

        /// <summary>
        /// Builds the warning text for items entered in more than one row, one line per flagged
        /// row. The result is empty when the is_alarm_repeate setting is off or when nothing
        /// repeats. The names are gathered into the shared items field, and is_item_repeate shrinks
        /// that list as it reports.
        /// </summary>
        public StringBuilder checkAlarm()
        {
            StringBuilder alarm = new StringBuilder();
            items = new List<string>();

            // Reads the first row of tbl_general_setting. A missing row, or a value whose text
            // isn't True or False, throws out of this method.
            bool is_alarm_repeate =
                Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting")
                    .Rows[0][0].ToString());

            if (is_alarm_repeate)
            {
                // Names from every row are collected, blank rows included, before any row is
                // checked, so a row is compared with rows both above and below it.
                for (int oi = 0; oi < dg_items.Rows.Count; oi++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_items.Rows[oi].Cells["cl_item_name"].Value));
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            for (int loop = 0; loop < dg_items.Rows.Count; loop++)
            {
                try
                {
                    if (is_all_cell_empty(loop))
                        continue;

                    if (is_alarm_repeate)
                    {
                        string item_name = Convert.ToString(dg_items.Rows[loop].Cells["cl_item_name"].Value);
                        bool repeated = is_item_repeate(item_name, items);

                        if (repeated)
                            alarm.Append("المادة " + item_name + " في السطر رقم" + (loop + 1).ToString() + " مكررة" +
                                         Environment.NewLine);
                    }
                }
                catch (Exception ex)
                {
                }
            }

            return alarm;
        }

        /// <summary>
        /// Scans the list for the name. On the second match it removes that second entry and
        /// returns true; fewer than two matches return false. Because each hit removes one copy, n
        /// rows with the same name report n − 1 of them. Example: with the list A, B, A, row 0
        /// finds A at 0 and 2, removes index 2 and is flagged; row 2 then finds a single A and
        /// isn't flagged.
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items)
        {
            int cnt = 0;
            for (int p = 0; p < items.Count; p++)
            {
                try
                {
                    if (f_item_name == items[p])
                    {
                        cnt++;
                    }

                    if (cnt > 1)
                    {
                        items.RemoveAt(p);
                        return true;
                    }
                }
                catch (Exception)
                {
                }
            }

            return false;
        }


        /// <summary>
        /// Returns true only when no row has a cell, outside column index 1, whose text is
        /// non-empty.
        /// </summary>
        private bool is_datagrid_empty(DataGridView dg)
        {
            foreach (DataGridViewRow _Row in dg.Rows)
            {
                foreach (DataGridViewCell _Cell in _Row.Cells)
                {
                    if (_Cell.ColumnIndex == 1)
                        continue;

                    if (_Cell.Value != null && !string.IsNullOrEmpty(Convert.ToString(_Cell.Value)))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Saves the form as two linked bills. After validation, confirmation and the repeated-item
        /// warning, it builds one detail list and one move entry and passes the same lists to both
        /// bills. One is a type-7 bill for the target store. The other is the main bill of
        /// f_bill_type, which carries both the source and the target store. A new bill adds the
        /// type-7 bill first so its id can become the main bill's input id; an existing bill
        /// updates both in place.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so check() and fill_list read the typed value
            // rather than the old one.
            if (dg_items.IsCurrentCellDirty)
            {
                dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_items.EndEdit();
            }

            if (!check())
                return;

            Items_class its = new Items_class() { db = db };
            Units_class uns = new Units_class() { db = db };

            Client_class cls = new Client_class() { db = db };

            Store_Class sto = new Store_Class() { db = db };

            Currency_Class cur = new Currency_Class() { db = db };

            double currency_value = 1;

            // Both store names have already been confirmed to exist by check().
            int storeid = sto.getStoretId(txtStore.Text);

            int storeid2 = sto.getStoretId(txtStore2.Text);


            string branch_name = txtBranch.Text;
            int branch_id;
            Branch_Class brn = new Branch_Class() { db = db };

            // A blank branch box again means the login branch, as in calculate_discount.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = brn.getbranchtId(branch_name);
            }

            // id 0 asks before adding and a positive id asks before editing. Only an explicit No
            // cancels, and a negative id skips both prompts.
            if (id == 0)
            {
                MyDialogResult_frm msg1 = new MyDialogResult_frm("تقوم باضافة فاتورة .هل تريد المتابعة؟");


                DialogResult result1 = msg1.ShowDialog();

                if (result1 != DialogResult.No)
                {
                }
                else
                    return;
            }
            else if (id > 0)
            {
                MyDialogResult_frm msg1 = new MyDialogResult_frm("تقوم بتعديل فاتورة .هل تريد المتابعة؟");

                DialogResult result1 = msg1.ShowDialog();

                if (result1 != DialogResult.No)
                {
                }
                else
                    return;
            }

            // Repeated items only warn: answering Yes saves the bill with the duplicates in it.
            StringBuilder alarm = checkAlarm();

            if (!string.IsNullOrEmpty(alarm.ToString()))
            {
                alarm.Append(Environment.NewLine + Environment.NewLine);
                alarm.Append("هل تريد المتابعة؟");

                DialogResult res1 = MessageBox.Show(this, alarm.ToString(), "تنبيه", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (res1 == DialogResult.No)
                    return;
            }


            List<Bill_detail_class> listDetailNow =
                fill_list(getDataTable(), currency_value, branch_id, storeid, dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; nothing is saved without it.
            if (listDetailNow == null) return;


            List<move_bill_class> movList = new List<move_bill_class>();

            string user_name = frm_login.user_name;

            // The user id is looked up by login name; a name missing from tbl_users throws here,
            // before anything is written.
            int user_id_move =
                Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", user_name, false)
                    .Rows[0][
                        0].ToString());

            // Move type 0 marks an add and 1 marks an edit; delete uses 2.
            int move_type_move = 0;

            if (id == 0)
                move_type_move = 0;
            else if (id > 0)
                move_type_move = 1;

            movList.Add(new move_bill_class(user_id_move, move_type_move, DateTime.Now));


            // These labels must hold numbers, or Convert throws before any bill is written.
            // Discount and extra are stored as 0 at bill level.
            int bill_no_get = Convert.ToInt32(txt_bill_no.Button_Text);
            double sum_get = Convert.ToDouble(txtPenSum.Button_Text);
            double discount_get = 0;
            double extra_get = 0;
            double calc_sum_get = Convert.ToDouble(txtBillSum.Button_Text);
            bool is_move_get = true;
            DateTime date_get = dateTimePicker1.Value;
            int user_id_get = 1;
            double store_id_get = 0;
            double store_id_buy_get = 0;
            double view_cost_point_get = 0;
            double cost_point_get = 0;
            int client_point_value_get = 0;
            int input_id_get = -1;
            double is_credit_or_cash_new_percent_get = 0;
            int order_get = 0;
            int collection_voucher_number_get = 0;
            int free_days_break = 0;
            int tazeez_id = 0;

            // The generated bill has type 7 and a description built from the bill number and date.
            // It uses storeid2 in both store positions and has an input id of -1.
            Bill_class bill_class_get_2 = new Bill_class(
                bill_no_get,
                7,
                sum_get,
                discount_get,
                extra_get,
                calc_sum_get,
                is_move_get,
                date_get,
                "فاتورة مولدة عن المناقلة رقم " + bill_no_get + "بتاريخ " + date_get,
                txtIso.Text,
                -11,
                user_id_get,
                currency_value,
                storeid2,
                storeid2,
                view_cost_point_get,
                cost_point_get,
                client_point_value_get,
                branch_id,
                input_id_get,
                is_credit_or_cash_new_percent_get,
                order_get, collection_voucher_number_get, 0, free_days_break, listDetailNow, movList);
            bill_class_get_2.db = db;


            if (id == 0)
            {
                // add() returns the new bill's id, which becomes the main bill's input id. Delete
                // and edit later find the generated bill again through tbl_bills.f_input_id.
                int input_id = bill_class_get_2.add();
                Bill_class bill_class_get = new Bill_class(bill_no_get,
                    f_bill_type, sum_get,
                    discount_get, extra_get,
                    calc_sum_get,
                    is_move_get, date_get,
                    txtBian.Text, txtIso.Text, -11,
                    user_id_get,
                    currency_value,
                    storeid,
                    storeid2,
                    view_cost_point_get,
                    cost_point_get, client_point_value_get,
                    branch_id, input_id, is_credit_or_cash_new_percent_get, order_get, collection_voucher_number_get, tazeez_id, free_days_break, listDetailNow,
                    movList);

                bill_class_get.db = db;
                bill_class_get.add();
                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The form is reset through the cancel button's handler.
                btn_cancel_Click(null, null);
            }
            else if (id > 0)
            {
                // The linked generated bill is found through the stored bill's f_input_id, and
                // below it is updated with the same details and move entry as the main bill.
                int inputGet = Convert.ToInt32(db
                    .pSelect("select f_input_id from tbl_bills where id=" +
                             id).Rows[0][0]);

                Bill_class bill_class_get = new Bill_class(bill_no_get,
                    f_bill_type, sum_get,
                    discount_get, extra_get,
                    calc_sum_get,
                    is_move_get, date_get,
                    txtBian.Text, txtIso.Text, -11,
                    user_id_get,
                    currency_value,
                    storeid,
                    storeid2,
                    view_cost_point_get,
                    cost_point_get, client_point_value_get,
                    branch_id, inputGet, is_credit_or_cash_new_percent_get, order_get, collection_voucher_number_get, tazeez_id, free_days_break, listDetailNow,
                    movList);

                bill_class_get.db = db;

                MyDialogResult_frm msg1 = new MyDialogResult_frm("تقوم بتعديل فاتورة .هل تريد المتابعة؟");
                bill_class_get.update(id);
                bill_class_get_2.update(inputGet);

                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The id is copied first so the same bill can be loaded again after cancel().
                int id_get = id;
                cancel();
                current_bill(id_get);
            }
        }

        private void melletix_Round_Button1_Click(object sender, EventArgs e)
        {
        }

        private void melletix_Round_Button4_Click(object sender, EventArgs e)
        {
        }


        private void btn_payment_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each time an editing control appears, its KeyPress is routed to Control_KeyPress, which
        /// filters keys by the current column.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += Control_KeyPress;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Columns 6 to 16 accept digits, control keys such as Backspace, and the decimal point.
        /// Columns 5 and 17 accept only digits and control keys, and other columns take any key.
        /// Example: a '.' typed in column 5 is swallowed, but in column 8 it is kept.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_items.CurrentCell.ColumnIndex == 6 ||
                dg_items.CurrentCell.ColumnIndex == 7 ||
                dg_items.CurrentCell.ColumnIndex == 8 ||
                dg_items.CurrentCell.ColumnIndex == 9 ||
                dg_items.CurrentCell.ColumnIndex == 10 ||
                dg_items.CurrentCell.ColumnIndex == 11 ||
                dg_items.CurrentCell.ColumnIndex == 12 ||
                dg_items.CurrentCell.ColumnIndex == 13 ||
                dg_items.CurrentCell.ColumnIndex == 14||
                dg_items.CurrentCell.ColumnIndex == 15||
                dg_items.CurrentCell.ColumnIndex == 16)

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (dg_items.CurrentCell.ColumnIndex == 17 ||
                dg_items.CurrentCell.ColumnIndex == 5)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
        }


        private void txt_search_TextChanged_1(object sender, EventArgs e)
        {
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dg_items_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Sets column 2's selection colours back, undoing the yellow and green highlight that
        /// select_match applies.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow _Row in dg_items.Rows)
            {
                _Row.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                _Row.Cells[2].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Rebuilds index_match_list with the indexes of rows whose column 2 text starts with the
        /// search text, ignoring case, and returns how many there are. A null value in column 2
        /// throws, and the catch ends the scan with the matches found so far.
        /// </summary>
        private int num_match()
        {
            int num = 0;
            index_match_list = new List<int>();

            try
            {
                dg_items.ClearSelection();

                foreach (DataGridViewRow _Row in dg_items.Rows)
                {
                    if (_Row.Cells[2].Value.ToString()
                        .StartsWith(txt_search.Text, true, CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(_Row.Index);
                        num++;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return num;
        }

        /// <summary>
        /// Steps through the matches forward or backward with wrap-around, using the field i as the
        /// position in index_match_list. It then scrolls that row to the top and highlights its
        /// column 2 cell.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
                return;

            // This fixed text in the search box is treated like an empty search.
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;

            // Matches are recounted on every step, so grid edits made since the last search are
            // picked up.
            lbl_match_num.Button_Text = (num_match().ToString() + " تطابق");

            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_items.ClearSelection();

                if (is_next)
                    i++;
                else
                    i--;

                // Wrap example with 3 matches: next from i = 2 gives 3, which resets to 0, and
                // previous from i = 0 gives -1, which becomes 2. With no matches the list read
                // below throws, and the catch leaves nothing selected.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                int index = index_match_list[i];

                dg_items.FirstDisplayedScrollingRowIndex = index;

                dg_items.Rows[index].Cells[2].Selected = true;

                dg_items.Rows[index].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[index].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception ex)
            {
            }
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void lbl_match_num_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, the typed text is resolved through Items_class.get_items. A result containing
        /// '-' is split, and its second part replaces the search text: b from a-b, and also b from
        /// a-b-c. A result without '-' leaves the text as typed. The search then jumps to the next
        /// match.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class itms = new Items_class();
                itms.db = db;
                string item_name = "";
                string item_barcode = itms.get_items(txt_search.Text, f_bill_type, false, ref item_name);

                if (item_barcode.Contains('-'))
                {
                    string[] arr_items = item_barcode.Split('-');

                    txt_search.Text = arr_items[1];
                }


                pictureBox2_Click(null, null);
            }
        }


        /// <summary>
        /// Only digits, control keys and the decimal point get through.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// With id 0 or more the form is reset through the cancel handler. Otherwise the bill after
        /// txt_id, found through next_id, is loaded. A failure, such as non-numeric txt_id text,
        /// resets the form instead.
        /// </summary>
        private void melletix_Round_Button2_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int id_get = 0;

                try
                {
                    id_get = Convert.ToInt32(txt_id.Button_Text);

                    int c_id = next_id(id_get);

                    current_bill(c_id);
                }
                catch (Exception ex)
                {
                    btn_cancel_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Loads the bill from last_id(), calling cancel() first when id is 0 or more.
        /// </summary>
        private void melletix_Round_Button6_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();

            current_bill(last_id());
        }

        /// <summary>
        /// Mirrors the next-bill handler but steps back through prev_id; a failure resets the form.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int id_get = 0;

                try
                {
                    id_get = Convert.ToInt32(txt_id.Button_Text);

                    int c_id = prev_id(id_get);

                    current_bill(c_id);
                }
                catch (Exception ex)
                {
                    btn_cancel_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Loads the bill from first_id(), calling cancel() first when id is 0 or more.
        /// </summary>
        private void melletix_Round_Button3_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();

            current_bill(first_id());
        }

        private void cboTypePayment_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the shown bill and its linked type-7 bill after a permission check and a
        /// confirmation, then shows the next bill of the same type. The permission key joins the
        /// form name, f_bill_type, an underscore and the button name. A blank or 0 id does nothing.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class usr = new Users_class() { db = db };

            if (
                !usr.is_active(this.Name + f_bill_type + "_" + btn_delete.Name,
                    frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {
                if (string.IsNullOrEmpty(txt_id.Button_Text))
                {
                    return;
                }

                int id_get = Convert.ToInt32(txt_id.Button_Text);

                if (id_get == 0)
                {
                    return;
                }

                DateTime current_date = dateTimePicker1.Value;

                Bill_class bll = new Bill_class(); bll.db = db;

                MyDialogResult_frm msg1 = new MyDialogResult_frm("تقوم بحذف فاتورة .هل تريد المتابعة؟");
                // Only Yes deletes; No and any other result leave the bill as it is.
                switch (msg1.ShowDialog())
                {
                    case DialogResult.Yes:
                        int id = Convert.ToInt32(txt_id.Button_Text);
                        // The linked bill's id is read from f_input_id before either delete runs.
                        int df_input_id =
                            Convert.ToInt32(db
                                .pSelect("select f_input_id from tbl_bills where id=" +
                                         id).Rows[0][0]);

                        int f_bill_no = Convert.ToInt32(txt_bill_no.Button_Text);

                        List<move_bill_class> movList = new List<move_bill_class>();

                        string user_name = frm_login.user_name;

                        int user_id_move =
                            Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", user_name, false).Rows[0][
                                0].ToString());

                        int move_type_move = 2;

                        movList.Add(new move_bill_class(user_id_move, move_type_move, DateTime.Now));

                        // Both deletes use the same bill number and the same move entry of type 2;
                        // the second one uses type 7 for the generated bill.
                        bll.del(id, f_bill_no, f_bill_type, movList);

                        bll.del(df_input_id, f_bill_no, 7, movList);


                        string sql4 = "";

                        int branch_id = frm_login.branch_id;

                        // A login branch above 1 restricts the next-bill search to that branch;
                        // otherwise any branch id from 1 up counts.
                        if (branch_id > 1)
                        {
                            sql4 = " and f_branch_id=" + branch_id;
                        }
                        else
                            sql4 = " and f_branch_id>=1";

                        // Finds the smallest id above the deleted one with the same bill type.
                        // When there is none, MIN gives NULL, whose text is empty, so
                        // Convert.ToInt32 throws and the form is reset instead.
                        DataTable dt1 = db.pSelect(
                            "SELECT MIN(id) from tbl_bills where id>" +
                            id + " and  f_bill_type=" + f_bill_type + sql4);

                        int ids = 0;

                        try
                        {
                            ids = Convert.ToInt32(dt1.Rows[0][0].ToString());
                            current_bill(ids);
                        }
                        catch (Exception ex)
                        {
                            btn_cancel_Click(null, null);
                        }

                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }
        #region btn_mov_click
        /// <summary>
        /// Opens frm_bill_mov modally for the id in txt_id, behind the same permission key pattern
        /// as delete; a blank id opens nothing.
        /// </summary>
        private void btn_mov_Click(object sender, EventArgs e)
        {
            Users_class usr = new Users_class() { db = db };

            if (
                !usr.is_active(this.Name + f_bill_type + "_" + btn_mov.Name,
                    frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {
                if (string.IsNullOrEmpty(txt_id.Button_Text))
                {
                    return;
                }

                int id = Convert.ToInt32(txt_id.Button_Text);

                frm_bill_mov fm = new frm_bill_mov(id);

                fm.ShowDialog();
            }
        }
        #endregion
        
        #region update bill after
        /// <summary>
        /// Runs on the BackgroundWorker's thread. e.Argument must convert to a DateTime, which is
        /// passed to update_bill_after.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class bll = new Bill_class() { db = db };

            bll.update_bill_after(Convert.ToDateTime(e.Argument));
        }
        #endregion

        /// <summary>
        /// On Enter, the branch text is replaced by what get_branches returns for it, and
        /// bill_number() runs again.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Branch_Class cls = new Branch_Class() { db = db };

                string result = cls.get_branches(txtBranch.Text);

                txtBranch.Text = result;
                bill_number();
            }
        }

        /// <summary>
        /// After the branch dialog closes, its f_branch_name replaces the branch box text whatever
        /// result the dialog returned, and bill_number() runs again.
        /// </summary>
        private void melletix_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm s = new select_branch_frm(txtBranch.Text);

            s.ShowDialog();

            txtBranch.Text = s.f_branch_name;
            bill_number();
        }

        /// <summary>
        /// On Enter, the branch id is resolved the same way as elsewhere, with a blank box meaning
        /// the login branch. txtStore2 is then replaced by the store that get_stories returns for
        /// its text within that branch.
        /// </summary>
        private void txt_mandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Branch_Class cls = new Branch_Class() { db = db };

                string branch_name = txtBranch.Text;

                int branch_id = 1;

                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                    branch_id = cls.getbranchtId(branch_name);

                Store_Class cln = new Store_Class() { db = db };

                string result = cln.get_stories(txtStore2.Text, branch_id);

                txtStore2.Text = result;
            }
        }
    }
}
