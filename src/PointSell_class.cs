/*
 * Keeps one tbl_point_sell row together with its column settings in tbl_col_point_tools, and
 * writes them through add, update and del. Each of these methods opens its own connection from
 * db.builder and runs all of its statements in one transaction, so a point and its column rows are
 * saved or removed together. add and update loop over Col_detail, which is set only by the
 * six-argument constructor; after the id-taking constructor it is null until assigned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System;
namespace Melrero
{
    class PointSell_class
    {
        /// <summary>
        /// Every constructor creates a fresh database; the methods here use only its builder's
        /// connection string.
        /// </summary>
        public database db;
        public int id { get; set; }
        public string point_name { get; set; }
        public int f_curr_id { get; set; }
        public string price_type_name { get; set; }
        public int f_store_id { get; set; }
        public bool is_price_change { get; set; }
        public List<Col_tools_class> Col_detail { get; set; }
        public PointSell_class()
        {
            db = new database();
        }
        /// <summary>
        /// For a new point. add returns the generated id but does not store it in the id property.
        /// </summary>
        public PointSell_class(string point_name, int f_curr_id,
            string price_type_name, int f_store_id, bool is_price_change , List<Col_tools_class> Col_detail)
        {
            db = new database();
            this.point_name = point_name;
            this.f_curr_id = f_curr_id;
            this.price_type_name = price_type_name;
            this.f_store_id = f_store_id;
            this.Col_detail = Col_detail;
            this.is_price_change = is_price_change;
        }
        /// <summary>
        /// For an existing row. Col_detail is left null, so assign it before calling update.
        /// </summary>
        public PointSell_class(int id, string point_name, int f_curr_id,
           string price_type_name, int f_store_id, bool is_price_change)
        {
            db = new database();
            this.id = id;
            this.point_name = point_name;
            this.f_curr_id = f_curr_id;
            this.price_type_name = price_type_name;
            this.f_store_id = f_store_id;
            this.is_price_change = is_price_change;
        }
        /// <summary>
        /// Inserts the point and reads its new identity with SCOPE_IDENTITY in the same batch, then
        /// inserts one column row per Col_detail entry under that id, and returns the id.
        /// </summary>
        public int add()
        {
            int id = 0;
            string sql = "insert into tbl_point_sell( point_name,f_curr_id,price_type_name,f_store_id,is_price_change)" +
                            "values(@point_name" + "," + f_curr_id + ",@price_type_name" + "," + f_store_id + ",'" + is_price_change + "');" +
                            "SELECT SCOPE_IDENTITY() AS [id];";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            {
                cn.Open();
                using (SqlTransaction st = cn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(sql, cn, st))
                    {
                        cmd.Parameters.AddWithValue("@point_name", point_name);
                        cmd.Parameters.AddWithValue("@price_type_name", price_type_name);
                        // ExecuteScalar yields the SCOPE_IDENTITY value; it is turned into text
                        // and then parsed to an int.
                        id =Convert.ToInt32(cmd.ExecuteScalar().ToString());
                        for (int i = 0; i < Col_detail.Count; i++)
                        {
                            string sql_detail = "insert into tbl_col_point_tools(col_name, is_visible, f_point_id)" +
                                "values(@col_name" + (i + 1) + ",'" + Col_detail[i].is_visible + "'," + id + ")";
                            // The same command is reused, so its parameter list keeps growing.
                            // Giving each name its own suffix (@col_name1, @col_name2, …) prevents
                            // clashes, and parameters from earlier rows are sent again but not
                            // used.
                            cmd.Parameters.AddWithValue("@col_name" + (i + 1), Col_detail[i].col_name);
                            cmd.CommandText = sql_detail;
                            cmd.ExecuteNonQuery();
                        }
                        // This is reached only after every insert has succeeded. If anything
                        // throws before it, the transaction is disposed uncommitted and rolls
                        // back, so no point is left without its columns.
                        st.Commit();
                        cn.Close();
                    }
                }
                
            }
            return id;
        }
        /// <summary>
        /// Deletes the point first and then its column rows, in one transaction; f_point_id goes
        /// into both statements as a number.
        /// </summary>
        public void del(int f_point_id)
        {
            string sql_del = "delete from tbl_point_sell where id=" + f_point_id;
            string sql_del_detail = "delete from tbl_col_point_tools where f_point_id=" + f_point_id;
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            {
                cn.Open();
                using (SqlTransaction st = cn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(sql_del, cn, st))
                    {
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sql_del_detail;
                        cmd.ExecuteNonQuery();
                        st.Commit();
                        cn.Close();
                    }
                }
            }
    }

        /// <summary>
        /// Overwrites the point row for id, then replaces its column rows completely: it deletes
        /// them all and inserts Col_detail again, so any column missing from the list is dropped.
        /// </summary>
        public void update(int id)
        {
            string sql = "update tbl_point_sell set point_name=@point_name"+
                        ",f_curr_id="+f_curr_id+",price_type_name=@price_type_name,f_store_id="+f_store_id+ ",is_price_change='" + is_price_change +
                        "' where id="+id;
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            {
                cn.Open();
                using (SqlTransaction st = cn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(sql, cn, st))
                    {
                        cmd.Parameters.AddWithValue("@point_name", point_name);
                        cmd.Parameters.AddWithValue("@price_type_name", price_type_name);
                        cmd.ExecuteNonQuery();
                        // id is the method argument, not the property, so the column rows follow
                        // the same row that was just updated.
                        string sql_del_detail = "delete from tbl_col_point_tools where f_point_id=" + id;
                        cmd.CommandText = sql_del_detail;
                        cmd.ExecuteNonQuery();
                        for (int i = 0; i < Col_detail.Count; i++)
                        {
                            string sql_detail = "insert into tbl_col_point_tools(col_name, is_visible, f_point_id)" +
                                "values(@col_name" + (i + 1) + ",'" + Col_detail[i].is_visible + "'," + id + ")";
                            cmd.Parameters.AddWithValue("@col_name" + (i + 1), Col_detail[i].col_name);
                            cmd.CommandText = sql_detail;
                            cmd.ExecuteNonQuery();
                        }
                        // Commits the header change, the delete and the inserts together; a
                        // failing insert rolls all of them back.
                        st.Commit();
                        cn.Close();
                    }
                }
            }
        }
    }
}
