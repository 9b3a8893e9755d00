/*
 * Saves a monthly payroll calculation for one employee and undoes it, and also opens a POS cash
 * drawer. add() writes the header row, its detail rows and the is_calculate flags in one
 * transaction, logs a register move, then commits. del() reverses the same steps for a saved id.
 * CashDrawerClass is independent: it resolves a device when constructed and pulses it open on
 * demand.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using Microsoft.PointOfService;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;

namespace Melrero
{
    class Calculate_class
    {
        public database db;
        public Calculate_class() {
            db = new database();
        }
        /// <summary>
        /// Use this constructor before add(), because it is the only one that sets list. add()
        /// reads list.Count, so an object built any other way throws NullReferenceException there.
        /// </summary>
        public Calculate_class(int emp_id, double salary, int month, int year, double totaldiscount, double totalprize, double totalself,int branch_id, int curr_id, double curr_value, List<CalculateDetail_class> list)
        {
            db = new database();
            this.emp_id = emp_id;
            this.salary = salary;
            this.month = month;
            this.year = year;
            this.totaldiscount = totaldiscount;
            this.totalprize = totalprize;
            this.totalself = totalself;
            this.branch_id = branch_id;
            this.curr_id = curr_id;
            this.curr_value = curr_value;
            this.list = list;
        }
        public Calculate_class(int id, int emp_id, double salary, int month, int year, double totaldiscount, double totalprize, double totalself, int branch_id, int curr_id, double curr_value)
        {
            db = new database();
            this.id = id;
            this.emp_id = emp_id;
            this.salary = salary;
            this.month = month;
            this.year = year;
            this.totaldiscount = totaldiscount;
            this.totalprize = totalprize;
            this.totalself = totalself;
            this.branch_id = branch_id;
            this.curr_id = curr_id;
            this.curr_value = curr_value;
        }
        public int id { get; set; }
        public int emp_id { get; set; }
        public double salary { get; set; }
        public int month { get; set; }
        public int year { get; set; }
        public double totaldiscount { get; set; }
        public double totalprize { get; set; }
        public double totalself { get; set; }
        public int branch_id { get; set; }
        public int curr_id { get; set; }
        public double curr_value { get; set; }
        public List<CalculateDetail_class> list { get; set; }
        public int add()
        {
            int q = 0;
           
            // SELECT SCOPE_IDENTITY() in the same batch returns the identity of the tbl_calculate
            // row just inserted, which ExecuteScalar picks up.
            string sql = "insert into tbl_calculate( emp_id,salary,month, year, totaldiscount,  totalprize, totalself,branch_id,curr_id,curr_value,safi )values(" + emp_id + ",@salary" +
                "," + month + "," + year + ",@totaldiscount,@totalprize,"
                + "@totalself," + branch_id + "," + curr_id + ",@curr_value,@safi"
                +");SELECT SCOPE_IDENTITY() AS [id];";
            SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
            
            cn.Open();
            using (var tran = cn.BeginTransaction())
            {
            using (SqlCommand cmd = new SqlCommand(sql, cn, tran))
            {
            cmd.Parameters.AddWithValue("@salary", salary);
            cmd.Parameters.AddWithValue("@totaldiscount", totaldiscount);
            cmd.Parameters.AddWithValue("@totalprize", totalprize);
            cmd.Parameters.AddWithValue("@totalself", totalself);
            cmd.Parameters.AddWithValue("@curr_value", curr_value);
            // safi is derived here rather than kept in a property. For salary 1000, totalprize
            // 200, totaldiscount 150 and totalself 50 it is 1000 + 200 - 150 - 50 = 1000.
            cmd.Parameters.AddWithValue("@safi", salary + totalprize - totaldiscount - totalself);

            // SCOPE_IDENTITY comes back as a decimal, so it is turned into text and parsed. q
            // becomes the parent id for every detail row and is the method's return value.
            q= Convert.ToInt32(cmd.ExecuteScalar().ToString());
           
                for (int i = 0; i < list.Count; i++)
                {
                    sql = "insert into tbl_calculate_detail(id_calculate, id_prize, id_discount,id_self)values("
                        + q + "," + list[i].id_prize + "," + list[i].id_discount + "," + list[i].id_self + ")";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                }
            for (int i = 0; i < list.Count; i++)
            {
                // Picks one id per detail by priority: prize, then discount, then self. For
                // id_prize 0, id_discount 7 and id_self 3, the update targets 7. If all three are
                // 0 or less, id stays 0 and the update targets id 0.
                int id = 0;
                if (list[i].id_prize > 0)
                    id = list[i].id_prize;
                else
                    if (list[i].id_discount > 0)
                    id = list[i].id_discount;
                else if (list[i].id_self > 0)
                    id = list[i].id_self;
                    
                 sql = "update tbl_emp_discount_detail set is_calculate='true' where id= "+id;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            // The branch name is used only in the log text, which is a fixed description followed
            // by month-year-branch name.
            Branch_Class b = new Branch_Class();
            b.db = db;
            string bname = b.getbranchtName(branch_id);
            // The second argument is 0 here and 1 in del().
            RegisterMove_class r = new RegisterMove_class(branch_id, 0,DateTime.Now, "حساب جدول الرواتب"+ month + "-" + year + "-" + bname, "الرواتب");
            r.db = db;
            r.add();
            // Nothing is committed until this point. If any step above throws, disposing the
            // uncommitted transaction rolls back all the inserts and flag updates.
            tran.Commit();
            cn.Close();
            }
            }
         

            return q;
        }
       public void del(int id,int month,int year,int branch_id)
        {
            // The detail rows are read before the transaction opens, so the flag resets below come
            // from this snapshot.
            string s = "select * from tbl_calculate_detail where id_calculate=" + id;
            DataTable dr = db.pSelect(s);
            string sql = "delete from tbl_calculate where id=" + id;
            string sql1 = "delete from tbl_calculate_detail where id_calculate=" + id;
            SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
            cn.Open();
            using (var tran = cn.BeginTransaction())
            {
                using (var cmd = new SqlCommand(sql, cn, tran))
                {
                    // Deletes the header first. It then resets each linked entry's is_calculate to
                    // false using the same prize-discount-self priority as add(), and finally
                    // removes the detail rows.
                    cmd.ExecuteNonQuery();
                    for (int i = 0; i < dr.Rows.Count; i++)
                    {

                        var id1 = 0;
                        if (Convert.ToInt32(dr.Rows[i]["id_prize"]) > 0)
                            id1 = Convert.ToInt32(dr.Rows[i]["id_prize"]);
                        else
                            if (Convert.ToInt32(dr.Rows[i]["id_discount"]) > 0)
                            id1 = Convert.ToInt32(dr.Rows[i]["id_discount"]);
                        else if (Convert.ToInt32(dr.Rows[i]["id_self"])>0)
                            id1 = Convert.ToInt32(dr.Rows[i]["id_self"]);
                        sql = "update tbl_emp_discount_detail set is_calculate='false' where id= " + id1;
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                    // sql1 was built up front because sql is overwritten inside the loop.
                    cmd.CommandText = sql1;
                    cmd.ExecuteNonQuery();
                    Branch_Class b = new Branch_Class();
                    b.db = db;
                    string bname = b.getbranchtName(branch_id);
                    RegisterMove_class r = new RegisterMove_class(branch_id, 1, DateTime.Now, "حذف جدول الرواتب"+ month + "-" + year + "-" + bname, "الرواتب");
                    r.db = db;
                    r.add();
                    tran.Commit();
                    cn.Close();
                }
            }
        }
        
    }
    class CashDrawerClass
    {
        private CashDrawer myCashDrawer;
        private PosExplorer explorer;
        public string cashDrawer { get; set; }
        
        /// <summary>
        /// Looks up the device by the given name through PosExplorer. The as cast leaves
        /// myCashDrawer null if the created instance is not a CashDrawer, and OpenCashDrawer would
        /// then throw.
        /// </summary>
        public CashDrawerClass(string cashDrawer)
        {
            this.cashDrawer = cashDrawer;
            explorer = new PosExplorer();
            DeviceInfo cashDrawerDevice = explorer.GetDevice(cashDrawer);
            myCashDrawer = explorer.CreateInstance(cashDrawerDevice) as CashDrawer;
        }
        public void OpenCashDrawer()
        {
            // POS for .NET requires this order: Open, then Claim (waiting up to 1000 ms for
            // exclusive access), then enable before OpenDrawer. Afterwards the device is disabled,
            // released and closed so other code can claim it.
            myCashDrawer.Open();
            myCashDrawer.Claim(1000);
            myCashDrawer.DeviceEnabled = true;
            myCashDrawer.OpenDrawer();
            myCashDrawer.DeviceEnabled = false;
            myCashDrawer.Release();
            myCashDrawer.Close();
        }
    }

}
