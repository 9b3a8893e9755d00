/*
 * Checks a point-of-sale bill before it is saved, saves it, and reads stock and client balances
 * for those checks. checkAlarm walks the grid rows and collects warnings about expiry, zero
 * prices, stock shortfalls and repeated items, using the get_count_* methods for stock on hand.
 * save_bill_cash runs check(), shows any checkAlarm warnings for confirmation, builds a Bill_class
 * from the form's text fields and saves it, then opens a frm_result dialog on a table copied from
 * the grid. The checks read the form's db, f_bill_type and dg_point, and checkAlarm refills the
 * shared items list that is_item_repeate consumes. The key handler and button handler are the
 * entry points that lead into the save.
 */
using Microsoft.PointOfService;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Cyotek.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.Linq;
using System.Management;
using System.Data.SqlClient;
using System.Net.Http;
namespace Melrero
{
    public partial class frm_point : Form
    {
        /// <summary>
        /// Returns an empty builder when nothing needs attention; otherwise each warning ends with
        /// a newline, so the caller only tests the text for emptiness. Any exception while a row is
        /// checked is swallowed and the remaining checks for that row are skipped, so a bad row
        /// yields fewer warnings rather than an error.
        /// </summary>
        public StringBuilder checkAlarm()
        {
            var builder = new StringBuilder();

            // Each helper class gets the form's db before use; their lookups below run against
            // that connection.
            Items_class c = new Items_class();
            c.db = db;
            Store_Class store = new Store_Class();
            store.db = this.db;
            Branch_Class branch = new Branch_Class();
            branch.db = this.db;
            Mandob_class mandob = new Mandob_class();
            mandob.db = this.db;
            int f_branch_id = 0;
            int f_store_id = 0;
            int f_item_id = 0;
            int f_mandob_id = 0;
            // The items field is rebuilt on every call. is_item_repeate removes entries from it
            // while rows are checked, so it must be refilled before the row loop.
            items = new List<string>();

          


            // Reads the first row of tbl_general_setting. This and the other settings reads assume
            // that table holds at least one row.
            bool is_repeate = Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting").Rows[0][0].ToString());
            if (is_repeate)
            {
                // Every item name is collected first, so the repeat check later in the row loop
                // can see names from rows below the current one as well as above.
                for (int rows = 0; rows < dg_point.Rows.Count; rows++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value));
                    }
                    catch (Exception) { }
                }
            }

            
            // An empty branch field falls back to the branch of the logged-in user.
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
            {
                f_branch_id = branch.getbranchtId(txtBranch.Button_Text);
            }
            else
                f_branch_id = frm_login.branch_id;

            f_store_id = store.getStoretId(txtStore.Button_Text);
            // A mandob id of 0 makes the get_count_* methods use their unfiltered mandob condition
            // instead of one mandob's rows.
            if (!string.IsNullOrEmpty(txtMandob.Button_Text))
            {
                f_mandob_id = mandob.getmandobtId(txtMandob.Button_Text);
            }
            else
                f_mandob_id = 0;










            // Each row is checked independently inside its own try. Row numbers in the messages
            // are rows + 1, so the first grid row is reported as 1.
            for (int rows = 0; rows < dg_point.Rows.Count; rows++)
            {
                try
                {
                    // Both flags are looked up by item name, so the name in cl_item_name must
                    // match tbl_items exactly, or Rows[0] throws and the row is skipped.
                    bool is_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value)).Rows[0][0].ToString());
                    bool is_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value)).Rows[0][0].ToString());
                    bool condition_expire_item = false;
                    int d_expire = 0;
                    if (is_expire)
                    {
                        DateTime expire = Convert.ToDateTime(dg_point.Rows[rows].Cells["cl_expire"].Value);
                        DateTime date_now = DateTime.Now;
                        // The expiry window depends on f_bill_type. Types 1 and 6 use the
                        // sell_expire_day setting, types 2, 3 and 7 use buy_expire_day, and any
                        // other type gets no expiry warning.
                        if (f_bill_type == 1 || f_bill_type == 6)
                        {

                            condition_expire_item = Convert.ToBoolean(db.pSelect("select is_alarm_when_sell_expire from tbl_general_setting ").Rows[0][0].ToString());
                            // The warning fires once today plus d_expire days reaches the row's
                            // expiry date. For example, with d_expire = 30, a batch expiring in 20
                            // days is flagged and one expiring in 40 days is not.
                            d_expire = Convert.ToInt32(db.pSelect("select sell_expire_day from tbl_general_setting").Rows[0][0]);
                           
                            if (condition_expire_item)
                                if (date_now.AddDays(d_expire) >= expire)
                                {
                                      
                                    // The message names the item and the configured day count
                                    // d_expire, not the actual number of days left.
                                    builder.Append("المادة " + Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value) + " تنتهي صلاحيتها بعد " + d_expire.ToString() + " يوم" + Environment.NewLine);
                                }




                        }
                        else
                        if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 7 )
                        {

                            condition_expire_item = Convert.ToBoolean(db.pSelect("select is_alarm_when_buy_expire from tbl_general_setting ").Rows[0][0].ToString());
                            // Same test as the branch above, driven by the
                            // is_alarm_when_buy_expire and buy_expire_day settings.
                            d_expire = Convert.ToInt32(db.pSelect("select buy_expire_day from tbl_general_setting").Rows[0][0]);
                           
                            if (condition_expire_item)
                                if (date_now.AddDays(d_expire) >= expire)
                                {
                                    builder.Append("المادة " + Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value) + " تنتهي صلاحيتها بعد " + d_expire.ToString() + " يوم" + Environment.NewLine);
                                }



                        }

                    }


                    // A zero unit price adds a warning but does not stop the remaining checks for
                    // the row.
                    double item_price = Convert.ToDouble(dg_point.Rows[rows].Cells["cl_price"].Value);
                    if (item_price == 0)
                    {
                        builder.Append("السعر الافرادي صفر   في السطر رقم" + (rows + 1).ToString() + Environment.NewLine);
                    }

                    double item_count_now = 0;

                    // The stock check runs only when is_alarm_neg is set, and only for bill types
                    // 1, 6 and 19.
                    if (Convert.ToBoolean(db.pSelect("select is_alarm_neg from tbl_general_setting").Rows[0][0].ToString()))
                    {
                        if (f_bill_type == 1 || f_bill_type == 6 || f_bill_type == 19)
                        {
                            f_item_id = c.getItemtId(Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value));
                            double item_count_buy = Convert.ToDouble(dg_point.Rows[rows].Cells["cl_item_value"].Value);
                            string item_unit = Convert.ToString(dg_point.Rows[rows].Cells["cl_item_unit"].Value);
                            Units_class unit = new Units_class();
                            unit.db = this.db;
                            // The unit rate turns the row's quantity into base units. Buying 2 of
                            // a unit with rate 12 is 24 base units.
                            double item_unit_rate = unit.get_unit_Rate(item_unit, f_item_id);
                            // Service items hold no stock of their own. Their availability is
                            // derived below from the items listed for them in tbl_merge.
                            bool is_service = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);

                            double item_count_to_check = 0;
                            // Exactly one of the four branches matches, chosen by the item's
                            // expiry and serial flags. Each branch decides which stock query
                            // applies and which earlier-row total is added.
                            if (is_expire && !is_serial)
                            {
                                DateTime expire = Convert.ToDateTime(dg_point.Rows[rows].Cells["cl_expire"].Value);

                                
                                // The amount to check is this row plus the amount returned by
                                // countinBillBeforRowExpire for the same item, row and expiry.
                                // With 2 units at rate 12 and 5 returned, 29 base units must be
                                // available.
                                item_count_to_check = item_count_buy * item_unit_rate + countinBillBeforRowExpire(f_item_id, rows, expire);

                                if (!is_service)
                                    item_count_now = get_count_by_expire_now(f_item_id, f_store_id, expire, f_branch_id, f_mandob_id);
                                else
                                {
                                    // Each tbl_merge row names an ingredient item, its unit and
                                    // the quantity needed for one service item.
                                    DataTable merge = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id);
                                    for (int i = 0; i < merge.Rows.Count; i++)
                                    {
                                        int f_item_id_in = Convert.ToInt32(merge.Rows[i]["f_item_in_id"]);
                                        double f_unit_in_id = Convert.ToDouble(merge.Rows[i]["f_unit_in_id"]);
                                        double unitRate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);
                                        // one_count_lased is the ingredient amount, in base units,
                                        // needed for one service item. For example, f_value_in 3
                                        // with unit rate 2 gives 6.
                                        double one_count_lased = Convert.ToDouble(merge.Rows[i]["f_value_in"]) * unitRate;
                                        double item_count_sient_lased = get_count_by_expire_now(f_item_id_in, f_store_id, expire, f_branch_id, f_mandob_id);
                                        // The ingredient stock divided by the need per service
                                        // item is how many service items that ingredient can
                                        // cover. With 30 in stock and 6 needed, 5 can be covered.
                                        double count_size = item_count_sient_lased * 1.0 / one_count_lased;
                                        // item_count_now is overwritten for each ingredient. The
                                        // loop stops at the first ingredient that cannot cover the
                                        // request, so that ingredient's figure is the one
                                        // compared. If none falls short, the last ingredient's
                                        // figure is used. With no merge rows it stays 0, so any
                                        // positive request is reported.
                                        item_count_now = count_size;
                                        if (item_count_to_check > count_size)
                                            break;
                                    }

                                }
                            }
                            else
                            if (!is_expire && is_serial)
                            {
                                // Serial stock is counted only for the serial typed in this row's
                                // cl_serial cell.
                                string serial = Convert.ToString(dg_point.Rows[rows].Cells["cl_serial"].Value);


                              

                                // The same sum as the expiry branch, with
                                // countinBillBeforRowSerial keyed on the serial instead of the
                                // expiry date.
                                item_count_to_check = item_count_buy * item_unit_rate + countinBillBeforRowSerial(f_item_id, rows, serial);

                                if (!is_service)
                                    item_count_now = get_count_by_serial_now(f_item_id, f_store_id, serial, f_branch_id, f_mandob_id);
                                else
                                {
                                    // Same ingredient walk as the expiry branch, with each
                                    // ingredient's stock counted for this row's serial.
                                    DataTable merge = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id);
                                    for (int i = 0; i < merge.Rows.Count; i++)
                                    {
                                        int f_item_id_in = Convert.ToInt32(merge.Rows[i]["f_item_in_id"]);
                                        double f_unit_in_id = Convert.ToDouble(merge.Rows[i]["f_unit_in_id"]);
                                        double unitRate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);
                                        double one_count_lased = Convert.ToDouble(merge.Rows[i]["f_value_in"]) * unitRate;
                                        double item_count_sient_lased = get_count_by_serial_now(f_item_id_in, f_store_id, serial, f_branch_id, f_mandob_id);
                                        double count_size = item_count_sient_lased * 1.0 / one_count_lased;
                                        item_count_now = count_size;
                                        if (item_count_to_check > count_size)
                                            break;
                                    }

                                }
                            }
                            else
                                if (is_expire && is_serial)
                            {
                                DateTime expire = Convert.ToDateTime(dg_point.Rows[rows].Cells["cl_expire"].Value);
                                string serial = Convert.ToString(dg_point.Rows[rows].Cells["cl_serial"].Value);

                               

                                // Items with both flags are matched on serial and expiry together.
                                // Only the date part of the expiry is passed to the stock query.
                                item_count_to_check = item_count_buy * item_unit_rate + countinBillBeforRowExpireSerial(f_item_id, rows, serial, expire);

                                if (!is_service)
                                    item_count_now = get_count_by_serial_expire_now(f_item_id, f_store_id, serial, expire.Date, f_branch_id, f_mandob_id);
                                else
                                {
                                    // Same ingredient walk, with each ingredient counted by serial
                                    // and expiry date.
                                    DataTable merge = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id);
                                    for (int i = 0; i < merge.Rows.Count; i++)
                                    {
                                        int f_item_id_in = Convert.ToInt32(merge.Rows[i]["f_item_in_id"]);
                                        double f_unit_in_id = Convert.ToDouble(merge.Rows[i]["f_unit_in_id"]);
                                        double unitRate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);
                                        double one_count_lased = Convert.ToDouble(merge.Rows[i]["f_value_in"]) * unitRate;
                                        double item_count_sient_lased = get_count_by_serial_expire_now(f_item_id_in, f_store_id, serial, expire.Date, f_branch_id, f_mandob_id);
                                        double count_size = item_count_sient_lased * 1.0 / one_count_lased;
                                        item_count_now = count_size;
                                        if (item_count_to_check > count_size)
                                            break;
                                    }

                                }
                            }
                            else
                                if (!is_expire && !is_serial)
                            {
                                // Plain items compare this row plus the total from
                                // countinBillBeforRow against the store-wide balance.
                                item_count_to_check = item_count_buy * item_unit_rate + countinBillBeforRow(f_item_id, rows);

                                if (!is_service)
                                    item_count_now = get_count_now(f_item_id, f_store_id, f_branch_id, f_mandob_id);
                                else
                                {
                                    // Same ingredient walk, using the plain balance of each
                                    // ingredient.
                                    DataTable merge = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id);
                                    for (int i = 0; i < merge.Rows.Count; i++)
                                    {
                                        int f_item_id_in = Convert.ToInt32(merge.Rows[i]["f_item_in_id"]);
                                        double f_unit_in_id = Convert.ToDouble(merge.Rows[i]["f_unit_in_id"]);
                                        double unitRate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);
                                        double one_count_lased = Convert.ToDouble(merge.Rows[i]["f_value_in"]) * unitRate;
                                        double item_count_sient_lased = get_count_now(f_item_id_in, f_store_id, f_branch_id, f_mandob_id);
                                        double count_size = item_count_sient_lased * 1.0 / one_count_lased;
                                        item_count_now = count_size;
                                        if (item_count_to_check > count_size)
                                            break;
                                    }

                                }
                            }



                            // A shortfall only adds a warning naming the item and its row. The
                            // caller decides whether to save anyway.
                            if (item_count_now < item_count_to_check)
                            {
                                builder.Append("المادة " + Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value) + " في السطر رقم" + (rows + 1).ToString() + " غير متوفرة" + Environment.NewLine);

                            }


                        }
                    }


                    if (is_repeate)
                    {
                            string f_item_name = Convert.ToString(dg_point.Rows[rows].Cells["cl_item_name"].Value);
                            // is_item_repeate also removes an entry from items when it finds a
                            // repeat, so later rows see a shorter list.
                            bool is_repeate1 = is_item_repeate(f_item_name, items);
                            if (is_repeate1)
                                builder.Append("المادة " + f_item_name + " في السطر رقم" + (rows + 1).ToString() + " مكررة" + Environment.NewLine);

                    }
                }
                catch (Exception) { }
            }





            return builder;
        }
        /// <summary>
        /// Counts matches of the name in order and returns true once a second match is seen,
        /// removing that second entry. For example, with items ["A","B","A"], the row checked for
        /// "A" gets true and the list becomes ["A","B"]. The later "A" row then finds only one
        /// match and gets false, so a pair is reported once, against the earlier row.
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items)
        {
            int count = 0;
            for (int i = 0; i < items.Count; i++)
            {
                try
                {
                    if (f_item_name == items[i])
                    {
                        count++;
                    }
                    if (count > 1)
                    {
                        items.RemoveAt(i);
                        return true; ;
                    }
                }catch(Exception) { }
            }
            return false;
        }
        /// <summary>
        /// Returns true on the first match, removes that entry and puts its list index in row. A
        /// name that is absent returns false and leaves row unchanged.
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items,ref int row)
        {
            int count = 0;
            for (int i = 0; i < items.Count; i++)
            {
                try
                {
                    if (f_item_name == items[i])
                    {
                        count++;
                    }
                    if (count > 0)
                    {
                        items.RemoveAt(i);
                      row=  i;
                        return true; ;
                    }
                }catch(Exception) { }
            }
            return false;
        }
        /// <summary>
        /// Returns the base-unit balance of an item in one store and branch. It is the quantity
        /// summed over bill types 2, 3, 4 and 7 minus the quantity summed over types 1, 5, 6, 8 and
        /// 19. For example, 10 units at rate 12 with a prize of 2 give (10 + 2) × 12 = 144, and
        /// selling 5 at rate 1 leaves 139.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_mandob_id)
        {

            double count = 0;

            double buy_count = 0;

            string condition_mandob = "";
            // A mandob id above 0 restricts the sums to that mandob. Otherwise the condition
            // f_mandob_id<>-1 is used, which excludes only rows where the id is -1 or null.
            if (f_mandob_id > 0)
                condition_mandob = "  f_mandob_id=" + f_mandob_id;
            else
                condition_mandob = " f_mandob_id<>-1";
            try
            {
                buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }

            double sell_count = 0;




            try
            {
                // The prize quantity is counted in both sums, so it enters the balance on both
                // sides.
                sell_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());

            }
            catch (Exception) { }

            // The result can be negative when the second sum exceeds the first.
            count = buy_count - sell_count;
            return count;


        }
        /// <summary>
        /// Works like get_count_now but counts only rows whose f_serial equals the given serial,
        /// passed as a parameter.
        /// </summary>
        public double get_count_by_serial_now(int f_item_id, int f_store_id, string serial, int f_branch_id, int f_mandob_id)
        {

            double count = 0;

            double buy_count = 0;

            string condition_mandob = "";
            if (f_mandob_id > 0)
                condition_mandob = "  f_mandob_id=" + f_mandob_id;
            else
                condition_mandob = " f_mandob_id<>-1";
            try
            {
                // An empty result again falls back to 0 through the catch.
                buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate ", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }

            double sell_count = 0;




            try
            {
                sell_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and  f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());

            }
            catch (Exception) { }

            count = buy_count - sell_count;
            return count;



        }
        /// <summary>
        /// Works like get_count_now but counts only rows whose f_expire equals the given date
        /// exactly. checkAlarm passes the grid value unchanged in this method's branch.
        /// </summary>
        public double get_count_by_expire_now(int f_item_id, int f_store_id, DateTime expire, int f_branch_id, int f_mandob_id)
        {

            double count = 0;


            double buy_count = 0;

            string condition_mandob = "";
            if (f_mandob_id > 0)
                condition_mandob = "  f_mandob_id=" + f_mandob_id;
            else
                condition_mandob = " f_mandob_id<>-1";

            try
            {
                buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }

            double sell_count = 0;


            try
            {
                sell_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }

            count = buy_count - sell_count;
            return count;
        }
        /// <summary>
        /// Filters on both serial and expiry. checkAlarm passes only the date part of the expiry
        /// here.
        /// </summary>
        public double get_count_by_serial_expire_now(int f_item_id, int f_store_id, string serial, DateTime expire, int f_branch_id, int f_mandob_id)
        {

            double count = 0;

            double buy_count = 0;

            string condition_mandob = "";
            if (f_mandob_id > 0)
                condition_mandob = "  f_mandob_id=" + f_mandob_id;
            else
                condition_mandob = " f_mandob_id<>-1";

            try
            {
                buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_serial=@serial and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }

            double sell_count = 0;


            try
            {
                sell_count = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + condition_mandob + " and f_serial=@serial and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }

            count = buy_count - sell_count;
            return count;

        }
        /// <summary>
        /// Returns the client's balance in the target currency as debit total minus credit total. A
        /// negative result means the credits outweigh the debits. save_bill_cash takes its absolute
        /// value.
        /// </summary>
        public double get_ras(int f_client_id, int f_curr_id_to, double f_curr_value_to, int f_branch_id)
        {
            double sum_mad = 0;
            double sum_da = 0;
            sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, f_client_id, f_branch_id);
            double ras = sum_mad - sum_da;
            return ras;
        }
        /// <summary>
        /// Adds into the caller's sum_mad and sum_da rather than resetting them, so callers must
        /// pass zeros to get a fresh total. Each source row in another currency is converted with
        /// convertCurrency from its own curr_value to f_curr_value_to.
        /// </summary>
        public void sum_mad_da_now(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id)
        {
            Currency_Class cc = new Currency_Class();
            cc.db = db;



            // Vouchers of sanad types 9 to 12 for the client and branch add their f_mad and f_da
            // columns directly to the two sums.
            DataTable tbl = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and  f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id);
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                int curr_id = Convert.ToInt32(tbl.Rows[i]["f_curr_id"]);
                // The rate is read for every row, even when the row is already in the target
                // currency and the rate is not used.
                double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + curr_id).Rows[0][0]);

                // Rows already in the target currency are added unconverted, so they are not
                // affected by any rounding in convertCurrency.
                if (curr_id == f_curr_id_to)
                {
                    sum_mad += Convert.ToDouble(tbl.Rows[i]["f_mad"]);
                    sum_da += Convert.ToDouble(tbl.Rows[i]["f_da"]);
                }
                else
                {
                    sum_mad += cc.convertCurrency(Convert.ToDouble(tbl.Rows[i]["f_mad"]), curr_value, f_curr_value_to);
                    sum_da += cc.convertCurrency(Convert.ToDouble(tbl.Rows[i]["f_da"]), curr_value, f_curr_value_to);
                }
            }

            // Only bills with f_is_cash false enter the balance. Bills saved as cash do not change
            // it.
            DataTable tbl1 = db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and  f_is_cash='false'");




            for (int i = 0; i < tbl1.Rows.Count; i++)
            {
                int curr_id = Convert.ToInt32(tbl1.Rows[i]["f_curr_id"]);
                double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + curr_id).Rows[0][0]);


                int f_bill_type = Convert.ToInt32(tbl1.Rows[i]["f_bill_type"]);





                // For bill types 1, 5, 6, 8 and 19, the net amount counts as debit and the payment
                // as credit. A bill with net 100 and payment 40 adds 60 to the balance.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8 || f_bill_type == 19)
                {
                    if (curr_id == f_curr_id_to)
                    {
                        sum_mad += Convert.ToDouble(tbl1.Rows[i]["f_bill_safi"]);
                        sum_da += Convert.ToDouble(tbl1.Rows[i]["f_payment"]);
                    }
                    else
                    {
                        sum_mad += cc.convertCurrency(Convert.ToDouble(tbl1.Rows[i]["f_bill_safi"]), curr_value, f_curr_value_to);
                        sum_da += cc.convertCurrency(Convert.ToDouble(tbl1.Rows[i]["f_payment"]), curr_value, f_curr_value_to);
                    }

                }
                else
                  if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7 )
                {
                    if (curr_id == f_curr_id_to)
                    {
                        sum_mad += Convert.ToDouble(tbl1.Rows[i]["f_payment"]);
                        sum_da += Convert.ToDouble(tbl1.Rows[i]["f_bill_safi"]);
                    }
                    else
                    {
                        sum_mad += cc.convertCurrency(Convert.ToDouble(tbl1.Rows[i]["f_payment"]), curr_value, f_curr_value_to);
                        sum_da += cc.convertCurrency(Convert.ToDouble(tbl1.Rows[i]["f_bill_safi"]), curr_value, f_curr_value_to);
                    }



                }








            }
        }
        
        
        
        
        /// <summary>
        /// The order matters: the busy check, then check(), then checkAlarm's confirmation, and
        /// only then are the rows read and the bill written. Returning at any of these steps leaves
        /// the database and grid untouched.
        /// </summary>
        private void save_bill_cash()
        {

            // When is_update_change_avg is set, a save while backgroundWorker2 is still running is
            // refused with a message. RunWorkerAsync cannot start a worker that is already busy.
            bool is_update = Convert.ToBoolean(db.pSelect("select is_update_change_avg from tbl_general_setting").Rows[0][0]);
            if (is_update)
                if (backgroundWorker2.IsBusy == true)
                {
                    MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                    return;
                }

            if (!check()) return;
            var msg = checkAlarm();
            // Warnings do not block the save. Answering No cancels it, and answering Yes continues
            // with the same rows.
            if(!string.IsNullOrEmpty (msg.ToString ()))
            {
                msg.Append(Environment.NewLine + Environment.NewLine);
                msg.Append("هل تريد المتابعة؟");
                DialogResult dlr = MessageBox.Show(this,msg.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dlr == System.Windows.Forms.DialogResult.No) return;
            }




            
            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;
            Client_class client = new Client_class();
            client.db = db;
            Store_Class store = new Store_Class();
            store.db = db;

            Currency_Class currency = new Currency_Class();
            currency.db = db;
            List<Bill_detail_class> bill_rows = fill_list(true);
            // A row that can't be read was shown by fill_list; nothing is saved without it.
            if (bill_rows == null) return;

            List<move_bill_class> move_rows = new List<move_bill_class>();
            string f_user_name = txtUser.Button_Text;
            // The user id comes from the name shown in txtUser. One move record of type 0 stamped
            // with the current time goes with the bill.
            int f_user_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", f_user_name).Rows[0][0].ToString());
            int f_move_type = 0;
            move_rows.Add(new move_bill_class(f_user_id, f_move_type, DateTime.Now));


            int f_bill_num = get_bill_no();
            // The totals are parsed from the text fields. Text that is not a number makes Convert
            // or Parse throw here, before anything is saved.
            double f_bill_sum = Convert.ToDouble(txtPenSum.Button_Text);
            double f_bill_discount = Double.Parse(txtBillDiscount.Button_Text);
            double f_bill_extra = Double.Parse(txtBillExtra.Button_Text);
            double f_bill_safi = Convert.ToDouble(txtBillSum.Button_Text);
            // f_is_cash is fixed to true, so total always equals ras and the payment state below
            // is always 0.
            bool f_is_cash = true;
            DateTime f_bill_date = DateTime.Now;
            int f_client_id = client.getClienttId(txtClient.Button_Text);
            double ras = 0;
            double total = 0;
            int f_curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
            // A client id below 0 means no client balance is fetched, and 0 is shown instead.
            if (f_client_id < 0)
            {
                ras = 0;
                total = 0;
            } else
            {
                // The balance is taken in the bill's currency for the login branch, not the branch
                // typed in txtBranch. Math.Abs drops its sign.
                ras = Math.Abs(get_ras(f_client_id, f_curr_id, curr_value, frm_login.branch_id));

           
                if (f_is_cash == true)
                    total = ras;
                else
                    total = ras + f_bill_safi;
            }
            int f_curr_id1 = currency.getCurrencyId(txtCurrency.Button_Text);
            double f_curr_value1 = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());

            int f_store_id = store.getStoretId(txtStore.Button_Text);
            int f_related_bill_id = 0;
            double f_paid = 0;


            double f_paid_bill_reselve = 0;

            string f_branch_name = txtBranch.Button_Text;
            Branch_Class branch = new Branch_Class();
            branch.db = this.db;
            int f_branch_id;
            // As in checkAlarm, an empty branch field uses the logged-in user's branch.
            if (string.IsNullOrEmpty(f_branch_name))
            {
                f_branch_id = frm_login.branch_id;
            }
            else
            {
                f_branch_id = branch.getbranchtId(f_branch_name);
            }
            int f_mandob_id = 0;

            string f_mandob_name = txtMandob.Button_Text;
            Mandob_class mandob = new Mandob_class();
            mandob.db = db;
            if (string.IsNullOrEmpty(f_mandob_name))
            {
                f_mandob_id = 0;
            }
            else
            {
                f_mandob_id = mandob.getmandobtId(f_mandob_name);

            }
            double f_mandob_percent = 0;
            try
            {
                // A missing mandob row, including id 0, throws inside the try and leaves the
                // percent at 0.
                f_mandob_percent = Convert.ToDouble(db.pSelect("select mandob_percent from tbl_mandob where id=" + f_mandob_id).Rows[0][0]);
            }
            catch (Exception) { }


            int f_payment_state = 0;
            // Payment state 0 applies to cash bills and to credit bills with nothing paid. State 1
            // means the net was paid in full and 2 means it was paid in part.
            if (f_is_cash == true || (f_is_cash == false && f_paid_bill_reselve == 0))
            {
                f_payment_state = 0;
            }
            else
            {
                if (f_bill_safi == f_paid_bill_reselve)
                    f_payment_state = 1;
                else
                    f_payment_state = 2;
            }
            // f_store_id is passed twice, in two parameter positions of the constructor. The other
            // literal zeros fill fields this screen does not set.
            Bill_class bill = new Bill_class(f_bill_num, f_bill_type, f_bill_sum, f_bill_discount, f_bill_extra, f_bill_safi, f_is_cash, f_bill_date, lblPoinName.Button_Text, "", f_client_id, f_curr_id1, f_curr_value1, f_store_id, f_store_id, f_related_bill_id, f_paid, f_mandob_id, f_branch_id, 0, 0, f_mandob_percent, 0, 0, f_payment_state, 0, f_bill_date, bill_rows, move_rows);
            bill.db = this.db;
            // bill.add() writes the bill with the rows from fill_list(true) and the move record.
            // Its returned id is not used further here.
            int bill_id = bill.add();



            // The save time is passed to backgroundWorker2, whose DoWork hands it to
            // update_bill_after.
            if (is_update) this.backgroundWorker2.RunWorkerAsync(DateTime.Now);

            





            frm_result frm=null;



            // The column order must match the grid's columns. Cells are copied by index, so grid
            // column 2 lands in item, and the trailing columns receive whatever the grid holds at
            // those positions.
            DataTable tbl1 = new DataTable();
            tbl1.TableName = "xx";
            tbl1.Columns.Add("id");
            tbl1.Columns.Add("n");
            tbl1.Columns.Add("item");
            tbl1.Columns.Add("symbol");
            tbl1.Columns.Add("unit");
            tbl1.Columns.Add("value");
            tbl1.Columns.Add("price");
            tbl1.Columns.Add("total");
            tbl1.Columns.Add("discountpercent");
            tbl1.Columns.Add("discount");
            tbl1.Columns.Add("extarpercent");
            tbl1.Columns.Add("extra");
            tbl1.Columns.Add("safi");
            tbl1.Columns.Add("safiprice");
            tbl1.Columns.Add("prize");
            tbl1.Columns.Add("date");
            tbl1.Columns.Add("serial");
            tbl1.Columns.Add("x1");
            tbl1.Columns.Add("x2");
            tbl1.Columns.Add("x3");
            tbl1.Columns.Add("x4");
            tbl1.Columns.Add("x5");
            tbl1.Columns.Add("price_customer");
            Items_class c2 = new Items_class();
            c2.db = db;

            foreach (DataGridViewRow record in dg_point.Rows)
            {
                DataRow dr = tbl1.NewRow();
                foreach (DataGridViewCell cell in record.Cells)
                {
                    // Each grid cell is copied positionally. A grid with more columns than this
                    // table would make the index go out of range.
                    dr[cell.ColumnIndex] = cell.Value;
                    if (cell.ColumnIndex == 2)
                    {
                        // Column 2 is read as the item name. price_customer is its sell price for
                        // the row's unit, at the bill currency's curr_value.
                        int f_item_id = c2.getItemtId(cell.Value.ToString());
                        string f_item_unit = record.Cells["cl_item_unit"].Value.ToString();
                        double unitRate = units.get_unit_Rate(f_item_unit, f_item_id);
                        double f_price = units.get_one_prices(f_item_unit, f_item_id, curr_value, "f_sell_price", unitRate);
                        dr["price_customer"] = f_price;
                    }
                }
               tbl1.Rows.Add(dr);
            }


            // Each of the four tabs keeps its own pair of lists, refilled from the grid before the
            // result form opens. The bill sum is passed as both amounts, with 0 and true, together
            // with the client balance and the copied table.
            switch (tabCurrent)
            {
                case 1:
                    list1 = fill_list();
                    listD1 = fill_listD();
                    frm = new frm_result(Convert.ToDouble(txtBillSum.Button_Text), Convert.ToDouble(txtBillSum.Button_Text), 0, true, ras, list1, listD1, f_bill_type, tbl1,lblPoinName.Button_Text);
                    break;
                case 2:
                    list2 = fill_list();
                    listD2 = fill_listD();
                    frm = new frm_result(Convert.ToDouble(txtBillSum.Button_Text), Convert.ToDouble(txtBillSum.Button_Text), 0, true, ras, list2, listD2, f_bill_type, tbl1,lblPoinName.Button_Text);
                    break;
                case 3:
                    list3 = fill_list();
                    listD3 = fill_listD();
                    frm = new frm_result(Convert.ToDouble(txtBillSum.Button_Text), Convert.ToDouble(txtBillSum.Button_Text), 0, true, ras, list3, listD3, f_bill_type, tbl1,lblPoinName.Button_Text);
                    break;
                case 4:
                    list4 = fill_list();
                    listD4 = fill_listD();
                    frm = new frm_result(Convert.ToDouble(txtBillSum.Button_Text), Convert.ToDouble(txtBillSum.Button_Text), 0, true, ras, list4, listD4, f_bill_type, tbl1,lblPoinName.Button_Text);
                    break;
            }
            // The dialog is modal. clear_list runs only after it closes, so frm_result sees the
            // grid-derived lists before they are cleared.
            frm.ShowDialog();
            clear_list();
        }

        /// <summary>
        /// Runs on the worker thread with the save time set by save_bill_cash. It uses its own
        /// Bill_class with the form's db and does not touch the controls.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class b = new Bill_class();
            b.db = db;
            b.update_bill_after(Convert.ToDateTime(e.Argument));
        }

        /// <summary>
        /// The permission key combines the current f_bill_type with _btn_new, so each bill type has
        /// its own save permission. The save itself is not checked again.
        /// </summary>
        private void shadi_Round_Button35_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;
          bool is_active= users.is_active( "frm_sell_bills" + f_bill_type + "_btn_new", frm_login.user_id);
            if (!is_active)
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
            }
            else
            {

                save_bill_cash();
                // After a save attempt, whether or not it went through, txtKey is cleared and
                // focused.
                txtKey.Clear();
                txtKey.Focus();
            }


        }

        /// <summary>
        /// KeyData must equal the exact combination, so Ctrl+Shift+S and the like are ignored. The
        /// handlers are called with null sender and arguments, so they must not use either.
        /// </summary>
        private void frm_point_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
            {

                shadi_Round_Button33_Click(null, null);


            }

            else if (e.KeyData == (Keys.D | Keys.Control))
            {

                shadi_Round_Button34_Click(null, null);


            }

            else if (e.KeyData == (Keys.C | Keys.Control))
            {

                // Ctrl+C goes through the same permission check as clicking the save button.
                shadi_Round_Button35_Click(null, null);

            }
        }
    }


}
