/*
 * Stores worker bills as a header row in tbl_worker_bill plus detail rows in
 * tbl_worker_bill_detail linked by f_bill_id. WorkerBill_class carries the header values and a
 * list of WorkerBill_detail_class lines. Its add() inserts both and returns the new header id,
 * update() rewrites the header and replaces every detail row, and del() removes a bill and its
 * details. Each of these methods opens its own connection and runs all its statements on one
 * SqlCommand inside one transaction. WorkerBillNotMos separately holds a bill's id, number, date
 * and decimal value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;



namespace Melrero
{
    /// <summary>
    /// Plain value holder filled entirely through its constructor; unlike WorkerBill_class, it
    /// keeps the amount as decimal.
    /// </summary>
    class WorkerBillNotMos
    {
        private int billId;
        private int billNumber;
        private DateTime date;
        private decimal amount;
        public int f_bill_id {
            get { return billId; }
            set { billId = value; }
        }
        public int bill_num {
            get { return billNumber; }
            set { billNumber = value; }
        }
        public DateTime f_date {
            get { return date; }
            set { date = value; }
        }
        public decimal f_value {
            get { return amount; }
            set { amount = value; }
        }
        public WorkerBillNotMos(int f_bill_id, int bill_num, DateTime f_date,decimal f_value) {
            this.f_bill_id = f_bill_id;
            this.bill_num = bill_num;
            this.f_date = f_date;
            this.f_value = f_value;

        }

    }
    public class WorkerBill_class
    {
        /// <summary>
        /// Each instance gets its own database object from either constructor, and every method
        /// takes its connection string from db.builder.
        /// </summary>
        public database db;
        
        private int billNumber;
        private double billTotal;
        private DateTime billDate;
        private int currId;
        private double currValue;
        private List<WorkerBill_detail_class> details;
        public int f_bill_number {
            get { return billNumber; }
            set { billNumber = value; }
        }
        public double f_bill_total {
            get { return billTotal; }
            set { billTotal = value; }
        }
        public DateTime f_bill_date {
            get { return billDate; }
            set { billDate = value; }
        }
        public int f_curr_id {
            get { return currId; }
            set { currId = value; }
        }
        public double f_curr_value {
            get { return currValue; }
            set { currValue = value; }
        }
        public List<WorkerBill_detail_class> bill_detail {
            get { return details; }
            set { details = value; }
        }
        /// <summary>
        /// Leaves bill_detail null, so add() and update() throw at bill_detail.Count unless it is
        /// assigned first; del() does not read it.
        /// </summary>
        public WorkerBill_class()
        {
            this.db = new database();
        }
        public WorkerBill_class( int f_bill_number, double f_bill_total, DateTime f_bill_date, int f_curr_id, double f_curr_value, List<WorkerBill_detail_class> bill_detail)
        {
            this.db = new database();

            this.f_bill_number = f_bill_number;
            this.f_bill_total = f_bill_total;
            this.f_bill_date = f_bill_date;
            this.f_curr_id = f_curr_id;
            this.f_curr_value = f_curr_value;
            this.bill_detail = bill_detail;
        }
        public int add()
        {
            int res = 0;
            string query = "insert into tbl_worker_bill ( f_bill_number,f_bill_total,f_bill_date,"
                                + "  f_curr_id,  f_curr_value)OUTPUT Inserted.id values(@bill_number,@bill_total,@bill_date,@curr_id,@curr_value)";
            string query_bill_detail;
            SqlConnection myConnection = new SqlConnection(db.builder.ConnectionString);
            myConnection.Open();

            using (SqlTransaction trans = myConnection.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(query, myConnection, trans))
            {
                cmd.Parameters.AddWithValue("bill_number", this.f_bill_number);
                cmd.Parameters.AddWithValue("bill_total", this.f_bill_total);
                cmd.Parameters.AddWithValue("bill_date", this.f_bill_date);
                cmd.Parameters.AddWithValue("curr_id", this.f_curr_id);
                cmd.Parameters.AddWithValue("curr_value", this.f_curr_value);
                res = Convert.ToInt32(cmd.ExecuteScalar().ToString());
                // Parameters stay on the command, so each detail line gets its own 0-based suffix.
                // For two lines the loop adds item_id0, worker_id0, item_value0, item_price0 and
                // total0, then the same names ending in 1, and the second insert names only the
                // set ending in 1.
                cmd.Parameters.AddWithValue("bill_id", res);

                // An empty list stores the header alone.
                for (int i = 0; i < this.bill_detail.Count; i++)
                {

                    query_bill_detail = "insert into tbl_worker_bill_detail(f_bill_id, f_item_id, f_worker_id, f_item_value, f_item_price, f_total)"
                        + "values(@bill_id,@item_id" + i + ",@worker_id" + i + ",@item_value" + i + ",@item_price" + i + ",@total" + i + ")";
                    cmd.Parameters.AddWithValue("item_id" + i, this.bill_detail[i].f_item_id);
                    cmd.Parameters.AddWithValue("worker_id" + i, this.bill_detail[i].f_worker_id);
                    cmd.Parameters.AddWithValue("item_value" + i, this.bill_detail[i].f_item_value);
                    cmd.Parameters.AddWithValue("item_price" + i, this.bill_detail[i].f_item_price);
                    cmd.Parameters.AddWithValue("total" + i, this.bill_detail[i].f_total);
                    cmd.CommandText = query_bill_detail;
                    cmd.ExecuteNonQuery();

                }
               

                // The header and its lines become permanent together; an exception before this
                // point leaves nothing committed.
                trans.Commit();
                myConnection.Close();
            }

            return res;

        }
        /// <summary>
        /// Removes the header whose id is f_show_id and every detail row pointing at it, both
        /// inside one transaction.
        /// </summary>
        public void del(int f_show_id, int f_show_number)
        {

            string query_bill = "delete from tbl_worker_bill where id=@show_id";
            string query_bill_detail = "delete from tbl_worker_bill_detail where f_bill_id=@show_id";

            SqlConnection myConnection = new SqlConnection(db.builder.ConnectionString);
            myConnection.Open();

            using (SqlTransaction trans = myConnection.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(query_bill, myConnection, trans))
            {
                cmd.Parameters.AddWithValue("show_id", f_show_id);

                // The header goes first, then the details, both filtered by the same @show_id. An
                // id that matches nothing deletes zero rows without raising an error.
                cmd.ExecuteNonQuery();
                cmd.CommandText = query_bill_detail;
                cmd.ExecuteNonQuery();

               
                trans.Commit();
                myConnection.Close();
            }




        }
        /// <summary>
        /// Rewrites the header whose id is f_bill_id from this object's properties. It then
        /// replaces that header's lines by deleting all existing detail rows and inserting the
        /// current bill_detail list, so the stored lines afterwards match the list exactly,
        /// removals included.
        /// </summary>
        public void update(int f_bill_id)
        {



            string query = "update tbl_worker_bill set f_bill_number=@bill_number,f_bill_total=@bill_total, f_bill_date=@bill_date,  f_curr_id=@curr_id,  f_curr_value=@curr_value  where id=@bill_id";
            string query_bill_detail;

            SqlConnection myConnection = new SqlConnection(db.builder.ConnectionString);
            myConnection.Open();

            using (SqlTransaction trans = myConnection.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(query, myConnection, trans))
            {
                cmd.Parameters.AddWithValue("bill_number", this.f_bill_number);
                cmd.Parameters.AddWithValue("bill_total", this.f_bill_total);
                cmd.Parameters.AddWithValue("bill_date", this.f_bill_date);
                cmd.Parameters.AddWithValue("curr_id", this.f_curr_id);
                cmd.Parameters.AddWithValue("curr_value", this.f_curr_value);
                // @bill_id is added once and serves the header update, the detail delete and every
                // detail insert that follows.
                cmd.Parameters.AddWithValue("bill_id", f_bill_id);
                cmd.ExecuteNonQuery();
                query_bill_detail  = "delete from tbl_worker_bill_detail where f_bill_id=@bill_id";
                cmd.CommandText = query_bill_detail;
                cmd.ExecuteNonQuery();
                for (int i = 0; i < this.bill_detail.Count; i++)
                {

                     query_bill_detail = "insert into tbl_worker_bill_detail(f_bill_id, f_item_id, f_worker_id, f_item_value, f_item_price, f_total)"
                                + "values(@bill_id,@item_id" + i + ",@worker_id" + i + ",@item_value" + i + ",@item_price" + i + ",@total" + i + ")";
                    cmd.Parameters.AddWithValue("item_id" + i, this.bill_detail[i].f_item_id);
                    cmd.Parameters.AddWithValue("worker_id" + i, this.bill_detail[i].f_worker_id);
                    cmd.Parameters.AddWithValue("item_value" + i, this.bill_detail[i].f_item_value);
                    cmd.Parameters.AddWithValue("item_price" + i, this.bill_detail[i].f_item_price);
                    cmd.Parameters.AddWithValue("total" + i, this.bill_detail[i].f_total);
                    cmd.CommandText = query_bill_detail;
                    cmd.ExecuteNonQuery();

                }


                trans.Commit();
                myConnection.Close();
            }


        }
      
    }
    /// <summary>
    /// One bill line. f_total is stored as passed in; it is not computed from f_item_value and
    /// f_item_price.
    /// </summary>
    public class WorkerBill_detail_class
    {
        private int itemId;
        private int workerId;
        private double itemValue;
        private double itemPrice;
        private double total;
        public int f_item_id {
            get { return itemId; }
            set { itemId = value; }
        }
        public int f_worker_id {
            get { return workerId; }
            set { workerId = value; }
        }
        public double f_item_value {
            get { return itemValue; }
            set { itemValue = value; }
        }
        public double f_item_price {
            get { return itemPrice; }
            set { itemPrice = value; }
        }
        public double f_total {
            get { return total; }
            set { total = value; }
        }
        public WorkerBill_detail_class(int f_item_id ,int f_worker_id,double f_item_value,double f_item_price,double f_total)
        {
            this.f_item_id = f_item_id;
            this.f_worker_id = f_worker_id;
            this.f_item_value = f_item_value;
            this.f_item_price = f_item_price;
            this.f_total = f_total;


        }


    }
}
