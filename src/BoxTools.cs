    /*
     * Holds one set of option values (period, currency, time and branch flags, and a first/second
     * date pair) and writes them to tbl_box_tools through save(). The constructor stores every
     * value and creates the database helper that save() takes its connection string from. The
     * properties can be changed before saving.
     */
    using System;
    using System.Data.SqlClient;

    namespace Melrero
    {
        class BoxTools
        {
            public database db;
            public BoxTools(int period_index, int curr_id, int index_ta, bool is_use_time,bool is_all_branch,bool is_last_ras,DateTime first,DateTime second)
            {

                db = new database();
                this.period_index = period_index;
                this.curr_id = curr_id;
                this.index_ta = index_ta;
                this.is_use_time = is_use_time;
                this.is_all_branch = is_all_branch;
                this.is_last_ras = is_last_ras;
                this.first = first;
                this.second = second;
            }
            public int period_index { get; set; }
            public int curr_id { get; set; }
            public int index_ta { get; set; }
            public bool is_use_time { get; set; }
            public bool is_all_branch { get; set; }
            public bool is_last_ras { get; set; }
            public DateTime first { get; set; }
            public DateTime second { get; set; }
        public void save()
            {
                // There is no WHERE clause, so every row of tbl_box_tools gets these values. The
                // three bool values are concatenated as their .NET text, True or False, inside
                // quotes, while the two dates go in as parameters.
                string sql = "update tbl_box_tools set period_index=" + period_index + " ,curr_id=" + curr_id +
                    ",index_ta=" + index_ta + ",is_use_time='" + is_use_time + "',is_all_branch='"
                    + is_all_branch + "'" + ",is_last_ras='" + is_last_ras + "',first=@first,second=@second";
                SqlConnection cn = new SqlConnection(db.builder.ConnectionString);
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("first", first);
                    cmd.Parameters.AddWithValue("second", second);
                    cmd.ExecuteNonQuery();
                    cn.Close();
                }
            }
        }
    }
