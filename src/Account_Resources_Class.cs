/*
 * Stores and edits user accounts in SQL Server and holds per-item sale figures. add, update and
 * del each open a connection, start a transaction, run their statements, log a move through
 * RegisterMove_class with this object's database, then commit. Passwords are bound after
 * StringCipher.Encrypt, and lookups go by user name or id. The two static colour methods walk a
 * control tree recursively, highlighting the entered text box and group or resetting them all.
 * WinItemsClass only stores the sale figures it is given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    class Users_class
    {
        /// <summary>
        /// Each constructor creates its own database instance, and the add, update, del and
        /// setLogin methods hand it to RegisterMove_class so the move log uses the same connection
        /// settings.
        /// </summary>
        public database db;
        int _id;
        string _user_name;
        string _user_pass;
        string _confirm_user_pass;
        bool _is_admin;
        bool _is_non_active_acount;
        bool _is_login;
        string _father_name;
        string _mother_name;
        string _mobile;
        string _phone;
        string _address;
        double _max_discount;
        /// <summary>
        /// Privilege ids read only by add, which inserts one tbl_prev_user row per entry; it stays
        /// null unless the list-taking constructor or the property sets it.
        /// </summary>
        List<int> _list;

        /// <summary>
        /// Group names whose Color2 both colour methods never change; controls nested inside them
        /// are still visited and recoloured, because recursion runs before this check.
        /// </summary>
        static readonly string[] skippedGroups =
        {
            "sg_main_label", "sg1", "sg2", "sg3", "panel_item_info", "panel_barcodes",
            "panel_item_units", "panel_item_main", "simple_groups", "panel_item_maz",
            "sg4", "sg5", "panel_personal", "panel_job", "panel_q"
        };

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string user_name
        {
            get { return _user_name; }
            set { _user_name = value; }
        }
        public string user_pass
        {
            get { return _user_pass; }
            set { _user_pass = value; }
        }
        public string confirm_user_pass
        {
            get { return _confirm_user_pass; }
            set { _confirm_user_pass = value; }
        }
        public bool is_admin
        {
            get { return _is_admin; }
            set { _is_admin = value; }
        }
        public bool is_non_active_acount
        {
            get { return _is_non_active_acount; }
            set { _is_non_active_acount = value; }
        }
        public bool is_login
        {
            get { return _is_login; }
            set { _is_login = value; }
        }
        public string father_name
        {
            get { return _father_name; }
            set { _father_name = value; }
        }
        public string mother_name
        {
            get { return _mother_name; }
            set { _mother_name = value; }
        }
        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        public double max_discount
        {
            get { return _max_discount; }
            set { _max_discount = value; }
        }
        public List<int> list
        {
            get { return _list; }
            set { _list = value; }
        }

        public Users_class()
        {
            db = new database();
        }

        public Users_class(string user_name, string user_pass, string confirm_user_pass, bool is_admin, bool is_non_active_acount, bool is_login, string father_name, string mother_name, string mobile, string phone, string address, double max_discount, List<int> list)
        {
            db = new database();
            this.user_name = user_name;
            this.user_pass = user_pass;
            this.confirm_user_pass = confirm_user_pass;
            this.is_admin = is_admin;
            this.is_non_active_acount = is_non_active_acount;
            this.is_login = is_login;
            this.father_name = father_name;
            this.mother_name = mother_name;
            this.mobile = mobile;
            this.phone = phone;
            this.address = address;
            this.max_discount = max_discount;
            this.list = list;
        }

        /// <summary>
        /// Leaves list null, so an object built here suits update, which never reads list, but add
        /// would fail on list.Count until list is assigned.
        /// </summary>
        public Users_class(int id, string user_name, string user_pass, string confirm_user_pass, bool is_admin, bool is_non_active_acount, bool is_login, string father_name, string mother_name, string mobile, string phone, string address, double max_discount)
        {
            db = new database();
            this.id = id;
            this.user_name = user_name;
            this.user_pass = user_pass;
            this.confirm_user_pass = confirm_user_pass;
            this.is_admin = is_admin;
            this.is_non_active_acount = is_non_active_acount;
            this.is_login = is_login;
            this.father_name = father_name;
            this.mother_name = mother_name;
            this.mobile = mobile;
            this.phone = phone;
            this.address = address;
            this.max_discount = max_discount;
        }

        /// <summary>
        /// Adds every named parameter that add and update share; the three flags are not bound here
        /// because both queries splice them into the SQL text. Null strings become DBNull, and each
        /// password is bound encrypted only when its plain value is non-null.
        /// </summary>
        void addUserParameters(SqlCommand cmd)
        {
            string encryptedPass = StringCipher.Encrypt(user_pass);
            string encryptedConfirm = StringCipher.Encrypt(confirm_user_pass);
            cmd.Parameters.AddWithValue("user_name", (object)user_name ?? DBNull.Value);
            cmd.Parameters.AddWithValue("user_pass", user_pass == null ? (object)DBNull.Value : encryptedPass);
            cmd.Parameters.AddWithValue("confirm_user_pass", confirm_user_pass == null ? (object)DBNull.Value : encryptedConfirm);
            cmd.Parameters.AddWithValue("father_name", (object)father_name ?? DBNull.Value);
            cmd.Parameters.AddWithValue("mother_name", (object)mother_name ?? DBNull.Value);
            cmd.Parameters.AddWithValue("mobile", (object)mobile ?? DBNull.Value);
            cmd.Parameters.AddWithValue("phone", (object)phone ?? DBNull.Value);
            cmd.Parameters.AddWithValue("address", (object)address ?? DBNull.Value);
            cmd.Parameters.AddWithValue("max_discount", max_discount);
        }

        /// <summary>
        /// Inserts the user, then its privilege rows, then logs the move, all inside one
        /// transaction committed at the end; if any step throws before Commit, disposing the
        /// transaction rolls the inserts back.
        /// </summary>
        public void add()
        {
            // Each bool is concatenated as True or False inside quotes, and SELECT
            // SCOPE_IDENTITY() after the insert makes ExecuteScalar return the new user's id.
            string query = "insert into tbl_users (user_name,user_pass,confirm_user_pass,is_admin,is_non_active_acount,is_login,father_name,mother_name,mobile,phone,address,max_discount)values(@user_name,@user_pass,@confirm_user_pass,'"
                + is_admin + "','" + is_non_active_acount + "','" + is_login
                + "',@father_name,@mother_name,@mobile,@phone,@address,@max_discount);SELECT SCOPE_IDENTITY();";
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            using (SqlTransaction tran = con.BeginTransaction())
            {
                using (SqlCommand cmd = new SqlCommand(query, con, tran))
                {
                    addUserParameters(cmd);
                    int newId = Convert.ToInt32(cmd.ExecuteScalar());
                    // Example: list {3, 7} with new id 12 inserts (3, 12, 'false') and (7, 12,
                    // 'false'), so every granted privilege starts inactive.
                    for (int i = 0; i < list.Count; i++)
                    {
                        // The same command object is reused, so its user parameters stay attached
                        // but this text does not reference them.
                        cmd.CommandText = "insert into tbl_prev_user(id_prev,id_user,is_prev_active) values(" + list[i] + "," + newId + ",'false')";
                        cmd.ExecuteNonQuery();
                    }
                    // Move type 0 with an Arabic description naming the added user; del passes the
                    // same type.
                    new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة المستخدم  " + user_name, "بطاقة مستخدم") { db = db }.add();
                    tran.Commit();
                    con.Close();
                }
            }
        }

        /// <summary>
        /// The row is chosen by the id argument, not the id property. Privilege rows in
        /// tbl_prev_user are left unchanged, and the result of ExecuteScalar is not used.
        /// </summary>
        public void update(int id)
        {
            string query = "update tbl_users set user_name=@user_name,user_pass=@user_pass,confirm_user_pass=@confirm_user_pass,is_admin='" + is_admin
                + "',is_non_active_acount='" + is_non_active_acount + "',is_login='" + is_login
                + "',father_name=@father_name,mother_name=@mother_name,mobile=@mobile,phone=@phone,address=@address,max_discount=@max_discount where id=" + id;
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            using (SqlTransaction tran = con.BeginTransaction())
            {
                using (SqlCommand cmd = new SqlCommand(query, con, tran))
                {
                    addUserParameters(cmd);
                    cmd.ExecuteScalar();
                    // Logged with move type 2 and an Arabic description naming the user after the
                    // change.
                    new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل بيانات المستخدم  " + user_name, "بطاقة مستخدم") { db = db }.add();
                    tran.Commit();
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Removes the user row and its privilege rows together in one transaction, then logs the
        /// deletion.
        /// </summary>
        public void del(int id)
        {
            // The name must be read before the delete runs, since the log description needs it and
            // the row is gone afterwards; if no row matches, getUserName returns an empty string
            // and the log names nobody.
            string name = getUserName(id);
            string delUser = "delete from tbl_users where id=" + id;
            string delPrev = "delete from tbl_prev_user where id_user=" + id;
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            using (SqlTransaction tran = con.BeginTransaction())
            {
                using (SqlCommand cmd = new SqlCommand(delUser, con, tran))
                {
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = delPrev;
                    cmd.ExecuteNonQuery();
                    new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "حذف المستخدم  " + name, "بطاقة مستخدم") { db = db }.add();
                    tran.Commit();
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Reads is_prev_active for one privilege name and user from view_prev. Any exception, such
        /// as no matching row making Rows[0] throw or a DBNull value failing Convert.ToBoolean, is
        /// turned into false, so callers cannot tell a missing privilege from an inactive one.
        /// </summary>
        public bool is_active(string prev_name, int id_user)
        {
            bool active = false;
            try
            {
                active = Convert.ToBoolean(db.pSelect("select is_prev_active from view_prev where id_user=" + id_user + " and  prev_name=@prev_name", "@prev_name", prev_name, false).Rows[0][0]);
            }
            catch (Exception)
            {
                return false;
            }
            return active;
        }

        /// <summary>
        /// Runs without a transaction and matches by user_name, so every row with that name gets
        /// the flag and the computer name. The is_login argument is written to the table, but the
        /// is_login property is not changed.
        /// </summary>
        public void setLogin(bool is_login, string computer_name, string user_name)
        {
            string query = "update tbl_users set computer_name=@computer_name,is_login='" + is_login + "' where user_name=@user_name";
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("computer_name", computer_name);
                cmd.Parameters.AddWithValue("user_name", user_name);
                cmd.ExecuteScalar();
                string description;
                int moveType;
                string moveName;
                // Logging in is recorded with move type 3 and logging out with type 4, each with
                // its own Arabic description and move name.
                if (is_login)
                {
                    description = "تسجيل دخول للمستخدم " + user_name;
                    moveType = 3;
                    moveName = "تسجيل الدخول";
                }
                else
                {
                    description = "تسجيل خروج للمستخدم " + user_name;
                    moveType = 4;
                    moveName = "تسجيل الخروج";
                }
                new RegisterMove_class(frm_login.branch_id, moveType, DateTime.Now, description, moveName) { db = db }.add();
                con.Close();
            }
        }

        /// <summary>
        /// Returns -11 when no user has the name; otherwise the id of the first row returned.
        /// </summary>
        public int getUserId(string name)
        {
            DataTable dt = db.pSelect("select * from tbl_users where user_name=@a", "@a", name, false);
            if (dt.Rows.Count == 0)
                return -11;
            return Convert.ToInt32(dt.Rows[0]["id"].ToString());
        }

        /// <summary>
        /// Returns an empty string rather than null when the id matches no row.
        /// </summary>
        public string getUserName(int id)
        {
            DataTable dt = db.pSelect("select user_name from tbl_users where id=" + id);
            if (dt.Rows.Count == 0)
                return "";
            return Convert.ToString(dt.Rows[0]["user_name"]);
        }

        /// <summary>
        /// Highlights one text box or combo box named txtName and one group named sgName anywhere
        /// under c, and resets all the others. Example: txtName "txt_mobile" makes that box light
        /// yellow with DarkSlateBlue text, while every other TextBox and ComboBox gets a white
        /// background and black text.
        /// </summary>
        public static void setColorEnterLeve(Control c, string txtName, string sgName)
        {
            if (c == null)
                return;
            foreach (Control ctrl in c.Controls)
            {
                // Children are processed first, whatever the control's type, so controls inside a
                // skipped group are still coloured even though the group itself is passed over.
                if (ctrl.HasChildren)
                    setColorEnterLeve(ctrl, txtName, sgName);

                if (ctrl is ShadiControlLibrary.Shadi_Simple_Group)
                {
                    if (skippedGroups.Contains(ctrl.Name))
                        continue;
                    ShadiControlLibrary.Shadi_Simple_Group group = (ShadiControlLibrary.Shadi_Simple_Group)ctrl;
                    // Names are compared with ordinal, case-sensitive Equals, so a name differing
                    // only in case is reset to white instead of being highlighted.
                    group.Color2 = ctrl.Name.Equals(sgName) ? Color.FromArgb(255, 255, 192) : Color.White;
                }
                else if (ctrl is TextBox || ctrl is ComboBox)
                {
                    if (ctrl.Name.Equals(txtName))
                    {
                        ctrl.BackColor = Color.FromArgb(255, 255, 192);
                        ctrl.ForeColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        ctrl.BackColor = Color.White;
                        ctrl.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every TextBox, ComboBox and non-skipped group under c to the plain white state,
        /// the same colours setColorEnterLeve gives to unmatched controls.
        /// </summary>
        public static void NonsetColorEnterLeve(Control c)
        {
            if (c == null)
                return;
            foreach (Control ctrl in c.Controls)
            {
                if (ctrl.HasChildren)
                    NonsetColorEnterLeve(ctrl);

                if (ctrl is ShadiControlLibrary.Shadi_Simple_Group)
                {
                    if (skippedGroups.Contains(ctrl.Name))
                        continue;
                    ((ShadiControlLibrary.Shadi_Simple_Group)ctrl).Color2 = Color.White;
                }
                else if (ctrl is TextBox || ctrl is ComboBox)
                {
                    ctrl.BackColor = Color.White;
                    ctrl.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Resolves a typed key to one user name. An exact match wins, otherwise a partial match
        /// opens select_user_frm for the user to choose, and no match shows a message and returns
        /// an empty string. Both queries run every time, even when the exact one succeeds.
        /// </summary>
        public string get_users(string key)
        {
            string exactQuery = "select * from tbl_users where user_name =@a";
            string likeQuery = "select * from tbl_users where user_name LIKE @a";
            DataTable likeRows = db.pSelect(likeQuery, "@a", key, true);
            DataTable exactRows = db.pSelect(exactQuery, "@a", key, false);
            string result;
            if (exactRows.Rows.Count > 0)
            {
                result = exactRows.Rows[0]["user_name"].ToString();
            }
            else if (likeRows.Rows.Count > 0)
            {
                select_user_frm frm = new select_user_frm(key);
                frm.ShowDialog();
                // Whatever the dialog's user_name holds after it closes is returned as is, so a
                // cancelled choice depends on that form's value.
                result = frm.user_name;
            }
            else
            {
                MessageBox.Show("هذا المستخدم  غير موجود");
                result = string.Empty;
            }
            return result;
        }
    }

    /// <summary>
    /// Holds one line of item sale figures. The stored values, including win and win_percent, are
    /// taken as given and are never derived from one another here.
    /// </summary>
    public class WinItemsClass
    {
        string _item_name;
        string _item_symbol;
        string _item_group;
        string _item_unit;
        double _sell;
        double _coast;
        double _total_coast;
        double _win;
        double _win_percent;
        double _count_sell;
        public string item_name
        { 
            get { return _item_name; } 
            set { _item_name=value; } 
        }
                public string item_symbol
        { 
            get { return _item_symbol; } 
            set { _item_symbol=value; } 
        }
                public string item_group
        { 
            get { return _item_group; } 
            set { _item_group=value; } 
        }
                public string item_unit
        { 
            get { return _item_unit; } 
            set { _item_unit=value; } 
        }
                public double sell
        { 
            get { return _sell; } 
            set { _sell=value; } 
        }
                public double coast
        { 
            get { return _coast; } 
            set { _coast=value; } 
        }
                public double total_coast
        { 
            get { return _total_coast; } 
            set { _total_coast=value; } 
        }
                public double win
        { 
            get { return _win; } 
            set { _win=value; } 
        }
        public double win_percent
        {
            get { return _win_percent; }
            set { _win_percent = value; }
        }
        public double count_sell
        {
            get { return _count_sell; }
            set { _count_sell = value; }
        }

        /// <summary>
        /// The argument order differs from the property order: count_sell comes after coast and
        /// before total_coast, so callers must pass values in this order.
        /// </summary>
        public WinItemsClass(string item_name, string item_symbol, string item_group, string item_unit, double sell, double coast, double count_sell, double total_coast, double win, double win_percent)
        {
            this.item_name = item_name;
            this.item_symbol = item_symbol;
            this.item_group = item_group;
            this.count_sell = count_sell;
            this.sell = sell;
            this.item_unit = item_unit;
            this.coast = coast;
            this.total_coast = total_coast;
            this.win = win;
            this.win_percent = win_percent;

        }
    }
}
