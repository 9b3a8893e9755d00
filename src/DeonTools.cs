using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// The options of the debts list (tbl_deon_tools, a single row). The values are held until
    /// save().
    /// </summary>
    public class DeonTools
    {
        public database db;
        public DeonTools(int client_type_index, int curr_id, int index_ta)
        {
            db = new database();
            this.client_type_index = client_type_index;
            this.curr_id = curr_id;
            this.index_ta = index_ta;
        }
        public int client_type_index { get; set; }
        public int curr_id { get; set; }
        public int index_ta { get; set; }
        public void save()
        {
            // The table holds one row, so the update has no WHERE clause.
            string sql = "update tbl_deon_tools set client_type_index=@client_type_index,curr_id=@curr_id,index_ta=@index_ta";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@client_type_index", client_type_index);
                cmd.Parameters.AddWithValue("@curr_id", curr_id);
                cmd.Parameters.AddWithValue("@index_ta", index_ta);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
