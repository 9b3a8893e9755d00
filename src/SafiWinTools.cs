    /*
     * Follows the same save pattern as BoxTools and DailyTools, for tbl_safi_win_tools, with an
     * extra index_coast value. The constructor stores six values and a database helper, and save()
     * writes them back in one UPDATE.
     */
    using System.Data.SqlClient;

    namespace Melrero
    {
        class SafiWinTools
        {
            public database db;
            public SafiWinTools(int period_index,int curr_id, int index_ta,int index_bill_type,int index_coast,bool is_all_branch)
            {
               db = new database();
               this.period_index = period_index;
               this.curr_id = curr_id;
               this.index_ta = index_ta;
               this.index_bill_type = index_bill_type;
               this.index_coast = index_coast;
               this.is_all_branch = is_all_branch;
            }
            public int period_index { get; set; }
            public int curr_id { get; set; }
            public int index_ta { get; set; }
            public int index_bill_type { get; set; }
            public bool is_all_branch { get; set; }
            public int index_coast { get; set; }
            public void save()
            {
                // The UPDATE has no WHERE clause, so every row of tbl_safi_win_tools receives
                // these values. is_all_branch becomes the quoted text True or False.
                string sql = "update tbl_safi_win_tools set period_index=" + period_index +" ,curr_id="+curr_id+
                    ",index_ta="+index_ta+",index_bill_type="+index_bill_type+",index_coast="+index_coast+
                    ",is_all_branch='"+is_all_branch+"'";
            SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                // The connection is opened only once the command exists, and closed right after
                // the single statement runs.
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();
            }
            }
        }
    }
