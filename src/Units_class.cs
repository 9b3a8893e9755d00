/*
 * Holds one unit row of an item (its rate, six stored price tiers, barcode and default flag) and
 * answers unit and price questions by querying tbl_units, tbl_items, tbl_curr, tbl_merge and
 * bills_view through the db object that every constructor creates. Each price read converts a
 * stored or bill-recorded amount into the caller's currency value through
 * Currency_Class.convertCurrency, which shares the same db. Prices taken from bills are first
 * divided by the bill's unit rate and then multiplied by a target unit rate.
 * get_average_buy_prices computes a weighted average from earlier bill quantities and falls back
 * to get_one_prices when that average cannot be computed. get_units turns a typed unit name into a
 * stored one, using a selection dialog when the match is empty or ambiguous, and update_prices and
 * round_value write and round tier prices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    class Units_class
    {
        /// <summary>
        /// Only the twelve-argument constructor sets this. The query methods below take the item id
        /// as a parameter instead of reading it.
        /// </summary>
        public int f_item_id { get; set; }
        public int f_unit_id { get; set; }
        public string f_unit_name { get; set; }
        /// <summary>
        /// Scale between this unit and the unit of rate 1. convertUnits and the bill-price methods
        /// multiply and divide by such rates.
        /// </summary>
        public float f_unit_rate  { get; set; }
        public float f_sell_price { get; set; }
        public float f_ngmla_price { get; set; }
        public float f_gmla_price { get; set; }
        public float f_export_price { get; set; }
        public float f_moaz_price { get; set; }
        public float f_buy_price { get; set; }
        public string f_barcode { get; set; }
        public string f_default { get; set; }
        /// <summary>
        /// Every query in the class goes through this object. It is public, so a caller can replace
        /// it, and each Currency_Class built here is handed the same instance.
        /// </summary>
        public database db;
        public Units_class()
        {
            db = new database();
        }
        /// <summary>
        /// Leaves f_item_id at its default of 0. Use the next overload when the item id matters.
        /// </summary>
        public Units_class(int f_unit_id, string f_unit_name, float f_unit_rate, float f_sell_price, float f_ngmla_price, float f_gmla_price, float f_export_price, float f_moaz_price, float f_buy_price, string f_barcode, string f_default)
        {
            this.f_unit_id = f_unit_id;
            this.f_unit_name = f_unit_name;
            this.f_unit_rate = f_unit_rate;
            this.f_sell_price = f_sell_price;
            this.f_ngmla_price = f_ngmla_price;
            this.f_gmla_price = f_gmla_price;
            this.f_export_price = f_export_price;
            this.f_moaz_price = f_moaz_price;
            this.f_buy_price = f_buy_price;
            this.f_barcode = f_barcode;
            this.f_default = f_default;
            db = new database();
        }
        public Units_class(int f_item_id,int f_unit_id, string f_unit_name, float f_unit_rate, float f_sell_price, float f_ngmla_price, float f_gmla_price, float f_export_price, float f_moaz_price, float f_buy_price, string f_barcode, string f_default)
        {
            this.f_item_id = f_item_id;
            this.f_unit_id = f_unit_id;
            this.f_unit_name = f_unit_name;
            this.f_unit_rate = f_unit_rate;
            this.f_sell_price = f_sell_price;
            this.f_ngmla_price = f_ngmla_price;
            this.f_gmla_price = f_gmla_price;
            this.f_export_price = f_export_price;
            this.f_moaz_price = f_moaz_price;
            this.f_buy_price = f_buy_price;
            this.f_barcode = f_barcode;
            this.f_default = f_default;
            db = new database();
        }

        #region Get Data
        /// <summary>
        /// Returns the first matching name. An id with no row leaves the table empty, so Rows[0]
        /// throws instead of returning an empty string.
        /// </summary>
        public string get_unit_name(int id)
        {
            DataTable dt = db.pSelect("select f_unit_name from tbl_units where f_unit_id=" + id + "");
            return Convert.ToString(dt.Rows[0][0]);

        }
        /// <summary>
        /// Matches the name only within the given item, so the same name can exist under other
        /// items. With duplicate names the first row returned wins, and with no match Rows[0]
        /// throws.
        /// </summary>
        public int get_unit_id(string unit_name, int f_item_id)
        {
            DataTable dt = db.pSelect("select f_unit_id from tbl_units where f_unit_name=@a and f_item_id=" + f_item_id + "", "@a", unit_name);
            return Convert.ToInt32(dt.Rows[0][0]);
        }
        /// <summary>
        /// Prices a merged item as the sum of its components. Each component's latest average price
        /// is converted to curr_value_to and multiplied by its quantity expressed in rate-1 units,
        /// and the total is scaled to the target unit. Example: a component of 2 units at rate 12
        /// priced 0.5 contributes 0.5 × 24 = 12, and with unit_rate_to 6 a single such component
        /// returns 72.
        /// </summary>
        public double get_average_buy_prices_for_mixed(string unit_name,DateTime f_date, int f_item_id, double curr_value_to, double unit_rate_to)
        {
            double avg = 0;
            double curr = 1;
            Currency_Class cr = new Currency_Class();
            cr.db = db;

            double price = 0;
            // Each row is one component of the merged item. With no rows the loop never runs and
            // the method returns 0.
            DataTable g = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id + "");
            for (int j = 0; j < g.Rows.Count; j++)
            {
                double value = Convert.ToDouble(g.Rows[j]["f_value_in"]);
                int item_in_id = Convert.ToInt32(g.Rows[j]["f_item_in_id"]);
                int unit_in_id = Convert.ToInt32(g.Rows[j]["f_unit_in_id"]);

                // This lookup sits outside the try, so a component whose unit row is missing makes
                // the whole method throw.
                double unit_rate_from = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id=" + unit_in_id + "").Rows[0][0]);
                // Reads the average price from the last bill of type 2, 3 or 5 dated strictly
                // before f_date, so a bill on that same date is not counted. If there is no such
                // bill, the exception is swallowed and price stays 0 with curr 1.
                price = 0;
                curr = 1;
                try
                {
                    DataTable dt1 = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_item_id=" + item_in_id + " and  f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_bill_date<@date and f_item_id=" + item_in_id + ")", "@date", f_date);
                    price = Convert.ToDouble(dt1.Rows[0][0].ToString());
                    curr = Convert.ToDouble(dt1.Rows[0][1].ToString());
                }
                catch (Exception ex)
                {

                }
                // The bill's amount is recorded in its own currency value, so it is converted
                // before being weighted.
                price = cr.convertCurrency(price, curr, curr_value_to);
                // Converts the component quantity to rate-1 units, rounded to 3 decimals. For
                // example, 2 at rate 12 becomes 24.
                avg += price * convertUnits(value, unit_rate_from, 1);

            }
            // The sum is a price per rate-1 unit, and multiplying by the target rate prices the
            // target unit.
            return avg * unit_rate_to;
        }
        /// <summary>
        /// The same average for stock coming in (any type but 5), as the stock count posts it.
        /// </summary>
        public double get_average_buy_prices(string unit_name, DateTime f_date, int f_item_id, double curr_value_to, double new_value_inbill, double new_safi, double total_safi_price)
        {
            return get_average_buy_prices(7, unit_name, f_date, f_item_id, curr_value_to, new_value_inbill, new_safi, total_safi_price);
        }
        /// <summary>
        /// Moving weighted average. It takes the last average price before f_date and weights it by
        /// the quantity already held, then adds the new quantity and cost (or, for type 5, removes
        /// them). Example: 100 held at 4, plus 50 costing 300, gives (400+300)/150 ≈ 4.667. For
        /// type 5, removing 20 costing 90 gives (400−90)/80 = 3.875.
        /// </summary>
        public double get_average_buy_prices(int f_bill_type, string unit_name, DateTime f_date, int f_item_id, double curr_value_to, double new_value_inbill, double new_safi, double total_safi_price)
        {
            double curr = 1;
            Currency_Class cr = new Currency_Class();
            cr.db = db;

            double price = 0;

            try
            {
                // Same latest-average query as in the merged-item method. If no earlier bill
                // exists, price stays 0 and curr stays 1.
                DataTable dt = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_item_id=" + f_item_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_bill_date<@date  and f_item_id=" + f_item_id + " )", "@date", f_date);
                price = Convert.ToDouble(dt.Rows[0][0].ToString());
                curr = Convert.ToDouble(dt.Rows[0][1].ToString());

            }
            catch (Exception ex)
            {

            }


            price = cr.convertCurrency(price, curr, curr_value_to);
            double old_value = 0;
            double sold_value = 0;
            double sale_return_value = 0;
            try
            {
                sold_value = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_bill_date<@f_bill_date", "@f_bill_date", f_date).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }
            try
            {
                // Quantity from bill types 1, 5, 6, 8 and 19 before f_date. It is subtracted from
                // the previous sum to get the quantity held.
                sale_return_value = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_bill_date<@f_bill_date", "@f_bill_date", f_date).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
            }
            // When the second sum is larger, it is dropped entirely rather than capped, so
            // old_value becomes the whole first sum.
            if (sale_return_value > sold_value) sale_return_value = 0;
            old_value = sold_value - sale_return_value;

            double new_ave = 0;

            // Only type 5 subtracts the new quantity and cost. Every other type, including the 7
            // passed by the overload, adds them.
            if (f_bill_type == 5)
            {

                // The divisor must be positive. A zero or negative remaining quantity falls back
                // to the current average instead of dividing.
                if (old_value - new_value_inbill > 0)
                {
                    new_ave = (old_value * price - total_safi_price) / (old_value - new_value_inbill);
                }
                else
                {
                    // The fallback is rounded to a whole number and may be reduced by the item's
                    // bonus adjustment inside get_one_prices. It is priced at rate 1, matching the
                    // per-rate-1 average computed above.
                    new_ave = get_one_prices(unit_name, f_item_id, curr_value_to, "f_avg_price", 1);
                }
            }
            else
            {
                // Guards the same division for the adding case, for example when nothing is held
                // and nothing new arrives.
                if (old_value + new_value_inbill > 0)
                {
                    new_ave = (old_value * price + total_safi_price) / (old_value + new_value_inbill);
                }
                else
                {
                    new_ave = get_one_prices(unit_name, f_item_id, curr_value_to, "f_avg_price", 1);
                }
            }
            return new_ave;
        }
        /// <summary>
        /// Builds all fifteen price figures for one unit in one pass, keyed by the same strings
        /// get_one_prices accepts. Each value is rounded to a whole number and stored as text.
        /// Unlike get_one_prices, no bonus adjustment from tbl_items is applied here.
        /// </summary>
        public Dictionary<string,string> get_unit_prices_st(string unit_name, int f_item_id,double curr_value_to, double f_unit_rate_to)
        {
            Currency_Class cr = new Currency_Class();
            cr.db = db;
            // The currency value of the item's own currency, used for the stored tier prices. It
            // is outside any try, so an item without a currency row throws.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=(select f_currency_id from tbl_items where f_item_id=" + f_item_id + ")").Rows[0][0].ToString());
            Dictionary<string, string> prices = new Dictionary<string, string>();
            // The named unit's row for this item. If the name does not exist for the item, the
            // tier reads below throw on Rows[0].
            DataTable dt = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id + " and f_unit_name=@a", "@a", unit_name);
            double ave_price = 0;
            double curr = 1;
            double unit_rate = 1;
            try
            {
                // DateTimePicker.MaximumDateTime as the upper bound lets every dated bill qualify,
                // so this reads the latest average rather than one before a given date.
                DataTable dt1 = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_item_id=" + f_item_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_bill_date<@date and f_item_id=" + f_item_id + ")", "@date", DateTimePicker.MaximumDateTime);
                // The bill's average is per rate-1 unit, so it is scaled to the target unit before
                // currency conversion.
                ave_price = Convert.ToDouble(dt1.Rows[0][0].ToString()) * f_unit_rate_to;
                curr = Convert.ToDouble(dt1.Rows[0][1].ToString());
                ave_price = cr.convertCurrency(ave_price, curr, curr_value_to);
            }
            catch (Exception ex)
            {

            }
            // Math.Round with no mode rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            prices.Add("f_avg_price", Math.Round(ave_price).ToString());
            // Stored tier prices are already per this unit, so only currency conversion applies,
            // with no rate scaling.
            prices.Add("f_sell_price", Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_sell_price"].ToString()), curr_value, curr_value_to)).ToString());
            prices.Add("f_ngmla_price", Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_ngmla_price"].ToString()), curr_value, curr_value_to)).ToString());
            prices.Add("f_gmla_price", Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_gmla_price"].ToString()), curr_value, curr_value_to)).ToString());
            prices.Add("f_export_price", Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_export_price"].ToString()), curr_value, curr_value_to)).ToString());
            prices.Add("f_moaz_price", Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_moaz_price"].ToString()), curr_value, curr_value_to)).ToString());
            prices.Add("f_buy_price", Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_buy_price"].ToString()), curr_value, curr_value_to)).ToString());
            double last_price_buy = 0;
            // Reset before the bill-derived figures. The later blocks reuse curr and unit_rate
            // without resetting them.
            curr = 1;
            unit_rate = 1;
            try
            {
                // Latest purchase by date (types 2 or 3, no date limit). The price is normalised
                // by the bill's own unit rate, then scaled. Example: 120 at rate 12 gives 10 per
                // rate-1 unit, and at target rate 6 that is 60. When several rows share that date,
                // the first returned is used.
                DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                last_price_buy = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_last_price_buy", Math.Round(cr.convertCurrency(last_price_buy, curr, curr_value_to)).ToString());
            double last_price_buy_safi = 0;
            try
            {
                // Same selection as the previous block, but reading the f_safi_price column
                // instead of f_item_price.
                DataTable dt1 = db.pSelect("select f_safi_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                last_price_buy_safi = (Convert.ToDouble(dt1.Rows[0]["f_safi_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_last_price_buy_safi", Math.Round(cr.convertCurrency(last_price_buy_safi, curr, curr_value_to)).ToString());
            double last_price_sell = 0;
            try
            {
                // Latest bill of types 1 or 19, normalised and scaled the same way.
                DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                last_price_sell = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_last_price_sell", Math.Round(cr.convertCurrency(last_price_sell, curr, curr_value_to)).ToString());
            double last_price_sell_safi = 0;
            try
            {
                DataTable dt1 = db.pSelect("select f_safi_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                last_price_sell_safi = (Convert.ToDouble(dt1.Rows[0]["f_safi_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_last_price_sell_safi", Math.Round(cr.convertCurrency(last_price_sell_safi, curr, curr_value_to)).ToString());

            double max_price_buy = 0;
            try
            {
                // The row is chosen by raw f_item_price, compared across whatever units the bills
                // used. Only the chosen row's price is then normalised by its unit rate.
                DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_item_price=(select max(f_item_price) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                max_price_buy = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_max_price_buy", Math.Round(cr.convertCurrency(max_price_buy, curr, curr_value_to)).ToString());
            double min_price_buy = 0;
            try
            {
                // Minimum counterpart of the previous block, with the same raw-price comparison.
                DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_item_price=(select min(f_item_price) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                min_price_buy = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_min_price_buy", Math.Round(cr.convertCurrency(min_price_buy, curr, curr_value_to)).ToString());
            double max_price_sell = 0;
            try
            {
                // Highest raw f_item_price among types 1 or 19, normalised after selection.
                DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_item_price=(select max(f_item_price) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                max_price_sell = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_max_price_sell", Math.Round(cr.convertCurrency(max_price_sell, curr, curr_value_to)).ToString());
            double min_price_sell = 0;
            try
            {
                // Lowest raw f_item_price among types 1 or 19, normalised after selection.
                DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_item_price=(select min(f_item_price) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                min_price_sell = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
            }
            catch (Exception ex)
            {
            }
            prices.Add("f_min_price_sell", Math.Round(cr.convertCurrency(min_price_sell, curr, curr_value_to)).ToString());
            return prices;
        }
        /// <summary>
        /// Returns one figure chosen by price_need, using the same queries as get_unit_prices_st,
        /// and then applies the item's bonus adjustment. An unrecognised key leaves price at 0, and
        /// the bonus step keeps it 0.
        /// </summary>
        public double get_one_prices(string unit_name, int f_item_id, double curr_value_to, string price_need, double f_unit_rate_to)
        {
            Currency_Class cr = new Currency_Class();
            cr.db = db;
            // Runs for every key, so an item without a currency row throws even when only a
            // bill-based figure is wanted.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=(select f_currency_id from tbl_items where f_item_id=" + f_item_id + ")").Rows[0][0].ToString());

            // Needed only by the stored-tier cases. It is still queried for every key, but Rows[0]
            // is read only in those cases.
            DataTable dt = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id + " and f_unit_name=@a", "@a", unit_name);
            double price = 0;
            double curr = 1;
            double unit_rate = 1;
            switch (price_need)
            {
                case "f_avg_price":

                    double ave_price = 0;
                    double curr1 = 1;
                    try
                    {
                        DataTable dt1 = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5) and  f_item_id=" + f_item_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5) and  f_bill_date<@date and f_item_id=" + f_item_id + ")", "@date", DateTimePicker.MaximumDateTime);
                        ave_price = Convert.ToDouble(dt1.Rows[0][0].ToString()) * f_unit_rate_to;
                        curr1 = Convert.ToDouble(dt1.Rows[0][1].ToString());
                        // Assigned inside the try, so when no bill exists the result stays 0
                        // instead of converting a default.
                        price = Math.Round(cr.convertCurrency(ave_price, curr1, curr_value_to));
                    }
                    catch (Exception ex)
                    {

                    }
                    break;
                case "f_sell_price":
                    // Stored tier prices are per this unit already and are only converted from the
                    // item's currency.
                    price = Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_sell_price"].ToString()), curr_value, curr_value_to));
                    break;
                case "f_ngmla_price":
                    price = Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_ngmla_price"].ToString()), curr_value, curr_value_to));
                    break;
                case "f_gmla_price":
                    price = Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_gmla_price"].ToString()), curr_value, curr_value_to));
                    break;

                case "f_export_price":
                    price = Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_export_price"].ToString()), curr_value, curr_value_to));
                    break;

                case "f_moaz_price":
                    price = Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_moaz_price"].ToString()), curr_value, curr_value_to));
                    break;
                case "f_buy_price":
                    price = Math.Round(cr.convertCurrency(Convert.ToDouble(dt.Rows[0]["f_buy_price"].ToString()), curr_value, curr_value_to));
                    break;
                case "f_last_price_buy":
                    double last_price_buy = 0;
                    try
                    {
                        // Latest purchase bill, normalised by its unit rate and scaled to
                        // f_unit_rate_to, as in get_unit_prices_st.
                        DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        last_price_buy = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(last_price_buy, curr, curr_value_to));
                    break;

                case "f_last_price_buy_safi":
                    double last_price_buy_safi = 0;
                    try
                    {
                        DataTable dt1 = db.pSelect("select f_safi_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        last_price_buy_safi = (Convert.ToDouble(dt1.Rows[0]["f_safi_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(last_price_buy_safi, curr, curr_value_to));
                    break;

                case "f_last_price_sell":
                    double last_price_sell = 0;
                    try
                    {
                        DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        last_price_sell = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(last_price_sell, curr, curr_value_to));
                    break;

                case "f_last_price_sell_safi":
                    double last_price_sell_safi = 0;
                    try
                    {
                        DataTable dt1 = db.pSelect("select f_safi_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_bill_date=(select max(f_bill_date) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        last_price_sell_safi = (Convert.ToDouble(dt1.Rows[0]["f_safi_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(last_price_sell_safi, curr, curr_value_to));
                    break;

                case "f_max_price_buy":
                    double max_price_buy = 0;
                    try
                    {
                        // Chosen by raw f_item_price across units, then normalised by that row's
                        // rate.
                        DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_item_price=(select max(f_item_price) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        max_price_buy = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(max_price_buy, curr, curr_value_to));

                    break;
                case "f_min_price_buy":
                    double min_price_buy = 0;
                    try
                    {
                        DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " and f_item_price=(select min(f_item_price) from bills_view where (f_bill_type=2 or f_bill_type=3) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        min_price_buy = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(min_price_buy, curr, curr_value_to));

                    break;
                case "f_max_price_sell":
                    double max_price_sell = 0;
                    try
                    {
                        DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19)and f_item_id=" + f_item_id + " and f_item_price=(select max(f_item_price) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        max_price_sell = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(max_price_sell, curr, curr_value_to));

                    break;
                case "f_min_price_sell":
                    double min_price_sell = 0;
                    try
                    {
                        DataTable dt1 = db.pSelect("select f_item_price,f_bill_date,f_curr_value,f_unit_rate from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_item_price=(select min(f_item_price) from bills_view where (f_bill_type=1 or f_bill_type=19) and f_item_id=" + f_item_id + " )");
                        curr = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                        unit_rate = Convert.ToDouble(dt1.Rows[0]["f_unit_rate"].ToString());
                        min_price_sell = (Convert.ToDouble(dt1.Rows[0]["f_item_price"].ToString()) / unit_rate) * f_unit_rate_to;
                    }
                    catch (Exception ex)
                    {
                    }
                    price = Math.Round(cr.convertCurrency(min_price_sell, curr, curr_value_to));

                    break;
            }            
            // Applies to every key. Both bonus values must be positive for the price to change.
            DataTable item = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id);
            bool bonous_is = Convert.ToBoolean(item.Rows[0]["f_is_tas"]);
            if (bonous_is)
            {
                double bonous1 = Convert.ToDouble(item.Rows[0]["f_bouns1"]);
                double bonous2 = Convert.ToDouble(item.Rows[0]["f_bouns2"]);
                double pr = price;
                if (bonous1 > 0 && bonous2 > 0)
                {
                    // The unit rate cancels out, so the result is price × bonus2 / (bonus1 +
                    // bonus2). Example: price 120 with bonus1 10 and bonus2 2 gives 120 × 2 / 12 =
                    // 20.
                    double pr_bonous1 = (pr * bonous2) / (f_unit_rate_to);
                    double new_pr = Math.Round(pr_bonous1 / ((bonous1 + bonous2) / (f_unit_rate_to)));
                    price = new_pr;
                }
                else price = Math.Round(pr);
            }
            return price;
        }
        /// <summary>
        /// Converts a quantity between units by the ratio of their rates, rounded to 3 decimals.
        /// Examples: 2 at rate 12 to rate 1 gives 24, and 30 at rate 1 to rate 12 gives 2.5.
        /// </summary>
        public double convertUnits(double valueConverted, double unit_rate_from, double unit_rate_to)
        {
            double x = valueConverted * (unit_rate_from / unit_rate_to);
            return Math.Round(x, 3);
        }
        /// <summary>
        /// Any failure, including a missing unit or an unparsable value, yields 1, so an unknown
        /// unit behaves as the rate-1 unit.
        /// </summary>
        public double get_unit_Rate(string unit_name, int f_item_id)
        {
            try
            {                
                DataTable dt = db.pSelect("select f_unit_rate from tbl_units where f_item_id=" + f_item_id + " and f_unit_name=@a", "@a", unit_name);
                return Convert.ToDouble(dt.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return 1; 
            }
            }
        /// <summary>
        /// Resolves a typed unit name for an item and returns the stored name, the previous unit,
        /// or an empty string. Checks run in order: item 0, empty or null key (pick from all
        /// units), exact name, then partial LIKE matches (pick from those). If nothing matches, it
        /// returns an empty string. All three queries run before any check, including when
        /// f_item_id is 0.
        /// </summary>
        public string get_units(string key, string last_unit, int f_item_id)
        {
            string sql = "select f_unit_id,f_unit_name from tbl_units where f_unit_name =@a and f_item_id=" + f_item_id;
            string sql_like = "select f_unit_id,f_unit_name from tbl_units where f_unit_name LIKE @a and f_item_id=" + f_item_id;
            string sql_after = "select f_unit_id,f_unit_name from tbl_units where f_item_id=" + f_item_id;
            DataTable dt = db.pSelect(sql, "@a", key);
            DataTable dt2 = db.pSelect(sql_like, "@a", key, true);
            DataTable un = db.pSelect(sql_after);
            string unit_back="";
            if (f_item_id == 0)
            {
                unit_back = "";
            }
            else if (string.IsNullOrEmpty(key))
            {
                // Any result other than Yes from the dialog keeps last_unit, so cancelling leaves
                // the caller's unit unchanged.
                select_unit_frm f = new select_unit_frm(un);
                switch (f.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The dialog reports its choice through static fields. They are cleared
                        // after reading so no selection carries into the next dialog.
                        unit_back = select_unit_frm.f_unit_name;
                        select_unit_frm.f_unit_name = "";
                        select_unit_frm.f_unit_id = 0;
                        break;
                    case DialogResult.No:
                        unit_back = last_unit;
                        break;
                    default:
                        unit_back = last_unit;
                        break;
                }
            }
            else if (dt.Rows.Count > 0)
            {
                // An exact match is taken without a dialog. With duplicates, the first row wins.
                unit_back = dt.Rows[0]["f_unit_name"].ToString();
            }
            else if (dt2.Rows.Count > 0)
            {
                // Only the partial matches are offered here, not every unit of the item.
                select_unit_frm f = new select_unit_frm(dt2);
                switch (f.ShowDialog())
                {
                    case DialogResult.Yes:
                        unit_back = select_unit_frm.f_unit_name;
                        select_unit_frm.f_unit_name = "";
                        select_unit_frm.f_unit_id = 0;
                        break;
                    case DialogResult.No:
                        unit_back = last_unit;
                        break;
                    default:
                        unit_back = last_unit;
                        break;
                }
            }
            return unit_back;
        }
        #endregion
        #region Fuctions
        /// <summary>
        /// Overwrites the six stored tier prices of one unit row found by its id. Name, rate and
        /// barcode are untouched, and nothing is returned.
        /// </summary>
        public void update_prices(int f_unit_id, double sell, double buy, double ng, double g, double export, double moaz)
        {
            db.noneResult("update tbl_units set f_sell_price=" + sell + ",f_buy_price=" + buy + ",f_ngmla_price=" + ng + ",f_gmla_price=" + g + ",f_export_price=" + export + ",f_moaz_price=" + moaz + " where f_unit_id=" + f_unit_id);
        }
        /// <summary>
        /// Rounds to a whole number, then raises the last two digits to the next multiple of 25; a
        /// value ending in 00 is left as is. Single-digit values go to 0, 5 or 10. Examples: 3
        /// gives 5, 7 gives 10, 1201 gives 1225, 1234 gives 1250, 1280 gives 1300, and 12 gives 25.
        /// </summary>
        public double round_value(double value)
        {
                value = Math.Round(value, 0);
                double rounded = 0;
                string digits = value.ToString();
                if (digits.Length == 1)
                {
                if (value == 0)
                {
                    rounded = 0.0;
                }
                else if (value <= 5.0)
                {
                    rounded = 5;
                }
                else
                {
                    rounded = 10.0;
                }
                }
                else
                {
                    // Reads the last two characters of the whole-number text as the part to round.
                    double last_two = Convert.ToDouble(digits.Substring(digits.Length - 2, 2));
                    if (last_two == 0.0)
                    {
                        last_two = 0.0;
                    }
                    else if (last_two > 75.0)
                    {
                        // Values above 75 carry into the hundreds. For example, 80 becomes 100,
                        // which adds a full hundred below.
                        last_two = 100.0;
                    }
                    else if (last_two > 50.0)
                    {
                        last_two = 75.0;
                    }
                    else if (last_two > 25.0)
                    {
                        last_two = 50.0;
                    }
                    else
                    {
                        last_two = 25.0;
                    }
                    // Replaces the last two digits with 00 and adds the chosen step. Example:
                    // "1280" becomes 1200 + 100 = 1300. For a two-digit value, the remaining text
                    // is empty, so only the step is left.
                    rounded = Convert.ToDouble(digits.Remove(digits.Length - 2) + "00") + Convert.ToDouble(last_two);
                }
                return Math.Round(rounded, 0);
        }
        #endregion
    }
}
