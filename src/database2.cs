/*
 * Wraps SQL Server access for the program: the constructor fills a connection-string builder once,
 * and every query method then opens its own new SqlConnection from that builder, runs one command
 * and returns the result. Read queries come back as DataTable objects, either filled by a
 * SqlDataAdapter or loaded from a SqlDataReader, while write statements go through noneResult,
 * which drops the affected-row count. The pSelect and noneResult overloads differ only in how many
 * named parameters they bind and of which types. Find and Get_id build their query text from a
 * table name and column name supplied by the caller. No connection is shared between calls, so
 * each call stands on its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Melrero
{
    public class database2
    {

        /// <summary>
        /// Holds the connection settings that every method reads through builder.ConnectionString;
        /// it is public, so a caller can change DataSource or InitialCatalog after construction and
        /// later calls will use the new values.
        /// </summary>
        public SqlConnectionStringBuilder builder;
        public database2()
        {
            try
            {
                builder = new SqlConnectionStringBuilder();
                // The server name is copied from the static frm_welcom.servername when the object
                // is built, so it must be set before constructing database2; changing it
                // afterwards does not affect an existing instance.
                builder.DataSource = frm_welcom.servername;
                builder.UserID = "sa";
                builder.Password = "YOUR_DB_PASSWORD";
                builder.InitialCatalog = "sample_company";
            }
            catch (System.Data.SqlClient.SqlException)
            {
            }
        }
        /// <summary>
        /// Tests connectivity by opening a fresh connection: any exception, such as an unreachable
        /// server or a rejected login, yields false instead of propagating to the caller.
        /// </summary>
        public bool check_con()
        {
            try
            {
                SqlConnection con = new SqlConnection(builder.ConnectionString);
                con.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Runs a query with no parameters through a SqlDataAdapter, which also loads the column
        /// schema, so an empty result still returns a table with its columns and zero rows.
        /// </summary>
        public System.Data.DataTable pSelect(string sql)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable("Table");
                con.Open();
                System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                con.Close();
                return dt;
            }

        }
        /// <summary>
        /// Binds a single string parameter; parameterName must match the placeholder in sql,
        /// including its @ prefix. With LikeEnable the value is wrapped for a contains match, e.g.
        /// "ab" becomes "%ab%", so the query should compare with LIKE.
        /// </summary>
        public System.Data.DataTable pSelect(string sql, string parameterName, string parameterValue, bool LikeEnable)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                if (LikeEnable)
                    cmd.Parameters.AddWithValue(parameterName, "%" + parameterValue + "%");
                else
                    cmd.Parameters.AddWithValue(parameterName, parameterValue);
                // Unlike the adapter-based overload, rows are loaded only when the reader has
                // some, so an empty result returns a DataTable with no columns at all; callers
                // should test Rows.Count before reading columns by name.
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }

        /// <summary>
        /// Same reader pattern with one DateTime parameter; AddWithValue infers the SQL type from
        /// the .NET type, so the value is sent as a date-time rather than as text.
        /// </summary>
        public System.Data.DataTable pSelect(string sql, string parameterName, DateTime parameterValue)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName, parameterValue);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }

        /// <summary>
        /// Binds two DateTime parameters by name; each name must match a placeholder in sql, and
        /// the empty-result rule of the other reader overloads applies here too.
        /// </summary>
        public System.Data.DataTable pSelect(string sql, string parameterName1, DateTime parameterValue1, string parameterName2, DateTime parameterValue2)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName1, parameterValue1);
                cmd.Parameters.AddWithValue(parameterName2, parameterValue2);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }

        public System.Data.DataTable pSelect(string sql, string parameterName1, DateTime parameterValue1,
            string parameterName2, DateTime parameterValue2,
            string parameterName3, DateTime parameterValue3)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName1, parameterValue1);
                cmd.Parameters.AddWithValue(parameterName2, parameterValue2);
                cmd.Parameters.AddWithValue(parameterName3, parameterValue3);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }

        /// <summary>
        /// Mixes one string parameter with DateTime parameters; AddWithValue sends the string as
        /// nvarchar and the dates as date-time values.
        /// </summary>
        public System.Data.DataTable pSelect(string sql,
            string parameterName0, string parameterValue0, string parameterName1, DateTime parameterValue1,
            string parameterName2, DateTime parameterValue2)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName0, parameterValue0);
                cmd.Parameters.AddWithValue(parameterName1, parameterValue1);
                cmd.Parameters.AddWithValue(parameterName2, parameterValue2);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }

        public System.Data.DataTable pSelect(string sql,
            string parameterName0, string parameterValue0, string parameterName1, DateTime parameterValue1,
            string parameterName2, DateTime parameterValue2, string parameterName3, DateTime parameterValue3)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName0, parameterValue0);
                cmd.Parameters.AddWithValue(parameterName1, parameterValue1);
                cmd.Parameters.AddWithValue(parameterName2, parameterValue2);
                cmd.Parameters.AddWithValue(parameterName3, parameterValue3);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }


        /// <summary>
        /// The names in the signature are numbered out of order, but SqlClient binds text-command
        /// parameters by name, so the order of the Add calls does not change which placeholder
        /// receives which value.
        /// </summary>
        public System.Data.DataTable pSelect(string sql,
            string parameterName3, string parameterValue3,
            string parameterName0, string parameterValue0, string parameterName1, DateTime parameterValue1,
            string parameterName2, DateTime parameterValue2)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName3, parameterValue3);
                cmd.Parameters.AddWithValue(parameterName0, parameterValue0);
                cmd.Parameters.AddWithValue(parameterName1, parameterValue1);
                cmd.Parameters.AddWithValue(parameterName2, parameterValue2);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }
        public System.Data.DataTable pSelect(string sql,
            string parameterName3, string parameterValue3,
            string parameterName0, string parameterValue0, string parameterName1, DateTime parameterValue1)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName3, parameterValue3);
                cmd.Parameters.AddWithValue(parameterName0, parameterValue0);
                cmd.Parameters.AddWithValue(parameterName1, parameterValue1);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }


        public System.Data.DataTable pSelect(string sql, string parameterName1, string parameterValue1, string parameterName2, DateTime parameterValue2)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName1, parameterValue1);
                cmd.Parameters.AddWithValue(parameterName2, parameterValue2);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }



        public System.Data.DataTable pSelect(string sql, string parameterName, string parameterName2, string parameterValue, string parameterValue2)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                cmd.Parameters.AddWithValue(parameterName, parameterValue);
                cmd.Parameters.AddWithValue(parameterName2, parameterValue2);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }

        }




        /// <summary>
        /// Executes a statement that returns no rows, such as an insert, update or delete; the
        /// affected-row count from ExecuteNonQuery is dropped, so callers cannot tell whether any
        /// row changed.
        /// </summary>
        public void noneResult(string sql)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }

        }

        /// <summary>
        /// Binds two DateTime values by name as pSelect does; adding parameters after Open works
        /// because they are only read when the command executes.
        /// </summary>
        public void noneResult(string sql, string parameterName, DateTime value, string parameterName2, DateTime value2)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.Parameters.AddWithValue(parameterName, value);
                cmd.Parameters.AddWithValue(parameterName2, value2);
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }
        public void noneResult(string sql, string parameterName, DateTime value)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.Parameters.AddWithValue(parameterName, value);
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }
        /// <summary>
        /// Single string parameter variant, sent as nvarchar; the name must match the placeholder
        /// in sql, including the @ prefix.
        /// </summary>
        public void noneResult(string sql, string parameterName, string value)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                cmd.Parameters.AddWithValue(parameterName, value);
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }

        /// <summary>
        /// Builds the statement by concatenation, e.g. Find(5, "items") runs select * from items
        /// where id=5; the table needs an id column, and no match gives an empty table that still
        /// has the columns.
        /// </summary>
        public DataTable Find(int id, string tbl_name)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            string query = "select * from " + tbl_name + " where id=" + id;
            SqlCommand cmd = new SqlCommand(query, con);
            try
            {
                DataTable dt = new DataTable("Table");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                con.Open();
                da.Fill(dt);
                con.Close();
                return dt;
            }
            finally
            {
                // Disposes the command whether Fill succeeds or throws.
                if (cmd != null)
                    cmd.Dispose();
            }
        }

        public int Find(string value, string tbl_name, string cl_name)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            string query = "select * from " + tbl_name + " where " + cl_name + "=@a";
            SqlCommand cmd = new SqlCommand(query, con);
            try
            {
                DataTable dt = new DataTable("Table");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                con.Open();
                cmd.Parameters.AddWithValue("@a", value);
                da.Fill(dt);
                con.Close();
                return dt.Rows.Count;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }
        /// <summary>
        /// Returns the first column of the first matching row as an int, in the table's column
        /// order because of select *. With no matching row Rows[0] throws, and a null or
        /// non-numeric first column makes Convert.ToInt32 throw; e.g. a value of 42 becomes "42"
        /// and then 42.
        /// </summary>
        public int Get_id(string value, string tbl_name, string cl_name)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            string query = "select * from " + tbl_name + " where " + cl_name + "=@a";
            SqlCommand cmd = new SqlCommand(query, con);
            try
            {
                DataTable dt = new DataTable("Table");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                con.Open();
                cmd.Parameters.AddWithValue("@a", value);
                da.Fill(dt);
                con.Close();
                return Convert.ToInt32(dt.Rows[0][0].ToString());
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }


    }
}
