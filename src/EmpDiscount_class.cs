/*
 * Keeps one salary operation for an employee and writes it to SQL Server: a header row in
 * tbl_emp_discount plus its instalment rows in tbl_emp_discount_detail. add, update_with_del,
 * update_no_del and del each open their own SqlConnection and run the header and detail statements
 * on one SqlCommand inside one SqlTransaction. Each then adds a movement record through
 * RegisterMove_class and commits. Callers fill the properties before calling a write method:
 * listdetail for every insert or update, and listdelete as well for update_no_del. The employee
 * name read at the start of each write is used only in the movement text. update_is_calculate
 * stands apart and sets one detail row's flag through db, without a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
namespace Melrero
{
    class EmpDiscount_class
    {
        /// <summary>
        /// Shared helper for name lookups and the connection string; it is also handed to
        /// RegisterMove_class, so the movement record goes through the same helper.
        /// </summary>
        public database db;
        int _id; // الرقم التسلسلي
        /// <summary>
        /// Set inside add as one more than the table's largest my_id.
        /// </summary>
        int _my_id; //الرقم في سجلات الموظف نفسه
        int _emp_id;//رقم الموظف
        DateTime _date;//تاريخ العملية
        double _total;//اجمالي العملية
        int _curr_id;//الرقم التسلسلي للعملة
        double _curr_value;//سعر صرف العملة
        double _firstpayment;//التسديد الاول
        int _type_discount;//نوع الحسم 0 مكافئة 1 حسم 2 سلفة
        string _notice;//ملاحظة
      
        List<EmpDiscountDetail_class> _listdetail;//قائمة العمليات
        /// <summary>
        /// Read only by update_no_del, which deletes these detail ids after updating the rest;
        /// update_with_del ignores it.
        /// </summary>
        List<int> _listdelete;//قائمة العناصر المحذوفة عند التعديل
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int my_id
        {
            get { return _my_id; }
            set { _my_id = value; }
        }
        public int emp_id
        {
            get { return _emp_id; }
            set { _emp_id = value; }
        }
        public DateTime date
        {
            get { return _date; }
            set { _date = value; }
        }
        public double total
        {
            get { return _total; }
            set { _total = value; }
        }
        public int curr_id
        {
            get { return _curr_id; }
            set { _curr_id = value; }
        }
        public double curr_value
        {
            get { return _curr_value; }
            set { _curr_value = value; }
        }
        public double firstpayment
        {
            get { return _firstpayment; }
            set { _firstpayment = value; }
        }
        public int type_discount
        {
            get { return _type_discount; }
            set { _type_discount = value; }
        }
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
       public List<EmpDiscountDetail_class> listdetail
        {
            get { return _listdetail; }
            set { _listdetail = value; }
        }
        public List<int> listdelete
        {
            get { return _listdelete; }
            set { _listdelete = value; }
        }
        /// <summary>
        /// Only creates the database helper; every field keeps its default until set.
        /// </summary>
        public EmpDiscount_class()
        {
            db = new database();
        }
        /// <summary>
        /// For a new operation: id and my_id are left 0, and add computes my_id itself and returns
        /// the new id rather than storing it.
        /// </summary>
        public EmpDiscount_class(int emp_id, DateTime date, double total, int curr_id, double curr_value,
            double firstpayment, int type_discount, string notice, List<EmpDiscountDetail_class> listdetail, List<int> listdelete)
        {
            db = new database();
            this.emp_id = emp_id;
            this.date = date;
            this.total = total;
            this.curr_id = curr_id;
            this.curr_value = curr_value;
            this.firstpayment = firstpayment;
            this.type_discount = type_discount;
            this.notice = notice;
            this.listdetail = listdetail;
            this.listdelete = listdelete;
        }
        /// <summary>
        /// For a row read back from the database; listdetail and listdelete stay null here, so set
        /// them before calling any method that loops over them.
        /// </summary>
        public EmpDiscount_class( int id,int my_id,int emp_id, DateTime date, double total, int curr_id, double curr_value,
            double firstpayment, int type_discount, string notice)
        {
            db = new database();
            this.id = id;
            this.my_id = my_id;
            this.emp_id = emp_id;
            this.date = date;
            this.total = total;
            this.curr_id = curr_id;
            this.curr_value = curr_value;
            this.firstpayment = firstpayment;
            this.type_discount = type_discount;
            this.notice = notice;
        }
       
        /// <summary>
        /// Inserts the header, then the details, in one transaction and returns the identity of the
        /// new header row.
        /// </summary>
        public int add()
        {
            string name = Convert.ToString(db.pSelect("select emp_name from tbl_emp where id=" + emp_id).Rows[0][0]);
            int insert = 0;
            int max = 0;
            // On an empty table max(my_id) is NULL, which Convert.ToInt32 cannot convert; the
            // swallowed exception leaves max at 0, so the first row gets my_id 1. With an existing
            // maximum of 7, the new row gets 8.
            try
            {
                max = Convert.ToInt32(db.pSelect("select max(my_id) from tbl_emp_discount").Rows[0][0]);
            }
            catch (Exception ex)
            { }
            max++;
            // Numbers are written with the invariant culture, so 1250.5 stays 1250.5 in the SQL
            // text even where the machine culture uses a comma. The date and notice go in as
            // parameters, and SCOPE_IDENTITY returns the id generated by this insert.
            string s ="insert into tbl_emp_discount( my_id,emp_id,date,total, curr_id,  curr_value, firstpayment, type_discount,notice  )values("+max+","+emp_id+",@date,"+total.ToString(CultureInfo.InvariantCulture)
                +","+curr_id+","+ curr_value.ToString(CultureInfo.InvariantCulture)+","+firstpayment.ToString(CultureInfo.InvariantCulture)+","+type_discount+",@notice );SELECT SCOPE_IDENTITY() AS [id];";
            SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
            cn.Open();
            
            using (SqlTransaction trans = cn.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(s, cn, trans))
            {

                cmd.Parameters.AddWithValue("date", date);
                cmd.Parameters.AddWithValue("notice", notice);
              
                // SCOPE_IDENTITY comes back as a decimal, hence the round trip through a string to
                // int; this id links every detail row below to the header.
                insert = Convert.ToInt32(cmd.ExecuteScalar().ToString());
                // The command keeps every parameter it has been given, so each detail row gets
                // numbered names. Row i=0 uses @date1 and @bian1, row i=1 uses @date2 and @bian2,
                // and none of them collide with the header's @date. Every inserted detail starts
                // with is_calculate false.
                for (int i= 0; i < listdetail.Count; i++)
                {
                    //إضافة قيد
                    string query1 ="insert into tbl_emp_discount_detail(id_emp_discount, payment, num_payment,paymentdate,is_calculate,bian)values("+insert+","+
                        listdetail[i].payment.ToString(CultureInfo.InvariantCulture)+","+listdetail[i].num_payment+",@date"+(i+1)+",'false',@bian"+(i+1)+")";
                    cmd.Parameters.AddWithValue("date"+(i+1), listdetail[i].paymentdate);
                    cmd.Parameters.AddWithValue("bian" + (i + 1), listdetail[i].bian);
                    // Replacing CommandText keeps the same connection, transaction and parameter
                    // collection; the earlier parameters stay attached but this statement does not
                    // use them.
                    cmd.CommandText = query1;
                    cmd.ExecuteNonQuery();
                }
                //تسجيل الحركة
                string type = "";
                // Values other than 0, 1 and 2 leave the movement text empty.
                switch (type_discount)
                {
                    case 0: type = "اضافة مكافئة للموظف "+name; break;
                    case 1: type = "اضافة حسم للموظف " + name; break;
                    case 2: type = "اضافة سلفة للموظف " + name; break;
                }
                // The movement record is added before Commit. If anything above throws, Commit is
                // never reached, and disposing the transaction rolls back the writes made on cn.
                RegisterMove_class register = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now,
                    type, "العمليات على الراتب");
                register.db = db;
                register.add();
                trans.Commit();
                cn.Close();
            }
            return insert;
        }
        /// <summary>
        /// Rewrites the header and replaces the whole detail list: all old detail rows of this id
        /// are deleted and listdetail is inserted again. As a result the details get new ids and
        /// every one has is_calculate reset to false.
        /// </summary>
        public void update_with_del(int id)
        {
            string name = Convert.ToString(db.pSelect("select emp_name from tbl_emp where id=" + emp_id).Rows[0][0]);
            string s ="update tbl_emp_discount  set  emp_id="+emp_id+",date=@date,total="+total.ToString(CultureInfo.InvariantCulture)+", curr_id="+curr_id+",  curr_value="+curr_value.ToString(CultureInfo.InvariantCulture)
                +", firstpayment="+firstpayment.ToString(CultureInfo.InvariantCulture)+", type_discount="+type_discount+",notice=@notice where id="+id;
            // Must run after the header update and before the inserts below; in the reverse order
            // it would delete the rows just inserted.
            string s2 = "delete from tbl_emp_discount_detail where id_emp_discount=" + id;
            SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
            cn.Open();
            using (SqlTransaction trans = cn.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(s, cn, trans))
            {

                cmd.Parameters.AddWithValue("date", date);
                cmd.Parameters.AddWithValue("notice", notice);
                cmd.ExecuteNonQuery();
                cmd.CommandText = s2;
                cmd.ExecuteNonQuery();

               
                for (int i = 0; i < listdetail.Count; i++)
                {
                    //إضافة قيد
                    string query1 = "insert into tbl_emp_discount_detail(id_emp_discount, payment, num_payment,paymentdate,is_calculate,bian)values(" + id + "," +
                        listdetail[i].payment.ToString(CultureInfo.InvariantCulture) + "," + listdetail[i].num_payment + ",@date" + (i + 1) + ",'false',@bian" + (i + 1) + ")";
                    // Same numbering as in add: parameter names start at 1 to stay apart from the
                    // header's @date.
                    cmd.Parameters.AddWithValue("date" + (i + 1), listdetail[i].paymentdate);
                    cmd.Parameters.AddWithValue("bian" + (i + 1), listdetail[i].bian);
                    cmd.CommandText = query1;
                    cmd.ExecuteNonQuery();
                }
                //تسجيل حركة
                string type = "";
                switch (type_discount)
                {
                    case 0: type = "تعديل مكافئة للموظف " + name; break;
                    case 1: type = "تعديل حسم للموظف " + name; break;
                    case 2: type = "تعديل سلفة للموظف " + name; break;
                }
                // Uses the same record code 2 as update_no_del, so both kinds of edit are logged
                // alike.
                RegisterMove_class register = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now,
                    type, "العمليات على الراتب");
                register.db = db;
                register.add();
                trans.Commit();
                cn.Close();
            }
        }
        /// <summary>
        /// Keeps detail ids: each listdetail item updates the row whose id it carries and leaves
        /// is_calculate untouched, then the ids in listdelete are removed. An item whose id matches
        /// no row changes nothing, so this path adds no new detail rows.
        /// </summary>
        public void update_no_del(int id)
        {
            string name = Convert.ToString(db.pSelect("select emp_name from tbl_emp where id=" + emp_id).Rows[0][0]);
            string s = "update tbl_emp_discount  set  emp_id=" + emp_id + ",date=@date,total=" + total.ToString(CultureInfo.InvariantCulture) + ", curr_id=" + curr_id + ",  curr_value=" + curr_value.ToString(CultureInfo.InvariantCulture)
                + ", firstpayment=" + firstpayment.ToString(CultureInfo.InvariantCulture) + ", type_discount=" + type_discount + ",notice=@notice where id=" + id;
            SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
            cn.Open();
            using (SqlTransaction trans = cn.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(s, cn, trans))
            {

                cmd.Parameters.AddWithValue("date", date);
                cmd.Parameters.AddWithValue("notice", notice);
                cmd.ExecuteNonQuery();
                for (int i = 0; i < listdetail.Count; i++)
                {
                    string query1 = "update  tbl_emp_discount_detail set id_emp_discount=" + id + ", payment=" + listdetail[i].payment.ToString(CultureInfo.InvariantCulture) +
                        ", num_payment=" + listdetail[i].num_payment + ",paymentdate=@date" + (i + 1) + ",bian=@bian" + (i + 1) + " where id= " + listdetail[i].id;
                    cmd.Parameters.AddWithValue("date" + (i + 1), listdetail[i].paymentdate);
                    cmd.Parameters.AddWithValue("bian" + (i + 1), listdetail[i].bian);
                    cmd.CommandText = query1;
                    cmd.ExecuteNonQuery();
                }
                // listdelete must not be null here even when nothing is to be removed; an empty
                // list simply skips the loop.
                for (int i = 0; i < listdelete.Count; i++)
                {
                    string query1 = "delete from tbl_emp_discount_detail where id=" + listdelete[i];
                    cmd.CommandText = query1;
                    cmd.ExecuteNonQuery();
                }
                //تسجيل حركة
                string type = "";
                switch (type_discount)
                {
                    case 0: type = "تعديل مكافئة للموظف " + name; break;
                    case 1: type = "تعديل حسم للموظف " + name; break;
                    case 2: type = "تعديل سلفة للموظف " + name; break;
                }
                RegisterMove_class register = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now,
                    type, "العمليات على الراتب");
                register.db = db;
                register.add();
                trans.Commit();
                cn.Close();
            }
        }
        /// <summary>
        /// emp_id serves only to fetch the name for the movement text; the rows themselves are
        /// found by id alone.
        /// </summary>
        public void del(int id,int emp_id)
        {
            string name = Convert.ToString(db.pSelect("select emp_name from tbl_emp where id=" + emp_id).Rows[0][0]);
            // Header and details are deleted in the same transaction, so either both go or, if
            // something fails before Commit, neither does.
            string s = "delete from tbl_emp_discount where id=" + id;
            string s2 = "delete from tbl_emp_discount_detail where id_emp_discount=" + id;
            SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
            cn.Open();
            using (SqlTransaction trans = cn.BeginTransaction())
            {
                using (SqlCommand cmd = new SqlCommand(s, cn, trans))
                {


                    cmd.ExecuteNonQuery();
                    cmd.CommandText = s2;
                    cmd.ExecuteNonQuery();
                   
                    RegisterMove_class register = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now,
                        "حذف عمليات على راتب الموظف " + name, "العمليات على الراتب");
                    register.db = db;
                    register.add();
                    trans.Commit();
                    cn.Close();
                }
            }
        }
        /// <summary>
        /// Runs on its own through db, outside any transaction, for a single detail row.
        /// Concatenating a bool gives 'True' or 'False', which SQL Server converts to a bit, so
        /// (true, 5) becomes set is_calculate='True' where id=5.
        /// </summary>
        public void update_is_calculate(bool is_calculate, int id)
        {
            string s = "update tbl_emp_discount_detail set is_calculate='" + is_calculate + "' where id=" + id;
            db.noneResult(s);
        }
    }
}
