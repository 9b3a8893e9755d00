/*
 * Recalculates the lines of the dg_items bill grid whenever a cell edit ends. The edited column
 * decides which values are inputs and which are derived: weights, total, discount, extra, net
 * amount and prize. After that, focus moves to the next cell and the bill totals are refreshed.
 * Choosing an item looks it up and fills the row's unit, symbol and price. The price comes from
 * the price column that lblIndexPrice selects, taken at the value of the currency in cboCurrency.
 * selectmulti applies the same fill to a list of items, and does it inside a 100 ms Timer tick
 * while frm_load_items is shown. Every fill ends with insertRow, followed by numeric_rows,
 * calculate and Fill_safi_price.
 */
namespace Melrero
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class frm_buy_bills : Form
    {
        /// <summary>
        /// Chooses its work by e.ColumnIndex. The indices are the same fixed numbers that
        /// getRealColIndex returns: 2 item name, 5 count, 6 gross weight, 8 price, 9 total, 10
        /// weight discount, 11 discount percent, 12 discount, 13 extra percent, 14 extra, 17 prize.
        /// Any exception inside that dispatch is caught and dropped. A failed parse or query can
        /// therefore leave a row half updated, while the focus move and the bill refresh still run.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Both indices are captured up front because the handler later reassigns CurrentCell,
            // and the focus move needs the edited cell's address.
            int currentColumnIndex = e.ColumnIndex;
            int currentRowIndex = e.RowIndex;
            // Each helper object shares the form's db connection object.
            Store_Class store_c = new Store_Class {db = this.db};
            Items_class items_c = new Items_class {db = this.db};
            Units_class unit_c = new Units_class {db = this.db};
            Bill_class bill_c = new Bill_class {db = this.db};
            Currency_Class currency_c = new Currency_Class {db = this.db};
            // Entries 0 and 2 of this list are the f_default markers that the unit lookup accepts
            // for a default unit; entry 1 is not used in this method.
            List<string> list = new List<string> {
                "مبيع_شراء",
                "مبيع",
                "شراء"
            };
            // This lookup and the branch lookup below run outside the try, so an exception thrown
            // by either propagates out of the handler.
            int storeId = store_c.getStoretId(this.txtStore.Text);
            string name = this.txtBranch.Text;
            // An empty txtBranch falls back to the logged-in branch from frm_login.branch_id;
            // otherwise the branch id is looked up by name.
            int branchID = string.IsNullOrEmpty(name) ? frm_login.branch_id : new Branch_Class { db = this.db }.getbranchtId(name);
            try
            {
                // Column 2 is cl_item_name: the typed text is resolved into an item, and on first
                // selection the row is filled with unit, symbol, price and starting quantities.
                if (currentColumnIndex == 2)
                {
                    string selectedUnit = "";
                    // get_items receives the typed text and the bill type. It returns a single
                    // string and may set selectedUnit through ref. When selectedUnit comes back
                    // empty, a unit is chosen by the database queries below.
                    string txtItem = items_c.get_items(Convert.ToString(this.dg_items.CurrentCell.Value), this.f_bill_type, false, ref selectedUnit);
                    // An empty lookup result blanks the cell and returns at once. The focus move,
                    // numeric_rows, calculate and Fill_safi_price are all skipped in that case.
                    if (string.IsNullOrEmpty(txtItem))
                    {
                        this.dg_items.CurrentCell.Value = "";
                        return;
                    }
                    // A result without '-' skips the row fill entirely, but insertRow below still
                    // runs.
                    if (txtItem.Contains<char>('-'))
                    {
                        // The result is read as symbol-name. For "A12-Sugar" the symbol is "A12"
                        // and the name is "Sugar". Only the first two parts are used, so any text
                        // after a second '-' is dropped from the name.
                        string[] txtParts = txtItem.Split(new char[] { '-' });
                        string symbol = txtParts[0];
                        string itemName = txtParts[1];
                        int itemID = 0;
                        try
                        {
                            // When the name is not found the exception is swallowed and itemID
                            // stays 0. The unit and price queries then run with id 0.
                            itemID = items_c.getItemtId(itemName);
                        }
                        catch (Exception)
                        {
                        }
                        string unitName = "";
                        // Unit choice order: the unit returned by get_items; else a unit flagged
                        // with list[0] or list[2] in f_default; else the unit whose f_unit_rate is
                        // 1.
                        if (string.IsNullOrEmpty(selectedUnit))
                        {
                            try
                            {
                                // Rows[0] on an empty result throws IndexOutOfRangeException. That
                                // exception is what sends control to the rate-1 fallback.
                                unitName = this.db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + Convert.ToString(itemID) + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[2] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception)
                            {
                                // When this fallback also finds no row, the exception reaches the
                                // outer catch. The row fill, the name write and insertRow are then
                                // all skipped.
                                unitName = this.db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + Convert.ToString(itemID) + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else
                        {
                            unitName = selectedUnit;
                        }
                        double price = 0.0;
                        // The unit's rate is looked up here and passed to get_one_prices, so the
                        // price is given for the chosen unit.
                        double currentRate = unit_c.get_unit_Rate(unitName, itemID);
                        // This conversion sits outside the inner try. A non-numeric label text
                        // goes to the outer catch and the row stays unfilled.
                        int priceIndex = Convert.ToInt32(this.lblIndexPrice.Button_Text);
                        try
                        {
                            // curr_value of the currency named in cboCurrency. If this query or
                            // conversion fails, the inner catch leaves price at 0 and the row is
                            // still filled with a zero price.
                            double curr_val = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", this.cboCurrency.Text, false).Rows[0][0].ToString());
                            // Maps indices 0 through 14 to price columns; any other index leaves
                            // price at 0. The order must match the price_columns array in
                            // selectmulti so both paths pick the same column for the same label
                            // value.
                            switch (priceIndex)
                            {
                                case 0:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_avg_price", currentRate);
                                    break;

                                case 1:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_sell_price", currentRate);
                                    break;

                                case 2:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_buy_price", currentRate);
                                    break;

                                case 3:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_ngmla_price", currentRate);
                                    break;

                                case 4:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_gmla_price", currentRate);
                                    break;

                                case 5:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_export_price", currentRate);
                                    break;

                                case 6:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_moaz_price", currentRate);
                                    break;

                                case 7:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_last_price_buy", currentRate);
                                    break;

                                case 8:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_last_price_buy_safi", currentRate);
                                    break;

                                case 9:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_max_price_buy", currentRate);
                                    break;

                                case 10:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_min_price_buy", currentRate);
                                    break;

                                case 11:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_last_price_sell", currentRate);
                                    break;

                                case 12:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_last_price_sell_safi", currentRate);
                                    break;

                                case 13:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_max_price_sell", currentRate);
                                    break;

                                case 14:
                                    price = unit_c.get_one_prices(unitName, itemID, curr_val, "f_min_price_sell", currentRate);
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // The row's quantities and amounts are reset only when the chosen name
                        // differs from current_item. For a price of 12.5, count and both weights
                        // become 1, the weight discount becomes 0, and cl_total, cl_safi and
                        // cl_safi_price each become 12.5.
                        if (!itemName.Equals(Convert.ToString(this.current_item)))
                        {
                            this.dg_items.CurrentRow.Cells["cl_item_unit"].Value = unitName;
                            this.dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                            this.dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            this.dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            this.dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            this.dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            this.dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            this.dg_items.CurrentRow.Cells["cl_safi"].Value = price;
                            this.dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                            this.dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                        }
                        // The cell keeps only the item name, not the symbol-name text that the
                        // lookup returned.
                        this.dg_items.CurrentCell.Value = itemName;
                        // current_item is cleared after each selection, so the comparison above
                        // uses whatever value current_item holds when the next item-name edit
                        // ends.
                        this.current_item = "";
                    }
                    // Runs after every non-empty lookup, whether or not the row was filled.
                    this.insertRow();
                }
                else
                {
                    int itemID;
                    // Column 5 is cl_count. A count change alters the tare subtracted from gross
                    // weight, so net weight, prize, total, discount, extra and net amount are all
                    // recomputed in that order.
                    if (currentColumnIndex == 5)
                    {
                        itemID = 0;
                        try
                        {
                            // If the name in the row is not found, itemID stays 0 for the rate and
                            // prize calls.
                            itemID = items_c.getItemtId(this.dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // The unit cell's Value.ToString() is outside any inner try. A null unit
                        // cell throws to the outer catch before any cell is written.
                        double rate = unit_c.get_unit_Rate(this.dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), itemID);
                        double price = 0.0;
                        try
                        {
                            // Unparseable cells in these reads fall back to 0 through their own
                            // catch blocks.
                            price = double.Parse(this.dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double discountPercent = 0.0;
                        try
                        {
                            discountPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double extraPercent = 0.0;
                        try
                        {
                            extraPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double grossWeight = 0.0;
                        try
                        {
                            grossWeight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double count = 0.0;
                        try
                        {
                            count = double.Parse(this.dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            discountPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            extraPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // The tare is count times 2, subtracted from the gross weight in cl_w_ka.
                        // For example, gross 100 with count 5 gives tare 10 and net 90.
                        double tare = count * 2.0;
                        double netWeight = grossWeight - tare;
                        // The clamp keeps a count larger than gross/2 from giving a negative
                        // weight.
                        if (netWeight < 0.0)
                        {
                            netWeight = 0.0;
                        }
                        double weightDiscount = 0.0;
                        try
                        {
                            weightDiscount = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // cl_w_discount is a percentage of net weight. Net 90 at 10 percent takes
                        // off 9, leaving 81.
                        double weightDiscountValue = (netWeight * weightDiscount) / 100.0;
                        // Math.Round with no mode rounds halves to the nearest even number, so
                        // 80.5 is stored as 80 and 81.5 as 82.
                        this.dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(netWeight - weightDiscountValue);
                        // The prize is computed from the cl_w_safi just written.
                        this.dg_items.CurrentRow.Cells["cl_prize"].Value = bill_c.calculate_prize(double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), itemID, rate);
                        // The total uses the cl_w_safi just written, after the weight discount.
                        // Example: price 3, net 90 with cl_w_safi 81 gives a total of 243.
                        this.dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(this.dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));
                        // Discount and extra are percentages of the rounded total just written.
                        // Total 243 at 5 percent gives 12.15, stored as 12.
                        this.dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discountPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extraPercent) / 100.0);
                        // Net amount = total + extra − discount, using the rounded cells. For
                        // total 243, extra 0 and discount 12 this stores 231.
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                    }
                    else if (currentColumnIndex == 6)
                    {
                        // Column 6 is cl_w_ka. This branch repeats the count branch's
                        // recomputation step for step, so any change to the tare, weight discount
                        // or amount formulas must be made in both branches.
                        itemID = 0;
                        try
                        {
                            itemID = items_c.getItemtId(this.dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // The rate of the row's unit feeds calculate_prize together with the new
                        // cl_w_safi.
                        double currentRate = unit_c.get_unit_Rate(this.dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), itemID);
                        double price = 0.0;
                        try
                        {
                            price = double.Parse(this.dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double discountPercent = 0.0;
                        try
                        {
                            discountPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double extraPercent = 0.0;
                        try
                        {
                            extraPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double grossWeight = 0.0;
                        try
                        {
                            grossWeight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double count = 0.0;
                        try
                        {
                            count = double.Parse(this.dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            discountPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            extraPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // Tare: count × 2, as in the count branch. For example, gross 50 with
                        // count 3 gives net 44.
                        double tare = count * 2.0;
                        double netWeight = grossWeight - tare;
                        if (netWeight < 0.0)
                        {
                            netWeight = 0.0;
                        }
                        double weightDiscount = 0.0;
                        try
                        {
                            weightDiscount = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weightDiscountValue = (netWeight * weightDiscount) / 100.0;
                        // Net 44 with a 5 percent weight discount gives 41.8, stored as 42; total,
                        // discount, extra and net amount below are then computed from 42.
                        this.dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(netWeight - weightDiscountValue);
                        this.dg_items.CurrentRow.Cells["cl_prize"].Value = bill_c.calculate_prize(double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), itemID, currentRate);
                        this.dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(this.dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));
                        this.dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discountPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extraPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                    }
                    else if (currentColumnIndex == 8)
                    {
                        // Column 8 is cl_price. The weight comes from the stored cl_w_safi and is
                        // not recomputed from gross weight, and cl_prize is left as it is.
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double discountPercent = 0.0;
                        try
                        {
                            discountPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double extraPercent = 0.0;
                        try
                        {
                            extraPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double prize = 0.0;
                        try
                        {
                            prize = double.Parse(this.dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // cl_price is parsed here without a fallback, so a non-numeric price
                        // reaches the outer catch and none of the four cells change. Price 4 with
                        // weight 81 gives a total of 324.
                        this.dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(this.dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * weight);
                        // With total 324, 10 percent discount gives 32.4, stored as 32, and 2
                        // percent extra gives 6.48, stored as 6. The net amount is 324 + 6 − 32 =
                        // 298.
                        this.dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discountPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extraPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                    }
                    else if (currentColumnIndex == 9)
                    {
                        // Column 9 is cl_total. The edited total is kept, and either the price or
                        // the net weight is derived back from it.
                        double discountPercent = 0.0;
                        try
                        {
                            discountPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double extraPercent = 0.0;
                        try
                        {
                            extraPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double prize = 0.0;
                        try
                        {
                            prize = double.Parse(this.dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double price = 0.0;
                        try
                        {
                            price = double.Parse(this.dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // tbl_bills_set's is_price_change for this bill type picks the
                        // back-derived value: true recomputes price from total and weight, false
                        // recomputes weight from total and price. A missing settings row throws to
                        // the outer catch.
                        bool is_price_change = Convert.ToBoolean(this.db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" + Convert.ToString(this.f_bill_type)).Rows[0][0]);
                        if (is_price_change)
                        {
                            // CurrentCell is still the edited total cell at this point, because
                            // focus moves only after the dispatch. Total 300 over weight 80 gives
                            // 3.75, stored as price 4. Price times weight then gives 320, which no
                            // longer matches the typed 300.
                            if (weight != 0.0)
                            {
                                this.dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(this.dg_items.CurrentCell.Value.ToString()) / weight);
                            }
                            else
                            {
                                this.dg_items.CurrentRow.Cells["cl_price"].Value = 0;
                            }
                        }
                        else if (price != 0.0)
                        {
                            this.dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(double.Parse(this.dg_items.CurrentCell.Value.ToString()) / price);
                        }
                        else
                        {
                            this.dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;
                        }
                        // Discount, extra and net amount are taken from the typed total, which is
                        // also what cl_total now holds.
                        this.dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(this.dg_items.CurrentCell.Value.ToString()) * discountPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(this.dg_items.CurrentCell.Value.ToString()) * extraPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(this.dg_items.CurrentCell.Value.ToString()) + double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                    }
                    else if (currentColumnIndex == 10)
                    {
                        // Column 10 is cl_w_discount. The net weight is recomputed from gross
                        // weight and count, then total, discount, extra and net amount are
                        // recomputed; cl_prize is not touched here.
                        double discountPercent = 0.0;
                        try
                        {
                            discountPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double extraPercent = 0.0;
                        try
                        {
                            extraPercent = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weightDiscount = 0.0;
                        try
                        {
                            weightDiscount = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double count = 0.0;
                        try
                        {
                            count = double.Parse(this.dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double grossWeight = 0.0;
                        try
                        {
                            grossWeight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // Tare = count × 2, subtracted from gross weight, as in the count and
                        // gross-weight branches.
                        double tare = count * 2.0;
                        double netWeight = grossWeight - tare;
                        double weightDiscountValue = (netWeight * weightDiscount) / 100.0;
                        if (netWeight < 0.0)
                        {
                            netWeight = 0.0;
                        }
                        // A zero percentage stores the rounded net weight unchanged. Otherwise the
                        // percentage of net is removed, so net 90 at 10 percent stores 81.
                        if (weightDiscount == 0.0)
                        {
                            this.dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(netWeight);
                        }
                        else
                        {
                            this.dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(netWeight - weightDiscountValue);
                        }
                        // The new total is the price times the new net weight. Discount and extra
                        // follow as percentages of that total.
                        this.dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(this.dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));
                        this.dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discountPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extraPercent) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                    }
                    else if (currentColumnIndex == 11)
                    {
                        // Column 11 is cl_discount_percent. Only the discount amount and the net
                        // amount change; total and extra are taken as stored.
                        double extra = 0.0;
                        try
                        {
                            extra = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double total = 0.0;
                        try
                        {
                            total = double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double prize = 0.0;
                        try
                        {
                            prize = double.Parse(this.dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // The new percentage is parsed with no fallback, so a non-numeric entry
                        // reaches the outer catch and cl_discount keeps its old value. Total 243
                        // at 5 percent gives 12.15, stored as 12.
                        this.dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((total * double.Parse(this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString())) / 100.0);
                        // Net amount = stored total + stored extra − new discount. For total 243,
                        // extra 6 and discount 12 this is 237.
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + extra) - double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                    }
                    else if (currentColumnIndex == 12)
                    {
                        // Column 12 is cl_discount. The typed amount is kept, and its percentage
                        // of the stored total is derived back.
                        double extra = 0.0;
                        try
                        {
                            extra = double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double total = 0.0;
                        try
                        {
                            total = double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double prize = 0.0;
                        try
                        {
                            prize = double.Parse(this.dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // The percentage is rounded to a whole number. Discount 12 on total 243
                        // gives 4.94, stored as 5, so the percentage cell and the amount need not
                        // agree exactly.
                        this.dg_items.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100.0) / total);
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + extra) - double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                    }
                    else if (currentColumnIndex == 13)
                    {
                        // Column 13 is cl_extra_percent. The extra amount is recomputed from the
                        // stored total, and the net amount uses the stored discount.
                        double discount = 0.0;
                        try
                        {
                            discount = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double total = 0.0;
                        try
                        {
                            total = double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double prize = 0.0;
                        try
                        {
                            prize = double.Parse(this.dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // The new percentage is parsed with no fallback, so a non-numeric entry
                        // reaches the outer catch. Total 243 at 3 percent gives 7.29, stored as 7.
                        this.dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((total * double.Parse(this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString())) / 100.0);
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - discount);
                    }
                    else if (currentColumnIndex == 14)
                    {
                        // Column 14 is cl_extra. The typed amount is kept, and its percentage of
                        // the stored total is derived back.
                        double discount = 0.0;
                        try
                        {
                            discount = double.Parse(this.dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double total = 0.0;
                        try
                        {
                            total = double.Parse(this.dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double prize = 0.0;
                        try
                        {
                            prize = double.Parse(this.dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        // The whole-number rounding matches the discount branch: extra 7 on total
                        // 243 gives 2.88, stored as 3.
                        this.dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round((double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100.0) / total);
                        // Net amount = stored total + new extra − stored discount. For 243, 7 and
                        // 12 this is 238.
                        this.dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + double.Parse(this.dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - discount);
                    }
                    else if (currentColumnIndex == 17)
                    {
                        double weight = 0.0;
                        try
                        {
                            weight = double.Parse(this.dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                        double prize = 0.0;
                        try
                        {
                            prize = double.Parse(this.dg_items.CurrentCell.Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Moves the current cell one column to the right in the edited row. Setting
            // CurrentCell from inside CellEndEdit can raise InvalidOperationException for a
            // reentrant call, and that exception is ignored.
            try
            {
                this.dg_items.CurrentCell = this.dg_items[(currentColumnIndex + 1), currentRowIndex];
                // When the edited row is not the last row and the edited column is not the item
                // name, SendKeys queues an Up arrow for the focused control. The key is processed
                // after this handler returns.
                if ((this.dg_items.Rows.Count - 1) != currentRowIndex)
                {
                    if (currentColumnIndex != 2)
                    {
                        SendKeys.Send("{UP}");
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception)
            {
                // Other failures, such as column + 1 running past the last grid column (an
                // argument-out-of-range exception from the indexer), also queue an Up arrow. In
                // this case the last-row and item-column checks above are not applied.
                SendKeys.Send("{UP}");
            }
            // These calls refresh the bill after every handled edit. Keep numeric_rows, calculate
            // and Fill_safi_price in this order, which is also the order selectmulti uses.
            this.numeric_rows();
            this.calculate();
            // These parses run outside any try. A non-numeric value in any of the five bill-level
            // fields throws out of the handler, and Fill_safi_price is not reached.
            double billDiscount = double.Parse(this.txtBillDiscount.Button_Text);
            double billExtra = double.Parse(this.txtBillExtra.Button_Text);
            double penDiscount = double.Parse(this.txtPenDiscount.Button_Text);
            double penExtra = double.Parse(this.txtPenExtra.Button_Text);
            double penSum = double.Parse(this.txtPenSum.Button_Text);
            this.Fill_safi_price();
        }

        /// <summary>
        /// Maps a column name to the fixed number that the CellEndEdit dispatch compares with
        /// e.ColumnIndex. Adding or reordering grid columns means updating both places. An unknown
        /// name returns -1.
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
            }
            return -1;
        }

        /// <summary>
        /// Returns the mapped index of the first visible column after the named one. If cl_w_ka is
        /// hidden, the next column after cl_count is cl_w_safi, so the result is 7. The loop walks
        /// Columns by position, starting at the mapped index + 1, so it depends on grid positions
        /// matching the mapped numbers. An unknown name starts the scan at 0. The scan returns -1
        /// when no later column is visible, and also returns -1 when the first visible column has
        /// no mapping.
        /// </summary>
        private int getnextcol(string name)
        {
            int realIndex = this.getRealColIndex(name);
            for (int i = realIndex + 1; i < this.dg_items.Columns.Count; i++)
            {
                if (this.dg_items.Columns[i].Visible)
                {
                    return this.getRealColIndex(this.dg_items.Columns[i].Name);
                }
            }
            return -1;
        }

        /// <summary>
        /// Adds several items in one pass. The list comes from get_items_multi for the text in the
        /// current cell, and each item is written into the grid with its unit and price, as a
        /// single item-name edit does.
        /// </summary>
        private void selectmulti()
        {
            double curr_value_to = 1.0;
            try
            {
                // If the currency value cannot be read, the method returns before showing the
                // loading form or touching the grid.
                curr_value_to = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", this.cboCurrency.Text, false).Rows[0][0].ToString());
            }
            catch (Exception)
            {
                return;
            }
            Bill_class bill_c = new Bill_class { db = this.db };
            List<string> list = new List<string> {
                "مبيع_شراء",
                "مبيع",
                "شراء"
            };
            // Items are added only when id is zero or more; otherwise the method ends after the
            // currency lookup.
            if (this.id >= 0)
            {
                Store_Class store_c = new Store_Class {
                    db = this.db
                };
                Currency_Class currency_c = new Currency_Class {
                    db = this.db
                };
                int storeId = store_c.getStoretId(this.txtStore.Text);
                string name = this.txtBranch.Text;
                // An empty txtBranch falls back to frm_login.branch_id, as in the cell-edit
                // handler.
                int branchID = string.IsNullOrEmpty(name) ? frm_login.branch_id : new Branch_Class { db = this.db }.getbranchtId(name);
                int rowIndex = this.dg_items.CurrentCell.RowIndex;
                Items_class items_c = new Items_class {
                    db = this.db
                };
                Units_class unit_c = new Units_class {
                    db = this.db
                };
                List<SelectItems> listitems = new List<SelectItems>();
                string unit_name = "";
                // The unit that get_items_multi returns through ref applies to every item in the
                // list. An empty unit makes each item use its own default unit.
                listitems = items_c.get_items_multi(Convert.ToString(this.dg_items.CurrentCell.Value), this.f_bill_type, false, ref unit_name);
                // The grid fill is deferred to a WinForms Timer tick on the UI thread.
                // frm_load_items is shown first so it can appear before the loop runs.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer {
                    Interval = 100
                };
                frm_load_items frm = new frm_load_items();
                frm.BringToFront();
                frm.Show();
                t.Tick += (s, ee) =>
                {
                    // The timer is stopped on the first tick, so the fill runs only once.
                    t.Stop();
                    // The price column is picked by lblIndexPrice, as on Enter in the item cell.
                    int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                    // Same names in the same order as the switch in the item-name branch of
                    // CellEndEdit, so a given lblIndexPrice value picks the same price column on
                    // both paths.
                    string[] price_columns = { "f_avg_price", "f_sell_price", "f_buy_price", "f_ngmla_price", "f_gmla_price", "f_export_price", "f_moaz_price", "f_last_price_buy", "f_last_price_buy_safi", "f_max_price_buy", "f_min_price_buy", "f_last_price_sell", "f_last_price_sell_safi", "f_max_price_sell", "f_min_price_sell" };
                    for (int i = 0; i < listitems.Count; i++)
                    {
                        // Each item is written into the grid's last row and then insertRow runs.
                        // The next iteration again targets Rows.Count - 1.
                        int row = dg_items.Rows.Count - 1;
                        string item_symbel = listitems[i].item_symbol;
                        string item_name = listitems[i].item_name;
                        int item_id = 0;
                        try
                        {
                            // An unknown name leaves item_id at 0 for the unit, rate and price
                            // lookups.
                            item_id = items_c.getItemtId(item_name);
                        }
                        catch (Exception) { }
                        string name2 = "";
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                // Unit choice matches the single-item path: first a unit flagged
                                // with list[0] or list[2], and if that query finds no row or
                                // fails, the unit whose f_unit_rate is 1.
                                name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id"
                                + " and( f_default=@d0 or f_default=@d2)", new object[] { "@id", item_id, "@d0", list[0], "@d2", list[2] }).Rows[0][0].ToString();
                            }
                            catch (Exception)
                            {
                                // If this fallback also throws, the exception leaves the Tick
                                // handler. Later items are not added, and the loading form is not
                                // closed by the code that follows.
                                name2 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id"
                                 + " and f_unit_rate=1", new object[] { "@id", item_id }).Rows[0][0].ToString();
                            }
                        }
                        else
                            name2 = unit_name;

                        double price = 0;
                        // The unit's rate is passed to get_one_prices so the price is given for
                        // that unit.
                        double unit_rate = unit_c.get_unit_Rate(name2, item_id);
                        try
                        {
                            // An index outside 0 to 14, or a failed price lookup, leaves price at
                            // 0 and the item is still added.
                            if (index_price >= 0 && index_price < price_columns.Length)
                                price = unit_c.get_one_prices(name2, item_id, curr_value_to, price_columns[index_price], unit_rate);
                        }
                        catch (Exception) { }

                        // The cells are set without comparing against current_item, unlike the
                        // single-item path. Each row starts with count and both weights at 1,
                        // weight discount at 0, and total, net amount and net price equal to the
                        // price.
                        dg_items.Rows[row].Cells["cl_item_name"].Value = item_name;
                        dg_items.Rows[row].Cells["cl_item_unit"].Value = name2;
                        dg_items.Rows[row].Cells["cl_item_symbol"].Value = item_symbel;
                        dg_items.Rows[row].Cells["cl_price"].Value = price;
                        dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                        dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                        dg_items.Rows[row].Cells["cl_count"].Value = 1;
                        dg_items.Rows[row].Cells["cl_total"].Value = price;
                        dg_items.Rows[row].Cells["cl_safi"].Value = price;
                        dg_items.Rows[row].Cells["cl_safi_price"].Value = price;
                        dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                        insertRow();
                    }
                    // The bill is refreshed once, after the whole list has been added, and the
                    // loading form is then closed.
                    numeric_rows();
                    calculate();
                    Fill_safi_price();
                    frm.Close();
                };
                t.Start();
            }
        }
    }
}
