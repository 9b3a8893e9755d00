/*
 * Looks up, adds, updates and deletes manufacturer rows, and logs every write. add and update
 * share save, which binds the ten text fields in a fixed order to @a1..@a10, always binds @id,
 * then records a move with type 0 for add and 2 for update. del reads the name first so its log
 * entry can still show it, and logs type 1. get_companies resolves a typed name through an exact
 * match, then a similar-name picker. Each instance owns a database object that it shares with the
 * move log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// A row of tbl_factory_company, the maker an item comes from (not a company file). The
    /// property company_notice holds the column the schema and every query name compnay_notice.
    /// </summary>
    class Company_Factory_class
    {
        /// <summary>
        /// Shared with every RegisterMove_class this class creates, so log entries go through the
        /// same database object.
        /// </summary>
        public database db;
        private int _id;
        private string _company_name;
        private string _company_city;
        private string _company_address;
        private string _company_phone;
        private string _company_mobile;
        private string _company_fax;
        private string _company_email;
        private string _company_web;
        private string _company_owner;
        private string _company_notice;

        public int id { get { return _id; } set { _id = value; } }
        public string company_name { get { return _company_name; } set { _company_name = value; } }
        public string company_city { get { return _company_city; } set { _company_city = value; } }
        public string company_address { get { return _company_address; } set { _company_address = value; } }
        public string company_phone { get { return _company_phone; } set { _company_phone = value; } }
        public string company_mobile { get { return _company_mobile; } set { _company_mobile = value; } }
        public string company_fax { get { return _company_fax; } set { _company_fax = value; } }
        public string company_email { get { return _company_email; } set { _company_email = value; } }
        public string company_web { get { return _company_web; } set { _company_web = value; } }
        public string company_owner { get { return _company_owner; } set { _company_owner = value; } }
        public string company_notice { get { return _company_notice; } set { _company_notice = value; } }

        public Company_Factory_class()
        {
            db = new database();
        }

        public Company_Factory_class(string company_name, string company_city, string company_address, string company_phone, string company_mobile,
            string company_fax, string company_email, string company_web, string company_owner, string company_notice)
        {
            db = new database();
            this.company_name = company_name;
            this.company_city = company_city;
            this.company_address = company_address;
            this.company_phone = company_phone;
            this.company_mobile = company_mobile;
            this.company_fax = company_fax;
            this.company_email = company_email;
            this.company_web = company_web;
            this.company_owner = company_owner;
            this.company_notice = company_notice;
        }

        /// <summary>
        /// Chains to the ten-field constructor, which creates db, then sets id.
        /// </summary>
        public Company_Factory_class(int id, string company_name, string company_city, string company_address, string company_phone, string company_mobile,
            string company_fax, string company_email, string company_web, string company_owner, string company_notice)
            : this(company_name, company_city, company_address, company_phone, company_mobile, company_fax, company_email, company_web, company_owner, company_notice)
        {
            this.id = id;
        }

        /// <summary>
        /// -11 when no company has this exact name.
        /// </summary>
        public int getCompanytId(string name)
        {
            // With duplicate names, the first returned row's id is used.
            DataTable dt = db.pSelect("select id from tbl_factory_company where company_name=@a", "@a", name, false);
            if (dt.Rows.Count == 0)
                return -11;
            return Convert.ToInt32(dt.Rows[0]["id"]);
        }

        /// <summary>
        /// Resolves a typed name: an exact match, else a pick among similar names. An empty string
        /// means nothing matched or nothing was chosen.
        /// </summary>
        public string get_companies(string key)
        {
            DataTable dt = db.pSelect("select company_name from tbl_factory_company where company_name=@a", "@a", key, false);
            if (dt.Rows.Count > 0)
                return Convert.ToString(dt.Rows[0]["company_name"]);
            string company_name = "";
            // Unlike the client lookup, nothing offers to add a company when the LIKE search finds
            // no row; the result stays empty.
            DataTable dt_like = db.pSelect("select company_name from tbl_factory_company where company_name LIKE @a", "@a", key, true);
            if (dt_like.Rows.Count > 0)
            {
                select_company_frm select_company = new select_company_frm(key);
                // Only a Yes result takes the chosen name.
                if (select_company.ShowDialog() == DialogResult.Yes)
                    company_name = select_company.company_name;
            }
            return company_name;
        }
        public void add()
        {
            // The insert never uses @id; save binds it anyway, with 0.
            save("insert into tbl_factory_company (company_name,company_city,company_address,company_phone,company_mobile,company_fax,company_email,company_web,company_owner,compnay_notice) values(@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9,@a10)", 0, "اضافة الشركة المصنعة ", 0);
        }

        public void update(int id)
        {
            // Rows are matched by the id argument, not by the id property, so the object may carry
            // id 0 and still update a stored row.
            save("update tbl_factory_company set company_name=@a1,company_city=@a2,company_address=@a3,company_phone=@a4,company_mobile=@a5,company_fax=@a6,company_email=@a7,company_web=@a8,company_owner=@a9,compnay_notice=@a10 where id=@id", 2, "تعديل بيانات الشركة المصنعة ", id);
        }

        public void del(int id)
        {
            // The name is read before the delete because afterwards the row can no longer supply
            // it. An unknown id gives an empty name, and the delete then removes nothing.
            DataTable dt = db.pSelect("select company_name from tbl_factory_company where id=@id", new object[] { "@id", id });
            string name = dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0][0]);
            // The delete and the log entry run separately, not in one transaction. If the log
            // fails, the row is already gone.
            db.noneResult("delete from tbl_factory_company where id=@id", "@id", id.ToString());
            new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف الشركة المصنعة " + name, "الشركات المصنعة") { db = db }.add();
        }

        void save(string sql, int move_type, string bian, int id)
        {
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand comm = new SqlCommand(sql, conn))
            {
                conn.Open();
                // The array order must match @a1 to @a10 in both SQL strings: company_name is @a1,
                // and company_notice, bound to the compnay_notice column, is @a10.
                string[] values = { company_name, company_city, company_address, company_phone, company_mobile, company_fax, company_email, company_web, company_owner, company_notice };
                for (int i = 0; i < values.Length; i++)
                    comm.Parameters.AddWithValue("@a" + (i + 1), (object)values[i] ?? DBNull.Value);
                comm.Parameters.AddWithValue("@id", id);
                // If this throws, the move below is not logged.
                comm.ExecuteNonQuery();
                conn.Close();
            }
            // Logged after the write, with the given text followed by the company name, so an add
            // or update records the name as saved.
            new RegisterMove_class(frm_login.branch_id, move_type, DateTime.Now, bian + company_name, "الشركات المصنعة") { db = db }.add();
        }
    }
}
