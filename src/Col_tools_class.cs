using System;
using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// One column-visibility row of a bill grid: tbl_col_tools (by bill type) or
    /// tbl_col_point_tools (by point of sale). point_id holds whichever of the two keys the row
    /// belongs to (f_bill_type or f_point_id).
    /// </summary>
    public class Col_tools_class
    {
        public database db;
        private int _id;
        private string _col_name;
        private bool _is_visible;
        private int _point_id;

        public int id { get => _id; set => _id = value; }
        public string col_name { get => _col_name; set => _col_name = value; }
        public bool is_visible { get => _is_visible; set => _is_visible = value; }
        public int point_id { get => _point_id; set => _point_id = value; }

        public Col_tools_class()
        {
            db = new database();
        }

        public Col_tools_class(string col_name, bool is_visible, int point_id)
        {
            db = new database();
            this._col_name = col_name;
            this._is_visible = is_visible;
            this._point_id = point_id;
        }

        public Col_tools_class(int id, string col_name, bool is_visible, int point_id)
        {
            db = new database();
            this._id = id;
            this._col_name = col_name;
            this._is_visible = is_visible;
            this._point_id = point_id;
        }

        /// <summary>
        /// Shows or hides the column col_name in the bills of type f_bill_type.
        /// </summary>
        public void update(bool is_visible, string col_name, int f_bill_type)
        {
            set_visible("update tbl_col_tools set is_visible=@is_visible where col_name=@col_name and f_bill_type=@key", is_visible, col_name, f_bill_type);
        }

        /// <summary>
        /// Shows or hides the column col_name on the point of sale f_point_id.
        /// </summary>
        public void updatePoint(bool is_visible, string col_name, int f_point_id)
        {
            set_visible("update tbl_col_point_tools set is_visible=@is_visible where col_name=@col_name and f_point_id=@key", is_visible, col_name, f_point_id);
        }

        private void set_visible(string sql, bool is_visible, string col_name, int key)
        {
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@is_visible", Convert.ToString(is_visible));
                cmd.Parameters.AddWithValue("@col_name", (object)col_name ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@key", key);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
