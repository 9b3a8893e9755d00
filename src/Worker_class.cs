/*
 * Holds one worker's fields and moves them to and from the tbl_worker table through the database
 * helper held in db. add and update bind the five properties as parameters, so set those
 * properties before calling either one. del and the two lookups need only an id or a name.
 * get_clients turns a typed name into a stored worker name. When there is no exact match it opens
 * a picker form or an add form, so it must run on the UI thread.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace Melrero
{
    class Worker_class
    {
        /// <summary>
        /// Each constructor creates this helper, and every method uses its connection string or its
        /// query helpers.
        /// </summary>
        public database db;
        private  String _worker_name;
        public String worker_name { get { return _worker_name; } set { this._worker_name = value; } }
        private  String _worker_address;
        public String worker_address { get { return _worker_address; } set { this._worker_address = value; } }
        private  String _worker_phone;
        public String worker_phone { get { return _worker_phone; } set { this._worker_phone = value; } }
        private  String _worker_mobile;
        public String worker_mobile { get { return _worker_mobile; } set { this._worker_mobile = value; } }
        private  String _worker_notice;
        public String worker_notice { get { return _worker_notice; } set { this._worker_notice = value; } }

        /// <summary>
        /// Assigns all five fields, so the object is ready for add or update.
        /// </summary>
        public Worker_class(String worker_name, String worker_address, String worker_phone, String worker_mobile, String worker_notice)
        {
            this.worker_address = worker_address;
            this.worker_mobile = worker_mobile;
            this.worker_notice = worker_notice;
            this.worker_phone = worker_phone;
            this.worker_name = worker_name;
            this.db = new database();
        }

        /// <summary>
        /// Leaves all five fields unset; use this for del, the lookups or get_clients, or set the
        /// properties before calling add.
        /// </summary>
        public Worker_class()
        {
            this.db = new database();
        }

        public void add()
        {
            String sql = "insert into tbl_worker (worker_name,worker_address,worker_phone,worker_mobile,worker_notice) values(@a1,@a2,@a3,@a4,@a5)";
            // The connection is outside the using block and is closed only after ExecuteNonQuery
            // returns.
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);

            using (SqlCommand command = new SqlCommand(sql, conn))
            {
                conn.Open();
                // Parameters @a1 to @a5 map in order to name, address, phone, mobile and notice.
                command.Parameters.AddWithValue("@a1", worker_name);
                command.Parameters.AddWithValue("@a2", worker_address);
                command.Parameters.AddWithValue("@a3", worker_phone);
                command.Parameters.AddWithValue("@a4", worker_mobile);
                command.Parameters.AddWithValue("@a5", worker_notice);
               
                command.ExecuteNonQuery();
                conn.Close();
            }
        }
        public void update(int id)
        {
            // Every column except id is overwritten with the current properties, so set all five
            // before calling.
            String sql = "update tbl_worker set worker_name=@a1,worker_address=@a2,worker_phone=@a3,worker_mobile=@a4,worker_notice=@a5 where id=" + id;
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);

            using (SqlCommand command = new SqlCommand(sql, conn))
            {
                conn.Open();
                command.Parameters.AddWithValue("@a1", worker_name);
                command.Parameters.AddWithValue("@a2", worker_address);
                command.Parameters.AddWithValue("@a3", worker_phone);
                command.Parameters.AddWithValue("@a4", worker_mobile);
                command.Parameters.AddWithValue("@a5", worker_notice);

                command.ExecuteNonQuery();
                conn.Close();
            }
        }
        public void del(int id)
        {
            String sql = "delete from tbl_worker where id=" + id;
            this.db.noneResult(sql);
        }

        public int getWorkerId(string name)
        {
            // When several workers share a name, only the first matching row is used.
            DataTable tb = this.db.pSelect("select * from tbl_worker where worker_name=@a", "@a", name);
            if (tb.Rows.Count == 0)
                return -11;
            return Convert.ToInt32(tb.Rows[0]["id"].ToString());
        }

        public string getWorkerName(int id)
        {
            DataTable tb = this.db.pSelect("select worker_name from tbl_worker where id=" + id);
            if (tb.Rows.Count == 0)
                return "";
            return Convert.ToString(tb.Rows[0]["worker_name"]);
        }
 public String get_clients(String key)
        {
            string sql = "select * from tbl_worker where worker_name =@a";
            string suggestionSql = "select * from tbl_worker where worker_name LIKE @a";

            // Both queries always run, even when an exact match makes the suggestion result
            // unneeded.
            DataTable dtsuggestion = this.db.pSelect(suggestionSql, "@a", key, true);
    DataTable dt = this.db.pSelect(sql, "@a", key);
    String clientname = "";
    // An exact match wins: for key "Ali" with a stored row named "Ali", "Ali" is returned and no
    // dialog opens.
    if (dt.Rows.Count > 0)
    {
        clientname = dt.Rows[0]["worker_name"].ToString();

    }
    else
    {
        if (dtsuggestion.Rows.Count > 0)
        {
            // The picker is seeded with the key, and its worker_name becomes the result once the
            // modal dialog closes.
            select_worker_frm select_worker = new select_worker_frm(key);
            select_worker.ShowDialog();
            clientname = select_worker.worker_name;

        }
        else
        {

                MyDialogResult_frm mydialog = new MyDialogResult_frm("هذا العامل غير موجود .هل تريد اضافته؟");
                DialogResult result = mydialog.ShowDialog();
                // Only Yes opens the add form; No or closing the dialog leaves the result empty.
                switch (result)
                {
                    case DialogResult.Yes:
                        // Passes 0 and the typed key to the add form, and its worker_name after
                        // closing is returned.
                        Melrero.add_worker_frm add_worker = new Melrero.add_worker_frm(0, key);
                        add_worker.ShowDialog();
                        clientname = add_worker.worker_name;
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        break;
                }
        }

    }
    // Returns an empty string when nothing was matched, picked or added.
    return clientname;
}
    }
}
