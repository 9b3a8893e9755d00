/*
 * Maps one employee row of tbl_emp onto properties and uses SQL Server to read, insert, update and
 * delete those rows. Each constructor creates its own database helper. add, update and del open a
 * fresh SqlConnection from that helper's connection string, then pass the same helper to a
 * RegisterMove_class entry that logs the change. The properties must be filled before add or
 * update is called, because both build their SQL from the current property values. update and del
 * take the row id as an argument rather than reading the id property. The lookup methods return
 * names or ids by querying through the helper, and get_emps can show dialogs to the user.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using ShadiControlLibrary;
using System.Data;

namespace Melrero
{
    class Emp_class
    {

        /// <summary>
        /// Shared helper: its builder supplies the connection string for every write, pSelect runs
        /// every read, and the same instance is handed to each RegisterMove_class log entry.
        /// </summary>
        public database db;
        private int _id;

        /// <summary>
        /// Row key. Only the 26-argument constructor sets it; add never writes it to the table, and
        /// update and del use their own id argument instead.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _emp_no;
        public int emp_no
        {
            get { return _emp_no; }
            set { _emp_no = value; }
        }
        private string _emp_name;

        public string emp_name
        {
            get { return _emp_name; }
            set { _emp_name = value; }
        }
        private int _branch_id;

        public int branch_id
        {
            get { return _branch_id; }
            set { _branch_id = value; }
        }
        private string _gender;
        public string gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        private DateTime _birth_date;
        public DateTime birth_date
        {
            get { return _birth_date; }
            set { _birth_date = value; }
        }
        private string _father;

        public string father
        {
            get { return _father; }
            set { _father = value; }
        }
        private string _mother;

        public string mother
        {
            get { return _mother; }
            set { _mother = value; }
        }
        private string _blod;

        public string blod
        {
            get { return _blod; }
            set { _blod = value; }
        }
        private string _phone;

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        private string _mobile;

        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        private string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        private string _email;

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        private string _personal_notice;

        public string personal_notice
        {
            get { return _personal_notice; }
            set { _personal_notice = value; }
        }
        private string _degree;

        public string degree
        {
            get { return _degree; }
            set { _degree = value; }
        }
        private string _department;

        public string department
        {
            get { return _department; }
            set { _department = value; }
        }
        private string _q_notice;

        public string q_notice
        {
            get { return _q_notice; }
            set { _q_notice = value; }
        }

        /// <summary>
        /// Stored as a string and sent as a nullable parameter, so no date format is checked here.
        /// </summary>
        private string _startdwam;
        public string startdwam
        {
            get { return _startdwam; }
            set { _startdwam = value; }
        }
        private string _enddwam;
        public string enddwam
        {
            get { return _enddwam; }
            set { _enddwam = value; }
        }
        private int _numdwam;
        public int numdwam
        {
            get { return _numdwam; }
            set { _numdwam = value; }
        }
        /// <summary>
        /// The salary fields are written into the SQL text as numbers rather than as parameters, so
        /// their text form depends on double.ToString.
        /// </summary>
        private double _salary;
        public double salary
        {
            get { return _salary; }
            set { _salary = value; }
        }
        private double _daysalary;
        public double daysalary
        {
            get { return _daysalary; }
            set { _daysalary = value; }
        }
        private double _hoursalary;
        public double hoursalary
        {
            get { return _hoursalary; }
            set { _hoursalary = value; }
        }
        private int _curr_id;
        public int curr_id
        {
            get { return _curr_id; }
            set { _curr_id = value; }
        }
        private string _dwam_notice;

        public string dwam_notice
        {
            get { return _dwam_notice; }
            set { _dwam_notice = value; }
        }
        /// <summary>
        /// Embedded in the SQL as the quoted text 'True' or 'False', which SQL Server converts to a
        /// bit value.
        /// </summary>
        private bool _is_stop;
        public bool is_stop
        {
            get { return _is_stop; }
            set { _is_stop = value; }
        }


        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0, birth_date
        /// DateTime.MinValue, is_stop false.
        /// </summary>
        public Emp_class()
        {
            db = new database();
        }

        /// <summary>
        /// Same as the 26-argument constructor but without id, so id stays 0.
        /// </summary>
        public Emp_class(int emp_no, string emp_name, int branch_id, string gender, DateTime birth_date, string father, string mother, string blod, string phone, string mobile, string address, string email, string personal_notice, string degree, string department, string q_notice, string startdwam, string enddwam, int numdwam, double salary, double daysalary, double hoursalary, int curr_id, string dwam_notice, bool is_stop)
        {
            db = new database();
            this.emp_no = emp_no;
            this.emp_name = emp_name;
            this.branch_id = branch_id;
            this.gender = gender;
            this.birth_date = birth_date;
            this.father = father;
            this.mother = mother;
            this.blod = blod;
            this.phone = phone;
            this.mobile = mobile;
            this.address = address;
            this.email = email;
            this.personal_notice = personal_notice;
            this.degree = degree;
            this.department = department;
            this.q_notice = q_notice;
            this.startdwam = startdwam;
            this.enddwam = enddwam;
            this.numdwam = numdwam;
            this.salary = salary;
            this.daysalary = daysalary;
            this.hoursalary = hoursalary;
            this.curr_id = curr_id;
            this.dwam_notice = dwam_notice;
            this.is_stop = is_stop;
        }

        /// <summary>
        /// Fills every column, including the row id, from explicit values.
        /// </summary>
        public Emp_class(int id, int emp_no, string emp_name, int branch_id, string gender, DateTime birth_date, string father, string mother, string blod, string phone, string mobile, string address, string email, string personal_notice, string degree, string department, string q_notice, string startdwam, string enddwam, int numdwam, double salary, double daysalary, double hoursalary, int curr_id, string dwam_notice, bool is_stop)
        {
            db = new database();
            this.id = id;
            this.emp_no = emp_no;
            this.emp_name = emp_name;
            this.branch_id = branch_id;
            this.gender = gender;
            this.birth_date = birth_date;
            this.father = father;
            this.mother = mother;
            this.blod = blod;
            this.phone = phone;
            this.mobile = mobile;
            this.address = address;
            this.email = email;
            this.personal_notice = personal_notice;
            this.degree = degree;
            this.department = department;
            this.q_notice = q_notice;
            this.startdwam = startdwam;
            this.enddwam = enddwam;
            this.numdwam = numdwam;
            this.salary = salary;
            this.daysalary = daysalary;
            this.hoursalary = hoursalary;
            this.curr_id = curr_id;
            this.dwam_notice = dwam_notice;
            this.is_stop = is_stop;

        }

        /// <summary>
        /// Inserts the current property values as a new row, then logs the addition. Strings and
        /// birth_date travel as parameters, while the numeric fields and is_stop are spliced into
        /// the text.
        /// </summary>
        public void add()
        {
            string q = "";
            // The column list and the values list must stay in the same order; the 25 entries line
            // up one to one, and a column added to one list must be added to the other.
            q = "insert into tbl_emp( emp_no, emp_name, branch_id, gender, birth_date, father, mother, blod,phone, mobile, address, email, personal_notice, degree, department, q_notice,startdwam,  enddwam,  numdwam,  salary,  daysalary,  hoursalary,  curr_id ,dwam_notice,is_stop)values (" + emp_no + ", @emp_name," + branch_id + ", @gender,@birth_date,@father,@mother,@blod,@phone,@mobile,@address,@email,@personal_notice,@degree,@department,@q_notice,@startdwam,@enddwam," + numdwam + "," + salary + "," + daysalary + "," + hoursalary + "," + curr_id + ",@dwam_notice,'" + is_stop +"')";

            SqlConnection Cn = new SqlConnection(db.builder.ConnectionString);
            SqlCommand c = new SqlCommand(q, Cn);
            try
            {
                // The connection is opened before the parameters are built; the command only needs
                // it open at ExecuteNonQuery.
                Cn.Open();
                SqlParameter p;
                // The parameter name has no "@"; SqlClient still matches it to @emp_name in the
                // text.
                p = c.Parameters.AddWithValue("emp_name", emp_name);
                // A parameter whose Value is null counts as not supplied and makes the command
                // fail, so each null string is swapped for DBNull.Value, which stores SQL NULL.
                if (emp_name == null)
                    p.Value = DBNull.Value;

                SqlParameter p1;
                p1 = c.Parameters.AddWithValue("gender", gender);
                if (gender == null)
                    p1.Value = DBNull.Value;

                SqlParameter p2;
                // No null check here because DateTime is a value type; an unset birth_date is sent
                // as DateTime.MinValue.
                p2 = c.Parameters.AddWithValue("birth_date", birth_date);

                SqlParameter p3;
                p3 = c.Parameters.AddWithValue("father", father);
                if (father == null)
                    p3.Value = DBNull.Value;
                SqlParameter p4;
                p4 = c.Parameters.AddWithValue("mother", mother);
                if (mother == null)
                    p4.Value = DBNull.Value;
                SqlParameter p5;
                p5 = c.Parameters.AddWithValue("blod", blod);
                if (blod == null)
                    p5.Value = DBNull.Value;
                SqlParameter p6;
                p6 = c.Parameters.AddWithValue("phone", phone);
                if (phone == null)
                    p6.Value = DBNull.Value;
                SqlParameter p7;
                p7 = c.Parameters.AddWithValue("mobile", mobile);
                if (mobile == null)
                    p7.Value = DBNull.Value;

                SqlParameter p8;
                p8 = c.Parameters.AddWithValue("address", address);
                if (address == null)
                    p8.Value = DBNull.Value;
                SqlParameter p10;
                p10 = c.Parameters.AddWithValue("email", email);
                if (email == null)
                    p10.Value = DBNull.Value;

                SqlParameter p11;
                p11 = c.Parameters.AddWithValue("personal_notice", personal_notice);
                if (personal_notice == null)
                    p11.Value = DBNull.Value;

                SqlParameter p12;
                p12 = c.Parameters.AddWithValue("degree", degree);
                if (degree == null)
                    p12.Value = DBNull.Value;
                SqlParameter p13;
                p13 = c.Parameters.AddWithValue("department", department);
                if (department == null)
                    p13.Value = DBNull.Value;

                SqlParameter p14;
                p14 = c.Parameters.AddWithValue("q_notice", q_notice);
                if (q_notice == null)
                    p14.Value = DBNull.Value;
                SqlParameter pp15;
                pp15 = c.Parameters.AddWithValue("startdwam", startdwam);
                if (startdwam == null)
                    pp15.Value = DBNull.Value;


                SqlParameter pp16;
                pp16 = c.Parameters.AddWithValue("enddwam", enddwam);
                if (enddwam == null)
                    pp16.Value = DBNull.Value;


                SqlParameter pp17;
                pp17 = c.Parameters.AddWithValue("dwam_notice", dwam_notice);
                if (dwam_notice == null)
                    pp17.Value = DBNull.Value;


                // If the insert throws, the log entry below is never written.
                c.ExecuteNonQuery();

                // Logs with branch id frm_login.branch_id, code 0 and the current time; the
                // description is built from emp_name, so a null name leaves just the Arabic
                // prefix.
                RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة الموظف " + emp_name , "بطاقة موظف");
                // The log entry reuses this object's database helper, so it goes to the same
                // connection string.
                rm.db = db;
                rm.add();
                Cn.Close();
            }
            finally
            {
                 // Runs whether or not the insert succeeded, so the command is always disposed.
                 if (c != null) c.Dispose();
            }
            
        }

        /// <summary>
        /// Overwrites every column of the row whose key is the id argument with the current
        /// property values, then logs the edit. Properties left at their defaults overwrite stored
        /// data too, so the object should be fully loaded first.
        /// </summary>
        public void update(int id)
        {


            // The where clause uses the id argument, not the id property; if no row matches,
            // nothing changes but the log entry is still written.
            string q = "update tbl_emp set emp_no=" + emp_no + ", emp_name=@emp_name, branch_id=" + branch_id+ ", gender=@gender, birth_date=@birth_date, father=@father, mother=@mother, blod=@blod,phone=@phone, mobile=@mobile, address=@address, email=@email, personal_notice=@personal_notice, degree=@degree, department=@department, q_notice=@q_notice,startdwam=@startdwam,  enddwam=@enddwam,  numdwam=" + numdwam + ",  salary=" + salary + ",  daysalary=" + daysalary + ",  hoursalary=" + hoursalary + ",  curr_id=" + curr_id + ", dwam_notice=@dwam_notice,is_stop='" + is_stop +"' where id="+id;
            SqlConnection Cn = new SqlConnection(db.builder.ConnectionString);
            SqlCommand c = new SqlCommand(q, Cn);
            try
            {
                Cn.Open();
                SqlParameter p;
                p = c.Parameters.AddWithValue("emp_name", emp_name);
                if (emp_name == null)
                    p.Value = DBNull.Value;

                SqlParameter p1;
                p1 = c.Parameters.AddWithValue("gender", gender);
                if (gender == null)
                    p1.Value = DBNull.Value;

                SqlParameter p2;
                // As in add, an unset birth_date is sent as DateTime.MinValue, which replaces the
                // stored date.
                p2 = c.Parameters.AddWithValue("birth_date", birth_date);

                SqlParameter p3;
                p3 = c.Parameters.AddWithValue("father", father);
                if (father == null)
                    p3.Value = DBNull.Value;
                SqlParameter p4;
                p4 = c.Parameters.AddWithValue("mother", mother);
                if (mother == null)
                    p4.Value = DBNull.Value;
                SqlParameter p5;
                p5 = c.Parameters.AddWithValue("blod", blod);
                if (blod == null)
                    p5.Value = DBNull.Value;
                SqlParameter p6;
                p6 = c.Parameters.AddWithValue("phone", phone);
                if (phone == null)
                    p6.Value = DBNull.Value;
                SqlParameter p7;
                p7 = c.Parameters.AddWithValue("mobile", mobile);
                if (mobile == null)
                    p7.Value = DBNull.Value;

                SqlParameter p8;
                p8 = c.Parameters.AddWithValue("address", address);
                if (address == null)
                    p8.Value = DBNull.Value;
                SqlParameter p10;
                p10 = c.Parameters.AddWithValue("email", email);
                if (email == null)
                    p10.Value = DBNull.Value;

                SqlParameter p11;
                p11 = c.Parameters.AddWithValue("personal_notice", personal_notice);
                if (personal_notice == null)
                    p11.Value = DBNull.Value;

                SqlParameter p12;
                p12 = c.Parameters.AddWithValue("degree", degree);
                if (degree == null)
                    p12.Value = DBNull.Value;
                SqlParameter p13;
                p13 = c.Parameters.AddWithValue("department", department);
                if (department == null)
                    p13.Value = DBNull.Value;

                SqlParameter p14;
                p14 = c.Parameters.AddWithValue("q_notice", q_notice);
                if (q_notice == null)
                    p14.Value = DBNull.Value;
                SqlParameter pp15;
                pp15 = c.Parameters.AddWithValue("startdwam", startdwam);
                if (startdwam == null)
                    pp15.Value = DBNull.Value;


                SqlParameter pp16;
                pp16 = c.Parameters.AddWithValue("enddwam", enddwam);
                if (enddwam == null)
                    pp16.Value = DBNull.Value;


                SqlParameter pp17;
                pp17 = c.Parameters.AddWithValue("dwam_notice", dwam_notice);
                if (dwam_notice == null)
                    pp17.Value = DBNull.Value;


                c.ExecuteNonQuery();

                // Uses code 2, unlike add and del, which both pass 0.
                RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل بيانات الموظف  " + emp_name, "بطاقة موظف");
                rm.db = db;
                rm.add();
                Cn.Close();
            }
            finally
            {
                if (c != null) c.Dispose();
            }
        }

        /// <summary>
        /// Returns the id of the first row whose emp_name equals name exactly, or -11 when no row
        /// matches. For example, two employees sharing a name give the id of whichever row the
        /// query returns first.
        /// </summary>
        public int getEmptId(string name)
        {
            // The name is bound as @a rather than spliced into the text; the false flag is passed
            // straight to pSelect.
            DataTable dt = db.pSelect("select * from tbl_emp where emp_name=@a", "@a", name, false);
            if (dt.Rows.Count == 0)
            {
                return -11;
            }
           // The value goes through ToString before Convert.ToInt32, so a non-numeric id would
           // throw FormatException.
           return Convert .ToInt32 ( dt.Rows[0]["id"].ToString());
        }

        /// <summary>
        /// Returns the employee name for id, or "" when no row matches. A stored NULL also comes
        /// back as "", because Convert.ToString turns DBNull into an empty string.
        /// </summary>
        public string getEmpName(int id)
        {
            DataTable dt = db.pSelect("select emp_name from tbl_emp where id=" + id);

            if (dt.Rows.Count == 0)
            {
                return "";

            }

 

            return Convert.ToString(dt.Rows[0]["emp_name"]);

        }



        /// <summary>
        /// Deletes the row with key id and logs the deletion under the employee's name.
        /// </summary>
        public void del(int id)
        {
            // The name is read before the delete so it can still go into the log text. If no row
            // has this id, Rows[0] throws here and nothing is deleted or logged.
            string name = Convert.ToString(db.pSelect("select emp_name from tbl_emp where id=" + id).Rows[0][0]);

            string q = "delete from tbl_emp where id=" + id;
            SqlConnection Cn = new SqlConnection(db.builder.ConnectionString);
            Cn.Open();
            // The using block disposes the command when the block ends, even if ExecuteNonQuery
            // throws.
            using (SqlCommand c = new SqlCommand(q, Cn))
            {

                c.ExecuteNonQuery();

                // Uses the same code 0 as add; only the Arabic description tells the two apart.
                RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "حذف الموظف " + name, "بطاقة موظف");
                rm.db = db;
                rm.add();

                Cn.Close();
            }
        }
        /// <summary>
        /// Resolves the text key to one active employee name, with is_stop false. An exact match
        /// wins. Otherwise, if a LIKE match exists, the user picks from select_emp_frm. Otherwise a
        /// not-found message is shown and "" is returned.
        /// </summary>
        public string get_emps(string key)
        {

            // Both queries exclude stopped employees, so a stopped employee is reported as not
            // found.
            string query = "select * from tbl_emp where is_stop='false' and emp_name =@a";
            // query2 uses LIKE on @a; the true flag given to pSelect with it is the only
            // difference from the exact-match call.
            string query2 = "select * from tbl_emp where is_stop='false' and emp_name LIKE @a";

            // Both queries run up front, even though the LIKE result is only used when there is no
            // exact match.
            DataTable dt1 = db.pSelect(query2, "@a", key, true);
            DataTable dt = db.pSelect(query, "@a", key, false);
            string name = "";
            if (dt.Rows.Count > 0)
            {

               
                // If several active rows share the exact name, the first returned row's name is
                // used without asking.
                name = dt.Rows[0]["emp_name"].ToString();
            }
            else if (dt1.Rows.Count > 0)
            {
                // The dialog is given the raw key and shown modally. Its emp_name property after
                // closing becomes the result, whatever it holds if the user closes without
                // choosing.
                select_emp_frm sef = new select_emp_frm(key);
                sef.ShowDialog();
                name = sef.emp_name;
            }
            else
            {
                // Modal notice that the employee is not found; the caller gets "" and must treat
                // it as no match.
                message m = new message("هذا الموظف غير موجود");
                m.ShowDialog();
                name = "";


            }
            return name;




        }

    }
}
