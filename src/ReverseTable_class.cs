/*
 * Holds one booking and writes it to tbl_reserve, logging each insert, update and delete through
 * RegisterMove_class with move types 0, 2 and 1 under the same screen label. Every constructor
 * creates its own database object. Its builder gives each method a fresh connection that is
 * disposed after one command, and the same object is handed to the log entry. add() and update()
 * take their values from the instance through add_values, while del() and update_active() use only
 * their arguments, so the parameterless constructor is enough for those two.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// A table reservation (tbl_reserve). date holds the day and time the hour of the booking; a
    /// new booking is active until it is served or expires.
    /// </summary>
    public class ReverseTable_class
    {
        public database db;
        private int _id;
        private int _f_no;
        private int _f_table_id;
        private DateTime _date;
        private DateTime _time;
        private string _client_name;
        private string _notice;
        private bool _is_active;

        public int id { get => _id; set => _id = value; }
        public int f_no { get => _f_no; set => _f_no = value; }
        public int f_table_id { get => _f_table_id; set => _f_table_id = value; }
        public DateTime date { get => _date; set => _date = value; }
        public DateTime time { get => _time; set => _time = value; }
        public string client_name { get => _client_name; set => _client_name = value; }
        public string notice { get => _notice; set => _notice = value; }
        public bool is_active { get => _is_active; set => _is_active = value; }

        /// <summary>
        /// Leaves every value at its default (0, DateTime.MinValue, null, false); add() or update()
        /// called on such an object would write those defaults.
        /// </summary>
        public ReverseTable_class()
        {
            db = new database();
        }

        public ReverseTable_class(int f_no, int f_table_id, DateTime date, DateTime time, string client_name, string notice)
        {
            db = new database();
            this._f_no = f_no;
            this._f_table_id = f_table_id;
            this._date = date;
            this._time = time;
            this._client_name = client_name;
            this._notice = notice;
            this._is_active = true;
        }

        public ReverseTable_class(int id, int f_no, int f_table_id, DateTime date, DateTime time, string client_name, string notice, bool is_active)
        {
            db = new database();
            this._id = id;
            this._f_no = f_no;
            this._f_table_id = f_table_id;
            this._date = date;
            this._time = time;
            this._client_name = client_name;
            this._notice = notice;
            this._is_active = is_active;
        }

        public void add()
        {
            string s = "insert into tbl_reserve (f_no,f_table_id,date,time,client_name,notice,is_active) " +
                "values(@f_no,@f_table_id,@date,@time,@client_name,@notice,@is_active)";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(s, cn))
            {
                add_values(cmd);
                // is_active is the only column add() sets beyond add_values, and it is sent as the
                // string "True" or "False".
                cmd.Parameters.AddWithValue("@is_active", Convert.ToString(is_active));
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            // The log entry is written only after the insert's connection is disposed; if the
            // insert throws, the method leaves before r.add() and no log row is written. The
            // description joins a fixed Arabic prefix with f_no, a space and client_name.
            RegisterMove_class r = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now,
                "اضافة حجز رقم " + f_no + " " + client_name, "الحجوزات")
            {
                db = this.db
            };
            r.add();
        }

        /// <summary>
        /// Rewrites the booking id; its active state stays as it is.
        /// </summary>
        public void update(int id)
        {
            // is_active is left out of the SET list. add_values takes the six other values from
            // this instance, not from the row being replaced, so the object must hold the full new
            // state before update() is called.
            string s = "update tbl_reserve set f_no=@f_no,f_table_id=@f_table_id,date=@date,time=@time," +
                "client_name=@client_name,notice=@notice where id=@id";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(s, cn))
            {
                add_values(cmd);
                cmd.Parameters.AddWithValue("@id", id);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            RegisterMove_class r = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now,
                "تعديل حجز رقم " + f_no + " " + client_name, "الحجوزات")
            {
                db = this.db
            };
            r.add();
        }

        /// <summary>
        /// Deletes the booking id; f_table_id names its table in the log.
        /// </summary>
        public void del(int id, int f_table_id)
        {
            // The table name is read before the delete so the log can show it. When f_table_id
            // matches no row the name is empty and the delete still runs, and nothing checks that
            // booking id belongs to that table.
            DataTable dt = db.pSelect("select f_table_name from tbl_table where id=@id", new object[] { "@id", f_table_id });
            string table_name = dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0]["f_table_name"]);
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("delete from tbl_reserve where id=@id", cn))
            {
                cmd.Parameters.AddWithValue("@id", id);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            // Move type 1 marks a delete; a booking id that matches no row still produces a log
            // entry, because ExecuteNonQuery raises no error when no row is affected.
            RegisterMove_class r = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now,
                "حذف حجز الطاولة " + table_name, "الحجوزات")
            {
                db = this.db
            };
            r.add();
        }

        /// <summary>
        /// Marks the booking id active or not (an expired booking is no longer active).
        /// </summary>
        public void update_active(int id, bool is_active)
        {
            // Unlike the other three writes, this one adds no log entry. A missing id updates no
            // row and raises no error.
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("update tbl_reserve set is_active=@is_active where id=@id", cn))
            {
                cmd.Parameters.AddWithValue("@is_active", Convert.ToString(is_active));
                cmd.Parameters.AddWithValue("@id", id);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private void add_values(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@f_no", f_no);
            cmd.Parameters.AddWithValue("@f_table_id", f_table_id);
            cmd.Parameters.AddWithValue("@date", date);
            cmd.Parameters.AddWithValue("@time", time);
            cmd.Parameters.AddWithValue("@client_name", (object)client_name ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@notice", (object)notice ?? DBNull.Value);
        }
    }
}
