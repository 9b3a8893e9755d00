/*
 * Stores a tak header row in tbl_tak and its detail rows in tbl_tak_detail, and can rewrite or
 * remove them. A caller fills the header properties and the list, usually through a constructor,
 * then calls add, update_with_del, update_no_del or del. Each of these opens its own
 * SqlConnection, runs every statement through one SqlCommand inside one transaction, logs an entry
 * through RegisterMove_class with a client name from client_c, and then commits. Detail rows point
 * to their header through f_tak_id, which add takes from SCOPE_IDENTITY and the other methods
 * receive as an argument.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;


namespace Melrero
{
    class Tak_class
    {
        public database db;
        public Client_class client_c;

        /// <summary>
        /// Backing value for id; none of the constructors set it, and the database methods take the
        /// tak id as an argument instead of reading this field.
        /// </summary>
        int f_id;

        bool _is_type_paid;

        double _total;

        DateTime _first_date;

        int _period;

        int _period_index;

        double _first_payment;

        int _curr_id;

        double _curr_value;

        string _notice;

        int _client_id;

        /// <summary>
        /// Detail rows to write: add and update_with_del insert every entry, and update_no_del
        /// updates each entry by its id. It must be non-null for those three methods, since each
        /// loops over list.Count.
        /// </summary>
        List<Tak_detail_class> _list;

        /// <summary>
        /// Detail row ids deleted only by update_no_del, after its updates have run; an empty list
        /// deletes nothing.
        /// </summary>
        List<int> _tak_delete;

        /// <summary>
        /// Tak number held for callers; add computes its own next number from the table and never
        /// reads this field.
        /// </summary>
        int _tak_number;

        public int id
        {
            get { return f_id; }
            set { f_id = value; }
        }
        public bool f_is_type_paid
        {
            get { return _is_type_paid; }
            set { _is_type_paid = value; }
        }
        public double f_total
        {
            get { return _total; }
            set { _total = value; }
        }
        public DateTime f_first_date
        {
            get { return _first_date; }
            set { _first_date = value; }
        }
        public int f_period
        {
            get { return _period; }
            set { _period = value; }
        }
        public int f_period_index
        {
            get { return _period_index; }
            set { _period_index = value; }
        }
        public double f_first_payment
        {
            get { return _first_payment; }
            set { _first_payment = value; }
        }
        public int f_curr_id
        {
            get { return _curr_id; }
            set { _curr_id = value; }
        }
        public double f_curr_value
        {
            get { return _curr_value; }
            set { _curr_value = value; }
        }
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
        public int f_client_id
        {
            get { return _client_id; }
            set { _client_id = value; }
        }
        public List<Tak_detail_class> list
        {
            get { return _list; }
            set { _list = value; }
        }

        public List<int> tak_delete
        {
            get { return _tak_delete; }
            set { _tak_delete = value; }
        }

        public int f_tak_numberxx
        {
            get { return _tak_number; }
            set { _tak_number = value; }
        }
        /// <summary>
        /// Creates only db, so client_c stays unset; add, both updates and del call
        /// client_c.getClientName, so it must be assigned before any of them runs.
        /// </summary>
        public Tak_class()
        {
            db = new database();
        }

        /// <summary>
        /// Builds a plan for add or an update. client_c shares this object's db, and list and
        /// tak_delete keep the references passed in, so later changes to those lists are seen here.
        /// </summary>
        public Tak_class(bool f_is_type_paid, double f_total,
             DateTime f_first_date, int f_period, int f_period_index,
            double f_first_payment, int f_curr_id, double f_curr_value, string notice, int f_client_id,
            List<Tak_detail_class> list, List<int> tak_delete)
        {
            db = new database();
            client_c = new Client_class();
            client_c.db = db;

            this.f_is_type_paid = f_is_type_paid;
            this.f_total = f_total;
            this.f_first_date = f_first_date;
            this.f_period = f_period;
            this.f_period_index = f_period_index;
            this.f_first_payment = f_first_payment;
            this.f_curr_id = f_curr_id;
            this.f_curr_value = f_curr_value;
            this.notice = notice;
            this.f_client_id = f_client_id;
            this.list = list;
            this.tak_delete = tak_delete;
        }

        /// <summary>
        /// Carries a stored plan's tak number and header values; it takes no detail lists, so list
        /// and tak_delete stay null until they are set.
        /// </summary>
        public Tak_class(int id, int f_tak_numberxx, bool f_is_type_paid, double f_total,
             DateTime f_first_date, int f_period, int f_period_index,
            double f_first_payment, int f_curr_id, double f_curr_value,
            string notice, int f_client_id
            )
        {
            db = new database();
            client_c = new Client_class();
            client_c.db = db;


            this.f_tak_numberxx = f_tak_numberxx;

            this.f_is_type_paid = f_is_type_paid;
            this.f_total = f_total;
            this.f_first_date = f_first_date;
            this.f_period = f_period;
            this.f_period_index = f_period_index;
            this.f_first_payment = f_first_payment;
            this.f_curr_id = f_curr_id;
            this.f_curr_value = f_curr_value;
            this.notice = notice;
            this.f_client_id = f_client_id;

        }


        /// <summary>
        /// Inserts the header and every detail row in one transaction and returns the header's
        /// identity id; the tak number written is one more than the current maximum.
        /// </summary>
        public int add()
        {
            int new_tak_id = 0;
            
            int id_cal = 0;
            // Any exception from the max query leaves id_cal at 0, including the failed conversion
            // of the NULL that max returns on an empty table, so the first plan gets number 1;
            // with an existing maximum of 41 the next plan gets 42.
            try
            {
                id_cal = Convert.ToInt32(db.pSelect("select max(f_tak_number) from tbl_tak").Rows[0][0]);
            }
            catch (Exception) { }
            id_cal++;

            // Fractional header and instalment values are formatted with the invariant culture, so
            // 12.5 stays "12.5" and SQL reads it as one value. The bool
            // becomes the string 'True' or 'False' inside quotes.
            string cmd = "insert into tbl_tak("+
                " f_tak_number,f_is_type_paid,f_total,"+
                " f_first_date, f_period,  f_period_index,"+
                " f_first_payment, f_curr_id,f_curr_value,notice,f_client_id"+
                "  )values(" + id_cal + ",'" +
                 f_is_type_paid + "'," + f_total.ToString(CultureInfo.InvariantCulture) + ",@f_first_date," + f_period + "," + f_period_index + "," +
                 f_first_payment.ToString(CultureInfo.InvariantCulture) + "," + f_curr_id + "," + f_curr_value.ToString(CultureInfo.InvariantCulture) + ",@notice," + f_client_id + " );"
                + "SELECT SCOPE_IDENTITY() AS [id];";

            // Each method opens its own connection. Every command must name the transaction,
            // because a SqlCommand on a connection with a pending local transaction is rejected
            // without it.
            var conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();
            using (var tran = conn.BeginTransaction())
            {

                using (var cmd2 = new SqlCommand(cmd, conn, tran))
                {
                    cmd2.Parameters.AddWithValue("f_first_date", f_first_date);

                    cmd2.Parameters.AddWithValue("notice", notice);

                    // The batch's last SELECT returns SCOPE_IDENTITY(), the id generated by this
                    // insert in this scope, as a numeric value; converting it through its string
                    // form turns 17 into the int 17.
                    new_tak_id = Convert.ToInt32(cmd2.ExecuteScalar().ToString());

                    // The same command is reused, so earlier parameters stay attached to it; each
                    // row's names carry the suffix i+1 (@f_date1 and @bian1, then @f_date2 and
                    // @bian2), so no name is declared twice in one batch. An empty list inserts no
                    // detail rows.
                    for (int i = 0; i < list.Count; i++)
                    {
                        string detail_sql = "insert into tbl_tak_detail(f_tak_id, f_payment, f_date, f_bian)values(" + new_tak_id +
                                 "," + list[i].payment.ToString(CultureInfo.InvariantCulture) + ",@f_date" + (i + 1) + ",@bian" + (i + 1) + ")";

                        cmd2.Parameters.AddWithValue("f_date" + (i + 1), list[i].date);
                        cmd2.Parameters.AddWithValue("bian" + (i + 1), list[i].bian);
                        cmd2.CommandText = detail_sql;
                        cmd2.ExecuteNonQuery();
                    }

                    // Logged before Commit; if this call or any insert throws, Commit is skipped
                    // and disposing the transaction rolls back the inserts. The second argument is
                    // 0 here, 2 in both updates and 1 in del.
                    new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة اقساط للعميل  " + client_c.getClientName(f_client_id), "تقسيط المبالغ") { db = db }.add();

                    tran.Commit();
                    conn.Close();
                }
            }

            return new_tak_id;
        }


        /// <summary>
        /// Replaces the plan wholesale: it rewrites the header, deletes every detail row of
        /// f_tak_id, then inserts list again, so the detail rows get new ids. The header and detail
        /// changes are committed together.
        /// </summary>
        public void update_with_del(int f_tak_id)
        {
            string cmd = "update tbl_tak set f_is_type_paid='" +
                f_is_type_paid + "',f_total=" + f_total.ToString(CultureInfo.InvariantCulture) + ","+
                " f_first_date=@f_first_date, f_period=" + f_period + ",  f_period_index=" + f_period_index + "," +
                " f_first_payment=" + f_first_payment.ToString(CultureInfo.InvariantCulture) + ", f_curr_id=" + f_curr_id + ",f_curr_value=" + f_curr_value.ToString(CultureInfo.InvariantCulture) + 
                ",notice=@notice,f_client_id=" + f_client_id + "  where id=" + f_tak_id;

            string del = "delete from tbl_tak_detail where f_tak_id=" + f_tak_id;

            var conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();
            using (var tran = conn.BeginTransaction())
            {

                using (var cmd2 = new SqlCommand(cmd, conn, tran))
                {
                    cmd2.Parameters.AddWithValue("f_first_date", f_first_date);

                    cmd2.Parameters.AddWithValue("notice", notice);

                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = del;

                    cmd2.ExecuteNonQuery();
                    // Same numbered-parameter scheme as add, but the insert uses the f_tak_id
                    // argument instead of a fresh identity value.
                    for (int i = 0; i < list.Count; i++)
                    {
                        string detail_sql = "insert into tbl_tak_detail(f_tak_id, f_payment, f_date, f_bian)values(" + f_tak_id +
                                 "," + list[i].payment.ToString(CultureInfo.InvariantCulture) + ",@f_date" + (i + 1) + ",@bian" + (i + 1) + ")";

                        cmd2.Parameters.AddWithValue("f_date" + (i + 1), list[i].date);
                        cmd2.Parameters.AddWithValue("bian" + (i + 1), list[i].bian);
                        cmd2.CommandText = detail_sql;
                        cmd2.ExecuteNonQuery();
                    }

                    new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل اقساط للعميل  " + client_c.getClientName(f_client_id), "تقسيط المبالغ") { db = db }.add();
                    tran.Commit();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Keeps the existing detail ids: each list entry updates the row whose id equals entry.id,
        /// then each id in tak_delete is deleted. An entry whose id matches no row changes nothing,
        /// so this path adds no new rows.
        /// </summary>
        public void update_no_del(int f_tak_id)
        {
            string cmd = "update tbl_tak set f_is_type_paid='" +
                f_is_type_paid + "',f_total=" + f_total.ToString(CultureInfo.InvariantCulture) + ","+
                " f_first_date=@f_first_date, f_period=" + f_period + ",  f_period_index=" + f_period_index + ","+
                " f_first_payment=" + f_first_payment.ToString(CultureInfo.InvariantCulture) + ", f_curr_id=" + f_curr_id + ",f_curr_value=" + f_curr_value.ToString(CultureInfo.InvariantCulture) +
                ",notice=@notice,f_client_id=" + f_client_id + "  where id=" + f_tak_id;

            var conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();
            using (var tran = conn.BeginTransaction())
            {

                using (var cmd2 = new SqlCommand(cmd, conn, tran))
                {
                    cmd2.Parameters.AddWithValue("f_first_date", f_first_date);

                    cmd2.Parameters.AddWithValue("notice", notice);

                    cmd2.ExecuteNonQuery();
                    for (int i = 0; i < list.Count; i++)
                    {
                        string detail_sql = "update  tbl_tak_detail set f_tak_id=" + f_tak_id +
                                ", f_payment=" + list[i].payment.ToString(CultureInfo.InvariantCulture) + ", f_date=@f_date" + (i + 1) + ", f_bian=@bian" + (i + 1) +

                                " where id=" + list[i].id;
                        cmd2.Parameters.AddWithValue("f_date" + (i + 1), list[i].date);
                        cmd2.Parameters.AddWithValue("bian" + (i + 1), list[i].bian);
                        cmd2.CommandText = detail_sql;
                        cmd2.ExecuteNonQuery();
                    }

                    // Runs after the updates, in the same transaction; tak_delete must be non-null
                    // here.
                    for (int i = 0; i < tak_delete.Count; i++)
                    {
                        string detail_sql = "delete from tbl_tak_detail where id=" + tak_delete[i];

                        cmd2.CommandText = detail_sql;
                        cmd2.ExecuteNonQuery();
                    }

                    new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل اقساط للعميل  " + client_c.getClientName(f_client_id), "تقسيط المبالغ") { db = db }.add();
                    tran.Commit();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Removes the header and then all its detail rows in one transaction; f_client_id is used
        /// only to look up the name written to the log.
        /// </summary>
        public void del(int f_tak_id, int f_client_id)
        {
            string cmd = "delete from tbl_tak where id=" + f_tak_id;
            string del = "delete from tbl_tak_detail where f_tak_id=" + f_tak_id;
            var conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();
            using (var tran = conn.BeginTransaction())
            {
                using (var cmd2 = new SqlCommand(cmd, conn, tran))
                {
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = del;

                    cmd2.ExecuteNonQuery();
                    

                    new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف اقساط للعميل  " + client_c.getClientName(f_client_id), "تقسيط المبالغ") { db = db }.add();


                    tran.Commit();
                    conn.Close();
                }
            }
        }


    }
}
