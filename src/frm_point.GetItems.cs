/*
 * Adds an item to the point-of-sale grid dg_point from a typed or scanned key. get_items asks
 * Items_class.get_items_point for a "symbol-name" string. A repeated item can bump the quantity of
 * its existing row; otherwise it appends a row and fills in the unit, the price column chosen by
 * lbl_price_type, the currency, any reward from bill_class.get_ras, the discount and the item's
 * stored attributes. When f_bill_type is 1 and the item tracks expiry dates, serials or both, the
 * line is split across the batches returned by bill_class, and the item's other current batches
 * are listed below it with zero quantity. The form field row is advanced once for each grid row
 * added, and the call ends with calculate, Fill_safi_price and numeric_rows.
 */
using Melrero;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrero
{
    public partial class frm_point : System.Windows.Forms.Form
    {
        /// <summary>
        /// key is the text looked up through get_items_point, and items_list is the list that
        /// is_item_repeate searches for a repeated item name. A key with no match beeps, clears
        /// txtKey and returns. A match that contains no '-' does nothing further, so txtKey is not
        /// cleared in that case.
        /// </summary>
        void get_items(string key, List<string> items_list)
        {
            // Every helper object is given the form's own db, so all lookups in this method go
            // through that one data access object.
            Items_class it = new Items_class { db = db };
            Units_class U = new Units_class { db = db };
            Bill_class bill_class = new Bill_class { db = db };
            Store_Class S = new Store_Class { db = db };
            Client_class C = new Client_class { db = db };
            Users_class user_class = new Users_class { db = db };
            // Only the first two of these labels are used, in the default-unit query further down,
            // where they are compared against tbl_units.f_default.
            List<string> all_bill_type = new List<string> { "مبيع_شراء", "مبيع", "شراء" };

            // The store id is taken from the store picker's text and later goes into the where
            // clause for the batch lookups.
            int store_id = S.getStoretId(this.txtStore.Button_Text);
            string branch_name = this.txtBranch.Button_Text;
            int branch_id;
            Branch_Class BR = new Branch_Class { db = db };
            // An empty branch picker falls back to the branch id held by frm_login. Otherwise the
            // branch id is looked up by the branch name.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = BR.getbranchtId(branch_name);

            }
            // symbol is passed by ref to get_items_point. When it is still empty afterwards, the
            // unit is found in tbl_units; when it is filled, it is used as the unit name as it is.
            string symbol = "";

            string item_value = it.get_items_point(key, this.f_bill_type, false, ref symbol);



            // An empty result means the key matched nothing. The beep, clear and refocus let the
            // next key be entered at once, and the grid is left untouched.
            if (string.IsNullOrEmpty(item_value))
            {
                snd.Play();
                this.txtKey.Clear();
                this.txtKey.Focus();
                return;

            }

            // The result is read as "symbol-name". Only the first two pieces of the split are
            // used, so "A1-Tea-Green" gives m_symbol "A1" and m_name "Tea".
            if (item_value.Contains('-'))
            {
                string[] separated = item_value.Split('-');
                var m_symbol = separated[0];
                var m_name = separated[1];

                // row_indexExsist stays -1 unless is_item_repeate reports an existing row through
                // ref.
                int row_indexExsist = -1;

                //to check to items in table
                System.Data.DataTable dt_setting = db.pSelect("select * from tbl_general_setting ");
                // The flag comes from the first row of tbl_general_setting. An empty settings
                // table makes Rows[0] throw here.
                bool is_calculate_item = Convert.ToBoolean(dt_setting.Rows[0]["is_calculate_item"]);
                // With the setting on, scanning an item that is already in the grid raises that
                // row's quantity instead of adding a new line.
                if (is_calculate_item)
                {
                    // is_item_repeate looks for m_name in items_list and hands back the matching
                    // grid row index through ref.
                    if (is_item_repeate(m_name, items_list, ref row_indexExsist))
                    {
                        double dv = Convert.ToDouble(dg_point.Rows[row_indexExsist].Cells[cl_item_value.Name].Value);

                        if (row_indexExsist >= 0)
                        {
                            // The existing quantity goes up by one, for example 3 becomes 4.
                            // insert_value then handles that row, and the method returns before
                            // any new row is appended.
                            dg_point.Rows[row_indexExsist].Cells[cl_item_value.Name].Value = dv + 1;
                            insert_value(row_indexExsist);
                            this.txtKey.Clear();
                            this.txtKey.Focus();
                            return;
                        }
                    }

                }

                // The cells of the new row are written at index row, a form field that this method
                // advances once for each row it appends or inserts.
                dg_point.Rows.Add();
                // The numbering column is one-based, so grid index 0 shows 1.
                this.dg_point.Rows[row].Cells[this.cl_n.Name].Value = row + 1;
                this.dg_point.Rows[row].Cells[this.cl_item_symbol.Name].Value = m_symbol;

                // If getItemtId throws, the id stays 0, and the later queries run with
                // f_item_id=0.
                int m_itemId = 0;
                try
                {
                    m_itemId = it.getItemtId(m_name);
                }
                catch (Exception)
                {

                }

                //check if item has unit converation 
                string m_unit_Name = "";

                // With no unit symbol from the lookup, the unit marked as default for the first
                // two labels is used. If that query returns no rows, Rows[0] throws and the catch
                // takes the unit whose f_unit_rate is 1.
                if (string.IsNullOrEmpty(symbol))
                {
                    try
                    {
                        m_unit_Name = db.pSelect($"select f_unit_name from tbl_units where  f_item_id={m_itemId}" +
                      $" and( f_default=N'{all_bill_type[0]}' or f_default=N'{all_bill_type[1]}')").Rows[0][0].ToString();
                    }
                    catch (Exception)
                    {
                        m_unit_Name = db.pSelect($"select f_unit_name from tbl_units where  f_item_id={m_itemId} and f_unit_rate=1").Rows[0][0].ToString();

                    }
                }
                else m_unit_Name = symbol;

                // The resolved unit name is also what get_unit_id and get_unit_Rate look up
                // further down, so the unit cell, the unit id and the rate all come from the same
                // name.
                this.dg_point.Rows[row].Cells[this.cl_item_unit.Name].Value = m_unit_Name;
                // The caption of lbl_price_type chooses which item price column is passed to
                // get_discount.
                string price_name = lbl_price_type.Button_Text;
                string pricetype = "";

                // Six captions map to the columns f_sell_price, f_buy_price, f_ngmla_price,
                // f_gmla_price, f_export_price and f_moaz_price. A caption outside these six
                // leaves pricetype as an empty string.
                switch (price_name)
                {
                    case "سعر المبيع":
                        pricetype = "f_sell_price";
                        break;
                    case "سعر الشراء":
                        pricetype = "f_buy_price";
                        break;
                    case "سعر ن جملة":
                        pricetype = "f_ngmla_price";
                        break;

                    case "سعر جملة":
                        pricetype = "f_gmla_price";
                        break;
                    case "سعر التصدير":
                        pricetype = "f_export_price";
                        break;

                    case "سعر الموزع":
                        pricetype = "f_moaz_price";
                        break;

                }

                // The client id is found from the client picker's text. It is used both for the
                // reward lookup and for the discount.
                int client_id = C.getClienttId(this.txtClient.Button_Text);

                // Both currency values come from tbl_curr through the parameter @a bound to the
                // currency name, and each reads the first row. An unknown currency name gives no
                // rows, and Rows[0] throws.
                int curr_id = Convert.ToInt32(db.pSelect(
                    "select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

                // curr_val is the currency's value, and it is handed to both get_ras and
                // get_discount.
                double curr_val = Convert.ToDouble(db.pSelect(
                    "select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

                // prize stays 0 unless the customize-range feature is active and a client is
                // chosen. m_price and dis are then filled through ref by get_discount.
                double m_price = 0, prize = 0;
                bool is_active = false, is_point = false;
                // Each flag is read from the first row of tbl_customize_range. Any failure,
                // including an empty table, leaves that flag false.
                try
                {
                    is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception)
                {

                }
                try
                {
                    is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception)
                {

                }
                // The reward is computed only when both conditions hold, and it is shown in
                // txtPoinNum. Without them, get_discount receives prize 0.
                if (is_active && !string.IsNullOrEmpty(this.txtClient.Button_Text))
                {

                    prize = bill_class.get_ras(is_point, client_id, branch_id, curr_id, curr_val);
                    txtPoinNum.Button_Text = prize.ToString();
                }
                // unit_id is the id of the resolved unit for this item, which get_discount needs.
                int unit_id = U.get_unit_id(m_unit_Name, m_itemId);
                double dis = 0;
                try
                {
                    // get_discount returns the unit price and discount percent through ref
                    // arguments. If it throws, the catch still fills the row's price, name and
                    // quantity.
                    bill_class.get_discount(prize, m_itemId, client_id, frm_login.user_id, unit_id, curr_val,
             is_active, pricetype, ref m_price, ref  dis);
                    dg_point.Rows[row].Cells[cl_price.Name].Value = m_price;
                    dg_point.Rows[row].Cells[cl_item_name.Name].Value = m_name;
                    dg_point.Rows[row].Cells[cl_item_value.Name].Value = 1;
                    dg_point.Rows[row].Cells[cl_total.Name].Value = m_price;
                    dg_point.Rows[row].Cells[cl_safi_price.Name].Value = m_price;
                    dg_point.Rows[row].Cells[cl_discount_percent.Name].Value =dis;
                    // The discount amount is price times percent over 100, rounded to 2 places.
                    // Price 12.50 at 8 percent gives 1.00.
                    dg_point.Rows[row].Cells[cl_discount.Name].Value = Math.Round((m_price * dis) / 100, 2);
                    // The net value is read back from the rounded discount cell written just
                    // above, so that cell must be set first. Price 12.50 with discount 1.00 gives
                    // 11.50.
                    dg_point.Rows[row].Cells[cl_safi.Name].Value = Math.Round((m_price - double.Parse(dg_point.Rows[row].Cells[cl_discount.Name].Value.ToString())), 2);
                
                }
                catch (Exception)
                {
                    // On failure only the price, name and quantity are written. The
                    // discount-percent cell is then left as it was, and reading it back below
                    // leaves the discount at 0.
                    dg_point.Rows[row].Cells[cl_price.Name].Value = m_price;
                    dg_point.Rows[row].Cells[cl_item_name.Name].Value = m_name;
                    dg_point.Rows[row].Cells[cl_item_value.Name].Value = 1;
                }
                // The item record is read once, and its fields are copied into the first row and
                // into every split row below. No matching item row makes Rows[0] throw.
                System.Data.DataTable ITEM_COLUMNS = db.pSelect("select * from tbl_items where f_item_id=" + m_itemId);
                string RAF = ITEM_COLUMNS.Rows[0]["f_item_raf"].ToString();
                string WIGHT = ITEM_COLUMNS.Rows[0]["f_item_weight"].ToString();
                string DEGREE = ITEM_COLUMNS.Rows[0]["f_item_degree"].ToString();
                string TARKEEB = ITEM_COLUMNS.Rows[0]["f_item_tarkeeb"].ToString();
                string STYLE = ITEM_COLUMNS.Rows[0]["f_item_style"].ToString();

                dg_point.Rows[row].Cells[cl_raf.Name].Value = RAF;
                dg_point.Rows[row].Cells[cl_item_weight.Name].Value = WIGHT;
                dg_point.Rows[row].Cells[cl_item_degree.Name].Value = DEGREE;
                dg_point.Rows[row].Cells[cl_item_tarkeeb.Name].Value = TARKEEB;
                dg_point.Rows[row].Cells[cl_item_style.Name].Value = STYLE;


                // unit_rate converts batch counts into the chosen unit through convertUnits, and
                // calculate_prize also receives it.
                double unit_rate = U.get_unit_Rate(m_unit_Name, m_itemId);
                // rows_count keeps the index of this item's first row while row moves on. Split
                // rows are placed relative to rows_count, and the first row is recalculated from
                // it at the end.
                int rows_count = row;



                // The quantity, price, discount percent and extra percent are read back from the
                // grid. Each failed parse leaves its value at 0. The extra-percent cell is not
                // written in this method, so an empty cell gives an extra of 0.
                double m_Value = 0;
                try
                {
                    m_Value = double.Parse(dg_point.Rows[row].Cells[cl_item_value.Name].Value.ToString());
                }
                catch (Exception)
                {

                }

                try
                {
                    m_price = double.Parse(dg_point.Rows[row].Cells[cl_price.Name].Value.ToString());
                }
                catch (Exception)
                {

                }
                double discount = 0;
                try
                {
                    discount = double.Parse(dg_point.Rows[row].Cells[cl_discount_percent.Name].Value.ToString());
                }
                catch (Exception)
                {

                }

                double extra = 0;
                try
                {
                    extra = double.Parse(dg_point.Rows[row].Cells[cl_extra_percent.Name].Value.ToString());
                }
                catch (Exception)
                {

                }


                // calculate_prize works from the quantity, the item id and the unit rate, and its
                // result fills the prize column. In the three split branches that cell is
                // overwritten afterwards.
                double item_Prize = bill_class.calculate_prize(m_Value, m_itemId, unit_rate);
                dg_point.Rows[row].Cells[cl_prize.Name].Value = item_Prize;
                // These two item flags choose among the three splitting branches. An item with
                // neither flag keeps a single row.
                bool has_expire = Convert.ToBoolean(ITEM_COLUMNS.Rows[0]["f_has_expire"]);
                bool has_serial = Convert.ToBoolean(ITEM_COLUMNS.Rows[0]["f_has_serial"]);
                // The batch lookups are limited to this item in the current store and branch.
                string where = $"where f_item_id={m_itemId} and f_store_id={store_id} and f_branch_id={branch_id}";
                // The expiry and serial cells start blank, so that rows which are not split never
                // show leftover text.
                dg_point.Rows[row].Cells[cl_expire.Name].Value = "";
                dg_point.Rows[row].Cells[cl_serial.Name].Value = "";
                // Batch splitting happens only when f_bill_type is 1. Any other type keeps the
                // single row built above.
                if (this.f_bill_type == 1)
                {

                    // Expiry-only items: the requested quantity is spread across expiry batches.
                    if (has_expire && !has_serial)
                    {

                        // qty_value is 1 here, because both the try and the catch above set the
                        // quantity cell to 1.
                        double qty_value = Convert.ToDouble(dg_point.Rows[row].Cells[cl_item_value.Name].Value);
                        item_Prize = bill_class.calculate_prize(qty_value, m_itemId, unit_rate);
                        List<MyExpire> current_expires = new List<MyExpire>();
                        // get_expire returns the batches that cover the quantity, and through ref
                        // it fills current_expires with other batches. At least one returned batch
                        // is needed, because index 0 is used next.
                        List<MyExpire> new_expires = bill_class.get_expire(where, qty_value, item_Prize, unit_rate, ref current_expires);
                        // The first batch overwrites the first row. Its count is converted into
                        // the chosen unit, and its prize cell is set to "0".
                        dg_point.Rows[row].Cells[cl_item_value.Name].Value = U.convertUnits(new_expires[0].count, 1, unit_rate);
                        dg_point.Rows[row].Cells[cl_expire.Name].Value = new_expires[0].expire;
                        dg_point.Rows[row].Cells[cl_serial.Name].Value = "";
                        dg_point.Rows[row].Cells[cl_prize.Name].Value = "0";
                        // i starts at 1 because batch 0 already sits in row rows_count. With three
                        // batches, the rows are rows_count, rows_count+1 and rows_count+2.
                        for (int i = 1; i < new_expires.Count; i++)
                        {

                            // Insert(index, 1) puts one empty row at that position and shifts any
                            // later rows down.
                            dg_point.Rows.Insert(rows_count + i, 1);
                            // The name, symbol and unit are copied from the first row, and m_price
                            // is reused, so every split row keeps the same item and unit price.
                            dg_point.Rows[rows_count + i].Cells[cl_item_name.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_name.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_item_symbol.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_symbol.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_item_unit.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_unit.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_price.Name].Value = m_price;
                            dg_point.Rows[rows_count + i].Cells[cl_item_value.Name].Value = U.convertUnits(new_expires[i].count, 1, unit_rate);
                            dg_point.Rows[rows_count + i].Cells[cl_expire.Name].Value = new_expires[i].expire;
                            dg_point.Rows[rows_count + i].Cells[cl_serial.Name].Value = "";
                            // Each split row gets total = quantity × price, with discount and
                            // extra taken as percents of that total and the first row's percents
                            // used. Quantity 2 at price 5 with 10 percent discount and no extra
                            // gives total 10, discount 1 and net 9.
                            dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_item_value.Name].Value.ToString()) * m_price), 2);
                            dg_point.Rows[rows_count + i].Cells[cl_discount.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString()) * discount) / 100, 2);
                            dg_point.Rows[rows_count + i].Cells[cl_extra.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString()) * extra) / 100, 2);
                            dg_point.Rows[rows_count + i].Cells[cl_safi.Name].Value = Math.Round(
                                double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString())
                                + double.Parse(dg_point.Rows[rows_count + i].Cells[cl_extra.Name].Value.ToString())
                                - double.Parse(dg_point.Rows[rows_count + i].Cells[cl_discount.Name].Value.ToString()), 2);
                            dg_point.Rows[rows_count + i].Cells[cl_raf.Name].Value = RAF;
                            dg_point.Rows[rows_count + i].Cells[cl_item_weight.Name].Value = WIGHT;
                            dg_point.Rows[rows_count + i].Cells[cl_item_degree.Name].Value = DEGREE;
                            dg_point.Rows[rows_count + i].Cells[cl_item_tarkeeb.Name].Value = TARKEEB;
                            dg_point.Rows[rows_count + i].Cells[cl_item_style.Name].Value = STYLE;
                            dg_point.Rows[rows_count + i].Cells[cl_prize.Name].Value = "0";
                            // row advances once per inserted row, so it keeps counting the grid
                            // rows this call has added.
                            row++;

                        }
                        // Other current batches are listed after the split rows with zero quantity
                        // and zero amounts. Index new_expires.Count + rows_count + i places them
                        // directly below the split rows.
                        for (int i = 0; i < current_expires.Count; i++)
                        {

                            dg_point.Rows.Insert(new_expires.Count + rows_count + i, 1);
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_name.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_name.Name].Value;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_symbol.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_symbol.Name].Value;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_unit.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_unit.Name].Value;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_price.Name].Value = m_price;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_value.Name].Value = 0;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_expire.Name].Value = current_expires[i].expire;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_serial.Name].Value = "";
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_total.Name].Value = 0;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_discount.Name].Value = 0;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_extra.Name].Value = 0;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_safi.Name].Value =0;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_raf.Name].Value = RAF;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_weight.Name].Value = WIGHT;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_degree.Name].Value = DEGREE;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_tarkeeb.Name].Value = TARKEEB;
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_style.Name].Value = STYLE;
                            // The unit name is read from the row's copied unit cell. The rate
                            // fetched for it converts the batch's stock count, which is shown in
                            // the prize column.
                            m_unit_Name = Convert.ToString(dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_item_unit.Name].Value);
                            double curr_rate = U.get_unit_Rate(m_unit_Name, m_itemId);
                            dg_point.Rows[new_expires.Count + rows_count + i].Cells[cl_prize.Name].Value = U.convertUnits(current_expires[i].count, 1, curr_rate);
                            row++;

                        }


                    }
                    else if (!has_expire && has_serial)
                    {
                        double qty_value = Convert.ToDouble(dg_point.Rows[row].Cells[cl_item_value.Name].Value);
                        item_Prize = bill_class.calculate_prize(qty_value, m_itemId, unit_rate);
                        List<MySerial> current_serials = new List<MySerial>();
                        // get_serial returns the serials that cover the quantity, and through ref
                        // it fills current_serials with the rest. Index 0 must exist.
                        List<MySerial> new_serials = bill_class.get_serial(where, qty_value, item_Prize, unit_rate, ref current_serials);
                        dg_point.Rows[row].Cells[cl_item_value.Name].Value = U.convertUnits(new_serials[0].count, 1, unit_rate);
                        dg_point.Rows[row].Cells[cl_serial.Name].Value = new_serials[0].serial;
                        dg_point.Rows[row].Cells[cl_expire.Name].Value = "";

                        dg_point.Rows[row].Cells[cl_prize.Name].Value = "0";
                        // Each further serial gets an inserted row below the first, priced and
                        // totalled the same way as the expiry split rows, with prize "0".
                        for (int i = 1; i < new_serials.Count; i++)
                        {

                            dg_point.Rows.Insert(rows_count + i, 1);
                            dg_point.Rows[rows_count + i].Cells[cl_item_name.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_name.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_item_symbol.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_symbol.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_item_unit.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_unit.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_price.Name].Value = m_price;
                            dg_point.Rows[rows_count + i].Cells[cl_item_value.Name].Value = U.convertUnits(new_serials[i].count, 1, unit_rate);
                            dg_point.Rows[rows_count + i].Cells[cl_expire.Name].Value = "";
                            dg_point.Rows[rows_count + i].Cells[cl_serial.Name].Value = new_serials[i].serial;
                            dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_item_value.Name].Value.ToString()) * m_price), 2);
                            dg_point.Rows[rows_count + i].Cells[cl_discount.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString()) * discount) / 100, 2);
                            dg_point.Rows[rows_count + i].Cells[cl_extra.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString()) * extra) / 100, 2);
                            dg_point.Rows[rows_count + i].Cells[cl_safi.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString())
                                + double.Parse(dg_point.Rows[rows_count + i].Cells[cl_extra.Name].Value.ToString())
                                - double.Parse(dg_point.Rows[rows_count + i].Cells[cl_discount.Name].Value.ToString())), 2);

                            dg_point.Rows[rows_count + i].Cells[cl_raf.Name].Value = RAF;
                            dg_point.Rows[rows_count + i].Cells[cl_item_weight.Name].Value = WIGHT;
                            dg_point.Rows[rows_count + i].Cells[cl_item_degree.Name].Value = DEGREE;
                            dg_point.Rows[rows_count + i].Cells[cl_item_tarkeeb.Name].Value = TARKEEB;
                            dg_point.Rows[rows_count + i].Cells[cl_item_style.Name].Value = STYLE;
                            m_unit_Name = Convert.ToString(dg_point.Rows[rows_count + i].Cells[cl_item_unit.Name].Value);
                            double curr_rate = U.get_unit_Rate(m_unit_Name, m_itemId);
                            dg_point.Rows[rows_count + i].Cells[cl_prize.Name].Value = "0";

                            row++;

                        }
                        // The remaining current serials are appended after the split rows with
                        // zero quantity and amounts. Their prize cell shows the converted count.
                        for (int i = 0; i < current_serials.Count; i++)
                        {
                            dg_point.Rows.Insert(new_serials.Count + rows_count + i, 1);
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_name.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_name.Name].Value;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_symbol.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_symbol.Name].Value;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_unit.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_unit.Name].Value;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_price.Name].Value = m_price;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_value.Name].Value = 0;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_expire.Name].Value = "";
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_serial.Name].Value = current_serials[i].serial;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_total.Name].Value = 0;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_discount.Name].Value = 0;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_extra.Name].Value = 0;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_safi.Name].Value = 0;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_raf.Name].Value = RAF;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_weight.Name].Value = WIGHT;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_degree.Name].Value = DEGREE;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_tarkeeb.Name].Value = TARKEEB;
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_style.Name].Value = STYLE;
                            m_unit_Name = Convert.ToString(dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_item_unit.Name].Value);
                            double curr_rate = U.get_unit_Rate(m_unit_Name, m_itemId);
                            dg_point.Rows[new_serials.Count + rows_count + i].Cells[cl_prize.Name].Value = U.convertUnits(current_serials[i].count, 1, curr_rate);
                            row++;

                        }

                    }
                    else if (has_expire && has_serial)
                    {

                        double qty_value = Convert.ToDouble(dg_point.Rows[row].Cells[cl_item_value.Name].Value);
                        item_Prize = bill_class.calculate_prize(qty_value, m_itemId, unit_rate);
                        List<MyExpireSerial> current_expire_serials = new List<MyExpireSerial>();
                        // get_expire_serial returns the entries that cover the quantity, and
                        // through ref it fills current_expire_serials with the remaining ones.
                        // Index 0 must exist.
                        List<MyExpireSerial> new_expire_serials = bill_class.get_expire_serial(where, qty_value, item_Prize, unit_rate, ref current_expire_serials);
                        dg_point.Rows[row].Cells[cl_item_value.Name].Value = U.convertUnits(new_expire_serials[0].count, 1, unit_rate);
                        dg_point.Rows[row].Cells[cl_expire.Name].Value = new_expire_serials[0].expire;
                        dg_point.Rows[row].Cells[cl_serial.Name].Value = new_expire_serials[0].serial;

                        dg_point.Rows[row].Cells[cl_prize.Name].Value = "0";
                        // Further entries are inserted below the first row with their own expiry
                        // and serial, the same price, and a prize of 0.
                        for (int i = 1; i < new_expire_serials.Count; i++)
                        {

                            dg_point.Rows.Insert(rows_count + i, 1);
                            dg_point.Rows[rows_count + i].Cells[cl_item_name.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_name.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_item_symbol.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_symbol.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_item_unit.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_unit.Name].Value;
                            dg_point.Rows[rows_count + i].Cells[cl_price.Name].Value = m_price;
                            dg_point.Rows[rows_count + i].Cells[cl_item_value.Name].Value = U.convertUnits(new_expire_serials[i].count, 1, unit_rate);
                            dg_point.Rows[rows_count + i].Cells[cl_expire.Name].Value = new_expire_serials[i].expire;
                            dg_point.Rows[rows_count + i].Cells[cl_serial.Name].Value = new_expire_serials[i].serial;
                            dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_item_value.Name].Value.ToString()) * m_price), 2);
                            dg_point.Rows[rows_count + i].Cells[cl_discount.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString()) * discount) / 100, 2);
                            dg_point.Rows[rows_count + i].Cells[cl_extra.Name].Value = Math.Round((double.Parse(dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString()) * extra) / 100, 2);
                            dg_point.Rows[rows_count + i].Cells[cl_safi.Name].Value = Math.Round((double.Parse(
                                dg_point.Rows[rows_count + i].Cells[cl_total.Name].Value.ToString())
                                + double.Parse(dg_point.Rows[rows_count + i].Cells[cl_extra.Name].Value.ToString()) -
                                double.Parse(dg_point.Rows[rows_count + i].Cells[cl_discount.Name].Value.ToString())), 2);
                            dg_point.Rows[rows_count + i].Cells[cl_raf.Name].Value = RAF;
                            dg_point.Rows[rows_count + i].Cells[cl_item_weight.Name].Value = WIGHT;
                            dg_point.Rows[rows_count + i].Cells[cl_item_degree.Name].Value = DEGREE;
                            dg_point.Rows[rows_count + i].Cells[cl_item_tarkeeb.Name].Value = TARKEEB;
                            dg_point.Rows[rows_count + i].Cells[cl_item_style.Name].Value = STYLE;
                            m_unit_Name = Convert.ToString(dg_point.Rows[rows_count + i].Cells[cl_item_unit.Name].Value);
                            double curr_rate = U.get_unit_Rate(m_unit_Name, m_itemId);
                            dg_point.Rows[rows_count + i].Cells[cl_prize.Name].Value = 0;

                            row++;

                        }
                        // Remaining current entries follow with zero quantity and zero amounts.
                        // Their prize cell shows the count converted with the rate of the row's
                        // unit.
                        for (int i = 0; i < current_expire_serials.Count; i++)
                        {
                            dg_point.Rows.Insert(new_expire_serials.Count + rows_count + i, 1);
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_name.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_name.Name].Value;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_symbol.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_symbol.Name].Value;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_unit.Name].Value = dg_point.Rows[rows_count].Cells[cl_item_unit.Name].Value;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_price.Name].Value = m_price;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_value.Name].Value = 0;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_expire.Name].Value = current_expire_serials[i].expire;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_serial.Name].Value = current_expire_serials[i].serial;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_total.Name].Value = 0;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_discount.Name].Value = 0;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_extra.Name].Value = 0;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_safi.Name].Value = 0;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_raf.Name].Value = RAF;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_weight.Name].Value = WIGHT;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_degree.Name].Value = DEGREE;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_tarkeeb.Name].Value = TARKEEB;
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_style.Name].Value = STYLE;
                            m_unit_Name = Convert.ToString(dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_item_unit.Name].Value);
                            double curr_rate = U.get_unit_Rate(m_unit_Name, m_itemId);
                            dg_point.Rows[new_expire_serials.Count + rows_count + i].Cells[cl_prize.Name].Value = U.convertUnits(current_expire_serials[i].count, 1, curr_rate);
                            row++;
                        }
                    }
                }

                // The first row is recalculated from its own cells, because the split may have
                // replaced its quantity of 1 with the first batch's count. Quantity 0.5 at price
                // 20 with 5 percent discount and 2 percent extra gives total 10, discount 0.5,
                // extra 0.2 and net 9.7.
                m_Value = 0;
                try
                {
                    m_Value = double.Parse(dg_point.Rows[rows_count].Cells[cl_item_value.Name].Value.ToString());
                }
                catch (Exception)
                {

                }

                // If this parse fails, discount and extra keep the values read earlier rather than
                // falling back to 0.
                try
                {
                    discount = double.Parse(dg_point.Rows[rows_count].Cells[cl_discount_percent.Name].Value.ToString());
                }
                catch (Exception)
                {

                }

                try
                {
                    extra = double.Parse(dg_point.Rows[rows_count].Cells[cl_extra_percent.Name].Value.ToString());
                }
                catch (Exception)
                {

                }
                // The total uses the price cell times the refreshed quantity, rounded to 2 places.
                dg_point.Rows[rows_count].Cells[cl_total.Name].Value =
                    Math.Round(double.Parse(dg_point.Rows[rows_count].Cells[cl_price.Name].Value.ToString()) * m_Value, 2);
                dg_point.Rows[rows_count].Cells[cl_discount.Name].Value =
                    Math.Round((double.Parse(dg_point.Rows[rows_count].Cells[cl_total.Name].Value.ToString()) * discount) / 100, 2);
                dg_point.Rows[rows_count].Cells[cl_extra.Name].Value =
                    Math.Round((double.Parse(dg_point.Rows[rows_count].Cells[cl_total.Name].Value.ToString()) * extra) / 100, 2);
                // Net equals total plus extra minus discount, the same formula as the split rows,
                // and it reads the rounded cells written just above.
                dg_point.Rows[rows_count].Cells[cl_safi.Name].Value = Math.Round(
              double.Parse(dg_point.Rows[rows_count].Cells[cl_total.Name].Value.ToString())
              + double.Parse(dg_point.Rows[rows_count].Cells[cl_extra.Name].Value.ToString())
              - double.Parse(dg_point.Rows[rows_count].Cells[cl_discount.Name].Value.ToString()), 2);

                // Clearing and refocusing the key box readies it for the next scan.
                this.txtKey.Clear();
                this.txtKey.Focus();
                // The current cell moves to column 2 of the last grid row. This final increment
                // accounts for the appended first row, so overall row grows by exactly the number
                // of rows this call added.
                dg_point.CurrentCell = dg_point.Rows[dg_point.Rows.Count - 1].Cells[2]; row++;
                // These run once every row for the item is in place, so they work on the finished
                // grid.
                calculate();
                Fill_safi_price();
                numeric_rows();




            }


        }


    }
}
