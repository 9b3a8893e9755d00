/*
 * Writes records to tbl_show, with their lines in tbl_show_detail. A Show_class carries the header
 * values plus a list of Show_detail_class lines. add, update and del each open their own
 * connection, run every statement through one SqlCommand inside one transaction, record a
 * RegisterMove_class entry, and commit. Because the command is shared, add_detail_parameters
 * clears all parameters before binding each line. show_detail must be set before add or update,
 * since the parameterless constructor leaves it null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Melrero
{
    public class Show_class
    {
        /// <summary>
        /// Supplies the connection string for each method here and is handed to every
        /// RegisterMove_class, so its log entry uses the same database object.
        /// </summary>
        public database db;
        public int f_show_number { get; set; }
        public double f_show_total { get; set; }
        public double f_show_discount { get; set; }
        public double f_show_extra { get; set; }
        public double f_show_safi { get; set; }

        public DateTime f_show_date { get; set; }
        public string f_show_bian { get; set; }
        public int f_client_id { get; set; }
        public int f_curr_id { get; set; }
        public double f_curr_value { get; set; }
        public int f_store_id { get; set; }
        public int f_branch_id { get; set; }
        /// <summary>
        /// Lines written by add and update. An empty list writes a header with no lines, while a
        /// null list throws at Count.
        /// </summary>
        public List<Show_detail_class> show_detail { get; set; }

        public Show_class()
        {
            db = new database();
        }

        /// <summary>
        /// Copies each argument into its property and creates a fresh database object, so every
        /// instance holds its own db.
        /// </summary>
        public Show_class(int f_show_number, double f_show_total, double f_show_discount, double f_show_extra, double f_show_safi, DateTime f_show_date, string f_show_bian, int f_client_id, int f_curr_id, double f_curr_value, int f_store_id, int f_branch_id ,List<Show_detail_class> show_detail)
        {
            db = new database();
            this.f_show_number = f_show_number;
            this.f_show_total = f_show_total;
            this.f_show_discount = f_show_discount;
            this.f_show_extra = f_show_extra;
            this.f_show_safi = f_show_safi;

            this.f_show_date = f_show_date;
            this.f_show_bian = f_show_bian;
            this.f_client_id = f_client_id;
            this.f_curr_id = f_curr_id;
            this.f_curr_value = f_curr_value;
            this.f_store_id = f_store_id;
            this.show_detail = show_detail;
            this.f_branch_id = f_branch_id;


        }

        /// <summary>
        /// Clears first because the shared command still holds the previous statement's parameters.
        /// show_id comes from the caller, not the detail, so each line is tied to the header id
        /// just inserted or updated.
        /// </summary>
        private static void add_detail_parameters(SqlCommand com, int f_show_id, Show_detail_class detail)
        {
            com.Parameters.Clear();
            com.Parameters.AddWithValue("show_id", f_show_id);
            com.Parameters.AddWithValue("item_id", detail.f_item_id);
            com.Parameters.AddWithValue("item_unit_id", detail.f_item_unit_id);
            com.Parameters.AddWithValue("unit_rate", detail.f_unit_rate);
            com.Parameters.AddWithValue("item_value", detail.f_item_value);
            com.Parameters.AddWithValue("item_price", detail.f_item_price);
            com.Parameters.AddWithValue("total", detail.f_total);
            com.Parameters.AddWithValue("discount_percent", detail.f_discount_percent);
            com.Parameters.AddWithValue("discount", detail.f_discount);
            com.Parameters.AddWithValue("extra_percent", detail.f_extra_percent);
            com.Parameters.AddWithValue("extra", detail.f_extra);
            com.Parameters.AddWithValue("safi", detail.f_safi);
            com.Parameters.AddWithValue("prize", detail.f_prize);
        }

        /// <summary>
        /// Binds the header values shared by add and update; those methods bind show_date and bian
        /// after this call. user_id is read from frm_login, not from a property of this object.
        /// </summary>
        private void add_header_parameters(SqlCommand com)
        {
            com.Parameters.AddWithValue("show_number", this.f_show_number);
            com.Parameters.AddWithValue("show_total", this.f_show_total);
            com.Parameters.AddWithValue("show_discount", this.f_show_discount);
            com.Parameters.AddWithValue("show_extra", this.f_show_extra);
            com.Parameters.AddWithValue("show_safi", this.f_show_safi);
            com.Parameters.AddWithValue("client_id", this.f_client_id);
            com.Parameters.AddWithValue("curr_id", this.f_curr_id);
            com.Parameters.AddWithValue("curr_value", this.f_curr_value);
            com.Parameters.AddWithValue("store_id", this.f_store_id);
            com.Parameters.AddWithValue("branch_id", this.f_branch_id);
            com.Parameters.AddWithValue("user_id", frm_login.user_id);
        }

        /// <summary>
        /// Returns the new header id, read back through OUTPUT Inserted.id, after the header, each
        /// line and the log entry have been written in one transaction.
        /// </summary>
        public int add()
        {
            int f_show_id = 0;
            string q = "insert into tbl_show ( f_show_number,f_show_total, f_show_discount, f_show_extra,  f_show_safi, f_show_date,f_show_bian,  f_client_id,  f_curr_id,  f_curr_value,  f_store_id,f_branch_id,f_user_id)" +
                "OUTPUT Inserted.id values(@show_number," +
                "@show_total," +
                "@show_discount," +
                "@show_extra," +
                "@show_safi," +
                $"@show_date," +
                $"@bian," +
                "@client_id," +
                "@curr_id," +
                "@curr_value," +
                "@store_id," +
                "@branch_id," +
                "@user_id)";
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            using (SqlTransaction tran = con.BeginTransaction())
            {
                using (SqlCommand com = new SqlCommand(q, con, tran))
                {
                    add_header_parameters(com);
                    com.Parameters.AddWithValue("show_date", this.f_show_date);
                    com.Parameters.AddWithValue("bian", this.f_show_bian);
                    // The id returned by the insert becomes the f_show_id of every detail row
                    // written below.
                    f_show_id = Convert.ToInt32(com.ExecuteScalar().ToString());
                    for (int i = 0; i < show_detail.Count; i++)
                    {
                        string q2 = $"insert into tbl_show_detail(f_show_id, f_item_id, f_item_unit_id,f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi,f_prize)" +
                        "values(@show_id,@item_id,@item_unit_id,@unit_rate,@item_value,@item_price,@total,@discount_percent,@discount,@extra_percent,@extra,@safi,@prize)";
                        // Reassigning CommandText keeps the same connection and transaction for
                        // each line insert.
                        com.CommandText = q2;
                        add_detail_parameters(com, f_show_id, show_detail[i]);
                        com.ExecuteNonQuery();
                    }
                    // The second argument marks the action: 0 here, 1 in del and 2 in update. The
                    // text includes the show number.
                    RegisterMove_class move = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة عرض سعر  رقم " + this.f_show_number.ToString(), "عرض سعر");
                    move.db = this.db;
                    move.add();

                    // If any statement before this throws, the transaction is disposed uncommitted
                    // and rolled back, so no header is kept without its lines.
                    tran.Commit();
                    con.Close();
                }
            }

            return f_show_id;
        }

        /// <summary>
        /// Deletes a header and all its lines by id in one transaction. f_show_number is used only
        /// in the log text.
        /// </summary>
        public void del(int f_show_id, int f_show_number)
        {
            string q1 = "delete from tbl_show where id=@show_id";
            string q2 = "delete from tbl_show_detail where f_show_id =@show_id";
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            using (SqlTransaction tran = con.BeginTransaction())
            {
                using (SqlCommand com = new SqlCommand(q1, con, tran))
                {
                    com.Parameters.AddWithValue("show_id", f_show_id);
                    com.ExecuteNonQuery();
                    com.CommandText = q2;
                    // The show_id parameter bound for the header delete is reused here, so the
                    // lines removed belong to that same header.
                    com.ExecuteNonQuery();
                    RegisterMove_class move = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف عرض سعر  رقم " + f_show_number.ToString(), "عرض سعر");
                    move.db = this.db;
                    move.add();
                    tran.Commit();
                    con.Close();
                }
            }


        }

        /// <summary>
        /// Overwrites the header with this object's values and replaces its lines. For example,
        /// with three lines in show_detail it runs one update, one delete of all old lines and
        /// three inserts, then logs and commits.
        /// </summary>
        public void update(int f_show_id)
        {

            string q1 = "update tbl_show set f_show_number=@show_number," +
                "f_show_total=@show_total, " +
                "f_show_discount=@show_discount, " +
                "f_show_extra=@show_extra," +
                " f_show_safi=@show_safi," +
                $" f_show_date=@show_date" +
                $",f_show_bian=@bian," +
                " f_client_id=@client_id," +
                " f_curr_id=@curr_id," +
                " f_curr_value=@curr_value," +
                " f_store_id=@store_id,f_branch_id =@branch_id,f_user_id =@user_id" +
                "  where id=@show_id";
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            using (SqlTransaction tran = con.BeginTransaction())
            {
                using (SqlCommand com = new SqlCommand(q1, con, tran))
                {
                    add_header_parameters(com);
                    // show_id is bound after the header values and is cleared with them at the
                    // first line insert. add_detail_parameters then binds it again for each line.
                    com.Parameters.AddWithValue("show_id", f_show_id);
                    com.Parameters.AddWithValue("show_date", this.f_show_date);
                    com.Parameters.AddWithValue("bian", this.f_show_bian);

                    com.ExecuteNonQuery();
                    // Deleting every old line and reinserting keeps the stored lines equal to
                    // show_detail, including lines dropped from the list.
                    string q3 = "delete from tbl_show_detail where f_show_id=@show_id";
                    com.CommandText = q3;
                    com.ExecuteNonQuery();

                    for (int i = 0; i < show_detail.Count; i++)
                    {
                        string q2 = $"insert into tbl_show_detail(f_show_id, f_item_id, f_item_unit_id,f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi,f_prize)" +
                        "values(@show_id,@item_id,@item_unit_id,@unit_rate,@item_value,@item_price,@total,@discount_percent,@discount,@extra_percent,@extra,@safi,@prize)";
                        com.CommandText = q2;
                        add_detail_parameters(com, f_show_id, show_detail[i]);
                        com.ExecuteNonQuery();
                    }
                    RegisterMove_class move = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل عرض سعر  رقم " + this.f_show_number.ToString(), "عرض سعر");
                    move.db = this.db;
                    move.add();
                    tran.Commit();
                    con.Close();
                }
            }


        }


    }

    /// <summary>
    /// One line as written to tbl_show_detail. Its values are stored exactly as given; no totals,
    /// discounts or extras are computed here.
    /// </summary>
    public class Show_detail_class
    {
        public int f_item_id { get; set; }
        public int f_item_unit_id { get; set; }
        public double f_unit_rate { get; set; }
        public double f_item_value { get; set; }
        public double f_item_price { get; set; }
        public double f_total { get; set; }
        public double f_discount_percent { get; set; }
        public double f_discount { get; set; }
        public double f_extra_percent { get; set; }
        public double f_extra { get; set; }
        public double f_safi { get; set; }
        public double f_prize { get; set; }

        public Show_detail_class(int f_item_id, int f_item_unit_id, double f_unit_rate, double f_item_value, double f_item_price, double f_total, double f_discount_percent, double f_discount, double f_extra_percent, double f_extra, double f_safi, double f_prize)
        {
            this.f_item_id = f_item_id;
            this.f_item_unit_id = f_item_unit_id;
            this.f_unit_rate = f_unit_rate;
            this.f_item_value = f_item_value;
            this.f_item_price = f_item_price;
            this.f_total = f_total;
            this.f_discount_percent = f_discount_percent;
            this.f_discount = f_discount;
            this.f_extra_percent = f_extra_percent;
            this.f_extra = f_extra;
            this.f_safi = f_safi;
            this.f_prize = f_prize;

        }

    }
}
