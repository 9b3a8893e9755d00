/*
 * Holds one bill type's settings and its grid columns, and writes them back. update uses one
 * connection inside one transaction: it writes the settings row keyed by bill type, then each
 * column as an update that falls back to an insert. Only after the commit is the change logged
 * through RegisterMove_class, which shares this object's database instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// The settings of one bill type (tbl_bills_set): its currency, price type, store and whether
    /// the price may be changed, with the visibility of its grid columns (tbl_col_tools).
    /// </summary>
    public class BillSell_class
    {
        /// <summary>
        /// Created by each constructor. update opens its connection from db.builder and hands this
        /// same object to the move log.
        /// </summary>
        public database db;
        private int _id;
        private int _f_bill_type;
        private int _f_curr_id;
        private string _price_type_name;
        private int _index_price;
        private int _store_id;
        private bool _is_price_change;
        private List<Col_tools_class> _col_list;

        public int id { get => _id; set => _id = value; }
        public int f_bill_type { get => _f_bill_type; set => _f_bill_type = value; }
        public int f_curr_id { get => _f_curr_id; set => _f_curr_id = value; }
        public string price_type_name { get => _price_type_name; set => _price_type_name = value; }
        public int index_price { get => _index_price; set => _index_price = value; }
        public int store_id { get => _store_id; set => _store_id = value; }
        public bool is_price_change { get => _is_price_change; set => _is_price_change = value; }
        public List<Col_tools_class> col_list { get => _col_list; set => _col_list = value; }

        public BillSell_class(int f_bill_type, int f_curr_id, string price_type_name, int index_price, int store_id, bool is_price_change, List<Col_tools_class> col_list)
        {
            db = new database();
            this._f_bill_type = f_bill_type;
            this._f_curr_id = f_curr_id;
            this._price_type_name = price_type_name;
            this._index_price = index_price;
            this._store_id = store_id;
            this._is_price_change = is_price_change;
            this._col_list = col_list;
        }

        public BillSell_class(int id, int f_bill_type, int f_curr_id, string price_type_name, int index_price, int store_id, bool is_price_change)
        {
            db = new database();
            this._id = id;
            this._f_bill_type = f_bill_type;
            this._f_curr_id = f_curr_id;
            this._price_type_name = price_type_name;
            this._index_price = index_price;
            this._store_id = store_id;
            this._is_price_change = is_price_change;
        }

        /// <summary>
        /// Rewrites the settings row of the bill type and the visibility of each column in
        /// col_list, in one transaction. A column the type has no row for gets one.
        /// </summary>
        public void update(int f_bill_type)
        {
            // Rows are matched by the f_bill_type argument, not by the field of that name. If no
            // settings row has that type, this statement changes nothing and no row is added.
            string sql = "update tbl_bills_set set f_curr_id=@f_curr_id,price_type_name=@price_type_name,index_price=@index_price," +
                "f_store_id=@f_store_id,is_price_change=@is_price_change where f_bill_type=@f_bill_type";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            {
                cn.Open();
                using (SqlTransaction st = cn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(sql, cn, st))
                    {
                        cmd.Parameters.AddWithValue("@f_curr_id", f_curr_id);
                        // A null name is sent as DBNull, because a parameter whose value is null
                        // counts as not supplied.
                        cmd.Parameters.AddWithValue("@price_type_name", (object)price_type_name ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@index_price", index_price);
                        cmd.Parameters.AddWithValue("@f_store_id", store_id);
                        // The flag is stored as the text True or False.
                        cmd.Parameters.AddWithValue("@is_price_change", Convert.ToString(is_price_change));
                        cmd.Parameters.AddWithValue("@f_bill_type", f_bill_type);
                        cmd.ExecuteNonQuery();
                        // The null test is in the loop condition. A null col_list, as the second
                        // constructor leaves it, skips the columns while the settings row is still
                        // committed.
                        for (int i = 0; col_list != null && i < col_list.Count; i++)
                        {
                            // The one command is reused, and clearing its parameters each pass
                            // keeps the three column parameters from being added twice.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@col_name", (object)col_list[i].col_name ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("@is_visible", Convert.ToString(col_list[i].is_visible));
                            cmd.Parameters.AddWithValue("@f_bill_type", f_bill_type);
                            cmd.CommandText = "update tbl_col_tools set is_visible=@is_visible where col_name=@col_name and f_bill_type=@f_bill_type";
                            // ExecuteNonQuery returns the number of rows changed, and 0 means this
                            // bill type has no row for the column, so the same parameters feed an
                            // insert instead. Example: three columns with one new gives two
                            // updates of one row each, plus one update of zero rows followed by an
                            // insert.
                            if (cmd.ExecuteNonQuery() == 0)
                            {
                                cmd.CommandText = "insert into tbl_col_tools(col_name,is_visible,f_bill_type) values(@col_name,@is_visible,@f_bill_type)";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // If anything throws before this, the transaction is never committed and
                        // disposing it rolls everything back. No part of the save persists and no
                        // move is logged.
                        st.Commit();
                    }
                }
            }
            // Logged with move type 2 and frm_login.branch_id, after the connection has been
            // closed.
            RegisterMove_class r = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now,
                "تعديل اعدادات الفواتير", "اعدادات الفواتير")
            {
                db = this.db
            };
            r.add();
        }
    }
}
