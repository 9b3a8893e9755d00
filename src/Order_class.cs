/*
 * Saves purchase and sales orders with their detail lines to SQL Server, and works out the
 * remaining stock for one serial and expiry. add, update and del each open their own connection
 * and run three things inside one transaction: the order row, its detail rows and a
 * RegisterMove_class log entry. They commit only after the log entry. update_mos_remain and
 * update_complete instead send a single statement through db.noneResult. add and update build
 * their statements from the current properties, so the header and order_detail must be filled
 * before either is called.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;

namespace Melrero
{
    /// <summary>
    /// Holds one order header in memory. f_order_type 0 and 1 pick the purchase or sales wording
    /// written to log entries.
    /// </summary>
    public class Order_class
    {
        /// <summary>
        /// Supplies builder.ConnectionString for each transaction here, and the same instance is
        /// handed to every RegisterMove_class this class creates.
        /// </summary>
        public database db;
        public int f_order_number { get; set; }
        public int f_order_type { get; set; }
        public double f_order_total { get; set; } 
        public double f_order_safi { get; set; } 
        public bool f_is_cash { get; set; } 
        public DateTime f_order_date { get; set; } 
        public DateTime f_order_tas { get; set; } 
        public string f_order_bian { get; set; } 
        public int f_client_id { get; set; } 
        public int f_curr_id { get; set; } 
        public double f_curr_value { get; set; }
        public int f_store_id { get; set; }
        public double f_payment { get; set; }
        public double f_remain { get; set; }
        public int f_branch_id { get; set; } 
        /// <summary>
        /// Detail lines written by add and update. Both loop over its Count, so it has to be set
        /// before they run. An empty list stores a header with no detail rows.
        /// </summary>
        public List<Order_detail_class> order_detail { get; set; }

        /// <summary>
        /// Leaves order_detail null, so assign it before calling add or update.
        /// </summary>
        public Order_class()
        {
            db = new database();
        }
        /// <summary>
        /// Copies each argument into the property of the same name. The assignment order differs
        /// from the parameter order, so match by name when adding a field.
        /// </summary>
        public Order_class(int f_order_number, int f_order_type, double f_order_total, double f_order_safi,bool f_is_cash, DateTime f_order_date, DateTime f_order_tas, string f_order_bian, int f_client_id, int f_curr_id, double f_curr_value, int f_store_id, double f_payment, double f_remain, int f_branch_id, List<Order_detail_class> order_detail)
        {
            db = new database();
            this.f_order_number = f_order_number;
            this.f_order_type = f_order_type;
            this.f_order_total = f_order_total;
            this.f_order_safi = f_order_safi;
            this.f_order_date = f_order_date;
            this.f_order_tas = f_order_tas;
            this.f_order_bian = f_order_bian;
            this.f_client_id = f_client_id;
            this.f_curr_id = f_curr_id;
            this.f_curr_value = f_curr_value;
            this.f_store_id = f_store_id;
            this.order_detail = order_detail;
            this.f_branch_id = f_branch_id;
            this.f_is_cash = f_is_cash;
            this.f_remain = f_remain;
            this.f_payment = f_payment;
        }
        /// <summary>
        /// Inserts the header, reads its new id, inserts each detail row under that id, logs the
        /// action, then commits and returns the id. If anything throws before Commit, disposing the
        /// uncommitted transaction rolls all of it back.
        /// </summary>
        public int add()
        {
            int id = 0;
            // bool.ToString gives True or False, which is quoted so SQL Server converts it to a
            // bit. The two dates and f_order_bian go in as parameters, not text. f_is_complete
            // always starts as 'false'.
            string qry = "insert into tbl_order(" +
            " f_order_number" +
            ",f_order_type" +
            ",f_order_total" +
            ",  f_order_safi" +
            ",f_is_cash" +
            ", f_order_date" +
            ",f_order_tas" +
            ",f_order_bian" +
            ",  f_client_id" +
            ",  f_curr_id" +
            ",  f_curr_value" +
            ",  f_store_id" +
            ",f_payment" +
            ",f_remain" +
            ",f_branch_id" +
            ",f_is_complete"+
            ")OUTPUT Inserted.id values(" +
            f_order_number.ToString() + "," +
           f_order_type.ToString() + "," +
           f_order_total.ToString(CultureInfo.InvariantCulture) + "," +
           f_order_safi.ToString(CultureInfo.InvariantCulture) + "," +
             "'" + f_is_cash.ToString() + "'," +
           "@order_date," +
           "@order_tas," +
           "@bian," +
           f_client_id.ToString() + "," +
           f_curr_id.ToString() + "," +
           f_curr_value.ToString(CultureInfo.InvariantCulture) + "," +
           f_store_id.ToString() + "," +
           f_payment.ToString(CultureInfo.InvariantCulture) + "," +
           f_remain.ToString(CultureInfo.InvariantCulture) + "," +
           f_branch_id.ToString() + "," +
            "'false'"+
           ")";
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();
            using (SqlTransaction trans = conn.BeginTransaction())
            using (var com = new SqlCommand(qry, conn, trans))
            {
                com.Parameters.AddWithValue("order_date", f_order_date);
                com.Parameters.AddWithValue("order_tas", f_order_tas);
                com.Parameters.AddWithValue("bian", f_order_bian);
                // ExecuteScalar returns the single value from OUTPUT Inserted.id, the new order id
                // that each detail insert below uses as f_order_id.
                id = Convert.ToInt32(com.ExecuteScalar().ToString());
                // The same command and transaction are reused with only CommandText swapped, so
                // the detail rows commit or roll back together with the header.
                for (int i = 0; i < order_detail.Count; i++)
                {
                    // Numbers are written with the invariant culture, so the decimal separator is
                    // always a point whatever the current culture.
                    string qry2 = "insert into tbl_order_detail(f_order_id, f_item_id, f_item_unit_id,f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi,f_value_mos,f_value_remain)values(" +
                id.ToString() + "," +
                order_detail[i].f_item_id.ToString() + "," +
                order_detail[i].f_item_unit_id.ToString() + "," +
                order_detail[i].f_unit_rate.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_item_value.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_item_price.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_total.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_discount_percent.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_discount.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_extra_percent.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_extra.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_safi.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_value_mos.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_value_remain.ToString(CultureInfo.InvariantCulture) + ")";
                    com.CommandText = qry2;
                    com.ExecuteNonQuery();
                }
                string txt = "";
                string win = "";
                // Only types 0 and 1 have wording. Any other type leaves txt and win empty, so for
                // example type 2, order 15 logs just "15".
                if (f_order_type == 0)
                {
                    txt = "اضافة طلبية شراء رقم ";
                    win = "طلبيات الشراء";
                }
                else if (f_order_type == 1)
                {
                    txt = "اضافة طلبية مبيع رقم ";
                    win = "طلبيات المبيع";
                }
                // The second argument is 0 here, 1 in del and 2 in update.
                RegisterMove_class regmov = new RegisterMove_class(f_branch_id, 0, DateTime.Now, txt + f_order_number.ToString(), win);
                regmov.db = db;
                regmov.add();
                // Commit comes after the log entry, so if logging throws, the order and its
                // details are not committed.
                trans.Commit();

                conn.Close();
            }
            return id;

        }
        /// <summary>
        /// Deletes the order row and then its detail rows by f_order_id in one transaction. The
        /// number, type and branch only feed the log entry and are not checked against the stored
        /// row.
        /// </summary>
        public void del(int f_order_id, int f_order_number, int f_order_type, int f_branch_id)
        {
            string qry = "delete from tbl_order where id=" + f_order_id.ToString();
            string qry2 = "delete from tbl_order_detail where f_order_id=" + f_order_id.ToString();
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();
            using (SqlTransaction trans = conn.BeginTransaction())
            using (var com = new SqlCommand(qry, conn, trans))
            {
                com.ExecuteNonQuery();
                com.CommandText = qry2;
                com.ExecuteNonQuery();

                string txt = "";
                string win = "";
                if (f_order_type == 0)
                {
                    txt = "حذف طلبية شراء رقم ";
                    win = "طلبيات الشراء";
                }
                else if (f_order_type == 1)
                {
                    txt = "حذف طلبية مبيع رقم ";
                    win = "طلبيات المبيع";
                }
                RegisterMove_class regmov = new RegisterMove_class(f_branch_id, 1, DateTime.Now, txt + f_order_number.ToString(), win);
                regmov.db = db;
                regmov.add();
                trans.Commit();

                conn.Close();
            }

        }
        /// <summary>
        /// Overwrites f_value_mos and f_value_remain on one detail row. That row is picked by its
        /// own id, not by the order id. This runs outside any transaction.
        /// </summary>
        public void update_mos_remain(int id,double remain,double mos)
        {
            string qry = "update tbl_order_detail " +
                " set f_value_mos=" + mos.ToString(CultureInfo.InvariantCulture) + ",f_value_remain=" + remain.ToString(CultureInfo.InvariantCulture) +
                " where id=" + id.ToString();
            db.noneResult(qry);
        }
        /// <summary>
        /// Sets f_is_complete on one order. add always creates it as 'false', and update never
        /// touches this column.
        /// </summary>
        public void update_complete(int id,bool f_is_complete)
        {
            string qry = "update tbl_order " +
                " set f_is_complete='" + f_is_complete.ToString() + "'" +
                " where id="+id.ToString();
            db.noneResult(qry);
        }

        /// <summary>
        /// Rewrites every header column except f_is_complete from the current properties, then
        /// replaces the detail lines, all in one transaction. Afterwards, detail ids read before
        /// the call, such as those passed to update_mos_remain, point to deleted rows.
        /// </summary>
        public void update(int f_order_id)
        {
            string qry = "update tbl_order " +
                "set" +
                " f_order_number=" + f_order_number.ToString() +
                ",f_order_type=" + f_order_type.ToString() +
                ",f_order_total=" + f_order_total.ToString(CultureInfo.InvariantCulture) +
                ",  f_order_safi=" + f_order_safi.ToString(CultureInfo.InvariantCulture) +
                ",f_is_cash='" + f_is_cash.ToString() + "'" +
                ", f_order_date=@order_date" +
                ",f_order_tas=@order_tas" +
                 ",f_order_bian=@order_bian" +
                ",  f_client_id=" + f_client_id.ToString() +
                ",  f_curr_id=" + f_curr_id.ToString() +
                ",  f_curr_value=" + f_curr_value.ToString(CultureInfo.InvariantCulture) +
                ",  f_store_id=" + f_store_id.ToString() +
                ",f_payment=" + f_payment.ToString(CultureInfo.InvariantCulture) +
                ",f_remain=" + f_remain.ToString(CultureInfo.InvariantCulture) +
                ",f_branch_id=" + f_branch_id.ToString() +
                " where id=" + f_order_id.ToString();
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();
            using (SqlTransaction trans = conn.BeginTransaction())
            using (var com = new SqlCommand(qry, conn, trans))
            {
                com.Parameters.AddWithValue("order_date", f_order_date);
                com.Parameters.AddWithValue("order_tas", f_order_tas);
                com.Parameters.AddWithValue("order_bian", f_order_bian);
                com.ExecuteNonQuery();
                // Deleting all rows for the order before reinserting order_detail means lines
                // dropped from the list disappear and kept lines are not duplicated.
                string qry2 = "delete from tbl_order_detail where f_order_id=" + f_order_id.ToString();
                com.CommandText = qry2;
                com.ExecuteNonQuery();
                for (int i = 0; i < order_detail.Count; i++)
                {
                    string qry3 = "insert into tbl_order_detail(f_order_id, f_item_id, f_item_unit_id,f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi,f_value_mos,f_value_remain)values(" +
                f_order_id.ToString() + "," +
                order_detail[i].f_item_id.ToString() + "," +
                order_detail[i].f_item_unit_id.ToString() + "," +
                order_detail[i].f_unit_rate.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_item_value.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_item_price.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_total.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_discount_percent.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_discount.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_extra_percent.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_extra.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_safi.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_value_mos.ToString(CultureInfo.InvariantCulture) + "," +
                order_detail[i].f_value_remain.ToString(CultureInfo.InvariantCulture) + ")";
                    com.CommandText = qry3;
                    com.ExecuteNonQuery();
                }

                string txt = "";
                string win = "";
                if (f_order_type == 0)
                {
                    txt = "تعديل طلبية شراء رقم ";
                    win = "طلبيات الشراء";
                }
                else if (f_order_type == 1)
                {
                    txt = "تعديل طلبية مبيع رقم ";
                    win = "طلبيات المبيع";
                }
                RegisterMove_class regmov = new RegisterMove_class(f_branch_id, 2, DateTime.Now, txt + f_order_number.ToString(), win);
                regmov.db = db;
                regmov.add();
                trans.Commit();

                conn.Close();
            }

        }
        /// <summary>
        /// Returns the first sum minus the second for one item, store, branch, serial and expiry.
        /// The first covers bill types 2, 3, 4 and 7, the second types 1, 5, 6 and 8. Each is the
        /// sum of (f_item_value+f_prize)*f_unit_rate, rounded to two places. For example, sums of
        /// 12.5 and 4 return 8.5.
        /// </summary>
        public double get_count_by_serial_expire_now(int f_item_id, int f_store_id, DateTime expire, string serial, int f_branch_id)
        {
            double total = 0;

            double inp = 0;
            try
            {

                inp = Convert.ToDouble(
                            db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7) " +
                            " and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() +
                            "  and f_serial=@serial and  f_expire=@expire",
                            "@serial", serial, "@expire", expire).Rows[0][0].ToString()
                            );



            }
            catch (Exception)
            {

            }
            double outp = 0;
            try
            {

                // The same query over the other bill types. If it fails or finds nothing, outp
                // stays 0 and the result is inp alone.
                outp = Convert.ToDouble(
                            db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8)" +
                            " and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() +
                            " and f_branch_id=" + f_branch_id.ToString() +
                           " and f_serial=@serial and f_expire=@expire ",
                            "@serial", serial, "@expire", expire).Rows[0][0].ToString()
                            );

            }
            catch (Exception)
            {

            }
            total = inp - outp;
            return total;
        }

    }
}
