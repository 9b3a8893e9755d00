/*
 * Records one bill, with its detail lines and one movement row, into tbl_bills, tbl_bills_detail
 * and tbl_bill_mov, and answers stock, pricing and client-total queries over bills_view. add and
 * update follow the same path: open a connection from db.builder, begin a transaction, write the
 * header, reuse one SqlCommand for every detail insert with index-suffixed parameter names, insert
 * a movement row built from bill_move[0], log the action through RegisterMove_class, then commit.
 * The stock helpers compute a balance as one group of bill types minus another. The allocation
 * methods spread a requested quantity over the positive lots in query order. Reads go through
 * db.pSelect. Callers must fill order_detail and bill_move before calling add or update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Melrero
{
    /// <summary>
    /// Holds one bill's header values as properties and its lines in order_detail, and carries the
    /// query helpers that the ordering screens call.
    /// </summary>
    class Order_table_class
    {
        /// <summary>
        /// Shared database helper: its builder supplies the connection string for the transactional
        /// writes, and its pSelect runs every read. add and update also hand it to the helper
        /// objects they create.
        /// </summary>
        public database db;
        /// <summary>
        /// Written to the f_bill_number column by add and update; it is not the row identity.
        /// </summary>
        public int f_order_number { get; set; }
        public int f_bill_type { get; set; }
        public double f_bill_total { get; set; }
        public double f_bill_discount { get; set; }
        public double f_bill_extra { get; set; }
        public double f_bill_safi { get; set; }
        /// <summary>
        /// Concatenated into the SQL inside quotes, so the column receives the text form of the
        /// bool rather than a parameter.
        /// </summary>
        public bool f_is_cash { get; set; }
        public DateTime f_bill_date { get; set; }
        public string f_bill_bian { get; set; }
        public string f_bill_iso { get; set; }
        public int f_client_id { get; set; }
        public int f_curr_id { get; set; }
        public double f_curr_value { get; set; }
        public int f_store_id { get; set; }
        /// <summary>
        /// Second store id, stored next to f_store_id in the header row.
        /// </summary>
        public int f_store_id2 { get; set; }
        public double f_payment { get; set; }
        public double f_remain { get; set; }
        public int f_mandob_id { get; set; }
        public int f_branch_id { get; set; }
        public int f_input_id { get; set; }
        /// <summary>
        /// add inserts this into the f_order_id column. update identifies its row by a method
        /// argument instead and leaves this column unchanged.
        /// </summary>
        public int f_order_id { get; set; }
        public double f_mandob_discount { get; set; }
        public int f_table_id { get; set; }
        public int f_hole_id { get; set; }

        /// <summary>
        /// Each element becomes one tbl_bills_detail row. add and update read Count on it, so it
        /// must be set, even if only to an empty list, before those calls.
        /// </summary>
        public List<Order_table_detail> order_detail { get; set; }
        /// <summary>
        /// Only element 0 is read, by add, update and del alike, so the list needs at least one
        /// entry or indexing throws before commit.
        /// </summary>
        public List<move_bill_class> bill_move { get; set; }
        /// <summary>
        /// Leaves all bill values at their defaults; the caller fills the properties and lists
        /// before add or update.
        /// </summary>
        public Order_table_class()
        {
            db = new database();
        }
        /// <summary>
        /// Copies every argument onto the matching property; the two lists are stored as
        /// references, so later changes made by the caller are seen by add and update.
        /// </summary>
        public Order_table_class(int f_order_number , int f_bill_type , double f_bill_total , double f_bill_discount , double f_bill_extra , double f_bill_safi , bool f_is_cash , DateTime f_bill_date , string f_bill_bian , string f_bill_iso , int f_client_id , int f_curr_id , double f_curr_value , int f_store_id , int f_store_id2  , double f_payment , double f_remain , int f_mandob_id , int f_branch_id, int f_input_id, int f_order_id, double f_mandob_discount , int f_table_id , int f_hole_id , List<Order_table_detail> order_detail, List<move_bill_class> bill_move )
        {
            this.db = new database();
            this.f_order_number = f_order_number;
            this.f_bill_type = f_bill_type;
            this.f_bill_total = f_bill_total;
            this.f_bill_discount = f_bill_discount;
            this.f_bill_extra = f_bill_extra;
            this.f_bill_safi = f_bill_safi;
            this.f_is_cash = f_is_cash;
            this.f_bill_date = f_bill_date;
            this.f_bill_bian = f_bill_bian;
            this.f_bill_iso = f_bill_iso;
            this.f_client_id = f_client_id;
            this.f_curr_id = f_curr_id;
            this.f_curr_value = f_curr_value;
            this.f_store_id = f_store_id;
            this.f_store_id2 = f_store_id2;
            this.order_detail = order_detail;
            this.f_payment = f_payment;
            this.f_remain = f_remain;
            this.f_branch_id = f_branch_id;
            this.f_input_id = f_input_id;
            this.f_mandob_id = f_mandob_id;
            this.f_order_id = f_order_id;
            this.bill_move = bill_move;
            this.f_mandob_discount = f_mandob_discount;
            this.f_table_id = f_table_id;
            this.f_hole_id = f_hole_id;
        }
       
        /// <summary>
        /// Inserts the header, every detail line and one movement row under one transaction, then
        /// logs the action and commits. It returns the new tbl_bills identity, which the detail and
        /// movement rows use as their f_bill_id.
        /// </summary>
        public int add()
        {

            // Used only to look up the table name for the log message; it shares this object's db.
            Table_class table = new Table_class();
            table.db = db;

            // Used only to look up the hole name for the log message; it shares this object's db.
            Hole_class _Hole_class = new Hole_class();
            _Hole_class.db = db;

            int last_f_bill_id = 0;

            // Integer ids, the bool and frm_login.user_id are concatenated into the text, while
            // money values, the date and the two strings go through parameters. The trailing
            // SELECT SCOPE_IDENTITY() makes the batch return the id generated by this insert.
            string str_bills = "insert into tbl_bills( f_bill_number,f_bill_type,f_bill_total, f_bill_discount, f_bill_extra,  f_bill_safi, f_is_cash, f_bill_date,f_bill_bian,  f_bill_iso,  f_client_id,  f_curr_id,  f_curr_value,  f_store_id,f_store_id2,f_payment,f_remain,f_mandob_id,f_branch_id,f_input_id,f_order_id,f_mandob_discount,f_user_id,f_table_id,f_hole_id)values(" + this.f_order_number + "," + this.f_bill_type + ",@bill_total,@bill_discount,@bill_extra,@bill_safi,'" + this.f_is_cash + "',@bill_date,@bian,@iso," + this.f_client_id + "," + this.f_curr_id + ",@curr_value," + this.f_store_id + "," + this.f_store_id2 + ",@payment,@remain," + this.f_mandob_id + "," + this.f_branch_id + "," + this.f_input_id + "," + this.f_order_id + ",@mandob_discount," + frm_login.user_id + "," + this.f_table_id + "," + this.f_hole_id + ");SELECT SCOPE_IDENTITY() AS [id];";

            // The connection is opened here and closed explicitly after the commit, not by a using
            // block.
            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();

            // Disposing a SqlTransaction that was never committed rolls it back. If any insert
            // throws before Commit, none of the bill rows written through this transaction remain.
            using (SqlTransaction transaction = conn.BeginTransaction())
            {
                using (SqlCommand command = new SqlCommand(str_bills, conn, transaction))
                {
                    command.Parameters.AddWithValue("bill_date", f_bill_date);
                    command.Parameters.AddWithValue("bian", f_bill_bian);
                    command.Parameters.AddWithValue("iso", f_bill_iso);
                    command.Parameters.AddWithValue("bill_total", f_bill_total);
                    command.Parameters.AddWithValue("bill_discount", f_bill_discount);
                    command.Parameters.AddWithValue("bill_extra", f_bill_extra);
                    command.Parameters.AddWithValue("bill_safi", f_bill_safi);
                    command.Parameters.AddWithValue("curr_value", f_curr_value);
                    command.Parameters.AddWithValue("payment", f_payment);
                    command.Parameters.AddWithValue("remain", f_remain);
                    command.Parameters.AddWithValue("mandob_discount", f_mandob_discount);

                    // ExecuteScalar returns the identity as a decimal, and the text form is
                    // converted to int. For example, 1045 becomes "1045" and then 1045.
                    last_f_bill_id = Convert.ToInt32(command.ExecuteScalar().ToString());

                    // The same command and parameter collection are reused for every line. The
                    // parameters from the header and from earlier lines stay attached, so each
                    // line's names get the suffix j+1 to stay unique. For example, j=0 adds
                    // @unit_rate1 and j=2 adds @unit_rate3.
                    for (int j = 0; j < this.order_detail.Count; j++)
                    {
                        // Item, unit and merge ids are concatenated. The remaining values refer to
                        // the suffixed parameters added on the next lines, all in the same order
                        // as the column list.
                        var str_bills_detail = "insert into tbl_bills_detail(f_bill_id, f_item_id, f_item_unit_id,f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize, f_expire, f_serial,f_ave_price,f_item_merge_id)values(" + last_f_bill_id + "," + order_detail[j].f_item_id + "," + order_detail[j].f_item_unit_id + ",@unit_rate" + (j + 1) + ",@item_value" + (j + 1) + ",@item_price" + (j + 1) + ",@total" + (j + 1) + ",@discount_percent" + (j + 1) + ",@discount" + (j + 1) + ",@extra_percent" + (j + 1) + ",@extra" + (j + 1) + ",@safi" + (j + 1) + ",@safi_price" + (j + 1) + ",@prize" + (j + 1) + ",@expire" + (j + 1) + ",@serial" + (j + 1) + ",@ave_price" + (j + 1) + "," + order_detail[j].f_item_merge_id + ")";
                        command.Parameters.AddWithValue("expire" + (j + 1) + "", order_detail[j].f_expire);
                        command.Parameters.AddWithValue("serial" + (j + 1) + "", order_detail[j].f_serial);
                        command.Parameters.AddWithValue("unit_rate" + (j + 1), order_detail[j].f_unit_rate);
                        command.Parameters.AddWithValue("item_value" + (j + 1), order_detail[j].f_item_value);
                        command.Parameters.AddWithValue("item_price" + (j + 1), order_detail[j].f_item_price);
                        command.Parameters.AddWithValue("total" + (j + 1), order_detail[j].f_total);
                        command.Parameters.AddWithValue("discount_percent" + (j + 1), order_detail[j].f_discount_percent);
                        command.Parameters.AddWithValue("discount" + (j + 1), order_detail[j].f_discount);
                        command.Parameters.AddWithValue("extra_percent" + (j + 1), order_detail[j].f_extra_percent);
                        command.Parameters.AddWithValue("extra" + (j + 1), order_detail[j].f_extra);
                        command.Parameters.AddWithValue("safi" + (j + 1), order_detail[j].f_safi);
                        command.Parameters.AddWithValue("safi_price" + (j + 1), order_detail[j].f_safi_price);
                        command.Parameters.AddWithValue("prize" + (j + 1), order_detail[j].f_prize);
                        command.Parameters.AddWithValue("ave_price" + (j + 1), order_detail[j].f_ave_price);
                        // Changing CommandText keeps the accumulated Parameters. Each detail
                        // insert therefore also sends the unused header and earlier-line
                        // parameters.
                        command.CommandText = str_bills_detail;
                        command.ExecuteNonQuery();
                    }

                    // Records who acted and the move type against the new bill id. The date is a
                    // parameter, and its name has no suffix because it is added only once per
                    // call.
                    string inser_move_str = "insert into tbl_bill_mov(f_user_id, f_bill_id, f_mov_type, f_date)values(" + bill_move[0].f_user_id + "," + last_f_bill_id + "," + bill_move[0].f_move_type + ",@f_date)";
                    command.Parameters.AddWithValue("f_date", bill_move[0].f_date);
                    command.CommandText = inser_move_str;
                    command.ExecuteNonQuery();


                    //---------------اضافة الى السجل العام لعمليات النظام-------------
                    string tabel_name = table.getTableName(f_table_id);
                    // The names are looked up after the bill rows are written and before the
                    // commit, only to build the log text.
                    string hole_name = _Hole_class.getHoletName(f_hole_id);
                    // Builds the log entry from the current branch, the code 0 (update passes 2),
                    // the current time, a message naming the table and hole, and a category
                    // string.
                    RegisterMove_class register = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة طلبيات للطاولة  " + tabel_name + "/" + hole_name, "الطاولات");
                    register.db = db;
                    register.add();

                    // The commit makes the header, detail and movement rows permanent together;
                    // the connection is closed right after.
                    transaction.Commit();
                    conn.Close();
                }
            }
            // Still 0 only if no insert ran; otherwise it is the identity read from ExecuteScalar.
            return last_f_bill_id;
        }
        /// <summary>
        /// Deletes a bill's header by id and its detail rows by f_bill_id, then records a movement
        /// row for that same id, all within one transaction. Only bill_move[0] is read.
        /// </summary>
        public void del(int f_bill_id , int f_bill_number, int f_bill_type , List<move_bill_class> bill_move)
        {
            
            // Both delete statements concatenate the id. The header row is deleted first and then
            // the detail rows.
            string del_bills = "delete from tbl_bills where id=" + f_bill_id + "";
            string del_bills_detail = "delete from tbl_bills_detail where f_bill_id=" + f_bill_id + "";

            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();

            using (SqlTransaction transaction = conn.BeginTransaction())
            {
                using (SqlCommand command = new SqlCommand(del_bills, conn, transaction))
                {
                    // The first execution uses the header delete passed to the constructor; the
                    // command is then pointed at the detail delete.
                    command.ExecuteNonQuery();
                    command.CommandText = del_bills_detail;
                    command.ExecuteNonQuery();

                    // The movement row keeps the deleted bill's id, so its history stays after the
                    // bill rows are gone.
                    string inser_move_str = "insert into tbl_bill_mov(f_user_id, f_bill_id, f_mov_type, f_date)values(" + bill_move[0].f_user_id + "," + f_bill_id + "," + bill_move[0].f_move_type + ",@f_date)";
                    command.Parameters.AddWithValue("f_date", bill_move[0].f_date);
                    command.CommandText = inser_move_str;
                    command.ExecuteNonQuery();

                    transaction.Commit();
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Rewrites the existing bill whose row id is f_order_id. It updates the header, deletes
        /// every detail row of that bill, reinserts order_detail, adds a movement row and logs the
        /// change, then commits. The f_order_id column of the header is not in the SET list.
        /// </summary>
        public void update(int f_order_id)
        {
            Table_class table = new Table_class();
            table.db = db;

            Hole_class _Hole_class = new Hole_class();
            _Hole_class.db = db;

            // The header columns get the current property values, using the same mix of
            // concatenation and parameters as add. The WHERE clause targets the row id given as
            // the argument.
            string str_bills = "update tbl_bills set f_bill_number=" + this.f_order_number + ",f_bill_type=" + this.f_bill_type + ",f_bill_total=@bill_total, f_bill_discount=@bill_discount, f_bill_extra=@bill_extra,  f_bill_safi=@bill_safi, f_is_cash='" + this.f_is_cash + "', f_bill_date=@bill_date,f_bill_bian=@bian,  f_bill_iso=@iso,  f_client_id=" + this.f_client_id + ",  f_curr_id=" + this.f_curr_id + ",  f_curr_value=@curr_value,  f_store_id=" + this.f_store_id + ",f_store_id2=" + this.f_store_id2 + ",f_payment=@payment,f_remain=@remain,f_mandob_id=" + this.f_mandob_id + ",f_branch_id=" + this.f_branch_id + ",f_input_id=" + this.f_input_id + ",f_mandob_discount=@mandob_discount,f_user_id=" + frm_login.user_id + ",f_table_id=" + this.f_table_id + ",f_hole_id=" + this.f_hole_id + "  where id=" + f_order_id + "";

            SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
            conn.Open();

            using (SqlTransaction transaction = conn.BeginTransaction())
            {
                using (SqlCommand command = new SqlCommand(str_bills, conn, transaction))
                {
                    command.Parameters.AddWithValue("bill_date", f_bill_date);
                    command.Parameters.AddWithValue("bian", f_bill_bian);
                    command.Parameters.AddWithValue("iso", f_bill_iso);
                    command.Parameters.AddWithValue("bill_total", f_bill_total);
                    command.Parameters.AddWithValue("bill_discount", f_bill_discount);
                    command.Parameters.AddWithValue("bill_extra", f_bill_extra);
                    command.Parameters.AddWithValue("bill_safi", f_bill_safi);
                    command.Parameters.AddWithValue("curr_value", f_curr_value);
                    command.Parameters.AddWithValue("payment", f_payment);
                    command.Parameters.AddWithValue("remain", f_remain);
                    command.Parameters.AddWithValue("mandob_discount", f_mandob_discount);

                    // This runs before the detail rows are replaced. If a later step throws, the
                    // transaction rollback also undoes this header update.
                    command.ExecuteNonQuery();
                    //---------------delete old items-------------

                    var str_del = "delete from tbl_bills_detail where f_bill_id=" + f_order_id + "";
                    // Old lines are deleted rather than matched, so removed, changed and new lines
                    // are all handled by reinserting the full list. If order_detail is empty, the
                    // bill is left with no lines.
                    command.CommandText = str_del;
                    command.ExecuteNonQuery();
                    //---------------insert new items-------------
                    for (int i = 0; i < order_detail.Count; i++)
                    {

                        // This matches the insert in add, except that f_bill_id is the existing
                        // id. The same suffix scheme keeps parameter names unique on the shared
                        // command.
                        string str_bill_detail = "insert into tbl_bills_detail(f_bill_id, f_item_id, f_item_unit_id,f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize, f_expire, f_serial,f_ave_price,f_item_merge_id)values(" + f_order_id + "," + order_detail[i].f_item_id + "," + order_detail[i].f_item_unit_id + ",@unit_rate" + (i + 1) + ",@item_value" + (i + 1) + ",@item_price" + (i + 1) + ",@total" + (i + 1) + ",@discount_percent" + (i + 1) + ",@discount" + (i + 1) + ",@extra_percent" + (i + 1) + ",@extra" + (i + 1) + ",@safi" + (i + 1) + ",@safi_price" + (i + 1) + ",@prize" + (i + 1) + ",@expire" + (i + 1) + ",@serial" + (i + 1) + ",@ave_price" + (i + 1) + "," + order_detail[i].f_item_merge_id + ")";
                        command.Parameters.AddWithValue("expire" + (i + 1) + "", order_detail[i].f_expire);
                        command.Parameters.AddWithValue("serial" + (i + 1) + "", order_detail[i].f_serial);
                        command.Parameters.AddWithValue("unit_rate" + (i + 1), order_detail[i].f_unit_rate);
                        command.Parameters.AddWithValue("item_value" + (i + 1), order_detail[i].f_item_value);
                        command.Parameters.AddWithValue("item_price" + (i + 1), order_detail[i].f_item_price);
                        command.Parameters.AddWithValue("total" + (i + 1), order_detail[i].f_total);
                        command.Parameters.AddWithValue("discount_percent" + (i + 1), order_detail[i].f_discount_percent);
                        command.Parameters.AddWithValue("discount" + (i + 1), order_detail[i].f_discount);
                        command.Parameters.AddWithValue("extra_percent" + (i + 1), order_detail[i].f_extra_percent);
                        command.Parameters.AddWithValue("extra" + (i + 1), order_detail[i].f_extra);
                        command.Parameters.AddWithValue("safi" + (i + 1), order_detail[i].f_safi);
                        command.Parameters.AddWithValue("safi_price" + (i + 1), order_detail[i].f_safi_price);
                        command.Parameters.AddWithValue("prize" + (i + 1), order_detail[i].f_prize);
                        command.Parameters.AddWithValue("ave_price" + (i + 1), order_detail[i].f_ave_price);
                        command.CommandText = str_bill_detail;
                        command.ExecuteNonQuery();
                    }

                    // One movement row per update, using bill_move[0] and the bill's existing id.
                    string inser_move_str = "insert into tbl_bill_mov(f_user_id, f_bill_id, f_mov_type, f_date)values(" + bill_move[0].f_user_id + "," + f_order_id + "," + bill_move[0].f_move_type + ",@f_date)";
                    command.Parameters.AddWithValue("f_date", bill_move[0].f_date);
                    command.CommandText = inser_move_str;
                    command.ExecuteNonQuery();


                    //---------------اضافة الى السجل العام لعمليات النظام-------------
                    string tabel_name = table.getTableName(f_table_id);
                    string hole_name = _Hole_class.getHoletName(f_hole_id);
                    // The code 2 distinguishes this log entry from the 0 used by add. The message
                    // names the table and hole.
                    RegisterMove_class register = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل طلبيات الطاولة  " + tabel_name + "/" + hole_name, "الطاولات");
                    register.db = db;
                    register.add();


                    // The commit makes the header update, the detail replacement and the movement
                    // row permanent together.
                    transaction.Commit();
                    conn.Close();
                }
            }
        }

        //-------------------علاقة الكميات بالبونص -----------------
        public double calculate_prize(Double count , int f_item_id , double f_unit_rate)
        {
            // Reads the item's two bonus columns; Rows[0] throws if no item has this id. The
            // result is floor(count × rate × bouns1 / bouns2), set to 0 below 1, and then divided
            // back by the rate. For example, count 10, rate 12, bouns1 1, bouns2 10 gives
            // floor(120/10)=12, and 12/12 returns 1.
            DataTable dtblitems = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id + "");
            double bouns1 = 0; double bouns2 = 0;
            bouns1 = Convert.ToDouble(dtblitems.Rows[0]["f_bouns1"].ToString());
            bouns2 = Convert.ToDouble(dtblitems.Rows[0]["f_bouns2"].ToString());
            // A zero divisor returns 0 before any division, so items without a bonus ratio give no
            // prize.
            if (bouns2 == 0)
                return 0;
            double prize = 0;
            try
            {
                prize = Math.Floor(count * f_unit_rate * bouns1 / bouns2);
                // Fractional results below one whole bonus unit are dropped entirely.
                if (prize < 1)
                    prize = 0;
            }
            catch (Exception)
            {

            }
            // Converts the bonus from base units back into the caller's unit.
            return prize / f_unit_rate;
        }
        /// <summary>
        /// Finds expiry lots with stock for the items matched by res_con and splits a requested
        /// quantity across them. res_con must be SQL text ending in a WHERE condition, because "and
        /// ..." is appended directly to it. The returned quantities are in base units, meaning
        /// count_in multiplied by the unit rate.
        /// </summary>
        public List<MyExpire> get_expire(string res_con , double count_in , double f_unit_rate)
        {
            List<MyExpire> lst = new List<MyExpire>();
            // The first select takes rows of types 2, 3, 4 and 7. The second adds rows of types 1,
            // 5, 6, 8 and 19 for items that appear in no row of the first group. UNION drops
            // duplicate rows. There is no ORDER BY, so lot order is whatever the database returns.
            string str_select_data = "select f_item_id ,f_store_id,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "   and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "  and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_expire,f_item_name,f_item_symbol,f_group_id,f_branch_id";
            DataTable dtbl_select = db.pSelect(str_select_data);
            for (int i = 0; i < dtbl_select.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dtbl_select.Rows[i]["f_item_id"]);
                int f_store_id = Convert.ToInt32(dtbl_select.Rows[i]["f_store_id"]);
                int f_branch_id = Convert.ToInt32(dtbl_select.Rows[i]["f_branch_id"]);
                // The time part is dropped, and the date alone is passed to the balance query.
                DateTime f_expire = Convert.ToDateTime(dtbl_select.Rows[i]["f_expire"]).Date;
                // Each lot's balance is recomputed with two sum queries; only lots with a positive
                // balance are kept.
                double count = get_count_by_expire_now(f_item_id, f_store_id, f_expire, f_branch_id);
                if (count <= 0)
                {

                }else
                    lst.Add(new MyExpire(f_expire , count));
                

            }
            //--------------جلب تاريخ التوليد المناسب--------------
            List<MyExpire> lst_sort = new List<MyExpire>();
            // Index stays 0 throughout. Each consumed lot is removed, so the next lot moves into
            // position 0.
            int index = 0;
            double count_out = 0;
            // Converts the request into base units. For example, 3 units at rate 12 becomes 36.
            count_in = (count_in * f_unit_rate);
            while (count_in > 0)
            {
                try
                {
                    // A lot either covers the whole remainder or is used up. With 36 requested and
                    // lots of 20 and 30, the result is (first expiry, 20) then (second expiry,
                    // 16).
                    if (count_in <= lst[index].count)
                        count_out = count_in;
                    else
                        count_out = lst[index].count;

                    count_in = count_in - count_out;

                    lst_sort.Add(new MyExpire(lst[index].expire, count_out));
                    lst.RemoveAt(index);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // When the lots run out, lst[0] throws. The unmet remainder is recorded with
                    // today's date. With only a 20-unit lot and 36 requested, the last entry is
                    // (today, 16).
                    lst_sort.Add(new MyExpire(DateTime.Today, count_in));

                    break;
                }
            }





            //--------------انهاء -----------------------------------
            return lst_sort;
        }

        /// <summary>
        /// Returns the stock for one item, store, branch and expiry date. It is
        /// round(sum((value+prize)×rate),2) over types 2, 3, 4 and 7 minus the same sum over types
        /// 1, 5, 6, 8 and 19. For example, 50 in and 20 out gives 30.
        /// </summary>
        public double get_count_by_expire_now(int f_item_id, int f_store_id, DateTime expire, int f_branch_id)
        {
            double count_now = 0;
            double count_in = 0;
            try
            {
                // A sum over no rows is NULL, and its text form cannot be converted to a double.
                // The exception is swallowed and that side stays 0.
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_expire=@expire ", "@expire", expire).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            double count_out = 0;
            try
            {
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_expire=@expire ", "@expire", expire).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            // The result can be negative when the subtracted types exceed the added ones; callers
            // drop lots at or below zero.
            count_now = count_in - count_out;
            return count_now;
        }
        /// <summary>
        /// Same lot discovery and allocation as get_expire, but lots are keyed by serial. Unmet
        /// quantity is returned under an empty serial instead of today's date.
        /// </summary>
        public List<MySerial> get_serial(string res_con, double count_in, double f_unit_rate)
        {
            List<MySerial> lst = new List<MySerial>();
            string str_select_data = "select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "   and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "  and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id";
            DataTable dtbl_select = db.pSelect(str_select_data);
            for (int i = 0; i < dtbl_select.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dtbl_select.Rows[i]["f_item_id"]);
                int f_store_id = Convert.ToInt32(dtbl_select.Rows[i]["f_store_id"]);
                int f_branch_id = Convert.ToInt32(dtbl_select.Rows[i]["f_branch_id"]);
                string serial = Convert.ToString(dtbl_select.Rows[i]["f_serial"]);
                // Each serial's balance comes from get_count_by_serial_now; only positive balances
                // become lots.
                double count = get_count_by_serial_now(f_item_id, f_store_id, serial, f_branch_id);
                if (count <= 0)
                {

                }
                else
                    lst.Add(new MySerial(serial, count));


            }
            List<MySerial> lst_sort = new List<MySerial>();
            // Fixed at 0 for the same reason as in get_expire: removing a consumed lot shifts the
            // next one to the front.
            int index = 0;
            double count_out = 0;
            // The requested quantity is converted to base units before allocation, so the returned
            // counts are in base units.
            count_in = (count_in * f_unit_rate);
            while (count_in > 0)
            {
                try
                {
                    if (count_in <= lst[index].count)
                        count_out = count_in;
                    else
                        count_out = lst[index].count;

                    count_in = count_in - count_out;

                    lst_sort.Add(new MySerial(lst[index].serial, count_out));
                    lst.RemoveAt(index);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // Reached when every lot is used up and quantity remains; the remainder is
                    // recorded with an empty serial.
                    lst_sort.Add(new MySerial("", count_in));

                    break;
                }
            }





            //--------------انهاء -----------------------------------
            return lst_sort;
        }
        /// <summary>
        /// Lists serials with a positive balance after subtracting the quantities already held in
        /// listserialBill. It returns every such lot without allocating a requested quantity.
        /// </summary>
        public List<MySerial> get_serial_all(string res_con, double count_in, double f_unit_rate, List<MySerial> listserialBill)
        {
            List<MySerial> lst = new List<MySerial>();
            string str_select_data = "select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "   and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "  and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id";
            DataTable dtbl_select = db.pSelect(str_select_data);
            for (int i = 0; i < dtbl_select.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dtbl_select.Rows[i]["f_item_id"]);
                int f_store_id = Convert.ToInt32(dtbl_select.Rows[i]["f_store_id"]);
                int f_branch_id = Convert.ToInt32(dtbl_select.Rows[i]["f_branch_id"]);
                string serial = Convert.ToString(dtbl_select.Rows[i]["f_serial"]);
                // The quantity already taken for this serial in listserialBill is counted as stock
                // out before the balance is checked.
                double count = get_count_by_serial_all(f_item_id, f_store_id, serial, f_branch_id , listserialBill);
                if (count <= 0)
                {

                }
                else
                    lst.Add(new MySerial(serial, count));


            }
            return lst;
        }

        /// <summary>
        /// Lists serials from rows of types 1 and 19 for res_con, each paired with its total from
        /// get_count_by_serial_mortaj_sell. No balance subtraction is done, and only positive
        /// totals are kept.
        /// </summary>
        public List<MySerial> get_serial_all_mortaj_sell(string res_con, double count_in, double f_unit_rate)
        {
            List<MySerial> lst = new List<MySerial>();
            string str_select_data = "select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "   and  (f_bill_type=1 or f_bill_type=19  )  group by  f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id";
            DataTable dtbl_select = db.pSelect(str_select_data);
            for (int i = 0; i < dtbl_select.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dtbl_select.Rows[i]["f_item_id"]);
                int f_store_id = Convert.ToInt32(dtbl_select.Rows[i]["f_store_id"]);
                int f_branch_id = Convert.ToInt32(dtbl_select.Rows[i]["f_branch_id"]);
                string serial = Convert.ToString(dtbl_select.Rows[i]["f_serial"]);
                // The returned count is a plain sum over types 1, 19, 6 and 8 for this serial,
                // which is a wider set than the query that found the serial.
                double count = get_count_by_serial_mortaj_sell(f_item_id, f_store_id, serial, f_branch_id);
                if (count <= 0)
                {

                }
                else
                    lst.Add(new MySerial(serial, count));


            }
            return lst;
        }
        /// <summary>
        /// Lists serials from rows of types 2, 3 and 7 for res_con, each paired with its summed
        /// quantity over those same types. Only positive totals are kept.
        /// </summary>
        public List<MySerial> get_serial_all_mortaj_buy(string res_con, double count_in, double f_unit_rate)
        {
            List<MySerial> lst = new List<MySerial>();
            string str_select_data = "select f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "   and  (f_bill_type=2  or f_bill_type=3 or f_bill_type=7 )  group by  f_item_id ,f_store_id,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id";
            DataTable dtbl_select = db.pSelect(str_select_data);
            for (int i = 0; i < dtbl_select.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dtbl_select.Rows[i]["f_item_id"]);
                int f_store_id = Convert.ToInt32(dtbl_select.Rows[i]["f_store_id"]);
                int f_branch_id = Convert.ToInt32(dtbl_select.Rows[i]["f_branch_id"]);
                string serial = Convert.ToString(dtbl_select.Rows[i]["f_serial"]);
                double count = get_count_by_serial_mortaj_buy(f_item_id, f_store_id, serial, f_branch_id);
                if (count <= 0)
                {

                }
                else
                    lst.Add(new MySerial(serial, count));


            }
            return lst;
        }
        /// <summary>
        /// The serial form of get_count_by_expire_now: the types 2, 3, 4 and 7 sum minus the types
        /// 1, 5, 6, 8 and 19 sum, matched on serial instead of expiry. A NULL sum leaves that side
        /// at 0.
        /// </summary>
        public double get_count_by_serial_now(int f_item_id, int f_store_id, string serial, int f_branch_id)
        {
            double count_now = 0;
            double count_in = 0;
            try
            {
                // The serial is passed as @serial through the pSelect overload with an extra false
                // argument. Item, store and branch ids are concatenated.
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + "  and f_branch_id=" + f_branch_id + " and f_serial=@serial ", "@serial", serial , false).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            double count_out = 0;
            try
            {
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + "  and f_branch_id=" + f_branch_id + " and f_serial=@serial ", "@serial", serial, false).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            count_now = count_in - count_out;
            return count_now;
        }
        /// <summary>
        /// Returns only the summed quantity over types 1, 19, 6 and 8 for one serial, with no
        /// subtraction. It is 0 when no rows match.
        /// </summary>
        public double get_count_by_serial_mortaj_sell(int f_item_id, int f_store_id, string serial, int f_branch_id)
        {
            double count_now = 0;
            double count_out = 0;
            try
            {
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=19 or f_bill_type=6 or f_bill_type=8) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + "  and f_branch_id=" + f_branch_id + " and f_serial=@serial ", "@serial", serial, false).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            count_now = count_out;
            return count_now;
        }
        /// <summary>
        /// Returns only the summed quantity over types 2, 3 and 7 for one serial, with no
        /// subtraction. It is 0 when no rows match.
        /// </summary>
        public double get_count_by_serial_mortaj_buy(int f_item_id, int f_store_id, string serial, int f_branch_id)
        {
            double count_now = 0;
            double count_in = 0;
            try
            {
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3  or f_bill_type=7) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + "  and f_branch_id=" + f_branch_id + " and f_serial=@serial ", "@serial", serial, false).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            count_now = count_in;
            return count_now;
        }
        /// <summary>
        /// Serial balance that also subtracts the quantity already held for this serial in
        /// listserialBill. For example, 10 in, 4 out and 3 held in the bill gives 10 − (4 + 3) = 3.
        /// </summary>
        public double get_count_by_serial_all(int f_item_id, int f_store_id, string serial, int f_branch_id , List<MySerial> listserialBill)
        {
            double count_now = 0;
            double count_in = 0;
            double countTmp = 0;
            // Only the first entry whose serial matches is used; the loop stops there.
            for (int i = 0; i < listserialBill.Count; i++)
            {
                if (serial.Equals(listserialBill[i].serial))
                {
                    countTmp = listserialBill[i].count;
                    break;
                }
            }
            try
            {
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + "  and f_branch_id=" + f_branch_id + " and f_serial=@serial ", "@serial", serial, false).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            double count_out = 0;
            try
            {
                // The held quantity is added to the stock out here. If this query finds no rows,
                // the catch below still applies it.
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + "  and f_branch_id=" + f_branch_id + " and f_serial=@serial ", "@serial", serial, false).Rows[0][0].ToString()) + countTmp;
            }
            catch (Exception)
            {
                // Keeps the held quantity counted even when the sum query yields NULL.
                count_out = countTmp;
            }
            count_now = count_in - count_out;
            return count_now;
        }
        /// <summary>
        /// Same discovery and allocation as get_expire, but a lot is the pair of expiry date and
        /// serial. Unmet quantity is returned with today's date and an empty serial.
        /// </summary>
        public List<MyExpireSerial> get_expire_serial(string res_con, double count_in, double f_unit_rate)
        {
            List<MyExpireSerial> lst = new List<MyExpireSerial>();
            string str_select_data = "select f_item_id ,f_store_id,f_expire,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "   and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_expire,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view " + res_con + "  and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_expire,f_serial,f_item_name,f_item_symbol,f_group_id,f_branch_id";
            DataTable dtbl_select = db.pSelect(str_select_data);
            for (int i = 0; i < dtbl_select.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dtbl_select.Rows[i]["f_item_id"]);
                int f_store_id = Convert.ToInt32(dtbl_select.Rows[i]["f_store_id"]);
                int f_branch_id = Convert.ToInt32(dtbl_select.Rows[i]["f_branch_id"]);
                DateTime f_expire = Convert.ToDateTime(dtbl_select.Rows[i]["f_expire"]).Date;
                string serial = Convert.ToString(dtbl_select.Rows[i]["f_serial"]);
                // The balance is computed for the exact pair of date and serial, so one serial
                // with two expiry dates forms two lots.
                double count = get_count_by_serial_expire_now(f_item_id, f_store_id, f_expire, serial, f_branch_id);
                if (count <= 0)
                {

                }
                else
                    lst.Add(new MyExpireSerial(f_expire, serial, count));


            }
            //--------------جلب تاريخ التوليد المناسب--------------
            List<MyExpireSerial> lst_sort = new List<MyExpireSerial>();
            // Stays 0; each consumed lot is removed so the next one takes its place.
            int index = 0;
            double count_out = 0;
            // The returned quantities are in base units, as in get_expire.
            count_in = (count_in * f_unit_rate);
            while (count_in > 0)
            {
                try
                {
                    if (count_in <= lst[index].count)
                        count_out = count_in;
                    else
                        count_out = lst[index].count;

                    count_in = count_in - count_out;

                    lst_sort.Add(new MyExpireSerial(lst[index].expire, lst[index].serial, count_out));
                    lst.RemoveAt(index);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // The remainder left after all lots are used is recorded under today's date
                    // with an empty serial.
                    lst_sort.Add(new MyExpireSerial(DateTime.Today, "", count_in));

                    break;
                }
            }





            //--------------انهاء -----------------------------------
            return lst_sort;
        }
        /// <summary>
        /// Balance for one item, store, branch, serial and expiry: the types 2, 3, 4 and 7 sum
        /// minus the types 1, 5, 6, 8 and 19 sum, both as parameters. A NULL sum leaves that side
        /// at 0.
        /// </summary>
        public double get_count_by_serial_expire_now(int f_item_id, int f_store_id, DateTime expire, string serial, int f_branch_id)
        {
            double count_now = 0;
            double count_in = 0;
            try
            {
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + "  and f_serial=@serial and  f_expire=@expire", "@serial", serial, "@expire", expire).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            double count_out = 0;
            try
            {
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_serial=@serial and f_expire=@expire ", "@serial", serial, "@expire", expire).Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }
            count_now = count_in - count_out;
            return count_now;
        }
        /// <summary>
        /// Sets the price and discount to use for one item and unit, returning both through ref.
        /// is_active chooses between the price from Units_class plus a range table keyed by ras,
        /// and client-specific prices and discounts. At the end, the discount is capped by the
        /// user's max_discount, except on the early return.
        /// </summary>
        public void get_discount (double ras , int f_item_id , int f_client_id , int f_user_id , int f_unit_id ,double curr_value_to, bool is_active, string price_type, ref double price , ref double discount)
        {
            Units_class _Units_class = new Units_class();
            _Units_class.db = db;
            // The unit name is looked up from the unit id, and with the item's rate it gives the
            // price in curr_value_to for price_type.
            if (is_active)
            {
                //-----------توحيد الأسعار----------
                string f_unit_name = Convert.ToString(db.pSelect("select f_unit_name from tbl_units where f_unit_id=" + f_unit_id).Rows[0][0]);
                double rate = _Units_class.get_unit_Rate(f_unit_name, f_item_id);
                price = _Units_class.get_one_prices(f_unit_name, f_item_id, curr_value_to, price_type, rate);
                //---------حسب العملاء---------------
                if (f_client_id > 0)
                {
                    // Scans the ranges in the order returned, and the first row whose inclusive
                    // bounds contain ras wins. For example, ras 250 falls in a 100 to 300 range
                    // and takes its discount_percent. If no row matches, discount keeps the value
                    // the caller passed in.
                    DataTable dtbl_discount = db.pSelect("select * from tbl_customize_range");
                    for (int i = 0; i < dtbl_discount.Rows.Count; i++)
                    {
                        double from_point = Convert.ToDouble(dtbl_discount.Rows[i]["from_point"]);
                        double to_point = Convert.ToDouble(dtbl_discount.Rows[i]["to_point"]);
                        if (ras >= from_point && ras <= to_point)
                        {
                            discount = Convert.ToDouble(dtbl_discount.Rows[i]["discount_percent"]);
                            price = _Units_class.get_one_prices(f_unit_name, f_item_id, curr_value_to, price_type, rate);
                            break;
                        }

                    }
                }
                else
                {
                    // Without a client, the discount is 0 and the method returns here, so the user
                    // cap below is skipped.
                    discount = 0;
                    return;
                }
            }
            else//----------------------بدون توحيد -------------
            {
                //------------حسب سعر الزبون ----------
                DataTable dtbl_client_price = db.pSelect("select * from tbl_customize_client_price where item_id=" + f_item_id + " and client_id=" + f_client_id + " and item_unit_id=" + f_unit_id + "");
                // A stored client price for this item, client and unit takes precedence; otherwise
                // the general unit price is computed.
                if (dtbl_client_price.Rows.Count > 0)
                    price = Convert.ToDouble(dtbl_client_price.Rows[0]["item_price"]);
                else
                {
                    string f_unit_name = Convert.ToString(db.pSelect("select f_unit_name from tbl_units where f_unit_id=" + f_unit_id).Rows[0][0]);
                    double rate1 = _Units_class.get_unit_Rate(f_unit_name, f_item_id);
                    price = _Units_class.get_one_prices(f_unit_name, f_item_id, curr_value_to, price_type, rate1);
                }
                //-------------حسب خصم الزبون----------
                int f_group_id = Convert.ToInt32(db.pSelect("select f_group_id from tbl_items where f_item_id=" + f_item_id + "").Rows[0][0]);
                DataTable dtbl_item_discount = db.pSelect("select * from tbl_customize_client_discount where ( is_item='true' and item_group_id=" + f_item_id + " and client_id=" + f_client_id + ")");
                DataTable dtbl_group_discount = db.pSelect("select * from tbl_customize_client_discount where ( is_item='false' and item_group_id=" + f_group_id + " and client_id=" + f_client_id + ")");
                DataTable dtbl_client_discount = db.pSelect("select client_discount  from tbl_client where id=" + f_client_id + "");
                // Precedence is item-specific discount, then group discount, then the client's own
                // client_discount, and otherwise 0. Only the first matching row of each table is
                // read.
                if (dtbl_item_discount.Rows.Count > 0)
                {
                    discount = Convert.ToDouble(dtbl_item_discount.Rows[0]["discount_percent"]);
                }
                else if (dtbl_group_discount.Rows.Count > 0)
                {
                    discount = Convert.ToDouble(dtbl_group_discount.Rows[0]["discount_percent"]);
                }
                else if (dtbl_client_discount.Rows.Count > 0)
                    discount = Convert.ToDouble(db.pSelect("select client_discount  from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                else
                    discount = 0;
            }
            //----------------حسب أعلى خصم للمستخدم---------
            double max_discount = 0;

            try
            {
                // If the user row or its value cannot be read, max_discount stays 0, which means
                // no cap.
                max_discount = Convert.ToDouble(db.pSelect("select max_discount from tbl_users where id=" + f_user_id + "").Rows[0][0]);
            }
            catch (Exception)
            {

            }
            // Only a positive cap is applied. For example, a discount of 15 with max_discount 10
            // becomes 10, and a discount of 8 stays 8.
            if (max_discount > 0)
            {
                if (discount > max_discount)
                    discount = max_discount;
            }

        }
        /// <summary>
        /// Returns the client figure used as ras by get_discount. A client id of 0 or less gives 0.
        /// With is_point set, it is points from types 1 and 19 minus points from type 4. Otherwise
        /// it is the net cash total from get_client_ras.
        /// </summary>
        public double get_ras(bool is_point  , int f_client_id , int f_branch_id , int curr_id_to , double curr_value_to)
        {
            if (f_client_id <= 0)
                return 0;
            if (is_point)
            {
                double sum_points1 = 0;
                double sum_points2 = 0;
                try
                {
                    // The sum over no rows is NULL and fails to convert; the exception is
                    // swallowed. If the first query fails, the second is not run and both stay 0.
                    // For example, 120 points earned and 20 from type 4 gives 100.
                    sum_points1 = Convert.ToDouble(db.pSelect("select sum(f_points_value*f_unit_rate) from bills_view  where f_points_value>0 and f_client_id=" + f_client_id + " and (f_bill_type=1 or f_bill_type=19)").Rows[0][0]);
                    sum_points2 = Convert.ToDouble(db.pSelect("select sum(f_points_value*f_unit_rate) from bills_view  where f_points_value>0 and f_client_id=" + f_client_id + " and (f_bill_type=4)").Rows[0][0]);
                }
                catch (Exception)
                {
                }
                return sum_points1 - sum_points2;
            }
            else
            {
                // The arguments are passed in the order get_client_ras declares: currency id,
                // currency value, client, branch.
                return get_client_ras(curr_id_to , curr_value_to , f_client_id , f_branch_id);
            }
        }
        //----------حساب نقاط  الزبون----------
        public double get_client_ras(int f_curr_id_to, double f_curr_value_to, int f_client_id , int f_branch_id)
        {
            // Totals f_bill_safi over the client's cash bills in the given branch. Types 1 and 19
            // add and type 4 subtracts; only these three types change the totals. For example,
            // bills of 100 and 50 and a type 4 bill of 30 give 120.
            double tot1 = 0; double tot2 = 0;
            Units_class _Units_class = new Units_class();
            _Units_class.db = db;

            Currency_Class _Currency_Class = new Currency_Class();
            _Currency_Class.db = db;
            DataTable dtbl = db.pSelect("select * from bills_view where f_client_id=" + f_client_id + "and f_branch_id="+ f_branch_id + " and  f_is_cash='true' and (f_bill_type=1 or f_bill_type=4 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) ");
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                int curr_id_from = Convert.ToInt32(dtbl.Rows[i]["f_curr_id"]);
                double curr_value_from = Convert.ToDouble(dtbl.Rows[i]["f_curr_value"]);
                int f_bill_type = Convert.ToInt32(dtbl.Rows[i]["f_bill_type"]);
                if (f_bill_type == 1 || f_bill_type == 19)//طبيعية
                {
                    // The comparison is by currency id. A matching id adds the stored amount
                    // unchanged; any other id is converted from the bill's rate to f_curr_value_to
                    // and rounded to 2 decimals per bill.
                    if (curr_id_from == f_curr_id_to)
                    {
                        tot1 = tot1 + Convert.ToDouble(dtbl.Rows[i]["f_bill_safi"]);
                    }
                    else
                    {
                        tot1 = tot1 + Math.Round(_Currency_Class.convertCurrency(Convert.ToDouble(dtbl.Rows[i]["f_bill_safi"]), curr_value_from, f_curr_value_to), 2);
                    }
                }
                else if (f_bill_type == 4)//مرتجع مبيعات
                {
                    if (curr_id_from == f_curr_id_to)
                    {
                        tot2 = tot2 + Convert.ToDouble(dtbl.Rows[i]["f_bill_safi"]);
                    }
                    else
                    {
                        tot2 = tot2 + Math.Round(_Currency_Class.convertCurrency(Convert.ToDouble(dtbl.Rows[i]["f_bill_safi"]), curr_value_from, f_curr_value_to), 2);
                    }
                }



            }
            // Can be negative when the subtracted type 4 total is larger.
            return tot1 - tot2;
        }

    }
}
