/*
 * Builds a stock-count grid from bill data and keeps its differences and totals current.
 * btn_preview_Click checks access, turns the filter boxes into a SQL where-clause and passes it to
 * backgroundWorker1 together with the unit, currency value, price type and serial/expiry choice.
 * get_tas reports progress through that worker and produces one TasJard per item, store and
 * serial/expiry row. Each row's quantity comes from the get_count methods, which subtract out-type
 * bill quantities from in-type bill quantities in base units, and is then divided by the chosen
 * unit's rate. When the worker completes, listresult fills dg_price through fill_dg, and calculate
 * sums the diff and total columns; editing column 9 recomputes one row first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Melrero
{
    public partial class frm_tas_jard : Form
    {
        /// <summary>
        /// Returns one TasJard per row of the bills_view query. index_cbo picks the unit, res_con
        /// is a where-clause starting with "where", curr_value_to is the target currency value,
        /// index_price picks the price source, and group_index picks serial/expiry splitting: 0
        /// serial, 1 expiry, 2 both, any other value neither.
        /// </summary>
        private List<TasJard> get_tas(int index_cbo, string res_con, double curr_value_to, int index_price, int group_index)
        {
            List<TasJard> list = new List<TasJard>();
            // These three strings are compared with tbl_units.f_default to find an item's unit for
            // index_cbo 0, 1 and 2. Entry 0 is also the fallback for index_cbo 1 and 2.
            List<string> bill_type = new List<string>();
            bill_type.Add("مبيع_شراء");
            bill_type.Add("مبيع");
            bill_type.Add("شراء");






            // All helper objects share the form's db connection, so their lookups run against the
            // same database as the queries here.
            Units_class units_class = new Units_class();
            units_class.db = db;
            Groups_class groups_class = new Groups_class();
            groups_class.db = db;
            Store_Class store_class = new Store_Class();
            store_class.db = db;
            Currency_Class cur_class = new Currency_Class();
            cur_class.db = db;


            string sql = "";
            // The four queries differ only in the serial and/or expiry columns they select and
            // group by, so the same item in one store can give several rows.
            if (group_index == 0)
            {
         // The first part selects items from in-type bills (2, 3, 4, 7). The union adds items from
         // out-type bills (1, 5, 6, 8, 19) only if the item has no in-type bill. That subquery is
         // not limited by res_con, so an in-type bill anywhere removes the item from the second
         // part.
         sql = "select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view "+ res_con + "and f_is_service='false' and   (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "and f_is_service='false' and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";          
            }
         else if (group_index == 1)
            {
                sql = "select f_item_id ,f_store_id,f_expire,f_item_name,f_item_symbol,f_group_id ,f_branch_id,f_mandob_id from bills_view " + res_con + "and  f_is_service='false' and (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "and f_is_service='false' and(f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";
            }
            else if (group_index == 2)
            {
                sql = "select f_item_id ,f_store_id,f_serial,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "and f_is_service='false' and (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_serial,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "and f_is_service='false' and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_serial,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";
            }
            else
            {
                sql = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "and  f_is_service='false' and (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "and f_is_service='false' and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";
            }

            // A failure in this query or in a later per-row lookup that has no catch ends get_tas
            // with an exception.
            DataTable dt = db.pSelect(sql);

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // Progress is the share of rows already handled. For example, the 3rd of 12 rows
                // reports 3*100/12 = 25, and the last row always reports 100.
                backgroundWorker1.ReportProgress((i+1) * 100 / dt.Rows.Count);

                int f_item_id = Convert.ToInt32(dt.Rows[i]["f_item_id"]);
                // Rows[0] throws if the item is not in tbl_items. The item's flags decide below
                // whether the serial and expiry of this row are used at all.
                DataTable dt_item = db.pSelect("select * from tbl_items where f_item_id =" + f_item_id);
                bool has_serial = Convert.ToBoolean(dt_item.Rows[0]["f_has_serial"]);
                bool has_expire = Convert.ToBoolean(dt_item.Rows[0]["f_has_expire"]);
                string f_item_raf= Convert.ToString(dt_item.Rows[0]["f_item_raf"]);

                string serial = "";
                string expire = "";


                // The serial is kept only when the query selected it and the item tracks serials.
                // Otherwise it stays empty and the plain count is used.
                if (group_index == 0 || group_index == 2)
                {
                    if (has_serial)
                    {
                        serial = dt.Rows[i]["f_serial"].ToString();
                    }
                }


                if (group_index == 1 || group_index == 2)
                {
                    if (has_expire)
                    {
                        // The expiry is stored as a short date text in the current culture for
                        // display. It is parsed back with Convert.ToDateTime and passed as a date
                        // for the count queries.
                        expire = Convert.ToDateTime(dt.Rows[i]["f_expire"]).ToShortDateString();
                    }
                }





                string item_name = dt.Rows[i]["f_item_name"].ToString();
                string item_symbol = dt.Rows[i]["f_item_symbol"].ToString();
                int store_id = Convert.ToInt32(dt.Rows[i]["f_store_id"]);
                string store_name = store_class.getStoretName(store_id);
                int group_id = Convert.ToInt32(dt.Rows[i]["f_group_id"]);
                string group_name = groups_class.getGrouptName(group_id);
                // index_cbo 0 looks for the unit whose f_default is entry 0, falling back to the
                // unit with rate 1. Index 1 and 2 look for entries 1 and 2, falling back to entry
                // 0. Any exception, such as no matching row, triggers the fallback, and a failing
                // fallback propagates.
                int unit_id = 0;
                if (index_cbo == 0)
                {
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", bill_type[0],false).Rows[0][0]);

                    }
                    catch (Exception)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_unit_rate=1").Rows[0][0]);
                    }
       
                }
                else if (index_cbo == 1)
                {
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + f_item_id + " and  f_default=@default", "@default", bill_type[1],false).Rows[0][0]);
                    }
                    catch (Exception)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and   f_default=@default", "@default", bill_type[0],false).Rows[0][0]);
                    }

                    
                }
                else if (index_cbo == 2)
                {
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_default=@default", "@default", bill_type[2],false).Rows[0][0]);
                    }
                    catch (Exception)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + f_item_id + " and f_default=@default", "@default", bill_type[0],false).Rows[0][0]);
                    }
                    
                }
                else
                {
                    // The count sets the upper limit for the unit position below.
                    DataTable dt_c=db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + f_item_id);
                    int countid = Convert.ToInt32(dt_c.Rows[0][0]);
                    // Indexes from 3 upward pick the n-th unit row of the item, counting from 1
                    // and capped at the item's unit count. For example, index 5 gives unit_index 3, and
                    // an item with 2 units uses its 2nd row. The row order is whatever the
                    // database returns, because the query has no ORDER BY.
                    int unit_index = index_cbo - 2;
                    if(unit_index> countid)
                    {
                        unit_index = countid;
                    }
                    // If the item has no units, countid is 0, so unit_index becomes 0 and Rows[-1]
                    // throws.
                    unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id).Rows[unit_index-1][0]);
                }


                string unit_name = units_class.get_unit_name(unit_id);
                // div_unit is the number of base units in the chosen unit. The count below is in
                // base units and is divided by this rate.
                double div_unit = units_class.get_unit_Rate(unit_name, f_item_id);

                double count = 0;
                int branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                int mandob_id = 0;
                // If f_mandob_id cannot be converted, for example when it is DBNull, mandob_id
                // stays 0. The count methods then accept any mandob except -1.
                try
                {
                     mandob_id = Convert.ToInt32(dt.Rows[i]["f_mandob_id"]);
                }
                catch (Exception)
                {
                }
                // The count method must match the keys this row was split on: serial for group 0,
                // expiry for group 1, and either or both for group 2. Items without those flags
                // use the plain item/store/branch/mandob count.
                if (group_index == 0)
                {
                    if (has_serial)
                        count = get_count_by_serial(f_item_id, store_id, serial, branch_id, mandob_id);
                    else
                        count = get_count(f_item_id, store_id, branch_id, mandob_id);
                }else if (group_index == 1)
                {
                    if (has_expire)
                        count = get_count_by_expire(f_item_id, store_id, Convert.ToDateTime(expire).Date, branch_id, mandob_id);
                    else
                        count = get_count(f_item_id, store_id, branch_id, mandob_id);
                }
                else if (group_index == 2)
                {
                    // Using the non-short-circuit & on two bools gives the same result as &&.
                    if (has_serial & has_expire)
                        count = get_count_by_serial_expire(f_item_id, store_id, serial, Convert.ToDateTime(expire).Date, branch_id, mandob_id);
                    else if(has_serial && !has_expire )
                        count = get_count_by_serial(f_item_id, store_id, serial, branch_id, mandob_id);
                    else if (!has_serial & has_expire)
                        count = get_count_by_expire(f_item_id, store_id, Convert.ToDateTime(expire).Date, branch_id, mandob_id);
                    else
                        count = get_count(f_item_id, store_id, branch_id, mandob_id);

                    }
                else
                {

                    count = get_count(f_item_id, store_id, branch_id, mandob_id);
                }



                double price = 0;
                // When checkBox1 is checked, every row gets price 0, whatever the price type.
                if (checkBox1.Checked)
                    price = 0;
                else
                {

                    switch (index_price)
                    {
                        // Price type 0 uses the average price of the item's latest bill of types
                        // 2, 3, 5 or 7, converted into the target currency. Types 1 to 14 each
                        // read one price column through get_one_prices. Any other index, such as
                        // -1, leaves price at 0.
                        case 0:
                            double ave = 0;
                            double curr_value = 1;


                            try
                            {
                                // The inner query finds the latest bill date before
                                // DateTimePicker.MaximumDateTime. The outer query takes the first
                                // row from that date, so with several bills on that date the row
                                // order decides which one is used.
                                DataTable d1 = db.pSelect("select f_ave_price,f_curr_value from bills_view where  (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and f_item_id="+f_item_id+" and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id=" + f_item_id + ")", "@date", DateTimePicker.MaximumDateTime);
                                ave = Convert.ToDouble(d1.Rows[0][0].ToString())*div_unit;
                                curr_value= Convert.ToDouble(d1.Rows[0][1].ToString());
                                // The average is per base unit, so it is multiplied by div_unit
                                // before conversion. If anything in this block throws, price stays
                                // 0 because it is assigned last.
                                price = cur_class.convertCurrency(ave, curr_value, curr_value_to);
                                
                            }
                            catch (Exception)
                            {

                            }

                            break;
                        case 1:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_sell_price", div_unit);
                            break;
                        case 2:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_buy_price", div_unit);
                            break;
                        case 3:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_ngmla_price", div_unit);
                            break;
                        case 4:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_gmla_price", div_unit);
                            break;
                        case 5:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_export_price", div_unit);
                            break;
                        case 6:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_moaz_price", div_unit);
                            break;
                        case 7:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_last_price_buy", div_unit);
                            break;
                        case 8:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_last_price_buy_safi", div_unit);
                            break;
                        case 9:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_max_price_buy", div_unit);
                            break;
                        case 10:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_min_price_buy", div_unit);
                            break;
                        case 11:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_last_price_sell", div_unit);
                            break;
                        case 12:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_last_price_sell_safi", div_unit);
                            break;
                        case 13:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_max_price_sell", div_unit);
                            break;
                        case 14:
                            price = units_class.get_one_prices(unit_name, f_item_id, curr_value_to, "f_min_price_sell", div_unit);
                            break;

                    }
                    
                }




                // The same rounded quantity goes into both the recorded and current quantity, so
                // each row starts with difference 0. For example, a count of 30 base units with
                // div_unit 12 gives 2.5.
                list.Add(new TasJard(item_name, item_symbol, group_name, unit_name, store_name, expire, serial, Math.Round(count/div_unit,2), Math.Round(count / div_unit, 2), 0, price, 0,f_item_raf));
            }

            return list;
        }





        /// <summary>
        /// Counts stock in base units: the sum of (quantity + prize) × unit rate over in-type bills
        /// (2, 3, 4, 7) minus the same sum over out-type bills (1, 5, 6, 8, 19), for one item,
        /// store, branch and mandob.
        /// </summary>
        public double get_count(int f_item_id, int f_store_id,int f_branch_id, int f_mandob_id)
        {
            double count = 0;
            double bil_in = 0;
            string mandob_con ="";
            // A mandob id above 0 restricts the count to that mandob. Zero or a negative id
            // matches every row whose f_mandob_id is not -1.
            if (f_mandob_id >0)
                 mandob_con = "  f_mandob_id="+ f_mandob_id.ToString();
            else
                mandob_con = " f_mandob_id<>-1";
            try
             {
                 bil_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+ mandob_con).Rows[0][0].ToString());

             }
            catch (Exception)
            {
            }
            double bil_out = 0;
            try
            {
                bil_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + mandob_con).Rows[0][0].ToString());

            }
            catch (Exception) { }

            // For example, in-bills of 10 units at rate 12 plus 0 prize give 120, and out-bills
            // totalling 30 give 90.
            count=Math.Round(bil_in - bil_out,2);
            return count;
        }
        public double get_count_by_serial(int f_item_id, int f_store_id,string serial, int f_branch_id, int f_mandob_id)
        {
            double count = 0;
            double bil_in = 0;
            string mandob_con = "";
            if (f_mandob_id > 0)
                mandob_con= "f_mandob_id=" + f_mandob_id.ToString();
            else
                mandob_con= "f_mandob_id<>-1";
                       try
            {
                bil_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id="+f_branch_id + " and f_serial=@serial and "+ mandob_con, "@serial", serial,false).Rows[0][0].ToString());

            }
            catch (Exception)
            {
            }
            double bil_out = 0;
            try
            {
                bil_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id="+f_branch_id+" and f_serial=@serial and " + mandob_con, "@serial", serial,false).Rows[0][0].ToString());

            }
            catch (Exception) { }

            count=Math.Round(bil_in - bil_out,2);
            return count;
        }


        /// <summary>
        /// Same calculation as get_count, limited to rows whose f_expire equals the given value
        /// exactly. get_tas passes a date with no time part.
        /// </summary>
        public double get_count_by_expire(int f_item_id, int f_store_id, DateTime expire, int f_branch_id, int f_mandob_id)
        {
            double count = 0;
            double bil_in = 0;
            string mandob_con = "";
            if (f_mandob_id > 0)
                mandob_con = "f_mandob_id=" + f_mandob_id.ToString();
            else
                mandob_con = "f_mandob_id<>-1";
            try
            {
                bil_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id +" and f_expire=@expire and "+ mandob_con, "@expire", expire).Rows[0][0].ToString());

            }
            catch (Exception)
            {
            }
            double bil_out = 0;
            try
            {
                bil_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_expire=@expire and " + mandob_con , "@expire", expire).Rows[0][0].ToString());

            }
            catch (Exception) { }

            count=Math.Round(bil_in - bil_out,2);
            return count;
        }

        public double get_count_by_serial_expire(int f_item_id, int f_store_id,string serial, DateTime expire, int f_branch_id, int f_mandob_id)
        {
            double count = 0;
            double bil_in = 0;
            string mandob_con = "";
            if (f_mandob_id > 0)
                mandob_con= "f_mandob_id=" + f_mandob_id.ToString();
            else
                mandob_con= "f_mandob_id<>-1";

            try
            {
                bil_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_serial=@serial and f_expire=@expire and "+ mandob_con, "@serial", "@expire", serial,expire).Rows[0][0].ToString());

            }
            catch (Exception)
            {
            }
            double bil_out = 0;
            try
            {
                bil_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_serial=@serial and f_expire=@expire and "+ mandob_con, "@serial", "@expire", serial,expire).Rows[0][0].ToString());

            }
            catch (Exception) { }

            count=Math.Round(bil_in - bil_out,2);
            return count;
        }


        /// <summary>
        /// Depth-first, adds the id of every descendant group of parentId to the resultID field,
        /// children before their own children. It only appends, so callers must reset resultID
        /// before the first call.
        /// </summary>
        private void PopulateTreeView(int parentId)
        {
                string sql = "select * from tbl_groups where g_parent_id=" + parentId.ToString();
                DataTable dt = db.pSelect(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    int childId = Convert.ToInt32(dr["g_id"].ToString());
                    resultID.Add(childId);
                   PopulateTreeView(childId);
                }
        }


        private void btn_preview_Click(object sender, EventArgs e)
        {



            Users_class u = new Users_class();
            u.db = db;
            // Access is checked per form and button under the key "form name_button name" for the
            // logged-in user. Without access, a message is shown and nothing else runs.
            if (!u.is_active(Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }












            // A second click while the worker is still running is ignored, so only one count runs
            // at a time.
            if (backgroundWorker1.IsBusy)
                return;

            // A store is required. The tooltip is shown on txtStore and the preview stops.
            if (String.IsNullOrEmpty(txtStore.Text))
            {

                toolTipmessage.Show("الرجاء اختيار مستودع", txtStore, 0);
                toolTipmessage.Show("الرجاء اختيار مستودع", txtStore, 5000);
                return;
            }

            // Totals and the progress bar are reset before the new run. The bar is hidden again on
            // completion or when the currency value cannot be parsed.
            txtTotalValue.Button_Text = "0";
            txtTotal.Button_Text = "0";
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;




            Items_class Items_class = new Items_class();
            Store_Class Store_Class = new Store_Class();
            Groups_class groups_class = new Groups_class();
            Client_class Client_class = new Client_class();
            Mandob_class Mandob_class = new Mandob_class();


            Items_class.db = db;
            Store_Class.db = db;
            groups_class.db = db;
            Client_class.db = db;
            Mandob_class.db = db;

            string item_name = txtItemName.Text;
            // For text in the form "code-name", only the part after the first dash is looked up.
            // For example, "12-Bolt" gives "Bolt", and "a-b-c" gives "b".
            if (item_name.Contains('-'))
            {
                String[] text2 = item_name.Split('-');
                item_name = text2[1];

            }
            string group_name = txtGroup.Text;
            if (group_name.Contains('-'))
            {
                String[] text2 = group_name.Split('-');
                group_name = text2[1];
            }

            string store_name = txtStore.Text;
            string tajer = txtTajer.Text;
            string mandob = txtMandob.Text;

            int item_unit = cboUnits.SelectedIndex;

            int item_id = 0;
            // An empty item name gives f_item_id<>0. If the lookup throws, the condition stays
            // f_item_id<>-1, which does not restrict by item.
            string f_item_con = " f_item_id<>-1";
            try {
                if(String.IsNullOrEmpty(item_name))
                    f_item_con = " f_item_id<>0";
                else
                {
                    item_id = Items_class.getItemtId(item_name);
                    f_item_con = "f_item_id=" + item_id;
                    }
            
            }
            catch (Exception) {
            }

            int f_group_id = 0;
            string group_con = " f_group_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(group_name))
                    group_con = " f_group_id<>-1";
                else
                {
                    // The selected group and all its subgroups are joined with OR, and res_con
                    // wraps them in parentheses. For example, group 4 with subgroups 7 and 9 gives
                    // "(f_group_id=4)or (f_group_id=7) or (f_group_id=9) ".
                    f_group_id = groups_class.getGrouptId(group_name);
                    group_con = "(f_group_id=" + f_group_id+")";
                    resultID = new List<int>();
                    PopulateTreeView(f_group_id);
                    for(int i=0; i<resultID.Count;i++)
                    {
                        group_con += "or (f_group_id=" + resultID[i] + ") ";
                    }

                    }

            }
            catch (Exception)
            {
            }

            int f_store_id = 0;
            string Store_con = " f_group_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(store_name))
                    Store_con = " f_store_id<>-1";
                else
                {
                    f_store_id = Store_Class.getStoretId(store_name);
                    Store_con = "f_store_id=" + f_store_id; ;
                }

            }
            catch (Exception)
            {
            }



            int f_client_id = 0;
            string client_con = " f_client_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(tajer))
                    client_con = " f_client_id<>-1";
                else
                {
                    f_client_id = Client_class.getClienttId(tajer);
                    client_con = "f_client_id=" + f_client_id;
                }

            }
            catch (Exception)
            {
            }



            int f_mandob_id = 0;
            string mandob_con = " f_mandob_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(mandob))
                    mandob_con = " f_mandob_id<>-1";
                else
                {
                    f_mandob_id = Mandob_class.getmandobtId(mandob);
                    mandob_con = " f_mandob_id=" + f_mandob_id;
                }

            }
            catch (Exception)
            {
            }


            string branch = "";
            branch = txtBranch.Text;
            // With no branch text, the logged-in user's branch is used. A named branch is looked
            // up without a catch, so a failing lookup ends the click handler.
            string branch_con =" f_branch_id=" +frm_login.branch_id.ToString();
            if (String.IsNullOrEmpty(branch))
                branch_con = " f_branch_id=" + frm_login.branch_id.ToString();
            else
            {
                Branch_Class branch_Class=new Branch_Class();
                branch_Class.db = db;
                int branch_id = branch_Class.getbranchtId(branch);
                branch_con = " f_branch_id=" + branch_id;
            }





            // Every part is joined with AND. This string is added in front of each query part in
            // get_tas, so it must start with "where".
            string res_con = "where " + f_item_con + " and ("+group_con+") and "+Store_con+" and "+ client_con + " and " +branch_con+"  and  "+ mandob_con;

            // These values match get_tas's group_index. First box only gives 0 (serial), second
            // only gives 1 (expiry), both give 2, and none checked gives -1, which uses neither.
            int x = -1;
            if (checkedListBox2.CheckedItems.Count > 0)
                if (checkedListBox2.GetItemChecked(0) && !checkedListBox2.GetItemChecked(1))
                {
                    x = 0;
                }
                else if (checkedListBox2.GetItemChecked(1) && !checkedListBox2.GetItemChecked(0))
                {
                    x = 1;
                }
                else if (checkedListBox2.GetItemChecked(0) && checkedListBox2.GetItemChecked(1))
                {
                    x = 2;
                }

            List<Myclass> arg = new List<Myclass>();
            // If the currency value box is empty or not numeric, the preview stops before the
            // worker starts and hides the progress bar.
            double curr_value_to;
            if (!double.TryParse(txtCurValue.Text, out curr_value_to))
            {
                progressBar1.Visible = false;
                return;
            }
            Units_class units_class = new Units_class();
            units_class.db = db;

            int index_price = cbopriceType.SelectedIndex;


            set_vis_cell();
            // The worker receives all settings in one Myclass inside a list: where-clause, unit
            // index, currency value, price type and serial/expiry choice.
            arg.Add(new Myclass(res_con, item_unit, curr_value_to, index_price,x));



           backgroundWorker1.RunWorkerAsync(arg);
        
        
        }

        /// <summary>
        /// The grid is rebuilt from the listresult field. With no results, only the progress bar is
        /// hidden.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            dg_price.Rows.Clear();


            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }



            try
            {
                // If adding the rows throws, the handler returns before filling the grid. fill_dg
                // clears and adds the rows again itself.
                dg_price.Rows.Add(listresult.Count);
            }
            catch(Exception)
            {
                return;
            }
       

            fill_dg(listresult);

            calculate();

            progressBar1.Visible = false;
        }

        /// <summary>
        /// The percentage comes from get_tas's ReportProgress calls and is always between 1 and 100
        /// there.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void simple_checklist_Paint(object sender, PaintEventArgs e)
        {

        }

        private void simple_checklist_Click(object sender, EventArgs e)
        {
            simple_checklist.Visible = false;
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternate rows are shaded: even row indexes such as 0 and 2 get the light tint, odd
            // ones stay white.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }

        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int column = e.ColumnIndex;
            int row = e.RowIndex;

            // Only edits to column 9 recompute the row, using the current row's cells. The
            // difference is cl_value minus the entered value, and the total is the difference
            // times cl_price. For example, 10 recorded, 7 entered and price 2.5 give diff 3 and
            // total 7.5. Unparseable cells count as 0.
            if (column == 9)
            {
                double curr=0;
                double count=0;
                try
                {
                    count = Convert.ToDouble(dg_price.CurrentRow.Cells["cl_value"].Value);
                }
                catch (Exception) { }

                try
                {
                     curr = Convert.ToDouble(dg_price.CurrentCell.Value);
                }catch  (Exception) { }

                double price = 0;
                try
                {
                    price = Convert.ToDouble(dg_price.CurrentRow.Cells["cl_price"].Value);
                }
                catch (Exception)
                {
                }

                double diff = count-curr;

                dg_price.CurrentRow.Cells["cl_diff"].Value = diff;

                dg_price.CurrentRow.Cells["cl_total"].Value = (diff * price);
            }
            calculate();
        }

        /// <summary>
        /// Sums cl_total and cl_diff over all grid rows and writes them to txtTotal and
        /// txtTotalValue. A cell that cannot be converted skips the rest of that row. If only the
        /// diff cell fails, the row's total has already been added.
        /// </summary>
        public void calculate()
        {
            double diff = 0;
            double total=0;
            for (int i = 0; i < dg_price.Rows.Count;i++)
            {
                try
                {

                    total += Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);
                    diff += Convert.ToDouble(dg_price.Rows[i].Cells["cl_diff"].Value);
                }
                catch (Exception)
                {
                }
            }
            txtTotal.Button_Text=total.ToString();
          txtTotalValue.Button_Text = diff.ToString();

        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            string branch = "";
                                       


            // Passes the current grid contents and the branch shown in the filter, or the login
            // branch if the filter is empty, to the expanded view.
            List<TasJard> a = getfromdg();
            if (!String.IsNullOrEmpty(txtBranch.Text))
                branch = txtBranch.Text;
            else
                branch = frm_login.branch_name;


            frm_tas_jard_expand tas = new frm_tas_jard_expand(a,branch,index_price);
            tas.ShowDialog();
            // After the dialog closes, a non-empty list from it replaces the grid contents and the
            // totals are recomputed. An empty list leaves the grid as it was.
            if (tas.list.Count > 0)
            {
                fill_dg(tas.list);
                calculate();
            }
        }

        private void shadi_Simple_Group13_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clears dg_price and writes one row per TasJard, numbered from 1. The price is shown
        /// rounded to 2 decimals, and the total is taken as stored in the item.
        /// </summary>
        private void fill_dg(List<TasJard> listresult)
        {
            dg_price.Rows.Clear();

            if (listresult.Count == 0)
            {
                return;
            }

            try
            {
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception)
            {
                return;
            }

            for (int i = 0; i < listresult.Count; i++)
            {


                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                dg_price.Rows[i].Cells["cl_expire_date"].Value = listresult[i].date_expire;
                dg_price.Rows[i].Cells["cl_serial"].Value = listresult[i].f_serial;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].f_value;
                dg_price.Rows[i].Cells["cl_value_now"].Value = listresult[i].f_value_now;
                // The difference is the recorded quantity minus the current quantity, so rows
                // straight from get_tas show 0 until column 9 is edited.
                dg_price.Rows[i].Cells["cl_diff"].Value = listresult[i].f_value - listresult[i].f_value_now;
                dg_price.Rows[i].Cells["cl_price"].Value = Math.Round(listresult[i].f_price, 2);

               
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
                dg_price.Rows[i].Cells["cl_raf"].Value = listresult[i].raf;

            }
        }


    }

}
