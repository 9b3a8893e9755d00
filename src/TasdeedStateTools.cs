/*
 * Writes seven integer values into tbl_tasdeed_state_tools: client_id, mandob_id, branch_id,
 * user_id, curr_id, type_index and tasdeed_state_index. The constructor takes every value and
 * creates its own database helper, and save then writes them all with a single UPDATE.
 */
using System.Data.SqlClient;


namespace Melrero
{
    class TasdeedStateTools
    {

        public database db;


        int f_client_id;


        int f_mandob_id;


        int f_branch_id;


        int f_user_id;

        int f_curr_id;

        int f_type_index;

        int f_tasdeed_state_index;

        public int client_id
        {
            get { return f_client_id; }
            set { f_client_id = value; }
        }
        public int mandob_id
        {
            get { return f_mandob_id; }
            set { f_mandob_id = value; }
        }
        public int branch_id
        {
            get { return f_branch_id; }
            set { f_branch_id = value; }
        }
        public int user_id
        {
            get { return f_user_id; }
            set { f_user_id = value; }
        }
        public int curr_id
        {
            get { return f_curr_id; }
            set { f_curr_id = value; }
        }
        public int type_index
        {
            get { return f_type_index; }
            set { f_type_index = value; }
        }

        public int tasdeed_state_index
        {
            get { return f_tasdeed_state_index; }
            set { f_tasdeed_state_index = value; }
        }

        public TasdeedStateTools(int client_id, int mandob_id, int branch_id, int user_id, int curr_id,int type_index,int tasdeed_state_index)
        {
            db = new database();
            this.client_id = client_id;
            this.mandob_id = mandob_id;
            this.branch_id = branch_id;
            this.user_id = user_id;
            this.curr_id = curr_id;
            this.type_index = type_index;
            this.tasdeed_state_index = tasdeed_state_index;

        }


        /// <summary>
        /// The UPDATE has no WHERE clause, so it overwrites these columns in every row of the
        /// table; on an empty table it changes nothing, because no row is inserted. The integers go
        /// straight into the SQL text, and the connection is opened only inside the using block
        /// that owns the command.
        /// </summary>
        public void save()
        {
            string sql = "update tbl_tasdeed_state_tools set client_id=" + client_id + ",mandob_id=" + mandob_id + ",branch_id=" + branch_id +
                ",type_index=" + type_index + ",user_id=" + user_id + ", curr_id=" + curr_id + ",tasdeed_state_index=" + tasdeed_state_index;
            var conn = new SqlConnection(db.builder.ConnectionString);
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }

        }

    }
}
