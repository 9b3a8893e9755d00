using System;
using System.Data;
using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// The data helper of the chosen company. It is database2 pointed at the company's catalog
    /// (select_company_file.company_database) on the same server and login; the members below
    /// are the forms that only its callers use.
    /// </summary>
    public class database : database2
    {
        public database()
        {
            builder.InitialCatalog = select_company_file.company_database;
        }

        public database(string connectionString)
        {
            builder = new SqlConnectionStringBuilder(connectionString);
        }

        public DataTable pSelect(string sql, string parameterName, string parameterValue)
        {
            return pSelect(sql, parameterName, parameterValue, false);
        }

        /// <summary>
        /// Takes the parameters as name, value pairs. Not a params array: in a derived class it
        /// would take every call away from database2's own overloads.
        /// </summary>
        public DataTable pSelect(string sql, object[] nameValuePairs)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable();
                con.Open();
                for (int i = 0; i + 1 < nameValuePairs.Length; i += 2)
                    cmd.Parameters.AddWithValue(Convert.ToString(nameValuePairs[i]), nameValuePairs[i + 1]);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                    dt.Load(dr);
                dr.Close();
                con.Close();
                return dt;
            }
        }

        public DataTable gettables()
        {
            return pSelect("select TABLE_NAME from INFORMATION_SCHEMA.TABLES where TABLE_TYPE='BASE TABLE'");
        }
    }

    /// <summary>
    /// The connection string of the chosen company.
    /// </summary>
    public static class conn
    {
        public static string cs
        {
            get { return new database().builder.ConnectionString; }
        }
    }
}
