/*
 * Stores and reads rows of tbl_mandob and logs each change. An instance holds one row's fields and
 * its own database object. add and update read those fields, so callers set them first, usually
 * through a constructor, and update and del take the row id as an argument instead of the id
 * property. After each write, a RegisterMove_class entry is saved through the same database object
 * with frm_login.branch_id. The lookups match by name or id and return -11, 0 or an empty string
 * when nothing matches; get_mandobs falls back to forms that let the user pick a near match or
 * create a new record.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;

namespace Melrero
{
    class Mandob_class
    {
        /// <summary>
        /// Shared with every RegisterMove_class this object creates, so the log entry uses the same
        /// connection settings as the write it records.
        /// </summary>
        public database db;
        public Int32 id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string mandob_name
        {
            get { return _mandobName; }
            set { _mandobName = value; }
        }
        public string mandob_address
        {
            get { return _mandobAddress; }
            set { _mandobAddress = value; }
        }
        public string mandob_phone
        {
            get { return _mandobPhone; }
            set { _mandobPhone = value; }
        }
        public string mandob_mobile
        {
            get { return _mandobMobile; }
            set { _mandobMobile = value; }
        }
        public string mandob_fax
        {
            get { return _mandobFax; }
            set { _mandobFax = value; }
        }
        public string mandob_email
        {
            get { return _mandobEmail; }
            set { _mandobEmail = value; }
        }
        public string mandob_web
        {
            get { return _mandobWeb; }
            set { _mandobWeb = value; }
        }
        public string mandob_notice
        {
            get { return _mandobNotice; }
            set { _mandobNotice = value; }
        }
        /// <summary>
        /// Single-precision here, but getmandobtDiscount reads the stored column back as a double.
        /// </summary>
        public float mandob_percent
        {
            get { return _mandobPercent; }
            set { _mandobPercent = value; }
        }
        private Int32 _id;
        private string _mandobName;
        private string _mandobAddress;
        private string _mandobPhone;
        private string _mandobMobile;
        private string _mandobFax;
        private string _mandobEmail;
        private string _mandobWeb;
        private string _mandobNotice;
        private float _mandobPercent;

        /// <summary>
        /// Leaves id at 0; meant for add, which does not insert id and so takes it from the table.
        /// </summary>
        public Mandob_class(string mandob_name, string mandob_address, string mandob_phone, string mandob_mobile, string mandob_fax, string mandob_email, string mandob_web, string mandob_notice,float mandob_percent)
        {
            db = new database();
            this.mandob_name = mandob_name;
            this.mandob_address = mandob_address;
            this.mandob_phone = mandob_phone;
            this.mandob_mobile = mandob_mobile;
            this.mandob_fax = mandob_fax;
            this.mandob_email = mandob_email;
            this.mandob_web = mandob_web;
            this.mandob_notice = mandob_notice;
            this.mandob_percent = mandob_percent;
        }
        /// <summary>
        /// Carries an id, but update still takes the id as a separate argument.
        /// </summary>
        public Mandob_class(Int32 id,string mandob_name, string mandob_address, string mandob_phone, string mandob_mobile, string mandob_fax, string mandob_email, string mandob_web, string mandob_notice,float mandob_percent)
        {
            db = new database();
            this.id = id;
            this.mandob_name = mandob_name;
            this.mandob_address = mandob_address;
            this.mandob_phone = mandob_phone;
            this.mandob_mobile = mandob_mobile;
            this.mandob_fax = mandob_fax;
            this.mandob_email = mandob_email;
            this.mandob_web = mandob_web;
            this.mandob_notice = mandob_notice;
            this.mandob_percent = mandob_percent;
        }
        /// <summary>
        /// Only creates db; the lookup methods and del need nothing else, while add and update
        /// would send whatever the properties hold.
        /// </summary>
        public Mandob_class()
        {
            db = new database();
        }
        public void add()
        {
            // Parameter names jump from @a1 to @a5; SqlClient binds by name, so only the names in
            // the text and in AddWithValue must match.
            string sql = "insert into tbl_mandob (mandob_name,mandob_address,mandob_phone,mandob_mobile,mandob_fax,mandob_email,mandob_web,mandob_notice,mandob_percent) values(" +
                "@a1,@a5,@a6,@a7,@a8,@a9,@a10,@a11,@a12)";
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(db.builder.ConnectionString);
            using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn))
            {
                conn.Open();
                System.Data.SqlClient.SqlParameter newParm;
                System.Data.SqlClient.SqlParameter newParm4;
                System.Data.SqlClient.SqlParameter newParm22;
                System.Data.SqlClient.SqlParameter newParm333;
                System.Data.SqlClient.SqlParameter bv;
                System.Data.SqlClient.SqlParameter bv1;
                System.Data.SqlClient.SqlParameter bv2;
                System.Data.SqlClient.SqlParameter bv3;
                // The parameter objects are kept in variables so the null checks below can swap
                // their values.
                newParm = cmd.Parameters.AddWithValue("@a1", mandob_name);
                newParm4 = cmd.Parameters.AddWithValue("@a5", mandob_address);
                newParm22 = cmd.Parameters.AddWithValue("@a6", mandob_phone);
                newParm333 = cmd.Parameters.AddWithValue("@a7", mandob_mobile);
                bv = cmd.Parameters.AddWithValue("@a8", mandob_fax);
                bv1 = cmd.Parameters.AddWithValue("@a9", mandob_email);
                bv2 = cmd.Parameters.AddWithValue("@a10", mandob_web);
                bv3 = cmd.Parameters.AddWithValue("@a11", mandob_notice);
                cmd.Parameters.AddWithValue("@a12", mandob_percent);
                // A parameter whose Value is null counts as not supplied in ADO.NET and makes
                // ExecuteNonQuery fail, so a null string becomes DBNull to store SQL NULL.
                // mandob_percent is a float and cannot be null.
                if (mandob_name == null) { newParm.Value = System.DBNull.Value; }
                if (mandob_address == null) { newParm4.Value = System.DBNull.Value; }
                if (mandob_phone == null) { newParm22.Value = System.DBNull.Value; }
                if (mandob_mobile == null) { newParm333.Value = System.DBNull.Value; }
                if (mandob_fax == null) { bv.Value = System.DBNull.Value; }
                if (mandob_email == null) { bv1.Value = System.DBNull.Value; }
                if (mandob_web == null) { bv2.Value = System.DBNull.Value; }
                if (mandob_notice == null) { bv3.Value = System.DBNull.Value; }
                cmd.ExecuteNonQuery();
                // Runs only after the insert returned without an exception, so a failed insert
                // leaves no log entry. This method passes 0 as the second argument, update passes
                // 2 and del passes 1.
                RegisterMove_class m = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة المندوب " + mandob_name, "بطاقة مندوب"); m.db = db; m.add();
                conn.Close();
            }
        }
        public void update(Int32 id)
        {
            string sql = "update tbl_mandob set mandob_name=@a1,mandob_address=@a5,mandob_phone=@a6,mandob_mobile=@a7,mandob_fax=@a8,mandob_email=@a9,mandob_web=@a10,mandob_notice=@a11,"
                + "mandob_percent=@a12 where id=@id";
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(db.builder.ConnectionString);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
            try
            {
            conn.Open();
            System.Data.SqlClient.SqlParameter newParm;
            System.Data.SqlClient.SqlParameter newParm4;
            System.Data.SqlClient.SqlParameter newParm22;
            System.Data.SqlClient.SqlParameter newParm333;
            System.Data.SqlClient.SqlParameter bv;
            System.Data.SqlClient.SqlParameter bv1;
            System.Data.SqlClient.SqlParameter bv2;
            System.Data.SqlClient.SqlParameter bv3;
            newParm = cmd.Parameters.AddWithValue("@a1", mandob_name);
            newParm4 = cmd.Parameters.AddWithValue("@a5", mandob_address);
            newParm22 = cmd.Parameters.AddWithValue("@a6", mandob_phone);
            newParm333 = cmd.Parameters.AddWithValue("@a7", mandob_mobile);
            bv = cmd.Parameters.AddWithValue("@a8", mandob_fax);
            bv1 = cmd.Parameters.AddWithValue("@a9", mandob_email);
            bv2 = cmd.Parameters.AddWithValue("@a10", mandob_web);
            bv3 = cmd.Parameters.AddWithValue("@a11", mandob_notice);
            cmd.Parameters.AddWithValue("@a12", mandob_percent);
            // @id comes from the argument, not the id property, so a caller can update any row
            // with this object's values.
            cmd.Parameters.AddWithValue("@id", id);
            // Same null-to-DBNull step as in add, needed for the same reason.
            if (mandob_name == null){ newParm.Value = System.DBNull.Value; }
            if (mandob_address == null) { newParm4.Value = System.DBNull.Value; }
            if (mandob_phone == null) { newParm22.Value = System.DBNull.Value; }
            if (mandob_mobile == null) { newParm333.Value = System.DBNull.Value; }
            if (mandob_fax == null) { bv.Value = System.DBNull.Value; }
            if (mandob_email == null) { bv1.Value = System.DBNull.Value; }
            if (mandob_web == null) { bv2.Value = System.DBNull.Value; }
            if (mandob_notice == null) { bv3.Value = System.DBNull.Value; }
            cmd.ExecuteNonQuery();
            // Written after the update whether or not any row matched id, because the affected row
            // count is ignored.
            RegisterMove_class m = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل بيانات المندوب " + mandob_name, "بطاقة مندوب"); m.db = db; m.add();
            conn.Close();
            }
            finally
            {
                // The finally block disposes only the command.
                if (cmd != null) cmd.Dispose();
            }
        }
        public void del(Int32 id)
        {
            // Read before the delete because the row, and so its name, is gone afterward. If id
            // matches nothing, the name is "" and the log text holds only its prefix.
            string mandob_name=getmandobName(id);
            // id is an Int32, so the text formatted into the SQL holds only digits and an optional
            // minus sign.
            string sql = "delete from tbl_mandob where id=" + id;
            db.noneResult(sql);
            RegisterMove_class m = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف المندوب " + mandob_name, "بطاقة مندوب"); m.db = db; m.add();
        } // del
        /// <summary>
        /// With several rows of the same name, the first returned row wins. -11 marks "not found",
        /// so callers must test for that value, not for 0.
        /// </summary>
        public Int32 getmandobtId(String name)
        {
            DataTable dt100 = db.pSelect("select * from tbl_mandob where mandob_name=@a", "@a", name, false);
            if (dt100.Rows.Count == 0)
                return -11;
            else
                return Convert.ToInt32(dt100.Rows[0]["id"].ToString());
        }
        /// <summary>
        /// Returns 0 when no row matches, which callers cannot tell apart from a stored percent of
        /// 0.
        /// </summary>
        public double getmandobtDiscount(String name)
        {
            DataTable dt100 = db.pSelect("select * from tbl_mandob where mandob_name=@a", "@a", name, false);
            if (dt100.Rows.Count == 0)
                return 0;
            else
                return Convert.ToDouble(dt100.Rows[0]["mandob_percent"].ToString());
        }
        /// <summary>
        /// The name is looked up by id, not by a name parameter. Returns "" when no row matches,
        /// and Convert.ToString also turns a DBNull name into "".
        /// </summary>
        public string getmandobName(Int32 id)
        {
            DataTable dt100 = db.pSelect("select mandob_name from tbl_mandob where id=" + id);
            if (dt100.Rows.Count == 0)
                return "";
            else
                return Convert.ToString(dt100.Rows[0]["mandob_name"]);
        }
        /// <summary>
        /// Resolves typed text to a stored name in three steps: an exact match, then a pick from
        /// near matches, then an offer to create a new record. Returns "" if the user declines.
        /// </summary>
        public string get_mandobs(string key)
        {            
            string sql = "select * from tbl_mandob where mandob_name =@a";
            string sql2 ="select * from tbl_mandob where mandob_name LIKE @a";
            // Both queries run up front, though the LIKE result is used only when the exact match
            // finds nothing.
            DataTable dt2 = db.pSelect(sql2, "@a", key, true);
            DataTable dt = db.pSelect(sql, "@a", key, false);
            string Return = "";
            if (dt.Rows.Count > 0)
            {
                // Returns the stored spelling from the first exact-match row, with no dialog
                // shown.
                Return = dt.Rows[0]["mandob_name"].ToString();
            }
            else//لا نجد مندوب بهذا الاسم
                if (dt2.Rows.Count > 0)
                {
                    // The form gets the typed key; whatever its mandob_name holds after the dialog
                    // closes is returned, with no check that the user picked anything.
                    select_mandob_frm f = new select_mandob_frm(key);
                    f.ShowDialog();
                    Return = f.mandob_name;
                }
                else
                {
                    MyDialogResult_frm frm = new MyDialogResult_frm("هذا المندوب غير موجود .هل تريد اضافته؟");
                    // Only Yes acts; No and any other dialog result leave Return as "".
                    switch (frm.ShowDialog())
                    {
                        case DialogResult.Yes:
                            // The add form gets 0 and the typed key. The returned name is whatever
                            // the form's mandob_name holds after it closes, so it can differ from
                            // key.
                            add_mandob_frm frm1 = new add_mandob_frm(0, key);
                            frm1.ShowDialog();
                            Return = frm1.mandob_name;
                            break;
                        case DialogResult.No:
                            break;
                    }
                }
            return Return;
        }//get mandobs
    }
}
