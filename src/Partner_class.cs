/*
 * Keeps one partner record in memory and writes it to or reads it from the tbl_partner table,
 * using the shared database helper for lookups and deletes and its own SqlCommand for inserts and
 * updates. Each change (add, update, del) is followed by a RegisterMove_class entry that carries
 * the current branch id and the partner name, and that entry reuses this object's db. get_partners
 * turns a typed key into a partner name. It tries an exact match, then a LIKE match shown in a
 * picker dialog, and finally offers to create the partner.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Melrero
{
    class Partner_class
    {
        /// <summary>
        /// Every constructor creates a new database here, and the public field lets callers share
        /// or replace it before calling any method.
        /// </summary>
        public database db;
        private int _id;
        private string _partner_name;
        private string _partner_address;
        private string _partner_phone;
        private string _partner_mobile;
        private string _partner_fax;
        private string _partner_email;
        private string _partner_web;
        private string _partner_notice;
        private float _partner_percent;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string partner_name
        {
            get { return _partner_name; }
            set { _partner_name = value; }
        }

        public string partner_address
        {
            get { return _partner_address; }
            set { _partner_address = value; }
        }

        public string partner_phone
        {
            get { return _partner_phone; }
            set { _partner_phone = value; }
        }

        public string partner_mobile
        {
            get { return _partner_mobile; }
            set { _partner_mobile = value; }
        }


        public string partner_fax
        {
            get { return _partner_fax; }
            set { _partner_fax = value; }
        }

        public string partner_email
        {
            get { return _partner_email; }
            set { _partner_email = value; }
        }

        public string partner_web
        {
            get { return _partner_web; }
            set { _partner_web = value; }
        }

        public string partner_notice
        {
            get { return _partner_notice; }
            set { _partner_notice = value; }
        }

        public float partner_percent
        {
            get { return _partner_percent; }
            set { _partner_percent = value; }
        }

        /// <summary>
        /// Used for new partners: id stays 0, and add never reads it, so the database supplies the
        /// key.
        /// </summary>
        public Partner_class(string partner_name, string partner_address,
            string partner_phone, string partner_mobile, string partner_fax,
            string partner_email, string partner_web, string partner_notice,float partner_percent)
        {
            db = new database();
            this.partner_name = partner_name;
            this.partner_address = partner_address;
            this.partner_phone = partner_phone;
            this.partner_mobile = partner_mobile;
            this.partner_fax = partner_fax;
            this.partner_email = partner_email;
            this.partner_web = partner_web;
            this.partner_notice = partner_notice;
            this.partner_percent = partner_percent;
        }


        /// <summary>
        /// Fills id as well as the other fields. update and del still take the row id as an
        /// argument instead of reading this.id.
        /// </summary>
        public Partner_class(int id, string partner_name, string partner_address,
            string partner_phone, string partner_mobile, string partner_fax,
            string partner_email, string partner_web, string partner_notice,float partner_percent)
        {
            db = new database();
            this.id = id;
            this.partner_name = partner_name;
            this.partner_address = partner_address;
            this.partner_phone = partner_phone;
            this.partner_mobile = partner_mobile;
            this.partner_fax = partner_fax;
            this.partner_email = partner_email;
            this.partner_web = partner_web;
            this.partner_notice = partner_notice;
            this.partner_percent = partner_percent;
        }


        /// <summary>
        /// Used when only the lookup, delete or search methods are needed; every string field stays
        /// null.
        /// </summary>
        public Partner_class()
        {
            db = new database();
        }


        public void add()
        {
            // The placeholders bind by name, so the gap from @a1 to @a5 is harmless. Each name in
            // the SQL still needs a matching parameter below.
            string cmd = @"insert into tbl_partner (partner_name,partner_address,partner_phone,partner_mobile,partner_fax,partner_email,partner_web,partner_notice,partner_percent) values(@a1,@a5,@a6,@a7,@a8,@a9,@a10,@a11,@a12)";
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand comm = new SqlCommand(cmd, conn))
            {
                conn.Open();
                SqlParameter p1= comm.Parameters.AddWithValue("@a1", this.partner_name);
                SqlParameter p3 = comm.Parameters.AddWithValue("@a5", this.partner_address);
                SqlParameter p4 = comm.Parameters.AddWithValue("@a6", this.partner_phone);
                SqlParameter p5 = comm.Parameters.AddWithValue("@a7", this.partner_mobile);
                SqlParameter p6 = comm.Parameters.AddWithValue("@a8", this.partner_fax);
                SqlParameter p7 = comm.Parameters.AddWithValue("@a9", this.partner_email);
                SqlParameter p8 = comm.Parameters.AddWithValue("@a10", this.partner_web);
                SqlParameter p9 = comm.Parameters.AddWithValue("@a11", this.partner_notice);
                comm.Parameters.AddWithValue("@a12", this.partner_percent);
                // AddWithValue with a null value counts as a parameter not supplied, so each null
                // string is replaced by DBNull.Value to store SQL NULL instead. For example, a
                // partner with no fax gets NULL in partner_fax.
                if (this.partner_name == null) { p1.Value = DBNull.Value; }
                if (this.partner_address == null) { p3.Value = DBNull.Value; }
                if (this.partner_phone == null) { p4.Value = DBNull.Value; }
                if (this.partner_mobile == null) { p5.Value = DBNull.Value; }
                if (this.partner_fax == null) { p6.Value = DBNull.Value; }
                if (this.partner_email == null) { p7.Value = DBNull.Value; }
                if (this.partner_web == null) { p8.Value = DBNull.Value; }
                if (this.partner_notice == null) { p9.Value = DBNull.Value; }
                // The move log below is written only after the insert returns; if ExecuteNonQuery
                // throws, no log entry is added.
                comm.ExecuteNonQuery();
                // Action code 0 is passed for add, 2 for update and 1 for del; the description is
                // a fixed text followed by the partner name.
                RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة الشريك " + this.partner_name, "بطاقة شريك");
                // Sharing db makes the log entry use the same connection settings as the partner
                // write.
                rm.db = db;
                rm.add();
                conn.Close();
            }

        }
        /// <summary>
        /// Every column is overwritten from the current properties, so any property left null
        /// becomes NULL in that row, not "unchanged".
        /// </summary>
        public void update(int id)
        {

            string cmd = "update tbl_partner set partner_name=@a1,partner_address=@a5,partner_phone=@a6,partner_mobile=@a7,partner_fax=@a8,partner_email=@a9,partner_web=@a10,partner_notice=@a11,partner_percent=@a12 where id=@a13";
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand comm = new SqlCommand(cmd, conn))
            {
                conn.Open();
                SqlParameter p1= comm.Parameters.AddWithValue("@a1", this.partner_name);
                SqlParameter p3 = comm.Parameters.AddWithValue("@a5", this.partner_address);
                SqlParameter p4 = comm.Parameters.AddWithValue("@a6", this.partner_phone);
                SqlParameter p5 = comm.Parameters.AddWithValue("@a7", this.partner_mobile);
                SqlParameter p6 = comm.Parameters.AddWithValue("@a8", this.partner_fax);
                SqlParameter p7 = comm.Parameters.AddWithValue("@a9", this.partner_email);
                SqlParameter p8 = comm.Parameters.AddWithValue("@a10", this.partner_web);
                SqlParameter p9 = comm.Parameters.AddWithValue("@a11", this.partner_notice);
                comm.Parameters.AddWithValue("@a12", this.partner_percent);
                // The row is chosen by the id argument, not by this.id. A call like update(5)
                // changes row 5 even if this.id is 0.
                comm.Parameters.AddWithValue("@a13", id);
                if (this.partner_name == null) { p1.Value = DBNull.Value; }
                if (this.partner_address == null) { p3.Value = DBNull.Value; }
                if (this.partner_phone == null) { p4.Value = DBNull.Value; }
                if (this.partner_mobile == null) { p5.Value = DBNull.Value; }
                if (this.partner_fax == null) { p6.Value = DBNull.Value; }
                if (this.partner_email == null) { p7.Value = DBNull.Value; }
                if (this.partner_web == null) { p8.Value = DBNull.Value; }
                if (this.partner_notice == null) { p9.Value = DBNull.Value; }
                comm.ExecuteNonQuery();
                RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل بيانات الشريك " + this.partner_name, "بطاقة شريك");
                rm.db = db;
                rm.add();
                conn.Close();
            }

        }

        /// <summary>
        /// Deletes go through db.noneResult instead of a local SqlCommand, and the log is written
        /// only after that call returns.
        /// </summary>
        public void del(int id)
        { 
            // The name must be read before the delete. Afterwards the row is gone and
            // getpartnerName would return "", leaving the log without a name.
            string partner_name = this.getpartnerName(id);
            string cmd = @"delete from tbl_partner where id=" + id;
            db.noneResult(cmd);
            RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف الشريك " + partner_name, "بطاقة شريك");
            rm.db = db;
            rm.add();
        }

        /// <summary>
        /// Returns the id of the first row whose name equals name, or -11 when none matches.
        /// Callers must test for -11 before using the result as a key.
        /// </summary>
        public int getpartnertId(string name)
        {
            DataTable dt = db.pSelect("select * from tbl_partner where partner_name=@a", "@a", name, false);
            // If several partners share a name, only the first returned row's id is used.
            if (dt.Rows.Count == 0) return -11;
            else return Convert.ToInt32(dt.Rows[0]["id"].ToString());
        }
        /// <summary>
        /// Returns an empty string both when the id does not exist and when partner_name is NULL,
        /// because Convert.ToString turns DBNull into "".
        /// </summary>
        public string getpartnerName(int id)
        {
            DataTable dt = db.pSelect("select partner_name from tbl_partner where id=" + id);
            if (dt.Rows.Count == 0) return "";
            else return Convert.ToString(dt.Rows[0]["partner_name"]);
        }

        /// <summary>
        /// Returns the partner name the user settles on, or "" when nothing is chosen. Both queries
        /// always run, even when the exact one would be enough.
        /// </summary>
        public string get_partners(string key)
        {
            string selectString = "select * from tbl_partner where partner_name =@a";
            string dynamicSelectString = "select * from tbl_partner where partner_name LIKE @a";
            // The LIKE query passes true as the last pSelect argument and the exact query passes
            // false, so the helper handles the two searches differently.
            DataTable dtSelect = db.pSelect(dynamicSelectString, "@a", key, true);
            DataTable dtDirict = db.pSelect(selectString, "@a", key, false);
            string partnername = "";
            // An exact match wins even when the LIKE search also finds rows, so typing a full name
            // never opens the picker.
            if (dtDirict.Rows.Count > 0)//اذاوجد عين الشريك
            {
                partnername = dtDirict.Rows[0]["partner_name"].ToString();
            }
            else if (dtSelect.Rows.Count > 0)//وجد بالايحاء
            {
                // The picker is seeded with the key and returns whatever it exposes in
                // partner_name after the dialog closes.
                select_partner_frm selectpartnerfrm = new select_partner_frm(key);
                selectpartnerfrm.ShowDialog();
                partnername = selectpartnerfrm.partner_name;
            }
            else//لم يجد شيئا
            {
                // This branch is reached only when neither query returned a row.
                MyDialogResult_frm dlg = new MyDialogResult_frm("هذا الشريك غير موجود .هل تريد اضافته؟");
                if (dlg.ShowDialog() == DialogResult.Yes)
                {
                    // The add form gets 0 and the key as its starting values; its partner_name
                    // becomes the result, so a cancelled add leaves whatever that form holds.
                    add_partner_frm add_partner = new add_partner_frm(0, key);
                    add_partner.ShowDialog();
                    partnername = add_partner.partner_name;
                }
            }
            // If the user answers anything other than Yes, partnername is still "".
            return partnername;
        }
    }
}
