/*
 * Holds the show/hide state of 23 fixed grid columns for one report form, and writes single
 * changes back. Each column is a separate bool field and property numbered 1 to 23, matching the
 * table columns is_col_visible1 to is_col_visible23, so the count is fixed at 23. update does not
 * read the object's fields: it takes the value, the form name and the column number as arguments
 * and writes that one cell. The constructors only fill fields, and the two that take values differ
 * only in setting id.
 */
using System;
using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// One row of tbl_form_setting: which of a report form's 23 grid columns are shown. The row
    /// is found by type_name, the form's Name.
    /// </summary>
    public class Col_Form_class
    {
        /// <summary>
        /// Created by every constructor so update can always build a connection from db.builder.
        /// </summary>
        public database db;
        /// <summary>
        /// Set only by the constructor that takes it. update finds rows by type_name, never by id.
        /// </summary>
        private int _id;
        /// <summary>
        /// The key update matches on. If several rows shared one type_name, a single update would
        /// change all of them.
        /// </summary>
        private string _type_name;
        /// <summary>
        /// The 23 flags map one to one, by number, onto the table's columns. Adding a column means
        /// another field, property and constructor parameter, plus a matching table column.
        /// </summary>
        private bool _is_col_visible1;
        private bool _is_col_visible2;
        private bool _is_col_visible3;
        private bool _is_col_visible4;
        private bool _is_col_visible5;
        private bool _is_col_visible6;
        private bool _is_col_visible7;
        private bool _is_col_visible8;
        private bool _is_col_visible9;
        private bool _is_col_visible10;
        private bool _is_col_visible11;
        private bool _is_col_visible12;
        private bool _is_col_visible13;
        private bool _is_col_visible14;
        private bool _is_col_visible15;
        private bool _is_col_visible16;
        private bool _is_col_visible17;
        private bool _is_col_visible18;
        private bool _is_col_visible19;
        private bool _is_col_visible20;
        private bool _is_col_visible21;
        private bool _is_col_visible22;
        private bool _is_col_visible23;

        public int id { get => _id; set => _id = value; }
        public string type_name { get => _type_name; set => _type_name = value; }
        /// <summary>
        /// Each property reads and writes its field directly, with no change tracking. Setting one
        /// never reaches the database; only update does.
        /// </summary>
        public bool is_col_visible1 { get => _is_col_visible1; set => _is_col_visible1 = value; }
        public bool is_col_visible2 { get => _is_col_visible2; set => _is_col_visible2 = value; }
        public bool is_col_visible3 { get => _is_col_visible3; set => _is_col_visible3 = value; }
        public bool is_col_visible4 { get => _is_col_visible4; set => _is_col_visible4 = value; }
        public bool is_col_visible5 { get => _is_col_visible5; set => _is_col_visible5 = value; }
        public bool is_col_visible6 { get => _is_col_visible6; set => _is_col_visible6 = value; }
        public bool is_col_visible7 { get => _is_col_visible7; set => _is_col_visible7 = value; }
        public bool is_col_visible8 { get => _is_col_visible8; set => _is_col_visible8 = value; }
        public bool is_col_visible9 { get => _is_col_visible9; set => _is_col_visible9 = value; }
        public bool is_col_visible10 { get => _is_col_visible10; set => _is_col_visible10 = value; }
        public bool is_col_visible11 { get => _is_col_visible11; set => _is_col_visible11 = value; }
        public bool is_col_visible12 { get => _is_col_visible12; set => _is_col_visible12 = value; }
        public bool is_col_visible13 { get => _is_col_visible13; set => _is_col_visible13 = value; }
        public bool is_col_visible14 { get => _is_col_visible14; set => _is_col_visible14 = value; }
        public bool is_col_visible15 { get => _is_col_visible15; set => _is_col_visible15 = value; }
        public bool is_col_visible16 { get => _is_col_visible16; set => _is_col_visible16 = value; }
        public bool is_col_visible17 { get => _is_col_visible17; set => _is_col_visible17 = value; }
        public bool is_col_visible18 { get => _is_col_visible18; set => _is_col_visible18 = value; }
        public bool is_col_visible19 { get => _is_col_visible19; set => _is_col_visible19 = value; }
        public bool is_col_visible20 { get => _is_col_visible20; set => _is_col_visible20 = value; }
        public bool is_col_visible21 { get => _is_col_visible21; set => _is_col_visible21 = value; }
        public bool is_col_visible22 { get => _is_col_visible22; set => _is_col_visible22 = value; }
        public bool is_col_visible23 { get => _is_col_visible23; set => _is_col_visible23 = value; }

        /// <summary>
        /// Leaves every flag false and type_name null; only db is ready.
        /// </summary>
        public Col_Form_class()
        {
            db = new database();
        }

        /// <summary>
        /// The parameters come in column order. Because all 23 are bool, a swapped pair compiles
        /// without warning.
        /// </summary>
        public Col_Form_class(string type_name, bool is_col_visible1, bool is_col_visible2, bool is_col_visible3, bool is_col_visible4, bool is_col_visible5, bool is_col_visible6, bool is_col_visible7, bool is_col_visible8, bool is_col_visible9, bool is_col_visible10, bool is_col_visible11, bool is_col_visible12, bool is_col_visible13, bool is_col_visible14, bool is_col_visible15, bool is_col_visible16, bool is_col_visible17, bool is_col_visible18, bool is_col_visible19, bool is_col_visible20, bool is_col_visible21, bool is_col_visible22, bool is_col_visible23)
        {
            db = new database();
            this._type_name = type_name;
            this._is_col_visible1 = is_col_visible1;
            this._is_col_visible2 = is_col_visible2;
            this._is_col_visible3 = is_col_visible3;
            this._is_col_visible4 = is_col_visible4;
            this._is_col_visible5 = is_col_visible5;
            this._is_col_visible6 = is_col_visible6;
            this._is_col_visible7 = is_col_visible7;
            this._is_col_visible8 = is_col_visible8;
            this._is_col_visible9 = is_col_visible9;
            this._is_col_visible10 = is_col_visible10;
            this._is_col_visible11 = is_col_visible11;
            this._is_col_visible12 = is_col_visible12;
            this._is_col_visible13 = is_col_visible13;
            this._is_col_visible14 = is_col_visible14;
            this._is_col_visible15 = is_col_visible15;
            this._is_col_visible16 = is_col_visible16;
            this._is_col_visible17 = is_col_visible17;
            this._is_col_visible18 = is_col_visible18;
            this._is_col_visible19 = is_col_visible19;
            this._is_col_visible20 = is_col_visible20;
            this._is_col_visible21 = is_col_visible21;
            this._is_col_visible22 = is_col_visible22;
            this._is_col_visible23 = is_col_visible23;
        }

        /// <summary>
        /// Identical to the constructor above except that it also sets _id, and it creates its own
        /// db too.
        /// </summary>
        public Col_Form_class(int id, string type_name, bool is_col_visible1, bool is_col_visible2, bool is_col_visible3, bool is_col_visible4, bool is_col_visible5, bool is_col_visible6, bool is_col_visible7, bool is_col_visible8, bool is_col_visible9, bool is_col_visible10, bool is_col_visible11, bool is_col_visible12, bool is_col_visible13, bool is_col_visible14, bool is_col_visible15, bool is_col_visible16, bool is_col_visible17, bool is_col_visible18, bool is_col_visible19, bool is_col_visible20, bool is_col_visible21, bool is_col_visible22, bool is_col_visible23)
        {
            db = new database();
            this._id = id;
            this._type_name = type_name;
            this._is_col_visible1 = is_col_visible1;
            this._is_col_visible2 = is_col_visible2;
            this._is_col_visible3 = is_col_visible3;
            this._is_col_visible4 = is_col_visible4;
            this._is_col_visible5 = is_col_visible5;
            this._is_col_visible6 = is_col_visible6;
            this._is_col_visible7 = is_col_visible7;
            this._is_col_visible8 = is_col_visible8;
            this._is_col_visible9 = is_col_visible9;
            this._is_col_visible10 = is_col_visible10;
            this._is_col_visible11 = is_col_visible11;
            this._is_col_visible12 = is_col_visible12;
            this._is_col_visible13 = is_col_visible13;
            this._is_col_visible14 = is_col_visible14;
            this._is_col_visible15 = is_col_visible15;
            this._is_col_visible16 = is_col_visible16;
            this._is_col_visible17 = is_col_visible17;
            this._is_col_visible18 = is_col_visible18;
            this._is_col_visible19 = is_col_visible19;
            this._is_col_visible20 = is_col_visible20;
            this._is_col_visible21 = is_col_visible21;
            this._is_col_visible22 = is_col_visible22;
            this._is_col_visible23 = is_col_visible23;
        }

        /// <summary>
        /// Stores whether column col_index (1 to 23) of the form type_name is shown.
        /// </summary>
        public void update(bool is_visible, string type_name, int col_index)
        {
            // Only the column name is built by concatenation; the value and the form name stay
            // parameters. Example: col_index 7 gives set is_col_visible7=@is_visible where
            // type_name=@type_name. A number naming no existing column makes the server reject the
            // statement with an error.
            string s = "update tbl_form_setting set is_col_visible" + col_index + "=@is_visible where type_name=@type_name";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(s, cn))
            {
                // Stored as the text True or False, like the bool writes in BillSell_class.
                cmd.Parameters.AddWithValue("@is_visible", Convert.ToString(is_visible));
                // A null type_name is sent as DBNull, and since = never matches NULL in SQL, no
                // row is then changed.
                cmd.Parameters.AddWithValue("@type_name", (object)type_name ?? DBNull.Value);
                // The connection opens only after the parameters are bound, and the using blocks
                // dispose it and the command even if the statement throws.
                cn.Open();
                // The affected-row count is not checked. When no row has this type_name, nothing
                // is written and no error is raised.
                cmd.ExecuteNonQuery();
            }
        }
    }
}
