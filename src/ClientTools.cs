/*
 * Holds one set of client statement settings and writes them to tbl_client_tools through save. The
 * constructor copies its six arguments into the properties and creates a database of its own. A
 * caller may replace db before calling save, because save reads the connection string from db only
 * at that moment.
 */
namespace Melrero
{
    class ClientTools
    {
        /// <summary>
        /// This is public so a caller can hand in a database it already holds; frm_client_tools
        /// does this before save.
        /// </summary>
        public database db;
        int _period_index;
        int _curr_id;
        int _index_ta;
        bool _is_show_detail;
        bool _is_from_last_tar;
        bool _is_last_ras;

        public int period_index { get => _period_index; set => _period_index = value; }
        public int curr_id { get => _curr_id; set => _curr_id = value; }
        public int index_ta { get => _index_ta; set => _index_ta = value; }
        public bool is_show_detail { get => _is_show_detail; set => _is_show_detail = value; }
        public bool is_from_last_tar { get => _is_from_last_tar; set => _is_from_last_tar = value; }
        public bool is_last_ras { get => _is_last_ras; set => _is_last_ras = value; }

        public ClientTools(int period_index, int curr_id, int index_ta, bool is_show_detail, bool is_from_last_tar, bool is_last_ras)
        {
            db = new database();
            this.period_index = period_index;
            this.curr_id = curr_id;
            this.index_ta = index_ta;
            this.is_show_detail = is_show_detail;
            this.is_from_last_tar = is_from_last_tar;
            this.is_last_ras = is_last_ras;
        }

        public void save()
        {
            // The statement has no WHERE clause, so it updates every row of tbl_client_tools. The
            // bools go in through their ToString, so true becomes is_show_detail='True'.
            string cmdStr = "update tbl_client_tools set period_index=" + period_index +
                " ," + "curr_id=" + curr_id + "," + "index_ta=" + index_ta + ",is_show_detail='" + is_show_detail
                + "',is_from_last_tar='" + is_from_last_tar + "',is_last_ras='" + is_last_ras + "'";


            // The connection is opened and disposed inside this call, so ClientTools keeps no
            // connection open between saves.
            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(db.builder.ConnectionString))
            using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(cmdStr, myConnection))
            {
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                myConnection.Close();
            }
        }
    }
}
