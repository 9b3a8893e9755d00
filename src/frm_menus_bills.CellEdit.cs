/*
 * Recalculates one line of a bill in the dg_items grid after the user finishes editing a cell,
 * then refreshes the bill totals. The handler picks a branch from the edited column's index. Most
 * branches read the row's count, weights, price and percentages, then write back net weight,
 * prize, total, discount, extra and net amount. Choosing an item by name also looks up its unit,
 * currency, customer and price settings in the database before filling a new line. After any
 * branch, focus moves toward the next column, then calculate and Fill_safi_price run.
 * getRealColIndex and getnextcol map column names to the same indices the handler branches on.
 */
using Microsoft.PointOfService;
using Melrero;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        /// <summary>
        /// Runs when a cell edit ends. Values always flow in one order: the count and gross weight
        /// give the net weight (cl_w_safi); net weight times price gives cl_total; cl_total feeds
        /// cl_discount and cl_extra; and cl_safi = total + extra − discount. Each branch recomputes
        /// only the links downstream of the edited column. An exception inside a branch stops that
        /// branch's remaining writes but not the focus move and totals refresh. An empty item
        /// lookup returns early and skips both.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            {
                #region vars:
                // The column numbers tested below are the ones getRealColIndex gives: 2 item name,
                // 5 count, 6 gross weight, 8 price, 9 total, 10 weight discount, 11–14 discount
                // and extra, 17 prize. iRow is kept so focus can later be moved within the same
                // row.
                int cursorIndex = e.ColumnIndex;
                int iRow = e.RowIndex;

                // Each helper object is handed the form's db connection before use, since its
                // lookup methods below query through it.
                Store_Class store = new Store_Class();
                store.db = db;
                Items_class items = new Items_class();
                items.db = db;
                Units_class units = new Units_class();
                units.db = db;
                Bill_class bill = new Bill_class();
                bill.db = db;
                Currency_Class cur = new Currency_Class();
                cur.db = db;
                Client_class client = new Client_class();
                client.db = db;
                Branch_Class branch = new Branch_Class();
                branch.db = db;
                
                // Only entries 0 and 1 are used, as the two f_default values that mark a unit as
                // the item's default unit.
                List<string> temp_item_unit = new List<string>();
                temp_item_unit.Add("مبيع_شراء");
                temp_item_unit.Add("مبيع");
                temp_item_unit.Add("شراء");
                int store_id = store.getStoretId(txtStore.Text);

                // An empty branch box falls back to the logged-in branch held in
                // frm_login.branch_id. The result is only passed to bill.get_ras.
                int branch_id;
                string temp_barnch = txtBranch.Text;
                if (string.IsNullOrEmpty(temp_barnch))
                {
                    branch_id = frm_login.branch_id;
                }
                else 
                {
                    branch_id = branch.getbranchtId(temp_barnch);
                }
                #endregion

                // The catch at the end of this try swallows every exception. A failed parse or an
                // empty query result therefore leaves the row partly updated, and control still
                // reaches the focus move.
                try
                {
                    // Item name column: resolve the typed text to an item and fill the whole line
                    // with its unit, price and default quantities.
                    if (cursorIndex == 2)
                    {
                         #region item name
                        string temp_unit = "";
                        // The lookup gets the typed cell text and the bill type. It returns a
                        // combined symbol-and-name text, and it may also return a unit through
                        // temp_unit.
                        string temp = items.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref temp_unit);
                        // No match clears the cell. The return exits the whole handler, so focus
                        // does not move and calculate and Fill_safi_price do not run.
                        if (string.IsNullOrEmpty(temp))
                        {
                            dg_items.CurrentCell.Value = "";
                            return;
                        }
                        // Text without '-' skips all line filling, but insertRow below still runs.
                        if (temp.Contains('-'))
                        {
                            // Piece 0 is the symbol and piece 1 the name: "S1-Name" gives
                            // item_symbol "S1" and item_name "Name". Any further pieces are
                            // ignored.
                            string[] items_arr = temp.Split('-');
                            string item_symbol = items_arr[0];
                            string item_name = items_arr[1];
                            int item_id=0;
                            // If the id lookup throws, item_id stays 0, and the unit and price
                            // queries then run with id 0.
                            try {
                                item_id = items.getItemtId(item_name);
                            } catch (Exception ex) { }

                            string default_unit = "";
                            // A unit returned by get_items wins. Otherwise the first unit row
                            // flagged with either of the first two temp_item_unit values is used.
                            if (string.IsNullOrEmpty(temp_unit))
                            {
                                try
                                {
                                    default_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + temp_item_unit[0] + "' or f_default=N'" + temp_item_unit[1] + "')").Rows[0][0].ToString();
                                }
                                catch (Exception ex)
                                {
                                    // If the flagged-unit query throws, for example because
                                    // Rows[0] does not exist when no row matches, the fallback is
                                    // the item's unit whose f_unit_rate is 1.
                                    default_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else default_unit = temp_unit;
                            double item_persent = units.get_unit_Rate(default_unit, item_id);
                            // The price-level label must hold an integer. Otherwise Convert
                            // throws, the outer catch ends the branch, and the row stays unfilled.
                            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                            // The value and the id of the currency are read in two queries, both
                            // keyed on the currency name shown in cboCurrency and both taken from
                            // the first row.
                            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                            string index_price_name = "";
                            int client_id = client.getClienttId(txtClient.Text);
                            int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());

                            try
                            {
                                // Maps the price level 0–14 to the name of the price column passed
                                // to get_discount. Any other level leaves index_price_name as "".
                                switch (index_price)
                                {
                                    case 0: index_price_name = "f_avg_price"; break;
                                    case 1: index_price_name = "f_sell_price"; break;
                                    case 2: index_price_name = "f_buy_price"; break;
                                    case 3: index_price_name = "f_ngmla_price"; break;
                                    case 4: index_price_name = "f_gmla_price"; break;
                                    case 5: index_price_name = "f_export_price"; break;
                                    case 6: index_price_name = "f_moaz_price"; break;
                                    case 7: index_price_name = "f_last_price_buy"; break;
                                    case 8: index_price_name = "f_last_price_buy_safi"; break;
                                    case 9: index_price_name = "f_max_price_buy"; break;
                                    case 10: index_price_name = "f_min_price_buy"; break;
                                    case 11: index_price_name = "f_last_price_sell"; break;
                                    case 12: index_price_name = "f_last_price_sell_safi"; break;
                                    case 13: index_price_name = "f_max_price_sell"; break;
                                    case 14: index_price_name = "f_min_price_sell"; break;
                                }
                            }
                            catch (Exception ex) { }
                            double ras = 0;
                            bool is_active = false;
                            bool is_point = false;
                            try
                            {
                                // Both flags come from the first row of tbl_customize_range. A
                                // missing row or an unconvertible value leaves the flag false.
                                is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception ex) { }
                            try
                            {
                                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception ex) { }
                            // When the feature is off, ras stays 0 and is passed to get_discount
                            // as 0 along with is_active false.
                            if (is_active)
                            {
                                ras = bill.get_ras(is_point, client_id, branch_id, curr_id, curr_value);
                            }
                            // The unit id is looked up by the chosen default unit name and
                            // item_id, and get_discount uses it.
                            int digt_id = units.get_unit_id(default_unit, item_id);
                            double price = 0;
                            double discount_precent = 0;
                            // When the chosen name equals current_item, no price or quantity cell
                            // is touched, and only the name and current_item are rewritten below.
                            if(item_name.Equals(Convert.ToString(this.current_item)) )
                            { 
                                
                            }
                            else
                            {
                                // get_discount returns its results through the two ref arguments.
                                // If it leaves them unchanged, price and discount_precent stay 0.
                                bill.get_discount(ras, item_id, client_id, frm_login.user_id, digt_id, curr_value, is_active, index_price_name, ref price, ref discount_precent);
                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = default_unit;
                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item_symbol;
                                dg_items.CurrentRow.Cells["cl_price"].Value = price;
                                // A new line starts with count 1 and both weights 1, so total and
                                // net-price cells both equal the single unit price.
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value = price;
                                dg_items.CurrentRow.Cells["cl_safi_price"].Value =price;
                                dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount_precent;
                                // Example: price 12.5 and discount_precent 4 give cl_discount 0.5
                                // and cl_safi 12.0. cl_safi is parsed back from the cell just
                                // written, so it uses the rounded discount.
                                dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((price * discount_precent)/100, 3);
                                dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                                double rate = units.get_unit_Rate(default_unit, item_id);

                                dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;

                            }
                            // The name alone replaces the combined text in the edited cell, so the
                            // symbol appears only in cl_item_symbol.
                            dg_items.CurrentCell.Value = item_name;
                            // Clearing current_item means the next pick of the same name fills the
                            // line again.
                            current_item = "";
                        }
                        #endregion
                        #region insert_row
                        // Runs after every non-empty lookup, whether or not the text contained '-'
                        // and whether or not the line was refilled.
                        insertRow();
                        #endregion
                    }
                    else if (cursorIndex == 5)
                    {
                        // Count column: recompute net weight from gross weight minus a per-count
                        // deduction, then prize, total, discount, extra and net amount.
                        int item_id = 0;
                        try
                        {
                            item_id=items.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // The unit rate is only passed to calculate_prize. A null cl_item_unit
                        // cell throws here, and the outer catch then skips every write in this
                        // branch.
                        double rate = units.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                        double price = 0;
                        try
                        {
                            // Each guarded read falls back to 0 when the cell is null or not a
                            // number.
                            price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        double discount_precent = 0;
                        try
                        {
                            discount_precent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double extra_precent = 0;
                        try
                        {
                            extra_precent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_ka = 0;
                        try
                        {
                            w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double count = 0;
                        try
                        {
                            count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        try
                        {
                            discount_precent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        try
                        {
                            extra_precent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // Each counted unit takes 2 off the gross weight. Example: count 3 and
                        // w_ka 50 give w_minus 6 and w_5tob 44. Count 30 would give −10, which is
                        // clamped to 0.
                        double w_minus = count * 2;
                        double w_5tob = w_ka - w_minus;
                        if (w_5tob < 0) w_5tob = 0;
                        double w_percent = 0;
                        try
                        {
                            w_percent = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // Continuing the example, w_percent 10 gives w_discount 4.4 and cl_w_safi
                        // 39.6. With price 2, cl_total becomes 79.2, a 5% discount gives 3.96, and
                        // cl_safi is 75.24 when extra is 0.
                        double w_discount = (w_5tob * w_percent) / 100;
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round((w_5tob - w_discount), 3);
                        // The prize is computed from the net weight written just above.
                        dg_items.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate);
                        // The total uses the cl_w_safi value written just above, so it follows
                        // cl_w_discount.
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString())), 3);
                        // Discount and extra must be written before cl_safi, because cl_safi
                        // re-parses both from their cells.
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount_precent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra_precent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                    }
                    else if (cursorIndex == 6)
                    {
                        // Gross weight column: runs exactly the same recalculation as the count
                        // column, because both inputs feed the same net weight.
                        int item_id = 0;
                        try
                        {
                            item_id = items.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double rate = units.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                        double price = 0;
                        try
                        {
                            price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        double discount_precent = 0;
                        try
                        {
                            discount_precent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double extra_precent = 0;
                        try
                        {
                            extra_precent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_ka = 0;
                        try
                        {
                            w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double count = 0;
                        try
                        {
                            count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        try
                        {
                            discount_precent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        try
                        {
                            extra_precent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // Same 2-per-count deduction and clamp at 0 as the count branch.
                        double w_minus = count * 2;
                        double w_5tob = w_ka - w_minus;
                        if (w_5tob < 0) w_5tob = 0;
                        double w_percent = 0;
                        try
                        {
                            w_percent = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_discount = (w_5tob * w_percent) / 100;
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round((w_5tob - w_discount), 3);
                        // cl_prize is computed from the freshly written cl_w_safi, before the
                        // total.
                        dg_items.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate);
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString())), 3);
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount_precent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra_precent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                    }
                    else if (cursorIndex == 8)
                    {
                        // حساب السعر النهائي والمبلغ
                        #region price
                        double w_5tob = 0;
                        try
                        {
                            // Price column: the stored net weight is used as is. Count and gross
                            // weight are not re-read, so only total, discount, extra and net
                            // change.
                            w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        double discount_percent = 0;
                        try
                        {
                             discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        double r_price = 0;
                        try
                        {
                            r_price = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex) { }
                       

                        // Unlike the guarded reads above, cl_price is parsed without a local
                        // fallback. A blank price lands in the outer catch and leaves all four
                        // cells unchanged.
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w_5tob), 3);
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount_percent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra_percent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);

                        #endregion
                    }
                    else if (cursorIndex == 9)
                    {
                        #region total
                        // Total column: the typed total is split back into price or net weight,
                        // and the discount and extra are taken from the typed total itself.
                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        double w_5tob = 0;
                        try
                        {
                            w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        double r_price = 0;
                        try
                        {
                            r_price = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double price = 0;
                        try
                        {
                            price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // The bill-type setting decides which factor absorbs a typed total: the
                        // price when true, otherwise the net weight. A missing settings row throws
                        // and ends the branch.
                        bool is_price_change = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" + this.f_bill_type).Rows[0][0]);
                        if (is_price_change)
                        {
                            // Example: a typed total 100 with net weight 40 sets cl_price to 2.5.
                            // A zero weight sets the price to 0 instead of dividing.
                            if (w_5tob != 0)
                                dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) / w_5tob), 3);
                            else dg_items.CurrentRow.Cells["cl_price"].Value = 0;
                        }
                        else
                        {
                            // Example: a typed total 100 with price 4 sets cl_w_safi to 25. A zero
                            // price sets the weight to 0.
                            if(price!=0)
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) / price), 3);
                            else dg_items.CurrentRow.Cells["cl_w_safi"].Value =0;
                        }
                        // These read CurrentCell, the total just typed, rather than cl_total.
                        // Example: total 100 with a 5% discount and 2% extra gives 5, 2 and
                        // cl_safi 97.
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) * (discount_percent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) * (extra_percent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentCell.Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);

                        #endregion
                    }
                    else if (cursorIndex == 10)
                    {
                        #region w_discount
                        // Weight discount column: re-derive the net weight from count and gross
                        // weight with the new percentage, then the money cells.
                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_percent = 0;
                        try
                        {
                            w_percent = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_5tob = 0;
                        try
                        {
                            w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double count = 0;
                        try
                        {
                            count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_ka = 0;
                        try
                        {
                            w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                        }
                        catch (Exception ex) { }


                        // Same per-unit deduction as in the count column; w_discount is taken
                        // after the clamp, so a weight clamped to 0 gives no discount.
                        double w_minus = count * 2;
                        double w_5tob_temp = w_ka - w_minus;
                        if (w_5tob_temp < 0) w_5tob_temp = 0;
                        double w_discount = (w_5tob_temp * w_percent) / 100;
                        
                       
                        // With w_percent 0, w_discount is also 0, so both arms store the clamped
                        // weight.
                        if (w_percent == 0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(w_5tob_temp, 3);
                        else dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(w_5tob_temp - w_discount, 3);
                        // Unlike the other branches, this total is rounded to 2 decimals; like the
                        // count and gross-weight branches, it uses the freshly written cl_w_safi.
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString())), 2);
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount_percent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra_percent) / 100), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                        #endregion
                    }
                    if (cursorIndex == 11)
                    {
                        #region discount_precent
                        // Discount percent column: only cl_discount and cl_safi change, computed
                        // from the stored cl_total and cl_extra.
                        double extra = 0;
                        try
                        {
                            extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_5tob = 0;
                        try
                        {
                             w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double total = 0;
                        try
                        {
                             total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        // Example: total 200 with the edited percent 2.5 gives cl_discount 5, and
                        // cl_safi = 200 + extra − 5.
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(((total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100)), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(( total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                        #endregion
                    }
                    if (cursorIndex == 12)
                    {
                        #region discount
                        double extra = 0;
                        try
                        {
                            extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_5tob = 0;
                        try
                        {
                            w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double total = 0;
                        try
                        {
                            total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        // Discount amount column: the percent is derived back from the amount.
                        // Example: discount 5 on total 200 gives 2.5.
                        dg_items.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round((((double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100) / total)), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                        #endregion 
                    }
                    if (cursorIndex == 13)
                    {
                        #region extra precent
                        double discount = 0;
                        try
                        {
                            discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_5tob = 0;
                        try
                        {
                             w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double total = 0;
                        try
                        {
                             total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        // Extra percent column mirrors the discount percent case: extra = total ×
                        // percent / 100, and the stored discount is subtracted in cl_safi.
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(((total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100)), 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount), 3);
                        #endregion
                    }
                    if (cursorIndex == 14)
                    {
                        #region extra
                        double discount = 0;
                        try
                        {
                            discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double w_5tob = 0;
                        try
                        {
                             w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double total = 0;
                        try
                        {
                             total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex) { }

                            // Extra amount column: the percent is derived back. Example: extra 6
                            // on total 200 gives 3, and cl_safi = 200 + 6 − discount.
                            dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round((((double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100) / total)), 3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount), 3);
                        #endregion
                    }
                    if (cursorIndex == 17)
                    { 
                        #region prize
                        double w_5tob = 0;
                        try
                        {
                            w_5tob = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }

                        double current_price = 0;
                        try
                        {
                            current_price = double.Parse(dg_items.CurrentCell.Value.ToString());
                        }
                        catch (Exception ex) { }
                    
                        #endregion
                    }
                }
                catch (Exception ex) { }
                // Moves focus to the next column in the same row. The Up key is sent only when the
                // row is not the last one and the edited column was not the item name.
                try
                {
                    dg_items.CurrentCell = dg_items[cursorIndex + 1, iRow];
                    if (dg_items.Rows.Count - 1 != iRow)
                        if (cursorIndex != 2)
                            SendKeys.Send("{UP}");
                }
                catch (InvalidOperationException)
                {

                }
                catch (Exception ex)
                {
                    SendKeys.Send("{UP}");
                }
                // Bill-wide totals are refreshed after every edit that passes the early return,
                // whichever branch ran.
                calculate();
                double bill_discount = double.Parse(txtBillDiscount.Button_Text);
                double bill_extra = double.Parse(txtBillExtra.Button_Text);
                double pen_discount = double.Parse(txtPenDiscount.Button_Text);
                double pen_extra = double.Parse(txtPenExtra.Button_Text);
                double pen_sum = double.Parse(txtPenSum.Button_Text);
                // Runs after calculate, once the grid holds the new line values.
                Fill_safi_price();
            }


            var task = Task.Factory.StartNew(new Action(() =>
            {

            }));

            task.Wait();
        }

        /// <summary>
        /// Maps a grid column name to the fixed column number tested in the handler. An unknown
        /// name gives −1.
        /// </summary>
        private int getRealColIndex(string name)
        {
            switch (name)
            {
                case "cl_item_name":
                    return 2;
                case "cl_item_symbol":
                    return 3;
                case "cl_item_unit":
                    return 4;
                case "cl_count":
                    return 5;
                case "cl_w_ka":
                    return 6;
                case "cl_w_safi":
                    return 7;
                case "cl_price":
                    return 8;
                case "cl_total":
                    return 9;
                case "cl_w_discount":
                    return 10;
                case "cl_discount_percent":
                    return 11;
                case "cl_discount":
                    return 12;
                case "cl_extra_percent":
                    return 13;
                case "cl_extra":
                    return 14;
                case "cl_safi":
                    return 15;
                case "cl_safi_price":
                    return 16;
                case "cl_prize":
                    return 17;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Finds the next visible column after the named one and returns that column's mapped
        /// number. The scan runs by grid position while the start comes from the name map, so the
        /// two numberings are taken to agree.
        /// </summary>
        private int getnextcol(string name)
        {
            int realIndex = getRealColIndex(name);
            // An unknown name gives realIndex −1, so the scan starts at column 0.
            for (int nextIndex = realIndex + 1; nextIndex < dg_items.Columns.Count; nextIndex++)
            {
                if (dg_items.Columns[nextIndex].Visible)
                {
                    return getRealColIndex(dg_items.Columns[nextIndex].Name);
                }
            }
            // No later visible column, or a visible one whose name is not in the map, gives −1.
            return -1;
        }

    }
}
