/*
 * Holds one tbl_table record and does its database work through the database helper that each
 * instance creates. add and update write the object's current properties, and add, update and del
 * each log an entry through RegisterMove_class using the same database object. The
 * update_table_state_* methods change single status columns by table id and leave the object's
 * fields alone. getTableId and getTableName read through view_hole and tbl_table. get_tables turns
 * a typed name into a table name and hole name, falling back to dialogs when there is no exact
 * match.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    public class Table_class
    {
        /// <summary>
        /// Each instance builds its own database helper; it supplies the connection string and
        /// query methods and is passed to the move log so logging uses the same settings.
        /// </summary>
        public database db;
        private string _f_table_name;
        private int _f_hole_id;

        public string f_table_name { get => _f_table_name; set => _f_table_name = value; }
        public int f_hole_id { get => _f_hole_id; set => _f_hole_id = value; }
        public int f_num_chair { get => _f_num_chair; set => _f_num_chair = value; }
        public bool is_manager_table { get => _is_manager_table; set => _is_manager_table = value; }
        public string notice { get => _notice; set => _notice = value; }
        public bool is_damage { get => _is_damage; set => _is_damage = value; }
        public bool is_open { get => _is_open; set => _is_open = value; }
        public bool is_print { get => _is_print; set => _is_print = value; }
        public int id { get => _id; set => _id = value; }
        private int _f_num_chair;
        private bool _is_manager_table;
        private string _notice;
        private bool _is_damage;
        private bool _is_open;
        private bool _is_print;
        private int _id;
        public int user_id { get => _user_id; set => _user_id = value; }
        private int _user_id;
        /// <summary>
        /// Builds an unsaved record without id or user_id; add ignores the is_open and is_print
        /// values given here and stores both as false.
        /// </summary>
        public Table_class(string f_table_name, int f_hole_id, int f_num_chair, bool is_manager_table,string notice,bool is_damage,bool is_open,bool is_print)
        {
            db = new database();
            this._f_table_name = f_table_name;
            this._f_hole_id = f_hole_id;
            this._f_num_chair = f_num_chair;
            this._is_manager_table = is_manager_table;
            this._notice = notice;
            this._is_damage = is_damage;
            this._is_print= is_print;
            this._is_open = is_open;
        }

        /// <summary>
        /// Full constructor for a row read back from the database, including its id and owning user
        /// id.
        /// </summary>
        public Table_class(int id, string f_table_name, int f_hole_id, int f_num_chair, bool is_manager_table, string notice, bool is_damage, bool is_open, bool is_print,int user_id)
        {
            db = new database();
            this._id = id;
            this._user_id = user_id;
            this._f_table_name = f_table_name;
            this._f_hole_id = f_hole_id;
            this._f_num_chair = f_num_chair;
            this._is_manager_table = is_manager_table;
            this._notice = notice;
            this._is_damage = is_damage;
            this._is_print = is_print;
            this._is_open = is_open;
        }
        public Table_class()
        {
            db = new database();
        }

        /// <summary>
        /// Bool properties go into the SQL as their text, 'True' or 'False', which SQL Server
        /// converts for bit columns. Name and notice go as parameters so a null can be sent as
        /// DBNull. Both dates are set to now and the user is the logged-in frm_login.user_id.
        /// </summary>
        public void add()
        {
            string s = "insert into tbl_table (f_table_name,f_hole_id,num_chair,is_manager_table,notice,is_damage,is_open,is_print,start_open_date,last_order_date,f_user_id) "
                + "values(@table_name," + f_hole_id + "," + f_num_chair + ",'" + is_manager_table + "', @notice,'" + is_damage + "','false','false',@start_open_date, @last_order_date," + frm_login.user_id + ")";

            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(s, cn))
                {
                    cn.Open();
                    SqlParameter p2 = cmd.Parameters.AddWithValue("@table_name", f_table_name);
                    SqlParameter p7 = cmd.Parameters.AddWithValue("@notice", notice);
                    SqlParameter p10 = cmd.Parameters.AddWithValue("@start_open_date", DateTime.Now);
                    SqlParameter p11 = cmd.Parameters.AddWithValue("@last_order_date", DateTime.Now);

                    // AddWithValue with a null value does not send SQL NULL, so a null name or
                    // notice is swapped for DBNull.Value before the command runs.
                    if (f_table_name == null)
                    {
                        p2.Value = DBNull.Value;
                    }
                    if (notice == null)
                    {
                        p7.Value = DBNull.Value;
                    }
                    cmd.ExecuteNonQuery();
                    // The move log is written only after the insert succeeds; add passes type code
                    // 0, del passes 1 and update passes 2.
                    RegisterMove_class r = new RegisterMove_class(frm_login.branch_id, 0, System.DateTime.Now,
                        "اضافة طاولة   " + f_table_name, "الصالات والطاولات")
                    {
                        db = this.db
                    };
                    r.add();
                    cn.Close();
                }
            }

        }

        /// <summary>
        /// Writes name, hole, chair count, manager flag, notice and damage flag to the row with the
        /// given id. The open, print, date and user columns are untouched, and the id argument is
        /// used, not the id property.
        /// </summary>
        public void update( int id)
        {
            string s = "update tbl_table set f_table_name=@table_name,f_hole_id="+f_hole_id + ",num_chair="+f_num_chair
                + ",is_manager_table='" + is_manager_table + "',notice=@notice,is_damage='" + is_damage + "' where id=" + id;

            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(s, cn))
                {
                    cn.Open();
                    SqlParameter p6 = cmd.Parameters.AddWithValue("@table_name", f_table_name);
                    SqlParameter p11 = cmd.Parameters.AddWithValue("@notice", notice);

                    if (f_table_name == null)
                    {
                        p6.Value = DBNull.Value;
                    }
                    if (notice == null)
                    {
                        p11.Value = DBNull.Value;
                    }
                    cmd.ExecuteNonQuery();
                    RegisterMove_class r = new RegisterMove_class(frm_login.branch_id, 2, System.DateTime.Now,
                        "تعديل بيانات الطاولة  " + f_table_name, "الصالات والطاولات")
                    {
                        db = this.db
                    };
                    r.add();
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// The name is read before the delete because the row is gone afterwards and the log text
        /// needs it; for an unknown id the name is empty and the log entry is still written.
        /// </summary>
        public void del(int id)
        {
            string t = getTableName(id);
            string s = "delete from tbl_table where id=" + id;
            db.noneResult(s);
            RegisterMove_class r = new RegisterMove_class(frm_login.branch_id, 1, System.DateTime.Now, 
                "حذف الطاولة  " + t, "الصالات والطاولات")
            {
                db = this.db
            };
            r.add();
        }

        /// <summary>
        /// Restamps start_open_date and last_order_date to now and records the logged-in user
        /// whether is_open is true or false.
        /// </summary>
        public  void update_table_state_open(int table_id,  bool is_open)
        {
            string s = "update tbl_table set is_open='" + is_open
                + "' , start_open_date=@date,last_order_date=@date2,f_user_id="+frm_login.user_id+" where id=" + table_id;
            db.noneResult(s, "@date", DateTime.Now, "@date2", DateTime.Now);
        }
        public  void update_last_order_date(int table_id )
        {
            string s = "update tbl_table set last_order_date=@date where id=" + table_id;
            db.noneResult(s, "@date", DateTime.Now);
        }
        /// <summary>
        /// Closing also clears the print flag, so a reopened table starts unprinted; dates and user
        /// stay as they were.
        /// </summary>
        public void update_table_state_close(int table_id)
        {
            string s = "update tbl_table set is_open='false', is_print='false' where id=" + table_id;
            db.noneResult(s);
        }
        public void update_table_state_print(int table_id, bool is_print)
        {
            string s = "update tbl_table set is_print='"+is_print+"' where id=" + table_id;
            db.noneResult(s);
        }
        public void update_table_state_damage(int table_id, bool is_nonactive)
        {
            string s = "update tbl_table set is_damage='" + is_nonactive + "' where id=" + table_id;
            db.noneResult(s);
        }
        /// <summary>
        /// Matches on table name and hole name together; returns -11 when there is no row, so
        /// callers must test for that value rather than 0 or -1.
        /// </summary>
        public int getTableId(string name,string hole)
        {
            DataTable dt = db.pSelect("select * from view_hole where f_table_name=@a1 and f_hole_name=@a2","@a1","@a2",name,hole);
            if (dt.Rows.Count == 0) return -11;
            return Convert.ToInt32(dt.Rows[0]["table_id"].ToString());
         }

        /// <summary>
        /// Returns an empty string for an id with no row.
        /// </summary>
        public string getTableName(int id)
        {
            DataTable dt = db.pSelect("select f_table_name from tbl_table where id=" + id);
            if (dt.Rows.Count == 0) return "";
            return Convert.ToString(dt.Rows[0]["f_table_name"].ToString());
        }
      
        /// <summary>
        /// Runs a LIKE query and an exact query for the same key. An exact match wins and fills
        /// f_hole_name directly. When only the LIKE query finds rows, select_table_frm lets the
        /// user pick. With no rows at all, the user is asked whether to add the table and frm_hole
        /// opens with the key. If the user answers No, the result is empty and f_hole_name is left
        /// unchanged.
        /// </summary>
        public string get_tables(string key, ref string f_hole_name)
        {
            string q2 = "select * from view_hole where f_table_name =@a";
            string q1 = "select * from view_hole where f_table_name LIKE @a";
            DataTable dt = db.pSelect(q1, "@a", key, true);
         
            DataTable dt2 = db.pSelect(q2, "@a", key, false);
            string t = "";
            if (dt2.Rows.Count > 0)
            {
                t = dt2.Rows[0]["f_table_name"].ToString();
                f_hole_name = dt2.Rows[0]["f_hole_name"].ToString();
            }
            else if (dt.Rows.Count > 0)
            {
                select_table_frm frmH = new select_table_frm(0, key);
                frmH.ShowDialog();
                t = frmH.f_table_name;
                f_hole_name = frmH.f_hole_name;
            }
            else
            {
                MyDialogResult_frm f = new MyDialogResult_frm("هذه الطاولة غير موجودة .هل تريد اضافتها؟");
                DialogResult r = f.ShowDialog();

                switch (r)
                {
                    case DialogResult.Yes:
                        frm_hole frmH = new frm_hole(0, "",key);
                        frmH.ShowDialog();
                        t = frmH.f_table_name;
                        f_hole_name = frmH.f_hole_name;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            return t;
        }

    }
}
