/*
 * Keeps the rows of tbl_mad_mak_type, each a name with an f_is_mad flag, and resolves user-typed
 * names against them. Every method opens its own SqlConnection from db.builder.ConnectionString,
 * and both constructors create db, so no setup call is needed first. get_mad_mak looks for an
 * exact match, then a LIKE match, then offers to add a new row, using dialogs for the last two
 * cases. MandobTools holds six settings values, and save writes them to tbl_mandob_tools.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Melrero 
{
    class Mad_Mak_type_class 
    {
        public bool f_is_mad
        {
            get;
            set;
        }
        public string f_name
        {
            get;
            set;
        }
        /// <summary>
        /// Created in each constructor. It supplies both the connection string and the pSelect
        /// queries.
        /// </summary>
        public database db;
        public Mad_Mak_type_class(bool f_is_mad, string f_name)
        {
            this.db = new database();
            this.f_is_mad = f_is_mad;
            this.f_name = f_name; 
        }
        public Mad_Mak_type_class()
        {
            this.db = new database();
            
        }
        /// <summary>
        /// Inserts whatever f_is_mad and f_name currently hold, without checking for duplicates.
        /// </summary>
        public void add()
        {

            string my_query = "insert into tbl_mad_mak_type(f_is_mad,f_name)" +
            @"values(@f_is_mad,@f_name)";
            using (SqlConnection sqlCon = new SqlConnection(db.builder.ConnectionString))
            {
                sqlCon.Open();
                SqlCommand sqlcmd = new SqlCommand(my_query, sqlCon);

                // The parameter names omit the @ prefix; SqlClient accepts them in that form.
                sqlcmd.Parameters.AddWithValue("f_is_mad", this.f_is_mad);
                sqlcmd.Parameters.AddWithValue("f_name", this.f_name); 
                sqlcmd.ExecuteNonQuery();
                sqlCon.Close();
            }
        }
        /// <summary>
        /// Writes this.f_is_mad and this.f_name to the row with the given id. The stored name comes
        /// from the properties, not from newname, so the caller must set f_name itself. The rename
        /// in tbl_sand runs as a separate statement with no transaction, so a failure there leaves
        /// the first update applied.
        /// </summary>
        public void update(int id, string old_name, string newname)
        {

            string my_query = "update tbl_mad_mak_type set f_is_mad=@f_is_mad,f_name=@f_name where id=@id";
            string my_query2 = "update tbl_sand set f_iso=@newname where f_iso=@oldname";

            using (SqlConnection sqlCon = new SqlConnection(db.builder.ConnectionString))
            {
                SqlCommand sqlcmd = new SqlCommand(my_query, sqlCon);
                try
                {
                    sqlCon.Open();

                    sqlcmd.Parameters.AddWithValue("f_is_mad", this.f_is_mad);
                    sqlcmd.Parameters.AddWithValue("f_name", this.f_name);
                    sqlcmd.Parameters.AddWithValue("id", id);
                    sqlcmd.ExecuteNonQuery();

                    // string.Equals compares ordinally, so a change in case alone still renames
                    // the tbl_sand rows. old_name must be non-null.
                    if (!old_name.Equals(newname))
                    {
                        // Reuses the same command object. The earlier parameters stay attached but
                        // are not referenced by the second statement.
                        sqlcmd.CommandText = my_query2;
                        sqlcmd.Parameters.AddWithValue("newname", newname);
                        sqlcmd.Parameters.AddWithValue("oldname", old_name);
                        sqlcmd.ExecuteNonQuery();
                    }
                    sqlCon.Close();
                }
                finally
                {
                    sqlcmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Deletes by id only. Unlike update, it changes nothing in tbl_sand.
        /// </summary>
        public void del(int id)
        {

            string my_query = "delete from  tbl_mad_mak_type where id=@id";
            using (SqlConnection sqlCon = new SqlConnection(db.builder.ConnectionString))
            {
                sqlCon.Open();
                SqlCommand sqlcmd = new SqlCommand(my_query, sqlCon);
                sqlcmd.Parameters.AddWithValue("id", id);
                sqlcmd.ExecuteNonQuery();
                sqlCon.Close();
            }
        }
        /// <summary>
        /// Returns the stored name for key, or an empty string if the user cancels or declines.
        /// When f_is_all is true, the f_is_mad filter is dropped from both queries, but f_is_mad
        /// still chooses the wording of the add prompt.
        /// </summary>
        public string get_mad_mak(string key,bool f_is_mad,bool f_is_all)
        {
            String sql, sql2;
            if (!f_is_all)
            {
                // The bool is concatenated as 'True' or 'False', which SQL Server converts to a
                // bit when comparing.
                sql = "select * from tbl_mad_mak_type where f_name =@a and f_is_mad='" + f_is_mad + "'";
                sql2 = "select * from tbl_mad_mak_type where f_name LIKE @a and f_is_mad='" + f_is_mad + "'";
            }
            else
            {
                sql = "select * from tbl_mad_mak_type where f_name =@a ";
                sql2 = "select * from tbl_mad_mak_type where f_name LIKE @a ";
            }
            // Both queries run before any check, and an exact match takes priority over LIKE
            // matches.
            DataTable exist_symbols = db.pSelect(sql2, "@a", key, true);
            DataTable new_symbols = db.pSelect(sql, "@a", key, false);

            string name = "";

            if (new_symbols.Rows.Count > 0)
            {
                name = new_symbols.Rows[0]["f_name"].ToString();
            }
            else if (exist_symbols.Rows.Count > 0)
            {
                //مجموعة من التوصيفات
                select_mad_mak_frm frm = new select_mad_mak_frm(key );
                // ShowDialog blocks until the picker closes, and the result is read from its
                // f_name.
                frm.ShowDialog();
                name = frm.f_name;
            }
            else
            {
                string question = String.Empty;
                if(f_is_mad)
                    question = "هذا النوع من المدفوعات غير موجود .هل تريد اضافته؟";
                else
                    question = "هذا النوع من المقبوضات غير موجود .هل تريد اضافته؟";
                MyDialogResult_frm frm2 = new MyDialogResult_frm(question);
                DialogResult dr = frm2.ShowDialog();
                // Only Yes opens the add form. Any other result leaves name empty.
                switch (dr)
                {
                    case DialogResult.Yes:

                        add_mad_mak_type_frm frm_add = new add_mad_mak_type_frm(key,0);
                        frm_add.ShowDialog();
                        name = frm_add.f_name;
                        break;
                    case DialogResult.No:
                        break;
                } 
            }
            return name;
        }
    }

   class MandobTools
    {
        public int period_index
        {
            get;
            set;
        }
        public int curr_id
        {
            get;
            set;
        }
            public int index_ta
            {
                get;
                set;
            }
            public int index_bill_type
            {
                get;
                set;
            }
                public bool is_show_detail
                {
                    get;
                    set;
                }
                public bool is_last_ras
                {
                    get;
                    set;
                } 
                public database db;
                public MandobTools(int period_index, int curr_id, int index_ta, int index_bill_type, bool is_show_detail,bool is_last_ras)
                {
                    db = new database();
                    this.period_index = period_index;
                    this.curr_id = curr_id;
                    this.index_ta = index_ta;
                    this.index_bill_type = index_bill_type;
                    this.is_show_detail = is_show_detail;
                    this.is_last_ras = is_last_ras;
                }
                /// <summary>
                /// The statement has no WHERE clause, so every row gets these values. If the table
                /// is empty, nothing is saved, because no insert is done.
                /// </summary>
                public void save()
                {
                    string str = "update tbl_mandob_tools set period_index=@period_index" +
                            " ,curr_id=@curr_id" +
                            ",index_ta=@index_ta" +
                            ",index_bill_type=@index_bill_type" +
                            ",is_show_detail=@is_show_detail" +
                            ",is_last_ras=@is_last_ras";
                    using (SqlConnection sqlCon = new SqlConnection(db.builder.ConnectionString))
                    {
                        SqlCommand cmd = new SqlCommand(str, sqlCon);
                        cmd.Parameters.AddWithValue("period_index", this.period_index);
                        cmd.Parameters.AddWithValue("curr_id", this.curr_id);
                        cmd.Parameters.AddWithValue("index_ta", this.index_ta);
                        cmd.Parameters.AddWithValue("index_bill_type", this.index_bill_type);
                        cmd.Parameters.AddWithValue("is_show_detail", this.is_show_detail);
                        cmd.Parameters.AddWithValue("is_last_ras", this.is_last_ras);
                        sqlCon.Open();
                        cmd.ExecuteNonQuery();
                        sqlCon.Close();
                    } 
                }
    }
}
