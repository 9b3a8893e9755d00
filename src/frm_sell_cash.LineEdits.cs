/*
 * Edits one line of the sale grid dg_point through a keypad dialog. Separate menu handlers cover
 * the quantity, the unit price, the line total and the discount amount, and each checks a user
 * permission key before opening the dialog. Each accepted value is written into the current row,
 * and the row's derived money columns (total, discount, extra, safi) are rebuilt from it. Only
 * after that are the form's calculate and Fill_safi_price called. The quantity handler also splits
 * the line across stock lots when the item tracks expiry or serial numbers. It inserts one grid
 * row per lot below the current row, plus zero-quantity rows for a second set of entries returned
 * by the bill helper. All handlers share the form's db connection, frm_login.user_id, the current
 * cell of dg_point and the form's row counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        /// <summary>
        /// Sets a new quantity for the current line. The rule for splitting depends on two item
        /// flags. If the item has neither expiry nor serial tracking, the line keeps the entered
        /// quantity and a prize computed for it. Otherwise the quantity is spread across stock lots
        /// for the chosen store and branch, using one row per lot. The money columns of the current
        /// row are then rebuilt, and the form-level totals are refreshed only on this accepted
        /// path.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {//ادخال كمية جديدة
            // Each helper is handed the form's own db object, so every lookup below runs on the
            // same connection the form uses.
            Items_class item_c = new Items_class();
            item_c.db = db;
            Units_class Unit_c = new Units_class();
            Unit_c.db = db;
            Store_Class store_c = new Store_Class();
            store_c.db = db;
            // The rate is looked up by the currency name shown on txtCurrency, passed as a
            // parameter. Rows[0] means the selected currency must have a row in tbl_curr or this
            // line throws before the permission check.
            double currency_rate = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", this.txtCurrency.Button_Text, false).Rows[0][0].ToString());
            Bill_class bill_c = new Bill_class();
            bill_c.db = db;
            Client_class client_c = new Client_class();
            client_c.db = db;
            // The store id comes from the store button's text. It is one of the three filters in
            // where_cluse, so lots are drawn only from this store.
            int item_store_choose_id = store_c.getStoretId(txtStore.Button_Text);
            string branch_name = txtBranch.Button_Text;
            int branch_id;
            Branch_Class s = new Branch_Class();
            s.db = db;
            // When no branch is chosen on the form, the logged-in user's branch is used. With a
            // branch name, its id is looked up. Either way branch_id ends up in the lot filter.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = s.getbranchtId(branch_name);
            }                                
            // The row index is captured before any rows are inserted. All inserted rows are
            // positioned relative to s_row, which stays the index of the edited line because
            // inserts only happen below it.
            int s_row = dg_point.CurrentCell.RowIndex;
            int s_col = dg_point.CurrentCell.ColumnIndex;
            Users_class users_Class = new Users_class();
            users_Class.db = db;
            // The quantity edit is gated by its own permission key. Without it the user only sees
            // a message and nothing in the grid changes.
            if (!users_Class.is_active("frm_sell_bills19_value", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {                
                // The keypad is seeded with the value of whichever cell is current, not
                // necessarily the quantity cell. The accepted value is still always written to
                // cl_item_value.
                frm_keypad keypad = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الكمية", true);
                // Only Yes and No are handled. Any other dialog result falls out of the switch
                // with no change.
                switch (keypad.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            // A zero quantity returns before any cell is touched, so the row keeps
                            // its previous quantity and totals and no lot split happens.
                            if (Convert.ToDouble(keypad.value) == 0) return;
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = keypad.value;
                            int item_id = 0;
                            // If the item name can't be resolved, item_id stays 0. The unit rate,
                            // prize and tbl_items lookups below then all run with id 0.
                            try
                            {
                                item_id = item_c.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // The rate of the row's unit for this item feeds both the prize
                            // calculation and every convertUnits call that turns lot counts into
                            // the row's unit.
                            double unitrate = Unit_c.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                            // A first prize for the whole quantity. In the three lot branches this
                            // cell is overwritten with "0" on the current row, so it survives only
                            // when the item has neither expiry nor serial tracking.
                            dg_point.CurrentRow.Cells["cl_prize"].Value = bill_c.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, unitrate);
                            // Price and both percentages fall back to 0 when their cell is empty
                            // or not numeric. These values are copied into every lot row inserted
                            // below, so a blank percentage gives those rows zero discount or
                            // extra.
                            double item_price = 0;
                            try
                            {
                                item_price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double item_discount_percent = 0;
                            try
                            {
                                item_discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double item_extra_percent = 0;
                            try
                            {
                                item_extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // The two flags choose the branch: expiry only, serial only, or both.
                            // With neither, no branch runs and the row is not split. item_id is
                            // concatenated into the SQL as a number, and Rows[0] requires the item
                            // row to exist.
                            bool item_has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id).Rows[0][0]);
                            bool item_has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id).Rows[0][0]);
                            // The filter narrows stock lots to this item in the chosen store and
                            // branch. It is passed unchanged to whichever get_* method of bill_c
                            // the flags select.
                            string where_cluse = "where f_item_id=" + item_id + " and f_store_id=" + item_store_choose_id + " and f_branch_id=" + branch_id;
                            // The descriptive columns (raf, weight, degree, tarkeeb, style) are
                            // read once here. They are then copied onto every inserted row so
                            // split rows carry the same item details as the edited line.
                            DataTable item_dify = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                            string item_raf = item_dify.Rows[0]["f_item_raf"].ToString();
                            string item_weight = item_dify.Rows[0]["f_item_weight"].ToString();
                            string item_degree = item_dify.Rows[0]["f_item_degree"].ToString();
                            string item_tarkeeb = item_dify.Rows[0]["f_item_tarkeeb"].ToString();
                            string item_style = item_dify.Rows[0]["f_item_style"].ToString();
                            if (item_has_expire && !item_has_serial)//add all items with expire in order                                                            
                            {
                                double dval = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);//عدد العناصر المبيعة   
                                double whole_prize = bill_c.calculate_prize(dval, item_id, unitrate);
                                List<MyExpire> returned_item = new List<MyExpire>();
                                // get_expire gets the lot filter, the requested quantity, the
                                // prize for that quantity and the unit rate. Its result list
                                // supplies the sold lots, and the ref list is filled with a second
                                // set of entries that become zero-quantity rows further down.
                                // Element 0 is read without a check, so the result is relied on to
                                // hold at least one lot.
                                List<MyExpire> originalBuyList = bill_c.get_expire(where_cluse, dval, whole_prize, unitrate, ref returned_item);                                
                                // The first lot takes over the current row. Its count goes through
                                // convertUnits with the row's unit rate, and that converted figure
                                // replaces the quantity the user typed.
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = Unit_c.convertUnits(originalBuyList[0].count, 1, unitrate);
                                dg_point.CurrentRow.Cells["cl_expire"].Value = originalBuyList[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                                // Lot rows carry a prize of "0". In this branch prize amounts
                                // appear only on the rows built from returned_item.
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                                // The loop starts at 1 because lot 0 already lives in the current
                                // row. Each insert at s_row + i lands directly under the previous
                                // one. For example, with s_row = 3 and three lots, rows 4 and 5
                                // are inserted and the rows that followed the edited line move
                                // down by two.
                                for (int i = 1; i < originalBuyList.Count; i++)
                                {
                                    dg_point.Rows.Insert(s_row + i, 1);
                                    dg_point.Rows[s_row + i].Cells["cl_item_name"].Value = dg_point.Rows[s_row].Cells["cl_item_name"].Value;
                                    
                                    dg_point.Rows[s_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[s_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[s_row].Cells["cl_item_unit"].Value;

                                    dg_point.Rows[s_row + i].Cells["cl_price"].Value = item_price;
                                    dg_point.Rows[s_row + i].Cells["cl_item_value"].Value = Unit_c.convertUnits(originalBuyList[i].count, 1, unitrate);
                                    dg_point.Rows[s_row + i].Cells["cl_expire"].Value = originalBuyList[i].expire;
                                    dg_point.Rows[s_row + i].Cells["cl_serial"].Value = "";
                                    // Each lot row's money columns use the same formulas as the
                                    // current row. For example, quantity 4 at price 2.5 with 10%
                                    // discount and 5% extra gives total 10, discount 1, extra 0.5
                                    // and safi 9.5, each rounded to two places.
                                    dg_point.Rows[s_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_item_value"].Value.ToString()) * item_price, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) * item_discount_percent / 100, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) * item_extra_percent / 100, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[s_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[s_row + i].Cells["cl_discount"].Value.ToString()), 2);
                                    // The percentages are copied as the raw cell values from the
                                    // source row. The numbers used in the calculation above are
                                    // the parsed values, which are 0 if those cells did not parse.
                                    dg_point.Rows[s_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[s_row].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[s_row].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_raf"].Value = item_raf;
                                    dg_point.Rows[s_row + i].Cells["cl_item_weight"].Value = item_weight;
                                    dg_point.Rows[s_row + i].Cells["cl_item_degree"].Value = item_degree;
                                    dg_point.Rows[s_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                                    dg_point.Rows[s_row + i].Cells["cl_item_style"].Value = item_style;
                                    dg_point.Rows[s_row + i].Cells["cl_prize"].Value = "0";
                                    // The form's row counter goes up once for every row inserted
                                    // here, so it grows by the same amount as the grid.
                                    row++;
                                }
                                // Returned entries are placed after every lot row, at
                                // originalBuyList.Count + s_row + i. For example, with s_row = 3
                                // and three lots occupying rows 3 to 5, two returned entries go to
                                // rows 6 and 7.
                                for (int i = 0; i < returned_item.Count; i++)
                                {//add empty rows
                                    dg_point.Rows.Insert(originalBuyList.Count + s_row + i, 1);
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_name"].Value = dg_point.Rows[s_row].Cells["cl_item_name"].Value;
                                    
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[s_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[s_row].Cells["cl_item_unit"].Value;

                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_price"].Value = item_price;
                                    // Quantity and all money columns are 0, so these rows add
                                    // nothing to the line's value. They only carry the expiry and,
                                    // in cl_prize, the returned count.
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_expire"].Value = returned_item[i].expire;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_serial"].Value = "";
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_raf"].Value = item_raf;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_weight"].Value = item_weight;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_degree"].Value = item_degree;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_style"].Value = item_style;
                                    // The rate is read again from the unit copied off the source
                                    // row. Since that is the same unit, it matches unitrate unless
                                    // the item lookup gives a different answer.
                                    string unit_name = Convert.ToString(dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_unit"].Value);
                                    double rate = Unit_c.get_unit_Rate(unit_name, item_id);
                                    // cl_prize on a returned row holds that entry's count
                                    // converted with the unit rate, not an amount computed by
                                    // calculate_prize.
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_prize"].Value = Unit_c.convertUnits(returned_item[i].count, 1, rate);
                                    row++;
                                }
                            }
                            else if (!item_has_expire && item_has_serial)//add all items with serials in order                                                            
                            {
                                double dval = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);//عدد العناصر المبيعة   
                                double whole_prize = bill_c.calculate_prize(dval, item_id, unitrate);
                                List<MySerial> returned_item = new List<MySerial>();
                                // get_serial takes the same arguments as get_expire and fills
                                // returned_item the same way. Again, element 0 of its result must
                                // exist.
                                List<MySerial> originalBuyList = bill_c.get_serial(where_cluse, dval, whole_prize, unitrate, ref returned_item);
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = Unit_c.convertUnits(originalBuyList[0].count, 1, unitrate);
                                dg_point.CurrentRow.Cells["cl_serial"].Value = originalBuyList[0].serial;
                                dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                                // Lot rows are stacked directly under the edited line, with one
                                // row per serial entry after the first.
                                for (int i = 1; i < originalBuyList.Count; i++)
                                {
                                    dg_point.Rows.Insert(s_row + i, 1);
                                    dg_point.Rows[s_row + i].Cells["cl_item_name"].Value = dg_point.Rows[s_row].Cells["cl_item_name"].Value;
                                    
                                    dg_point.Rows[s_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[s_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[s_row].Cells["cl_item_unit"].Value;

                                    dg_point.Rows[s_row + i].Cells["cl_price"].Value = item_price;
                                    dg_point.Rows[s_row + i].Cells["cl_item_value"].Value = Unit_c.convertUnits(originalBuyList[i].count, 1, unitrate);
                                    dg_point.Rows[s_row + i].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[s_row + i].Cells["cl_serial"].Value = originalBuyList[i].serial;
                                    // The totals here follow the same price, discount and extra
                                    // formulas as the expiry branch, using the price and
                                    // percentages read from the source row.
                                    dg_point.Rows[s_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_item_value"].Value.ToString()) * item_price, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) * item_discount_percent / 100, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) * item_extra_percent / 100, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[s_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[s_row + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[s_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[s_row].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[s_row].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_raf"].Value = item_raf;
                                    dg_point.Rows[s_row + i].Cells["cl_item_weight"].Value = item_weight;
                                    dg_point.Rows[s_row + i].Cells["cl_item_degree"].Value = item_degree;
                                    dg_point.Rows[s_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                                    dg_point.Rows[s_row + i].Cells["cl_item_style"].Value = item_style;
                                    string b = Convert.ToString(dg_point.Rows[s_row + i].Cells["cl_item_unit"].Value);
                                    double rate = Unit_c.get_unit_Rate(b, item_id);
                                    // Serial lot rows get a zero prize. The returned rows below
                                    // carry the converted counts instead.
                                    dg_point.Rows[s_row + i].Cells["cl_prize"].Value = "0";
                                    row++;
                                }
                                // Returned serial entries follow the last lot row, with zero
                                // quantity and money and their count in cl_prize.
                                for (int i = 0; i < returned_item.Count; i++)
                                {//add empty rows
                                    dg_point.Rows.Insert(originalBuyList.Count + s_row + i, 1);
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_name"].Value = dg_point.Rows[s_row].Cells["cl_item_name"].Value;
                                    
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[s_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[s_row].Cells["cl_item_unit"].Value;

                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_price"].Value = item_price;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_serial"].Value = returned_item[i].serial;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_raf"].Value = item_raf;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_weight"].Value = item_weight;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_degree"].Value = item_degree;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_style"].Value = item_style;
                                    string b = Convert.ToString(dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_unit"].Value);
                                    double rate = Unit_c.get_unit_Rate(b, item_id);
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_prize"].Value = Unit_c.convertUnits(returned_item[i].count, 1, rate);
                                    row++;
                                }
                            }
                            else if (item_has_expire && item_has_serial)//add all items with serial and expire in order                                                            
                            {
                                double dval = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);//عدد العناصر المبيعة   
                                double whole_prize = bill_c.calculate_prize(dval, item_id, unitrate);
                                List<MyExpireSerial> returned_item = new List<MyExpireSerial>();
                                // get_expire_serial supplies the lots and the returned entries in
                                // one call. Its first lot must exist because element 0 is read
                                // unguarded.
                                List<MyExpireSerial> originalBuyList = bill_c.get_expire_serial(where_cluse, dval, whole_prize, unitrate, ref returned_item);
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = Unit_c.convertUnits(originalBuyList[0].count, 1, unitrate);
                                dg_point.CurrentRow.Cells["cl_expire"].Value = originalBuyList[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = originalBuyList[0].serial;
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                                for (int i = 1; i < originalBuyList.Count; i++)
                                {
                                    dg_point.Rows.Insert(s_row + i, 1);
                                    dg_point.Rows[s_row + i].Cells["cl_item_name"].Value = dg_point.Rows[s_row].Cells["cl_item_name"].Value;
                                    
                                    dg_point.Rows[s_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[s_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[s_row].Cells["cl_item_unit"].Value;

                                    dg_point.Rows[s_row + i].Cells["cl_price"].Value = item_price;
                                    dg_point.Rows[s_row + i].Cells["cl_item_value"].Value = Unit_c.convertUnits(originalBuyList[i].count, 1, unitrate);
                                    dg_point.Rows[s_row + i].Cells["cl_expire"].Value = originalBuyList[i].expire;
                                    dg_point.Rows[s_row + i].Cells["cl_serial"].Value = originalBuyList[i].serial;
                                    dg_point.Rows[s_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_item_value"].Value.ToString()) * item_price, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) * item_discount_percent / 100, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) * item_extra_percent / 100, 2);
                                    dg_point.Rows[s_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[s_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[s_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[s_row + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[s_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[s_row].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[s_row].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[s_row + i].Cells["cl_raf"].Value = item_raf;
                                    dg_point.Rows[s_row + i].Cells["cl_item_weight"].Value = item_weight;
                                    dg_point.Rows[s_row + i].Cells["cl_item_degree"].Value = item_degree;
                                    dg_point.Rows[s_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                                    dg_point.Rows[s_row + i].Cells["cl_item_style"].Value = item_style;
                                    string b = Convert.ToString(dg_point.Rows[s_row + i].Cells["cl_item_unit"].Value);
                                    double rate = Unit_c.get_unit_Rate(b, item_id);
                                    // Here the zero prize is stored as a number, where the other
                                    // branches store the string "0".
                                    dg_point.Rows[s_row + i].Cells["cl_prize"].Value = 0;
                                    row++;
                                }
                                // Returned entries again follow the lots, with zero quantity and
                                // totals and the converted count in cl_prize.
                                for (int i = 0; i < returned_item.Count; i++)
                                {
                                    dg_point.Rows.Insert(originalBuyList.Count + s_row + i, 1);
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_name"].Value = dg_point.Rows[s_row].Cells["cl_item_name"].Value;
                                    
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[s_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[s_row].Cells["cl_item_unit"].Value;

                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_price"].Value = item_price;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_expire"].Value = returned_item[i].expire;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_serial"].Value = returned_item[i].serial;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_raf"].Value = item_raf;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_weight"].Value = item_weight;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_degree"].Value = item_degree;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_style"].Value = item_style;
                                    string b = Convert.ToString(dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_item_unit"].Value);
                                    double rate = Unit_c.get_unit_Rate(b, item_id);
                                    dg_point.Rows[originalBuyList.Count + s_row + i].Cells["cl_prize"].Value = Unit_c.convertUnits(returned_item[i].count, 1, rate);
                                    row++;
                                }
                            }                                                                                   
                            // The current row is rebuilt from its final quantity. That is the
                            // first lot's converted count after a split, or the keypad value when
                            // no split happened. An unreadable quantity counts as 0.
                            double item_value = 0;
                            try
                            {
                                item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }                            
                            // The percentages are read again from the current row's cells. A cell
                            // that doesn't parse keeps the value read before the split instead of
                            // resetting to 0.
                            try
                            {
                                item_discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            try
                            {
                                item_extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // This is the same formula chain as on the lot rows: total = price ×
                            // quantity, discount and extra are percentages of that total, and safi
                            // = total + extra − discount, each rounded to two decimals.
                            dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * item_value, 2);
                            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * item_discount_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * item_extra_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                            // The form-level recalculation runs only on this accepted path, after
                            // every row has been written. A No answer or a zero quantity skips it.
                            calculate();
                            Fill_safi_price();
                            break;
                        }

                    case DialogResult.No:
                        break;
                }                
            }                   
        }

        /// <summary>
        /// Sets a new unit price for the current line and rebuilds its total, discount, extra and
        /// safi from that price.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)//ادخال سعر مفرد جديد
        {
            Users_class users_Class = new Users_class();
            users_Class.db = db;
            // Price edits use their own permission key, which is shared with the total edit below.
            if (!users_Class.is_active("frm_sell_bills19_price", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {                
                // The keypad is seeded with the current price. ToString on the cell value requires
                // cl_price to hold a value.
                frm_keypad keypad = new frm_keypad(dg_point.CurrentRow.Cells["cl_price"].Value.ToString(), "الرجاء ادخل الافرادي", true);
                switch (keypad.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            // The keypad value is stored as entered and parsed again on the next
                            // steps, so it has to be numeric.
                            dg_point.CurrentRow.Cells["cl_price"].Value = keypad.value;
                            // Quantity and both percentages fall back to 0 when unreadable. A zero
                            // quantity makes the new total 0 whatever price is entered.
                            double item_value = 0;
                            try
                            {
                                item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double item_discount_percent = 0;
                            try
                            {
                                item_discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double item_extra_percent = 0;
                            try
                            {
                                item_extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double prize = 0;
                            try
                            {
                                prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }

                            // The row is rebuilt from the new price. For example, price 2.5 and
                            // quantity 4 give total 10, and with 10% discount and no extra, safi
                            // is 9.
                            dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * item_value, 2);
                            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * item_discount_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * item_extra_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                            break;
                        }
                    case DialogResult.No:
                        break;
                }
                // These calls run after the switch for any dialog result, including No. So, unlike
                // the quantity edit, row numbering and the form totals are refreshed even when
                // nothing was changed.
                numeric_rows();
                this.calculate();
                Fill_safi_price();
            }
        }

        /// <summary>
        /// Sets a new line total directly. The unit price is derived back from it, and the
        /// discount, extra and safi are rebuilt on the new total.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)//ادخال اجمالي مفرد جديد
        {
            Users_class users_Class = new Users_class();
            users_Class.db = db;
            if (!users_Class.is_active("frm_sell_bills19_price", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {                
                // The keypad starts from the current total, which must be present for ToString to
                // succeed.
                frm_keypad keypad = new frm_keypad(dg_point.CurrentRow.Cells["cl_total"].Value.ToString(), "الرجاء ادخل الاجمالي", true);
                switch (keypad.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            // The typed total is stored before anything else, and every later
                            // figure in this case is derived from it.
                            dg_point.CurrentRow.Cells["cl_total"].Value = keypad.value;
                            double item_discount_percent = 0;
                            try
                            {
                                item_discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double item_extra_percent = 0;
                            try
                            {
                                item_extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // An unreadable quantity counts as 0, which prevents the price from
                            // being derived below.
                            double item_value = 0;
                            try
                            {
                                item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double prize = 0;
                            try
                            {
                                prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }

                            // Price = total ÷ quantity, rounded to two places. For example, total
                            // 25 over quantity 4 gives 6.25. With quantity 0 the old price stays,
                            // so price × quantity may no longer equal the total.
                            if (item_value != 0)
                                dg_point.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) / item_value, 2);
                            // Discount and extra stay percentage-based, so they follow the new
                            // total. For example, 25 with 10% discount gives discount 2.5, and
                            // with no extra, safi is 22.5.
                            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * item_discount_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * item_extra_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                            break;
                        }
                    case DialogResult.No:
                        break;
                }
                // As with the price edit, these run for every dialog result, not only after Yes.
                numeric_rows();
                this.calculate();
                Fill_safi_price();
            }
        }

        /// <summary>
        /// Sets a discount amount for the current line. The percentage is back-derived from it, and
        /// the line total and extra amount stay as they are.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)//ادخال قيمة حسم جديدة
        {
            Users_class users_Class = new Users_class();
            users_Class.db = db;
            // Discount amounts need their own permission key, separate from the quantity and price
            // keys.
            if (!users_Class.is_active("frm_sell_bills19_pen_discount", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {                
                // The keypad starts from the current discount amount, which must be present for
                // ToString to succeed.
                frm_keypad keypad = new frm_keypad(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString(), "الرجاء ادخل الحسم", true);
                switch (keypad.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            dg_point.CurrentRow.Cells["cl_discount"].Value = keypad.value;
                            // This reads the stored extra amount, not its percentage, so the extra
                            // stays exactly as it was while only the discount changes.
                            double item_extra = 0;
                            try
                            {
                                item_extra = double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double item_value = 0;
                            try
                            {
                                item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // The total is taken as stored and not recomputed from price and
                            // quantity. An unreadable total counts as 0.
                            double item_total = 0;
                            try
                            {
                                item_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double prize = 0;
                            try
                            {
                                prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }

                            // Percent = discount × 100 ÷ total, rounded to two places. For
                            // example, a discount of 3 on a total of 40 becomes 7.5%. With a zero
                            // total the old percentage is left in place.
                            if (item_total != 0)
                                dg_point.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / item_total, 2);
                            // Safi = total + extra − discount. For example, 40 + 2 − 3 gives 39.
                            // The result can go negative if the discount exceeds total plus extra.
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(item_total + item_extra - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                            break;
                        }
                    case DialogResult.No:
                        break;
                }
                // Row numbering and the form totals are refreshed after the switch whatever the
                // dialog returned.
                numeric_rows();
                this.calculate();
                Fill_safi_price();
            }
        }   
    }
}
