/*
 * Holds the eight report options in memory and writes them back to tbl_money_tools in one UPDATE
 * when save() is called. The constructor creates its own database object, and its builder supplies
 * the connection string for save(). Each save opens a fresh connection and disposes it afterwards.
 * Nothing is read back from the table, so the properties hold only what the caller passed or set.
 */
using System;
using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// The options of the capital movement report (tbl_money_tools, a single row). The values are
    /// held until save().
    /// </summary>
    public class MoneyTools
    {
        /// <summary>
        /// Created by the constructor; save() reads builder.ConnectionString from it, so assigning
        /// another database object changes where the options are written.
        /// </summary>
        public database db;
        public MoneyTools(int period_index, int curr_id, int index_ta, int index_bill_type, int index_coast, bool is_all_branch, bool is_taj_mor, bool is_taj_sal)
        {
            db = new database();
            this.period_index = period_index;
            this.curr_id = curr_id;
            this.index_ta = index_ta;
            this.index_bill_type = index_bill_type;
            this.index_coast = index_coast;
            this.is_all_branch = is_all_branch;
            this.is_taj_mor = is_taj_mor;
            this.is_taj_sal = is_taj_sal;
        }
        public int period_index { get; set; }
        public int curr_id { get; set; }
        public int index_ta { get; set; }
        public int index_bill_type { get; set; }
        public int index_coast { get; set; }
        public bool is_all_branch { get; set; }
        public bool is_taj_mor { get; set; }
        public bool is_taj_sal { get; set; }
        public void save()
        {
            // The table holds one row, so the update has no WHERE clause.
            string sql = "update tbl_money_tools set period_index=@period_index,curr_id=@curr_id,index_ta=@index_ta," +
                "index_bill_type=@index_bill_type,index_coast=@index_coast,is_all_branch=@is_all_branch," +
                "is_taj_mor=@is_taj_mor,is_taj_sal=@is_taj_sal";
            // The connection and command are disposed when the block ends, even if ExecuteNonQuery
            // throws; the exception itself is not caught and reaches the caller.
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@period_index", period_index);
                cmd.Parameters.AddWithValue("@curr_id", curr_id);
                cmd.Parameters.AddWithValue("@index_ta", index_ta);
                cmd.Parameters.AddWithValue("@index_bill_type", index_bill_type);
                cmd.Parameters.AddWithValue("@index_coast", index_coast);
                // The three flags are sent as the strings "True" or "False", not as bit values;
                // for example, is_all_branch true becomes the parameter value "True".
                cmd.Parameters.AddWithValue("@is_all_branch", Convert.ToString(is_all_branch));
                cmd.Parameters.AddWithValue("@is_taj_mor", Convert.ToString(is_taj_mor));
                cmd.Parameters.AddWithValue("@is_taj_sal", Convert.ToString(is_taj_sal));
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
