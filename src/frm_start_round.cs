/*
 * Runs a three-stage rollover that copies company data from the current database into a newly
 * created one, using three BackgroundWorkers. The first worker is started by a button click, and
 * each later one is started from the completion handler of the one before. Stage one reads tables
 * into the form's list fields, either selectively through initcardonly or fully through initlists,
 * which also builds closing-stock bills and client balance vouchers. Stage two creates the new
 * database from a SQL script and records it in tbl_company. Stage three hands the lists and the
 * new database name to RoundDatabase. Timers animate each stage, closing is blocked while a run is
 * active, and the process exits when the run finishes.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The two constructors choose the mode. The first sets is_from_card_only from its argument and
    /// fills the stock-valuation and voucher options that initlists, get_jard and get_den read. The
    /// second fills the per-table flags that initcardonly reads. Whichever constructor is used, the
    /// options belonging to the other one keep their defaults: false for bools, 0 for numbers, and
    /// DateTime.MinValue for dates.
    /// </summary>
    public class frm_start_round : Form
    {
        /// <summary>
        /// This field is shared by get_jard, get_count_now, get_den and the two balance helpers.
        /// initcardonly and initlists declare a local variable with the same name, which hides this
        /// field inside them.
        /// </summary>
        database db;
        Shadi_Simple_Group shadi_Simple_Group1;
        Shadi_Label shadi_Label2;
        Panel panel1;
        Shadi_Round_Button btn_next;
        Shadi_Round_Button btn_prev;
        Shadi_Round_Button btn_cancel;
        Label label1;
        /// <summary>
        /// The three workers run the stages strictly one after another. Stage one collects the
        /// data, stage two creates the database and registers the company, and stage three writes
        /// the data.
        /// </summary>
        BackgroundWorker backgroundWorker1;
        Label label_processInfo1;
        BackgroundWorker backgroundWorker2;
        BackgroundWorker backgroundWorker3;
        Label label3;
        Label label2;
        Label label_processInfo2;
        Label label_processInfo3;
        Label label_processInfo4;
        PictureBox pictureBox3;
        /// <summary>
        /// timer1, timer2 and timer3 each tick every 200 ms while their stage runs. They only
        /// toggle pictures and labels and never touch the lists.
        /// </summary>
        System.Windows.Forms.Timer timer1;
        /// <summary>
        /// pictureBox1 and pictureBox3 sit at the same location and are swapped by timer1.
        /// pictureBox2/4 are swapped by timer2 and pictureBox5/6 by timer3, so each stage shows a
        /// two-frame animated icon next to its label.
        /// </summary>
        PictureBox pictureBox1;
        PictureBox pictureBox2;
        PictureBox pictureBox4;
        PictureBox pictureBox5;
        PictureBox pictureBox6;
        /// <summary>
        /// The check-mark pictures become visible one by one as the stages finish. pic_check4
        /// appears together with the final message, just before the process exits.
        /// </summary>
        PictureBox pic_check1;
        PictureBox pic_check2;
        PictureBox pic_check3;
        PictureBox pic_check4;
        System.Windows.Forms.Timer timer2;
        System.Windows.Forms.Timer timer3;
        /// <summary>
        /// The designer container owns the three timers and the custom controls created with it,
        /// and Dispose releases them together.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Constructor for the rollover driven by dates, currency and stock options. With
        /// is_from_card_only false, stage one runs initlists, and the dates, currency id and value,
        /// index_cbo, index_prices, index_tah and the four check flags shape the generated bills
        /// and vouchers. With it true, initcardonly runs instead, and every per-table flag is false
        /// here. Only its default rows and the copied permission and form-setting rows are then
        /// produced.
        /// </summary>
        public frm_start_round(bool is_from_card_only, string file_name, int index_tah, int curr_id_to, int index_cbo, int index_prices, double curr_value_to, DateTime first_date, DateTime end_date, bool check_morasad, bool check_neg, bool check_round_price, bool check_den)
        {
            this.is_from_card_only = is_from_card_only;
            this.file_name = file_name;
            this.index_tah = index_tah;
            this.curr_id_to = curr_id_to;
            this.index_cbo = index_cbo;
            this.index_prices = index_prices;
            this.curr_value_to = curr_value_to;
            this.first_date = first_date;
            this.end_date = end_date;
            this.check_morasad = check_morasad;
            this.check_neg = check_neg;
            this.check_round_price = check_round_price;
            this.check_den = check_den;
            db = new database();
            // The workers and timers are wired here but not started. Nothing runs until btn_next
            // is clicked, so all fields above are set before any stage reads them.
            InitializeComponent();
        }
        /// <summary>
        /// Constructor for the rollover that copies chosen table groups. Each flag decides whether
        /// initcardonly copies that group from the old database or, for some groups, adds fixed
        /// default rows instead. If is_from_card_only is passed as false here, initlists runs with
        /// default options: curr_id_to 0, curr_value_to 0, index_cbo 0, index_prices 0 and
        /// check_den false, so no vouchers are built.
        /// </summary>
        public frm_start_round(string file_name, bool is_from_card_only, 
            bool f_is_item_tran,
            bool f_is_store_tran,
            bool f_is_branch_tran,
            bool f_is_factory_tran,
            bool f_is_group_tran,
            bool f_is_curr_tran,
            bool f_is_client_tran,
            bool f_is_mandob_tran,
            bool f_is_partner_tran,
            bool f_is_user_tran,
            bool f_is_table_hole_tran,
            bool f_is_emp_tran,
            bool f_is_setting_tran
            )
        {
            this.file_name = file_name;
            this.is_from_card_only = is_from_card_only;
            this.f_is_item_tran = f_is_item_tran;
            this.f_is_store_tran = f_is_store_tran;
            this.f_is_branch_tran = f_is_branch_tran;
            this.f_is_factory_tran = f_is_factory_tran;
            this.f_is_group_tran = f_is_group_tran;
            this.f_is_curr_tran = f_is_curr_tran;
            this.f_is_client_tran = f_is_client_tran;
            this.f_is_mandob_tran = f_is_mandob_tran;
            this.f_is_partner_tran = f_is_partner_tran;
            this.f_is_user_tran = f_is_user_tran;
            this.f_is_table_hole_tran = f_is_table_hole_tran;
            this.f_is_emp_tran = f_is_emp_tran;
            this.f_is_setting_tran = f_is_setting_tran;
            db = new database();
            InitializeComponent();
        }
        /// <summary>
        /// Fills only the lists for the selected groups. When a flag is off, it adds fixed rows for
        /// users, branches, stores, currency and settings, so the new database still gets one of
        /// each. Factories, employees, groups, halls with tables, and partners have no default and
        /// stay empty when their flag is off. The tool, sale, reservation, tak, tax, salary, bill
        /// and voucher lists are never filled here, and get_jard and get_den are not called.
        /// </summary>
        public void initcardonly()
        {
            // Every query in this method goes through this local instance. The lists it fills are
            // fields, so their contents stay after the method returns.
            database db = new database();
            // The catch only rethrows, so lists that were filled before a failing table keep their
            // rows while the exception travels up to the worker.
            try
            {
                //items
                if (f_is_item_tran)
                {
                    //أوزان
                    DataTable dt_units = db.pSelect("select * from tbl_units");
                    // Each tbl_units row becomes one Units_class. float.Parse on the column text
                    // has no fallback for the seven numeric columns, so a null (which turns into
                    // an empty string) throws FormatException. Parsing follows the current
                    // culture's decimal separator.
                    for (int i = 0; i < dt_units.Rows.Count; i++)
                    {
                        int f_unit_id = Convert.ToInt32(dt_units.Rows[i]["f_unit_id"]);
                        string f_unit_name = Convert.ToString(dt_units.Rows[i]["f_unit_name"]);
                        int f_item_id = Convert.ToInt32(dt_units.Rows[i]["f_item_id"]);
                        float f_unit_rate = float.Parse(dt_units.Rows[i]["f_unit_rate"].ToString());
                        float f_sell_price = float.Parse(dt_units.Rows[i]["f_sell_price"].ToString());
                        float f_ngmla_price = float.Parse(dt_units.Rows[i]["f_ngmla_price"].ToString());
                        float f_gmla_price = float.Parse(dt_units.Rows[i]["f_gmla_price"].ToString());
                        float f_export_price = float.Parse(dt_units.Rows[i]["f_export_price"].ToString());
                        float f_moaz_price = float.Parse(dt_units.Rows[i]["f_moaz_price"].ToString());
                        float f_buy_price = float.Parse(dt_units.Rows[i]["f_buy_price"].ToString());
                        string f_barcode = Convert.ToString(dt_units.Rows[i]["f_barcode"]);
                        string f_default = Convert.ToString(dt_units.Rows[i]["f_default"]);
                        // The constructor takes the item id before the unit id, the reverse of the
                        // order the columns are read in, and ends with f_barcode and f_default as
                        // text.
                        unit_list.Add(new Units_class(f_item_id, f_unit_id, f_unit_name, f_unit_rate, f_sell_price, f_ngmla_price, f_gmla_price, f_export_price, f_moaz_price, f_buy_price, f_barcode, f_default));

                    }
                    //الدمج
                    DataTable dt_marge = db.pSelect("select * from tbl_merge");
                    // Merge rows are copied one to one. Only f_value_in may be missing or
                    // unparsable, and the three id columns must hold integers.
                    for (int i = 0; i < dt_marge.Rows.Count; i++)
                    {

                        int f_merge_id = Convert.ToInt32(dt_marge.Rows[i]["f_merge_id"]);
                        int f_item_id = Convert.ToInt32(dt_marge.Rows[i]["f_item_id"]);
                        int f_item_in_id = Convert.ToInt32(dt_marge.Rows[i]["f_item_in_id"]);
                        int f_unit_in_id = Convert.ToInt32(dt_marge.Rows[i]["f_unit_in_id"]);
                        // f_value_in starts at 0, and the empty catch keeps that 0 when the column
                        // is null or not a number. For example, a null value gives a Merge_class
                        // with value 0 instead of stopping the load.
                        float f_value_in = 0;
                        try
                        {
                            f_value_in = float.Parse(dt_marge.Rows[i]["f_value_in"].ToString());
                        }
                        catch { }
                        // Merge_class receives the inner item and unit ids, then the value, with
                        // the outer f_item_id last.
                        merge_list.Add(new Merge_class(f_merge_id, f_item_in_id, f_unit_in_id, f_value_in, f_item_id));

                    }
                    //الاسعار
                    DataTable dt_maxmin = db.pSelect("select * from tbl_items_max_min");
                    // Each bound is parsed in its own try. A row with f_max 50 and a null f_min
                    // keeps max 50 and gets min 0, and a row with both null gets 0 and 0.
                    for (int i = 0; i < dt_maxmin.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_maxmin.Rows[i]["id"]);
                        int f_item_id = Convert.ToInt32(dt_maxmin.Rows[i]["f_item_id"]);
                        int f_store_id = Convert.ToInt32(dt_maxmin.Rows[i]["f_store_id"]);
                        float f_max = 0.0F;
                        float f_min = 0.0F;
                        try
                        {
                            f_max = float.Parse(dt_maxmin.Rows[i]["f_max"].ToString());
                        }
                        catch { }
                        try
                        {
                            f_min = float.Parse(dt_maxmin.Rows[i]["f_min"].ToString());
                        }
                        catch { }
                        maxmin_list.Add(new MaxMin_class(id, f_item_id, f_store_id, f_max, f_min));
                    }
                    //الباركود الاضافي
                    DataTable dt_barcode = db.pSelect("select * from tbl_barcode ");
                    // An item can own several rows here. Each becomes its own Barcodes_item keyed
                    // by the row id, and the f_barcode column is passed as new_barcode.
                    for (int i = 0; i < dt_barcode.Rows.Count; i++)
                    {

                        int id = Convert.ToInt32(dt_barcode.Rows[i]["id"]);
                        int f_item_id = Convert.ToInt32(dt_barcode.Rows[i]["f_item_id"]);
                        string new_barcode = Convert.ToString(dt_barcode.Rows[i]["f_barcode"]);
                        barcode_list.Add(new Barcodes_item(id, f_item_id, new_barcode));
                    }
                    //المواد
                    DataTable dt_items = db.pSelect("select * from tbl_items");
                    // Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on a null
                    // column, and the four float columns throw on null through float.Parse. Every
                    // item row must therefore be complete. Text columns turn null into an empty
                    // string.
                    for (int i = 0; i < dt_items.Rows.Count; i++)
                    {
                        int f_item_id = Convert.ToInt32(dt_items.Rows[i]["f_item_id"]);
                        int f_item_no = Convert.ToInt32(dt_items.Rows[i]["f_item_no"]);
                        string f_group_symbol = Convert.ToString(dt_items.Rows[i]["f_group_symbol"]);
                        string f_item_symbol = Convert.ToString(dt_items.Rows[i]["f_item_symbol"]);
                        string f_item_name = Convert.ToString(dt_items.Rows[i]["f_item_name"]);
                        string f_item_weight = Convert.ToString(dt_items.Rows[i]["f_item_weight"]);
                        string f_item_raf = Convert.ToString(dt_items.Rows[i]["f_item_raf"]);
                        string f_item_degree = Convert.ToString(dt_items.Rows[i]["f_item_degree"]);
                        string f_item_tarkeeb = Convert.ToString(dt_items.Rows[i]["f_item_tarkeeb"]);
                        string f_item_style = Convert.ToString(dt_items.Rows[i]["f_item_style"]);
                        bool f_has_serial = Convert.ToBoolean(dt_items.Rows[i]["f_has_serial"]);
                        bool f_has_expire = Convert.ToBoolean(dt_items.Rows[i]["f_has_expire"]);
                        bool f_is_service = Convert.ToBoolean(dt_items.Rows[i]["f_is_service"]);
                        float f_bouns1 = float.Parse(dt_items.Rows[i]["f_bouns1"].ToString());
                        float f_bouns2 = float.Parse(dt_items.Rows[i]["f_bouns2"].ToString());
                        float f_points = float.Parse(dt_items.Rows[i]["f_points"].ToString());
                        float f_points_value = float.Parse(dt_items.Rows[i]["f_points_value"].ToString());
                        bool f_is_frozen = Convert.ToBoolean(dt_items.Rows[i]["f_is_frozen"]);
                        int f_currency_id = Convert.ToInt32(dt_items.Rows[i]["f_currency_id"]);
                        int f_group_id = Convert.ToInt32(dt_items.Rows[i]["f_group_id"]);
                        int f_company_id = Convert.ToInt32(dt_items.Rows[i]["f_company_id"]);
                        bool f_tas = Convert.ToBoolean(dt_items.Rows[i]["f_is_tas"]);
                        // The f_is_tas column, read as f_tas, is the last of the 22 constructor
                        // arguments.
                        list_items.Add(new Items_class(f_item_id, f_item_no, f_group_symbol,
                        f_item_symbol, f_item_name, f_item_weight, f_item_raf, f_item_degree, f_item_tarkeeb,
                        f_item_style, f_has_serial, f_has_expire, f_is_service, f_bouns1, f_bouns2,
                        f_points, f_points_value, f_is_frozen, f_currency_id, f_group_id, f_company_id, f_tas)); ;
                    }
                }
                //clients
                if (f_is_client_tran)
                {
                    DataTable dt_client = db.pSelect("select * from tbl_client");
                    // client_discount and client_max_deen have no fallback, so a null in either
                    // throws. index_price is an integer, and price_type_name is passed last, after
                    // index_price, although it is read before the numeric columns.
                    for (int i = 0; i < dt_client.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_client.Rows[i]["id"]);
                        string client_name = Convert.ToString(dt_client.Rows[i]["client_name"]);
                        string client_company = Convert.ToString(dt_client.Rows[i]["client_company"]);
                        string client_mohavaza = Convert.ToString(dt_client.Rows[i]["client_mohavaza"]);
                        string client_city = Convert.ToString(dt_client.Rows[i]["client_city"]);
                        string client_address = Convert.ToString(dt_client.Rows[i]["client_address"]);
                        string client_phone = Convert.ToString(dt_client.Rows[i]["client_phone"]);
                        string client_mobile = Convert.ToString(dt_client.Rows[i]["client_mobile"]);
                        string client_fax = Convert.ToString(dt_client.Rows[i]["client_fax"]);
                        string client_email = Convert.ToString(dt_client.Rows[i]["client_email"]);
                        string client_web = Convert.ToString(dt_client.Rows[i]["client_web"]);
                        string client_notice = Convert.ToString(dt_client.Rows[i]["client_notice"]);
                        string price_type_name = Convert.ToString(dt_client.Rows[i]["price_type_name"]);
                        float client_discount = float.Parse(dt_client.Rows[i]["client_discount"].ToString());
                        float client_max_deen = float.Parse(dt_client.Rows[i]["client_max_deen"].ToString());
                        bool is_tajer = Convert.ToBoolean(dt_client.Rows[i]["is_tajer"]);
                        int index_price = Convert.ToInt32(dt_client.Rows[i]["index_price"]);
                        client_list.Add(new Client_class(id, client_name, client_company, client_mohavaza, client_city,
                          client_address, client_phone, client_mobile, client_fax, client_email,
                          client_web, client_notice, client_discount, client_max_deen,
                          is_tajer, index_price, price_type_name));
                    }
                    //خصومات العملاء
                    DataTable dt_cd = db.pSelect("select * from tbl_customize_client_discount");
                    // Only discount_percent falls back to 0. The constructor takes
                    // discount_percent before item_group_id, the reverse of the read order.
                    for (int i = 0; i < dt_cd.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_cd.Rows[i]["id"]);
                        int client_id = Convert.ToInt32(dt_cd.Rows[i]["client_id"]);
                        bool is_item = Convert.ToBoolean(dt_cd.Rows[i]["is_item"]);
                        int item_group_id = Convert.ToInt32(dt_cd.Rows[i]["item_group_id"]);
                        float discount_percent=0.0f;
                        try
                        { discount_percent = float.Parse(dt_cd.Rows[i]["discount_percent"].ToString()); }catch { }
                       
                        customize_Client_Discount_Classes_list.Add(new Customize_client_discount_class(id, client_id, is_item, discount_percent, item_group_id));
                    }
                    //أسعار العملاء
                    DataTable dt_cp = db.pSelect("select * from tbl_customize_client_price");
                    // Per-client item prices are copied without linking them to the client or unit
                    // lists. Each row keeps its own client_id, item_id and item_unit_id.
                    for (int i = 0; i < dt_cp.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_cp.Rows[i]["id"]);
                        int client_id = Convert.ToInt32(dt_cp.Rows[i]["client_id"]);
                        int item_id = Convert.ToInt32(dt_cp.Rows[i]["item_id"]);
                        int item_unit_id = Convert.ToInt32(dt_cp.Rows[i]["item_unit_id"]);
                        // If the stored price is a floating or decimal number, Convert.ToInt32
                        // rounds it to a whole number with halves going to even: 12.5 becomes 12
                        // and 13.5 becomes 14.
                        int item_price = Convert.ToInt32(dt_cp.Rows[i]["item_price"]);
                        customize_Client_Price_Classes_list.Add(new Customize_client_price_class(id, client_id, item_id, item_unit_id, item_price));
                    }
                    //مجالات نقاط العملاء
                    DataTable dt_cr = db.pSelect("select * from tbl_customize_range");
                    for (int i = 0; i < dt_cr.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_cr.Rows[i]["id"]);
                        double from_point = Convert.ToDouble(dt_cr.Rows[i]["from_point"]);
                        double to_point = Convert.ToDouble(dt_cr.Rows[i]["to_point"]);
                        float discount_percent = 0.0f;
                        try { discount_percent = float.Parse(dt_cr.Rows[i]["discount_percent"].ToString()); } catch { }
                        bool is_point = Convert.ToBoolean(dt_cr.Rows[i]["is_point"]);
                        bool is_active = Convert.ToBoolean(dt_cr.Rows[i]["is_active"]);
                        customize_Range_Classes_list.Add(new Customize_range_class(id, from_point,to_point,discount_percent, is_point, is_active));
                    }
                }
                //mandobs
                if (f_is_mandob_tran)
                {
                    DataTable dt_mandob = db.pSelect("select * from tbl_mandob");
                    // mandob_percent is parsed with no fallback, so a null percent stops the load,
                    // while the eight text columns accept nulls as empty strings.
                    for (int i = 0; i < dt_mandob.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_mandob.Rows[i]["id"]);
                        string mandob_name = Convert.ToString(dt_mandob.Rows[i]["mandob_name"]);
                        string mandob_address = Convert.ToString(dt_mandob.Rows[i]["mandob_address"]);
                        string mandob_phone = Convert.ToString(dt_mandob.Rows[i]["mandob_phone"]);
                        string mandob_mobile = Convert.ToString(dt_mandob.Rows[i]["mandob_mobile"]);
                        string mandob_fax = Convert.ToString(dt_mandob.Rows[i]["mandob_fax"]);
                        string mandob_email = Convert.ToString(dt_mandob.Rows[i]["mandob_email"]);
                        string mandob_web = Convert.ToString(dt_mandob.Rows[i]["mandob_web"]);
                        string mandob_notice = Convert.ToString(dt_mandob.Rows[i]["mandob_notice"]);
                        float mandob_percent = float.Parse(dt_mandob.Rows[i]["mandob_percent"].ToString());
                        mandob_list.Add(new Mandob_class(id, mandob_name, mandob_address, mandob_phone, mandob_mobile, mandob_fax, mandob_email, mandob_web, mandob_notice, mandob_percent));
                    }
                }
                //users
                if (f_is_user_tran)
                {
                    DataTable dt_users = db.pSelect("select * from tbl_users");
                    // Only max_discount has a fallback of 0. The three boolean columns and the id
                    // must hold values, or Convert throws.
                    for (int i = 0; i < dt_users.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_users.Rows[i]["id"]);
                        string user_name = Convert.ToString(dt_users.Rows[i]["user_name"]);
                        string user_pass = Convert.ToString(dt_users.Rows[i]["user_pass"]);
                        string confirm_user_pass = Convert.ToString(dt_users.Rows[i]["confirm_user_pass"]);
                        bool is_admin = Convert.ToBoolean(dt_users.Rows[i]["is_admin"]);
                        bool is_non_active_acount = Convert.ToBoolean(dt_users.Rows[i]["is_non_active_acount"]);
                        bool is_login = Convert.ToBoolean(dt_users.Rows[i]["is_login"]);
                        string father_name = Convert.ToString(dt_users.Rows[i]["father_name"]);
                        string mother_name = Convert.ToString(dt_users.Rows[i]["mother_name"]);
                        string mobile = Convert.ToString(dt_users.Rows[i]["mobile"]);
                        string phone = Convert.ToString(dt_users.Rows[i]["phone"]);
                        string address = Convert.ToString(dt_users.Rows[i]["address"]);
                        string computer_name = Convert.ToString(dt_users.Rows[i]["computer_name"]);
                        float max_discount = 0.0f;
                        try
                        {
                            max_discount = float.Parse(dt_users.Rows[i]["max_discount"].ToString());
                        }catch { }
                        user_list.Add(new Users_class(id, user_name, user_pass, confirm_user_pass, is_admin, is_non_active_acount,
                            is_login, father_name, mother_name, mobile, phone, address, max_discount));
                    }
                    //prev
                    DataTable dt_prev = db.pSelect("select * from tbl_prev");
                    // tbl_prev is copied in full whatever the user flag is. Only the permission
                    // rows that follow differ between the two branches.
                    for (int i = 0; i < dt_prev.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_prev.Rows[i]["id"]);
                        string arabic_name = Convert.ToString(dt_prev.Rows[i]["arabic_name"]);
                        string prev_name = Convert.ToString(dt_prev.Rows[i]["prev_name"]);
                        int id_parent = Convert.ToInt32(dt_prev.Rows[i]["id_parent"]);
                        prev_list.Add(new Prev(id, arabic_name, prev_name, id_parent));
                    }
                    //بريفلج
                    DataTable dt_prev_user = db.pSelect("select * from tbl_prev_user");
                    // is_prev_active is read as text and passed on unchanged, so its stored form
                    // is kept as it is.
                    for (int i = 0; i < dt_prev_user.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_prev_user.Rows[i]["id"]);
                        int id_prev = Convert.ToInt32(dt_prev_user.Rows[i]["id_prev"]);
                        int id_user = Convert.ToInt32(dt_prev_user.Rows[i]["id_user"]);
                        string is_prev_active = Convert.ToString(dt_prev_user.Rows[i]["is_prev_active"]);
                        prev_user_list.Add(new Prev_User_class(id, id_prev, id_user, is_prev_active));
                    }
                }
                else
                {
                    //add admin user by default
                    user_list.Add(new Users_class(1, "المدير", "<ADMIN_PASSWORD>", "<ADMIN_PASSWORD>", true, false, true, "", "", "", "", "",0));
                    // When users are not copied, the single user added above gets id 1, admin
                    // true, inactive false, login true and max discount 0. The permission rows
                    // copied below are then limited to id_user=1 so that they match that one user.
                    DataTable dt_prev = db.pSelect("select * from tbl_prev ");
                    for (int i = 0; i < dt_prev.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_prev.Rows[i]["id"]);
                        string arabic_name = Convert.ToString(dt_prev.Rows[i]["arabic_name"]);
                        string prev_name = Convert.ToString(dt_prev.Rows[i]["prev_name"]);
                        int id_parent = Convert.ToInt32(dt_prev.Rows[i]["id_parent"]);
                        prev_list.Add(new Prev(id, arabic_name, prev_name, id_parent));
                    }
                    //بريفلج
                    DataTable dt_prev_user = db.pSelect("select * from tbl_prev_user where id_user=1");
                    // Same row shape as the full permission copy, but filtered by the query to
                    // user 1. If user 1 has no rows, prev_user_list stays empty.
                    for (int i = 0; i < dt_prev_user.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_prev_user.Rows[i]["id"]);
                        int id_prev = Convert.ToInt32(dt_prev_user.Rows[i]["id_prev"]);
                        int id_user = Convert.ToInt32(dt_prev_user.Rows[i]["id_user"]);
                        string is_prev_active = Convert.ToString(dt_prev_user.Rows[i]["is_prev_active"]);
                        prev_user_list.Add(new Prev_User_class(id, id_prev, id_user, is_prev_active));
                    }
                }
                //branchs
                if (f_is_branch_tran)
                {
                    // With the flag on, branches and their store links are copied. With it off,
                    // one branch with id 1, parent 0 and empty contact fields is added,
                    // tbl_store_branch is not read, and branch_store_list stays empty.
                    DataTable dt_branch = db.pSelect("select * from tbl_branch");
                    for (int i = 0; i < dt_branch.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_branch.Rows[i]["id"]);
                        string f_branch_name = Convert.ToString(dt_branch.Rows[i]["f_branch_name"]);
                        string f_branch_owner = Convert.ToString(dt_branch.Rows[i]["f_branch_owner"]);
                        string f_branch_phone = Convert.ToString(dt_branch.Rows[i]["f_branch_phone"]);
                        string f_branch_mobile = Convert.ToString(dt_branch.Rows[i]["f_branch_mobile"]);
                        string f_branch_address = Convert.ToString(dt_branch.Rows[i]["f_branch_address"]);
                        string f_branch_notice = Convert.ToString(dt_branch.Rows[i]["f_branch_notice"]);
                        int f_branch_parent_id = Convert.ToInt32(dt_branch.Rows[i]["f_branch_parent_id"]);
                        branch_list.Add(new Branch_Class(id, f_branch_name, f_branch_owner, f_branch_phone,
                                f_branch_mobile, f_branch_address, f_branch_parent_id, f_branch_notice));
                    }
                    //branch_store
                    DataTable dt_bs = db.pSelect("select * from tbl_store_branch");
                    // Branch–store links keep their own ids, with f_branch_id before f_store_id in
                    // the constructor.
                    for (int i = 0; i < dt_bs.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_bs.Rows[i]["id"]);
                        int f_branch_id = Convert.ToInt32(dt_bs.Rows[i]["f_branch_id"]);
                        int f_store_id = Convert.ToInt32(dt_bs.Rows[i]["f_store_id"]);
                        branch_store_list.Add(new Branch_Store_class(id, f_branch_id, f_store_id));
                    }
                }
                else
                {
                    //add defaut branch
                    branch_list.Add(new Branch_Class(1, "الفرع الرئيسي", "", "", "", "", 0, ""));
                }
                //stores
                if (f_is_store_tran)
                {
                    // Stores are copied with their parent id. The store and branch flags are
                    // independent, so copied branches can be paired with the single default store,
                    // or the reverse.
                    DataTable dt_store = db.pSelect("select * from tbl_store");
                    for (int i = 0; i < dt_store.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_store.Rows[i]["id"]);
                        string f_store_name = Convert.ToString(dt_store.Rows[i]["f_store_name"]);
                        string f_store_owner = Convert.ToString(dt_store.Rows[i]["f_store_owner"]);
                        string f_store_phone = Convert.ToString(dt_store.Rows[i]["f_store_phone"]);
                        string f_store_mobile = Convert.ToString(dt_store.Rows[i]["f_store_mobile"]);
                        string f_store_address = Convert.ToString(dt_store.Rows[i]["f_store_address"]);
                        string f_store_notice = Convert.ToString(dt_store.Rows[i]["f_store_notice"]);
                        int f_store_parent_id = Convert.ToInt32(dt_store.Rows[i]["f_store_parent_id"]);
                        store_list.Add(new Store_Class(id, f_store_name, f_store_owner, f_store_phone,
                                f_store_mobile, f_store_address, f_store_parent_id, f_store_notice));
                    }
                }
                else
                {
                    // The default store mirrors the default branch: id 1, parent 0 and empty
                    // owner, contact and notice fields.
                    store_list.Add(new Store_Class(1, "المستودع الرئيسي", "", "", "", "", 0, ""));
                }
                //القطاعات
                if (f_is_factory_tran)
                {
                    DataTable dt_f = db.pSelect("select * from tbl_factory_company");
                    // With the flag off, company_factory_list stays empty. The notice column is
                    // read under its spelling compnay_notice.
                    for (int i = 0; i < dt_f.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_f.Rows[i]["id"]);
                        string company_name = Convert.ToString(dt_f.Rows[i]["company_name"]);
                        string company_city = Convert.ToString(dt_f.Rows[i]["company_city"]);
                        string company_address = Convert.ToString(dt_f.Rows[i]["company_address"]);
                        string company_phone = Convert.ToString(dt_f.Rows[i]["company_phone"]);
                        string company_mobile = Convert.ToString(dt_f.Rows[i]["company_mobile"]);
                        string company_fax = Convert.ToString(dt_f.Rows[i]["company_fax"]);
                        string company_email = Convert.ToString(dt_f.Rows[i]["company_email"]);
                        string company_web = Convert.ToString(dt_f.Rows[i]["company_web"]);
                        string company_owner = Convert.ToString(dt_f.Rows[i]["company_owner"]);
                        string compnay_notice = Convert.ToString(dt_f.Rows[i]["compnay_notice"]);
                        company_factory_list.Add(new Company_Factory_class(id, company_name, company_city, company_address,
                            company_phone, company_mobile, company_fax, company_email, company_web,
                            company_owner, compnay_notice));
                    }
                }
                //employees
                if (f_is_emp_tran)
                {
                    //الموظفين
                    DataTable dt_e = db.pSelect("select * from tbl_emp");
                    for (int i = 0; i < dt_e.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_e.Rows[i]["id"]);
                        int emp_no = Convert.ToInt32(dt_e.Rows[i]["emp_no"]);
                        int branch_id = Convert.ToInt32(dt_e.Rows[i]["branch_id"]);
                        int numdwam = Convert.ToInt32(dt_e.Rows[i]["numdwam"]);
                        int curr_id = Convert.ToInt32(dt_e.Rows[i]["curr_id"]);
                        string emp_name = Convert.ToString(dt_e.Rows[i]["emp_name"]);
                        string gender = Convert.ToString(dt_e.Rows[i]["gender"]);
                        string father = Convert.ToString(dt_e.Rows[i]["father"]);
                        string mother = Convert.ToString(dt_e.Rows[i]["mother"]);
                        string blod = Convert.ToString(dt_e.Rows[i]["blod"]);
                        string phone = Convert.ToString(dt_e.Rows[i]["phone"]);
                        string mobile = Convert.ToString(dt_e.Rows[i]["mobile"]);
                        string address = Convert.ToString(dt_e.Rows[i]["address"]);
                        string email = Convert.ToString(dt_e.Rows[i]["email"]);
                        string personal_notice = Convert.ToString(dt_e.Rows[i]["personal_notice"]);
                        string degree = Convert.ToString(dt_e.Rows[i]["degree"]);
                        string department = Convert.ToString(dt_e.Rows[i]["department"]);
                        string q_notice = Convert.ToString(dt_e.Rows[i]["q_notice"]);
                        string startdwam = Convert.ToString(dt_e.Rows[i]["startdwam"]);
                        string enddwam = Convert.ToString(dt_e.Rows[i]["enddwam"]);
                        string dwam_notice = Convert.ToString(dt_e.Rows[i]["dwam_notice"]);
                        DateTime birth_date = Convert.ToDateTime(dt_e.Rows[i]["birth_date"]);
                        double salary = Convert.ToDouble(dt_e.Rows[i]["salary"]);
                        double daysalary = Convert.ToDouble(dt_e.Rows[i]["daysalary"]);
                        double hoursalary = Convert.ToDouble(dt_e.Rows[i]["hoursalary"]);
                        bool is_stop = Convert.ToBoolean(dt_e.Rows[i]["is_stop"]);
                        emp_list.Add(new Emp_class(id, emp_no, emp_name, branch_id, gender, birth_date, father, mother, blod, phone, mobile, address, email,
                            personal_notice, degree, department, q_notice, startdwam, enddwam, numdwam, salary, daysalary, hoursalary,
                            curr_id, dwam_notice, is_stop));
                    }
                }
                //العملات
                if (f_is_curr_tran)
                {
                    //العملات
                    DataTable dt_cc = db.pSelect("select * from tbl_curr");
                    // curr_value falls back to 0 when it cannot be parsed, but curr_index must
                    // hold an integer. With the flag off, a single currency with id 1, value 1 and
                    // index 0 is added instead.
                    for (int i = 0; i < dt_cc.Rows.Count; i++)
                    {
                        int curr_id = Convert.ToInt32(dt_cc.Rows[i]["curr_id"]);
                        string curr_name = Convert.ToString(dt_cc.Rows[i]["curr_name"]);
                        string curr_symbol = Convert.ToString(dt_cc.Rows[i]["curr_symbol"]);
                        float curr_value = 0;
                        try
                        {
                            curr_value = float.Parse(dt_cc.Rows[i]["curr_value"].ToString());
                        }catch { }
                        int curr_index = Convert.ToInt32(dt_cc.Rows[i]["curr_index"]);
                        curr_list.Add(new Currency_Class(curr_id, curr_name, curr_symbol, curr_value, curr_index));
                    }
                }
                else
                {
                    //add default currently by default
                    curr_list.Add(new Currency_Class(1, "ليرة سورية", "ل.س", 1, 0));

                }
                // With the flag on, eight settings tables are copied as they stand. With it off,
                // fixed ResSetting, DrawSetting, EmailSetting, GeneralSetting, PrintSetting,
                // Back_setting and Default_units_setting rows are built. tbl_form_setting is
                // copied in both cases.
                if (f_is_setting_tran)
                {
                    //اعدادات المحطة
                    DataTable dt_rs = db.pSelect("select * from tbl_rest_setting");
                    // Every column of tbl_rest_setting goes through Convert with no fallback, so a
                    // null anywhere in a row stops the load. The five f_item_id columns keep
                    // whatever ids they hold.
                    for (int i = 0; i < dt_rs.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_rs.Rows[i]["id"]);
                        bool is_alarm_first_order = Convert.ToBoolean(dt_rs.Rows[i]["is_alarm_first_order"]);
                        int first_order = Convert.ToInt32(dt_rs.Rows[i]["first_order"]);
                        bool is_alarm_second_order = Convert.ToBoolean(dt_rs.Rows[i]["is_alarm_second_order"]);
                        int second_order = Convert.ToInt32(dt_rs.Rows[i]["second_order"]);
                        bool is_close_when_print = Convert.ToBoolean(dt_rs.Rows[i]["is_close_when_print"]);
                        bool is_print_when_close = Convert.ToBoolean(dt_rs.Rows[i]["is_print_when_close"]);
                        bool is_show_empty_hole = Convert.ToBoolean(dt_rs.Rows[i]["is_show_empty_hole"]);
                        bool is_remove_haj = Convert.ToBoolean(dt_rs.Rows[i]["is_remove_haj"]);
                        int remove_haj = Convert.ToInt32(dt_rs.Rows[i]["remove_haj"]);
                        bool is_dis_by_group = Convert.ToBoolean(dt_rs.Rows[i]["is_dis_by_group"]);
                        int f_item_id1 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id1"]);
                        int f_item_id2 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id2"]);
                        int f_item_id3 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id3"]);
                        int f_item_id4 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id4"]);
                        int f_item_id5 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id5"]);
                        bool is_print_items = Convert.ToBoolean(dt_rs.Rows[i]["is_print_items"]);
                        int table_w = Convert.ToInt32(dt_rs.Rows[i]["table_w"]);
                        int table_h = Convert.ToInt32(dt_rs.Rows[i]["table_h"]);
                        int table_font = Convert.ToInt32(dt_rs.Rows[i]["table_font"]);
                        bool is_active_tax = Convert.ToBoolean(dt_rs.Rows[i]["is_active_tax"]);
                        resSettings_list.Add(new ResSetting(id, is_alarm_first_order, first_order, is_alarm_second_order, second_order,
                            is_close_when_print, is_print_when_close, is_show_empty_hole, is_remove_haj, remove_haj, is_dis_by_group,
                            f_item_id1, f_item_id2, f_item_id3, f_item_id4, f_item_id5, is_print_items, table_w, table_h, table_font,
                            is_active_tax));
                    }
                    //اعدادات الطابعة
                    DataTable dt_draw = db.pSelect("select * from tbl_draw_setting");
                    // Each printer setting row keeps its integer connection_index alongside the
                    // two name columns, which may be null and then become empty strings.
                    for (int i = 0; i < dt_draw.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_draw.Rows[i]["id"]);
                        int connection_index = Convert.ToInt32(dt_draw.Rows[i]["connection_index"]);
                        string com_name = Convert.ToString(dt_draw.Rows[i]["com_name"]);
                        string printer_name = Convert.ToString(dt_draw.Rows[i]["printer_name"]);
                        drawSettings_list.Add(new DrawSetting(id, connection_index, com_name, printer_name));
                    }
                    //اعدادات الايميل
                    DataTable dt_email = db.pSelect("select * from tbl_email_setting");
                    // Email settings are copied column for column. The six boolean columns have no
                    // fallback, and the text columns turn null into empty strings.
                    for (int i = 0; i < dt_email.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_email.Rows[i]["id"]);
                        string servername = Convert.ToString(dt_email.Rows[i]["servername"]);
                        string sendername = Convert.ToString(dt_email.Rows[i]["sendername"]);
                        string senderemail = Convert.ToString(dt_email.Rows[i]["senderemail"]);
                        string senderpass = Convert.ToString(dt_email.Rows[i]["senderpass"]);
                        bool is_send_to_client = Convert.ToBoolean(dt_email.Rows[i]["is_send_to_client"]);
                        bool is_send_to_email = Convert.ToBoolean(dt_email.Rows[i]["is_send_to_email"]);
                        string recemail = Convert.ToString(dt_email.Rows[i]["recemail"]);
                        bool is_contain_box = Convert.ToBoolean(dt_email.Rows[i]["is_contain_box"]);
                        bool is_contain_win = Convert.ToBoolean(dt_email.Rows[i]["is_contain_win"]);
                        bool is_contain_money = Convert.ToBoolean(dt_email.Rows[i]["is_contain_money"]);
                        bool is_contain_daily = Convert.ToBoolean(dt_email.Rows[i]["is_contain_daily"]);
                        emailSettings_list.Add(new EmailSetting(id, servername, sendername, senderemail,
                            senderpass, is_send_to_client, is_send_to_email, recemail, is_contain_box, is_contain_win,is_contain_money, is_contain_daily));
                    }
                    //اعدادات النماذج
                    DataTable dt_form = db.pSelect("select * from tbl_form_setting");
                    // Each row carries a type_name and 23 visibility flags, which are passed in
                    // order 1 to 23 after id and type_name. A null in any flag throws.
                    for (int i = 0; i < dt_form.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_form.Rows[i]["id"]);
                        string type_name = Convert.ToString(dt_form.Rows[i]["type_name"]);
                        bool is_col_visible1 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible1"]);
                        bool is_col_visible2 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible2"]);
                        bool is_col_visible3 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible3"]);
                        bool is_col_visible4 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible4"]);
                        bool is_col_visible5 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible5"]);
                        bool is_col_visible6 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible6"]);
                        bool is_col_visible7 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible7"]);
                        bool is_col_visible8 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible8"]);
                        bool is_col_visible9 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible9"]);
                        bool is_col_visible10 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible10"]);
                        bool is_col_visible11 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible11"]);
                        bool is_col_visible12 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible12"]);
                        bool is_col_visible13 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible13"]);
                        bool is_col_visible14 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible14"]);
                        bool is_col_visible15 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible15"]);
                        bool is_col_visible16 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible16"]);
                        bool is_col_visible17 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible17"]);
                        bool is_col_visible18 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible18"]);
                        bool is_col_visible19 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible19"]);
                        bool is_col_visible20 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible20"]);
                        bool is_col_visible21 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible21"]);
                        bool is_col_visible22 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible22"]);
                        bool is_col_visible23 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible23"]);
                        form_list.Add(new Col_Form_class(id, type_name, is_col_visible1, is_col_visible2,is_col_visible3,
                            is_col_visible4,is_col_visible5,is_col_visible6,is_col_visible7,is_col_visible8,is_col_visible9,is_col_visible10,is_col_visible11,is_col_visible12,is_col_visible13,is_col_visible14,is_col_visible15,is_col_visible16,is_col_visible17,is_col_visible18,
                            is_col_visible19,is_col_visible20,is_col_visible21,is_col_visible22,is_col_visible23));
                    }
                    //إعدادات عامة
                    DataTable dt_gg = db.pSelect("select * from tbl_general_setting");
                    // These values are copied with no fallbacks. get_den reads
                    // is_branch_tarkeem_mostakel again straight from the old database, not from
                    // this list.
                    for (int i = 0; i < dt_gg.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_gg.Rows[i]["id"]);
                        bool is_alarm_max = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_max"]);
                        bool is_alarm_min = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_min"]);
                        bool is_alarm_neg = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_neg"]);
                        bool is_prevent_neg = Convert.ToBoolean(dt_gg.Rows[i]["is_prevent_neg"]);
                        int order_day = Convert.ToInt32(dt_gg.Rows[i]["order_day"]);
                        int expire_day = Convert.ToInt32(dt_gg.Rows[i]["expire_day"]);
                        int tak_day = Convert.ToInt32(dt_gg.Rows[i]["tak_day"]);
                        bool is_alarm_when_sell_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_when_sell_expire"]);
                        bool is_prevent_when_sell_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_prevent_when_sell_expire"]);
                        int sell_expire_day = Convert.ToInt32(dt_gg.Rows[i]["sell_expire_day"]);
                        bool is_alarm_when_buy_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_when_buy_expire"]);
                        bool is_prevent_when_buy_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_prevent_when_buy_expire"]);
                        int buy_expire_day = Convert.ToInt32(dt_gg.Rows[i]["buy_expire_day"]);
                        bool is_alarm_repeate = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_repeate"]);
                        int g_w = Convert.ToInt32(dt_gg.Rows[i]["g_w"]);
                        int g_h = Convert.ToInt32(dt_gg.Rows[i]["g_h"]);
                        int i_w = Convert.ToInt32(dt_gg.Rows[i]["i_w"]);
                        int i_h = Convert.ToInt32(dt_gg.Rows[i]["i_h"]);
                        int g_size = Convert.ToInt32(dt_gg.Rows[i]["g_size"]);
                        int i_size = Convert.ToInt32(dt_gg.Rows[i]["i_size"]);
                        bool is_calculate_item = Convert.ToBoolean(dt_gg.Rows[i]["is_calculate_item"]);
                        bool is_update_change_avg = Convert.ToBoolean(dt_gg.Rows[i]["is_update_change_avg"]);
                        bool is_del_change_avg = Convert.ToBoolean(dt_gg.Rows[i]["is_del_change_avg"]);
                        bool is_branch_tarkeem_mostakel = Convert.ToBoolean(dt_gg.Rows[i]["is_branch_tarkeem_mostakel"]);
                        int alarm_bill_day = Convert.ToInt32(dt_gg.Rows[i]["alarm_bill_day"]);
                        generalSettings_list.Add(new GeneralSetting(id, is_alarm_max, is_alarm_min, is_alarm_neg, is_prevent_neg, order_day,expire_day, tak_day,
                            is_alarm_when_sell_expire, is_prevent_when_sell_expire, sell_expire_day, is_alarm_when_buy_expire,
                            is_prevent_when_buy_expire, buy_expire_day, is_alarm_repeate, g_w, g_h, i_w, i_h, g_size, i_size,
                            is_calculate_item, is_update_change_avg, is_del_change_avg, is_branch_tarkeem_mostakel, alarm_bill_day));
                    }
                    //اعدادات الطباعة
                    DataTable dt_prints = db.pSelect("select * from tbl_print_setting");
                    // The logo is read with "as byte[]", so a null logo (DBNull) becomes a null
                    // array instead of throwing. The integer and boolean columns still must hold
                    // values.
                    for (int i = 0; i < dt_prints.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_prints.Rows[i]["id"]);
                        byte[] logos = dt_prints.Rows[i]["logo"] as byte[];
                        string companys = Convert.ToString(dt_prints.Rows[i]["company"]);
                        string phone1s = Convert.ToString(dt_prints.Rows[i]["phone1"]);
                        string phone2s = Convert.ToString(dt_prints.Rows[i]["phone2"]);
                        string mobile1s = Convert.ToString(dt_prints.Rows[i]["mobile1"]);
                        string mobile2s = Convert.ToString(dt_prints.Rows[i]["mobile2"]);
                        string faxs = Convert.ToString(dt_prints.Rows[i]["fax"]);
                        string segelts = Convert.ToString(dt_prints.Rows[i]["segelt"]);
                        string segelss = Convert.ToString(dt_prints.Rows[i]["segels"]);
                        int billsizes = Convert.ToInt32(dt_prints.Rows[i]["billsize"]);
                        int sanadsizes = Convert.ToInt32(dt_prints.Rows[i]["sanadsize"]);
                        int defaultsizes = Convert.ToInt32(dt_prints.Rows[i]["defaultsize"]);
                        bool autoprints = Convert.ToBoolean(dt_prints.Rows[i]["autoprint"]);
                        string notices = Convert.ToString(dt_prints.Rows[i]["notice"]);
                        string addresss = Convert.ToString(dt_prints.Rows[i]["address"]);
                        int num_print = Convert.ToInt32(dt_prints.Rows[i]["num_print"]);
                        printSettings_list.Add(new PrintSetting(id, logos, companys,
                            phone1s, phone2s, mobile1s, mobile2s, faxs, segelts, segelss,
                            billsizes, sanadsizes, defaultsizes, autoprints, notices, addresss,num_print));
                    }
                    //إعدادات النسخ الاحتياطي
                    DataTable dt_back = db.pSelect("select * from tbl_backup_setting");
                    // Backup paths and the two flags are copied as they are, with null paths
                    // becoming empty strings.
                    for (int i = 0; i < dt_back.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_back.Rows[i]["id"]);
                        string back_path1 = Convert.ToString(dt_back.Rows[i]["back_path1"]);
                        string back_path2 = Convert.ToString(dt_back.Rows[i]["back_path2"]);
                        bool back_when_close = Convert.ToBoolean(dt_back.Rows[i]["back_when_close"]);
                        bool ask_when_back = Convert.ToBoolean(dt_back.Rows[i]["ask_when_back"]);
                        back_Settings_list.Add(new Back_setting(id, back_path1, back_path2, back_when_close, ask_when_back));
                    }
                    DataTable dt_d = db.pSelect("select * from tbl_default_units_setting");
                    // Default unit rates are read as doubles, so a rate such as 0.5 is kept
                    // exactly as a double holds it.
                    for (int i = 0; i < dt_d.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_d.Rows[i]["id"]);
                        string f_unit_name = Convert.ToString(dt_d.Rows[i]["f_unit_name"]);
                        double f_unit_rate = Convert.ToDouble(dt_d.Rows[i]["f_unit_rate"]);
                        default_units_list.Add(new Default_units_setting(id, f_unit_name, f_unit_rate));
                    }
                }
                else
                {
                    //add default settings
                    resSettings_list.Add(new ResSetting(1, false, 0, false, 0, false, false, false, false, 0, false, -11, -11, -11, -11, -11,
                        false, 140, 80, 21, false));
                    // The default ResSetting built above uses -11 in all five item slots, tables
                    // of 140 by 80, font 21 and all alarms and flags off. DrawSetting gets
                    // connection_index 1 with empty names.
                    drawSettings_list.Add(new DrawSetting(1, 1, "", ""));
                    // The default email setting has the server name "GMail" with empty sender
                    // fields and recipient, and both send flags and all four contain flags set to
                    // true.
                    emailSettings_list.Add(new EmailSetting(1, "GMail", "", "", "",
                        true, true, "", true, true, true, true));
                    // Form settings are copied even without the settings flag. If the table is
                    // empty, form_list stays empty.
                    DataTable dt_form = db.pSelect("select * from tbl_form_setting");
                    for (int i = 0; i < dt_form.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_form.Rows[i]["id"]);
                        string type_name = Convert.ToString(dt_form.Rows[i]["type_name"]);
                        bool is_col_visible1 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible1"]);
                        bool is_col_visible2 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible2"]);
                        bool is_col_visible3 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible3"]);
                        bool is_col_visible4 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible4"]);
                        bool is_col_visible5 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible5"]);
                        bool is_col_visible6 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible6"]);
                        bool is_col_visible7 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible7"]);
                        bool is_col_visible8 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible8"]);
                        bool is_col_visible9 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible9"]);
                        bool is_col_visible10 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible10"]);
                        bool is_col_visible11 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible11"]);
                        bool is_col_visible12 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible12"]);
                        bool is_col_visible13 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible13"]);
                        bool is_col_visible14 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible14"]);
                        bool is_col_visible15 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible15"]);
                        bool is_col_visible16 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible16"]);
                        bool is_col_visible17 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible17"]);
                        bool is_col_visible18 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible18"]);
                        bool is_col_visible19 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible19"]);
                        bool is_col_visible20 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible20"]);
                        bool is_col_visible21 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible21"]);
                        bool is_col_visible22 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible22"]);
                        bool is_col_visible23 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible23"]);
                        form_list.Add(new Col_Form_class(id, type_name, is_col_visible1, is_col_visible2, is_col_visible3,
                            is_col_visible4, is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9,
                            is_col_visible10, is_col_visible11, is_col_visible12, is_col_visible13, is_col_visible14, is_col_visible15,
                            is_col_visible16, is_col_visible17, is_col_visible18,
                            is_col_visible19, is_col_visible20, is_col_visible21, is_col_visible22, is_col_visible23));
                    }
                    // The default sets the max and min alarms on and the other alarms and prevent
                    // flags off. All day counts are 0, g_w and i_w are 140, g_h and i_h are 80,
                    // g_size and i_size are 12, and the remaining booleans are false with
                    // alarm_bill_day 0.
                    generalSettings_list.Add(new GeneralSetting(1, true, true, false, false,0, 0, 0, false, false, 0, false, false,0,
                        false, 140, 80, 140, 80, 12, 12, false, false,false,false,0));
                    // The logo is taken from the first print-setting row, so this branch expects
                    // tbl_print_setting to hold at least one row. If it holds none, Rows[0] throws
                    // and the rollover stops with the error.
                    DataTable dts = db.pSelect("select * from tbl_print_setting");
                    byte[] logo = dts.Rows[0]["logo"] as byte[];
                    // Apart from the logo, the default print row has empty texts, billsize and
                    // sanadsize 2, defaultsize 0, autoprint false and num_print 1.
                    printSettings_list.Add(new PrintSetting(1, logo, "", "", "", "", "", "",
                       "", "", 2, 2, 0, false, "", "",1));
                    // The default backup row has two empty paths with both flags false. The
                    // default unit that follows has rate 1.
                    back_Settings_list.Add(new Back_setting(1, "", "", false, false));
                    default_units_list.Add(new Default_units_setting(1, "قطعة", 1));
                    

                }
                if (f_is_group_tran)
                {
                    //المجموعات
                    DataTable dt_g = db.pSelect("select * from tbl_groups");
                    // Groups keep their parent id. The constructor takes g_symbol before
                    // g_parent_id, the reverse of the read order.
                    for (int i = 0; i < dt_g.Rows.Count; i++)
                    {
                        int g_id = Convert.ToInt32(dt_g.Rows[i]["g_id"]);
                        string g_name = Convert.ToString(dt_g.Rows[i]["g_name"]);
                        int g_parent_id = Convert.ToInt32(dt_g.Rows[i]["g_parent_id"]);
                        string g_symbol = Convert.ToString(dt_g.Rows[i]["g_symbol"]);
                        bool is_sell_group = Convert.ToBoolean(dt_g.Rows[i]["is_sell_group"]);
                        groups_list.Add(new Groups_class(g_id, g_name, g_symbol, g_parent_id, is_sell_group));
                    }
                }
                if (f_is_table_hole_tran)
                {
                    //الطاولات
                    DataTable dt_le = db.pSelect("select * from tbl_hole");
                    // Halls are copied before tables, and each table keeps its own f_hole_id.
                    for (int i = 0; i < dt_le.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_le.Rows[i]["id"]);
                        string f_hole_name = Convert.ToString(dt_le.Rows[i]["f_hole_name"]);
                        string default_printer = Convert.ToString(dt_le.Rows[i]["default_printer"]);
                        string notice = Convert.ToString(dt_le.Rows[i]["notice"]);
                        hole_list.Add(new Hole_class(id, f_hole_name, default_printer, notice));
                    }
                    //الاطاولات
                    DataTable dt_drr = db.pSelect("select * from tbl_table");
                    // The two date columns and is_open, is_print still go through Convert, so a
                    // null in any of them throws even though Table_class gets false for the two
                    // flags after is_damage in every row.
                    for (int i = 0; i < dt_drr.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_drr.Rows[i]["id"]);
                        string f_table_name = Convert.ToString(dt_drr.Rows[i]["f_table_name"]);
                        int f_hole_id = Convert.ToInt32(dt_drr.Rows[i]["f_hole_id"]);
                        int num_chair = Convert.ToInt32(dt_drr.Rows[i]["num_chair"]);
                        bool is_manager_table = Convert.ToBoolean(dt_drr.Rows[i]["is_manager_table"]);
                        string notice = Convert.ToString(dt_drr.Rows[i]["notice"]);
                        bool is_damage = Convert.ToBoolean(dt_drr.Rows[i]["is_damage"]);
                        bool is_open = Convert.ToBoolean(dt_drr.Rows[i]["is_open"]);
                        bool is_print = Convert.ToBoolean(dt_drr.Rows[i]["is_print"]);
                        DateTime start_open_date = Convert.ToDateTime(dt_drr.Rows[i]["start_open_date"]);
                        DateTime last_order_date = Convert.ToDateTime(dt_drr.Rows[i]["last_order_date"]);
                        int f_user_id = Convert.ToInt32(dt_drr.Rows[i]["f_user_id"]);
                        table_Classes_list.Add(new Table_class(id, f_table_name, f_hole_id, num_chair, is_manager_table,
                            notice, is_damage, false, false, f_user_id));
                    }
                }
                if (f_is_partner_tran)
                {
                    DataTable dt_par = db.pSelect("select * from tbl_partner");
                    // partner_percent falls back to 0 when it is null or unparsable, and the text
                    // columns accept nulls.
                    for (int i = 0; i < dt_par.Rows.Count; i++)
                    {
                        int id = Convert.ToInt32(dt_par.Rows[i]["id"]);
                        string partner_name = Convert.ToString(dt_par.Rows[i]["partner_name"]);
                        string partner_address = Convert.ToString(dt_par.Rows[i]["partner_address"]);
                        string partner_phone = Convert.ToString(dt_par.Rows[i]["partner_phone"]);
                        string partner_mobile = Convert.ToString(dt_par.Rows[i]["partner_mobile"]);
                        string partner_fax = Convert.ToString(dt_par.Rows[i]["partner_fax"]);
                        string partner_email = Convert.ToString(dt_par.Rows[i]["partner_email"]);
                        string partner_web = Convert.ToString(dt_par.Rows[i]["partner_web"]);
                        string partner_notice = Convert.ToString(dt_par.Rows[i]["partner_notice"]);
                        float partner_percent = 0.0f;
                        try
                        {
                            partner_percent = float.Parse(dt_par.Rows[i]["partner_percent"].ToString());
                        }
                        catch { }
                        partner_list.Add(new Partner_class(id, partner_name, partner_address,
                            partner_phone, partner_mobile, partner_fax, partner_email, partner_web,
                            partner_notice,partner_percent));
                    }

                }
            }
            catch (Exception)
            {
                // throw; rethrows the same exception object with its original stack trace, so the
                // worker reports the real failing call.
                throw;
            }
        }
        /// <summary>
        /// Copies every table the full rollover writes, with no flags and no default rows, so an
        /// empty table gives an empty list. After loading, it builds the closing-stock bills with
        /// get_jard and, when check_den is set, the opening vouchers with get_den. Lists here
        /// include reservations, sale and tool settings, tak, tax and salary data that initcardonly
        /// never reads.
        /// </summary>
        public void initlists()
        {
            // As in initcardonly, this local instance hides the field. get_jard, get_den and their
            // helpers called at the end use the field instead.
            database db = new database();
            try
            {
                //إعدادات النسخ الاحتياطي
                DataTable dt_back = db.pSelect("select * from tbl_backup_setting");
                // Backup and default-unit settings are read first. Unlike the card-only path, a
                // missing row here adds no default.
                for (int i = 0; i < dt_back.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_back.Rows[i]["id"]);
                    string back_path1 = Convert.ToString(dt_back.Rows[i]["back_path1"]);
                    string back_path2 = Convert.ToString(dt_back.Rows[i]["back_path2"]);
                    bool back_when_close = Convert.ToBoolean(dt_back.Rows[i]["back_when_close"]);
                    bool ask_when_back = Convert.ToBoolean(dt_back.Rows[i]["ask_when_back"]);
                    back_Settings_list.Add(new Back_setting(id, back_path1, back_path2, back_when_close, ask_when_back));
                }
                DataTable dt_d = db.pSelect("select * from tbl_default_units_setting");
                for (int i = 0; i < dt_d.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_d.Rows[i]["id"]);
                    string f_unit_name = Convert.ToString(dt_d.Rows[i]["f_unit_name"]);
                    double f_unit_rate = Convert.ToDouble(dt_d.Rows[i]["f_unit_rate"]);
                    default_units_list.Add(new Default_units_setting(id, f_unit_name, f_unit_rate));
                }
                DataTable dt_units = db.pSelect("select * from tbl_units");
                // The same conversion rules as in the card-only loader apply. The seven price
                // columns must parse, and the constructor again takes the item id before the unit
                // id.
                for (int i = 0; i < dt_units.Rows.Count; i++)
                {
                    int f_unit_id = Convert.ToInt32(dt_units.Rows[i]["f_unit_id"]);
                    string f_unit_name = Convert.ToString(dt_units.Rows[i]["f_unit_name"]);
                    int f_item_id = Convert.ToInt32(dt_units.Rows[i]["f_item_id"]);
                    float f_unit_rate = float.Parse(dt_units.Rows[i]["f_unit_rate"].ToString());
                    float f_sell_price = float.Parse(dt_units.Rows[i]["f_sell_price"].ToString());
                    float f_ngmla_price = float.Parse(dt_units.Rows[i]["f_ngmla_price"].ToString());
                    float f_gmla_price = float.Parse(dt_units.Rows[i]["f_gmla_price"].ToString());
                    float f_export_price = float.Parse(dt_units.Rows[i]["f_export_price"].ToString());
                    float f_moaz_price = float.Parse(dt_units.Rows[i]["f_moaz_price"].ToString());
                    float f_buy_price = float.Parse(dt_units.Rows[i]["f_buy_price"].ToString());
                    string f_barcode = Convert.ToString(dt_units.Rows[i]["f_barcode"]);
                    string f_default = Convert.ToString(dt_units.Rows[i]["f_default"]);
                    unit_list.Add(new Units_class(f_item_id , f_unit_id , f_unit_name , f_unit_rate , f_sell_price , f_ngmla_price , f_gmla_price , f_export_price , f_moaz_price , f_buy_price , f_barcode , f_default ));
                }
                //الدمج
                DataTable dt_marge = db.pSelect("select * from tbl_merge");
                // f_value_in again falls back to 0, and the other three ids are required.
                for (int i = 0; i < dt_marge.Rows.Count; i++)
                {

                    int f_merge_id = Convert.ToInt32(dt_marge.Rows[i]["f_merge_id"]);
                    int f_item_id = Convert.ToInt32(dt_marge.Rows[i]["f_item_id"]);
                    int f_item_in_id = Convert.ToInt32(dt_marge.Rows[i]["f_item_in_id"]);
                    int f_unit_in_id = Convert.ToInt32(dt_marge.Rows[i]["f_unit_in_id"]);
                    float f_value_in = 0;
                    try
                    {
                        f_value_in = float.Parse(dt_marge.Rows[i]["f_value_in"].ToString());
                    }
                    catch { }
                    merge_list.Add(new Merge_class(f_merge_id, f_item_in_id, f_unit_in_id, f_value_in, f_item_id));
                   
                }
                //الاسعار
                DataTable dt_maxmin = db.pSelect("select * from tbl_items_max_min");
                // max and min fall back to 0 independently, as in the card-only loader.
                for (int i = 0; i < dt_maxmin.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_maxmin.Rows[i]["id"]);
                    int f_item_id = Convert.ToInt32(dt_maxmin.Rows[i]["f_item_id"]);
                    int f_store_id = Convert.ToInt32(dt_maxmin.Rows[i]["f_store_id"]);
                    float f_max = 0.0F;
                    float f_min = 0.0F;
                    try
                    {
                        f_max = float.Parse(dt_maxmin.Rows[i]["f_max"].ToString());
                    }catch { }
                    try
                    {
                        f_min = float.Parse(dt_maxmin.Rows[i]["f_min"].ToString());
                    }catch { }
                    maxmin_list.Add(new MaxMin_class(id, f_item_id, f_store_id, f_max, f_min));
                }
                //الباركود الاضافي
                DataTable dt_barcode = db.pSelect("select * from tbl_barcode ");
                // Extra barcodes are copied for all items, one Barcodes_item per row.
                for (int i = 0; i < dt_barcode.Rows.Count; i++)
                {

                    int id = Convert.ToInt32(dt_barcode.Rows[i]["id"]);
                    int f_item_id = Convert.ToInt32(dt_barcode.Rows[i]["f_item_id"]);
                    string new_barcode = Convert.ToString(dt_barcode.Rows[i]["f_barcode"]);
                    barcode_list.Add(new Barcodes_item(id, f_item_id, new_barcode));
                }
                //المواد
                DataTable dt_items = db.pSelect("select * from tbl_items");
                // Every item is copied with the same required columns as in the card-only loader.
                // Any null in a numeric or boolean column stops stage one.
                for (int i = 0; i < dt_items.Rows.Count; i++)
                {
                    int f_item_id = Convert.ToInt32(dt_items.Rows[i]["f_item_id"]);
                    int f_item_no = Convert.ToInt32(dt_items.Rows[i]["f_item_no"]);
                    string f_group_symbol = Convert.ToString(dt_items.Rows[i]["f_group_symbol"]);
                    string f_item_symbol = Convert.ToString(dt_items.Rows[i]["f_item_symbol"]);
                    string f_item_name = Convert.ToString(dt_items.Rows[i]["f_item_name"]);
                    string f_item_weight = Convert.ToString(dt_items.Rows[i]["f_item_weight"]);
                    string f_item_raf = Convert.ToString(dt_items.Rows[i]["f_item_raf"]);
                    string f_item_degree = Convert.ToString(dt_items.Rows[i]["f_item_degree"]);
                    string f_item_tarkeeb = Convert.ToString(dt_items.Rows[i]["f_item_tarkeeb"]);
                    string f_item_style = Convert.ToString(dt_items.Rows[i]["f_item_style"]);
                    bool f_has_serial = Convert.ToBoolean(dt_items.Rows[i]["f_has_serial"]);
                    bool f_has_expire = Convert.ToBoolean(dt_items.Rows[i]["f_has_expire"]);
                    bool f_is_service = Convert.ToBoolean(dt_items.Rows[i]["f_is_service"]);
                    float f_bouns1 = float.Parse(dt_items.Rows[i]["f_bouns1"].ToString());
                    float f_bouns2 = float.Parse(dt_items.Rows[i]["f_bouns2"].ToString());
                    float f_points = float.Parse(dt_items.Rows[i]["f_points"].ToString());
                    float f_points_value = float.Parse(dt_items.Rows[i]["f_points_value"].ToString());
                    bool f_is_frozen = Convert.ToBoolean(dt_items.Rows[i]["f_is_frozen"]);
                    int f_currency_id = Convert.ToInt32(dt_items.Rows[i]["f_currency_id"]);
                    int f_group_id = Convert.ToInt32(dt_items.Rows[i]["f_group_id"]);
                    int f_company_id = Convert.ToInt32(dt_items.Rows[i]["f_company_id"]);
                    bool f_tas = Convert.ToBoolean(dt_items.Rows[i]["f_is_tas"]);
                    list_items.Add(new Items_class(f_item_id , f_item_no , f_group_symbol ,
                    f_item_symbol , f_item_name , f_item_weight , f_item_raf , f_item_degree , f_item_tarkeeb ,
                    f_item_style , f_has_serial , f_has_expire , f_is_service , f_bouns1 , f_bouns2 ,
                    f_points , f_points_value , f_is_frozen , f_currency_id , f_group_id , f_company_id , f_tas ));;
                }
                DataTable dt_client = db.pSelect("select * from tbl_client");
                // All clients are copied. This same table is read again per branch by get_den to
                // compute balances.
                for (int i = 0; i < dt_client.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_client.Rows[i]["id"]);
                    string client_name = Convert.ToString(dt_client.Rows[i]["client_name"]);
                    string client_company = Convert.ToString(dt_client.Rows[i]["client_company"]);
                    string client_mohavaza = Convert.ToString(dt_client.Rows[i]["client_mohavaza"]);
                    string client_city = Convert.ToString(dt_client.Rows[i]["client_city"]);
                    string client_address = Convert.ToString(dt_client.Rows[i]["client_address"]);
                    string client_phone = Convert.ToString(dt_client.Rows[i]["client_phone"]);
                    string client_mobile = Convert.ToString(dt_client.Rows[i]["client_mobile"]);
                    string client_fax = Convert.ToString(dt_client.Rows[i]["client_fax"]);
                    string client_email = Convert.ToString(dt_client.Rows[i]["client_email"]);
                    string client_web = Convert.ToString(dt_client.Rows[i]["client_web"]);
                    string client_notice = Convert.ToString(dt_client.Rows[i]["client_notice"]);
                    string price_type_name = Convert.ToString(dt_client.Rows[i]["price_type_name"]);
                    float client_discount = float.Parse(dt_client.Rows[i]["client_discount"].ToString());
                    float client_max_deen = float.Parse(dt_client.Rows[i]["client_max_deen"].ToString());
                    bool is_tajer = Convert.ToBoolean(dt_client.Rows[i]["is_tajer"]);
                    int index_price = Convert.ToInt32(dt_client.Rows[i]["index_price"]);

                    client_list.Add(new Client_class(id, client_name, client_company, client_mohavaza, client_city,
                      client_address, client_phone, client_mobile, client_fax, client_email,
                      client_web, client_notice, client_discount, client_max_deen,
                      is_tajer, index_price, price_type_name));

                }
                DataTable dt_mandob = db.pSelect("select * from tbl_mandob");
                // A null mandob_percent throws here as well, since there is no fallback.
                for (int i = 0; i < dt_mandob.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_mandob.Rows[i]["id"]);
                    string mandob_name = Convert.ToString(dt_mandob.Rows[i]["mandob_name"]);
                    string mandob_address = Convert.ToString(dt_mandob.Rows[i]["mandob_address"]);
                    string mandob_phone = Convert.ToString(dt_mandob.Rows[i]["mandob_phone"]);
                    string mandob_mobile = Convert.ToString(dt_mandob.Rows[i]["mandob_mobile"]);
                    string mandob_fax = Convert.ToString(dt_mandob.Rows[i]["mandob_fax"]);
                    string mandob_email = Convert.ToString(dt_mandob.Rows[i]["mandob_email"]);
                    string mandob_web = Convert.ToString(dt_mandob.Rows[i]["mandob_web"]);
                    string mandob_notice = Convert.ToString(dt_mandob.Rows[i]["mandob_notice"]);
                    float mandob_percent = float.Parse(dt_mandob.Rows[i]["mandob_percent"].ToString());
                    mandob_list.Add(new Mandob_class(id, mandob_name, mandob_address, mandob_phone, mandob_mobile, mandob_fax, mandob_email, mandob_web, mandob_notice, mandob_percent));
                }
                //users
                DataTable dt_users = db.pSelect("select * from tbl_users");
                // Only max_discount falls back to 0. All users are copied, with no default admin
                // added.
                for (int i = 0; i < dt_users.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_users.Rows[i]["id"]);
                    string user_name = Convert.ToString(dt_users.Rows[i]["user_name"]);
                    string user_pass = Convert.ToString(dt_users.Rows[i]["user_pass"]);
                    string confirm_user_pass = Convert.ToString(dt_users.Rows[i]["confirm_user_pass"]);
                    bool is_admin = Convert.ToBoolean(dt_users.Rows[i]["is_admin"]);
                    bool is_non_active_acount = Convert.ToBoolean(dt_users.Rows[i]["is_non_active_acount"]);
                    bool is_login = Convert.ToBoolean(dt_users.Rows[i]["is_login"]);
                    string father_name = Convert.ToString(dt_users.Rows[i]["father_name"]);
                    string mother_name = Convert.ToString(dt_users.Rows[i]["mother_name"]);
                    string mobile = Convert.ToString(dt_users.Rows[i]["mobile"]);
                    string phone = Convert.ToString(dt_users.Rows[i]["phone"]);
                    string address = Convert.ToString(dt_users.Rows[i]["address"]);
                    string computer_name = Convert.ToString(dt_users.Rows[i]["computer_name"]);
                    float max_discount = 0.0f;
                    try { max_discount = float.Parse(dt_users.Rows[i]["max_discount"].ToString()); } catch { }
                    user_list.Add(new Users_class(id, user_name, user_pass, confirm_user_pass, is_admin, is_non_active_acount,
                        is_login, father_name, mother_name, mobile, phone, address, max_discount));
                }
                //branchs
                DataTable dt_branch = db.pSelect("select * from tbl_branch");
                // All branches are copied. get_den later reads tbl_branch again itself to loop
                // over the same branch ids.
                for (int i = 0; i < dt_branch.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_branch.Rows[i]["id"]);
                    string f_branch_name = Convert.ToString(dt_branch.Rows[i]["f_branch_name"]);
                    string f_branch_owner = Convert.ToString(dt_branch.Rows[i]["f_branch_owner"]);
                    string f_branch_phone = Convert.ToString(dt_branch.Rows[i]["f_branch_phone"]);
                    string f_branch_mobile = Convert.ToString(dt_branch.Rows[i]["f_branch_mobile"]);
                    string f_branch_address = Convert.ToString(dt_branch.Rows[i]["f_branch_address"]);
                    string f_branch_notice = Convert.ToString(dt_branch.Rows[i]["f_branch_notice"]);
                    int f_branch_parent_id = Convert.ToInt32(dt_branch.Rows[i]["f_branch_parent_id"]);
                    branch_list.Add(new Branch_Class(id, f_branch_name, f_branch_owner, f_branch_phone,
                            f_branch_mobile, f_branch_address, f_branch_parent_id, f_branch_notice));
                }
                //branch_store
                DataTable dt_bs = db.pSelect("select * from tbl_store_branch");
                // Branch–store links are copied unconditionally here.
                for (int i = 0; i < dt_bs.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_bs.Rows[i]["id"]);
                    int f_branch_id = Convert.ToInt32(dt_bs.Rows[i]["f_branch_id"]);
                    int f_store_id = Convert.ToInt32(dt_bs.Rows[i]["f_store_id"]);
                    branch_store_list.Add(new Branch_Store_class(id, f_branch_id, f_store_id));
                }
                //stores
                DataTable dt_store = db.pSelect("select * from tbl_store");
                // All stores are copied with their parent ids.
                for (int i = 0; i < dt_store.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_store.Rows[i]["id"]);
                    string f_store_name = Convert.ToString(dt_store.Rows[i]["f_store_name"]);
                    string f_store_owner = Convert.ToString(dt_store.Rows[i]["f_store_owner"]);
                    string f_store_phone = Convert.ToString(dt_store.Rows[i]["f_store_phone"]);
                    string f_store_mobile = Convert.ToString(dt_store.Rows[i]["f_store_mobile"]);
                    string f_store_address = Convert.ToString(dt_store.Rows[i]["f_store_address"]);
                    string f_store_notice = Convert.ToString(dt_store.Rows[i]["f_store_notice"]);
                    int f_store_parent_id = Convert.ToInt32(dt_store.Rows[i]["f_store_parent_id"]);
                    store_list.Add(new Store_Class(id, f_store_name, f_store_owner,  f_store_phone,
                            f_store_mobile, f_store_address, f_store_parent_id, f_store_notice));
                }
                //القطاعات
                DataTable dt_f = db.pSelect("select * from tbl_factory_company");
                // Factory companies are copied with the same eleven columns as in the card-only
                // loader.
                for (int i = 0; i < dt_f.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_f.Rows[i]["id"]);
                    string company_name = Convert.ToString(dt_f.Rows[i]["company_name"]);
                    string company_city = Convert.ToString(dt_f.Rows[i]["company_city"]);
                    string company_address = Convert.ToString(dt_f.Rows[i]["company_address"]);
                    string company_phone = Convert.ToString(dt_f.Rows[i]["company_phone"]);
                    string company_mobile = Convert.ToString(dt_f.Rows[i]["company_mobile"]);
                    string company_fax = Convert.ToString(dt_f.Rows[i]["company_fax"]);
                    string company_email = Convert.ToString(dt_f.Rows[i]["company_email"]);
                    string company_web = Convert.ToString(dt_f.Rows[i]["company_web"]);
                    string company_owner = Convert.ToString(dt_f.Rows[i]["company_owner"]);
                    string compnay_notice = Convert.ToString(dt_f.Rows[i]["compnay_notice"]);
                    company_factory_list.Add(new Company_Factory_class(id, company_name, company_city, company_address,
                        company_phone, company_mobile, company_fax, company_email, company_web,
                        company_owner, compnay_notice));
                }
                //الموظفين
                DataTable dt_e = db.pSelect("select * from tbl_emp");
                // Employee rows need a valid birth_date and three numeric salary columns, or
                // Convert throws.
                for (int i = 0; i < dt_e.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_e.Rows[i]["id"]);
                    int emp_no = Convert.ToInt32(dt_e.Rows[i]["emp_no"]);
                    int branch_id = Convert.ToInt32(dt_e.Rows[i]["branch_id"]);
                    int numdwam = Convert.ToInt32(dt_e.Rows[i]["numdwam"]);
                    int curr_id = Convert.ToInt32(dt_e.Rows[i]["curr_id"]);
                    string emp_name = Convert.ToString(dt_e.Rows[i]["emp_name"]);
                    string gender = Convert.ToString(dt_e.Rows[i]["gender"]);
                    string father = Convert.ToString(dt_e.Rows[i]["father"]);
                    string mother = Convert.ToString(dt_e.Rows[i]["mother"]);
                    string blod = Convert.ToString(dt_e.Rows[i]["blod"]);
                    string phone = Convert.ToString(dt_e.Rows[i]["phone"]);
                    string mobile = Convert.ToString(dt_e.Rows[i]["mobile"]);
                    string address = Convert.ToString(dt_e.Rows[i]["address"]);
                    string email = Convert.ToString(dt_e.Rows[i]["email"]);
                    string personal_notice = Convert.ToString(dt_e.Rows[i]["personal_notice"]);
                    string degree = Convert.ToString(dt_e.Rows[i]["degree"]);
                    string department = Convert.ToString(dt_e.Rows[i]["department"]);
                    string q_notice = Convert.ToString(dt_e.Rows[i]["q_notice"]);
                    string startdwam = Convert.ToString(dt_e.Rows[i]["startdwam"]);
                    string enddwam = Convert.ToString(dt_e.Rows[i]["enddwam"]);
                    string dwam_notice = Convert.ToString(dt_e.Rows[i]["dwam_notice"]);
                    DateTime birth_date = Convert.ToDateTime(dt_e.Rows[i]["birth_date"]);
                    double salary = Convert.ToDouble(dt_e.Rows[i]["salary"]);
                    double daysalary = Convert.ToDouble(dt_e.Rows[i]["daysalary"]);
                    double hoursalary = Convert.ToDouble(dt_e.Rows[i]["hoursalary"]);
                    bool is_stop = Convert.ToBoolean(dt_e.Rows[i]["is_stop"]);
                    emp_list.Add(new Emp_class(id, emp_no, emp_name, branch_id, gender, birth_date, father, mother, blod, phone, mobile, address, email,
                        personal_notice, degree, department, q_notice, startdwam, enddwam, numdwam, salary, daysalary, hoursalary,
                        curr_id,dwam_notice,is_stop));
                }
                //العملات
                DataTable dt_cc = db.pSelect("select * from tbl_curr");
                // curr_value falls back to 0 when missing. get_jard and get_den do not use this
                // list; sum_mad_da_now reads tbl_curr directly.
                for (int i = 0; i < dt_cc.Rows.Count; i++)
                {
                    int curr_id = Convert.ToInt32(dt_cc.Rows[i]["curr_id"]);
                    string curr_name = Convert.ToString(dt_cc.Rows[i]["curr_name"]);
                    string curr_symbol = Convert.ToString(dt_cc.Rows[i]["curr_symbol"]);
                    float curr_value = 0;
                    try
                    {
                        curr_value = float.Parse(dt_cc.Rows[i]["curr_value"].ToString());
                    }
                    catch { }
                    int curr_index = Convert.ToInt32(dt_cc.Rows[i]["curr_index"]);
                    curr_list.Add(new Currency_Class(curr_id, curr_name, curr_symbol, curr_value, curr_index));
                }
                //سجل المبيعات
                DataTable dt_to = db.pSelect("select * from tbl_bills_set");
                // Sale-bill settings rows are copied. Each keeps its f_bill_type, currency, price
                // type and store.
                for (int i = 0; i < dt_to.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_to.Rows[i]["id"]);
                    int f_bill_type = Convert.ToInt32(dt_to.Rows[i]["f_bill_type"]);
                    int f_curr_id = Convert.ToInt32(dt_to.Rows[i]["f_curr_id"]);
                    string price_type_name = Convert.ToString(dt_to.Rows[i]["price_type_name"]);
                    int index_price = Convert.ToInt32(dt_to.Rows[i]["index_price"]);
                    int f_store_id = Convert.ToInt32(dt_to.Rows[i]["f_store_id"]);
                    // Unlike the other fallbacks in this method, is_price_change defaults to true,
                    // not false, when the column is null or cannot be converted.
                    bool is_price_change = true;
                    try
                    {
                       is_price_change = Convert.ToBoolean(dt_to.Rows[i]["is_price_change"]);
                    }
                    catch { }
                    billsell_list.Add(new BillSell_class(id, f_bill_type, f_curr_id, price_type_name, index_price,f_store_id, is_price_change));
                }
                //صندوق
                DataTable dt_box = db.pSelect("select * from tbl_box_tools");
                // No id column is read. BoxTools receives period_index first, and the two dates
                // first and second must both hold values.
                for (int i = 0; i < dt_box.Rows.Count; i++)
                {
                    int period_index = Convert.ToInt32(dt_box.Rows[i]["period_index"]);
                    int curr_id = Convert.ToInt32(dt_box.Rows[i]["curr_id"]);
                    int index_ta = Convert.ToInt32(dt_box.Rows[i]["index_ta"]);
                    bool is_use_time = Convert.ToBoolean(dt_box.Rows[i]["is_use_time"]);
                    bool is_all_branch = Convert.ToBoolean(dt_box.Rows[i]["is_all_branch"]);
                    bool is_last_ras = Convert.ToBoolean(dt_box.Rows[i]["is_last_ras"]);
                    DateTime first = Convert.ToDateTime(dt_box.Rows[i]["first"]);
                    DateTime second = Convert.ToDateTime(dt_box.Rows[i]["second"]);
                    boxtools_list.Add(new BoxTools(period_index, curr_id, index_ta, is_use_time, is_all_branch, is_last_ras, first,second));
                }
                //زبائن
                DataTable dt_client_tool = db.pSelect("select * from tbl_client_tools");
                // Client tool settings carry three integers and three flags, with no id column.
                for (int i = 0; i < dt_client_tool.Rows.Count; i++)
                {
                    int period_index = Convert.ToInt32(dt_client_tool.Rows[i]["period_index"]);
                    int curr_id = Convert.ToInt32(dt_client_tool.Rows[i]["curr_id"]);
                    int index_ta = Convert.ToInt32(dt_client_tool.Rows[i]["index_ta"]);
                    bool is_show_detail = Convert.ToBoolean(dt_client_tool.Rows[i]["is_show_detail"]);
                    bool is_from_last_tar = Convert.ToBoolean(dt_client_tool.Rows[i]["is_from_last_tar"]);
                    bool is_last_ras = Convert.ToBoolean(dt_client_tool.Rows[i]["is_last_ras"]);
                    clienttools_list.Add(new ClientTools(period_index, curr_id, index_ta, is_show_detail,is_from_last_tar, is_last_ras));
                }
                //اعدادات الاعمدة للنقاط
                DataTable dt_pointcol = db.pSelect("select * from tbl_col_point_tools");
                // Point columns and bill columns share Col_tools_class. The fourth argument is
                // f_point_id for this list and f_bill_type for the next, so the same slot holds a
                // different key depending on the list.
                for (int i = 0; i < dt_pointcol.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_pointcol.Rows[i]["id"]);
                    string col_name = Convert.ToString(dt_pointcol.Rows[i]["col_name"]);
                    bool is_visible = Convert.ToBoolean(dt_pointcol.Rows[i]["is_visible"]);
                    int f_point_id = Convert.ToInt32(dt_pointcol.Rows[i]["f_point_id"]);
                    pointcoltools_list.Add(new Col_tools_class(id, col_name, is_visible,f_point_id ));
                }
                //اعدادات الاعمدة
                DataTable dt_col = db.pSelect("select * from tbl_col_tools");
                // Bill column visibility rows are stored with f_bill_type in the fourth argument.
                for (int i = 0; i < dt_col.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_col.Rows[i]["id"]);
                    string col_name = Convert.ToString(dt_col.Rows[i]["col_name"]);
                    bool is_visible = Convert.ToBoolean(dt_col.Rows[i]["is_visible"]);
                    int f_bill_type = Convert.ToInt32(dt_col.Rows[i]["f_bill_type"]);
                    coltools_list.Add(new Col_tools_class(id, col_name, is_visible, f_bill_type));
                }
                //خصومات العملاء
                DataTable dt_cdis = db.pSelect("select * from tbl_customize_client_discount");
                // discount_percent falls back to 0. The constructor again puts it before
                // item_group_id.
                for (int i = 0; i < dt_cdis.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_cdis.Rows[i]["id"]);
                    int client_id = Convert.ToInt32(dt_cdis.Rows[i]["client_id"]);
                    bool is_item = Convert.ToBoolean(dt_cdis.Rows[i]["is_item"]);
                    int item_group_id = Convert.ToInt32(dt_cdis.Rows[i]["item_group_id"]);
                    float discount_percent = 0.0f;
                    try
                    {
                        discount_percent = float.Parse(dt_cdis.Rows[i]["discount_percent"].ToString());
                    }
                    catch { }
                    customize_Client_Discount_Classes_list.Add(new Customize_client_discount_class(id, client_id, is_item, discount_percent, item_group_id));
                }
                //أسعار العملاء
                DataTable dt_cprice = db.pSelect("select * from tbl_customize_client_price");
                // item_price is read as an integer here too. A fractional stored price is rounded
                // with halves going to even.
                for (int i = 0; i < dt_cprice.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_cprice.Rows[i]["id"]);
                    int client_id = Convert.ToInt32(dt_cprice.Rows[i]["client_id"]);
                    int item_id = Convert.ToInt32(dt_cprice.Rows[i]["item_id"]);
                    int item_unit_id = Convert.ToInt32(dt_cprice.Rows[i]["item_unit_id"]);
                    int item_price = Convert.ToInt32(dt_cprice.Rows[i]["item_price"]);
                    customize_Client_Price_Classes_list.Add(new Customize_client_price_class(id, client_id, item_id, item_unit_id, item_price));
                }
                //مجالات نقاط العملاء
                DataTable dt_crange = db.pSelect("select * from tbl_customize_range");
                // from_point and to_point are required doubles, and only discount_percent has a
                // fallback.
                for (int i = 0; i < dt_crange.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_crange.Rows[i]["id"]);
                    double from_point = Convert.ToDouble(dt_crange.Rows[i]["from_point"]);
                    double to_point = Convert.ToDouble(dt_crange.Rows[i]["to_point"]);
                    float discount_percent = 0.0f;
                    try { discount_percent = float.Parse(dt_crange.Rows[i]["discount_percent"].ToString()); } catch { }
                    bool is_point = Convert.ToBoolean(dt_crange.Rows[i]["is_point"]);
                    bool is_active = Convert.ToBoolean(dt_crange.Rows[i]["is_active"]);
                    customize_Range_Classes_list.Add(new Customize_range_class(id, from_point,to_point, discount_percent, is_point, is_active));
                }
                //اليومية
                DataTable dt_daily = db.pSelect("select * from tbl_daily_tools");
                // Daily tool settings are copied as five required values per row.
                for (int i = 0; i < dt_daily.Rows.Count; i++)
                {
                    int period_index = Convert.ToInt32(dt_daily.Rows[i]["period_index"]);
                    int curr_id = Convert.ToInt32(dt_daily.Rows[i]["curr_id"]);
                    int index_ta = Convert.ToInt32(dt_daily.Rows[i]["index_ta"]);
                    int index_bill_type = Convert.ToInt32(dt_daily.Rows[i]["index_bill_type"]);
                    bool is_all_branch = Convert.ToBoolean(dt_daily.Rows[i]["is_all_branch"]);
                    dailyTools_list.Add(new DailyTools(period_index, curr_id, index_ta, index_bill_type, is_all_branch));
                }
                //ديون
                DataTable dt_deon = db.pSelect("select * from tbl_deon_tools");
                // Debt tool settings are copied as three required integers per row.
                for (int i = 0; i < dt_deon.Rows.Count; i++)
                {
                    int client_type_index = Convert.ToInt32(dt_deon.Rows[i]["client_type_index"]);
                    int curr_id = Convert.ToInt32(dt_deon.Rows[i]["curr_id"]);
                    int index_ta = Convert.ToInt32(dt_deon.Rows[i]["index_ta"]);
                    deonTools_list.Add(new DeonTools(client_type_index, curr_id, index_ta));
                }
                //اعدادات الطابعة
                DataTable dt_draw = db.pSelect("select * from tbl_draw_setting");
                // Printer connection rows are copied without defaults; an empty table leaves
                // drawSettings_list empty.
                for (int i = 0; i < dt_draw.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_draw.Rows[i]["id"]);
                    int connection_index = Convert.ToInt32(dt_draw.Rows[i]["connection_index"]);
                    string com_name = Convert.ToString(dt_draw.Rows[i]["com_name"]);
                    string printer_name = Convert.ToString(dt_draw.Rows[i]["printer_name"]);
                    drawSettings_list.Add(new DrawSetting(id, connection_index, com_name, printer_name));
                }
                //اعدادات الايميل
                DataTable dt_email = db.pSelect("select * from tbl_email_setting");
                // Email settings are copied as in the card-only loader, with no fallbacks for the
                // booleans.
                for (int i = 0; i < dt_email.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_email.Rows[i]["id"]);
                    string servername = Convert.ToString(dt_email.Rows[i]["servername"]);
                    string sendername = Convert.ToString(dt_email.Rows[i]["sendername"]);
                    string senderemail = Convert.ToString(dt_email.Rows[i]["senderemail"]);
                    string senderpass = Convert.ToString(dt_email.Rows[i]["senderpass"]);
                    bool is_send_to_client = Convert.ToBoolean(dt_email.Rows[i]["is_send_to_client"]);
                    bool is_send_to_email = Convert.ToBoolean(dt_email.Rows[i]["is_send_to_email"]);
                    string recemail = Convert.ToString(dt_email.Rows[i]["recemail"]);
                    bool is_contain_box = Convert.ToBoolean(dt_email.Rows[i]["is_contain_box"]);
                    bool is_contain_win = Convert.ToBoolean(dt_email.Rows[i]["is_contain_win"]);
                    bool is_contain_money = Convert.ToBoolean(dt_email.Rows[i]["is_contain_money"]);
                    bool is_contain_daily = Convert.ToBoolean(dt_email.Rows[i]["is_contain_daily"]);
                    emailSettings_list.Add(new EmailSetting(id, servername, sendername, senderemail,
                        senderpass, is_send_to_client, is_send_to_email, recemail, is_contain_box, is_contain_win,is_contain_money, is_contain_daily));
                }
                //اعدادات النماذج
                DataTable dt_form = db.pSelect("select * from tbl_form_setting");
                // Form settings are read with their 23 visibility flags, each required.
                for (int i = 0; i < dt_form.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_form.Rows[i]["id"]);
                    string type_name = Convert.ToString(dt_form.Rows[i]["type_name"]);
                    bool is_col_visible1 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible1"]);
                    bool is_col_visible2 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible2"]);
                    bool is_col_visible3 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible3"]);
                    bool is_col_visible4 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible4"]);
                    bool is_col_visible5 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible5"]);
                    bool is_col_visible6 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible6"]);
                    bool is_col_visible7 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible7"]);
                    bool is_col_visible8 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible8"]);
                    bool is_col_visible9 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible9"]);
                    bool is_col_visible10 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible10"]);
                    bool is_col_visible11 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible11"]);
                    bool is_col_visible12 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible12"]);
                    bool is_col_visible13 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible13"]);
                    bool is_col_visible14 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible14"]);
                    bool is_col_visible15 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible15"]);
                    bool is_col_visible16 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible16"]);
                    bool is_col_visible17 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible17"]);
                    bool is_col_visible18 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible18"]);
                    bool is_col_visible19 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible19"]);
                    bool is_col_visible20 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible20"]);
                    bool is_col_visible21 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible21"]);
                    bool is_col_visible22 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible22"]);
                    bool is_col_visible23 = Convert.ToBoolean(dt_form.Rows[i]["is_col_visible23"]);
                    form_list.Add(new Col_Form_class(id, type_name, is_col_visible1, is_col_visible2, is_col_visible3,
                        is_col_visible4, is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9, is_col_visible10, is_col_visible11, is_col_visible12, is_col_visible13, is_col_visible14, is_col_visible15, is_col_visible16, is_col_visible17, is_col_visible18,
                        is_col_visible19, is_col_visible20, is_col_visible21, is_col_visible22, is_col_visible23));
                }
                //إعدادات عامة
                DataTable dt_gg = db.pSelect("select * from tbl_general_setting");
                // General settings are copied with every column required.
                for (int i = 0; i < dt_gg.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_gg.Rows[i]["id"]);
                    bool is_alarm_max = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_max"]);
                    bool is_alarm_min = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_min"]);
                    bool is_alarm_neg = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_neg"]);
                    bool is_prevent_neg = Convert.ToBoolean(dt_gg.Rows[i]["is_prevent_neg"]);
                    int order_day = Convert.ToInt32(dt_gg.Rows[i]["order_day"]);
                    int expire_day = Convert.ToInt32(dt_gg.Rows[i]["expire_day"]);
                    int tak_day = Convert.ToInt32(dt_gg.Rows[i]["tak_day"]);
                    bool is_alarm_when_sell_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_when_sell_expire"]);
                    bool is_prevent_when_sell_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_prevent_when_sell_expire"]);
                    int sell_expire_day = Convert.ToInt32(dt_gg.Rows[i]["sell_expire_day"]);
                    bool is_alarm_when_buy_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_when_buy_expire"]);
                    bool is_prevent_when_buy_expire = Convert.ToBoolean(dt_gg.Rows[i]["is_prevent_when_buy_expire"]);
                    int buy_expire_day = Convert.ToInt32(dt_gg.Rows[i]["buy_expire_day"]);
                    bool is_alarm_repeate = Convert.ToBoolean(dt_gg.Rows[i]["is_alarm_repeate"]);
                    int g_w = Convert.ToInt32(dt_gg.Rows[i]["g_w"]);
                    int g_h = Convert.ToInt32(dt_gg.Rows[i]["g_h"]);
                    int i_w = Convert.ToInt32(dt_gg.Rows[i]["i_w"]);
                    int i_h = Convert.ToInt32(dt_gg.Rows[i]["i_h"]);
                    int g_size = Convert.ToInt32(dt_gg.Rows[i]["g_size"]);
                    int i_size = Convert.ToInt32(dt_gg.Rows[i]["i_size"]);
                    bool is_calculate_item = Convert.ToBoolean(dt_gg.Rows[i]["is_calculate_item"]);
                    bool is_update_change_avg = Convert.ToBoolean(dt_gg.Rows[i]["is_update_change_avg"]);
                    bool is_del_change_avg = Convert.ToBoolean(dt_gg.Rows[i]["is_del_change_avg"]);
                    bool is_branch_tarkeem_mostakel = Convert.ToBoolean(dt_gg.Rows[i]["is_branch_tarkeem_mostakel"]);
                    int alarm_bill_day = Convert.ToInt32(dt_gg.Rows[i]["alarm_bill_day"]);
                    generalSettings_list.Add(new GeneralSetting(id, is_alarm_max, is_alarm_min, is_alarm_neg, is_prevent_neg, order_day, expire_day, tak_day,
                        is_alarm_when_sell_expire, is_prevent_when_sell_expire, sell_expire_day, is_alarm_when_buy_expire,
                        is_prevent_when_buy_expire, buy_expire_day, is_alarm_repeate, g_w, g_h, i_w, i_h, g_size, i_size,
                        is_calculate_item, is_update_change_avg, is_del_change_avg, is_branch_tarkeem_mostakel, alarm_bill_day));
                }
                //مجموعات مواد
                DataTable dt_g = db.pSelect("select * from tbl_groups");
                // All item groups are copied, keeping their parent links.
                for (int i = 0; i < dt_g.Rows.Count; i++)
                {
                    int g_id = Convert.ToInt32(dt_g.Rows[i]["g_id"]);
                    string g_name = Convert.ToString(dt_g.Rows[i]["g_name"]);
                    int g_parent_id = Convert.ToInt32(dt_g.Rows[i]["g_parent_id"]);
                    string g_symbol = Convert.ToString(dt_g.Rows[i]["g_symbol"]);
                    bool is_sell_group = Convert.ToBoolean(dt_g.Rows[i]["is_sell_group"]);
                    groups_list.Add(new Groups_class(g_id, g_name, g_symbol, g_parent_id, is_sell_group));
                }
                //الطاولات
                DataTable dt_le = db.pSelect("select * from tbl_hole");
                // Halls are read here, well before the tables that refer to them, which are loaded
                // after the settings.
                for (int i = 0; i < dt_le.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_le.Rows[i]["id"]);
                    string f_hole_name = Convert.ToString(dt_le.Rows[i]["f_hole_name"]);
                    string default_printer = Convert.ToString(dt_le.Rows[i]["default_printer"]);
                    string notice = Convert.ToString(dt_le.Rows[i]["notice"]);
                    hole_list.Add(new Hole_class(id, f_hole_name, default_printer, notice));
                }
                //اعدادات الجولات
                DataTable dt_mtool = db.pSelect("select * from tbl_mandob_tools");
                // Tool settings under the name mandob are copied as six required values.
                for (int i = 0; i < dt_mtool.Rows.Count; i++)
                {
                    int period_index = Convert.ToInt32(dt_mtool.Rows[i]["period_index"]);
                    int curr_id = Convert.ToInt32(dt_mtool.Rows[i]["curr_id"]);
                    int index_ta = Convert.ToInt32(dt_mtool.Rows[i]["index_ta"]);
                    int index_bill_type = Convert.ToInt32(dt_mtool.Rows[i]["index_bill_type"]);
                    bool is_show_detail = Convert.ToBoolean(dt_mtool.Rows[i]["is_show_detail"]);
                    bool is_last_ras = Convert.ToBoolean(dt_mtool.Rows[i]["is_last_ras"]);
                    mandobTools_list.Add(new MandobTools(period_index, curr_id, index_ta, index_bill_type, is_show_detail, is_last_ras));
                }
                //اعدادات السجلات
                DataTable dt_mt = db.pSelect("select * from tbl_money_tools");
                // Money tool settings carry eight required values, including index_coast and two
                // flags.
                for (int i = 0; i < dt_mt.Rows.Count; i++)
                {
                    int period_index = Convert.ToInt32(dt_mt.Rows[i]["period_index"]);
                    int curr_id = Convert.ToInt32(dt_mt.Rows[i]["curr_id"]);
                    int index_ta = Convert.ToInt32(dt_mt.Rows[i]["index_ta"]);
                    int index_bill_type = Convert.ToInt32(dt_mt.Rows[i]["index_bill_type"]);
                    int index_coast = Convert.ToInt32(dt_mt.Rows[i]["index_coast"]);
                    bool is_all_branch = Convert.ToBoolean(dt_mt.Rows[i]["is_all_branch"]);
                    bool is_taj_mor = Convert.ToBoolean(dt_mt.Rows[i]["is_taj_mor"]);
                    bool is_taj_sal = Convert.ToBoolean(dt_mt.Rows[i]["is_taj_sal"]);
                    moneyTools_list.Add(new MoneyTools(period_index, curr_id, index_ta, index_bill_type, index_coast, is_all_branch, is_taj_mor, is_taj_sal));
                }
                //نقطة بيع
                DataTable dt_point = db.pSelect("select * from tbl_point_sell");
                // The f_store_id column is passed as index_store.
                for (int i = 0; i < dt_point.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_point.Rows[i]["id"]);
                    string point_name = Convert.ToString(dt_point.Rows[i]["point_name"]);
                    int f_curr_id = Convert.ToInt32(dt_point.Rows[i]["f_curr_id"]);
                    string price_type_name = Convert.ToString(dt_point.Rows[i]["price_type_name"]);
                    int index_store = Convert.ToInt32(dt_point.Rows[i]["f_store_id"]);
                    // The last PointSell_class argument is true for every row, since no column
                    // supplies it.
                    poinsell_list.Add(new PointSell_class(id, point_name, f_curr_id, price_type_name,index_store, true));
                }
                //بريفلج
                DataTable dt_prev = db.pSelect("select * from tbl_prev");
                // All permission names are copied.
                for (int i = 0; i < dt_prev.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_prev.Rows[i]["id"]);
                    string arabic_name = Convert.ToString(dt_prev.Rows[i]["arabic_name"]);
                    string prev_name = Convert.ToString(dt_prev.Rows[i]["prev_name"]);
                    int id_parent = Convert.ToInt32(dt_prev.Rows[i]["id_parent"]);
                    prev_list.Add(new Prev(id, arabic_name, prev_name, id_parent));
                }
                //بريفلج
                DataTable dt_prev_user = db.pSelect("select * from tbl_prev_user");
                // Permission rows for every user are copied, not only user 1.
                for (int i = 0; i < dt_prev_user.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_prev_user.Rows[i]["id"]);
                    int id_prev = Convert.ToInt32(dt_prev_user.Rows[i]["id_prev"]);
                    int id_user = Convert.ToInt32(dt_prev_user.Rows[i]["id_user"]);
                    string is_prev_active = Convert.ToString(dt_prev_user.Rows[i]["is_prev_active"]);
                    prev_user_list.Add(new Prev_User_class(id, id_prev, id_user, is_prev_active));
                }
                //اعدادات الطباعة
                DataTable dt_prints = db.pSelect("select * from tbl_print_setting");
                // Print settings are copied. A null logo becomes a null array through "as byte[]".
                for (int i = 0; i < dt_prints.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_prints.Rows[i]["id"]);
                    byte[] logos = dt_prints.Rows[i]["logo"] as byte[];
                    string companys = Convert.ToString(dt_prints.Rows[i]["company"]);
                    string phone1s = Convert.ToString(dt_prints.Rows[i]["phone1"]);
                    string phone2s = Convert.ToString(dt_prints.Rows[i]["phone2"]);
                    string mobile1s = Convert.ToString(dt_prints.Rows[i]["mobile1"]);
                    string mobile2s = Convert.ToString(dt_prints.Rows[i]["mobile2"]);
                    string faxs = Convert.ToString(dt_prints.Rows[i]["fax"]);
                    string segelts = Convert.ToString(dt_prints.Rows[i]["segelt"]);
                    string segelss = Convert.ToString(dt_prints.Rows[i]["segels"]);
                    int billsizes = Convert.ToInt32(dt_prints.Rows[i]["billsize"]);
                    int sanadsizes = Convert.ToInt32(dt_prints.Rows[i]["sanadsize"]);
                    int defaultsizes = Convert.ToInt32(dt_prints.Rows[i]["defaultsize"]);
                    bool autoprints = Convert.ToBoolean(dt_prints.Rows[i]["autoprint"]);
                    string notices = Convert.ToString(dt_prints.Rows[i]["notice"]);
                    string addresss = Convert.ToString(dt_prints.Rows[i]["address"]);
                    int num_print = Convert.ToInt32(dt_prints.Rows[i]["num_print"]);
                    printSettings_list.Add(new PrintSetting(id, logos, companys,
                        phone1s, phone2s, mobile1s, mobile2s, faxs, segelts, segelss,
                        billsizes, sanadsizes, defaultsizes, autoprints, notices, addresss, num_print));
                }
                //الحجوزات
                DataTable dt_r = db.pSelect("select * from tbl_reserve where is_active='true'");
                // The filter compares is_active as text in SQL, so only rows stored as true are
                // read. Inactive reservations are left out of the new database entirely.
                for (int i = 0; i < dt_r.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_r.Rows[i]["id"]);
                    int f_no = Convert.ToInt32(dt_r.Rows[i]["f_no"]);
                    int f_table_id = Convert.ToInt32(dt_r.Rows[i]["f_table_id"]);
                    // .Date keeps only the day, at midnight, while time keeps the full DateTime as
                    // stored.
                    DateTime date = Convert.ToDateTime(dt_r.Rows[i]["date"]).Date;
                    DateTime time = Convert.ToDateTime(dt_r.Rows[i]["time"]);
                    string client_name = Convert.ToString(dt_r.Rows[i]["client_name"]);
                    string notice = Convert.ToString(dt_r.Rows[i]["notice"]);
                    bool is_active = Convert.ToBoolean(dt_r.Rows[i]["is_active"]);
                    reserveTables_list.Add(new ReverseTable_class(id, f_no, f_table_id, date, time, client_name, notice, is_active));
                }
                //اعدادات المحطة
                DataTable dt_rs = db.pSelect("select * from tbl_rest_setting");
                // Restaurant settings are copied with every column required.
                for (int i = 0; i < dt_rs.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_rs.Rows[i]["id"]);
                    bool is_alarm_first_order = Convert.ToBoolean(dt_rs.Rows[i]["is_alarm_first_order"]);
                    int first_order = Convert.ToInt32(dt_rs.Rows[i]["first_order"]);
                    bool is_alarm_second_order = Convert.ToBoolean(dt_rs.Rows[i]["is_alarm_second_order"]);
                    int second_order = Convert.ToInt32(dt_rs.Rows[i]["second_order"]);
                    bool is_close_when_print = Convert.ToBoolean(dt_rs.Rows[i]["is_close_when_print"]);
                    bool is_print_when_close = Convert.ToBoolean(dt_rs.Rows[i]["is_print_when_close"]);
                    bool is_show_empty_hole = Convert.ToBoolean(dt_rs.Rows[i]["is_show_empty_hole"]);
                    bool is_remove_haj = Convert.ToBoolean(dt_rs.Rows[i]["is_remove_haj"]);
                    int remove_haj = Convert.ToInt32(dt_rs.Rows[i]["remove_haj"]);
                    bool is_dis_by_group = Convert.ToBoolean(dt_rs.Rows[i]["is_dis_by_group"]);
                    int f_item_id1 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id1"]);
                    int f_item_id2 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id2"]);
                    int f_item_id3 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id3"]);
                    int f_item_id4 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id4"]);
                    int f_item_id5 = Convert.ToInt32(dt_rs.Rows[i]["f_item_id5"]);
                    bool is_print_items = Convert.ToBoolean(dt_rs.Rows[i]["is_print_items"]);
                    int table_w = Convert.ToInt32(dt_rs.Rows[i]["table_w"]);
                    int table_h = Convert.ToInt32(dt_rs.Rows[i]["table_h"]);
                    int table_font = Convert.ToInt32(dt_rs.Rows[i]["table_font"]);
                    bool is_active_tax = Convert.ToBoolean(dt_rs.Rows[i]["is_active_tax"]);
                    resSettings_list.Add(new ResSetting(id, is_alarm_first_order, first_order, is_alarm_second_order, second_order,
                        is_close_when_print, is_print_when_close, is_show_empty_hole, is_remove_haj, remove_haj, is_dis_by_group,
                        f_item_id1, f_item_id2, f_item_id3, f_item_id4, f_item_id5, is_print_items, table_w, table_h, table_font,
                        is_active_tax));
                }
                //safi_win_tools_list
                DataTable dt_safi = db.pSelect("select * from tbl_safi_win_tools");
                // Net-profit tool settings (named safi here) are copied as six required values.
                for (int i = 0; i < dt_safi.Rows.Count; i++)
                {
                    int period_index = Convert.ToInt32(dt_safi.Rows[i]["period_index"]);
                    int curr_id = Convert.ToInt32(dt_safi.Rows[i]["curr_id"]);
                    int index_ta = Convert.ToInt32(dt_safi.Rows[i]["index_ta"]);
                    int index_bill_type = Convert.ToInt32(dt_safi.Rows[i]["index_bill_type"]);
                    int index_coast = Convert.ToInt32(dt_safi.Rows[i]["index_coast"]);
                    bool is_all_branch = Convert.ToBoolean(dt_safi.Rows[i]["is_all_branch"]);
                    safiWinTools_list.Add(new SafiWinTools(period_index, curr_id, index_ta, index_bill_type, index_coast, is_all_branch));
                }
                //الطاولات
                DataTable dt_table = db.pSelect("select * from tbl_table");
                // As in the card-only loader, Table_class gets false for the two flags after
                // is_damage. The dates and flags must still be readable.
                for (int i = 0; i < dt_table.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_table.Rows[i]["id"]);
                    string f_table_name = Convert.ToString(dt_table.Rows[i]["f_table_name"]);
                    int f_hole_id = Convert.ToInt32(dt_table.Rows[i]["f_hole_id"]);
                    int num_chair = Convert.ToInt32(dt_table.Rows[i]["num_chair"]);
                    bool is_manager_table = Convert.ToBoolean(dt_table.Rows[i]["is_manager_table"]);
                    string notice = Convert.ToString(dt_table.Rows[i]["notice"]);
                    bool is_damage = Convert.ToBoolean(dt_table.Rows[i]["is_damage"]);
                    bool is_open = Convert.ToBoolean(dt_table.Rows[i]["is_open"]);
                    bool is_print = Convert.ToBoolean(dt_table.Rows[i]["is_print"]);
                    DateTime start_open_date = Convert.ToDateTime(dt_table.Rows[i]["start_open_date"]);
                    DateTime last_order_date = Convert.ToDateTime(dt_table.Rows[i]["last_order_date"]);
                    int f_user_id = Convert.ToInt32(dt_table.Rows[i]["f_user_id"]);
                    table_Classes_list.Add(new Table_class(id, f_table_name, f_hole_id, num_chair, is_manager_table,
                        notice, is_damage, false, false, f_user_id));
                }
                //tak
                DataTable dt_tak = db.pSelect("select * from tbl_tak");
                // f_tak_number goes in as num and f_is_type_paid as is_paid. All twelve columns
                // except notice are required.
                for (int i = 0; i < dt_tak.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_tak.Rows[i]["id"]);
                    int num = Convert.ToInt32(dt_tak.Rows[i]["f_tak_number"]);
                    bool is_paid = Convert.ToBoolean(dt_tak.Rows[i]["f_is_type_paid"]);
                    double f_total = Convert.ToDouble(dt_tak.Rows[i]["f_total"]);
                    DateTime f_first_date = Convert.ToDateTime(dt_tak.Rows[i]["f_first_date"]);
                    int f_period = Convert.ToInt32(dt_tak.Rows[i]["f_period"]);
                    int f_period_index = Convert.ToInt32(dt_tak.Rows[i]["f_period_index"]);
                    double f_first_payment = Convert.ToDouble(dt_tak.Rows[i]["f_first_payment"]);
                    int f_curr_id = Convert.ToInt32(dt_tak.Rows[i]["f_curr_id"]);
                    double f_curr_value = Convert.ToDouble(dt_tak.Rows[i]["f_curr_value"]);
                    string notice = Convert.ToString(dt_tak.Rows[i]["notice"]);
                    int f_client_id = Convert.ToInt32(dt_tak.Rows[i]["f_client_id"]);
                    tak_list.Add(new Tak_class(id, num, is_paid, f_total, f_first_date, f_period, f_period_index, f_first_payment, f_curr_id, f_curr_value, notice, f_client_id));
                }
                DataTable dt_tak_d = db.pSelect("select * from tbl_tak_detail");
                // Detail rows are not matched to their headers here. Each keeps its own f_tak_id.
                for (int i = 0; i < dt_tak_d.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_tak_d.Rows[i]["id"]);
                    int f_tak_id = Convert.ToInt32(dt_tak_d.Rows[i]["f_tak_id"]);
                    double f_payment = Convert.ToDouble(dt_tak_d.Rows[i]["f_payment"]);
                    DateTime f_date = Convert.ToDateTime(dt_tak_d.Rows[i]["f_date"]);
                    string f_bian = Convert.ToString(dt_tak_d.Rows[i]["f_bian"]);
                    tak_detail_list.Add(new Tak_detail_class(id, f_tak_id, f_payment, f_date, f_bian));
                }
                //تكاليف اضافية
                DataTable dt_tax = db.pSelect("select * from tbl_tax");
                // tax_percent and tax_value fall back to 0 independently. A percent-based row with
                // a null value still loads.
                for (int i = 0; i < dt_tax.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_tax.Rows[i]["id"]);
                    string tax_name = Convert.ToString(dt_tax.Rows[i]["tax_name"]);
                    bool is_percent = Convert.ToBoolean(dt_tax.Rows[i]["is_percent"]);
                    float tax_percent = 0.0f;
                    float tax_value = 0.0f;
                    try
                    {
                        tax_percent = float.Parse(dt_tax.Rows[i]["tax_percent"].ToString());
                    }
                    catch { }
                    try
                    {
                        tax_value = float.Parse(dt_tax.Rows[i]["tax_value"].ToString());
                    }
                    catch { }
                    tax_list.Add(new TaxClass(id, tax_name, is_percent, tax_percent, tax_value));
                }
                //حسابات 
                DataTable dt_cc_main = db.pSelect("select * from tbl_calculate");
                // All salary calculation rows are copied. The numeric columns have no fallback.
                for (int i = 0; i < dt_cc_main.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_cc_main.Rows[i]["id"]);
                    int emp_id = Convert.ToInt32(dt_cc_main.Rows[i]["emp_id"]);
                    double salary = Convert.ToDouble(dt_cc_main.Rows[i]["salary"]);
                    int month = Convert.ToInt32(dt_cc_main.Rows[i]["month"]);
                    int year= Convert.ToInt32(dt_cc_main.Rows[i]["year"]);
                    double totaldiscount = Convert.ToDouble(dt_cc_main.Rows[i]["totaldiscount"]);
                    double totalprize= Convert.ToDouble(dt_cc_main.Rows[i]["totalprize"]);
                    double totalself = Convert.ToDouble(dt_cc_main.Rows[i]["totalself"]);
                    int curr_id = Convert.ToInt32(dt_cc_main.Rows[i]["curr_id"]);
                    int branch_id = Convert.ToInt32(dt_cc_main.Rows[i]["branch_id"]);
                    double curr_value = Convert.ToDouble(dt_cc_main.Rows[i]["curr_value"]);
                    double safi = Convert.ToDouble(dt_cc_main.Rows[i]["safi"]);
                    // Calculate_class takes branch_id before curr_id, the reverse of the read
                    // order, and curr_value last.
                    calculates_list.Add(new Calculate_class(id,emp_id,salary,month,year,totaldiscount,
                        totalprize,totalself,branch_id,curr_id,curr_value));
                }
                DataTable dt_cc_d = db.pSelect("select * from tbl_calculate_detail");
                // Detail rows keep their id_calculate link plus the prize, discount and self ids
                // as they are stored.
                for (int i = 0; i < dt_cc_d.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_cc_d.Rows[i]["id"]);
                    int id_calculate = Convert.ToInt32(dt_cc_d.Rows[i]["id_calculate"]);
                    int id_prize = Convert.ToInt32(dt_cc_d.Rows[i]["id_prize"]);
                    int id_discount = Convert.ToInt32(dt_cc_d.Rows[i]["id_discount"]);
                    int id_self = Convert.ToInt32(dt_cc_d.Rows[i]["id_self"]);
                    calculates_detail_list.Add(new CalculateDetail_class(id,id_calculate,id_prize,id_discount,id_self));
                }
                //سلف وخصومات الموظفين
                DataTable dt_dd_1 = db.pSelect("select * from tbl_emp_discount");
                // total and firstpayment fall back to 0 independently, while the date, currency
                // and type columns are required.
                for (int i = 0; i < dt_dd_1.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_dd_1.Rows[i]["id"]);
                    int my_id = Convert.ToInt32(dt_dd_1.Rows[i]["my_id"]);
                    int emp_id = Convert.ToInt32(dt_dd_1.Rows[i]["emp_id"]);
                    DateTime date = Convert.ToDateTime(dt_dd_1.Rows[i]["date"]);
                    float total = 0;
                    float firstpayment = 0;
                    try
                    {
                        total = float.Parse(dt_dd_1.Rows[i]["total"].ToString());
                    }catch { }
                    try
                    {
                        firstpayment = float.Parse(dt_dd_1.Rows[i]["firstpayment"].ToString());
                    }
                    catch { }
                    int curr_id = Convert.ToInt32(dt_dd_1.Rows[i]["curr_id"]);
                    // curr_value is read as a double, so a fractional rate such as 2.5 is kept.
                    double curr_value = Convert.ToDouble(dt_dd_1.Rows[i]["curr_value"]);
                    int type_discount = Convert.ToInt32(dt_dd_1.Rows[i]["type_discount"]);
                    string notice = Convert.ToString(dt_dd_1.Rows[i]["notice"]);
                    // firstpayment is passed after curr_value, not next to total.
                    empDiscounts_list.Add(new EmpDiscount_class(id, my_id, emp_id, date, total, curr_id, curr_value, firstpayment, type_discount, notice));
                }
                DataTable dt_dd_2 = db.pSelect("select * from tbl_emp_discount_detail");
                // payment falls back to 0, and num_payment, paymentdate and is_calculate are
                // required.
                for (int i = 0; i < dt_dd_2.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_dd_2.Rows[i]["id"]);
                    int id_emp_discount = Convert.ToInt32(dt_dd_2.Rows[i]["id_emp_discount"]);
                    float payment = 0;
                    try
                    {
                        payment = float.Parse(dt_dd_2.Rows[i]["payment"].ToString());
                    }catch { }
                    int num_payment = Convert.ToInt32(dt_dd_2.Rows[i]["num_payment"]);
                    DateTime paymentdate = Convert.ToDateTime(dt_dd_2.Rows[i]["paymentdate"]);
                    bool is_calculate = Convert.ToBoolean(dt_dd_2.Rows[i]["is_calculate"]);
                    string bian = Convert.ToString(dt_dd_2.Rows[i]["bian"]);
                    // EmpDiscountDetail_class takes id_emp_discount first and the row id fifth.
                    empDiscountDetails_list.Add(new EmpDiscountDetail_class(id_emp_discount, payment, num_payment,paymentdate,id,is_calculate,bian));
                }
                //partner
                DataTable dt_par = db.pSelect("select * from tbl_partner");
                // Partners are copied with the percent falling back to 0.
                for (int i = 0; i < dt_par.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dt_par.Rows[i]["id"]);
                    string partner_name = Convert.ToString(dt_par.Rows[i]["partner_name"]);
                    string partner_address = Convert.ToString(dt_par.Rows[i]["partner_address"]);
                    string partner_phone = Convert.ToString(dt_par.Rows[i]["partner_phone"]);
                    string partner_mobile = Convert.ToString(dt_par.Rows[i]["partner_mobile"]);
                    string partner_fax = Convert.ToString(dt_par.Rows[i]["partner_fax"]);
                    string partner_email = Convert.ToString(dt_par.Rows[i]["partner_email"]);
                    string partner_web = Convert.ToString(dt_par.Rows[i]["partner_web"]);
                    string partner_notice = Convert.ToString(dt_par.Rows[i]["partner_notice"]);
                    float partner_percent = 0.0f;
                    try
                    {
                        partner_percent = float.Parse(dt_par.Rows[i]["partner_percent"].ToString());
                    }
                    catch { }
                    partner_list.Add(new Partner_class(id, partner_name, partner_address,
                        partner_phone, partner_mobile, partner_fax, partner_email, partner_web,
                        partner_notice, partner_percent));
                }
                
                // This runs only after every list is filled. The arguments are the form's
                // properties from the first constructor, with curr_id_to going in as get_jard's
                // curr_id.
                listresult = get_jard(curr_id_to, index_cbo, index_prices, curr_value_to);
                // When check_den is false, listsand stays the empty list from its field
                // initializer, and that empty list is still handed to RoundDatabase.
                if(check_den)
                listsand = get_den(index_tah, curr_id_to, curr_value_to);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Builds one closing-stock bill for each store and branch pair in tbl_bills. For every
        /// item that moved in that pair, it picks a unit by index_cbo, gets the item's totals from
        /// get_count_now, applies the check_morasad and check_neg filters, prices the item by
        /// index_price and adds a detail line. Pairs whose lines were all filtered out produce no
        /// bill.
        /// </summary>
        private List<Bill_class> get_jard(int curr_id, int index_cbo, int index_price, double curr_value_to)
        {
            List<string> mys = new List<string>();
            mys.Add("مبيع_شراء");
            mys.Add("مبيع");
            mys.Add("شراء");
            // Setting db on this helper instance before use lets its unit-name, rate and price
            // lookups run against the form's shared database object.
            Units_class units_Class = new Units_class();
            units_Class.db = db;
            Groups_class groups_Class1 = new Groups_class();
            groups_Class1.db = db;
            Store_Class store_Class = new Store_Class();
            store_Class.db = db;
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = db;
            // Grouping by both columns yields each distinct store and branch pair once, so a store
            // used by two branches produces two bills.
            DataTable dtb = db.pSelect("select f_store_id,f_branch_id from tbl_bills group by f_store_id,f_branch_id");
            List<Bill_class> lb = new List<Bill_class>();
            // Bill ids are the 1-based position of the pair in this result. When pair 1 has no
            // lines and pair 2 does, the only bill gets id 2.
            for (int i1 = 0; i1 < dtb.Rows.Count; i1++)
            {
                // sum_all and bill_details are created fresh for each pair, so one bill's lines
                // never carry into the next.
                double sum_all = 0;
                List<Bill_detail_class> bill_details = new List<Bill_detail_class>();
                int f_store_id1 = Convert.ToInt32(dtb.Rows[i1]["f_store_id"]);
                int f_branch_id1 = Convert.ToInt32(dtb.Rows[i1]["f_branch_id"]);
                // The union lists the items with bills of types 2, 3, 4 or 7 in this pair, plus
                // the items that appear only in types 1, 5, 6, 8 or 19, with NOT IN keeping the
                // second set from repeating the first. UNION makes rows distinct on all seven
                // columns, so an item recorded under two f_mandob_id values appears twice and gets
                // two detail lines.
                String s = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view "
                      + "  where f_store_id=" + f_store_id1 + " and f_branch_id=" + f_branch_id1 + " and "
                      + " (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)   " +
                      "union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view "
                    + "   where f_store_id=" + f_store_id1 + " and f_branch_id=" + f_branch_id1 + " and"
                    + "(f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id" +
                    " not in(select f_item_id from bills_view where f_store_id=" + f_store_id1 + " and f_branch_id=" + f_branch_id1 + " and "
                                   + " (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7))" +
                                   " group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";
                DataTable dta = db.pSelect(s);
                List<move_bill_class> bill_moves = new List<move_bill_class>();
                for (int a = 0; a < dta.Rows.Count; a++)
                {
                    int f_item_id = Convert.ToInt32(dta.Rows[a]["f_item_id"]);
                    DataTable dts = db.pSelect("select * from tbl_items where f_item_id =" + f_item_id + "");
                    int f_group_id = Convert.ToInt32(dta.Rows[a]["f_group_id"]);
                    int f_unit_id = 0;
                    // index_cbo 0 takes the unit marked for both sale and purchase, and falls back
                    // to the unit whose rate is 1. Values 1 and 2 take the unit marked for sale or
                    // for purchase, and fall back to the shared unit. Values from 3 up pick the
                    // unit by position instead. Any fallback that also finds no row throws, and
                    // the rollover stops with the error.
                    if (index_cbo == 0)
                    {
                        try
                        {
                            // When no unit row matches, Rows[0] throws IndexOutOfRangeException,
                            // and the catch turns that into the fallback query.
                            f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id="+f_item_id+" and f_default=@default", "@default", mys[0], false).Rows[0][0]);
                        }
                        catch (Exception ex)
                        {
                            f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_unit_rate=1").Rows[0][0]);
                        }
                    }
                    else
                    if (index_cbo == 1)
                    {
                        try
                        {
                            f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + f_item_id + " and  f_default=@default", "@default", mys[1], false).Rows[0][0]);
                        }
                        catch (Exception ex)
                        {
                            f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and   f_default=@default", "@default", mys[0], false).Rows[0][0]);
                        }
                    }
                    else
                    if (index_cbo == 2)
                    {
                        try
                        {
                            f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_default=@default", "@default", mys[2], false).Rows[0][0]);
                        }
                        catch (Exception ex)
                        {
                            f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + f_item_id + " and f_default=@default", "@default", mys[0], false).Rows[0][0]);
                        }
                    }
                    else
                    {
                        // When index_cbo is 3 or more, it selects the (index_cbo-2)th unit of the
                        // item in f_unit_id order, capped at the item's unit count. For example,
                        // index_cbo 5 on an item with 2 units gives unit_index = 2, which is row index 1,
                        // the second unit.
                        DataTable dtt = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + f_item_id + "");
                        // For index_cbo 3, unit_index is 1, the first unit by f_unit_id. For an
                        // item with no units, countid is 0, unit_index is capped to 0, and
                        // Rows[-1] throws.
                        int countid = Convert.ToInt32(dtt.Rows[0][0]);
                        int unit_index = index_cbo - 2;
                        if (unit_index > countid)
                        {
                            unit_index = countid;
                        }
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " order by f_unit_id ASC").Rows[unit_index - 1][0]);
                    }
                    // The unit name is found from the chosen id, and the rate is then looked up by
                    // that name and the item. The rate divides every quantity and value below.
                    String f_unit_name = units_Class.get_unit_name(f_unit_id);
                    double f_unit_rate = units_Class.get_unit_Rate(f_unit_name, f_item_id);
                    double sum_m = 0.0;
                    int f_branch_id = Convert.ToInt32(dta.Rows[a]["f_branch_id"]);
                    // A null f_mandob_id makes Convert.ToInt32 throw, and the empty catch leaves
                    // 0. get_count_now then sums across the mandob ids instead of filtering on
                    // one.
                    int f_mandob_id = 0;
                    try
                    {
                        f_mandob_id = Convert.ToInt32(dta.Rows[a]["f_mandob_id"]);
                    }
                    catch (Exception ex) { }
                    double w_ka = 0.0;
                    double countbox = 0.0;
                    // sum_m is the value difference built from f_w_safi+f_prize. countbox comes
                    // back through ref from the f_count sums and w_ka from the f_w_ka sums.
                    sum_m= get_count_now(f_item_id, f_store_id1, f_branch_id, f_mandob_id,ref w_ka,ref countbox);
                    // check_morasad skips items whose sum_m is exactly 0, and check_neg skips
                    // items with a negative sum_m. With both off, every item from the union gets a
                    // line, including zero ones.
                    if (check_morasad && sum_m == 0) { }
                    else
                    {
                        if (check_neg && sum_m < 0) { }
                        else
                        {
                            double price = 0.0;
                            // index_price picks which price column name is passed to
                            // get_one_prices, from 0 to 14. Any other value leaves price at 0, and
                            // the line is still added with a zero price and total.
                            switch (index_price)
                            {
                                case 0:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_avg_price", f_unit_rate);
                                    break;
                                case 1:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_sell_price", f_unit_rate);
                                    break;
                                case 2:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_buy_price", f_unit_rate);
                                    break;
                                case 3:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_ngmla_price", f_unit_rate);
                                    break;
                                case 4:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_gmla_price", f_unit_rate);
                                    break;
                                case 5:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_export_price", f_unit_rate);
                                    break;
                                case 6:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_moaz_price", f_unit_rate);
                                    break;
                                case 7:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy", f_unit_rate);
                                    break;
                                case 8:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy_safi", f_unit_rate);
                                    break;
                                case 9:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_buy", f_unit_rate);
                                    break;
                                case 10:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_min_price_buy", f_unit_rate);
                                    break;
                                case 11:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell", f_unit_rate);
                                    break;
                                case 12:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell_safi", f_unit_rate);
                                    break;
                                case 13:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_sell", f_unit_rate);
                                    break;
                                case 14:
                                    price = units_Class.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_min_price_sell", f_unit_rate);
                                    break;
                            }
                            // Math.Round with no mode uses banker's rounding to a whole number:
                            // 2.5 becomes 2, 3.5 becomes 4 and 1499.6 becomes 1500.
                            if (check_round_price)
                                price = Math.Round(price);

                            // Example: sum_m 24 with rate 12 gives f_count_out 2, and with price
                            // 1500 bill_safi is 3000. countbox and w_ka are divided by the same
                            // rate. These are doubles, so a rate of 0 gives infinity or NaN
                            // instead of an exception.
                            double f_count_out = Math.Round((sum_m / f_unit_rate), 2);
                            double countbox_out = Math.Round((countbox / f_unit_rate), 2);
                            double w_ka_out = Math.Round((w_ka / f_unit_rate), 2);
                            double bill_safi = Math.Round((f_count_out * price), 2);
                            sum_all = sum_all + bill_safi;
                            // bill_safi is passed twice and price twice. The argument after the
                            // second price and a zero is the price per base unit, for example 1500
                            // / 12 = 125, rounded to two places.
                            bill_details.Add(new Bill_detail_class(f_item_id, f_unit_id, f_unit_rate, countbox_out, w_ka_out, Math.Round(f_count_out, 2), price, bill_safi, 0, 0, 0, 0, 0, bill_safi, price,
                            0, Math.Round((price / f_unit_rate), 2), 0, 0));
                        }
                    }
                }
                // One move entry per pair is stamped with frm_login.user_id and the current time.
                // It is created even when the pair's bill is dropped.
                bill_moves.Add(new move_bill_class(frm_login.user_id, 0, DateTime.Now));
                // A pair with no lines is skipped. Otherwise the bill gets type 3, total and net
                // both sum_all, and the date end_date minus one day. The description adds that
                // date through DateTime's default string form, so its format follows the current
                // culture.
                if (bill_details.Count == 0) { }
                else
                    lb.Add(new Bill_class((i1 + 1), 3, sum_all, 0, 0, sum_all, true, end_date.AddDays(-1), "فاتورة مولدة عن بضاعة آخر المدة قبل تاريخ  " + end_date.AddDays(-1), "", -11, curr_id,
                    curr_value_to, f_store_id1, f_store_id1, 0, 0, 0, f_branch_id1, 0, 0, 0, 0, 0, 0, bill_details, bill_moves));
            }
            return lb;
        }

        /// <summary>
        /// For one item in one store and branch, between first_date and end_date inclusive, returns
        /// the f_w_safi+f_prize total of bill types 2, 3, 4 and 7 minus that of types 1, 5, 6, 8
        /// and 19, each row scaled by f_unit_rate. The same difference over f_w_ka goes to w_ka and
        /// over f_count to countbox. Each of the six sums counts as 0 when its query fails or
        /// returns NULL.
        /// </summary>
        public double get_count_now( int f_item_id, int f_store_id, int f_branch_id, int  f_mandob_id,ref double w_ka,ref double countbox)
        {
            double sales_cash = 0;
            double sales_cash_w = 0;
            double buys_cash = 0;
            double buys_cash_w = 0;
            double total_cash = 0;
            String st_mandob = "";
            // A positive id filters to that f_mandob_id. Zero or less uses f_mandob_id<>-1, which
            // in SQL also leaves out rows whose f_mandob_id is NULL.
            if (f_mandob_id > 0)
                st_mandob = "  f_mandob_id="+ f_mandob_id;
            else 
                st_mandob = " f_mandob_id<>-1";
            try
            {
                sales_cash_w = Convert.ToDouble(db.pSelect("select round(sum((f_w_ka)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+st_mandob+" and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }

            try
            {
                buys_cash_w = Convert.ToDouble(db.pSelect("select round(sum((f_w_ka)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+st_mandob+" and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }
            // Example: sums of 10 and 4 give w_ka 6. If only the second query fails, it stays 0
            // and w_ka becomes 10.
            w_ka = sales_cash_w - buys_cash_w;

            try
            {
                sales_cash = Convert.ToDouble(db.pSelect("select round(sum((f_count)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+st_mandob+" and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }

            try
            {
                buys_cash = Convert.ToDouble(db.pSelect("select round(sum((f_count)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+st_mandob+" and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }
            // countbox is the same difference over f_count. The caller divides it by the chosen
            // unit's rate.
            countbox = sales_cash - buys_cash;

            try
            {
                total_cash = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+st_mandob+" and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }

            double total_cash_buys = 0.0;
            try
            {
                total_cash_buys = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+st_mandob+" and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }

            // Example: 3000 from the first set and 1200 from the second give a returned total of
            // 1800, which get_jard divides by the unit rate.
            double total = total_cash - total_cash_buys;
            return total;
        }
        /// <summary>
        /// Builds an opening voucher for each client in each branch whose net balance in curr_id_to
        /// is not zero. index_ta 0 converts amounts with today's rates through sum_mad_da_now, and
        /// any other value uses the rate stored on each row through sum_mad_da_date. Voucher
        /// numbers run across all branches unless the general setting restarts them per branch.
        /// </summary>
        public List<Sanad> get_den(int index_ta, int f_curr_id_to, double f_curr_value_to)
        {
            Client_class client_Class = new Client_class();
            client_Class.db = db;
            List<Sanad> lsand = new List<Sanad>();
            // The counter starts at 1 and advances only when a voucher is added.
            int id_sand1 = 1;
            DataTable dtb = db.pSelect("select * from tbl_branch");
            // The loop variable is a row index. The branch id used in queries is f_branch_id1,
            // read from the id column.
            for (int f_branch_id = 0; f_branch_id < dtb.Rows.Count; f_branch_id++)
            {
                int f_branch_id1 = Convert.ToInt32(dtb.Rows[f_branch_id]["id"]);
                // All clients are checked in every branch, so a client with balances in two
                // branches gets two vouchers.
                DataTable dt = db.pSelect("select * from tbl_client");
                // This is read again for every branch, and only the first settings row is used. If
                // tbl_general_setting has no row, Rows[0] throws and the rollover stops with the
                // error.
                DataTable tb = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
                 bool is_branch_tarkeem_mostakel = Convert.ToBoolean(tb.Rows[0][0]);
                 // With the setting on, numbering restarts at 1 for each branch. With it off, it
                 // keeps counting: three vouchers in the first branch make the next branch's first
                 // voucher number 4.
                 if (is_branch_tarkeem_mostakel)
                     id_sand1 = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int f_client_id = Convert.ToInt32(dt.Rows[i]["id"]);
                  
                    bool is_tajer = Convert.ToBoolean(dt.Rows[i]["is_tajer"]);
                    string client_kind = string.Empty;
                    // The computed client_kind label is not passed to the voucher.
                    if (is_tajer) client_kind = "مورد";
                    else client_kind = "زبون";
                    string client_name = Convert.ToString(dt.Rows[i]["client_name"]);
                    double sum_mad = 0;
                    double sum_da = 0;
                    // sum_mad and sum_da start at 0 for each client and branch, because the
                    // helpers only add to what they receive.
                    if (index_ta == 0)
                        sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, f_client_id, f_branch_id1);
                    else
                        sum_mad_da_date(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, f_client_id, f_branch_id1);
                    // Example: sum_mad 150.004 and sum_da 50 give 100. A difference that rounds to
                    // 0, such as 0.004, produces no voucher.
                    double total = Math.Round((sum_mad - sum_da), 2);
                    if (total == 0) { }
                    else
                    {
                        if (sum_mad == 0 && sum_da == 0) { }
                        else
                        {

                            // A negative total becomes a voucher dated first_date with 0 and the
                            // absolute amount in the fifth and sixth arguments. A positive total
                            // is dated end_date with the amount first and 0 second. Example:
                            // sum_mad 200 and sum_da 350 give -150, and so a voucher with 0 and
                            // 150.
                            if (total < 0)
                            {
                                // (float) narrows curr_value_to to single precision, about seven
                                // significant digits, and the description uses first_date for both
                                // signs.
                                lsand.Add(new Sanad(id_sand1, first_date, f_curr_id_to, (float)f_curr_value_to, 0, Math.Abs(total), f_client_id,"سند مولد عن تدوير الملفات قبل تاريخ "+first_date, 11, f_branch_id1, "", 0, frm_login.user_id, false, 0));
                            }
                            else
                                if (total > 0)
                            {
                                lsand.Add(new Sanad(id_sand1, end_date, f_curr_id_to, (float)f_curr_value_to, Math.Abs(total), 0, f_client_id, "سند مولد عن تدوير الملفات قبل تاريخ " + first_date, 11, f_branch_id1, "", 0, frm_login.user_id, false, 0));
                            }
                            id_sand1++;
                        }
                    }
                }
            }
            return lsand;
        }
        /// <summary>
        /// Adds to the caller's running totals and never resets them. Vouchers of types 9 to 12 add
        /// f_mad and f_da. Credit bills of types 1, 5, 6, 8 and 19 add the net to sum_mad and the
        /// payment to sum_da, and types 2, 3, 4 and 7 do the reverse. Amounts in another currency
        /// are converted with that currency's current curr_value from tbl_curr.
        /// </summary>
        public void sum_mad_da_now(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id)
        {
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = db;
            DataTable dt = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and  f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + "  ");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                // The rate is queried from tbl_curr for each row. A currency id with no row there
                // makes Rows[0] throw, which ends stage one with that error.
                double f_curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id="+f_curr_id).Rows[0][0]);
                // Amounts already in the target currency are added unchanged, without any
                // conversion.
                if (f_curr_id == f_curr_id_to)
                {
                    sum_mad = sum_mad + Convert.ToDouble(dt.Rows[i]["f_mad"]);
                    sum_da = sum_da + Convert.ToDouble(dt.Rows[i]["f_da"]);
                }
                else
                {
                    sum_mad = sum_mad + currency_Class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), f_curr_value , f_curr_value_to);
                    sum_da = sum_da + currency_Class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), f_curr_value , f_curr_value_to);
                }
            }
            // Only rows with f_is_cash='false' are read. Bills whose type is in neither set below
            // add nothing.
            DataTable dt2 = db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and  f_is_cash='false' ");
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt2.Rows[i]["f_curr_id"]);
                double f_curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                int f_bill_type = Convert.ToInt32(dt2.Rows[i]["f_bill_type"]);
                // Example: a type 1 bill with net 1000 and payment 400 adds 1000 to sum_mad and
                // 400 to sum_da. A type 2 bill with the same figures adds 400 and 1000.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8 || f_bill_type == 19)
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]);
                        sum_da = sum_da + Convert.ToDouble(dt2.Rows[i]["f_payment"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]), f_curr_value , f_curr_value_to);
                        sum_da = sum_da + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_payment"]), f_curr_value , f_curr_value_to);
                    }
                }
                else
                    if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {

                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt2.Rows[i]["f_payment"]);
                        sum_da = sum_da + Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_payment"]), f_curr_value , f_curr_value_to);
                        sum_da = sum_da + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]), f_curr_value , f_curr_value_to);
                    }
                }
            }
        }
        /// <summary>
        /// Works the same way as sum_mad_da_now, voucher types 9 to 12 included. Each row is
        /// converted with the rate stored on that row, so historical amounts keep the rate they
        /// were recorded at.
        /// </summary>
        public void sum_mad_da_date(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id)
        {
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = db;
            DataTable dt = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and  f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " ");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                // The rate is read from the voucher row itself, so a null f_curr_value throws
                // here, while the current-rate variant never reads this column.
                double f_curr_value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                if (f_curr_id == f_curr_id_to)
                {
                    sum_mad = sum_mad + Convert.ToDouble(dt.Rows[i]["f_mad"]);
                    sum_da = sum_da + Convert.ToDouble(dt.Rows[i]["f_da"]);
                }
                else
                {
                    sum_mad = sum_mad + currency_Class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), f_curr_value, f_curr_value_to);
                    sum_da = sum_da + currency_Class.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), f_curr_value, f_curr_value_to);
                }
            }
            DataTable dt2 = db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and  f_is_cash='false' ");
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt2.Rows[i]["f_curr_id"]);
                // Bills are likewise converted with their own stored f_curr_value, not the one in
                // tbl_curr.
                double f_curr_value = Convert.ToDouble(dt2.Rows[i]["f_curr_value"]);
                int f_bill_type = Convert.ToInt32(dt2.Rows[i]["f_bill_type"]);
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8 || f_bill_type == 19)
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]);
                        sum_da = sum_da + Convert.ToDouble(dt2.Rows[i]["f_payment"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to);
                        sum_da = sum_da + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_payment"]), f_curr_value, f_curr_value_to);
                    }
                }
                else
                    if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {

                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt2.Rows[i]["f_payment"]);
                        sum_da = sum_da + Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_payment"]), f_curr_value, f_curr_value_to);
                        sum_da = sum_da + currency_Class.convertCurrency(Convert.ToDouble(dt2.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to);
                    }
                }
            }
        }
        /// <summary>
        /// e.UserState is cast to string, so any ReportProgress call on this worker must pass a
        /// string or null, or the cast throws on the UI thread.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string s = (string)e.UserState;
            label_processInfo1.Text = s;
        }

        /// <summary>
        /// Starts stage one only when backgroundWorker1 is idle, so a second click during loading
        /// does nothing. is_btn_start_click is set before the worker starts, so FormClosing refuses
        /// to close the form from that moment on.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
                return;
            is_btn_start_click= true;
            label_processInfo1.Visible = true;
            // timer1 animates stage one's icon until its completion handler stops it.
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
            // All three buttons are disabled and painted silver for the run, so neither going back
            // nor cancelling can interrupt the stages.
            btn_next.Enabled = false;
            btn_prev.Enabled = false;
            btn_cancel.Enabled = false;
            btn_next.Up_Color = Color.Silver;
            btn_next.Up_Color2 = Color.Silver;
            btn_prev.Up_Color = Color.Silver;
            btn_prev.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
        }

        /// <summary>
        /// Runs on the worker thread and only fills the in-memory lists. The is_from_card_only flag
        /// picks which loader runs, and the two loaders leave different sets of lists filled. A
        /// failing query or a value that can't be read reaches the completion handler as its
        /// error, and no database is created.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (is_from_card_only)
            {
                initcardonly();
            }
            else
                initlists();
        }

        /// <summary>
        /// Back on the UI thread, this picks the name of the new company database and starts the
        /// second stage. The stages always run in this order: collect the data, create the database
        /// and register the company, then write the data. Each stage is started from the completion
        /// handler of the stage before it. If the data could not be read, it shows the error and
        /// stops here instead.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure, clearing is_btn_start_click lets the form close again, and stage two is
            // never started.
            if (e.Error != null)
            {
                timer1.Stop();
                is_btn_start_click = false;
                MessageBox.Show(this, "تعذر تهيئة البيانات المطلوبة\n" + e.Error.Message);
                return;
            }
            database2 db = new database2();
            try
            {
                // Over an empty tbl_company, max returns NULL, Convert.ToInt32 throws on DBNull,
                // and the empty catch keeps company_number at 0. Any other failure also leaves 0.
                company_number = Convert.ToInt32(db.pSelect("select max(company_number) from tbl_company").Rows[0][0]);
            }
            catch (Exception) { }
            // Examples: no companies, or a maximum of 0, give orange_db and number 1. A maximum of
            // 1 gives orange_db2, and a maximum of 3 gives orange_db4.
            if (company_number == 0)
            {
                company_database = "orange_db";
                company_number = 1;
            }
            else
            {
                company_number++;
                company_database = "orange_db" + company_number;
            }
            string sc = string.Empty;

            // The script is looked up by this name next to the executable, in
            // Application.StartupPath.
            sc = "generate_db.sql";
            List<myclass> myclasses = new List<myclass>();
            // One myclass carries the database name, the server name from frm_welcom and the
            // script name to stage two through RunWorkerAsync's argument.
            myclasses.Add(new myclass(company_database, frm_welcom.servername, sc));
            label_processInfo1.Text = "تم الانتهاءمن عملية تهيئة البيانات المطلوبة";
            pic_check1.Visible = true;
            pictureBox1.Visible = false;
            pictureBox3.Visible = false;
            // Sleep blocks the UI thread for 2000 ms with the check mark showing, and timer1 is
            // stopped only after that pause.
            Thread.Sleep(2000);
            timer1.Stop();
            timer2.Start();
            // Stage two is started here, on the UI thread, after company_database has been set.
            backgroundWorker2.RunWorkerAsync(myclasses);
        }
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only element 0 of the argument list is read.
            List<myclass> myclasses = (List<myclass>)e.Argument;
            string servername = myclasses[0].servername;
            string db_name = myclasses[0].company_database;
            string scriptname = myclasses[0].scriptname;
            // Example: orange_db4 gives the file names orange_db4.mdf and orange_db4_log.ldf.
            create_Database(servername, db_name + ".mdf", db_name + "_log.ldf", db_name, scriptname);
        }
        /// <summary>
        /// Builds a new database from the SQL script on the given server, connecting to master as
        /// sa. It writes the data and log files into the instance's default data folder. A missing
        /// script or a batch the server refuses goes to the caller as an exception, so the company
        /// is not registered on a database that was not made.
        /// </summary>
        internal void create_Database(string servername, string databasfile1, string databasfile2, string databasename, string scriptname)
        {

            try
            {
                var builder = new SqlConnectionStringBuilder();
                builder.DataSource = servername;
                builder.UserID = "sa";
                builder.Password = "<SA_PASSWORD>";
                builder.InitialCatalog = "master";

                // This connection is opened only after the script has been read and split. The
                // data-path query before it uses its own connection through pSelect.
                SqlConnection conn = new SqlConnection(builder.ConnectionString);
                string sql = "select  CONVERT(sysname,SERVERPROPERTY('InstanceDefaultDataPath'))";
                DataTable dt_data_dir = pSelect(sql, builder);
                string data_dir_path = Convert.ToString(dt_data_dir.Rows[0][0]);
                // A null or empty path ends the method normally, before any batch runs. The
                // completion handler therefore sees no error and goes on to register the company.
                if (string.IsNullOrEmpty(data_dir_path)) return;
                // Each backslash is doubled before the path goes into the script: C:\Data\ becomes
                // C:\\Data\\.
                data_dir_path = data_dir_path.Replace("\\", "\\\\");
                string testScript = File.ReadAllText(Application.StartupPath + '/' + scriptname);
                // Replace works on plain substrings, so every occurrence of orange_db becomes the
                // new name. Because this happens first, the file names inserted next, which also
                // contain the name, are not rewritten again.
                testScript = testScript.Replace("orange_db", databasename);
                testScript = testScript.Replace("xxpath1", data_dir_path + databasfile1);
                testScript = testScript.Replace("xxpath2", data_dir_path + databasfile2);

                // The script is split on lines that hold only GO, in any case and with optional
                // spaces. A lone "go" line splits it, but "GO 5" or GO after other text on the
                // line does not.
                IEnumerable<string> commandStrings = Regex.Split(testScript,
                                        @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                conn.Open();
                int batch_index = 0;
                foreach (string commandString in commandStrings)
                {
                    // Progress is (index + 1) * 100 / count in integer division, so four batches
                    // report 25, 50, 75 and 100. Empty pieces count toward the total.
                    backgroundWorker2.ReportProgress(((batch_index + 1) * 100 / commandStrings.Count()));
                    batch_index++;
                    // Pieces that are empty or only whitespace are skipped, but still counted in
                    // the progress.
                    if (commandString.Trim() != "")
                    {
                        using (var command = new SqlCommand(commandString, conn))
                        {
                            // All batches share one open connection, so a USE or SET in one batch
                            // carries into the next. The first batch that fails throws, and the
                            // rest are not run.
                            command.ExecuteNonQuery();
                        }
                    }
                }
                conn.Close();
               
            }
            catch (Exception)
            {
                throw;
            }
           
        }
        /// <summary>
        /// Opens a connection from the builder, fills a DataTable named Table with the query's
        /// result, and closes the connection before returning it.
        /// </summary>
        public DataTable pSelect(string sql, SqlConnectionStringBuilder builder)
        {
            SqlConnection con = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                DataTable dt = new DataTable("Table");
                con.Open();
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                adpt.Fill(dt);
                con.Close();
                return dt;
            }
        }
        /// <summary>
        /// Carries the database name, server name and script name from the UI thread to
        /// backgroundWorker2 as one object.
        /// </summary>
        private class myclass
        {
            string _company_database;
            string _servername;
            string _scriptname;
            public myclass(string company_database, string servername, string scriptname)
            {
                this.company_database = company_database;
                this.servername = servername;
                this.scriptname = scriptname;
            }

            public string company_database { get => _company_database; set => _company_database = value; }
            public string servername { get => _servername; set => _servername = value; }
            public string scriptname { get => _scriptname; set => _scriptname = value; }
        }
        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Registers the new company file in tbl_company, then starts the data-writing stage. If
        /// create_Database failed, it shows the error and stops here instead.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                timer2.Stop();
                is_btn_start_click = false;
                MessageBox.Show(this, "تعذر انشاء قاعدة البيانات\n" + e.Error.Message);
                return;
            }
            // The new company row is written through a database2 instance, the same kind used to
            // read the highest company number.
            database2 db2 = new database2();
            // company_number from stage one goes into the SQL text directly, and every other
            // column is passed as a parameter.
            string s2 = "insert into  tbl_company  (company_number,company_name,company_database,company_type,company_activity,company_city,company_address,company_phone,company_mobile,company_fax,company_email,company_web,company_owner,company_notice) values(" + company_number + ", @name,@database,@type,@activity,@city,@address,@phone,@mobile,@fax,@email,@web,@owner,@notice)";
            SqlConnection con = new SqlConnection(db2.builder.ConnectionString);
            con.Open();
            using (SqlCommand cmd = new SqlCommand(s2, con))
            {
                // The name column gets file_name. Type, address, mobile and email come from static
                // fields of select_company_file, and the remaining columns get empty strings.
                cmd.Parameters.AddWithValue("name", file_name);
                cmd.Parameters.AddWithValue("database", company_database);
                cmd.Parameters.AddWithValue("type", select_company_file.company_type);
                cmd.Parameters.AddWithValue("activity", string.Empty);
                cmd.Parameters.AddWithValue("city", string.Empty);
                cmd.Parameters.AddWithValue("address", select_company_file.company_address);
                cmd.Parameters.AddWithValue("phone", string.Empty);
                cmd.Parameters.AddWithValue("mobile", select_company_file.company_mobile);
                cmd.Parameters.AddWithValue("fax", string.Empty);
                cmd.Parameters.AddWithValue("email", select_company_file.company_email);
                cmd.Parameters.AddWithValue("web", string.Empty);
                cmd.Parameters.AddWithValue("owner", string.Empty);
                cmd.Parameters.AddWithValue("notice", string.Empty);
                // The insert runs inside the event handler on the UI thread. An exception here
                // surfaces from the handler itself, not through any worker's e.Error.
                cmd.ExecuteNonQuery();
            }
            con.Close();
            label_processInfo2.Text = "تم الانتهاء من انشاء قاعدة البيانات";
            pic_check2.Visible = true;
            pictureBox2.Visible = false;
            pictureBox4.Visible = false;
            // Sleep holds the UI thread for 2000 ms before timer2 stops and stage three begins.
            Thread.Sleep(2000);
            timer2.Stop();
            timer3.Start();
            backgroundWorker3.RunWorkerAsync();

        }

        /// <summary>
        /// Hands the filled lists and the new database name to RoundDatabase. In card-only mode the
        /// shorter constructor leaves out the tool, sale, reservation, tak, tax, salary, bill and
        /// voucher lists, and add_card is called instead of add.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            if (is_from_card_only)
            {
                RoundDatabase roundDatabase;
                 roundDatabase = new RoundDatabase(company_database, back_Settings_list, list_items, unit_list, merge_list, maxmin_list, barcode_list, client_list,
                    mandob_list, user_list, branch_list, store_list, company_factory_list,
                    emp_list, branch_store_list, curr_list, customize_Client_Discount_Classes_list, customize_Client_Price_Classes_list,
                     customize_Range_Classes_list, drawSettings_list, emailSettings_list, form_list, default_units_list,
                    generalSettings_list, groups_list, hole_list,prev_list,prev_user_list, printSettings_list,
                     resSettings_list, table_Classes_list,partner_list);
                roundDatabase.add_card();
            }
            else
            {
                RoundDatabase roundDatabase;
                 roundDatabase = new RoundDatabase(company_database, back_Settings_list ,list_items, unit_list, merge_list, maxmin_list, barcode_list, client_list,
                    mandob_list, user_list, branch_list, store_list, company_factory_list,
                    emp_list, branch_store_list, curr_list, boxtools_list, billsell_list, clienttools_list,
                    pointcoltools_list, coltools_list, customize_Client_Discount_Classes_list, customize_Client_Price_Classes_list,
                     customize_Range_Classes_list, dailyTools_list, deonTools_list, drawSettings_list, emailSettings_list, form_list, default_units_list,
                    generalSettings_list, groups_list, hole_list, mandobTools_list, moneyTools_list, poinsell_list, prev_list,prev_user_list, printSettings_list,
                    reserveTables_list, resSettings_list, safiWinTools_list, table_Classes_list,tak_list,tak_detail_list,tax_list,
                 calculates_list,calculates_detail_list,empDiscounts_list,empDiscountDetails_list,
                  listresult, listsand,partner_list
                    );
                roundDatabase.add();
            }
        }
        #region properties
        /// <summary>
        /// These per-table flags are set by the second constructor and read only by initcardonly.
        /// </summary>
        public bool f_is_item_tran { get; set; }
        public bool f_is_store_tran { get; set; }
        public bool f_is_branch_tran { get; set; }
        public bool f_is_factory_tran { get; set; }
        public bool f_is_group_tran { get; set; }
        public bool f_is_curr_tran { get; set; }
        public bool f_is_client_tran { get; set; }
        public bool f_is_mandob_tran { get; set; }
        public bool f_is_partner_tran { get; set; }
        public bool f_is_user_tran { get; set; }
        public bool f_is_table_hole_tran { get; set; }
        public bool f_is_emp_tran { get; set; }
        public bool f_is_setting_tran { get; set; }
        /// <summary>
        /// The name the user entered for the rollover file is stored as company_name in tbl_company
        /// by the stage-two completion handler.
        /// </summary>
        public string file_name { get; set; }
        /// <summary>
        /// Upper bound of the BETWEEN ranges in get_count_now and the date of positive vouchers.
        /// Minus one day, it is also the date of the generated bills.
        /// </summary>
        public DateTime end_date { get; set; }
        /// <summary>
        /// Lower bound of the BETWEEN ranges. It is the date of negative vouchers and appears in
        /// every voucher's description.
        /// </summary>
        public DateTime first_date { get; set; }
        /// <summary>
        /// check_morasad drops zero stock lines, check_neg drops negative ones, check_round_price
        /// rounds prices to whole numbers, and check_den turns voucher building on.
        /// </summary>
        public bool check_morasad { get; set; }
        public bool check_neg { get; set; }
        public bool check_round_price { get; set; }
        public bool check_den { get; set; }
        /// <summary>
        /// Passed to get_den as index_ta: 0 converts with current rates, and any other value with
        /// the rates stored on each row.
        /// </summary>
        public int index_tah { get; set; }
        /// <summary>
        /// Target currency id for bills and vouchers. Rows already in this currency are added
        /// without conversion.
        /// </summary>
        public int curr_id_to { get; set; }
        /// <summary>
        /// Chooses the unit for each stock line in get_jard. 0, 1 and 2 select by f_default, and 3
        /// or more select by position.
        /// </summary>
        public int index_cbo { get; set; }
        /// <summary>
        /// Chooses which of the 15 price columns get_jard passes to get_one_prices.
        /// </summary>
        public int index_prices { get; set; }
        /// <summary>
        /// Target currency value passed to price lookups and conversions. Vouchers store it
        /// narrowed to float.
        /// </summary>
        public double curr_value_to { get; set; }
        #endregion
        /// <summary>
        /// Each list starts empty and is filled by a stage-one loader on a worker thread, then read
        /// by stage three on another worker thread. The UI-thread completion handler in between
        /// starts the next worker, so no two threads touch a list at the same time.
        /// </summary>
        List<Back_setting> back_Settings_list = new List<Back_setting>();
        private List<Default_units_setting> default_units_list = new List<Default_units_setting>();



        List<Items_class> list_items = new List<Items_class>();
        List<Units_class> unit_list = new List<Units_class>();
        List<Merge_class> merge_list = new List<Merge_class>();
        List<MaxMin_class> maxmin_list = new List<MaxMin_class>();
        List<Barcodes_item> barcode_list = new List<Barcodes_item>();

        List<Client_class> client_list = new List<Client_class>();
        List<Mandob_class> mandob_list = new List<Mandob_class>();
        List<Users_class> user_list = new List<Users_class>();
        List<Branch_Class> branch_list = new List<Branch_Class>();
        List<Store_Class> store_list = new List<Store_Class>();
        List<Company_Factory_class> company_factory_list = new List<Company_Factory_class>();
        List<Emp_class> emp_list = new List<Emp_class>();
        List<Branch_Store_class> branch_store_list = new List<Branch_Store_class>();
        List<Currency_Class> curr_list = new List<Currency_Class>();

        /// <summary>
        /// The tool, sale, reservation, tak, tax and salary lists in this block are filled only by
        /// initlists. They stay empty in card-only mode and are passed only to the full
        /// RoundDatabase constructor.
        /// </summary>
        List<BoxTools> boxtools_list = new List<BoxTools>();
        List<BillSell_class> billsell_list = new List<BillSell_class>();
        List<ClientTools> clienttools_list = new List<ClientTools>();
        List<Col_tools_class> pointcoltools_list = new List<Col_tools_class>();
        List<Col_tools_class> coltools_list = new List<Col_tools_class>();
        List<Customize_client_discount_class> customize_Client_Discount_Classes_list = new List<Customize_client_discount_class>();
        List<Customize_client_price_class> customize_Client_Price_Classes_list = new List<Customize_client_price_class>();
        List<Customize_range_class> customize_Range_Classes_list = new List<Customize_range_class>();
        List<DailyTools> dailyTools_list = new List<DailyTools>();
        List<DeonTools> deonTools_list = new List<DeonTools>();
        List<DrawSetting> drawSettings_list = new List<DrawSetting>();
        List<EmailSetting> emailSettings_list = new List<EmailSetting>();
        List<Col_Form_class> form_list = new List<Col_Form_class>();
        List<GeneralSetting> generalSettings_list = new List<GeneralSetting>();
        List<Groups_class> groups_list = new List<Groups_class>();
        List<Hole_class> hole_list = new List<Hole_class>();
        List<MandobTools> mandobTools_list = new List<MandobTools>();
        List<MoneyTools> moneyTools_list = new List<MoneyTools>();
        List<PointSell_class> poinsell_list = new List<PointSell_class>();
        List<Prev> prev_list = new List<Prev>();
        List<Prev_User_class> prev_user_list = new List<Prev_User_class>();
        List<PrintSetting> printSettings_list = new List<PrintSetting>();
        List<ReverseTable_class> reserveTables_list = new List<ReverseTable_class>();
        List<ResSetting> resSettings_list = new List<ResSetting>();
        List<SafiWinTools> safiWinTools_list = new List<SafiWinTools>();
        List<Table_class> table_Classes_list = new List<Table_class>();
        List<Tak_class> tak_list = new List<Tak_class>();
        List<Tak_detail_class> tak_detail_list = new List<Tak_detail_class>();
        List<TaxClass> tax_list = new List<TaxClass>();
        List<Calculate_class> calculates_list = new List<Calculate_class>();
        List<CalculateDetail_class> calculates_detail_list = new List<CalculateDetail_class>();
        List<EmpDiscount_class> empDiscounts_list = new List<EmpDiscount_class>();
        List<EmpDiscountDetail_class> empDiscountDetails_list = new List<EmpDiscountDetail_class>();

        /// <summary>
        /// These hold the results of get_jard and get_den. listsand stays empty when check_den is
        /// false, and both stay empty in card-only mode.
        /// </summary>
        List<Bill_class> listresult = new List<Bill_class>();
        List<Sanad> listsand = new List<Sanad>();
        List<Partner_class> partner_list = new List<Partner_class>();

        /// <summary>
        /// Set by both constructors. It selects the loader in stage one and the RoundDatabase
        /// constructor in stage three.
        /// </summary>
        public bool is_from_card_only = false;
        /// <summary>
        /// True from the start click until a stage reports an error or the run finishes. While it
        /// is true, FormClosing cancels every close request.
        /// </summary>
        bool is_btn_start_click = false;
        /// <summary>
        /// Set in stage one's completion handler. It is used by stage two for the file names and
        /// the tbl_company row, and by stage three as the target database.
        /// </summary>
        string company_database = "";
        /// <summary>
        /// Holds the highest existing company number until stage one's completion handler replaces
        /// it with the new number.
        /// </summary>
        int company_number = 0;
        private void frm_start_round_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each tick swaps which of the two same-position pictures is visible, giving a two-frame
        /// animation, and keeps stage one's label visible.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            label_processInfo1.Visible = true;
            if (!pictureBox1.Visible)
            {
                pictureBox1.Visible = true;
                pictureBox3.Visible = false;
            }
            else
            {
                pictureBox1.Visible = false;
                pictureBox3.Visible = true;
            }
        }

        /// <summary>
        /// Each tick swaps the two stage-two pictures in the same way, so the icon blinks between
        /// them every 200 ms.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            label_processInfo2.Visible = true;
            if (!pictureBox2.Visible)
            {
                pictureBox2.Visible = true;
                pictureBox4.Visible = false;
            }
            else
            {
                pictureBox2.Visible = false;
                pictureBox4.Visible = true;
            }
        }

        /// <summary>
        /// Each tick swaps the two stage-three pictures in the same way.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            label_processInfo3.Visible = true;
            if (!pictureBox5.Visible)
            {
                pictureBox5.Visible = true;
                pictureBox6.Visible = false;
            }
            else
            {
                pictureBox5.Visible = false;
                pictureBox6.Visible = true;
            }
        }

        private void timer4_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread. It shows the last two check marks and the final message, clears
        /// is_btn_start_click and ends the whole process with exit code 0, so no other form of the
        /// program stays open. The two Sleep calls hold the UI thread for three seconds in total
        /// before the message appears.
        /// </summary>
        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            label_processInfo3.Text = "تم الانتهاء من اضافة البيانات المطلوبة";
            pic_check3.Visible = true;
            pictureBox5.Visible = false;
            pictureBox6.Visible = false;
            Thread.Sleep(2000);
            timer3.Stop();
            Thread.Sleep(1000);
            label_processInfo4.Visible = true;
            label_processInfo4.Text = "تم الانتهاء من عملية التدوير سيتم اغلاق البرنامج ";
            pic_check4.Visible = true;
            MessageBox.Show(this,"تم الانتهاء من عملية التدوير..سيتم اغلاق البرنامج الآن ");
            is_btn_start_click = false;
            Environment.Exit(0);
        }

        /// <summary>
        /// Shows the page stored in FormState.PreviousPage and hides this form without disposing
        /// it, so the options given to the constructor stay on this instance.
        /// </summary>
        private void btn_prev_Click(object sender, EventArgs e)
        {
            FormState.PreviousPage.BringToFront();
            FormState.PreviousPage.Show();
            this.Hide();
        }

        /// <summary>
        /// The form closes only on a Yes from the confirmation dialog. Any other result leaves it
        /// open.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm myDialogResult_Frm = new MyDialogResult_frm("تقوم بإغلاق النافذة .هل ترغب بالمتابعة؟");
            DialogResult dr2 = myDialogResult_Frm.ShowDialog();
            if (dr2 != DialogResult.Yes)
                return;
            this.Close();
        }

        /// <summary>
        /// Cancels any close while a run is active, whether it comes from btn_cancel, the title bar
        /// or code calling Close.
        /// </summary>
        private void frm_start_round_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (is_btn_start_click)
                e.Cancel = true;
        }

        /// <summary>
        /// components owns the timers and designer controls created with it, so disposing it
        /// releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, sets their look and position, and wires the
        /// three workers' events, the three 200 ms timers, the button clicks and the form's Load
        /// and FormClosing handlers. Every progress label, animation picture and check mark starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.shadi_Simple_Group1 = new Shadi_Simple_Group(this.components);
            this.shadi_Label2 = new Shadi_Label();
            this.panel1 = new Panel();
            this.btn_next = new Shadi_Round_Button(this.components);
            this.btn_prev = new Shadi_Round_Button(this.components);
            this.btn_cancel = new Shadi_Round_Button(this.components);
            this.label1 = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.label_processInfo1 = new Label();
            this.backgroundWorker2 = new BackgroundWorker();
            this.backgroundWorker3 = new BackgroundWorker();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label_processInfo2 = new Label();
            this.label_processInfo3 = new Label();
            this.label_processInfo4 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.pic_check1 = new PictureBox();
            this.pic_check2 = new PictureBox();
            this.pic_check3 = new PictureBox();
            this.pic_check4 = new PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.shadi_Simple_Group1.SuspendLayout();
            ((ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pic_check1)).BeginInit();
            ((ISupportInitialize)(this.pic_check2)).BeginInit();
            ((ISupportInitialize)(this.pic_check3)).BeginInit();
            ((ISupportInitialize)(this.pic_check4)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = Color.Transparent;
            this.shadi_Simple_Group1.Color1 = Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group1.Color2 = Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group1.Location = new Point(7, 7);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new Size(599, 41);
            this.shadi_Simple_Group1.TabIndex = 144;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = Shadi_Label.AlignText.Center;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = Color.Transparent;
            this.shadi_Label2.Button_Text = "التدوير";
            this.shadi_Label2.Color_Main = Color.Maroon;
            this.shadi_Label2.Color_Out = Color.White;
            this.shadi_Label2.Dock = DockStyle.Fill;
            this.shadi_Label2.FONT = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.shadi_Label2.Location = new Point(0, 0);
            this.shadi_Label2.Margin = new Padding(1);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new Size(599, 41);
            this.shadi_Label2.TabIndex = 5;
            this.shadi_Label2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_next);
            this.panel1.Controls.Add(this.btn_prev);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Location = new Point(15, 372);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(591, 66);
            this.panel1.TabIndex = 145;
            // 
            // btn_next
            // 
            this.btn_next.BackColor = Color.Transparent;
            this.btn_next.Caption = "ابدأ";
            this.btn_next.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_next.Cursor = Cursors.Hand;
            this.btn_next.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_next.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_next.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_next.ForeColor = Color.Maroon;
            this.btn_next.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_next.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_next.Image = Properties.Resources.transfer;
            this.btn_next.Image_Left_Migra = 0;
            this.btn_next.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_next.Image_Top_Migra = 0;
            this.btn_next.Location = new Point(481, 9);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new Size(100, 46);
            this.btn_next.String_Left_Migra = 0;
            this.btn_next.String_Top_Migra = 0;
            this.btn_next.TabIndex = 31;
            this.btn_next.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_next.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_next.Click += new EventHandler(this.btn_next_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.BackColor = Color.Transparent;
            this.btn_prev.Caption = "السابق";
            this.btn_prev.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_prev.Cursor = Cursors.Hand;
            this.btn_prev.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_prev.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_prev.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_prev.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_prev.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_prev.Image = Properties.Resources.next;
            this.btn_prev.Image_Left_Migra = 0;
            this.btn_prev.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_prev.Image_Top_Migra = 0;
            this.btn_prev.Location = new Point(375, 9);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new Size(100, 46);
            this.btn_prev.String_Left_Migra = 0;
            this.btn_prev.String_Top_Migra = 0;
            this.btn_prev.TabIndex = 27;
            this.btn_prev.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_prev.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_prev.Click += new EventHandler(this.btn_prev_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = Color.Transparent;
            this.btn_cancel.Caption = "الغاء ";
            this.btn_cancel.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_cancel.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_cancel.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.btn_cancel.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_cancel.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_cancel.Image = Properties.Resources.cancel;
            this.btn_cancel.Image_Left_Migra = 0;
            this.btn_cancel.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new Point(270, 9);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 28;
            this.btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(21, 69);
            this.label1.Name = "label1";
            this.label1.Size = new Size(576, 47);
            this.label1.TabIndex = 146;
            this.label1.Text = "البرنامج جاهز للبدء بعملية التدوير.اضغط ابدأ للبدء أو السابق لتغيير الاعدادات.";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label_processInfo1
            // 
            this.label_processInfo1.Font = new Font("Tahoma", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_processInfo1.ForeColor = Color.Black;
            this.label_processInfo1.Location = new Point(289, 197);
            this.label_processInfo1.Name = "label_processInfo1";
            this.label_processInfo1.Size = new Size(279, 25);
            this.label_processInfo1.TabIndex = 147;
            this.label_processInfo1.Text = "تتم الآن عملية تهيئة البيانات المطلوبة";
            this.label_processInfo1.TextAlign = ContentAlignment.MiddleRight;
            this.label_processInfo1.Visible = false;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.DoWork += new DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            this.backgroundWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.WorkerReportsProgress = true;
            this.backgroundWorker3.DoWork += new DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label3.ForeColor = Color.Maroon;
            this.label3.Location = new Point(20, 106);
            this.label3.Name = "label3";
            this.label3.Size = new Size(576, 37);
            this.label3.TabIndex = 149;
            this.label3.Text = "قد تستغرق غملية التدوير بعض الوقت ..الرجاء الانتظار وعدم مقاطعة العملية ";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label2.ForeColor = Color.Maroon;
            this.label2.Location = new Point(21, 143);
            this.label2.Name = "label2";
            this.label2.Size = new Size(576, 26);
            this.label2.TabIndex = 150;
            this.label2.Text = "ستظهر رسالة تعلمك بانتهاء عملية التدوير";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // label_processInfo2
            // 
            this.label_processInfo2.Font = new Font("Tahoma", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_processInfo2.ForeColor = Color.Black;
            this.label_processInfo2.Location = new Point(188, 239);
            this.label_processInfo2.Name = "label_processInfo2";
            this.label_processInfo2.Size = new Size(380, 25);
            this.label_processInfo2.TabIndex = 151;
            this.label_processInfo2.Text = "يتم الآن انشاء قاعدة بيانات جديدة خاصة بملف التدوير";
            this.label_processInfo2.TextAlign = ContentAlignment.MiddleRight;
            this.label_processInfo2.Visible = false;
            // 
            // label_processInfo3
            // 
            this.label_processInfo3.Font = new Font("Tahoma", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_processInfo3.ForeColor = Color.Black;
            this.label_processInfo3.Location = new Point(188, 281);
            this.label_processInfo3.Name = "label_processInfo3";
            this.label_processInfo3.Size = new Size(380, 25);
            this.label_processInfo3.TabIndex = 152;
            this.label_processInfo3.Text = "يتم الآن اضافة البيانات المطلوبة الى قاعدة البيانات";
            this.label_processInfo3.TextAlign = ContentAlignment.MiddleRight;
            this.label_processInfo3.Visible = false;
            // 
            // label_processInfo4
            // 
            this.label_processInfo4.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label_processInfo4.ForeColor = Color.DarkGreen;
            this.label_processInfo4.Location = new Point(188, 323);
            this.label_processInfo4.Name = "label_processInfo4";
            this.label_processInfo4.Size = new Size(380, 25);
            this.label_processInfo4.TabIndex = 153;
            this.label_processInfo4.Text = "تم الانتهاء من عملية التدوير ستم اغلاق البرنامج ";
            this.label_processInfo4.TextAlign = ContentAlignment.MiddleRight;
            this.label_processInfo4.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.transfer_big1;
            this.pictureBox1.Location = new Point(258, 192);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(39, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 155;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Properties.Resources.transfer_big2;
            this.pictureBox3.Location = new Point(258, 192);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(39, 32);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 154;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.transfer_big1;
            this.pictureBox2.Location = new Point(149, 233);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(39, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 157;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Properties.Resources.transfer_big2;
            this.pictureBox4.Location = new Point(149, 233);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(39, 32);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 156;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = Properties.Resources.transfer_big1;
            this.pictureBox5.Location = new Point(167, 277);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(39, 32);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 159;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = Properties.Resources.transfer_big2;
            this.pictureBox6.Location = new Point(167, 277);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(39, 32);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 158;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // pic_check1
            // 
            this.pic_check1.Image = Properties.Resources.check;
            this.pic_check1.Location = new Point(574, 194);
            this.pic_check1.Name = "pic_check1";
            this.pic_check1.Size = new Size(32, 33);
            this.pic_check1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_check1.TabIndex = 162;
            this.pic_check1.TabStop = false;
            this.pic_check1.Visible = false;
            // 
            // pic_check2
            // 
            this.pic_check2.Image = Properties.Resources.check;
            this.pic_check2.Location = new Point(574, 239);
            this.pic_check2.Name = "pic_check2";
            this.pic_check2.Size = new Size(32, 33);
            this.pic_check2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_check2.TabIndex = 163;
            this.pic_check2.TabStop = false;
            this.pic_check2.Visible = false;
            // 
            // pic_check3
            // 
            this.pic_check3.Image = Properties.Resources.check;
            this.pic_check3.Location = new Point(574, 281);
            this.pic_check3.Name = "pic_check3";
            this.pic_check3.Size = new Size(32, 33);
            this.pic_check3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_check3.TabIndex = 164;
            this.pic_check3.TabStop = false;
            this.pic_check3.Visible = false;
            // 
            // pic_check4
            // 
            this.pic_check4.Image = Properties.Resources.check;
            this.pic_check4.Location = new Point(574, 323);
            this.pic_check4.Name = "pic_check4";
            this.pic_check4.Size = new Size(32, 33);
            this.pic_check4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_check4.TabIndex = 165;
            this.pic_check4.TabStop = false;
            this.pic_check4.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Interval = 200;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 200;
            this.timer3.Tick += new EventHandler(this.timer3_Tick);
            // 
            // frm_start_round
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.ClientSize = new Size(613, 450);
            this.Controls.Add(this.pic_check4);
            this.Controls.Add(this.pic_check3);
            this.Controls.Add(this.pic_check2);
            this.Controls.Add(this.pic_check1);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label_processInfo4);
            this.Controls.Add(this.label_processInfo3);
            this.Controls.Add(this.label_processInfo2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_processInfo1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_start_round";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "التدوير";
            this.FormClosing += new FormClosingEventHandler(this.frm_start_round_FormClosing);
            this.Load += new EventHandler(this.frm_start_round_Load);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pic_check1)).EndInit();
            ((ISupportInitialize)(this.pic_check2)).EndInit();
            ((ISupportInitialize)(this.pic_check3)).EndInit();
            ((ISupportInitialize)(this.pic_check4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
