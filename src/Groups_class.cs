/*
 * Wraps one row of tbl_groups (id, name, symbol, parent id, sell flag) and provides its inserts,
 * updates, deletes and lookups over the shared database helper. add, update and del each write a
 * log entry through RegisterMove_class after the table change, reusing this object's db.
 * get_groups resolves a typed key to a "symbol-name" string, falling back from exact matches to
 * pick-list dialogs and finally offering to create the group.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Melrero
{
    class Groups_class
    {
        int _g_id;
        string _g_name;
        string _g_symbol;
        int _g_parent_id;
        bool _is_sell_group;

        
        public int g_id { get => _g_id; set => _g_id = value; }
        public string g_name { get => _g_name; set => _g_name = value; }
        public string g_symbol { get => _g_symbol; set => _g_symbol = value; }
        public int g_parent_id { get => _g_parent_id; set => _g_parent_id = value; }
        public bool is_sell_group { get => _is_sell_group; set => _is_sell_group = value; }

        /// <summary>
        /// Each constructor creates its own instance, and add, update and del pass this same
        /// instance to RegisterMove_class so the log entry goes through the same helper.
        /// </summary>
        public database db;

        #region constrractor
        /// <summary>
        /// Used when no id is known yet, before calling add.
        /// </summary>
        public Groups_class(string g_name, string g_symbol, int g_parent_id, bool is_sell_group)
        {
            this.g_name = g_name;
            this.g_symbol = g_symbol;
            this.g_parent_id = g_parent_id;
            this.is_sell_group = is_sell_group;
            db = new database();
        }
        /// <summary>
        /// Carries the id as well, for code that already has the row's key.
        /// </summary>
        public Groups_class(int g_id, string g_name, string g_symbol, int g_parent_id, bool is_sell_group)
        {
            this.g_id = g_id;
            this.g_name = g_name;
            this.g_symbol = g_symbol;
            this.g_parent_id = g_parent_id;
            this.is_sell_group = is_sell_group;
            db = new database();
        }
        public Groups_class()
        {
            db = new database();
        }
        #endregion
        #region add
        public void add()
        {
            // The parent id and flag are concatenated as literals while name and symbol are
            // parameters; the bool renders as 'True' or 'False', which SQL Server converts to bit.
            string q = "insert into tbl_groups(g_name,g_parent_id,g_symbol,is_sell_group)" +
            "values(@a1,"+g_parent_id+",@a2,'"+ is_sell_group+ "')";
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);

            SqlCommand cmd = new SqlCommand(q, conn);
            try
            {
                conn.Open();
                cmd.Parameters.AddWithValue("a1", g_name);
                cmd.Parameters.AddWithValue("a2", g_symbol);
               
                cmd.ExecuteNonQuery();
                // The log entry is written only after ExecuteNonQuery returns; if the insert
                // throws, no entry is added. This path passes action code 0, while update passes 2
                // and del passes 1.
                RegisterMove_class r1 = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now,
                    "اضافة الصنف "+ g_name, "شجرة المواد والأصناف");
                r1.db = db;
                r1.add();
                conn.Close();
            }
            finally { cmd.Dispose(); }

        }
        #endregion
        #region update
        /// <summary>
        /// The id argument picks the row, and the class's own g_id is not used. All other columns
        /// are overwritten with this object's current property values.
        /// </summary>
        public void update(int id)
        {
            string q = "update   tbl_groups set g_name=@a1,g_parent_id="+
               g_parent_id + ", g_symbol=@a2,is_sell_group='"+ is_sell_group+ "' where g_id=" +id;
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            SqlCommand cmd = new SqlCommand(q, conn);
            try
            {
                conn.Open();
               
                                cmd.Parameters.AddWithValue("@a1", g_name);
                                cmd.Parameters.AddWithValue("@a2", g_symbol);
                cmd.ExecuteNonQuery();
                RegisterMove_class r1 = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now,
                    "تعديل الصنف "+ g_name, "شجرة المواد والأصناف");
                r1.db = db;
                r1.add();
                conn.Close();
            }
            finally { cmd.Dispose(); }
        }

        #endregion
        #region delete
        public void del(int id)
        {

            // The name is read before the delete because the row no longer exists afterwards. If
            // no row has this id, Rows[0] throws and nothing is deleted.
            string name = Convert.ToString(db.pSelect(
                "select g_name from tbl_groups where g_id="+id ).Rows[0][0]);
            string q = "delete from tbl_groups where g_id=" + id;
            db.noneResult(q);

            RegisterMove_class r1 = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now,
                "حذف الصنف " + name, "شجرة المواد والأصناف");
            r1.db = db;
            r1.add();
        }

        #endregion
        #region select
        /// <summary>
        /// Returns -11 when no group has this exact name, and the first match's id otherwise;
        /// callers must test for -11 rather than for zero or a negative.
        /// </summary>
        public int getGrouptId(string name)
        {
            DataTable t = db.pSelect("select g_id from tbl_groups where g_name=@a", "@a", name,false);
            if (t.Rows.Count == 0) return -11;
            return Convert.ToInt32(t.Rows[0]["g_id"].ToString());
        }

        /// <summary>
        /// Builds the same "symbol-name" form that get_groups returns. For example, symbol "10" and
        /// name "Rice" give "10-Rice". It throws when the id has no row.
        /// </summary>
        public string getGrouptName(int g_id)
        {
            DataTable t = db.pSelect("select * from tbl_groups where g_id="+g_id);
            return t.Rows[0]["g_symbol"].ToString() + "-" + t.Rows[0]["g_name"].ToString();
        }
        /// <summary>
        /// Returns "symbol-name" for the best match of key, or "" when the user cancels any dialog.
        /// Matches are checked in this order: exact symbol, exact name, LIKE on symbol, then LIKE
        /// on name; only the first non-empty result is used.
        /// </summary>
        public string get_groups(string key)
        {
            string categories;
            // A key already in "symbol-name" form is cut back to its name part. For example,
            // "10-Rice" searches "Rice". With more dashes only the second piece is kept, so
            // "a-b-c" searches "b".
            if (key.Contains('-'))
            {
                string[] arr = key.Split('-');
                string catname = arr[0], productname = arr[1];
                categories = productname;

            }
            else
                categories = key;
            #region 2
            string q2 = "select g_id,g_symbol,g_name from tbl_groups where g_name =@a";
            string q1 = "select g_id,g_symbol,g_name from tbl_groups where g_symbol=@a";
            string q3 = "select g_id,g_symbol,g_name from tbl_groups where g_name LIKE @a";
            string q4 = "select g_id,g_symbol,g_name " +
    "    from tbl_groups where g_symbol LIKE @a";
            #endregion

            #region 3


            DataTable ds3 = db.pSelect(q3, "@a", categories, true);
            DataTable ds4 = db.pSelect(q4, "@a", categories, true);

            DataTable ds2 = db.pSelect(q2, "@a", categories, false);
            DataTable ds1 = db.pSelect(q1, "@a", categories, false);

            string res = "";

            if (ds1.Rows.Count > 0)
            {
                res = ds1.Rows[0]["g_symbol"].ToString() + "-" + ds1.Rows[0]["g_name"].ToString();
            }
            else if (ds2.Rows.Count > 0)
            {
                res = ds2.Rows[0]["g_symbol"].ToString() + "-" + ds2.Rows[0]["g_name"].ToString();
            }
            else if (ds4.Rows.Count > 0)
            {
                // groups_frm reports the user's choice through static fields, so they are read
                // right after ShowDialog.
                groups_frm f = new groups_frm(ds4, key);
                DialogResult x = f.ShowDialog();
                switch (x)
                {
                    case DialogResult.Yes:

                        res = groups_frm.g_symbol + "-" + groups_frm.g_name;
                        // The statics are cleared so a later lookup does not pick up this
                        // selection.
                        groups_frm.g_name = "";
                        groups_frm.g_symbol = "";
                        groups_frm.g_id = 0;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else if (ds3.Rows.Count > 0)
            {


                groups_frm f = new groups_frm(ds3, key);
                DialogResult x = f.ShowDialog();
                switch (x)
                {
                    case DialogResult.Yes:

                        res = groups_frm.g_symbol + "-" + groups_frm.g_name;
                        groups_frm.g_name = "";
                        groups_frm.g_symbol = "";
                        groups_frm.g_id = 0;
                        break;
                    case DialogResult.No:
                        break;
                }

            }
            else
            {
                // Reached only when all four queries are empty. The user may then create the
                // group, and the typed text, without any symbol prefix, is handed to add_cat_frm.
                MyDialogResult_frm nn = new MyDialogResult_frm("هذا الصنف غير موجود .هل تريد اضافته؟");
                DialogResult m = nn.ShowDialog();
                switch (m)
                {
                    case DialogResult.Yes:

                        add_cat_frm c = new add_cat_frm(0, "", "", categories, false);
                        DialogResult x = c.ShowDialog();
                        switch (x)
                        {
                            case DialogResult.Yes:
                                // The result is taken from the add form's properties only when it
                                // closes with Yes.
                                res = c.g_symbol + "-" + c.g_name;
                                break;
                            case DialogResult.No:
                                break;
                        }
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            #endregion
            return res;
        }

        #endregion
    }
}
