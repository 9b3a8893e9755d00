/*
 * Reads and writes rows of tbl_store and records each add, update and delete as a
 * RegisterMove_class entry tagged with frm_login.branch_id. Instance properties hold one store's
 * columns. add and update send these as SQL parameters, while del, the lookups and get_stories go
 * through the db helper's noneResult and pSelect. get_stories is the interactive path: it turns a
 * typed key into a store name, falling back to a selection form or an add form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Melrero;

namespace Melrero
{
    public class Store_Class
    {
        /// <summary>
        /// Set by every constructor and also handed to each log entry, so the store code and its
        /// log write use the same helper and connection string.
        /// </summary>
        public database db ;
        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        string _f_store_name;

        public string f_store_name
        {
            get { return _f_store_name; }
            set { _f_store_name = value; }
        }
        string _f_store_owner;

        public string f_store_owner
        {
            get { return _f_store_owner; }
            set { _f_store_owner = value; }
        }
        string _f_store_phone;

        public string f_store_phone
        {
            get { return _f_store_phone; }
            set { _f_store_phone = value; }
        }
        string _f_store_mobile;

        public string f_store_mobile
        {
            get { return _f_store_mobile; }
            set { _f_store_mobile = value; }
        }
        string _f_store_address;

        public string f_store_address
        {
            get { return _f_store_address; }
            set { _f_store_address = value; }
        }
        int _f_store_parent_id;

        public int f_store_parent_id
        {
            get { return _f_store_parent_id; }
            set { _f_store_parent_id = value; }
        }
        string _f_store_notice;

        public string f_store_notice
        {
            get { return _f_store_notice; }
            set { _f_store_notice = value; }
        }
        /// <summary>
        /// For a new store: id stays 0, since add does not send it.
        /// </summary>
        public Store_Class(string f_store_name, string f_store_owner, string f_store_phone, string f_store_mobile, string f_store_address, int f_store_parent_id, string f_store_notice)
        {
            this.db = new database();
            this.f_store_name = f_store_name;
            this.f_store_owner = f_store_owner;
            this.f_store_phone = f_store_phone;
            this.f_store_mobile = f_store_mobile;
            this.f_store_address = f_store_address;
            this.f_store_parent_id = f_store_parent_id;
            this.f_store_notice = f_store_notice;
        }
        public Store_Class(int id, string f_store_name, string f_store_owner, string f_store_phone, string f_store_mobile, string f_store_address, int f_store_parent_id, string f_store_notice)
        {
            this.id = id;
            this.db = new database();
            this.f_store_name = f_store_name;
            this.f_store_owner = f_store_owner;
            this.f_store_phone = f_store_phone;
            this.f_store_mobile = f_store_mobile;
            this.f_store_address = f_store_address;
            this.f_store_parent_id = f_store_parent_id;
            this.f_store_notice = f_store_notice;
        }

        /// <summary>
        /// Sets only db, for use with lookups, del and get_stories.
        /// </summary>
        public Store_Class()
        {
            this.db = new database();
        }

        /// <summary>
        /// Inserts the current property values as a new row, then writes a log entry with move code
        /// 0 and the store name.
        /// </summary>
        public void add()
        {
            
            // The parameter names do not follow column order: @a7 fills f_store_parent_id and @a6
            // fills f_store_notice. This is correct because SqlClient binds parameters by name.
            string query = "insert into tbl_store (f_store_name,f_store_owner,f_store_phone,f_store_mobile,f_store_address,f_store_parent_id,f_store_notice) values(@a1,@a2,@a3,@a4,@a5,@a7, @a6)"; 
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(db.builder.ConnectionString);
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, sqlConnection1))
            {
            sqlConnection1.Open();
            System.Data.SqlClient.SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", f_store_name);
            System.Data.SqlClient.SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", f_store_owner);
            System.Data.SqlClient.SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", f_store_phone);
            System.Data.SqlClient.SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", f_store_mobile);
            System.Data.SqlClient.SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", f_store_address);
            System.Data.SqlClient.SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", f_store_notice);
            cmd.Parameters.AddWithValue("@a7", f_store_parent_id);
            // A parameter whose Value is null counts as not supplied, so each null string is
            // replaced with DBNull.Value to store SQL NULL. f_store_parent_id is an int and needs
            // no such check.
            if (f_store_name == null) a1.Value = DBNull.Value;
            if (f_store_owner == null) a2.Value = DBNull.Value;
            if (f_store_phone == null) a3.Value = DBNull.Value;
            if (f_store_mobile == null) a4.Value = DBNull.Value;
            if (f_store_address == null) a5.Value = DBNull.Value;
            if (f_store_notice == null) a6.Value = DBNull.Value;
            cmd.ExecuteNonQuery();
            // The log is written through db, not through sqlConnection1, after the insert has
            // already run. If reg.add throws, the store row stays inserted.
            RegisterMove_class reg=new RegisterMove_class(frm_login.branch_id,0,System.DateTime.Now,"اضافة المستودع  "+this.f_store_name,"بطاقة مستودع");
            reg.db = db;
            reg.add();
            

            sqlConnection1.Close();
            }
        }
    
    
        /// <summary>
        /// Overwrites every column of the row whose id equals the id argument (not the id property)
        /// with the current property values, then logs move code 2.
        /// </summary>
        public void update(int id)
        {
            string query = "update tbl_store set f_store_name=@a1,f_store_owner=@a2,f_store_phone=@a3,f_store_mobile=@a4,f_store_address=@a5,f_store_parent_id=@a7, f_store_notice=@a6 where id=@a8";
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(db.builder.ConnectionString);
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, sqlConnection1))
            {
            sqlConnection1.Open();
            System.Data.SqlClient.SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", f_store_name);
            System.Data.SqlClient.SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", f_store_owner);
            System.Data.SqlClient.SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", f_store_phone);
            System.Data.SqlClient.SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", f_store_mobile);
            System.Data.SqlClient.SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", f_store_address);
            System.Data.SqlClient.SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", f_store_notice);
            cmd.Parameters.AddWithValue("@a7", f_store_parent_id);
            // Only the key comes from the argument. The name and all other columns come from the
            // properties, so these must hold the full record before the call.
            cmd.Parameters.AddWithValue("@a8", id);
            if (f_store_name == null) a1.Value = DBNull.Value;
            if (f_store_owner == null) a2.Value = DBNull.Value;
            if (f_store_phone == null) a3.Value = DBNull.Value;
            if (f_store_mobile == null) a4.Value = DBNull.Value;
            if (f_store_address == null) a5.Value = DBNull.Value;
            if (f_store_notice == null) a6.Value = DBNull.Value;
            cmd.ExecuteNonQuery();
            RegisterMove_class reg = new RegisterMove_class(frm_login.branch_id, 2, System.DateTime.Now, "تعديل بيانات المستودع  " + this.f_store_name, "بطاقة مستودع");
            reg.db = db;
            reg.add();


            sqlConnection1.Close();
        }
        }
        public void del(int id)
        {

            // The name is read before deleting, because getStoretName returns an empty string once
            // the row is gone and the log text needs the name. Then the store row and every
            // tbl_items_max_min row for that store id are removed, and move code 1 is logged.
            string name = getStoretName(id);
            string q = "delete from tbl_store where id=" + id;
            db.noneResult(q);
            string query = "delete from tbl_items_max_min where f_store_id=" + id + "";
            db.noneResult(query);
            RegisterMove_class reg = new RegisterMove_class(frm_login.branch_id, 1, System.DateTime.Now, "حذف المستودع  " + name, "بطاقة مستودع");
            reg.db = db;
            reg.add();
        }
        /// <summary>
        /// Returns the id of the first store whose name equals name exactly, or -11 when none
        /// matches. The query has no ORDER BY, so when several stores share a name, which row comes
        /// first depends on the database.
        /// </summary>
        public int getStoretId(string name)
        {
            DataTable dt = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", name, false);
            if (dt.Rows.Count == 0) return -11;
            return Convert.ToInt32(dt.Rows[0]["id"].ToString());
        }
        /// <summary>
        /// Alias for getStoretId, with the same -11 result on no match.
        /// </summary>
        public int get_id(string name)
        {
            return getStoretId(name);
        }
        /// <summary>
        /// Returns the name for id, or an empty string when no row has that id.
        /// </summary>
        public string getStoretName(int id)
        {
            DataTable dt = db.pSelect("select f_store_name from tbl_store where id=" + id + "");
            if (dt.Rows.Count == 0) return "";
            return Convert.ToString(dt.Rows[0]["f_store_name"].ToString());
        }

        /// <summary>
        /// Resolves what the user typed into a store name. An exact match wins without any dialog.
        /// Otherwise, if the LIKE query finds rows, select_store_frm is shown. If nothing matches,
        /// the user is asked whether to add the store. The result is an empty string unless one of
        /// these steps supplies a name.
        /// </summary>
        public string get_stories(string key, int f_branch_id)
        {

            string query2 = "";
            string query3 = "";
            // A branch id above 1 limits both queries to stores linked to that branch in
            // tbl_store_branch, while 1 or less searches every store. For example, with branch 3
            // only stores that have a tbl_store_branch row for branch 3 are found.
            if (f_branch_id > 1)
            {
                query2 = "select * from tbl_store where f_store_name =@a and id in (select f_store_id from tbl_store_branch where f_branch_id=" + f_branch_id + ")"; //exact
                query3 = "select * from tbl_store where f_store_name LIKE @a and id in (select f_store_id from tbl_store_branch where f_branch_id=" + f_branch_id + ")";//like%
            }
            else
            {
                query2 = "select * from tbl_store where f_store_name =@a"; //exact
                query3 = "select * from tbl_store where f_store_name LIKE @a";//like%
            }

            // Both queries run before either result is checked. The exact query is run with false,
            // as in getStoretId, and is checked first.
            DataTable dt2 = this.db.pSelect(query3, "@a", key, true);
            DataTable dt3 = this.db.pSelect(query2, "@a", key, false);

            string result = "";

            if (dt3.Rows.Count > 0)
            {
                result = dt3.Rows[0]["f_store_name"].ToString();
            }

            else if (dt2.Rows.Count > 0)
            {
                // Receives the same key and branch id. The result is the form's f_store_name once
                // ShowDialog returns.
                select_store_frm frm2 = new select_store_frm(key, f_branch_id);
                frm2.ShowDialog();
                result = frm2.f_store_name;

            }
            else
            {
                MyDialogResult_frm frm = new MyDialogResult_frm("هذا المستودع غير موجود .هل تريد اضافته؟");
                DialogResult r = frm.ShowDialog();
                // Only Yes opens add_store_frm. No, or any other result such as Cancel from the
                // window's close box, leaves result empty.
                switch (r)
                {
                    case DialogResult.Yes:
                        add_store_frm frm3 = new add_store_frm(0, key);
                        frm3.ShowDialog();
                        result = frm3.f_store_name;
                        break;
                    case DialogResult.No:
                        break;
                }
            }

            return result;

        }
    }
}
