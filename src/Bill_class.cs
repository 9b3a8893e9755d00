/*
 * Stores and reads bills. An instance holds one bill's header values with its line list and its
 * move list, and add, update and del write them to tbl_bills, tbl_bills_detail and tbl_bill_mov,
 * each inside one SQL transaction, then log an entry through RegisterMove_class. One command is
 * reused for every statement of a write, so its parameters build up as it goes. The other methods
 * take their inputs as arguments. They recompute line average prices, set the settlement type,
 * work out bonus quantities, prices and discounts, split stock batches between sold and bonus
 * units, and total a client's balance or points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// Only add and update read the bill properties below. Every other method, del included, works
    /// from its own arguments, which often shadow the property names.
    /// </summary>
    class Bill_class
    {
        /// <summary>
        /// Shared by every method: its builder supplies the connection string for the transactional
        /// writes, and pSelect serves the reads. It is also handed to the Units_class,
        /// Currency_Class, Order_table_class and RegisterMove_class instances created here.
        /// </summary>
        public database db;
        /// <summary>
        /// Use this form when calling only the query and helper methods. bill_detail and bill_move
        /// stay null, so they must be set before add or update reads their Count or first element.
        /// </summary>
        public Bill_class() {

            db    = new database();
        }

        /// <summary>
        /// Copies each argument into the property of the same name. With this form f_order_id and
        /// f_bill_day stay 0, so add stores 0 in both columns.
        /// </summary>
        public Bill_class(int f_bill_number, int f_bill_type, double f_bill_total, double f_bill_discount, double f_bill_extra, double f_bill_safi, bool f_is_cash,
                            DateTime f_bill_date, string f_bill_bian, string f_bill_iso, int f_client_id, int f_curr_id, double f_curr_value, int f_store_id, int f_store_id2,
                            double f_payment, double f_remain, int f_mandob_id, int f_branch_id, int f_input_id, double f_mandob_discount, int f_table_id, int f_hole_id
                         , int f_tasdeed_type, int f_factory_id
                            ,
                            System.Collections.Generic.List<Bill_detail_class> bill_detail
            , System.Collections.Generic.List<move_bill_class> bill_move)
        {

            db = new database();
            this.f_bill_number = f_bill_number;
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
            this.bill_detail = bill_detail;
            this.f_payment = f_payment;
            this.f_remain = f_remain;
            this.f_branch_id = f_branch_id;
            this.f_input_id = f_input_id;
            this.f_mandob_id = f_mandob_id;
            this.bill_move = bill_move;
            this.f_mandob_discount = f_mandob_discount  ;

            this.f_table_id = f_table_id   ;
            this.f_hole_id = f_hole_id   ;
            this.f_tasdeed_type =   f_tasdeed_type  ;
            this.f_factory_id = f_factory_id   ;
        }

        /// <summary>
        /// The form the cash-sale, point-of-sale and stock-count screens use: the 27 values above
        /// with the order the bill comes from after f_input_id, and the date payment is due
        /// before the lists, kept as its number of days after the bill date (f_bill_day, which
        /// the printed bill adds back to show the due date; 0 shows none). Both are stored when
        /// the bill is added; update leaves them as they are.
        /// </summary>
        public Bill_class(int f_bill_number, int f_bill_type, double f_bill_total, double f_bill_discount, double f_bill_extra, double f_bill_safi, bool f_is_cash,
                            DateTime f_bill_date, string f_bill_bian, string f_bill_iso, int f_client_id, int f_curr_id, double f_curr_value, int f_store_id, int f_store_id2,
                            double f_payment, double f_remain, int f_mandob_id, int f_branch_id, int f_input_id, int f_order_id, double f_mandob_discount, int f_table_id, int f_hole_id
                         , int f_tasdeed_type, int f_factory_id, DateTime f_due_date,
                            System.Collections.Generic.List<Bill_detail_class> bill_detail
            , System.Collections.Generic.List<move_bill_class> bill_move)
            : this(f_bill_number, f_bill_type, f_bill_total, f_bill_discount, f_bill_extra, f_bill_safi, f_is_cash, f_bill_date, f_bill_bian, f_bill_iso, f_client_id,
                  f_curr_id, f_curr_value, f_store_id, f_store_id2, f_payment, f_remain, f_mandob_id, f_branch_id, f_input_id, f_mandob_discount, f_table_id, f_hole_id,
                  f_tasdeed_type, f_factory_id, bill_detail, bill_move)
        {
            this.f_order_id = f_order_id;
            // Subtracting the dates with .Date drops the time of day, so only whole calendar days
            // count. A bill on day 10 due on day 25 of the same month gives 15. A due date equal
            // to the bill date gives 0, and an earlier one gives a negative count.
            this.f_bill_day = (f_due_date.Date - f_bill_date.Date).Days;
        }

        int _f_order_id;
        int _f_bill_day;

        public int f_order_id
        {
            get { return _f_order_id; }
            set { _f_order_id = value; }
        }

        public int f_bill_day
        {
            get { return _f_bill_day; }
            set { _f_bill_day = value; }
        }


        int _f_factory_id;


        public int f_factory_id
        {
            get { return _f_factory_id; }
            set { _f_factory_id = value; }
        }

        int _f_bill_number;


        public int f_bill_number
        {
            get { return _f_bill_number; }
            set { _f_bill_number = value; }
        }

        private int _f_bill_type;
        /// <summary>
        /// Chooses the label that add, del and update put in the register text. Only 1 to 8 and 19
        /// have a label; any other value leaves the label empty.
        /// </summary>
        public int f_bill_type
        {
            get { return _f_bill_type; }
            set { _f_bill_type = value; }
        }

        private double _f_bill_total;

        public double f_bill_total
        {
            get { return _f_bill_total; }
            set { _f_bill_total = value; }
        }

        private double _f_bill_discount;

        public double f_bill_discount
        {
            get { return _f_bill_discount; }
            set { _f_bill_discount = value; }
        }

        private double _f_bill_extra;

        public double f_bill_extra
        {
            get { return _f_bill_extra; }
            set { _f_bill_extra = value; }
        }

        private double _f_bill_safi;

        /// <summary>
        /// The net bill amount; get_client_ras sums this column for a client's balance.
        /// </summary>
        public double f_bill_safi
        {
            get { return _f_bill_safi; }
            set { _f_bill_safi = value; }
        }

        private bool _f_is_cash;

        /// <summary>
        /// Spliced into the SQL between quotes as the text "True" or "False". SQL Server converts
        /// that text to a bit, which get_client_ras later matches with f_is_cash='true'.
        /// </summary>
        public bool f_is_cash
        {
            get { return _f_is_cash; }
            set { _f_is_cash = value; }
        }

        private DateTime _f_bill_date;

        public DateTime f_bill_date
        {
            get { return _f_bill_date; }
            set { _f_bill_date = value; }
        }

        private string _f_bill_bian;

        public string f_bill_bian
        {
            get { return _f_bill_bian; }
            set { _f_bill_bian = value; }
        }

        private string _f_bill_iso;

        public string f_bill_iso
        {
            get { return _f_bill_iso; }
            set { _f_bill_iso = value; }
        }

        private int _f_client_id;

        public int f_client_id
        {
            get { return _f_client_id; }
            set { _f_client_id = value; }
        }

        private int _f_curr_id;

        public int f_curr_id
        {
            get { return _f_curr_id; }
            set { _f_curr_id = value; }
        }

        private double _f_curr_value;

        /// <summary>
        /// Stored with the bill. get_client_ras reads it back as the bill's own rate when
        /// converting to another currency.
        /// </summary>
        public double f_curr_value
        {
            get { return _f_curr_value; }
            set { _f_curr_value = value; }
        }

        private int _f_store_id;

        public int f_store_id
        {
            get { return _f_store_id; }
            set { _f_store_id = value; }
        }
        int _f_store_id2;

        public int f_store_id2
        {
            get { return _f_store_id2; }
            set { _f_store_id2 = value; }
        }

        private System.Collections.Generic.List<Bill_detail_class> _bill_detail;

        /// <summary>
        /// add and update insert one row per element, in list order. An empty list stores a bill
        /// with no lines.
        /// </summary>
        public System.Collections.Generic.List<Bill_detail_class> bill_detail
        {
            get { return _bill_detail; }
            set { _bill_detail = value; }
        }

        private System.Collections.Generic.List<move_bill_class> _bill_move;

        /// <summary>
        /// Only element 0 is read, by add, del and update, so the list needs at least one element.
        /// </summary>
        public System.Collections.Generic.List<move_bill_class> bill_move
        {
            get { return _bill_move; }
            set { _bill_move = value; }
        }





        double _f_payment;

        public double f_payment
        {
            get { return _f_payment; }
            set { _f_payment = value; }
        }

        double _f_remain;

        public double f_remain
        {
            get { return _f_remain; }
            set { _f_remain = value; }
        }

        int _f_mandob_id;

        public int f_mandob_id
        {
            get { return _f_mandob_id; }
            set { _f_mandob_id = value; }
        }

        int _f_branch_id;

        public int f_branch_id
        {
            get { return _f_branch_id; }
            set { _f_branch_id = value; }
        }


        int _f_input_id;

        public int f_input_id
        {
            get { return _f_input_id; }
            set { _f_input_id = value; }
        }

        double _f_mandob_discount;

        public double f_mandob_discount
        {
            get { return _f_mandob_discount; }
            set { _f_mandob_discount = value; }
        }


        int _f_table_id  ;
        int _f_hole_id  ;
        int _f_tasdeed_type  ;

        /// <summary>
        /// A value above 0 makes add store the bill as still open (f_is_still_open). update does
        /// not touch that column.
        /// </summary>
        public int f_table_id
        {
            get { return _f_table_id; }
            set { _f_table_id = value; }
        }
        public int f_hole_id
        {
            get { return _f_hole_id; }
            set { _f_hole_id = value; }
        }

        public int f_tasdeed_type
        {
            get { return _f_tasdeed_type; }
            set { _f_tasdeed_type = value; }
        }





        //  to  add   bill
        public int add()
        {
            // Receives the new bill row's id from OUTPUT Inserted.id; the lines and the move row
            // use it as their f_bill_id.
            int id = 0;
            bool is_open ;
            if (f_table_id  > 0)
                is_open = true;
            else
                is_open = false ;

            // The numbers are written into the text directly, while the date, the texts, and the
            // order and day values go as parameters. f_user_id comes from frm_login.user_id, not
            // from any property of the bill.
            string sql_bill =  "insert into tbl_bills( f_bill_number,f_bill_type,f_bill_total, f_bill_discount, f_bill_extra,  f_bill_safi, f_is_cash, f_bill_date,f_bill_bian," +
                 "  f_bill_iso,  f_client_id,  f_curr_id,  f_curr_value,  f_store_id,f_store_id2,f_payment,f_remain,f_mandob_id,f_branch_id,f_input_id,f_mandob_discount,f_user_id,f_table_id,f_hole_id,f_is_still_open,f_tasdeed_type,f_factory_id,f_order_id,f_bill_day)OUTPUT Inserted.id values(" 
                  + f_bill_number + "," + f_bill_type + "," + f_bill_total + "," + f_bill_discount + "," + f_bill_extra + "," + f_bill_safi + ",'" + f_is_cash + "',@bill_date,@bian,@iso,"
                  + f_client_id + "," + f_curr_id + "," + f_curr_value + "," + f_store_id + "," + f_store_id2 + "," + f_payment + "," + f_remain + "," + f_mandob_id + "," + f_branch_id +
                 "," + f_input_id + "," + f_mandob_discount + "," + frm_login.user_id  + "," + f_table_id + "," +  f_hole_id + ",'" +  is_open  + "'," + f_tasdeed_type + "," + f_factory_id + ",@order_id,@bill_day)";

                // A single connection carries every statement, so all of them can share the one
                // transaction.
                SqlConnection con = new SqlConnection(db.builder.ConnectionString);
               con.Open();

        
            // Disposing a SqlTransaction that was never committed rolls it back. If any insert
            // throws, the header, the lines and the move row are undone together.
            using (SqlTransaction  transaction   =  con.BeginTransaction())
            {
            
                using (SqlCommand cmd = new SqlCommand(sql_bill, con ,transaction))
                {
                    // The names carry no @ prefix; SqlClient matches them to @bill_date, @bian and
                    // @iso in the text.
                    cmd.Parameters.AddWithValue("bill_date", f_bill_date);
                    cmd.Parameters.AddWithValue("bian",f_bill_bian );
                    cmd.Parameters.AddWithValue("iso", f_bill_iso);
                    cmd.Parameters.AddWithValue("order_id", f_order_id);
                    cmd.Parameters.AddWithValue("bill_day", f_bill_day);
                    // ExecuteScalar returns the single value that the OUTPUT clause produces,
                    // which is the new identity.
                    id =Convert.ToInt32(cmd.ExecuteScalar().ToString());

                    // Each pass swaps CommandText on the same command. The header parameters stay
                    // attached, and detail_values adds a new set whose names carry the row index
                    // i, so rows never clash.
                    for (int i = 0; i < bill_detail.Count; i++)
                    {
                        // The last eight columns, f_item_value through f_style, must stay in the
                        // order of the array in detail_values. Its returned text starts with a
                        // comma and follows f_id_row directly.
                        string sql = "insert into tbl_bills_detail(f_bill_id, f_item_id, f_item_unit_id,f_unit_rate, f_count,f_w_ka,f_w_safi, f_item_price, f_total,f_w_discount, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize,f_ave_price,f_item_merge_id,f_id_row,f_item_value,f_expire,f_serial,f_raf,f_w,f_degree,f_tarkeeb,f_style)values("
                                      + id + "," + bill_detail[i].f_item_id + "," + bill_detail[i].f_item_unit_id + "," + bill_detail[i].f_unit_rate + "," + bill_detail[i].f_count + ","
                                        + bill_detail[i].f_w_ka + ","
                                        + bill_detail[i].f_w_safi + "," + bill_detail[i].f_item_price + "," + bill_detail[i].f_total + "," + bill_detail[i].f_w_discount + "," + bill_detail[i].f_discount_percent + "," +
                                        bill_detail[i].f_discount + "," + bill_detail[i].f_extra_percent + "," + bill_detail[i].f_extra + "," + bill_detail[i].f_safi + "," + bill_detail[i].f_safi_price + "," + bill_detail[i].f_prize
                                       + "," + bill_detail[i].f_ave_price + "," + bill_detail[i].f_item_merge_id   + "," + bill_detail[i].f_id_row + detail_values(cmd, bill_detail[i], i) + ")";
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }

                    // The user id and move type come from the caller's first move entry, not from
                    // frm_login.
                    string sql_mov = "insert into tbl_bill_mov(f_user_id, f_bill_id, f_mov_type, f_date)values(" + bill_move[0].f_user_id + "," + id + "," + bill_move[0].f_move_type + ",@f_date)";
                    // Added after all line parameters; the name f_date is distinct from every
                    // @dI_K name, so it does not collide.
                    cmd.Parameters.AddWithValue("f_date", bill_move[0].f_date);
                    cmd.CommandText = sql_mov;
                    cmd.ExecuteNonQuery();


                    string bill_name_in_target = "";
                    // The same mapping appears in del and update. A type with no case keeps the
                    // empty label, so the log text has no type name in it.
                    switch (f_bill_type)
                    {
                        case 1:
                            bill_name_in_target = "مبيعات";
                            break;
                        case 2:
                            bill_name_in_target = "مشتريات";
                            break;
                        case 3:
                            bill_name_in_target = "بضاعة أول المدة";
                            break;
                        case 4:
                            bill_name_in_target = "مرتجع مبيعات";
                            break;
                        case 5:
                            bill_name_in_target = "مرتجع مشتريات";
                            break;
                        case 6:
                            bill_name_in_target = "إخراج مستودع";
                            break;
                        case 7:
                            bill_name_in_target = "إدخال مستودع";
                            break;
                        case 8:
                            bill_name_in_target = "مناقلة";
                            break;
                        case 19:
                            bill_name_in_target = "مبيعات نقدية";
                            break;
                        default:
                            break;
                    }


                    // This local hides the f_branch_id property, so the register entry records the
                    // logged-in branch rather than the bill's own branch.
                    int f_branch_id = frm_login.branch_id;
                    // The move type tells the register entries apart: 0 here for an add, 1 in del,
                    // 2 in update.
                    int f_move_type = 0;
                    DateTime f_date = DateTime.Now;
                    // RegisterMove_class receives db, not this connection or its open transaction.
                    new RegisterMove_class(f_branch_id, f_move_type, f_date, "اضافة فاتورة " + bill_name_in_target + " رقم " + f_bill_number, bill_name_in_target)
                    {
                        db = db
                    }.add();




                 // Reached only after every insert has succeeded. An exception before this point
                 // leaves the method without committing.
                 transaction.Commit();
                 con.Close();                
                
                }
            
            
            }
               
        
            // Returns the id of the new bill; a failure ends the method with an exception instead.
            return id;
        }

        /// <summary>
        /// Deletes the bill and its lines by id and records a move row and a register entry.
        /// f_bill_number and f_bill_type only feed the log text.
        /// </summary>
        public void del(int f_bill_id ,int f_bill_number ,int f_bill_type  , System.Collections.Generic.List<move_bill_class> bill_move)
        {
            
            
            // Both deletes run in one transaction, so the bill and its lines go together or not at
            // all.
            string sql_bill = "delete from tbl_bills where id=" + f_bill_id;
            string sql_bill_detail = "delete from tbl_bills_detail where f_bill_id=" + f_bill_id;


            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();


            using (SqlTransaction transaction = con.BeginTransaction())
            {
                using (SqlCommand cmd = new SqlCommand(sql_bill, con, transaction))
                {
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = sql_bill_detail;
                    cmd.ExecuteNonQuery();


                    // The move row keeps the deleted bill's id, as a history entry for it.
                    string sql_mov = "insert into tbl_bill_mov(f_user_id, f_bill_id, f_mov_type, f_date)values(" + bill_move[0].f_user_id + "," + f_bill_id + "," + bill_move[0].f_move_type + ",@f_date)";
                    cmd.Parameters.AddWithValue("f_date", bill_move[0].f_date);
                    cmd.CommandText = sql_mov;
                    cmd.ExecuteNonQuery();


                    
                    
                      string bill_name_in_target = "";
                    switch (f_bill_type)
                    {
                        case 1:
                            bill_name_in_target = "مبيعات";
                            break;
                        case 2:
                            bill_name_in_target = "مشتريات";
                            break;
                        case 3:
                            bill_name_in_target = "بضاعة أول المدة";
                            break;
                        case 4:
                            bill_name_in_target = "مرتجع مبيعات";
                            break;
                        case 5:
                            bill_name_in_target = "مرتجع مشتريات";
                            break;
                        case 6:
                            bill_name_in_target = "إخراج مستودع";
                            break;
                        case 7:
                            bill_name_in_target = "إدخال مستودع";
                            break;
                        case 8:
                            bill_name_in_target = "مناقلة";
                            break;
                        case 19:
                            bill_name_in_target = "مبيعات نقدية";
                            break;
                        default:
                            break;
                    }

                    // Shadows nothing from the arguments. As in add, the register entry uses the
                    // logged-in branch.
                    int f_branch_id = frm_login.branch_id;
                    int f_move_type = 1;
                    DateTime f_date = DateTime.Now;
                 
                    new RegisterMove_class(f_branch_id, f_move_type, f_date, "حذف فاتورة " + bill_name_in_target + " رقم " + f_bill_number, bill_name_in_target)
                    {
                        db = db
                    }.add();




                    transaction.Commit();
                    con.Close();

                }


            }

        }


       
        /// <summary>
        /// Rewrites the header of bill f_bill_id from this instance's properties, then replaces all
        /// its lines. f_order_id, f_bill_day and f_is_still_open are not in the SET list, so their
        /// stored values survive.
        /// </summary>
        public void update(int f_bill_id)
        {

            

            // f_user_id is overwritten with the user who is logged in now.
            string sql_bill =         "update tbl_bills set f_bill_number=" + f_bill_number
                        +  ",f_bill_type=" + f_bill_type
                        + ",f_bill_total=" + f_bill_total
                        + ", f_bill_discount=" + f_bill_discount
                        + ", f_bill_extra=" + f_bill_extra
                        + ",  f_bill_safi=" + f_bill_safi
                        + ", f_is_cash='" + f_is_cash
                        + "', f_bill_date=@bill_date,f_bill_bian=@bian,"
                        + "  f_bill_iso=@iso,"
                        + "  f_client_id=" + f_client_id
                        + ",  f_curr_id=" + f_curr_id
                        + ",  f_curr_value=" + f_curr_value
                        + ",  f_store_id=" + f_store_id
                        + ",f_store_id2=" + f_store_id2
                        + ",f_payment=" + f_payment
                        + ",f_remain=" + f_remain
                        + ",f_mandob_id=" + f_mandob_id
                        + ",f_branch_id=" + f_branch_id
                        + ",f_input_id=" + f_input_id
                        + ",f_mandob_discount=" + f_mandob_discount
                        + ",f_user_id=" + frm_login.user_id
                        + ",f_table_id=" + f_table_id
                        + ",f_hole_id=" + f_hole_id
                        + ",f_tasdeed_type=" + f_tasdeed_type
                        + ",f_factory_id=" + f_factory_id
                        + " where id=" + f_bill_id;

                    SqlConnection con = new SqlConnection(db.builder.ConnectionString);
                    con.Open();


                    // The header update, the line delete, the line reinserts and the move row
                    // commit together or roll back together.
                    using (SqlTransaction transaction = con.BeginTransaction())
                    {



                        using (SqlCommand cmd = new SqlCommand(sql_bill, con, transaction))
                        {
                        cmd.Parameters.AddWithValue("bill_date", f_bill_date);
                        cmd.Parameters.AddWithValue("bian", f_bill_bian);
                        cmd.Parameters.AddWithValue("iso", f_bill_iso);
                        cmd.ExecuteNonQuery();

                    

                            // Removing every old line and reinserting the list gives the lines new
                            // row ids. Any id saved earlier, such as the one update_ave_price
                            // targets, no longer exists afterwards.
                            string sql_del = "delete from tbl_bills_detail where f_bill_id=" + f_bill_id;

                            cmd.CommandText = sql_del;
                            cmd.ExecuteNonQuery();

                            for (int i = 0; i < bill_detail.Count; i++)
                            {
                                // Uses the caller's f_bill_id as the foreign key, because no new
                                // header row is created here.
                                string sql = "insert into tbl_bills_detail(f_bill_id, f_item_id, f_item_unit_id,f_unit_rate, f_count,f_w_ka,f_w_safi, f_item_price, f_total,f_w_discount, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize"
                                             + ",f_ave_price,f_item_merge_id,f_id_row,f_item_value,f_expire,f_serial,f_raf,f_w,f_degree,f_tarkeeb,f_style)values("
                                              + f_bill_id + "," + bill_detail[i].f_item_id + "," + bill_detail[i].f_item_unit_id + "," + bill_detail[i].f_unit_rate + ","
                                              + bill_detail[i].f_count + "," + bill_detail[i].f_w_ka + ","
                                              + bill_detail[i].f_w_safi + "," + bill_detail[i].f_item_price + "," + bill_detail[i].f_total + "," + bill_detail[i].f_w_discount + "," + bill_detail[i].f_discount_percent + "," +
                                              bill_detail[i].f_discount + "," + bill_detail[i].f_extra_percent + "," + bill_detail[i].f_extra + "," + bill_detail[i].f_safi + "," + bill_detail[i].f_safi_price + "," + bill_detail[i].f_prize
                                                + "," + bill_detail[i].f_ave_price + "," + bill_detail[i].f_item_merge_id    + "," + bill_detail[i].f_id_row + detail_values(cmd, bill_detail[i], i) + ")";
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }


                            // Records the edit with the caller's first move entry, added after the
                            // header and line parameters.
                            string sql_mov = "insert into tbl_bill_mov(f_user_id, f_bill_id, f_mov_type, f_date)values(" + bill_move[0].f_user_id + "," + f_bill_id + "," + bill_move[0].f_move_type + ",@f_date)";
                            cmd.Parameters.AddWithValue("f_date", bill_move[0].f_date);
                            cmd.CommandText = sql_mov;
                            cmd.ExecuteNonQuery();


                            string bill_name_in_target = "";
                            switch (f_bill_type)
                            {
                                case 1:
                                    bill_name_in_target = "مبيعات";
                                    break;
                                case 2:
                                    bill_name_in_target = "مشتريات";
                                    break;
                                case 3:
                                    bill_name_in_target = "بضاعة أول المدة";
                                    break;
                                case 4:
                                    bill_name_in_target = "مرتجع مبيعات";
                                    break;
                                case 5:
                                    bill_name_in_target = "مرتجع مشتريات";
                                    break;
                                case 6:
                                    bill_name_in_target = "إخراج مستودع";
                                    break;
                                case 7:
                                    bill_name_in_target = "إدخال مستودع";
                                    break;
                                case 8:
                                    bill_name_in_target = "مناقلة";
                                    break;
                                case 19:
                                    bill_name_in_target = "مبيعات نقدية";
                                    break;
                                default:
                                    break;
                            }


                            // Uses the logged-in branch for the register entry. Move type 2 below
                            // marks an edit.
                            int f_branch_id = frm_login.branch_id;
                            int f_move_type = 2;
                            DateTime f_date = DateTime.Now;
                       
                            new RegisterMove_class(f_branch_id, f_move_type, f_date, "تعديل فاتورة " + bill_name_in_target + " رقم " + f_bill_number, bill_name_in_target)
                            {
                                db = db
                            }.add();






                            transaction.Commit();
                            con.Close();
                        }
                    }
        }



        /// <summary>
        /// Adds to the bill's command the line values that go as parameters (quantity, expiry,
        /// serial and the item's descriptive values), named by line, and returns their names.
        /// </summary>
        private string detail_values(SqlCommand cmd, Bill_detail_class d, int i)
        {
            // The order must match the last eight columns of both insert statements. A line with
            // index 2 gets @d2_0 for f_item_value through @d2_7 for f_style.
            object[] values = { d.f_item_value, d.f_expire, d.f_serial, d.f_raf, d.f_w, d.f_degree, d.f_tarkeeb, d.f_style };
            string names = "";
            for (int k = 0; k < values.Length; k++)
            {
                // A null value is replaced with DBNull.Value. A parameter whose Value is null
                // counts as not supplied, whereas DBNull writes SQL NULL.
                cmd.Parameters.AddWithValue("@d" + i + "_" + k, values[k] ?? DBNull.Value);
                // For i = 2 this builds ",@d2_0,@d2_1,...,@d2_7", ready to append after f_id_row.
                names += ",@d" + i + "_" + k;
            }
            return names;
        }

        /// <summary>
        /// The expiry batches of the stock that res_con selects (where ... on bills_view) that
        /// supply count_in units of rate f_unit_rate, in the order Order_table_class finds them;
        /// a shortfall comes as a batch dated today.
        /// </summary>
        public List<MyExpire> get_expire(string res_con, double count_in, double f_unit_rate)
        {
            // A new Order_table_class shares this db and does the batch search.
            return new Order_table_class { db = db }.get_expire(res_con, count_in, f_unit_rate);
        }

        /// <summary>
        /// As above for the sold count_in, then the bonus prize_in (same unit) from the batches
        /// left over: the bonus batches are added to prize_rows. Counts are in base units.
        /// </summary>
        public List<MyExpire> get_expire(string res_con, double count_in, double prize_in, double f_unit_rate, ref List<MyExpire> prize_rows)
        {
            // Asks for sale plus bonus in one call, then splits at the sold amount in base units.
            // With count_in 2, prize_in 1 and f_unit_rate 12, the sold amount is 24. Batches A=30
            // and B=6 give a sale of A 24, plus bonus rows A 6 and B 6. prize_rows must be a
            // non-null list, because items are only added to it.
            return split_prize(get_expire(res_con, count_in + prize_in, f_unit_rate), count_in * f_unit_rate, r => r.count, (r, c) => new MyExpire(r.expire, c), prize_rows);
        }

        /// <summary>
        /// The same sold/bonus split applied to serial-numbered rows, each rebuilt with its serial
        /// and its new count.
        /// </summary>
        public List<MySerial> get_serial(string res_con, double count_in, double prize_in, double f_unit_rate, ref List<MySerial> prize_rows)
        {
            return split_prize(new Order_table_class { db = db }.get_serial(res_con, count_in + prize_in, f_unit_rate), count_in * f_unit_rate, r => r.count, (r, c) => new MySerial(r.serial, c), prize_rows);
        }

        /// <summary>
        /// The same split for rows that carry both an expiry and a serial; both are kept on each
        /// part.
        /// </summary>
        public List<MyExpireSerial> get_expire_serial(string res_con, double count_in, double prize_in, double f_unit_rate, ref List<MyExpireSerial> prize_rows)
        {
            return split_prize(new Order_table_class { db = db }.get_expire_serial(res_con, count_in + prize_in, f_unit_rate), count_in * f_unit_rate, r => r.count, (r, c) => new MyExpireSerial(r.expire, r.serial, c), prize_rows);
        }

        /// <summary>
        /// Takes the first sold units of the batches for the sale and puts the rest in prize_rows;
        /// a batch that holds both is split.
        /// </summary>
        private static List<T> split_prize<T>(List<T> batches, double sold, Func<T, double> count_of, Func<T, double, T> with_count, List<T> prize_rows)
        {
            List<T> sale_rows = new List<T>();
            foreach (T batch in batches)
            {
                // Takes as much of this batch as the sale still needs. Once the sold amount
                // reaches 0, every later batch goes wholly to the bonus.
                double take = Math.Min(sold, count_of(batch));
                sold -= take;
                if (take > 0)
                    sale_rows.Add(with_count(batch, take));
                // The tolerance keeps floating-point residue from fractional units, such as 1e-9,
                // from becoming an empty bonus row.
                if (count_of(batch) - take > 0.000001)
                    prize_rows.Add(with_count(batch, count_of(batch) - take));
            }
            return sale_rows;
        }

        /// <summary>
        /// Sets one line's f_ave_price by its tbl_bills_detail id, on its own connection and
        /// outside any transaction.
        /// </summary>
        public void update_ave_price( int id, double ave_price   )
        {
            string sql = "update tbl_bills_detail set f_ave_price=" + ave_price + " where id=" + id;
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);

            SqlCommand cmd = new SqlCommand(sql, con);

            try
            {
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }


        }

        //  تحدث البضاعة بالفواتير في حال حشوة بفاتورة أقدم  من زمن آخر تكلفة مشتراة


        public void update_bill_after(DateTime f_date )
        {
            // Processes every line of types 2, 3, 5 and 7 dated strictly after f_date, oldest
            // first. Each line's average buy price is recomputed through Units_class and written
            // back one row at a time.
            Units_class ucs = new Units_class();
            ucs.db = db;
          
          DataTable  dt =  db.pSelect("select * from bills_view where  (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7)  and (f_bill_date>@bill_date) order by f_bill_date ASC", "@bill_date", f_date);

          for (int i = 0; i < dt.Rows.Count; i++)
          {
              int f_item_unit_id =   Convert.ToInt32 (dt.Rows[i]["f_item_unit_id"].ToString());
              string f_item_unit_name =   ucs.get_unit_name  (f_item_unit_id);
              DateTime  bill_date    = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]);
              int f_item_id  = Convert.ToInt32(dt.Rows[i]["f_item_id"].ToString());
              int  f_curr_id  = Convert.ToInt32(dt.Rows[i]["f_curr_id"].ToString());
              int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"].ToString());


              // Uses the current rate from tbl_curr for the bill's currency, not the f_curr_value
              // stored on the bill.
              double  curr_value_main =  Convert.ToDouble( db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0].ToString());
              double  safi =   Convert.ToDouble(dt.Rows[i]["f_safi"].ToString());
               // The net unit price times the net quantity: f_safi_price 5 with f_w_safi 4 gives
               // 20.
               double price =  Convert.ToDouble( dt.Rows[i]["f_safi_price"].ToString()) * Convert.ToDouble(dt.Rows[i]["f_w_safi"]) ;

              // Counts the quantity in base units, bonus included: (4 + 1) × 12 gives 60.
              double count = (Convert.ToDouble(dt.Rows[i]["f_w_safi"]) + Convert.ToDouble(dt.Rows[i]["f_prize"])) * Convert.ToDouble(dt.Rows[i]["f_unit_rate"]);


              double   ave_price =  ucs.get_average_buy_prices (f_bill_type, f_item_unit_name, bill_date, f_item_id, curr_value_main, count  ,safi   , price);

              // bills_detail_id is the tbl_bills_detail row that update_ave_price targets.
              int row_id = Convert.ToInt32(   dt.Rows[i]["bills_detail_id"] );

              update_ave_price(row_id, ave_price);
          
          
          }


        }



        /// <summary>
        /// Changes only the f_tasdeed_type column of bill id. The argument hides the property, so
        /// the instance's own values play no part.
        /// </summary>
        public void update_tasdeed_state(int f_tasdeed_type, int id)
        {
            string sql = "update tbl_bills set f_tasdeed_type=" + f_tasdeed_type + " where id=" + id;
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);

            SqlCommand cmd = new SqlCommand(sql, con);

            try
            {
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }


        }


        public double calculate_prize(double count ,int f_item_id  , double  f_unit_rate )
        {

            // Reads the item's bonus pair; f_bouns1 units are given for every f_bouns2 units.
            System.Data.DataTable dt = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id);
            double prize1 = 0;
            double prize2 = 0;
            prize1 = Convert.ToDouble(dt.Rows[0]["f_bouns1"].ToString());//عدد
            prize2 = Convert.ToDouble(dt.Rows[0]["f_bouns2"].ToString());//عدد


            // A zero f_bouns2 means the item has no bonus, and returning here also avoids dividing
            // by zero.
            if (prize2 == 0)
                return 0;
            else
            {


                double  calc = 0;

                try
                {
                
                    // With count 3, f_unit_rate 12, f_bouns1 1 and f_bouns2 10, the product
                    // 3×12×1/10 = 3.6 is floored to 3 base units.
                    calc = Math.Floor(count * f_unit_rate * prize1 / prize2);// بحساب الوحدة الأساسية
                    // A bonus below one base unit counts as none.
                    if (calc < 1) calc = 0;
                
                }
                catch (Exception)
                {
                
                }

                // Converts the base units back to the requested unit: 3 / 12 gives 0.25.
                return calc / f_unit_rate;  // بحساب الوحدة الفرعية

            }



        }







        /// <summary>
        /// Sets price and discount through ref. With is_active, the discount comes from the range
        /// whose from_point..to_point contains ras. Without it, a client-specific price and
        /// discount are used. Both paths then cap the discount at the user's max_discount, except
        /// the early return for a missing client.
        /// </summary>
        public void get_discount (double ras, int f_item_id, int f_client_id, int f_user_id, int f_unit_id
                 ,double  curr_value_to , bool is_active  ,string price_type   , ref double price, ref double discount)
        {

            Units_class uc = new Units_class();
            uc.db = db;



            if (is_active)
            {

                // Maps the unit id to its name, the name to its rate for this item, then reads the
                // list price for price_type in the target currency.
                string unit_name = Convert.ToString(db.pSelect("select f_unit_name from tbl_units where f_unit_id=" + f_unit_id).Rows[0][0]);
                double unit_rate = uc.get_unit_Rate(unit_name, f_item_id);
                price = uc.get_one_prices(unit_name, f_item_id, curr_value_to, price_type, unit_rate);

                // Without a client the discount is 0, and returning here skips the user cap below.
                if (f_client_id <= 0)
                {
                    discount = 0;
                    return;
                }
                
                    DataTable dt1 = db.pSelect("select * from tbl_customize_range");

                    // Rows are checked in the order the table returns them; the first range that
                    // contains ras wins, with both ends inclusive. For example, ras 150 with a
                    // 100–200 row at 5 gives 5. If no range matches, discount keeps the value the
                    // caller passed in.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {

                       double  from_point1 = Convert.ToDouble(dt1.Rows[i]["from_point"]);
                       double to_point1 = Convert.ToDouble(dt1.Rows[i]["to_point"]);


                        if (ras >= from_point1 && ras <= to_point1)
                        {
                            discount = Convert.ToDouble(dt1.Rows[i]["discount_percent"]);
                            price = uc.get_one_prices(unit_name, f_item_id, curr_value_to, price_type, unit_rate);
                            break;
                        }
                    
                }


            }  // end if is active

            else
            {
                database db_search_item_price = db;


                // A saved price for this client, item and unit takes precedence over the list
                // price.
                DataTable dt = db_search_item_price.pSelect("select * from tbl_customize_client_price where item_id="+f_item_id+" and client_id="+f_client_id+" and item_unit_id="+f_unit_id);
                if (dt.Rows.Count > 0)
                    price = Convert.ToDouble(dt.Rows[0]["item_price"]);
                else
                {
                    string unit_name = Convert.ToString(db.pSelect("select f_unit_name from tbl_units where f_unit_id=" + f_unit_id).Rows[0][0]);
                    double unit_rate = uc.get_unit_Rate(unit_name, f_item_id);
                    price = uc.get_one_prices(unit_name, f_item_id, curr_value_to, price_type, unit_rate);
                }

                // The item's group is needed for the group-level discount row in dt3.
                int group_id = Convert.ToInt32(db.pSelect("select f_group_id from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);
                DataTable dt2 = db.pSelect("select * from tbl_customize_client_discount where ( is_item='true' and item_group_id=" + f_item_id + " and client_id=" + f_client_id + ")");
                DataTable dt3 = db.pSelect("select * from tbl_customize_client_discount where ( is_item='false' and item_group_id=" + group_id + " and client_id=" + f_client_id + ")");
                DataTable dt4 = db.pSelect("select client_discount  from tbl_client where id=" + f_client_id);

                // The order of precedence is: a discount for this item, then one for its group,
                // then the client's general discount, else 0. Only the first row of each table is
                // used.
                if (dt2.Rows.Count > 0)
                {
                    discount = Convert.ToDouble(dt2.Rows[0]["discount_percent"]);
                }
                else if (dt3.Rows.Count > 0)
                {
                    discount = Convert.ToDouble(dt3.Rows[0]["discount_percent"]);
                }
                else if (dt4.Rows.Count > 0)
                    discount = Convert.ToDouble(db.pSelect("select client_discount  from tbl_client where id=" + f_client_id).Rows[0][0]);
                else discount = 0;



            }


           // سماحية مدير البرنامج بالخصم اعتمادا على الحد الأعظمي الممنوح للمستخدم
            double user_max_dis = 0;

            // A missing user row or a NULL max_discount throws; the catch leaves the cap at 0.
            try { 
            user_max_dis = Convert.ToDouble(db.pSelect("select max_discount from tbl_users where id=" + f_user_id ).Rows[0][0]); 
            }
            catch (Exception) { 
            
            
            }

            // Only a positive cap limits the discount: 15 with a maximum of 10 becomes 10. A cap
            // of 0 leaves the discount as it is.
            if (user_max_dis > 0)
            { 
                if( discount >   user_max_dis   ) 
                discount = user_max_dis;
            }
            




        }




        /* حالة الرصيد للزبون الناتج عن فواتير الزبون نفسه * 
         * 
         */

        public double get_ras(bool is_point,int f_client_id, int f_branch_id, int curr_id_to, double curr_value_to  )
        {
            // Without a client there is no balance, and the result is 0.
            if (f_client_id <= 0)
                return 0;
            else
            {

                if (is_point) // حالة استخراج النقاط
                {
                    double sum = 0;
                    double sum1 = 0;

                    try
                    {
                        // The points balance is the points on sales lines (types 1 and 19) minus
                        // those on sales returns (type 4), each scaled by the unit rate. SUM over
                        // no rows gives NULL, and converting it throws. If the client has no
                        // returns, sum keeps its value and sum1 stays 0; if it has no sales, both
                        // stay 0.
                        sum = Convert.ToDouble(db.pSelect("select sum(f_points_value*f_unit_rate) from bills_view  where f_points_value>0 and f_client_id=" + f_client_id +

                       " and (f_bill_type=1 or f_bill_type=19)"


                       ).Rows[0][0]);

                        sum1 = Convert.ToDouble(db.pSelect("select sum(f_points_value*f_unit_rate) from bills_view  where f_points_value>0 and f_client_id=" + f_client_id +

                      " and (f_bill_type=4)"


                      ).Rows[0][0]);
                    }
                    catch (Exception)
                    {

                    }

                    return sum - sum1;

                }
                else
                {
                    // Any call with is_point false gets the money balance.
                    return get_client_ras(curr_id_to, curr_value_to,  f_client_id, f_branch_id);

                }
            
            }
            




        }

       
        /// <summary>
        /// Takes the client's cash-flagged bills in one branch and returns their total f_bill_safi,
        /// with sales (1 and 19) minus sales returns (4), in currency f_curr_id_to. Types 6 and 8
        /// are fetched, but neither branch adds them.
        /// </summary>
        public double get_client_ras(int f_curr_id_to  ,double  f_curr_value_to   ,int f_client_id  ,int f_branch_id)
         {
             double sales = 0, returns = 0;
             Units_class uc = new Units_class();
             uc.db = db;
             Currency_Class cc = new Currency_Class();
             cc.db = db;

             DataTable dt1 = db.pSelect("select * from bills_view where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and "
                 + " f_is_cash='true' and (f_bill_type=1 or f_bill_type=4 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) ");

             for (int i = 0; i < dt1.Rows.Count; i++)
             {

                 int f_curr_id  = Convert.ToInt32(dt1.Rows[i]["f_curr_id"]);
                 double curr_value_main =  Convert.ToDouble(dt1.Rows[i]["f_curr_value"] );
                 int bill_type =  Convert.ToInt32(dt1.Rows[i]["f_bill_type"]  );
                 if (bill_type == 1 || bill_type == 19) // 1 فواتير المبيعات
                 {

                     // A bill already in the target currency is added as it is. Any other bill is
                     // converted from its stored rate to f_curr_value_to and rounded to 3
                     // decimals, bill by bill.
                     if (f_curr_id == f_curr_id_to)
                     {
                         sales +=Convert.ToDouble(dt1.Rows[i]["f_bill_safi"]);
                     }
                     else
                     {
                         sales +=  Math.Round( cc.convertCurrency(Convert.ToDouble(dt1.Rows[i]["f_bill_safi"])
                                                             ,  curr_value_main ,
                                                             f_curr_value_to), 3);

                     }



                 }
                 else if (bill_type == 4) // 4 مرتجع المبيعات
                 {



                     // Returns are converted and rounded exactly like sales so the two totals stay
                     // comparable.
                     if (f_curr_id == f_curr_id_to)
                     {
                         returns += Convert.ToDouble(dt1.Rows[i]["f_bill_safi"]);
                     }
                     else
                     {
                         returns += Math.Round(cc.convertCurrency(Convert.ToDouble(dt1.Rows[i]["f_bill_safi"])    ,
                                                            curr_value_main,
                                                             f_curr_value_to), 3);

                     }



                 }


             }

             // Sales minus returns; more returns than sales give a negative result.
             return sales - returns;


         }



    }
}
