/*
 * Holds one discount range, made of two bounds, a discount percent and two flags, and maintains
 * tbl_customize_range. addAll replaces the whole table from a list, and del removes one row by id.
 * Both methods then log the action through RegisterMove_class. Every constructor creates its own
 * database object.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Melrero
{
    internal class Customize_range_class
    {
        public database db;

        #region Properties and Constructor

        private int _id;
        public int id { get => _id;
            set => _id = value; }

        private double _from_point;
        public double from_point {
            get => _from_point;
            set => _from_point = value; }

        private double _to_point;
        public double to_point {
            get => _to_point;
            set => _to_point = value; }
        private float _discount_percent;
        public float discount_percent { get => _discount_percent; set => _discount_percent = value; }
        private bool _is_point;
        public bool is_point { get => _is_point; set => _is_point = value; }
        private bool _is_active;
        public bool is_active { get => _is_active; set => _is_active = value; }


        /// <summary>
        /// Suited to entries passed to addAll, which reads only the five properties, so id stays
        /// zero.
        /// </summary>
        public Customize_range_class(double from_point, double to_point, float discount_percent, bool is_point, bool is_active)
        {
            db = new database();
            this.from_point = from_point;
            this.to_point = to_point;
            this.discount_percent = discount_percent;
            this.is_point = is_point;
            this.is_active = is_active;
        }

        public Customize_range_class(int id, double from_point, double to_point, float discount_percent, bool is_point, bool is_active)
        {
            db = new database();
            this.id = id;
            this.from_point = from_point;
            this.to_point = to_point;
            this.discount_percent = discount_percent;
            this.is_point = is_point;
            this.is_active = is_active;
        }

        public Customize_range_class()
        {
            db = new database();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the table rather than appending to it. The delete and every insert share one
        /// connection and one transaction, so the table changes only when Commit runs. An empty
        /// list commits an emptied table and still writes the log entry.
        /// </summary>
        public void addAll(List<Customize_range_class> list)
        {
            string _sqlStatment = "delete from tbl_customize_range";
            // Opens its own connection from db's connection string so the transaction can cover
            // the delete and all inserts, which db.noneResult alone cannot.
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            
            con.Open();
            using (SqlTransaction trans = con.BeginTransaction())
            {
                using (SqlCommand command = new SqlCommand(_sqlStatment, con, trans))
                {
                    command.ExecuteNonQuery();
                    for (int i=0;i<list.Count;i++)
                    {
                        string _sqlStatment2 = "insert into tbl_customize_range(from_point,to_point,discount_percent,is_point,is_active) values(@from_point,@to_point,@discount_percent,@is_point,@is_active)";
                        command.CommandText = _sqlStatment2;
                        // The same command is reused for each row, so the previous row's
                        // parameters are cleared before the next set is added.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@from_point", list[i].from_point);
                        command.Parameters.AddWithValue("@to_point", list[i].to_point);
                        command.Parameters.AddWithValue("@discount_percent", list[i].discount_percent);
                        command.Parameters.AddWithValue("@is_point", list[i].is_point);
                        command.Parameters.AddWithValue("@is_active", list[i].is_active);
                        command.ExecuteNonQuery();

                    }
                    trans.Commit();
                    // Logs through db, outside the transaction and only after Commit. An exception
                    // in the loop skips both the commit and this log entry.
                    new RegisterMove_class(frm_login.branch_id, 0, System.DateTime.Now, "اضافة شرائح حسم للعملاء ", "شرائح الحسم") { db = db }.add();

                    con.Close();
                }
            }
        }
        public void del(int id)
        {
            // Removes a single range by id and logs with code 1.
            string _sqlStatment = "delete from tbl_customize_range where id="+id;
            db.noneResult(_sqlStatment);
            new RegisterMove_class(frm_login.branch_id, 1, System.DateTime.Now, "حذف شرائح حسم العملاء ", "شرائح الحسم") { db = db }.add();
       }

        #endregion

    }
}
