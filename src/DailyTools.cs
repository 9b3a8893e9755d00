    /*
     * Holds a set of option indexes and a branch flag and writes them to tbl_daily_tools with
     * save(). The constructor fills every property and creates the database helper that save()
     * reads its connection string from.
     */
    using System.Data.SqlClient;

    namespace Melrero
    {
        class DailyTools
        {
            public database db;
        public DailyTools(int period_index, int curr_id, int index_ta, int index_bill_type, bool is_all_branch)
        {

            db = new database();
            this.period_index = period_index;
            this.curr_id = curr_id;
            this.index_ta = index_ta;
            this.index_bill_type = index_bill_type;
            this.is_all_branch = is_all_branch;
        }
        public int period_index { get; set; }
            public int curr_id { get; set; }
            public int index_ta { get; set; }
            public int index_bill_type { get; set; }
            public bool is_all_branch { get; set; }
            public void save()
            {
                // Without a WHERE clause, this overwrites every row of tbl_daily_tools.
                // is_all_branch is concatenated as True or False inside quotes, and the integers
                // are inlined as numbers.
                string sql = "update tbl_daily_tools set period_index=" + period_index + " ,curr_id=" + curr_id +
                    ",index_ta=" + index_ta + ",index_bill_type=" + index_bill_type +
                    ",is_all_branch='" + is_all_branch + "'";
                SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                    cn.Close();
                }
            }
        }
    }
