/*
 * Builds the rows of a per-item report for one client and sets the report's date range. get_jard
 * first runs one UNION query for the distinct item, store and branch rows tied to the client. For
 * each row it picks a display unit, gets quantities from get_count_now and get_last_count_now,
 * sums money and quantity totals from bills_view, looks up a price and adds an Items_Client_class
 * row. Every date-bound query reads the first_date and end_date fields, which
 * cboPeriod_SelectedIndexChanged sets, so a period must be chosen before get_jard runs.
 * PopulateTreeView separately collects descendant group ids into resultID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Melrero
{
    public partial class frm_item_client : Form
    {
        /// <summary>
        /// Builds one report row per result row of the item query. res_con is pasted straight after
        /// the derived table alias, so it must open a WHERE clause with at least one condition for
        /// the appended " and ..." to parse. res_con_without_item plays the same role after "from
        /// bills_view". curr_value_to is passed to every currency conversion and price lookup, so
        /// all money columns come out in one currency.
        /// </summary>
        private List<Items_Client_class> get_jard(int f_client_id, int index_cbo, string res_con, string res_con_without_item, int index_period, int index_price, double curr_value_to)
        {
            // Holds the rows in the order the item query returns them; an empty query result gives
            // an empty list.
            var l_c = new List<Items_Client_class>();
            // The three entries are matched against tbl_units.f_default to pick a unit: index_cbo
            // 0, 1 and 2 use types[0], types[1] and types[2]. types[0] is also the fallback for
            // indexes 1 and 2.
            var types = new List<string>();
            types.Add("مبيع_شراء");
            types.Add("مبيع");
            types.Add("شراء");
            Units_class obj_u = new Units_class { db = db };
            Groups_class obj_g = new Groups_class { db = db };
            Store_Class obj_store = new Store_Class { db = db };
            Currency_Class obj_cur = new Currency_Class { db = db };
            // The first half of the UNION takes rows of bill types 2, 3, 4 and 7 for this client.
            // The second half takes bill types 1, 5, 6, 8 and 19 only for items that never appear
            // in bills_view under types 2, 3, 4 or 7, and that subquery has no client or date
            // filter. UNION drops duplicate rows across both halves, so each item, store, name,
            // symbol, group and branch combination appears once. The same item can still give
            // several rows if it moved through more than one store or branch.
            string sql_s = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id from (SELECT dbo.tbl_bills.f_bill_type, dbo.tbl_bills_detail.f_bill_id, dbo.tbl_bills_detail.f_item_id, dbo.tbl_bills_detail.f_item_unit_id, dbo.tbl_bills_detail.f_w_safi, dbo.tbl_bills_detail.f_item_price, dbo.tbl_bills_detail.f_total,dbo.tbl_bills_detail.f_discount_percent, dbo.tbl_bills_detail.f_discount, dbo.tbl_bills_detail.f_extra_percent, dbo.tbl_bills_detail.f_extra, dbo.tbl_bills_detail.f_safi_price, dbo.tbl_bills_detail.f_safi, dbo.tbl_bills_detail.f_prize, dbo.tbl_bills.f_bill_date, dbo.tbl_bills.f_curr_value, dbo.tbl_bills_detail.f_unit_rate, dbo.tbl_bills_detail.f_ave_price, dbo.tbl_bills.f_curr_id, dbo.tbl_bills_detail.id AS bills_detail_id, dbo.tbl_bills.f_store_id, dbo.tbl_bills.f_client_id, dbo.tbl_items.f_group_symbol, dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_has_expire, dbo.tbl_items.f_has_serial, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen, dbo.tbl_items.f_currency_id, dbo.tbl_items.f_group_id, dbo.tbl_items.f_company_id, dbo.tbl_bills.f_branch_id, dbo.tbl_bills.f_bill_number, dbo.tbl_bills.f_input_id, dbo.tbl_bills.f_bill_safi, dbo.tbl_bills.f_is_cash, dbo.tbl_bills.f_payment, dbo.tbl_items.f_points_value, dbo.tbl_bills.id AS bill_id, dbo.tbl_bills.f_is_still_open, dbo.tbl_bills.f_user_id, dbo.tbl_bills.f_table_id, dbo.tbl_bills.f_hole_id, dbo.tbl_units.f_unit_name, dbo.tbl_bills_detail.f_item_merge_id FROM     dbo.tbl_bills INNER JOIN dbo.tbl_bills_detail ON dbo.tbl_bills.id = dbo.tbl_bills_detail.f_bill_id INNER JOIN dbo.tbl_items ON dbo.tbl_bills_detail.f_item_id = dbo.tbl_items.f_item_id INNER JOIN dbo.tbl_units ON dbo.tbl_bills_detail.f_item_unit_id = dbo.tbl_units.f_unit_id)as yy " +
                    res_con + " and f_client_id=" + f_client_id + "  and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)" +

                "    union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id from (SELECT dbo.tbl_bills.f_bill_type, dbo.tbl_bills_detail.f_bill_id, dbo.tbl_bills_detail.f_item_id, dbo.tbl_bills_detail.f_item_unit_id, dbo.tbl_bills_detail.f_w_safi, dbo.tbl_bills_detail.f_item_price, dbo.tbl_bills_detail.f_total,dbo.tbl_bills_detail.f_discount_percent, dbo.tbl_bills_detail.f_discount, dbo.tbl_bills_detail.f_extra_percent, dbo.tbl_bills_detail.f_extra, dbo.tbl_bills_detail.f_safi_price, dbo.tbl_bills_detail.f_safi, dbo.tbl_bills_detail.f_prize, dbo.tbl_bills.f_bill_date, dbo.tbl_bills.f_curr_value, dbo.tbl_bills_detail.f_unit_rate, dbo.tbl_bills_detail.f_ave_price, dbo.tbl_bills.f_curr_id, dbo.tbl_bills_detail.id AS bills_detail_id, dbo.tbl_bills.f_store_id, dbo.tbl_bills.f_client_id, dbo.tbl_items.f_group_symbol, dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_has_expire, dbo.tbl_items.f_has_serial, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen, dbo.tbl_items.f_currency_id, dbo.tbl_items.f_group_id, dbo.tbl_items.f_company_id, dbo.tbl_bills.f_branch_id, dbo.tbl_bills.f_bill_number, dbo.tbl_bills.f_input_id, dbo.tbl_bills.f_bill_safi, dbo.tbl_bills.f_is_cash, dbo.tbl_bills.f_payment, dbo.tbl_items.f_points_value, dbo.tbl_bills.id AS bill_id, dbo.tbl_bills.f_is_still_open, dbo.tbl_bills.f_user_id, dbo.tbl_bills.f_table_id, dbo.tbl_bills.f_hole_id, dbo.tbl_units.f_unit_name, dbo.tbl_bills_detail.f_item_merge_id FROM     dbo.tbl_bills INNER JOIN dbo.tbl_bills_detail ON dbo.tbl_bills.id = dbo.tbl_bills_detail.f_bill_id INNER JOIN dbo.tbl_items ON dbo.tbl_bills_detail.f_item_id = dbo.tbl_items.f_item_id INNER JOIN dbo.tbl_units ON dbo.tbl_bills_detail.f_item_unit_id = dbo.tbl_units.f_unit_id)as yy  " +


                    res_con + " and f_client_id=" + f_client_id + "   " +

                "and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in" +
                            "(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7))" +
                            " group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id";



            // One report row is built per row here, so the query's column list decides how finely
            // the report is split.
            DataTable dt_ALL = db.pSelect(sql_s);

            for (int i = 0; i < dt_ALL.Rows.Count; i++)
            {
                // Integer math, multiplied before dividing, so with 4 rows the reports are 25, 50,
                // 75 and 100. The loop body only runs when Count is above zero, so the division
                // never sees zero.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt_ALL.Rows.Count);

                var f_item_id = Convert.ToInt32(dt_ALL.Rows[i]["f_item_id"]);


                // Rows[0] exists because the item query inner-joins tbl_items on this same
                // f_item_id.
                DataTable dt_items = db.pSelect("select * from tbl_items where f_item_id =" + f_item_id);

                var f_is_service = Convert.ToBoolean(dt_items.Rows[0]["f_is_service"]);
                var f_is_frozen = Convert.ToBoolean(dt_items.Rows[0]["f_is_frozen"]);
                // Skips frozen items before any unit, quantity or total query is run for them.
                if (checkBox1.Checked)
                    if (f_is_frozen != false) continue;


                var f_item_name = dt_ALL.Rows[i]["f_item_name"].ToString();
                var item_symbol = dt_ALL.Rows[i]["f_item_symbol"].ToString();
                var f_store_id = Convert.ToInt32(dt_ALL.Rows[i]["f_store_id"]);
                var f_store_name = obj_store.getStoretName(f_store_id);

                var f_group_id = Convert.ToInt32(dt_ALL.Rows[i]["f_group_id"]);
                var f_group_name = obj_g.getGrouptName(f_group_id);

                int f_unit_id = 0;
                // Each try asks for the unit whose f_default matches the chosen types entry. When
                // no unit matches, Rows[0] throws and the catch runs a second lookup. If that
                // lookup also finds nothing, its exception leaves get_jard.
                if (index_cbo == 0)
                {
                    try
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", types[0]).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        // Fallback for index 0 is the unit with rate 1.
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_unit_rate=1").Rows[0][0]);
                    }
                }
                else if (index_cbo == 1)
                {
                    try
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + f_item_id + " and  f_default=@default", "@default", types[1]).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and   f_default=@default", "@default", types[0]).Rows[0][0]);
                    }

                }
                else if (index_cbo == 2)
                {
                    try
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_default=@default", "@default", types[2]).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + f_item_id + " and f_default=@default", "@default", types[0]).Rows[0][0]);
                    }
                }
                else
                {

                    // Indexes 3 and up pick the (index_cbo - 2)th unit in f_unit_id order, capped
                    // at the item's unit count. For example, index 5 on an item with 2 units gives
                    // unit_index 3, capped to 2, which selects the second unit.
                    DataTable dt_count = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + f_item_id);
                    int countt = Convert.ToInt32(dt_count.Rows[0][0]);
                    int unit_index = index_cbo - 2;
                    if (unit_index > countt)
                        unit_index = countt;
                    // Ordering by f_unit_id keeps a given index_cbo pointing at the same unit
                    // across runs; unit_index is 1-based, hence the minus one.
                    f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " order by f_unit_id ASC").Rows[unit_index - 1][0]);

                }


                var f_branch_id = Convert.ToInt32(dt_ALL.Rows[i]["f_branch_id"]);

                // rate converts base-unit counts into the chosen unit. Every quantity below is
                // divided by it. For example, 30 base units at rate 12 show as 2.5.
                var f_unit_name = obj_u.get_unit_name(f_unit_id);
                var rate = obj_u.get_unit_Rate(f_unit_name, f_item_id);

                double f_count_now = 0, f_last_count_now = 0, f_buy_count = 0, f_sold_count = 0;


                // Returns period buys minus period sales in base units, and also fills the two ref
                // counts. Those counts are divided by rate for the row, like the quantities below.
                f_count_now = get_count_now(f_item_id, f_store_id, f_branch_id, f_client_id, ref f_buy_count, ref f_sold_count);
                // Same bill-type groups as get_count_now, but counting only bills dated before
                // first_date, so this is the opening quantity for the period.
                f_last_count_now = get_last_count_now(f_item_id, f_store_id, f_branch_id, f_client_id);

                var f_last_count_now_s = Math.Round(f_last_count_now / rate, 3);
                var f_count_now_s = Math.Round(f_count_now / rate, 3);
                // Each part is rounded to 3 places before adding. With rate 12, an opening of 24
                // base units and a period of 6 give 2 + 0.5 = 2.5.
                var f_qty = Math.Round(f_last_count_now_s + f_count_now_s, 3);


                // These filters test the rounded f_qty, so a leftover smaller than 0.0005 counts
                // as zero.
                if (check_morasad.Checked)
                    if (f_qty == 0) continue;



                if (check_neg.Checked)
                    if (f_qty < 0) continue;







                double f_total_buys = 0;
                double f_total_buys_back = 0;
                double f_total_sells = 0;
                double f_total_sells_back = 0;

                try
                {
                    // Money total for bill types 1, 6 and 19 in the period: each line's f_safi is
                    // multiplied by its bill's f_curr_value, the sum goes through convertCurrency
                    // with 1 and curr_value_to, and the result is rounded to 3 places. BETWEEN
                    // includes end_date itself, and end_date is the midnight after the last chosen
                    // day.
                    f_total_buys = Math.Round(obj_cur.convertCurrency(Convert.ToDouble(db.pSelect(
                                "select sum(f_safi*f_curr_value)  from bills_view    " + res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=1 or f_bill_type=6 or f_bill_type=19) and f_bill_date between @first_date and @end_date",
                                "@first_date", first_date, "@end_date", end_date).Rows[0][0])
                    , 1, curr_value_to), 3);



                    // Despite its name this is a quantity, not money: the sum of (f_w_safi +
                    // f_prize) * f_unit_rate in base units for the same bill types and dates,
                    // rounded to 2 places.
                    f_total_buys_back = Convert.ToDouble(db.pSelect(
                               "select round(sum((f_w_safi+f_prize)*f_unit_rate),2)  from bills_view  " + res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=1 or f_bill_type=6 or f_bill_type=19) and f_bill_date between @first_date and @end_date",
                               "@first_date", first_date, "@end_date", end_date).Rows[0][0]);

                }
                catch (Exception ex)
                {


                }

                try
                {
                    // Same money total as above, for bill type 4 alone.
                    f_total_sells = Math.Round(obj_cur.convertCurrency(Convert.ToDouble(db.pSelect(
                                "select sum(f_safi*f_curr_value)  from bills_view    " + res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=4) and f_bill_date between @first_date and @end_date",
                                "@first_date", first_date, "@end_date", end_date).Rows[0][0])
                    , 1, curr_value_to), 3);



                    // Base-unit quantity for bill type 4, the counterpart of f_total_buys_back.
                    f_total_sells_back = Convert.ToDouble(db.pSelect(
                               "select round(sum((f_w_safi+f_prize)*f_unit_rate),2)  from bills_view  " + res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=4 ) and f_bill_date between @first_date and @end_date",
                               "@first_date", first_date, "@end_date", end_date).Rows[0][0]);

                }
                catch (Exception ex)
                {


                }



                // Stays 0 when index_price is outside 0 to 14, which zeroes f_buy_price and the
                // final value column.
                double f_price = 0;
                switch (index_price)
                {
                    case 0:
                        // Service items get a price from get_average_buy_prices_for_mixed, which
                        // also takes end_date and rate. Other items read the f_avg_price column
                        // through get_one_prices.
                        if (f_is_service)
                        {
                            f_price = obj_u.get_average_buy_prices_for_mixed(f_unit_name, end_date, f_item_id, curr_value_to, rate);
                        }
                        else
                        {
                            f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_avg_price", 1);
                        }

                        break;
                    case 1:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_sell_price", 1);
                        break;
                    case 2:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_buy_price", 1);
                        break;
                    case 3:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_ngmla_price", 1);
                        break;
                    case 4:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_gmla_price", 1);
                        break;
                    case 5:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_export_price", 1);
                        break;
                    case 6:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_moaz_price", 1);
                        break;
                    case 7:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy", 1);
                        break;
                    case 8:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy_safi", 1);
                        break;
                    case 9:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_buy", 1);
                        break;
                    case 10:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_min_price_buy", 1);
                        break;
                    case 11:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell", 1);
                        break;
                    case 12:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell_safi", 1);
                        break;
                    case 13:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_sell", 1);
                        break;
                    case 14:
                        f_price = obj_u.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_min_price_sell", 1);
                        break;
                }

                // The net base quantity is converted to the chosen unit and priced. For example,
                // (30 - 18) / 12 * 5 = 5.
                var f_buy_price = Math.Round((f_total_buys_back - f_total_sells_back) / rate * f_price, 3);

                // Net money minus the priced net quantity; unlike the other columns it is not
                // rounded.
                var f_balance = f_total_buys - f_total_sells - f_buy_price;





                // Constructor order: name, symbol, group, unit, store, opening quantity, period
                // net quantity, the two ref counts in the chosen unit, total quantity, net money,
                // f_buy_price, f_balance, price, and price times total quantity.
                l_c.Add(new Items_Client_class(f_item_name, item_symbol, f_group_name, f_unit_name, f_store_name, f_last_count_now_s, f_count_now_s
                    , Math.Round(f_buy_count / rate, 3), Math.Round(f_sold_count / rate, 3), f_qty, Math.Round(f_total_buys - f_total_sells, 3), f_buy_price, f_balance, f_price, Math.Round(f_price * f_qty, 3)));

            }

            return l_c;

        }


        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_client_id, ref double f_buy_count, ref double f_sold_count)
        {
            double count_all = 0;
            try { f_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_client_id= " + f_client_id + " and f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString()); }
            catch (Exception ex) { }
            try { f_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString()); }
            catch (Exception ex) { }


            // For example, 40 and 15 base units give 25.
            count_all = f_buy_count - f_sold_count;

            return count_all;
        }


        /// <summary>
        /// Same two bill-type groups as get_count_now, but limited to bills dated before
        /// first_date. The counts are locals, so this returns only the difference. A group with no
        /// rows stays 0 for the same NULL-to-exception reason.
        /// </summary>
        public double get_last_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_client_id)
        {
            double count_all = 0;
            double f_buy_count = 0;
            try { f_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_client_id=" + f_client_id + " and f_bill_date <  @firstdate ", "@firstdate", first_date).Rows[0][0].ToString()); }
            catch (Exception ex) { }

            double f_sold_count = 0;
            try { f_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_bill_date <  @firstdate", "@firstdate", first_date).Rows[0][0].ToString()); }
            catch (Exception ex) { }


            count_all = f_buy_count - f_sold_count;

            return count_all;
        }








        /// <summary>
        /// Empty; the load sets no defaults, so first_date and end_date hold whatever they were
        /// given elsewhere until a period is chosen.
        /// </summary>
        private void frm_item_client_Load(object sender, EventArgs e)
        {
        }

        #region تغيير الفترة الزمنيه 
        /// <summary>
        /// Every branch sets first_date as an inclusive start and end_date as the exclusive
        /// midnight after the last day. The pickers are given the inclusive last day, which is why
        /// most branches show end_date.AddDays(-1). For example, picking a quarter in August gives
        /// July 1 to October 1, and the second picker shows September 30.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 0)
            {
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                // The second picker shows first_date, the one day covered, while end_date stays at
                // tomorrow's midnight.
                dateTimePicker2.Value = first_date;

            }
            //يوم أمس
            else if (cboPeriod.SelectedIndex == 1)
            {
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            //هذا الشهر
            else if (cboPeriod.SelectedIndex == 2)
            {
                // For example, on the 15th of a 30-day month, days_passed is 14. first_date is then the
                // 1st, and end_date is today plus 16, which is the 1st of the next month.
                int days_passed = DateTime.Today.Day - 1;
                // daysInMonth - days_passed is the count of days from today to the first of next
                // month, so end_date always lands on that first.
                int daysInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(daysInMonth - days_passed);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            //هذا الربع
            else if (cboPeriod.SelectedIndex == 3)
            {
                var month = DateTime.Today.Month;
                // The last branch also covers December by rolling end_date to January 1 of next
                // year.
                if (month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1);
                }
                else if (month <= 6 && month > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1);
                }
                else if (month <= 9 && month > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1);
                }
                else if (month <= 12 && month > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 4)
            {
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                // Year to date: the range runs through today, with end_date at tomorrow's
                // midnight.
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                // Custom range: the bounds come from the pickers. Writing first_date back is
                // needed because .Date drops any time part the picker held.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)
            {
                DateTime first_bill_date = new DateTime();
                try
                {
                    // MIN over an empty table returns NULL. Convert.ToDateTime then throws, and
                    // yesterday is used instead.
                    first_bill_date = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    first_bill_date = DateTime.Today.AddDays(-1);
                }

                DateTime first_sanad_date = new DateTime();
                try
                {
                    first_sanad_date = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    first_sanad_date = DateTime.Today.AddDays(-1);
                }

                // Takes the earlier of the two dates. Ties go to first_sanad_date.
                int result = DateTime.Compare(first_bill_date, first_sanad_date);
                if (result < 0)
                    first_date = first_bill_date;
                else
                    first_date = first_sanad_date;
                // The all-dates range runs from the earliest bill or voucher date through today.
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);


            }
            // The labels show the pickers' values in the current culture's short date format, not
            // first_date and end_date directly.
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();
            StringBuilder sb1 = new StringBuilder();
            sb1.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb1.ToString();
        }
        #endregion

        /// <summary>
        /// Alt+Down opens the date picker's drop-down. SendKeys types into the focused control, so
        /// Select must run first. Outside the custom period (index 6) the click does nothing, since
        /// other periods overwrite the pickers.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Same behaviour as btn_date_Click, for the start-date label.
        /// </summary>
        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Opens the end-date picker, under the same custom-period guard.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Same as the handler above, for the end-date label.
        /// </summary>
        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Re-runs the period handler so first_date and end_date follow the new pick. The handler
        /// ignores its arguments, so passing nulls is fine. Under a preset period the handler
        /// resets the picker to the preset's date.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same as the start picker: updates the label, then recomputes the range.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Depth-first walk of tbl_groups by g_parent_id, one query per group visited. It adds
        /// every descendant id of parentId, but not parentId itself, to resultID. It only adds to
        /// resultID and never clears it, so the caller sets resultID up before the first call.
        /// </summary>
        private void PopulateTreeView(int parentId)
        {
            string sql_s = "select * from tbl_groups where g_parent_id=" + parentId;
            var dt_all = db.pSelect(sql_s);
            int group_id;
            foreach (DataRow row in dt_all.Rows)
            {
                group_id = Convert.ToInt32(row["g_id"].ToString());
                resultID.Add(group_id);
                // Recursing before the next sibling puts each child's whole subtree in resultID
                // ahead of that sibling.
                PopulateTreeView(group_id);

            }
        }
    }
}
