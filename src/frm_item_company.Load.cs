/*
 * Builds, for one company, a list of item stock and profit rows over a chosen date period, and
 * manages the controls that set that period. cboPeriod_SelectedIndexChanged writes the first_date
 * and end_date fields, and the two CloseUp handlers rerun it. get_jard, get_count_now and
 * get_last_count_now then read those fields as query parameters, so the period must be set before
 * a report is built. get_jard finds item/store/branch rows, picks a report unit and a price for
 * each, and combines the opening balance from get_last_count_now with the period movement from
 * get_count_now. It reports progress through backgroundWorker1. PopulateTreeView separately
 * gathers descendant group ids into the shared resultID list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using Microsoft.PointOfService;
using System.Drawing.Printing;

using System.IO.Ports;



namespace Melrero
{
    public partial class frm_item_company : Form
    {
        /// <summary>
        /// Returns one Item_Company_class row for each distinct item, store and branch row of the
        /// item query that passes the frozen, zero-balance and negative-balance filters. res_con
        /// and res_con_without_item are pasted straight after a FROM source and followed by " and
        /// ...". Each of them must therefore open with a WHERE clause. index_cbo chooses the report
        /// unit, index_price chooses the price source, and curr_value_to is the target currency
        /// value handed to the currency and price helpers.
        /// </summary>
        List<Item_Company_class> get_jard(int f_company_id,int index_cbo,string res_con,string res_con_without_item,int index_period,int index_price,double curr_value_to)
        {
            List<Item_Company_class> list = new List<Item_Company_class>();
            // The three f_default values looked up when index_cbo is 0, 1 or 2. Element 0 is also
            // the fallback for choices 1 and 2.
            List<string> unit_default = new List<string> { "مبيع_شراء", "مبيع", "شراء" };
            Units_class class_unit = new Units_class(); class_unit.db = db;
            Groups_class class_group = new Groups_class(); class_group.db = db;
            Store_Class class_store = new Store_Class(); class_store.db = db;
            Currency_Class class_currency = new Currency_Class(); class_currency.db = db;
            string sql_item = "";
             // The first branch takes items that have any bill of type 2, 3, 4 or 7 matching
             // res_con and the company. The second branch takes items with bills of type 1, 5, 6,
             // 8 or 19 whose id appears in no type 2, 3, 4 or 7 row of bills_view at all; that
             // subquery ignores res_con and the company. UNION drops duplicates, so an item
             // stocked in two stores still yields two rows, one per store.
             sql_item = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id from ("+

	"SELECT dbo.tbl_bills.f_bill_type, dbo.tbl_bills_detail.f_bill_id, dbo.tbl_bills_detail.f_item_id, dbo.tbl_bills_detail.f_item_unit_id, dbo.tbl_bills_detail.f_w_safi, dbo.tbl_bills_detail.f_item_price, dbo.tbl_bills_detail.f_total,dbo.tbl_bills_detail.f_discount_percent, dbo.tbl_bills_detail.f_discount, dbo.tbl_bills_detail.f_extra_percent, dbo.tbl_bills_detail.f_extra, dbo.tbl_bills_detail.f_safi_price, dbo.tbl_bills_detail.f_safi, dbo.tbl_bills_detail.f_prize, dbo.tbl_bills.f_bill_date, dbo.tbl_bills.f_curr_value, dbo.tbl_bills_detail.f_unit_rate, dbo.tbl_bills_detail.f_ave_price, dbo.tbl_bills.f_curr_id, dbo.tbl_bills_detail.id AS bills_detail_id, dbo.tbl_bills.f_store_id, dbo.tbl_bills.f_client_id, dbo.tbl_items.f_group_symbol, dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_has_expire, dbo.tbl_items.f_has_serial, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen, dbo.tbl_items.f_currency_id, dbo.tbl_items.f_group_id, dbo.tbl_items.f_company_id, dbo.tbl_bills.f_branch_id, dbo.tbl_bills.f_bill_number, dbo.tbl_bills.f_input_id, dbo.tbl_bills.f_bill_safi, dbo.tbl_bills.f_is_cash, dbo.tbl_bills.f_payment, dbo.tbl_bills.f_order_id, dbo.tbl_items.f_points_value, dbo.tbl_bills.id AS bill_id, dbo.tbl_bills.f_is_still_open, dbo.tbl_bills.f_user_id, dbo.tbl_bills.f_table_id, dbo.tbl_bills.f_hole_id, dbo.tbl_units.f_unit_name, dbo.tbl_bills_detail.f_item_merge_id FROM     dbo.tbl_bills INNER JOIN dbo.tbl_bills_detail ON dbo.tbl_bills.id = dbo.tbl_bills_detail.f_bill_id INNER JOIN dbo.tbl_items ON dbo.tbl_bills_detail.f_item_id = dbo.tbl_items.f_item_id INNER JOIN dbo.tbl_units ON dbo.tbl_bills_detail.f_item_unit_id = dbo.tbl_units.f_unit_id)as yy " +res_con+" and f_company_id="+f_company_id+"  and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  "+
								"  union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id from ("+

	"SELECT dbo.tbl_bills.f_bill_type, dbo.tbl_bills_detail.f_bill_id, dbo.tbl_bills_detail.f_item_id, dbo.tbl_bills_detail.f_item_unit_id, dbo.tbl_bills_detail.f_w_safi, dbo.tbl_bills_detail.f_item_price, dbo.tbl_bills_detail.f_total,dbo.tbl_bills_detail.f_discount_percent, dbo.tbl_bills_detail.f_discount, dbo.tbl_bills_detail.f_extra_percent, dbo.tbl_bills_detail.f_extra, dbo.tbl_bills_detail.f_safi_price, dbo.tbl_bills_detail.f_safi, dbo.tbl_bills_detail.f_prize, dbo.tbl_bills.f_bill_date, dbo.tbl_bills.f_curr_value, dbo.tbl_bills_detail.f_unit_rate, dbo.tbl_bills_detail.f_ave_price, dbo.tbl_bills.f_curr_id, dbo.tbl_bills_detail.id AS bills_detail_id, dbo.tbl_bills.f_store_id, dbo.tbl_bills.f_client_id, dbo.tbl_items.f_group_symbol, dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_has_expire, dbo.tbl_items.f_has_serial, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen, dbo.tbl_items.f_currency_id, dbo.tbl_items.f_group_id, dbo.tbl_items.f_company_id, dbo.tbl_bills.f_branch_id, dbo.tbl_bills.f_bill_number, dbo.tbl_bills.f_input_id, dbo.tbl_bills.f_bill_safi, dbo.tbl_bills.f_is_cash, dbo.tbl_bills.f_payment, dbo.tbl_bills.f_order_id, dbo.tbl_items.f_points_value, dbo.tbl_bills.id AS bill_id, dbo.tbl_bills.f_is_still_open, dbo.tbl_bills.f_user_id, dbo.tbl_bills.f_table_id, dbo.tbl_bills.f_hole_id, dbo.tbl_units.f_unit_name, dbo.tbl_bills_detail.f_item_merge_id FROM     dbo.tbl_bills INNER JOIN dbo.tbl_bills_detail ON dbo.tbl_bills.id = dbo.tbl_bills_detail.f_bill_id INNER JOIN dbo.tbl_items ON dbo.tbl_bills_detail.f_item_id = dbo.tbl_items.f_item_id INNER JOIN dbo.tbl_units ON dbo.tbl_bills_detail.f_item_unit_id = dbo.tbl_units.f_unit_id)as yy  "+

""+res_con+" and f_company_id="+f_company_id+"   and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id";

            DataTable dt_item = db.pSelect(sql_item);

            for (int i = 0; i < dt_item.Rows.Count; i++)
            {
                // Integer division gives a whole percent. With 3 rows the reports are 33, 66 and
                // 100. An empty result never enters the loop, so there is no division by zero.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt_item.Rows.Count);
                int f_item_id = Convert.ToInt32(dt_item.Rows[i]["f_item_id"]);
                // The item's flags are re-read from tbl_items. Rows[0] relies on the item
                // existing, which the inner join in the item query ensures.
                DataTable dtitem = db.pSelect("select * from tbl_items where f_item_id ="+f_item_id);
                Boolean f_is_service = Convert.ToBoolean(dtitem.Rows[0]["f_is_service"]);
                Boolean isfrozen = Convert.ToBoolean(dtitem.Rows[0]["f_is_frozen"]);
                // With checkBox1 ticked, frozen items are dropped before any unit or quantity
                // query runs for them.
                if (checkBox1.Checked == true && isfrozen == true)
                {
                    continue;
                }
                string f_item_name = dt_item.Rows[i]["f_item_name"].ToString();
                string f_item_symbol = dt_item.Rows[i]["f_item_symbol"].ToString();
                int f_store_id = Convert.ToInt32(dt_item.Rows[i]["f_store_id"]);
                string f_store_name = class_store.getStoretName(f_store_id);
                int f_group_id = Convert.ToInt32(dt_item.Rows[i]["f_group_id"]);
                string f_group_name = class_group.getGrouptName(f_group_id);
                int f_unit_id = 0;
                #region index_cbo
                if (index_cbo == 0)
                {
                    // Rows[0] throws when the item has no unit with this f_default value. The
                    // catch then falls back to the unit whose rate is 1. An exception from that
                    // fallback query is not caught and leaves get_jard.
                    try
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", unit_default[0] ,false).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_unit_rate=1").Rows[0][0]);
                    }
                }
                else if (index_cbo == 1)
                {
                    // Choices 1 and 2 fall back to the unit_default[0] unit, not to the rate-1
                    // unit as choice 0 does.
                    try
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + f_item_id + " and  f_default=@default", "@default", unit_default[1], false).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and   f_default=@default", "@default" , unit_default[0], false).Rows[0][0]);
                    }
                }
                else if (index_cbo == 2)
                {
                    try
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_default=@default", "@default", unit_default[2], false).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + f_item_id + " and f_default=@default" , "@default", unit_default[0], false).Rows[0][0]);
                    }
                }
                else
                {
                    // For index_cbo of 3 or more, the item's units are taken in ascending
                    // f_unit_id order, and index_cbo - 2 is used as a 1-based position, capped at
                    // the unit count. Example: index_cbo 5 with 2 units gives unit_index = 3, capped to 2,
                    // so the second unit is used. An item with no units gives unit_index = 0, and Rows[-1]
                    // throws.
                    DataTable dt = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + f_item_id);
                    int unit_count = Convert.ToInt32(dt.Rows[0][0]);
                    int unit_index = index_cbo - 2;
                    if (unit_index > unit_count )
                    {
                        unit_index = unit_count;
                    }
                    f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " order by f_unit_id ASC").Rows[unit_index - 1][0]);
                }
                #endregion
                // The branch comes from the item query row, so quantities are counted per store
                // and branch pair.
                int f_branch_id = Convert.ToInt32(dt_item.Rows[i]["f_branch_id"]);
                string f_unit_name = class_unit.get_unit_name(f_unit_id);
                // Quantities in bills_view are multiplied by f_unit_rate, which gives base units.
                // Dividing by this rate converts them back to the chosen unit. Example: a rate of
                // 12 turns 36 base units into 3.
                double f_unit_rate = class_unit.get_unit_Rate(f_unit_name, f_item_id);
               
                double f_count_sold = 0;
                double f_count_buy = 0;
                double bought = 0;
                double sold = 0;

                // get_count_now also fills bought and sold through its ref arguments, as period
                // totals in the base unit. Those two values, like the opening, period and current
                // quantities, are divided by f_unit_rate for the row.
                f_count_sold = get_count_now(f_item_id, f_store_id, f_branch_id, f_company_id, ref bought, ref sold);
                // Despite its name, f_count_buy holds the base-unit balance before first_date,
                // that is, the opening stock.
                f_count_buy = get_last_count_now(f_item_id, f_store_id, f_branch_id, f_company_id);
                // Example: an opening of 120 base units, a period net of -24 and a rate of 12 give
                // 10 and -2, so the closing count is 8.
                double f_last_ksar = Math.Round(f_count_buy / f_unit_rate, 3);
                double f_now_ksar = Math.Round(f_count_sold / f_unit_rate, 3);
                double f_count_now = Math.Round(f_last_ksar + f_now_ksar, 3);

                // The filters test the rounded balance, so a residue below 0.0005 counts as zero
                // and is skipped when check_morasad is ticked.
                if (check_morasad.Checked == true && f_count_now == 0) { continue; }
                if (check_neg.Checked == true && f_count_now < 0) { continue; }

                double f_result = 0;
                double f_result1 = 0;
                double f_result2 = 0;
                double f_result3 = 0;
                try
                {
                    f_result = Math.Round(class_currency.convertCurrency(Convert.ToDouble(db.pSelect("select sum(f_safi*f_curr_value)  from bills_view    " +  res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=1 or f_bill_type=6 or f_bill_type=19) and f_bill_date between @first_date and @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]), 1, curr_value_to), 3);
                    f_result1 = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2)  from bills_view  " + res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=1 or f_bill_type=6 or f_bill_type=19) and f_bill_date between @first_date and @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]);
                }
                catch (Exception ex)
                {

                }
                // The same value and quantity are computed for bill type 4 and are subtracted from
                // the type 1, 6 and 19 figures below. Types 5 and 8 count in the stock balance but
                // not in these sales figures.
                try
                {
                    f_result2 = Math.Round(class_currency.convertCurrency(Convert.ToDouble(db.pSelect("select sum(f_safi*f_curr_value)  from bills_view    " + res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=4) and f_bill_date between @first_date and @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]), 1, curr_value_to), 3);
                    f_result3 = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2)  from bills_view  " + res_con_without_item + " and f_item_id=" + f_item_id + "     and(  f_bill_type=4 ) and f_bill_date between @first_date and @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]);
                }
                catch (Exception ex)
                {

                }
                double f_price = 0;
                // index_price picks the price source. Any index outside 0 to 14 leaves f_price at
                // 0, which makes the cost and the stock value 0 too.
                switch (index_price)
                {
                    case 0:
                        // For index 0, service items take a mixed average buy price as of
                        // end_date, while other items take the stored f_avg_price column.
                        if (f_is_service)
                        {
                            f_price = class_unit.get_average_buy_prices_for_mixed(f_unit_name, end_date, f_item_id, curr_value_to, f_unit_rate);
                        }
                        else
                        {
                            f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_avg_price", 1);
                        }
                        break;
                    case 1:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_sell_price", 1);
                        break;
                    case 2:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_buy_price", 1);
                        break;
                    case 3:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_ngmla_price", 1);
                        break;
                    case 4:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_gmla_price", 1);
                        break;
                    case 5:
                        f_price = class_unit.get_one_prices(f_unit_name,  f_item_id, curr_value_to, "f_export_price", 1);
                        break;
                    case 6:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_moaz_price", 1);
                        break;
                    case 7:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy", 1);
                        break;
                    case 8:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy_safi", 1);
                        break;
                    case 9:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_buy", 1);
                        break;
                    case 10:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_min_price_buy", 1);
                        break;
                    case 11:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell", 1);
                        break;
                    case 12:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell_safi", 1);
                        break;
                    case 13:
                        f_price = class_unit.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_sell", 1);
                        break;
                    case 14:
                        f_price = class_unit.get_one_prices(f_unit_name,  f_item_id, curr_value_to, "f_min_price_sell", 1);
                        break;
                }

                // Cost of goods sold is the net sold quantity, in the chosen unit, times f_price.
                // Example: with a rate of 1, sales of 50, type 4 of 5, and a price of 2 give
                // (50 - 5) * 2 = 90. f_price is multiplied by a chosen-unit quantity here, as it
                // is by f_count_now for valuation.
                double f_sold_value = Math.Round((f_result1 - f_result3) / f_unit_rate * f_price, 3);
                // Gain is net sales value minus cost of goods sold. Example: net sales of 120 and
                // a cost of 90 give 30. Its parts are rounded, but the difference itself is not.
                double f_gain_salevalue = (f_result - f_result2) - f_sold_value;

           

                // The constructor takes, in order: the names, then the opening, period net,
                // bought, sold and closing quantities in the chosen unit, then the price, net
                // sales value, cost, gain and stock value. Example: a price of 2.5 and a closing
                // count of 8 give a stock value of 20.
                list.Add(new Item_Company_class(f_item_name, f_item_symbol, f_group_name, f_unit_name, f_store_name, f_last_ksar, f_now_ksar, Math.Round(bought / f_unit_rate, 3), Math.Round(sold / f_unit_rate, 3), f_count_now, f_price
                    , Math.Round(f_result - f_result2, 3), f_sold_value, f_gain_salevalue, Math.Round(f_price * f_count_now, 3)));
              
            }
            return list;
        }

        /// <summary>
        /// Computes one item's movement in base units for a single store, branch and company inside
        /// the period, as inflow (types 2, 3, 4, 7) minus outflow (types 1, 5, 6, 8, 19). BETWEEN
        /// includes end_date, which the period handler sets to the next midnight.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_company_id, ref double f_buy_count, ref double f_sold_count)
        {
            double f_result = 0;
            string sql_sell = "";
            try
            {
                sql_sell = "select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_company_id= " + f_company_id + " and f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate";
                f_buy_count = Convert.ToDouble(db.pSelect(sql_sell, "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }
            try
            {
                sql_sell = "select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_company_id=" + f_company_id + " and f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate";
                f_sold_count = Convert.ToDouble(db.pSelect(sql_sell, "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }

            // Example: an inflow of 40 and an outflow of 25 give a period movement of 15.
            f_result = f_buy_count - f_sold_count;

            return f_result;
        }

        /// <summary>
        /// Computes the balance in base units before the period, using the same bill-type groups
        /// and filters as get_count_now. Because it uses &lt; first_date while get_count_now starts
        /// at first_date, a bill counts in one result, not both. The sum of the two is the closing
        /// stock.
        /// </summary>
        public double get_last_count_now(int f_item_id, int f_store_id, int f_branch_id,int f_company_id)
        {
            double f_result = 0;
            double total_before_buy = 0;
            double total_before_sale = 0;
            string sql_buy = "";

            #region حركة الحساب الحالي قبل الفترة
            try
            {
                sql_buy = "select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_company_id=" + f_company_id+ " and f_bill_date <  @firstdate ";
                total_before_buy = Convert.ToDouble(db.pSelect(sql_buy, "@firstdate", first_date).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }
            #endregion

            #region sale حركة المبيعات قبل الفترة
            double total_before_sell = 0;
            try
            {
                sql_buy = "select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_company_id=" + f_company_id+ " and f_bill_date <  @firstdate";
                total_before_sell = Convert.ToDouble(db.pSelect(sql_buy, "@firstdate", first_date).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }
            #endregion

            // Example: 100 in and 30 out before first_date give an opening of 70.
            f_result = total_before_buy - total_before_sell;


            return f_result;
        }

        private void frm_item_client_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Sets first_date as the inclusive start and end_date as the midnight after the last
        /// included day. The pickers show the last included day, which is end_date minus one day.
        /// For choices 0 and 1, both pickers show first_date because the period is a single day.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 0)
            {
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)
            {
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)
            {
                // Example: on the 17th of a 30-day month, days_passed = 16 and days_in_month = 30. first_date is the 1st
                // and end_date is 14 days ahead, which is the 1st of the next month.
                int days_passed = DateTime.Today.Day - 1;
                int days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)
            {
                // Quarter choice: the month picks the quarter. Example: May gives 1 April to 1
                // July, and the end picker shows 30 June. October to December ends on 1 January of
                // the next year.
                int month = DateTime.Today.Month;
                if (month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                }
                else if (month <= 6 && month > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (month <= 9 && month > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (month <= 12 && month > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }

            else if (cboPeriod.SelectedIndex == 4)
            {
                // Year to date: from 1 January through the end of today.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                // Custom period: the pickers' own values are read back, with .Date dropping any
                // time of day. The end gets one day added so that the last picked day is included.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)
            {
                DateTime first_date_bills;
                DateTime first_date_sanad;
                // Since the earliest record: a query that fails, including Convert.ToDateTime on
                // the DBNull that MIN returns for an empty table, falls back to yesterday.
                try
                {
                    first_date_bills = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    first_date_bills = DateTime.Today.AddDays(-1);
                }
                try
                {
                    first_date_sanad = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    first_date_sanad = DateTime.Today.AddDays(-1);
                }
                // The earlier of the two dates becomes first_date. Equal dates take
                // first_date_sanad, which is the same value. The time of day of that stored date
                // is kept, not truncated.
                int compare = DateTime.Compare(first_date_bills, first_date_sanad);
                if (compare < 0)
                    first_date = first_date_bills;
                else
                    first_date = first_date_sanad;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            // Both button texts are rewritten from the pickers in the short date format of the
            // current culture.
            StringBuilder sb1 = new StringBuilder();
            sb1.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb1.ToString();
            StringBuilder sb2 = new StringBuilder();
            sb2.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb2.ToString();
        }
       
        /// <summary>
        /// Acts only for the custom period. The start picker gets focus, and SendKeys sends
        /// Alt+Down, which opens its calendar dropdown. Other periods ignore the click.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Same behaviour as btn_date_Click: opens the start picker's calendar, only for the custom
        /// period.
        /// </summary>
        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Opens the end picker's calendar, only for the custom period.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Same behaviour as shadi_Round_Button1_Click, for a click on the end date text.
        /// </summary>
        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Reruns the period handler after the calendar closes. For a preset period this overwrites
        /// the picked date with the preset range, so only the custom period keeps the user's
        /// choice. Setting picker values inside the handler does not raise CloseUp, so there is no
        /// loop.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {

            StringBuilder sb1 = new StringBuilder();
            sb1.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb1.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same as dateTimePicker1_CloseUp, for the end picker.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb2 = new StringBuilder();
            sb2.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb2.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Depth-first walk that appends every descendant group id of parentId to resultID, but not
        /// parentId itself, each id before its own children. Example: group 1 with children 2 and
        /// 3, where 2 has child 4, adds 2, 4, 3. resultID is not cleared here, so ids from earlier
        /// calls stay in it.
        /// </summary>
        private void PopulateTreeView(int parentId)
        {

            string sql = "select * from tbl_groups where g_parent_id=" + parentId;
            DataTable dtTable = db.pSelect(sql);
            foreach (DataRow row in dtTable.Rows)
            {
                int childId = Convert.ToInt32(row["g_id"].ToString());
                resultID.Add(childId);
                PopulateTreeView(childId);
            }
        }

    }
}
