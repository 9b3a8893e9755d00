/*
 * Turns a scanned or typed key into lines of the sale grid dg_point. get_items resolves the key to
 * a symbol-name pair. When the general setting allows merging and the item is already on a line,
 * it adds the quantity from txtKey to that line. Otherwise it appends a new line, priced through
 * Bill_class, with a points-based discount that depends on the chosen client and currency. Items
 * tracked by expiry, serial or both can be spread over several lines from the batch lists
 * Bill_class returns, each line taking its own id from tbl_max_id_row. The method reads and writes
 * the form fields row, db and is_update, and advances row past every line it adds so the next call
 * appends below them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Melrero;
using System.Collections.Generic;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Handles one key entry. items_list is used only by is_item_repeate, together with the
        /// item name, to find the index of a line that already holds the item. Nothing reaches the
        /// grid when get_items_point returns an empty name or a name without a dash. The quantity
        /// is the number typed in txtKey, or 1 when txtKey is empty.
        /// </summary>
        private void get_items(string key, List<string> items_list)
        {
            // Set before any lookup, so it is already true even when the method returns early
            // below for a key that matches no item.
            is_update = true;
            // Each helper object is given the form's db connection before use, and every query and
            // lookup it makes below goes through that connection.
            Items_class _Items_class = new Items_class();
            _Items_class.db = db;
            Units_class _Unit_class = new Units_class();
            _Unit_class.db = db;
            Bill_class _Bill_class = new Bill_class();
            _Bill_class.db = db;
            Store_Class _Store_Class = new Store_Class();
            _Store_Class.db = db;
            Client_class _client_class = new Client_class();
            _client_class.db = db;
            Users_class _Users_class = new Users_class();
            _Users_class.db = db;
            // Only the first two entries are read. They are the two f_default values that mark a
            // unit as the item's default when no unit comes back from get_items_point.
            List<string> bills_type = new List<string>();
            bills_type.Add("مبيع_شراء");
            bills_type.Add("مبيع");
            bills_type.Add("شراء");
            // The store id comes from the name on txtStore and is used only in the batch condition
            // built further down.
            int store_id = _Store_Class.getStoretId(txtStore.Button_Text);
            string branch_name = txtBranch.Button_Text;
            int branch_id;
            Branch_Class _Branch_Class = new Branch_Class();
            _Branch_Class.db = db;
            // With no branch chosen, the logged-in branch from frm_login is used. branch_id feeds
            // both get_ras and the batch condition, so both follow the same branch.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = _Branch_Class.getbranchtId(branch_name);
            }
            string item_unit_name = "";
            // Resolves key into a string whose dash separates a symbol from the item name. It can
            // also fill item_unit_name through ref, and a unit filled that way overrides the
            // default unit lookup below.
            string items_name = _Items_class.get_items_point(key, 19, false, ref item_unit_name);
            // An empty name means the key matched nothing, so the grid, row and totals are left as
            // they were.
            if (string.IsNullOrEmpty(items_name))
                return;
            Table_class TC = new Table_class();
            TC.db = db;
            int table_id = TC.getTableId(lblTable.Button_Text, lblHole.Button_Text);
            int item_id = 0;
            // A name without a dash is ignored as well: no line is added and nothing is
            // recalculated.
            if (items_name.Contains('-'))
            {
                // Split('-') returns every piece, so a name holding a second dash keeps only the
                // text before that dash in item_name.
                string[] parts = items_name.Split('-');
                string symbol = parts[0];
                string item_name = parts[1];
                int index_row = -1;
                // If the name lookup throws, item_id stays 0 and every later query runs with that
                // id.
                try
                {
                    item_id = _Items_class.getItemtId(item_name);
                }
                catch (Exception) { }
                string uprice_type = "";
                // With no unit from get_items_point, the unit marked as default with either of the
                // first two bills_type values is taken. When that query finds no row, Rows[0]
                // throws and the catch takes the item's unit whose f_unit_rate is 1 instead.
                if (string.IsNullOrEmpty(item_unit_name))
                {
                    try
                    {
                        uprice_type = db.pSelect("select f_unit_name from tbl_units where  f_item_id="
                        + item_id + " and( f_default=N'" + bills_type[0] + "' or f_default=N'" + bills_type[1]
                        + "')").Rows[0][0].ToString();
                    }
                    catch (Exception)
                    {
                        uprice_type = db.pSelect("select f_unit_name from tbl_units where  f_item_id="
                           + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                    }
                }
                else
                    uprice_type = item_unit_name;
                double to_fixed_item_value = 0;
                if (string.IsNullOrEmpty(txtKey.Text))
                    to_fixed_item_value = 1;
                else
                    to_fixed_item_value = Convert.ToDouble(txtKey.Text);
                // Rate of the chosen unit for this item. It is passed to calculate_prize and to
                // convertUnits when batch counts are turned into grid quantities.
                double unit_rate = _Unit_class.get_unit_Rate(uprice_type, item_id);
                double item_prize = 0;
                // Only the first row of tbl_general_setting is read. Its is_calculate_item flag
                // decides whether scanning the same item again merges into the existing line.
                DataTable dt = db.pSelect("select * from tbl_general_setting ");
                bool iscolcul_existance = Convert.ToBoolean(dt.Rows[0]["is_calculate_item"]);
                // When merging is on and is_item_repeate finds the item, index_row points at that
                // line. The line's quantity grows by the txtKey value, or by 1, and insert_value
                // is called for that line before returning without adding a row. For example, a
                // line holding 2 scanned again with 4 typed in txtKey becomes 6. If either test
                // fails, control falls through to add a new line.
                if (iscolcul_existance)
                    if (is_item_repeate(item_name, items_list, ref index_row))
                    {
                        double curr_value = Convert.ToDouble(dg_point.Rows[index_row].Cells["cl_item_value"].Value);
                        if (index_row >= 0)
                        {
                            if (String.IsNullOrEmpty(txtKey.Text))
                                dg_point.Rows[index_row].Cells["cl_item_value"].Value = curr_value + 1;
                            else
                                dg_point.Rows[index_row].Cells["cl_item_value"].Value = curr_value + Convert.ToDouble(txtKey.Text);
                            insert_value(index_row);
                            return;
                        }
                    }
                // Cells of the new line are then written at index row, the form field this method
                // advances past every line it adds. cl_n shows that index one-based, so index 0 is
                // numbered 1.
                dg_point.Rows.Add();
                dg_point.Rows[row].Cells["cl_n"].Value = row + 1;
                dg_point.Rows[row].Cells["cl_item_symbol"].Value = symbol;
                // Takes the next line id by raising the stored maximum and reading it back in one
                // transaction, so another till can't take the same id in between.
                string q = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";
                // The id is the first column of the first row that the transaction's select
                // returns.
                int id_row = Convert.ToInt32(db.pSelect(q).Rows[0][0]);
                dg_point.Rows[row].Cells["cl_id_row"].Value = id_row;
                dg_point.Rows[row].Cells["cl_item_unit"].Value = uprice_type;

                // Maps the price-type caption on lbl_price_type to the price column name handed to
                // get_discount. A caption matching no case leaves item_price_type empty.
                string price_type = lbl_price_type.Button_Text;
                string item_price_type = "";
                switch (price_type)
                {
                    case "سعر المبيع":
                        item_price_type = "f_sell_price";
                        break;

                    case "سعر الشراء":
                        item_price_type = "f_buy_price";
                        break;

                    case "سعر ن جملة":
                        item_price_type = "f_ngmla_price";
                        break;

                    case "سعر جملة":
                        item_price_type = "f_gmla_price";
                        break;

                    case "سعر التصدير":
                        item_price_type = "f_export_price";
                        break;

                    case "سعر الموزع":
                        item_price_type = "f_moaz_price";
                        break;
                }

                // The client id comes from the name on txtClient. It is used by get_ras and
                // get_discount.
                int client_id = _client_class.getClienttId(txtClient.Button_Text);
                // Two separate queries read the id and the value of the currency named on
                // txtCurrency, each bound as parameter @a. Both values are passed to the discount
                // calls below.
                int currid = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                double currvalue = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                // discount_percent stays 0 unless the points step below fills it. get_discount
                // receives it either way.
                double discount_price = 0, discount_percent = 0;
                bool auto_filling_point_nums = false;
                bool is_item_point = false;
                // Each flag is read in its own try, so a missing or unreadable row in
                // tbl_customize_range leaves that flag false, which turns the points step off.
                try
                {
                    auto_filling_point_nums = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception)
                { }
                try
                {
                    is_item_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception)
                { }
                // Points apply only when auto filling is on and a client is named. get_ras's
                // result becomes discount_percent, is shown in txtPoinNum, and goes on to
                // get_discount.
                if (auto_filling_point_nums && !string.IsNullOrEmpty(txtClient.Button_Text))
                {
                    discount_percent = _Bill_class.get_ras(is_item_point, client_id, branch_id, currid, currvalue);
                    txtPoinNum.Button_Text = discount_percent.ToString();
                }
                // The unit id is resolved from the same unit name and item id as unit_rate, so the
                // price get_discount returns matches the unit shown on the line.
                int unit_id = _Unit_class.get_unit_id(uprice_type, item_id);

                double discount_per = 0.00;
                try
                {
                    // get_discount fills the price and discount percent through ref; if it throws,
                    // the catch still fills the row's price, name and quantity.
                    _Bill_class.get_discount(discount_percent, item_id, client_id, frm_login.user_id, unit_id, currvalue, auto_filling_point_nums, item_price_type, ref discount_price, ref discount_per);
                    // The cells are set in this order because cl_total reads cl_item_value back
                    // from the grid, and the two net-price cells read cl_discount back. For
                    // example, a price of 50, quantity 2 and 10 percent gives a total of 100, a
                    // discount of 5 taken on the unit price, and a net of 45 in both cl_safi_price
                    // and cl_safi.
                    dg_point.Rows[row].Cells["cl_price"].Value = discount_price;
                    dg_point.Rows[row].Cells["cl_item_name"].Value = item_name;
                    dg_point.Rows[row].Cells["cl_item_value"].Value = to_fixed_item_value;
                    dg_point.Rows[row].Cells["cl_total"].Value = discount_price * Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    dg_point.Rows[row].Cells["cl_discount_percent"].Value = discount_per;
                    dg_point.Rows[row].Cells["cl_discount"].Value = Math.Round(discount_price * discount_per / 100.00, 2);
                    dg_point.Rows[row].Cells["cl_safi_price"].Value = Math.Round(discount_price - double.Parse(dg_point.Rows[row].Cells["cl_discount"].Value.ToString()), 2);
                    dg_point.Rows[row].Cells["cl_safi"].Value = Math.Round(discount_price - double.Parse(dg_point.Rows[row].Cells["cl_discount"].Value.ToString()), 2);
                }
                catch (Exception)
                {
                    dg_point.Rows[row].Cells["cl_price"].Value = discount_price;
                    dg_point.Rows[row].Cells["cl_item_name"].Value = item_name;
                    dg_point.Rows[row].Cells["cl_item_value"].Value = to_fixed_item_value;
                }
                // The item's record supplies the five descriptive cells and the f_has_expire and
                // f_has_serial flags. The same descriptive values are copied onto every extra line
                // added below.
                DataTable dt_item = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                string raf = dt_item.Rows[0]["f_item_raf"].ToString();
                string item_weight = dt_item.Rows[0]["f_item_weight"].ToString();
                string item_degree = dt_item.Rows[0]["f_item_degree"].ToString();
                string item_tarkeeb = dt_item.Rows[0]["f_item_tarkeeb"].ToString();
                string item_style = dt_item.Rows[0]["f_item_style"].ToString();
                dg_point.Rows[row].Cells["cl_raf"].Value = raf;
                dg_point.Rows[row].Cells["cl_item_weight"].Value = item_weight;
                dg_point.Rows[row].Cells["cl_item_degree"].Value = item_degree;
                dg_point.Rows[row].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                dg_point.Rows[row].Cells["cl_item_style"].Value = item_style;
                // Index of the line just filled. row can advance inside the batch loops, so
                // startrow keeps pointing at this first line, which is the only line the final
                // step recomputes.
                int startrow = row;
                #region calculate each item

                // Each value is read back from the grid in its own try. A cell that is empty or
                // cannot be parsed leaves that value at 0. For example, an unfilled
                // cl_extra_percent gives no extra charge.
                double item_vl = 0;

                try
                {
                    item_vl = double.Parse(dg_point.Rows[row].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception) { }
                try
                {
                    discount_price = double.Parse(dg_point.Rows[row].Cells["cl_price"].Value.ToString());
                }
                catch (Exception) { }
                double item_discount = 0;
                try
                {
                    item_discount = double.Parse(dg_point.Rows[row].Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception) { }
                double item_extra = 0;
                try
                {
                    item_extra = double.Parse(dg_point.Rows[row].Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception) { }
                // The prize for the full quantity is written to this line. The batch branches
                // below compute it again and then show 0 on the lines they take.
                item_prize = _Bill_class.calculate_prize(item_vl, item_id, unit_rate);
                dg_point.Rows[row].Cells["cl_prize"].Value = item_prize;
                // These two flags choose one of the three batch branches. An item with neither
                // flag keeps the single line exactly as filled above.
                bool has_expire = Convert.ToBoolean(dt_item.Rows[0]["f_has_expire"]);
                bool has_serial = Convert.ToBoolean(dt_item.Rows[0]["f_has_serial"]);
                // SQL where clause limiting the batch lookups to this item, store and branch. The
                // ids are written into the text directly, so all three must already be resolved.
                string condition = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                dg_point.Rows[row].Cells["cl_expire"].Value = "";
                dg_point.Rows[row].Cells["cl_serial"].Value = "";
                // get_expire returns the lines to take in s_expire and fills l_expire through ref.
                // s_expire[0] replaces the quantity and expiry of the existing line, and each
                // count passes through convertUnits with unit_rate before it is shown.
                if (has_expire && !has_serial)
                {

                    double count = Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    item_prize = _Bill_class.calculate_prize(count, item_id, unit_rate);
                    List<MyExpire> l_expire = new List<MyExpire>();
                    List<MyExpire> s_expire = _Bill_class.get_expire(condition, count, item_prize, unit_rate, ref l_expire);
                    dg_point.Rows[row].Cells["cl_item_value"].Value = _Unit_class.convertUnits(s_expire[0].count, 1, unit_rate);
                    dg_point.Rows[row].Cells["cl_expire"].Value = s_expire[0].expire;
                    dg_point.Rows[row].Cells["cl_serial"].Value = "";
                    dg_point.Rows[row].Cells["cl_prize"].Value = "0";
                    // Inserting at startrow + i puts each line directly under the previous one, so
                    // three entries fill startrow, startrow+1 and startrow+2. Each inserted line
                    // takes its own id, copies name, symbol and unit from the first line, and
                    // computes its own money cells, because the final step recomputes only
                    // startrow. For example, quantity 4 at 12.5 with 10 percent discount and no
                    // extra gives total 50, discount 5, extra 0 and net 45.
                    for (int i = 1; i < s_expire.Count; i++)
                    {
                        dg_point.Rows.Insert(startrow + i, 1);
                        q = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";
                        id_row = Convert.ToInt32(db.pSelect(q).Rows[0][0]);
                        dg_point.Rows[startrow + i].Cells["cl_id_row"].Value = id_row;
                        dg_point.Rows[startrow + i].Cells["cl_item_name"].Value = dg_point.Rows[startrow].Cells["cl_item_name"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[startrow].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_item_unit"].Value = dg_point.Rows[startrow].Cells["cl_item_unit"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_price"].Value = discount_price;
                        dg_point.Rows[startrow + i].Cells["cl_item_value"].Value = _Unit_class.convertUnits(s_expire[i].count, 1, unit_rate);
                        dg_point.Rows[startrow + i].Cells["cl_expire"].Value = s_expire[i].expire;
                        dg_point.Rows[startrow + i].Cells["cl_serial"].Value = "";
                        dg_point.Rows[startrow + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_item_value"].Value.ToString()) * discount_price, 2);
                        dg_point.Rows[startrow + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) * item_discount / 100, 2);
                        dg_point.Rows[startrow + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) * item_extra / 100, 2);
                        dg_point.Rows[startrow + i].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[startrow + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[startrow + i].Cells["cl_discount"].Value.ToString())), 2);
                        dg_point.Rows[startrow + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[startrow + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[startrow + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[startrow + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[startrow + i].Cells["cl_item_style"].Value = item_style;
                        dg_point.Rows[startrow + i].Cells["cl_prize"].Value = "0";
                        // row moves once per inserted line, so it stays one line behind the end of
                        // this item's lines until the final increment.
                        row++;
                    }
                    // l_expire lines go below every s_expire line, starting at startrow +
                    // s_expire.Count. With two entries in each list they land at startrow+2 and
                    // startrow+3. Their quantity and money cells are 0, and the entry's count goes
                    // into cl_prize instead.
                    for (int i = 0; i < l_expire.Count; i++)
                    {
                        dg_point.Rows.Insert(s_expire.Count + startrow + i, 1);
                        q = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";
                        id_row = Convert.ToInt32(db.pSelect(q).Rows[0][0]);
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_id_row"].Value = id_row;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_name"].Value = dg_point.Rows[startrow].Cells["cl_item_name"].Value;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[startrow].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_unit"].Value = dg_point.Rows[startrow].Cells["cl_item_unit"].Value;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_price"].Value = discount_price;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_expire"].Value = l_expire[i].expire;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_serial"].Value = "";
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_style"].Value = item_style;
                        // The unit rate is read again from the unit copied onto this line and used
                        // to convert the entry's count into cl_prize.
                        uprice_type = Convert.ToString(dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_item_unit"].Value);
                        double unit_r = _Unit_class.get_unit_Rate(uprice_type, item_id);
                        dg_point.Rows[s_expire.Count + startrow + i].Cells["cl_prize"].Value = _Unit_class.convertUnits(l_expire[i].count, 1, unit_r);
                        row++;
                    }
                }
                else if (!has_expire && has_serial)
                {
                    double count = Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    item_prize = _Bill_class.calculate_prize(count, item_id, unit_rate);
                    List<MySerial> l_serial = new List<MySerial>();
                    List<MySerial> s_serial = _Bill_class.get_serial(condition, count, item_prize, unit_rate, ref l_serial);
                    dg_point.Rows[row].Cells["cl_item_value"].Value = _Unit_class.convertUnits(s_serial[0].count, 1, unit_rate);
                    dg_point.Rows[row].Cells["cl_serial"].Value = s_serial[0].serial;
                    dg_point.Rows[row].Cells["cl_expire"].Value = "";
                    dg_point.Rows[row].Cells["cl_prize"].Value = "0";
                    for (int i = 1; i < s_serial.Count; i++)
                    {
                        dg_point.Rows.Insert(startrow + i, 1);
                        q = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";
                        id_row = Convert.ToInt32(db.pSelect(q).Rows[0][0]);
                        dg_point.Rows[startrow + i].Cells["cl_id_row"].Value = id_row;
                        dg_point.Rows[startrow + i].Cells["cl_item_name"].Value = dg_point.Rows[startrow].Cells["cl_item_name"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[startrow].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_item_unit"].Value = dg_point.Rows[startrow].Cells["cl_item_unit"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_price"].Value = discount_price;
                        dg_point.Rows[startrow + i].Cells["cl_item_value"].Value = _Unit_class.convertUnits(s_serial[i].count, 1, unit_rate);
                        dg_point.Rows[startrow + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[startrow + i].Cells["cl_serial"].Value = s_serial[i].serial;
                        dg_point.Rows[startrow + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_item_value"].Value.ToString()) * discount_price, 2);
                        dg_point.Rows[startrow + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) * item_discount / 100, 2);
                        dg_point.Rows[startrow + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) * item_extra / 100, 2);
                        dg_point.Rows[startrow + i].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[startrow + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[startrow + i].Cells["cl_discount"].Value.ToString())), 2);
                        dg_point.Rows[startrow + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[startrow + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[startrow + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[startrow + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[startrow + i].Cells["cl_item_style"].Value = item_style;
                        uprice_type = Convert.ToString(dg_point.Rows[startrow + i].Cells["cl_item_unit"].Value);
                        double unit_r = _Unit_class.get_unit_Rate(uprice_type, item_id);
                        dg_point.Rows[startrow + i].Cells["cl_prize"].Value = "0";
                        row++;
                    }
                    // Entries of l_serial follow the s_serial lines, with zero quantity and money
                    // cells, and their converted count goes into cl_prize.
                    for (int i = 0; i < l_serial.Count; i++)
                    {
                        dg_point.Rows.Insert(s_serial.Count + startrow + i, 1);
                        q = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";
                        id_row = Convert.ToInt32(db.pSelect(q).Rows[0][0]);
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_id_row"].Value = id_row;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_name"].Value = dg_point.Rows[startrow].Cells["cl_item_name"].Value;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[startrow].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_unit"].Value = dg_point.Rows[startrow].Cells["cl_item_unit"].Value;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_price"].Value = discount_price;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_serial"].Value = l_serial[i].serial;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_style"].Value = item_style;
                        uprice_type = Convert.ToString(dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_item_unit"].Value);
                        double unit_r = _Unit_class.get_unit_Rate(uprice_type, item_id);
                        dg_point.Rows[s_serial.Count + startrow + i].Cells["cl_prize"].Value = _Unit_class.convertUnits(l_serial[i].count, 1, unit_r);
                        row++;
                    }
                }
                else if (has_expire && has_serial)
                {
                    double count = Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    item_prize = _Bill_class.calculate_prize(count, item_id, unit_rate);
                    List<MyExpireSerial> l_expire_serial = new List<MyExpireSerial>();
                    List<MyExpireSerial> s_expire_serial = _Bill_class.get_expire_serial(condition, count, item_prize, unit_rate, ref l_expire_serial);
                    dg_point.Rows[row].Cells["cl_item_value"].Value = _Unit_class.convertUnits(s_expire_serial[0].count, 1, unit_rate);
                    dg_point.Rows[row].Cells["cl_expire"].Value = s_expire_serial[0].expire;
                    dg_point.Rows[row].Cells["cl_serial"].Value = s_expire_serial[0].serial;
                    dg_point.Rows[row].Cells["cl_prize"].Value = "0";
                    for (int i = 1; i < s_expire_serial.Count; i++)
                    {
                        dg_point.Rows.Insert(startrow + i, 1);
                        q = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";
                        id_row = Convert.ToInt32(db.pSelect(q).Rows[0][0]);
                        dg_point.Rows[startrow + i].Cells["cl_id_row"].Value = id_row;
                        dg_point.Rows[startrow + i].Cells["cl_item_name"].Value = dg_point.Rows[startrow].Cells["cl_item_name"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[startrow].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_item_unit"].Value = dg_point.Rows[startrow].Cells["cl_item_unit"].Value;
                        dg_point.Rows[startrow + i].Cells["cl_price"].Value = discount_price;
                        dg_point.Rows[startrow + i].Cells["cl_item_value"].Value = _Unit_class.convertUnits(s_expire_serial[i].count, 1, unit_rate);
                        dg_point.Rows[startrow + i].Cells["cl_expire"].Value = s_expire_serial[i].expire;
                        dg_point.Rows[startrow + i].Cells["cl_serial"].Value = s_expire_serial[i].serial;
                        dg_point.Rows[startrow + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_item_value"].Value.ToString()) * discount_price, 2);
                        dg_point.Rows[startrow + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) * item_discount / 100, 2);
                        dg_point.Rows[startrow + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) * item_extra / 100, 2);
                        dg_point.Rows[startrow + i].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[startrow + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[startrow + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[startrow + i].Cells["cl_discount"].Value.ToString())), 2);
                        dg_point.Rows[startrow + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[startrow + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[startrow + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[startrow + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[startrow + i].Cells["cl_item_style"].Value = item_style;
                        uprice_type = Convert.ToString(dg_point.Rows[startrow + i].Cells["cl_item_unit"].Value);
                        double unit_r = _Unit_class.get_unit_Rate(uprice_type, item_id);
                        dg_point.Rows[startrow + i].Cells["cl_prize"].Value = 0;
                        row++;
                    }
                    // As in the other branches, these lines start after all s_expire_serial lines,
                    // have zero quantity and money cells, and hold the converted count in
                    // cl_prize.
                    for (int i = 0; i < l_expire_serial.Count; i++)
                    {
                        dg_point.Rows.Insert(s_expire_serial.Count + startrow + i, 1);
                        q = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";
                        id_row = Convert.ToInt32(db.pSelect(q).Rows[0][0]);
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_id_row"].Value = id_row;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_name"].Value = dg_point.Rows[startrow].Cells["cl_item_name"].Value;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[startrow].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_unit"].Value = dg_point.Rows[startrow].Cells["cl_item_unit"].Value;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_price"].Value = discount_price;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_expire"].Value = l_expire_serial[i].expire;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_serial"].Value = l_expire_serial[i].serial;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_style"].Value = item_style;
                        uprice_type = Convert.ToString(dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_item_unit"].Value);
                        double unit_r = _Unit_class.get_unit_Rate(uprice_type, item_id);
                        dg_point.Rows[s_expire_serial.Count + startrow + i].Cells["cl_prize"].Value = _Unit_class.convertUnits(l_expire_serial[i].count, 1, unit_r);
                        row++;
                    }
                }
                // Only the first line is recomputed, from its current cells, because a batch
                // branch may have changed its quantity. Total is price times quantity. Discount
                // and extra are percentages of that total, and net is total plus extra minus
                // discount, each rounded to 2 places. This replaces the discount taken on the unit
                // price above: price 50, quantity 2 and 10 percent now give a discount of 10 and a
                // net of 90, while cl_safi_price keeps 45.
                item_vl = 0;
                try
                {
                    item_vl = double.Parse(dg_point.Rows[startrow].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception) { }

                try
                {
                    item_discount = double.Parse(dg_point.Rows[startrow].Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception) { }
                try
                {
                    item_extra = double.Parse(dg_point.Rows[startrow].Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception) { }
                dg_point.Rows[startrow].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[startrow].Cells["cl_price"].Value.ToString()) * item_vl, 2);
                dg_point.Rows[startrow].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[startrow].Cells["cl_total"].Value.ToString()) * item_discount / 100, 2);
                dg_point.Rows[startrow].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[startrow].Cells["cl_total"].Value.ToString()) * item_extra / 100, 2);
                dg_point.Rows[startrow].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[startrow].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[startrow].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[startrow].Cells["cl_discount"].Value.ToString())), 2);

                #endregion calculate each item

                // Clearing the box makes the next scan default to a quantity of 1, and focus goes
                // back to the box for the next entry.
                txtKey.Clear();
                txtKey.Focus();
                // The current cell moves to the third column of the last grid row.
                dg_point.CurrentCell = dg_point.Rows[dg_point.Rows.Count - 1].Cells[2];
                // Together with the loop increments, this leaves row one past the last line this
                // call added. For example, startrow 5 with two extra lines leaves row at 8.
                row++;
                // These three calls run in this order only after every line for the item is in
                // place. The merge path above returns before reaching them and calls insert_value
                // instead.
                calculate();
                Fill_safi_price();
                numeric_rows();
            }
        }
    }
}
