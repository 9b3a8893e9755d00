/*
 * Builds a per-item stock balance report for the form. The preview handler turns the filter text
 * boxes into a SQL where clause and passes it, with the combo box indexes, to backgroundWorker1.
 * get_jard turns such a clause into Jard rows: for each item, store, branch and rep combination it
 * picks a display unit, asks get_last_count_now for the balance before first_date and
 * get_count_now for the in, out and net movement up to end_date, and divides all of them by the
 * unit's rate. The completion handler copies the listresult field into dg_price through fill_dg,
 * and calculate sums the closing-balance column. These methods share the form's db connection, the
 * first_date and end_date fields, and the resultID list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SqlClient;

namespace Melrero
{
    public partial class frm_jard : Form
    {
        #region get_data_btn_preview
       
        /// <summary>
        /// Returns one Jard per combination row of the union query, in the order the database
        /// returns them, less the rows removed by the frozen, zero-balance and negative-balance
        /// check boxes. index_cbo chooses the unit the quantities are shown in, and type_index is
        /// passed unchanged to both count methods to choose which quantity column is summed. A
        /// lookup that finds no unit row in its last fallback throws out of this method.
        /// </summary>
        List<Jard> get_jard(int index_cbo, string res_con, int index_period, int type_index)
        {

            // Times the whole build; the value stored in elapsed_ms at the end is the TimeSpan's
            // Milliseconds component, 0 to 999, not the total duration.
            System.Diagnostics.Stopwatch watch = Stopwatch.StartNew();
            List<Jard> result = new List<Jard>();
            // These three values are matched against tbl_units.f_default. Index 0 is both the unit
            // for combo position 0 and the fallback for positions 1 and 2.
            List<string> units_name = new List<string>();
            units_name.Add("مبيع_شراء");
            units_name.Add("مبيع");
            units_name.Add("شراء");
            // Each helper object must get the form's db before its first lookup, so every name and
            // rate query in the loop runs on the same connection.
            Units_class obj_unit = new Units_class();
            obj_unit.db = db;
            Groups_class obj_group = new Groups_class();
            obj_group.db = db;
            Store_Class obj_store = new Store_Class();
            obj_store.db = db;
            Currency_Class obj_currency = new Currency_Class();
            obj_currency.db = db;

            string query = "";

            // Each row is one item per store, branch and rep. The first half takes items with a
            // bill of type 2, 3, 4 or 7, which the count methods treat as stock in. The second
            // half takes items that, in that store and branch and under the same filters, appear only in bills of type 1, 5, 6, 8 or 19, which are
            // treated as stock out. The UNION removes duplicate rows, so an item with both kinds
            // of bill is listed once per combination. res_con must begin with "where", because the
            // type filter is appended with "and".
            query = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from (SELECT dbo.tbl_bills.f_bill_type, dbo.tbl_bills_detail.f_bill_id, dbo.tbl_bills_detail.f_item_id, dbo.tbl_bills_detail.f_item_unit_id, dbo.tbl_bills_detail.f_w_safi, dbo.tbl_bills_detail.f_item_price, dbo.tbl_bills_detail.f_total," +
                 "dbo.tbl_bills_detail.f_discount_percent, dbo.tbl_bills_detail.f_discount, dbo.tbl_bills_detail.f_extra_percent, dbo.tbl_bills_detail.f_extra, dbo.tbl_bills_detail.f_safi_price, dbo.tbl_bills_detail.f_safi, dbo.tbl_bills_detail.f_prize, dbo.tbl_bills.f_bill_date," +
                 " dbo.tbl_bills.f_curr_value, dbo.tbl_bills_detail.f_unit_rate, dbo.tbl_bills_detail.f_ave_price, dbo.tbl_bills.f_curr_id, dbo.tbl_bills_detail.id AS bills_detail_id, dbo.tbl_bills.f_store_id, dbo.tbl_bills.f_client_id, dbo.tbl_items.f_group_symbol, " +
                 "dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_has_expire, dbo.tbl_items.f_has_serial, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen, dbo.tbl_items.f_currency_id, dbo.tbl_items.f_group_id, dbo.tbl_items.f_company_id, " +
                 "dbo.tbl_bills.f_branch_id, dbo.tbl_bills.f_mandob_id, dbo.tbl_bills.f_bill_number, dbo.tbl_bills.f_input_id, dbo.tbl_bills.f_bill_safi, dbo.tbl_bills.f_is_cash, dbo.tbl_bills.f_payment, dbo.tbl_items.f_points_value, dbo.tbl_bills.id AS bill_id, " +
                 "dbo.tbl_bills.f_is_still_open, dbo.tbl_bills.f_user_id, dbo.tbl_bills.f_table_id, dbo.tbl_bills.f_hole_id, dbo.tbl_units.f_unit_name, dbo.tbl_bills_detail.f_item_merge_id FROM     dbo.tbl_bills INNER JOIN dbo.tbl_bills_detail ON dbo.tbl_bills.id = dbo.tbl_bills_detail.f_bill_id " +
                 "INNER JOIN dbo.tbl_items ON dbo.tbl_bills_detail.f_item_id = dbo.tbl_items.f_item_id INNER JOIN dbo.tbl_units ON dbo.tbl_bills_detail.f_item_unit_id = dbo.tbl_units.f_unit_id)as yy " 
                 + res_con + "  and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    " +
                 "union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from (SELECT dbo.tbl_bills.f_bill_type, dbo.tbl_bills_detail.f_bill_id, dbo.tbl_bills_detail.f_item_id, dbo.tbl_bills_detail.f_item_unit_id, dbo.tbl_bills_detail.f_w_safi, dbo.tbl_bills_detail.f_item_price, dbo.tbl_bills_detail.f_total," +
                 "dbo.tbl_bills_detail.f_discount_percent, dbo.tbl_bills_detail.f_discount, dbo.tbl_bills_detail.f_extra_percent, dbo.tbl_bills_detail.f_extra, dbo.tbl_bills_detail.f_safi_price, dbo.tbl_bills_detail.f_safi, dbo.tbl_bills_detail.f_prize, dbo.tbl_bills.f_bill_date," +
                 " dbo.tbl_bills.f_curr_value, dbo.tbl_bills_detail.f_unit_rate, dbo.tbl_bills_detail.f_ave_price, dbo.tbl_bills.f_curr_id, dbo.tbl_bills_detail.id AS bills_detail_id, dbo.tbl_bills.f_store_id, dbo.tbl_bills.f_client_id, dbo.tbl_items.f_group_symbol, " +
                 "dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_has_expire, dbo.tbl_items.f_has_serial, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen, dbo.tbl_items.f_currency_id, dbo.tbl_items.f_group_id, dbo.tbl_items.f_company_id, " +
                 "dbo.tbl_bills.f_branch_id, dbo.tbl_bills.f_mandob_id, dbo.tbl_bills.f_bill_number, dbo.tbl_bills.f_input_id, dbo.tbl_bills.f_bill_safi, dbo.tbl_bills.f_is_cash, dbo.tbl_bills.f_payment, dbo.tbl_items.f_points_value, dbo.tbl_bills.id AS bill_id, " +
                 "dbo.tbl_bills.f_is_still_open, dbo.tbl_bills.f_user_id, dbo.tbl_bills.f_table_id, dbo.tbl_bills.f_hole_id, dbo.tbl_units.f_unit_name, dbo.tbl_bills_detail.f_item_merge_id FROM     dbo.tbl_bills INNER JOIN dbo.tbl_bills_detail ON dbo.tbl_bills.id = dbo.tbl_bills_detail.f_bill_id " +
                 "INNER JOIN dbo.tbl_items ON dbo.tbl_bills_detail.f_item_id = dbo.tbl_items.f_item_id INNER JOIN dbo.tbl_units ON dbo.tbl_bills_detail.f_item_unit_id = dbo.tbl_units.f_unit_id)as yy  " 
                 + res_con + "   and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19)" +
                 " and f_item_id not in(select bills_view.f_item_id from bills_view " + res_con + " and (bills_view.f_bill_type=2 or bills_view.f_bill_type=3 or bills_view.f_bill_type=4 or bills_view.f_bill_type=7) and bills_view.f_store_id=yy.f_store_id and bills_view.f_branch_id=yy.f_branch_id)" +
                 " group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";

            // Each row carries item id, store, name, symbol, group, branch and rep. The count
            // methods then re-query bills_view per row, so a large result means several queries
            // per row.
            DataTable rt = db.pSelect(query);
            for (int j = 0; j < rt.Rows.Count; j++)
            {
                // Integer percentage of rows handled so far. With 3 rows this reports 33, 66 and
                // 100, and the last row always reports 100, which fits the progress bar's Maximum
                // of 100.
                backgroundWorker1.ReportProgress(((j + 1) * 100) / rt.Rows.Count);

                int item_id = Convert.ToInt32(rt.Rows[j]["f_item_id"]);
                // The item row is read again only for its frozen flag. Rows[0] expects the item id
                // from the bill to exist in tbl_items.
                DataTable items = db.pSelect("select * from tbl_items where f_item_id =" + item_id);
                bool frozen = Convert.ToBoolean(items.Rows[0]["f_is_frozen"]);
                // With checkBox1 ticked, frozen items are left out before any unit or balance work
                // is done for them.
                if (checkBox1.Checked)
                {
                    if (frozen != false)
                        continue;
                }
                string item_name = rt.Rows[j]["f_item_name"].ToString();
                string item_symbol = rt.Rows[j]["f_item_symbol"].ToString();
                int store_id = Convert.ToInt32(rt.Rows[j]["f_store_id"]);
                string store_name = obj_store.getStoretName(store_id);
                int group_id = Convert.ToInt32(rt.Rows[j]["f_group_id"]);
                string group_name = obj_group.getGrouptName(group_id);
                int unit_id = 0;
                
                // Position 0 looks for the unit whose f_default matches units_name[0]. If no such
                // row exists, Rows[0] throws and the catch falls back to the unit whose
                // f_unit_rate is 1.
                if (index_cbo == 0)//mobaa3_shrae
                {
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and f_default=@default", "@default", units_name[0], false).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_unit_rate=1").Rows[0][0]);
                    }
                }
                else if (index_cbo == 1)//mobaa3
                {
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + item_id + " and  f_default=@default", "@default", units_name[1], false).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and   f_default=@default", "@default", units_name[0], false).Rows[0][0]);
                    }
                }
                else if (index_cbo == 2)//shrae
                {
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_default=@default", "@default", units_name[2], false).Rows[0][0]);
                    }
                    catch (Exception ex)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + item_id + " and f_default=@default", "@default", units_name[0], false).Rows[0][0]);
                    }
                }
                else
                {
                    // Higher positions choose the item's units by order of f_unit_id. The position
                    // is capped at the number of units the item has.
                    DataTable count_units = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + item_id);
                    int max_count = Convert.ToInt32(count_units.Rows[0][0]);
                    // Example: index_cbo 4 gives unit_index 2, so Rows[1], the item's second unit,
                    // is used. For an item with only one unit, the cap brings unit_index down to
                    // 1, so Rows[0] is used.
                    int unit_index = index_cbo - 2;
                    if (unit_index > max_count)
                        unit_index = max_count;
                    unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " order by f_unit_id ASC").Rows[unit_index - 1][0]);
                }
                int branch_id = Convert.ToInt32(rt.Rows[j]["f_branch_id"]);
                int mandob_id = 0;
                // f_mandob_id can be DBNull, which Convert.ToInt32 cannot convert. The catch then
                // leaves 0, and the count methods treat 0 as "every rep" rather than one rep.
                try
                {
                    mandob_id = Convert.ToInt32(rt.Rows[j]["f_mandob_id"]);
                }
                catch (Exception ex)
                {
                   

                }
                // The rate is looked up by the unit's name and the item. Every count below is
                // divided by it, which turns the base-unit sums from the count methods into the
                // chosen unit. Example: 30 base units at rate 12 become 2.5.
                string unit_name = obj_unit.get_unit_name(unit_id);
                double unit_value = obj_unit.get_unit_Rate(unit_name, item_id);

                double ras_now = 0;
                double total = 0;
                double input = 0;
                double output = 0;

                // input and output must start at 0. get_count_now leaves either one unchanged when
                // its query yields no number, so the starting value then stands as that total.
                ras_now = get_count_now(type_index, item_id, store_id, branch_id, mandob_id, ref input, ref output);
                total = get_last_count_now(type_index, item_id, store_id, branch_id, mandob_id);

                // Each figure is rounded to 3 places after dividing. The closing balance is the
                // opening plus the net movement. Example: opening 24 and net -6 at rate 12 give 2
                // + -0.5 = 1.5.
                double old_ras_now = Math.Round(total / unit_value, 3);
                ras_now = Math.Round(ras_now / unit_value, 3);
                double latest_total = Math.Round(old_ras_now + ras_now, 3);
                output = Math.Round(output / unit_value, 3);
                input = Math.Round(input / unit_value, 3);

                // These filters test the rounded closing balance, so a balance that rounds to
                // 0.000 counts as zero and is dropped when check_morasad is ticked.
                if (check_morasad.Checked)
                {
                    if (latest_total == 0)
                        continue;
                }
                if (check_neg.Checked)
                {
                    if (latest_total < 0)
                        continue;
                }
                // Argument order matters: previous balance, period net, input, output, then
                // closing total, which fill_dg later shows in cl_prev_ras, cl_ras_now, cl_input,
                // cl_output and cl_total.
                result.Add(new Jard(item_name, item_symbol, group_name, unit_name, store_name, old_ras_now, ras_now, input, output, latest_total));
            }

            watch.Stop();
            elapsed_ms = watch.Elapsed.Milliseconds;

            return result;
        }
        #endregion

        #region get_before
        /// <summary>
        /// This returns net movement (in minus out) for one item, store, branch and rep from
        /// first_date up to end_date, which is excluded because it is the day after the last day
        /// shown. The two ref arguments receive the in and out totals separately. type_index
        /// selects the quantity that is summed: 0 uses f_count, 1 uses f_w_ka times the unit rate,
        /// and any other value uses (f_w_safi + f_prize) times the unit rate.
        /// </summary>
        public double get_count_now(int type_index, int f_item_id, int f_store_id, int f_branch_id, int f_mandob_id, ref double f_buy_count, ref double f_sold_count)
        {
            double count_now = 0;
            string branch_all = "";
            // Despite its name, branch_all is the rep condition. A positive rep id restricts to
            // that rep, while 0 or a negative id matches every row whose rep is not -1.
            if (f_mandob_id > 0)
                branch_all = "  f_mandob_id=" + f_mandob_id;
            else
                branch_all = " f_mandob_id<>-1";
            try
            {
                if (type_index == 0)
                {
                    // The SQL already rounds to 2 places. get_jard rounds again to 3 places after
                    // dividing by the unit rate. The date window includes first_date and excludes
                    // end_date.
                    f_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_count)),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
                }
                else if(type_index==1)
                {
                    f_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_ka)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
                }
                else
                {
                    f_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
                }
            }
            catch (Exception ex) { }

            try
            {
                // Same three quantity choices as the in block, over the out bill types 1, 5, 6, 8
                // and 19.
                if (type_index == 0)
                {
                    f_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_count)),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
                }
                else if(type_index==1)
                {
                    f_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_ka)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
                }
                else
                {
                    f_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
                }
            }
            catch (Exception ex) { }
            // Example: 40 in and 15 out in the period give a net of 25, while the ref arguments
            // hold 40 and 15.
            count_now = f_buy_count - f_sold_count;
            return count_now;
        }

        /// <summary>
        /// Returns the opening balance for one item, store, branch and rep: everything in minus
        /// everything out dated before first_date, with no lower date bound. It uses the same bill
        /// types, rep rule and type_index choices as get_count_now. Both sums start at 0 here, so a
        /// query that yields no number counts as 0. Example: 50 in and 20 out before the period
        /// give 30.
        /// </summary>
        public double get_last_count_now (int type_index, int f_item_id, int f_store_id, int f_branch_id, int f_mandob_id)
        {
            double count_now = 0;
            double last_buy_count = 0;
            string branch_all = "";
            if (f_mandob_id > 0)
                branch_all = "  f_mandob_id=" + f_mandob_id;
            else
                branch_all = " f_mandob_id<>-1";
            // The in and out sums each have their own try, so a NULL sum on one side does not stop
            // the other side from being read.
            try
            {
                if (type_index == 0)
                {
                    last_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_count)),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date <  @firstdate ", "@firstdate", first_date).Rows[0][0].ToString());
                }
                else if(type_index==1)
                {
                    last_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_ka)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date <  @firstdate ", "@firstdate", first_date).Rows[0][0].ToString());
                }
                else
                {
                    last_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date <  @firstdate ", "@firstdate", first_date).Rows[0][0].ToString());
                }



            }
            catch (Exception ex) { }
            double last_sold_count = 0;
            try
            {
                if (type_index == 0)
                {
                    last_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_count)),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date <  @firstdate", "@firstdate", first_date).Rows[0][0].ToString());
                }
                else if(type_index==1)
                {
                    last_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_ka)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date <  @firstdate", "@firstdate", first_date).Rows[0][0].ToString());
                }
                else
                {
                    last_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + branch_all + " and f_bill_date <  @firstdate", "@firstdate", first_date).Rows[0][0].ToString());

                }


            }
            catch (Exception ex) { }
            count_now = last_buy_count - last_sold_count;
            return count_now;
        }
        #endregion

        #region fill_groups

        /// <summary>
        /// Adds every descendant of parentId in tbl_groups to resultID, depth first: a child is
        /// added and then all of its descendants, before the next sibling. parentId itself is not
        /// added, and the list is appended to, so the caller must reset resultID before the first
        /// call.
        /// </summary>
        private void PopulateTreeView(int parentId)
        {


            string q1 = "select * from tbl_groups where g_parent_id=" + parentId;



            DataTable dtDept1 = db.pSelect(q1);
            foreach (DataRow dr in dtDept1.Rows)
            {
                int id = Convert.ToInt32(dr["g_id"].ToString());
                resultID.Add(id);
                PopulateTreeView(id);
            }
        }
        #endregion

        #region frm_jard

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // Access is checked under the key "<form name>_<button name>" for the logged-in user.
            // Without it, a message is shown and nothing runs.
            Users_class obj_users = new Users_class();
            obj_users.db = db;
            if (obj_users.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id) == false)
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            // A second click while a run is in progress is ignored, so there is never more than
            // one run at a time.
            if (backgroundWorker1.IsBusy)
                return;
            // The total box and progress bar are reset before the run starts. The bar counts to
            // 100 because the worker reports percentages.
            txtTotalValue.Button_Text = "0";
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            Items_class obj_item = new Items_class();
            Store_Class obj_store = new Store_Class();
            Groups_class obj_groups = new Groups_class();
            Client_class obj_client = new Client_class();
            Mandob_class obj_mandob = new Mandob_class();
            obj_mandob.db = db;
            obj_item.db = db;
            obj_store.db = db;
            obj_groups.db = db;
            obj_client.db = db;

            // A name entered as "code-name" keeps only the text after the first dash. "A12-Tea"
            // gives "Tea", and "A-B-C" gives "B".
            string item_name = txtItemName.Text;
            if (item_name.Contains('-'))
            {
                string[] item_code = item_name.Split('-');
                item_name = item_code[1];
            }
            string group_name = txtGroup.Text;
            if (group_name.Contains('-'))
            {
                string[] group_code = group_name.Split('-');
                group_name = group_code[1];
            }
            string store_name = txtStore.Text;
            string client_name = txtTajer.Text;
            string mandob = txtMandob.Text;
            int units_index = cboUnits.SelectedIndex;

            // With an empty name, the condition excludes only id 0. If the lookup throws, the
            // starting condition excluding -1 stays.
            int item_id = 0;
            string query_item = " f_item_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(item_name))
                    query_item = " f_item_id<>0";
                else
                {
                    item_id = obj_item.getItemtId(item_name);
                    query_item ="f_item_id=" + item_id;
                }
            }
            catch (Exception ex)
            {
                ;

            }
            int group_id = 0;
            string query_group = " f_group_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(group_name))
                    query_group = " f_group_id<>-1";
                else
                {
                    group_id = obj_groups.getGrouptId(group_name);
                    query_group = "(f_group_id=" + group_id + ")";
                    resultID = new List<int>();
                    PopulateTreeView(group_id);
                    for (int i = 0; i < resultID.Count; i++)
                    {
                        query_group = query_group + "or (f_group_id=" + resultID[i] + ") ";
                    }
                }

            }
            catch (Exception ex)
            {
                ;

            }
            // A chosen rep gives an equality condition. Otherwise every rep whose id is not -1
            // matches, and a lookup that throws leaves that open condition in place.
            int mandob_id = 0;
            string query_mandob = " f_mandob_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(mandob))
                    query_mandob = " f_mandob_id<>-1";
                else
                {
                    mandob_id = obj_mandob.getmandobtId(mandob);
                    query_mandob = " f_mandob_id=" + mandob_id;
                }
            }
            catch (Exception ex)
            {
                ;
            }

            string branch_name = "";
            branch_name = txtBranch.Text;
            // With no branch entered, the report is limited to the logged-in branch, as the store
            // lookups use, not to all branches.
            string query_branch = " f_branch_id=" + frm_login.branch_id;

            if (String.IsNullOrEmpty(branch_name))
                query_branch = " f_branch_id=" + frm_login.branch_id;
            else
            {
                // Unlike the other lookups, the branch lookup is not wrapped in a try, so an
                // exception from getbranchtId leaves this handler before the worker starts.
                Branch_Class obj_branch = new Branch_Class();
                obj_branch.db = db;
                int branch = obj_branch.getbranchtId(branch_name);
                query_branch = " f_branch_id=" + branch;
            }
            // With an empty store name, any store not -1 matches. If the store lookup throws, the
            // starting condition, which tests f_group_id, stays in place instead of a store
            // condition.
            int store_id = 0;
            string query_store = " f_group_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(store_name))
                    query_store = " f_store_id<>-1";
                else
                {
                    store_id = obj_store.getStoretId(store_name);
                    query_store = "f_store_id=" + store_id;
                }
            }
            catch (Exception ex)
            {

            }
            // The client filter is applied to the derived rows in get_jard but not to the
            // bills_view subquery or to the count methods, which do not filter by client.
            int client_id = 0;
            string query_client = " f_client_id<>-1";
            try
            {
                if (String.IsNullOrEmpty(client_name))
                    query_client = " f_client_id<>-1";
                else
                {
                    client_id = obj_client.getClienttId(client_name);
                    query_client = "f_client_id=" + client_id;
                }
            }
            catch (Exception ex) { }

            // The lookup ids are written straight into the SQL text. Example with only item 7 and
            // branch 2: "where f_item_id=7 and ( f_group_id<>-1) and  f_store_id<>-1 and
            // f_client_id<>-1 and  f_branch_id=2 and  f_mandob_id<>-1".
            String where = @"where " + query_item + " and " + "(" + query_group + ")" + " and " + query_store + " and " + query_client + " and " + query_branch + " and " + query_mandob;
            ;

            // The where clause, unit index, period index and comboBox1 index are packed into one
            // Myclass and passed as the worker's argument in a one-element list.
            List<Myclass> values = new List<Myclass> { new Myclass(where, units_index, cboPeriod.SelectedIndex, comboBox1.SelectedIndex) };
            backgroundWorker1.RunWorkerAsync(values);

        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. It reads the listresult field, not
        /// e.Result. If adding rows throws, it returns early and the progress bar stays visible.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)//fill datagridview
        {


            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
            }
            else
            {
                try
                {
                    dg_price.Rows.Add(listresult.Count);
                }
                catch(Exception ex)
                {
                    return;
                }
                // fill_dg clears the grid again and adds its own rows. calculate must come after
                // it so the total covers the new rows.
                fill_dg(listresult);
                calculate();
                progressBar1.Visible = false;
            }

        }

        /// <summary>
        /// Raised on the UI thread for each ReportProgress call from the loop in get_jard. The
        /// values run from about 1 to 100.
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


        }

        #endregion

        #region dg_details
        /// <summary>
        /// Even-indexed rows get one background and odd-indexed rows another. The color is set
        /// during formatting, so it follows each row's current position.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)//style to rows in datagridview
        {
            if ((e.RowIndex % 2 == 0))
            {
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            }
            else
            {
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
            }
        }
        #endregion



        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Sums the closing-balance column cl_total over every grid row. A cell whose value cannot
        /// be converted is skipped, and a null value counts as 0. Example: 1.5, 2 and -0.5 give "3"
        /// in txtTotalValue.
        /// </summary>
        public void
calculate()
        {
            double total = 0;
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    total = total + Convert.ToDouble((dg_price.Rows[i].Cells["cl_total"].Value));
                }
                catch (Exception ex)
                {
                    ;
                }
            }
            txtTotalValue.Button_Text = total.ToString();

        }

        /// <summary>
        /// Opens the expanded view modally with the rows read back from the grid, not from
        /// listresult. An empty branch box shows the logged-in branch name, which matches the
        /// branch the report uses in that case.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            List<Jard> myitem;
            myitem = getfromdg();
            string branch_name = "";
            if (String.IsNullOrEmpty(txtBranch.Text))
                branch_name = frm_login.branch_name;
            else
                branch_name = txtBranch.Text;

            frm_jard_expand frm = new frm_jard_expand(myitem,branch_name);
            frm.ShowDialog();
        }

        private void shadi_Simple_Group13_Paint(object sender, PaintEventArgs e)
        {

        }





        /// <summary>
        /// Rebuilds the grid from the list: all rows are added at once, and then each row's cells
        /// are filled by index. cl_n is a 1-based serial. An empty list leaves the grid empty.
        /// </summary>
        private void fill_dg(List<Jard> listresult)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                return;
            }
            else
            {
                dg_price.Rows.Add(listresult.Count);

                for (int i = 0; i < listresult.Count; i++)
                {
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                    dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                    dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                    dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                    dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                    dg_price.Rows[i].Cells["cl_prev_ras"].Value = listresult[i].f_prev_ras;
                    dg_price.Rows[i].Cells["cl_ras_now"].Value = listresult[i].f_ras_now;
                    dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
                    dg_price.Rows[i].Cells["cl_input"].Value = listresult[i].f_input;
                    dg_price.Rows[i].Cells["cl_output"].Value = listresult[i].f_output;
                }
            }




        }



        #region a

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {

        }



        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {

        }
    }
    #endregion
}
