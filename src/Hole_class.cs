/*
 * Reads and writes rows of tbl_hole with the columns f_hole_name, default_printer and notice, and
 * resolves a typed name to an existing or newly added row. Every constructor creates its own
 * database object. add and update send the current property values as SQL parameters, while del
 * and the lookups use that object's noneResult and pSelect helpers. Each change then writes a
 * RegisterMove_class record for frm_login.branch_id that reuses the same db. get_hols mixes lookup
 * with dialogs, so it needs a running Windows Forms UI.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    class Hole_class
    {
         /// <summary>
         /// This field is assigned to each RegisterMove_class that the class creates, so change
         /// records go through the same database object as the row changes.
         /// </summary>
         public database db;
         private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _f_hole_name;

        public string f_hole_name
        {
            get { return _f_hole_name; }
            set { _f_hole_name = value; }
        }
         
        private string _default_printer;

        public string default_printer
        {
            get { return _default_printer; }
            set { _default_printer = value; }
        }

        private string _notice;

        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
         
        /// <summary>
        /// This constructor leaves id at 0. It suits add, which never sends id.
        /// </summary>
        public Hole_class(string f_hole_name,string default_printer,string notice)
        {
            db = new database();
            this.f_hole_name = f_hole_name;
            this.default_printer = default_printer;
            this.notice = notice;
        }

        public Hole_class(int id,string f_hole_name, string default_printer, string notice)
        {
            db = new database();

            this.id = id;
            this.f_hole_name = f_hole_name;
            this.default_printer = default_printer;
            this.notice = notice;
        }

        public Hole_class()
        {
            db = new database();
        }

        /// <summary>
        /// Inserts the three property values. The id column is not sent.
        /// </summary>
        public void add()
        {
            string insert = "insert into tbl_hole (f_hole_name,default_printer,notice) values(@a1,@a2,@a3)";
            SqlConnection c = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(insert, c))
            {
                c.Open();
                SqlParameter pa1 = cmd.Parameters.AddWithValue("@a1", f_hole_name);
                SqlParameter pa2 = cmd.Parameters.AddWithValue("@a2", default_printer);
                SqlParameter pa3 = cmd.Parameters.AddWithValue("@a3", notice);

                // AddWithValue with a null value leaves the parameter without a value, and the
                // command then fails. Switching the value to DBNull.Value stores SQL NULL instead.
                if (f_hole_name == null)
                {
                    pa1.Value = DBNull.Value;
                }
                if (default_printer == null)
                {
                    pa2.Value = DBNull.Value;
                }
                if (notice == null)
                {
                    pa3.Value = DBNull.Value;
                }

                cmd.ExecuteNonQuery();

                // This runs only after ExecuteNonQuery returns, so an insert that throws leaves no
                // change record. The second argument 0 marks an add; update passes 2 and del
                // passes 1.
                RegisterMove_class reg = new RegisterMove_class(frm_login.branch_id, 0, System.DateTime.Now ,  "اضافة صالة  " + f_hole_name, "الصالات والطاولات")
                {
                    db = db
                };
                reg.add();
                c.Close();
            }
        }

        /// <summary>
        /// The row is chosen by the id argument, not by the id property. All three columns are
        /// overwritten from the properties, so a null property clears its column to NULL.
        /// </summary>
        public void update(int id)
        {

            string insert = "update tbl_hole set f_hole_name=@a1,default_printer=@a2,notice=@a3  where id=" + id;

            SqlConnection c = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(insert, c))
            {
                c.Open();

                SqlParameter pa1 = cmd.Parameters.AddWithValue("@a1", f_hole_name);
                SqlParameter pa2 = cmd.Parameters.AddWithValue("@a2", default_printer);
                SqlParameter pa3 = cmd.Parameters.AddWithValue("@a3", notice);

                if (f_hole_name == null)
                {
                    pa1.Value = DBNull.Value;
                }
                if (default_printer == null)
                {
                    pa2.Value = DBNull.Value;
                }
                if (notice == null)
                {
                    pa3.Value = DBNull.Value;
                }
                cmd.ExecuteNonQuery();
                RegisterMove_class reg = new RegisterMove_class(frm_login.branch_id, 2, System.DateTime.Now ,   "تعديل بيانات الصالة  " + f_hole_name, "الصالات والطاولات")
                {
                    db = db
                };
                reg.add();
                c.Close();
            }
        }
        /// <summary>
        /// The name is read before the delete because the row is gone afterward, and getHoletName
        /// would then return an empty string.
        /// </summary>
        public void del(int id)
        {
            string sn = getHoletName(id);


            string up = "delete from tbl_hole where id=" + id;
            db.noneResult(up);


            // If id had no row, sn is an empty string and the record text ends with no name.
            RegisterMove_class reg = new RegisterMove_class(frm_login.branch_id, 1, System.DateTime.Now ,  "حذف الصالة  " +sn, "الصالات والطاولات")
            {
                db = db
            };
            reg.add();
        }
        /// <summary>
        /// Returns -11 when no row has this name. When several rows share the name, it returns the
        /// id of the first row returned.
        /// </summary>
        public int getHoletId(string name)
        {
            DataTable t = db.pSelect("select * from tbl_hole where f_hole_name=@a", "@a", name, false);

            if (t.Rows.Count == 0)
            {
                return -11; //can not find
            }
            else
            {
                return Convert.ToInt32(t.Rows[0]["id"].ToString());
            }
        }
        /// <summary>
        /// Returns an empty string when no row has this id.
        /// </summary>
        public string getHoletName(int id)
        {
            DataTable t = db.pSelect("select f_hole_name from tbl_hole where id=" + id + "");

            if (t.Rows.Count == 0)
            {
                return "";
            }
            else
            {
                return Convert.ToString(t.Rows[0]["f_hole_name"].ToString());
            }
        }
        /// <summary>
        /// Resolves key in three stages. An exact match returns its stored name at once. Otherwise,
        /// if the LIKE query found rows, select_hole_frm lets the user pick one. If neither query
        /// found a row, a Yes/No dialog offers to add key: Yes opens frm_hole with id 0 and returns
        /// its f_hole_name, and any other answer returns an empty string.
        /// </summary>
        public string get_hols(string key)
        {
            string nam = "select * from tbl_hole where f_hole_name =@a";
            string nam1 = "select * from tbl_hole where f_hole_name LIKE @a";

            // Both queries run before any branching. Only the LIKE query passes true as the last
            // argument to pSelect.
            DataTable t1 = db.pSelect(nam1, "@a", key, true);
            DataTable t = db.pSelect(nam, "@a", key, false);

            string nf="";
            if (t.Rows.Count > 0)
            {
                nf = t.Rows[0]["f_hole_name"].ToString();
             }
            else
            {
                if (t1.Rows.Count > 0)
                {
                    select_hole_frm frm = new select_hole_frm(key);
                    frm.ShowDialog();
                    nf = frm.f_hole_name;
                }
                else
                {
                    MyDialogResult_frm myDialog = new MyDialogResult_frm("هذه الصالة غير موجودة .هل تريد اضافتها؟");
                    switch (myDialog.ShowDialog())
                    {
                        case DialogResult.Yes:
                            frm_hole frmhle = new frm_hole(0, key, "");
                            frmhle.ShowDialog();

                            nf = frmhle.f_hole_name;
                            break;

                        case DialogResult.No:
                            break;
                    }

                }
            }

            return nf;
        }
    }
}
