/*
 * Re-prices a line of the sales grid after its quantity is entered. For items flagged with an
 * expiry date, a serial or both, it asks the bill helper for entries filtered by item, store and
 * branch, and spreads them over the entered row plus new rows inserted below it. Rows built from
 * the returned list carry quantities and totals. Entries handed back through the ref list follow
 * them with zero quantity and zero totals. All of this works on the form's shared db connection,
 * the dg_point grid and the row counter field. A context-menu handler lets the user pick an expiry
 * date for the current row, and Dispose releases the designer component container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        /// <summary>
        /// Reads the item from the grid's current row, but reads unit, quantity, price and
        /// percentages from row repeate_row, so callers pass the index of the current row. The
        /// method passes a permission check before it writes any cell. After that it may insert
        /// rows directly below repeate_row, then re-prices repeate_row and refreshes the form-wide
        /// figures.
        /// </summary>
        public void insert_value(int repeate_row)
        {
            // Each helper is created fresh on every call and gets the form's db before any lookup
            // runs through it.
            Items_class ic = new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;

            // Parameterised lookup of the rate of the currency named in txtCurrency; Rows[0]
            // throws when no currency row has that name.
            double curr_val = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
            Bill_class bc = new Bill_class();
            bc.db = db;
            Client_class cc = new Client_class();
            cc.db = db;
            // The store id comes from the text shown in the store picker, so it follows whatever
            // store name is displayed.
            int store_id = sc.getStoretId(txtStore.Button_Text);
            string branch_name = txtBranch.Button_Text;
            int branch_id;

            Branch_Class bc2 = new Branch_Class();
            bc2.db = db;
            // An empty branch box falls back to the logged-in user's branch, so str_where below
            // always carries a branch id.
            if (string.IsNullOrEmpty(branch_name))
            {

                branch_id = frm_login.branch_id;

            }
            else
            {
                branch_id = bc2.getbranchtId(branch_name);
            }

            int item_id = 0;

            // A failed item lookup, for example when the current row has no item name, is
            // swallowed and leaves item_id at 0; every later query then runs with id 0.
            try
            {
                item_id = ic.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
            }
            catch (Exception ex)
            {

            }
            Users_class uc2 = new Users_class();
            uc2.db = db;
            // The permission check comes before any grid cell is written, so a refused user gets
            // the message dialog and the row stays exactly as typed.
            if (!uc2.is_active("frm_sell_bills19_value", frm_login.user_id))
            {
                message mg = new message("ليس لديك صلاحية الوصول ");
                mg.ShowDialog();
                return;

            }

            // The rate of the row's chosen unit for this item feeds calculate_prize and every
            // convertUnits call below, so each split quantity is shown in the same unit the user
            // picked.
            double item_unit_rate = uc.get_unit_Rate(dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value.ToString(), item_id);
            // cl_prize is set first from the typed quantity; the expiry and serial branches
            // overwrite it on the entered row, while an item with neither flag keeps this value.
            dg_point.Rows[repeate_row].Cells["cl_prize"].Value = bc.calculate_prize(double.Parse(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value.ToString()), item_id, item_unit_rate);

            // Price, discount percent and extra percent fall back to 0 when their cell is empty or
            // not a number; a price of 0 makes every total computed below 0.
            double price = 0;
            try
            {
                price = double.Parse(dg_point.Rows[repeate_row].Cells["cl_price"].Value.ToString());
            }
            catch (Exception ex)
            {

            }
            double discount_percent = 0;
            try
            {
                discount_percent = double.Parse(dg_point.Rows[repeate_row].Cells["cl_discount_percent"].Value.ToString());
            }
            catch (Exception ex)
            {

            }
            double extra_percent = 0;
            try
            {
                extra_percent = double.Parse(dg_point.Rows[repeate_row].Cells["cl_extra_percent"].Value.ToString());
            }
            catch (Exception ex)
            {

            }
            // The two flags are read by separate queries, and their combination picks one of three
            // branches. An item with neither flag skips all splitting, so only the final
            // re-pricing block touches the row.
            bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
            bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
            // The filter string joins item, store and branch ids and is passed unchanged to
            // whichever bill helper method the flags select.
            string str_where = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
            if (has_expire && !has_serial)
            {
                // count is the typed quantity in the row's unit, and prize is recomputed from it
                // for the helper call.
                double count = Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value);
                double prize = bc.calculate_prize(count, item_id, item_unit_rate);
                List<MyExpire> my_exp = new List<MyExpire>();
                // get_expire returns the entries that become priced rows and fills my_exp through
                // ref with further entries. Entry 0 is written straight into the entered row, so
                // an empty returned list throws at index 0 before any row is inserted.
                List<MyExpire> new_rows_exp = bc.get_expire(str_where, count, prize, item_unit_rate, ref my_exp);

                // The entered row's quantity is replaced by the first entry's count, converted
                // with the row's unit rate, and it takes that entry's expiry.
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value = uc.convertUnits(new_rows_exp[0].count, 1, item_unit_rate);
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = new_rows_exp[0].expire;
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = "";
                // Once split, the entered row's cl_prize is cleared to "0".
                dg_point.Rows[repeate_row].Cells["cl_prize"].Value = "0";

                // The loop starts at 1 because entry 0 already went into the entered row. Each
                // Insert(repeate_row + i, 1) adds one blank row just below the previous one, so
                // with repeate_row 3 and three entries the new rows land at 4 and 5 and the old
                // rows below shift down by two.
                for (int i = 1; i < new_rows_exp.Count; i++)
                {
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    // Each split row is priced on its own quantity with the same formula the final
                    // block applies to the entered row: total = quantity × price, discount and
                    // extra are percentages of total, and safi = total + extra − discount, each
                    // rounded to 2 places.
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value = uc.convertUnits(new_rows_exp[i].count, 1, item_unit_rate);
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = new_rows_exp[i].expire;
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = "";
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * (discount_percent) / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * (extra_percent) / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value.ToString()), 2);
                    // The percentage cells are copied as they stand from the entered row, so a
                    // blank source cell stays blank here even though 0 was used in the arithmetic.
                    dg_point.Rows[repeate_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[repeate_row].Cells["cl_discount_percent"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[repeate_row].Cells["cl_extra_percent"].Value;

                    // Item attributes are re-read from tbl_items on every iteration and copied
                    // into the display columns of the new row.
                    DataTable item_table = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = item_table.Rows[0]["f_item_raf"].ToString();
                    string item_weight = item_table.Rows[0]["f_item_weight"].ToString();
                    string item_degree = item_table.Rows[0]["f_item_degree"].ToString();
                    string item_tarkeeb = item_table.Rows[0]["f_item_tarkeeb"].ToString();
                    string item_style = item_table.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = item_style;

                    string item_unit_name = Convert.ToString(dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value);
                    double item_unit_rate2 = uc.get_unit_Rate(item_unit_name, item_id);
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = 0;
                    // row is advanced once per inserted row, keeping it in step with the grid's
                    // growth.
                    row++;
                }
                // The ref-list entries are inserted after all split rows, at offset
                // new_rows_exp.Count. With repeate_row 3, three split entries and two ref entries,
                // they land at rows 6 and 7. Their quantity and money cells are zero.
                for (int i = 0; i < my_exp.Count; i++)
                {
                    dg_point.Rows.Insert(new_rows_exp.Count + repeate_row + i, 1);
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_expire"].Value = my_exp[i].expire;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_serial"].Value = "";
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_safi"].Value = 0;

                    DataTable item_table = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = item_table.Rows[0]["f_item_raf"].ToString();
                    string item_weight = item_table.Rows[0]["f_item_weight"].ToString();
                    string item_degree = item_table.Rows[0]["f_item_degree"].ToString();
                    string item_tarkeeb = item_table.Rows[0]["f_item_tarkeeb"].ToString();
                    string item_style = item_table.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_style"].Value = item_style;

                    string item_unit_name = Convert.ToString(dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_unit"].Value);
                    double item_unit_rate2 = uc.get_unit_Rate(item_unit_name, item_id);
                    // On these rows cl_prize holds the entry's count converted with the row's unit
                    // rate, the only non-zero amount they carry.
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_prize"].Value = uc.convertUnits(my_exp[i].count, 1, item_unit_rate2);
                    row++;
                }
            }

            else if (!has_expire && has_serial)
            {
                // The serial branch follows the same two-loop layout as the expiry branch, with
                // cl_serial filled and cl_expire left blank on every row it writes.
                double count = Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value);
                double prize = bc.calculate_prize(count, item_id, item_unit_rate);
                List<MySerial> my_serial = new List<MySerial>();
                // get_serial returns the priced entries and fills my_serial through ref; entry 0
                // again goes into the entered row, so an empty result throws here.
                List<MySerial> new_rows_exp = bc.get_serial(str_where, count, prize, item_unit_rate, ref my_serial);
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value = uc.convertUnits(new_rows_exp[0].count, 1, item_unit_rate);
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = new_rows_exp[0].serial;
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = "";
                // In this branch cl_prize is cleared on the grid's current row rather than on the
                // row addressed by repeate_row.
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                // Inserted at repeate_row + i exactly as in the expiry branch, so entry order is
                // kept directly under the entered row.
                for (int i = 1; i < new_rows_exp.Count; i++)
                {
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value = uc.convertUnits(new_rows_exp[i].count, 1, item_unit_rate);
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = "";
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = new_rows_exp[i].serial;
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * (discount_percent) / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * (extra_percent) / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value.ToString()), 2);

                    DataTable item_table = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = item_table.Rows[0]["f_item_raf"].ToString();
                    string item_weight = item_table.Rows[0]["f_item_weight"].ToString();
                    string item_degree = item_table.Rows[0]["f_item_degree"].ToString();
                    string item_tarkeeb = item_table.Rows[0]["f_item_tarkeeb"].ToString();
                    string item_style = item_table.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = item_style;

                    string item_unit_name = Convert.ToString(dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value);
                    double item_unit_rate2 = uc.get_unit_Rate(item_unit_name, item_id);
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = "0";
                    row++;
                }
                // Serial ref entries follow the split rows with zero quantity and totals, and
                // carry only their serial and a converted count in cl_prize.
                for (int i = 0; i < my_serial.Count; i++)
                {
                    dg_point.Rows.Insert(new_rows_exp.Count + repeate_row + i, 1);
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_expire"].Value = "";
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_serial"].Value = my_serial[i].serial;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_safi"].Value = 0;

                    DataTable item_table = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = item_table.Rows[0]["f_item_raf"].ToString();
                    string item_weight = item_table.Rows[0]["f_item_weight"].ToString();
                    string item_degree = item_table.Rows[0]["f_item_degree"].ToString();
                    string item_tarkeeb = item_table.Rows[0]["f_item_tarkeeb"].ToString();
                    string item_style = item_table.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_style"].Value = item_style;

                    string item_unit_name = Convert.ToString(dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_unit"].Value);
                    double item_unit_rate2 = uc.get_unit_Rate(item_unit_name, item_id);
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_prize"].Value = uc.convertUnits(my_serial[i].count, 1, item_unit_rate2);
                    row++;
                }
            }
            else if (has_expire && has_serial)
            {
                // When both flags are set, get_expire_serial entries carry an expiry and a serial,
                // and both are written on every row this branch touches.
                double count = Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value);
                double prize = bc.calculate_prize(count, item_id, item_unit_rate);
                List<MyExpireSerial> my_serial = new List<MyExpireSerial>();
                // Entry 0 fills the entered row and later entries become inserted rows; an empty
                // result throws at index 0.
                List<MyExpireSerial> new_rows_exp = bc.get_expire_serial(str_where, count, prize, item_unit_rate, ref my_serial);
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value = uc.convertUnits(new_rows_exp[0].count, 1, item_unit_rate);
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = new_rows_exp[0].expire;
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = new_rows_exp[0].serial;
                dg_point.Rows[repeate_row].Cells["cl_prize"].Value = "0";
                for (int i = 1; i < new_rows_exp.Count; i++)
                {
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value = uc.convertUnits(new_rows_exp[i].count, 1, item_unit_rate);
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = new_rows_exp[i].expire;
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = new_rows_exp[i].serial;
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * (discount_percent) / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * (extra_percent) / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value.ToString()), 2);

                    DataTable item_table = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = item_table.Rows[0]["f_item_raf"].ToString();
                    string item_weight = item_table.Rows[0]["f_item_weight"].ToString();
                    string item_degree = item_table.Rows[0]["f_item_degree"].ToString();
                    string item_tarkeeb = item_table.Rows[0]["f_item_tarkeeb"].ToString();
                    string item_style = item_table.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = item_style;

                    string item_unit_name = Convert.ToString(dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value);
                    double item_unit_rate2 = uc.get_unit_Rate(item_unit_name, item_id);
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = 0;
                    row++;
                }
                // Ref entries are placed after all split rows with both identifiers, zero quantity
                // and zero totals, and a converted count in cl_prize.
                for (int i = 0; i < my_serial.Count; i++)
                {
                    dg_point.Rows.Insert(new_rows_exp.Count + repeate_row + i, 1);
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_expire"].Value = my_serial[i].expire;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_serial"].Value = my_serial[i].serial;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_safi"].Value = 0;

                    DataTable item_table = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = item_table.Rows[0]["f_item_raf"].ToString();
                    string item_weight = item_table.Rows[0]["f_item_weight"].ToString();
                    string item_degree = item_table.Rows[0]["f_item_degree"].ToString();
                    string item_tarkeeb = item_table.Rows[0]["f_item_tarkeeb"].ToString();
                    string item_style = item_table.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_style"].Value = item_style;

                    string item_unit_name = Convert.ToString(dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_item_unit"].Value);
                    double item_unit_rate2 = uc.get_unit_Rate(item_unit_name, item_id);
                    dg_point.Rows[new_rows_exp.Count + repeate_row + i].Cells["cl_prize"].Value = uc.convertUnits(my_serial[i].count, 1, item_unit_rate2);
                    row++;
                }

            }
            // After every branch the entered row is priced on its final quantity.
            {
                // Worked example: quantity 4 and price 2.5 give total 10. Then 10% discount gives
                // 1, 5% extra gives 0.5, and safi = 10 + 0.5 − 1 = 9.5. Each value is parsed back
                // from the cell just written, so the cell text must parse under the current
                // culture.
                dg_point.Rows[repeate_row].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value.ToString()) * price, 2);
                dg_point.Rows[repeate_row].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row].Cells["cl_total"].Value.ToString()) * (discount_percent) / 100, 2);
                dg_point.Rows[repeate_row].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row].Cells["cl_total"].Value.ToString()) * (extra_percent) / 100, 2);
                dg_point.Rows[repeate_row].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row].Cells["cl_discount"].Value.ToString()), 2);

            }

            // These three calls come after every insert and the entered row's re-pricing, so they
            // work on the final set of rows, in this order.
            numeric_rows();
            calculate();

            Fill_safi_price();
        }

        /// <summary>
        /// Opens a date picker seeded with the current row's expiry and writes the chosen date back
        /// to cl_expire on Yes. Any failure along the way, including having no current row, is
        /// swallowed and leaves the grid unchanged.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Items_class ic = new Items_class();
            ic.db = db;

            int item_id = 0;
            try
            {
                item_id = ic.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                // A missing item makes Rows[0] throw here, which the outer catch swallows before
                // the dialog ever opens.
                bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0].ToString());
                // The seed date defaults to now. Convert.ToDateTime turns a null cell into
                // DateTime.MinValue, while a value it cannot convert throws and is caught, keeping
                // now.
                DateTime date = DateTime.Now;
                try
                {
                    date = Convert.ToDateTime(dg_point.CurrentRow.Cells["cl_expire"].Value);

                }
                catch (Exception ex)
                {

                }
                frm_selct_date m = new frm_selct_date(date, "تاريخ الصلاحية");
                // Only Yes writes m.date into the cell; No and any other dialog result leave the
                // existing expiry in place.
                switch (m.ShowDialog())
                {
                    case DialogResult.Yes:
                        dg_point.CurrentRow.Cells["cl_expire"].Value = m.date;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The handler body is empty, so running this worker does nothing.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only on explicit
        /// disposal and when it exists, then base disposal always runs.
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
