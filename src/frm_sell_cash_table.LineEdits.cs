/*
 * Handles four edits a user can make to the selected line of the dg_point sale grid: its quantity,
 * unit price, line total and discount amount. Every handler first asks Users_class.is_active
 * whether frm_login.user_id holds a named right, and refuses with a message if not. It then opens
 * frm_keypad seeded with the cell's current text and, on Yes, writes the entry back and recomputes
 * the derived cells cl_total, cl_discount, cl_extra and cl_safi of that row. The form-wide
 * calculate() and Fill_safi_price() run last so the totals for the whole grid follow the changed
 * row. The quantity edit also splits the line for items tracked by expiry and/or serial into extra
 * rows, using lists returned by Bill_class against the chosen store and branch.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Quantity edit for the current grid row. It resolves store and branch and checks the
        /// value right, then reads the new quantity from the keypad. It reprices the row through
        /// Bill_class.calculate_prize. For expiry or serial items it spreads the quantity over
        /// several inserted rows from the stock lists Bill_class returns, and recomputes the edited
        /// row's money cells. calculate() and Fill_safi_price() run only on the Yes path and only
        /// past the zero-quantity check.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Each helper object is given the form's db before use, because its lookup methods
            // query through that connection.
            Items_class ItmC = new Items_class();
            ItmC.db = db;
            Units_class Uni = new Units_class();
            Uni.db = db;
            Store_Class strC = new Store_Class();
            strC.db = db;
            double doll = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

            Melrero.Bill_class Bi = new Melrero.Bill_class();
            Bi.db = db;
            Client_class cla = new Client_class();
            cla.db = db;
            // The store id is resolved from the store selector's text. Together with branch_id it
            // forms the stock filter built further down.
            int store_id = strC.getStoretId(txtStore.Button_Text);
            var branch_text = txtBranch.Button_Text; int branch_id;
            Branch_Class bra = new Branch_Class();
            bra.db = db;
            // An empty branch selector falls back to the branch of the logged-in session,
            // frm_login.branch_id. Otherwise the selected branch name is resolved to its id.
            if (String.IsNullOrEmpty(branch_text))
                branch_id = frm_login.branch_id;
            else
            {
                branch_id = bra.getbranchtId(branch_text);
            }
            // The row index is captured before any rows are inserted. Every split row is inserted
            // at a higher index, so row_select stays the index of the edited line. With no current
            // cell this line throws.
            int row_select = dg_point.CurrentCell.RowIndex;
            int column_select = dg_point.CurrentCell.ColumnIndex;
            Users_class usr_class = new Users_class();
            usr_class.db = db;
            // The value right is checked first. Without it a message is shown and the grid is left
            // untouched.
            if (!usr_class.is_active("frm_sell_bills19_value", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {
                 // The keypad opens with the row's current quantity text so the user edits from
                 // the existing value.
                 var frm_key = new frm_keypad((dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), "الرجاء ادخل الكمية", true);
                // Only DialogResult.Yes changes anything. No breaks out at once, and any other
                // result matches no case and also leaves the row as it was.
                switch (frm_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            // A zero entry returns before any cell is written, so the row keeps
                            // its old quantity and no recalculation runs.
                            if (Convert.ToDouble(frm_key.value) == 0)
                                return;
                            double last_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            double last_prize = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_prize"].Value);
                            // The new quantity goes into the cell first, because the steps below
                            // read it back from the cell rather than from the keypad.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = frm_key.value;

                            // item_id stays 0 when the name lookup throws. The tbl_items queries
                            // below then run with id 0, and Rows[0] there needs a matching item
                            // row.
                            int item_id = 0;
                            try
                            {
                                item_id = ItmC.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                            }
                            catch (Exception)
                            {                                
                            }
                            
                            // The unit rate of the row's unit for this item is passed to
                            // calculate_prize, to the Bill_class stock splitters and to every
                            // convertUnits call below.
                            double count_of_it = Uni.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);

                            // cl_prize is recomputed from the new quantity. Each split branch
                            // below overwrites it with "0" on the edited row, so this value
                            // remains only for items with neither flag set.
                            dg_point.CurrentRow.Cells["cl_prize"].Value = Bi.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, count_of_it);
                            // Price, discount percent and extra percent each default to 0 when
                            // their cell is empty or not numeric. They are applied to every split
                            // row inserted below.
                            double price = 0;
                            try
                            {
                                price = Double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                            }
                            catch (Exception)
                            {                                
                            }
                            double discount_percent = 0;
                            try
                            {
                                discount_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {                                
                            }
                            double extra_percent = 0;
                            try
                            {
                                extra_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {                                
                            }
                            // The two item flags choose one of three split branches. When both are
                            // false no branch runs, and only the edited row's totals are
                            // recomputed further down.
                            var is_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                            var is_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                            // Despite its name, table_name holds a WHERE clause that restricts
                            // stock to this item, store and branch. It is handed unchanged to
                            // get_expire, get_serial or get_expire_serial.
                            var table_name = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                            
                            // The item's raf, weight, degree, tarkeeb and style are read once and
                            // copied unchanged into every row inserted below.
                            System.Data.DataTable item_dt = db.pSelect("select * from tbl_items where f_item_id="+item_id.ToString());

                            string raf = item_dt.Rows[0]["f_item_raf"].ToString();
                            string weight = item_dt.Rows[0]["f_item_weight"].ToString();
                            string degree = item_dt.Rows[0]["f_item_degree"].ToString();
                            string tarkeeb = item_dt.Rows[0]["f_item_tarkeeb"].ToString();
                            string style = item_dt.Rows[0]["f_item_style"].ToString();

                            // Expiry-only items: the quantity is spread over the expiry entries
                            // that get_expire returns.
                            if (is_expire == true && is_serial == false)
                            {
                                // The quantity is read back from the cell, which now holds the
                                // keypad entry.
                                double value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                                double prize = Bi.calculate_prize(value, item_id, count_of_it);

                                List<MyExpire> exe = new List<MyExpire>();
                                // get_expire returns the entries that become sale rows, and also
                                // fills exe through ref with further entries that become
                                // zero-quantity rows. new_list[0] is read directly, so the
                                // returned list must hold at least one entry.
                                List<MyExpire> new_list = Bi.get_expire(table_name, value, prize, count_of_it, ref exe);
                                // The first entry reuses the edited row. Its count goes through
                                // convertUnits with the row's unit rate, and its prize cell is
                                // cleared to "0".
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = Uni.convertUnits(new_list[0].count, 1, count_of_it);
                                dg_point.CurrentRow.Cells["cl_expire"].Value = new_list[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                                // Entries from index 1 on each get a new row directly below the
                                // previous one. For example, with row_select 4 and three entries,
                                // entries 1 and 2 land at rows 5 and 6.
                                for (int i = 1; i < new_list.Count; i++)
                                {

                                    // Insert(index, 1) adds one empty row at that index and shifts
                                    // later rows down. Inserting in rising order keeps the entries
                                    // in list order.
                                    dg_point.Rows.Insert(row_select + i, 1);
                                    // Name, symbol and unit are copied from the edited row so the
                                    // split row sells the same item in the same unit.
                                    dg_point.Rows[row_select + i].Cells["cl_item_name"].Value = dg_point.Rows[row_select].Cells["cl_item_name"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_select].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_select].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_price"].Value = price;
                                    dg_point.Rows[row_select + i].Cells["cl_item_value"].Value = Uni.convertUnits(new_list[i].count, 1, count_of_it);
                                    dg_point.Rows[row_select + i].Cells["cl_expire"].Value = new_list[i].expire;
                                    dg_point.Rows[row_select + i].Cells["cl_serial"].Value = "";
                                    // total is the row quantity times price, rounded to 2 places.
                                    // Discount and extra are the edited row's percentages of that
                                    // total, and safi is total + extra − discount. For example, 3
                                    // × 2.5 = 7.5, a 10% discount gives 0.75, a 4% extra gives
                                    // 0.3, and safi is 7.05.
                                    dg_point.Rows[row_select + i].Cells["cl_total"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_item_value"].Value.ToString())) * price, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) * discount_percent / 100, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) * extra_percent / 100, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.Rows[row_select + i].Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.Rows[row_select + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[row_select + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[row_select + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[row_select + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[row_select + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[row_select + i].Cells["cl_item_style"].Value = style;
                                    dg_point.Rows[row_select + i].Cells["cl_prize"].Value = "0";

                                    // The form field row is advanced once for every row inserted
                                    // here.
                                    row++;

                                }
                                // The extra exe entries follow the split rows, starting at
                                // row_select + new_list.Count. For example, with row_select 4 and
                                // three list entries they begin at row 7.
                                for (int m = 0; m < exe.Count; m++)
                                {
                                    
                                    dg_point.Rows.Insert(new_list.Count + row_select + m, 1);
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_name"].Value = dg_point.Rows[row_select].Cells["cl_item_name"].Value;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_symbol"].Value = dg_point.Rows[row_select].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_unit"].Value = dg_point.Rows[row_select].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_price"].Value = price;
                                    // These rows carry zero quantity and zero money. Only their
                                    // expiry and prize cells hold data from the exe entry.
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_expire"].Value = exe[m].expire;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_serial"].Value = "";
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_total"].Value = 0; ;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_style"].Value = style;
                                    // The unit is read back from the copied row, so the rate
                                    // lookup uses the same unit as the edited line.
                                    string unit_col2 = Convert.ToString(dg_point.Rows[new_list.Count + row_select + m].Cells["cl_item_unit"].Value);

                                    double count2 = Uni.get_unit_Rate(unit_col2, item_id);

                                    // The prize cell of these rows holds the exe entry's count,
                                    // converted with that unit rate.
                                    dg_point.Rows[new_list.Count + row_select + m].Cells["cl_prize"].Value = Uni.convertUnits(exe[m].count, 1, count2);
                                    row++;
                                }
                                
                            }
                            else if(is_expire == false && is_serial == true)
                            {
                                double value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                                double prize = Bi.calculate_prize(value, item_id, count_of_it);

                                List<MySerial> ser = new List<MySerial>();
                                // ser is filled through ref with the extra entries. ser_list
                                // supplies the rows that carry quantity, and ser_list[0] must
                                // exist.
                                List<MySerial> ser_list = Bi.get_serial(table_name, value, prize, count_of_it, ref ser);
                                // The edited row takes the first serial entry's converted count
                                // and serial, and its prize is cleared to "0".
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = Uni.convertUnits(ser_list[0].count, 1, count_of_it);
                                dg_point.CurrentRow.Cells["cl_serial"].Value = ser_list[0].serial;
                                dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                                // Remaining serial entries are inserted below the edited row, one
                                // per entry, with money cells computed from the shared price and
                                // percentages.
                                for (int i = 1; i < ser_list.Count; i++)
                                {

                                    dg_point.Rows.Insert(row_select + i, 1);
                                    dg_point.Rows[row_select + i].Cells["cl_item_name"].Value = dg_point.Rows[row_select].Cells["cl_item_name"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_select].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_select].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_price"].Value = price;
                                    dg_point.Rows[row_select + i].Cells["cl_item_value"].Value = Uni.convertUnits(ser_list[i].count, 1, count_of_it);
                                    dg_point.Rows[row_select + i].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[row_select + i].Cells["cl_serial"].Value = ser_list[i].serial;
                                    dg_point.Rows[row_select + i].Cells["cl_total"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_item_value"].Value.ToString())) * price, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) * discount_percent / 100, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) * extra_percent / 100, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.Rows[row_select + i].Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.Rows[row_select + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[row_select + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[row_select + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[row_select + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[row_select + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[row_select + i].Cells["cl_item_style"].Value = style;
                                    string unit_col = Convert.ToString(dg_point.Rows[row_select + i].Cells["cl_item_unit"].Value);

                                    double count = Uni.get_unit_Rate(unit_col, item_id);

                                    dg_point.Rows[row_select + i].Cells["cl_prize"].Value = "0";
                                    row++;

                                }
                                // The extra ser entries start at row_select + ser_list.Count and
                                // carry zero quantity and money, with their converted count in the
                                // prize cell.
                                for (int m = 0; m < ser.Count; m++)
                                {

                                    dg_point.Rows.Insert(ser_list.Count + row_select + m, 1);
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_name"].Value = dg_point.Rows[row_select].Cells["cl_item_name"].Value;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_symbol"].Value = dg_point.Rows[row_select].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_unit"].Value = dg_point.Rows[row_select].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_price"].Value = price;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_serial"].Value = ser[m].serial;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_total"].Value = 0; ;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_style"].Value = style;
                                    string unit_col2 = Convert.ToString(dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_item_unit"].Value);

                                    double count2 = Uni.get_unit_Rate(unit_col2, item_id);

                                    dg_point.Rows[ser_list.Count + row_select + m].Cells["cl_prize"].Value = Uni.convertUnits(ser[m].count, 1, count2);
                                    row++;
                                }
                            }
                            else if (is_expire == true && is_serial == true)
                            {
                                double value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                                double prize = Bi.calculate_prize(value, item_id, count_of_it);

                                List<MyExpireSerial> exse = new List<MyExpireSerial>();
                                // exse is filled through ref with the extra entries, while
                                // exse_serial supplies the rows that carry quantity.
                                // exse_serial[0] must exist.
                                List<MyExpireSerial> exse_serial = Bi.get_expire_serial(table_name, value, prize, count_of_it, ref exse);
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = Uni.convertUnits(exse_serial[0].count, 1, count_of_it);
                                dg_point.CurrentRow.Cells["cl_expire"].Value = exse_serial[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = exse_serial[0].serial;
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                                // Same insertion scheme as the other branches: entry i goes to
                                // row_select + i directly below the edited row.
                                for (int i = 1; i < exse_serial.Count; i++)
                                {
                                    dg_point.Rows.Insert(row_select + i, 1);
                                    dg_point.Rows[row_select + i].Cells["cl_item_name"].Value = dg_point.Rows[row_select].Cells["cl_item_name"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_select].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_select].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[row_select + i].Cells["cl_price"].Value = price;
                                    dg_point.Rows[row_select + i].Cells["cl_item_value"].Value = Uni.convertUnits(exse_serial[i].count, 1, count_of_it);
                                    dg_point.Rows[row_select + i].Cells["cl_expire"].Value = exse_serial[i].expire;
                                    dg_point.Rows[row_select + i].Cells["cl_serial"].Value = exse_serial[i].serial;
                                    dg_point.Rows[row_select + i].Cells["cl_total"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_item_value"].Value.ToString())) * price, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) * discount_percent / 100, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) * extra_percent / 100, 2);
                                    dg_point.Rows[row_select + i].Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.Rows[row_select + i].Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.Rows[row_select + i].Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.Rows[row_select + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[row_select + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[row_select + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[row_select + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[row_select + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[row_select + i].Cells["cl_item_style"].Value = style;
                                    string unit_col = Convert.ToString(dg_point.Rows[row_select + i].Cells["cl_item_unit"].Value);

                                    double count = Uni.get_unit_Rate(unit_col, item_id);
                                    dg_point.Rows[row_select + i].Cells["cl_prize"].Value = 0;

                                    row++;

                                }
                                // Extra entries follow at row_select + exse_serial.Count onward as
                                // zero-quantity rows whose prize cell holds the converted count.
                                for (int m = 0; m < exse.Count; m++)
                                {

                                    dg_point.Rows.Insert(exse_serial.Count + row_select + m, 1);
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_name"].Value = dg_point.Rows[row_select].Cells["cl_item_name"].Value;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_symbol"].Value = dg_point.Rows[row_select].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_unit"].Value = dg_point.Rows[row_select].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_price"].Value = price;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_expire"].Value = exse[m].expire;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_serial"].Value = exse[m].serial;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_style"].Value = style;
                                    string unit_col2 = Convert.ToString(dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_item_unit"].Value);

                                    double count2 = Uni.get_unit_Rate(unit_col2, item_id);

                                    dg_point.Rows[exse_serial.Count + row_select + m].Cells["cl_prize"].Value = Uni.convertUnits(exse[m].count, 1, count2);
                                    row++;
                                }

                            }

                            // After any split, the edited row may hold a smaller quantity, so its
                            // money cells are recomputed from the value now in the cell. An
                            // unparseable value counts as 0.
                            double item_v = 0;
                            try
                            {

                                item_v = Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // The percentages are read again from the edited row. Their earlier
                            // values are kept when the cells do not parse.
                            try
                            {
                                discount_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                extra_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // cl_price is parsed here with no fallback, so an empty or non-numeric
                            // price cell throws at this line.
                            dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString())) * item_v, 2);

                            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * discount_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * extra_percent / 100, 2);
                            // safi is total + extra − discount, each rounded to 2 places as in the
                            // split rows.
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                            //calculate start
                            calculate();
                            // The grid-wide recalculation runs only after every row cell has been
                            // set, so it sees the split rows as well.
                            Fill_safi_price();
                            break;
                        }

                    case DialogResult.No:
                        break;

                }
                
            }
        }

        /// <summary>
        /// Unit-price edit. It stores the typed price and recomputes total, discount, extra and
        /// safi of the current row from its quantity and percentages.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Users_class usr_class = new Users_class();
            usr_class.db = db;
            // The price right controls both this handler and the total edit below.
            if (!usr_class.is_active("frm_sell_bills19_price", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {                 
                // The keypad is seeded with the row's current price text.
                var frm_key = new frm_keypad(dg_point.CurrentRow.Cells["cl_price"].Value.ToString(), "الرجاء ادخل الافرادي", true);
                switch (frm_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            // The typed price is written first, because the total below parses it
                            // back from the cell.
                            dg_point.CurrentRow.Cells["cl_price"].Value = frm_key.value;
                            // Quantity and percentages default to 0 when their cells are empty or
                            // not numeric. With a 0 quantity the total becomes 0.
                            double item_v = 0;
                            try
                            {

                                item_v = Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double discount_percent = 0;
                            try
                            {
                                discount_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double extra_percent = 0;
                            try
                            {
                                extra_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double prize = 0;
                            try
                            {
                                prize = Double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // total is price × quantity, rounded to 2 places. For example, a price
                            // of 4 and a quantity of 2.5 give 10.
                            dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString())) * item_v, 2);
                            
                            // Discount and extra are recomputed as percentages of the new total,
                            // so the stored percentages stay fixed while the amounts follow the
                            // price.
                            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * discount_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * extra_percent / 100, 2);
                            // For example, a total of 10 with a 10% discount and no extra gives
                            // safi 10 + 0 − 1 = 9.
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                                                        
                            break;
                        }

                    case DialogResult.No:
                        break;

                }
                //calculate start
                calculate();
                // These two calls sit after the switch, so they also run when the keypad returns
                // No, unlike the quantity edit.
                Fill_safi_price();
            }
        }

        /// <summary>
        /// Line-total edit. It stores the typed total, derives the unit price from it when the
        /// quantity is not zero, and recomputes discount, extra and safi.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Users_class usr_class = new Users_class();
            usr_class.db = db;
            if (!usr_class.is_active("frm_sell_bills19_price", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {
                // The keypad is seeded with the row's current total text.
                var frm_key = new frm_keypad(dg_point.CurrentRow.Cells["cl_total"].Value.ToString(), "الرجاء ادخل الاجمالي", true);
                switch (frm_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            // The typed total is written first, because every figure below is
                            // parsed back from this cell.
                            dg_point.CurrentRow.Cells["cl_total"].Value = frm_key.value;
                            double discount_percent = 0;
                            try
                            {
                                discount_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double extra_percent = 0;
                            try
                            {
                                extra_percent = Double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double item_v = 0;
                            try
                            {
                                item_v = Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double prize = 0;
                            try
                            {
                                prize = Double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // The price is derived back from the total. For example, a total of 20
                            // over a quantity of 8 gives 2.5. A zero or unparseable quantity
                            // leaves the price unchanged, which avoids a division by zero.
                            if (item_v != 0)
                                dg_point.CurrentRow.Cells["cl_price"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) / item_v, 2);
                            

                            // The discount and extra amounts follow the new total at the row's
                            // stored percentages. For example, a total of 20 at 5% gives a
                            // discount of 1.
                            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * discount_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * extra_percent / 100, 2);
                            // safi is total + extra − discount, rounded to 2 places.
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);                            
                            break;
                        }

                    case DialogResult.No:
                        break;

                }
                
                //calculate start
                calculate();
                // Recalculation runs after the switch, so No also triggers it.
                Fill_safi_price();
            }
        }

        /// <summary>
        /// Discount-amount edit. It stores the typed discount, derives the discount percent from
        /// the row total, and recomputes safi from the row's current total and extra amounts.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Users_class usr_class = new Users_class();
            usr_class.db = db;
            if (!usr_class.is_active("frm_sell_bills19_pen_discount", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {
                // The keypad is seeded with the current discount amount, not the percentage.
                var frm_key = new frm_keypad(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString(), "الرجاء ادخل الحسم", true);
                switch (frm_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            // The amount is written first, because both the percentage and safi
                            // below parse it back from the cell.
                            dg_point.CurrentRow.Cells["cl_discount"].Value = frm_key.value;
                            // Here the extra is read as an amount, not a percentage. Extra,
                            // quantity and total each default to 0 when their cell does not parse.
                            double extra = 0;
                            try
                            {
                                extra = Double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double value = 0;
                            try
                            {
                                value = Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double total = 0;
                            try
                            {
                                total = Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            double prize = 0;
                            try
                            {
                                prize = Double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception)
                            {
                            }
                            // The percent is derived from the amount. For example, a discount of 5
                            // on a total of 50 gives 10. A zero total leaves the old percent in
                            // place.
                            if (total != 0)
                                dg_point.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString())) * 100 / total, 2);
                            
                            // safi uses the cell values for total and extra as they are, without
                            // recomputing them. For example, 50 + 2 − 5 = 47.
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - (Double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString())), 2);                            
                            break;
                        }

                    case DialogResult.No:
                        break;

                }
                
                //calculate start
                calculate();
                // As in the price and total edits, recalculation runs whether the keypad returned
                // Yes or No.
                Fill_safi_price();
            }
        }
    }
}
