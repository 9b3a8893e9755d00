/*
 * Replaces the whole stored configuration in one database transaction. A Setting_class instance is
 * built from seven lists of setting objects, and add() empties seven setting tables, writes one
 * row per table from the first element of each list, writes one row per default unit, records a
 * settings-change entry through RegisterMove_class, and then commits. Every statement runs on a
 * single SqlCommand whose parameter collection only grows, so each parameter name used across the
 * statements must be distinct. Nothing is read back from the database: callers hand in lists and
 * call add().
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.PointOfService;


namespace Melrero
{
    /// <summary>
    /// Holds the in-memory settings to be saved. add() uses only index 0 of each list except
    /// default_units, which it walks in full.
    /// </summary>
    class Setting_class
    {
        /// <summary>
        /// Created for each instance in the constructor. add() takes its connection string from
        /// db.builder and hands the same object to RegisterMove_class.
        /// </summary>
        public database db;
        private List<Back_setting> back_settings;
        private List<GeneralSetting> general_settings;
        private List<PrintSetting> print_settings;
        private List<DrawSetting> draw_settings;
        private List<EmailSetting> email_settings;
        private List<ResSetting> res_settings;
        private List<Default_units_setting> default_units;
        /// <summary>
        /// Exposed through unit_del. The constructor does not set it, so it stays null until a
        /// caller assigns a list.
        /// </summary>
        private List<int> deleted_units;
        /// <summary>
        /// Each list property passes straight through to its backing field and has a public setter,
        /// so a caller can swap a list after construction and add() will use the new one.
        /// </summary>
        public List<Back_setting> back_setting_list {
            get { return back_settings; }
            set { back_settings = value; }
        }
        public List<GeneralSetting> general_setting_list {
            get { return general_settings; }
            set { general_settings = value; }
        }
        public List<PrintSetting> print_setting_list {
            get { return print_settings; }
            set { print_settings = value; }
        }
        public List<DrawSetting> draw_setting_list {
            get { return draw_settings; }
            set { draw_settings = value; }
        }
        public List<EmailSetting> email_setting_list {
            get { return email_settings; }
            set { email_settings = value; }
        }
        public List<ResSetting> res_setting_list {
            get { return res_settings; }
            set { res_settings = value; }
        }
        public List<Default_units_setting> default_units_lists {
            get { return default_units; }
            set { default_units = value; }
        }
        public List<int> unit_del {
            get { return deleted_units; }
            set { deleted_units = value; }
        }
        /// <summary>
        /// Stores the caller's list references as they are, so changes made to those lists before
        /// add() runs are what gets saved. No list is checked here; a null or empty one fails later
        /// inside add().
        /// </summary>
        public Setting_class(List<Back_setting> back_setting_list, List<GeneralSetting> general_setting_list, List<PrintSetting> print_setting_list,
                            List<DrawSetting> draw_setting_list, List<EmailSetting> email_setting_list, List<ResSetting> res_setting_list, List<Default_units_setting> default_units_lists)
        {
            this.db = new database();
            this.back_setting_list = back_setting_list;
            this.general_setting_list = general_setting_list;
            this.print_setting_list = print_setting_list;
            this.draw_setting_list = draw_setting_list;
            this.email_setting_list = email_setting_list;
            this.res_setting_list = res_setting_list;
            this.default_units_lists = default_units_lists;
        }
        /// <summary>
        /// Preconditions: the back, general, print, draw, email and res lists each need at least
        /// one element, and default_units_lists must be non-null. Otherwise an exception is thrown
        /// after the deletes have run but before Commit, and disposing the uncommitted transaction
        /// rolls those deletes back.
        /// </summary>
        public void add()
        {
            // Each delete has no where clause, so every existing row goes and the tables end up
            // holding exactly what this object carries.
            string query_del_back = "delete from tbl_backup_setting ";
            string query_del_general = "delete from tbl_general_setting ";
            string query_del_print = "delete from tbl_print_setting ";
            string query_del_draw = "delete from tbl_draw_setting ";
            string query_del_email = "delete from tbl_email_setting ";
            string query_del_res = "delete from tbl_rest_setting ";
            string query_del_default_units = "delete from tbl_default_units_setting ";

            SqlConnection myConnection = new SqlConnection(this.db.builder.ConnectionString);
            myConnection.Open();

            // One transaction and one command cover all deletes and inserts, so a failure at any
            // step leaves the previous settings in place once the transaction is disposed without
            // Commit.
            using (SqlTransaction trans = myConnection.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(query_del_back, myConnection, trans))
            {
                // All deletes run before any insert, starting with query_del_back, which is the
                // text the command was created with.
                cmd.ExecuteNonQuery();
                cmd.CommandText = query_del_general;
                cmd.ExecuteNonQuery();
                cmd.CommandText = query_del_print;
                cmd.ExecuteNonQuery();
                cmd.CommandText = query_del_draw;
                cmd.ExecuteNonQuery();
                cmd.CommandText = query_del_email;
                cmd.ExecuteNonQuery();
                cmd.CommandText = query_del_res;
                cmd.ExecuteNonQuery();
                cmd.CommandText = query_del_default_units;
                cmd.ExecuteNonQuery();

                // From here on parameters are only added, never cleared, so each insert is sent
                // along with all earlier parameters. This works because each statement references
                // only its own names and no name repeats.
                string query_back = "insert into tbl_backup_setting(back_path1,back_path2,back_when_close,ask_when_back )values(@back_path1,@back_path2,@back_when_close,@ask_when_back)";
                // A parameter whose Value is null counts as not supplied, so every field written
                // below must be non-null or its insert fails.
                cmd.Parameters.AddWithValue("back_path1", this.back_setting_list[0].back_path1);
                cmd.Parameters.AddWithValue("back_path2", this.back_setting_list[0].back_path2);
                // Flag fields are written as their Convert.ToString text rather than as typed
                // values, so those columns receive strings.
                cmd.Parameters.AddWithValue("back_when_close", Convert.ToString(this.back_setting_list[0].back_when_close));
                cmd.Parameters.AddWithValue("ask_when_back", Convert.ToString(this.back_setting_list[0].ask_when_close));
                cmd.CommandText = query_back;
                cmd.ExecuteNonQuery();

                // The general insert names 25 columns, matched by the 25 AddWithValue calls below.
                // Adding a column means adding both the placeholder and its parameter, because a
                // placeholder with no parameter makes SQL Server reject the statement.
                string query_general = "insert into tbl_general_setting( is_alarm_max,  is_alarm_min,  is_alarm_neg,"
                                    + "is_prevent_neg,  order_day,expire_day,tak_day,  is_alarm_when_sell_expire,  is_prevent_when_sell_expire,"
                                    + "sell_expire_day,  is_alarm_when_buy_expire,  is_prevent_when_buy_expire,buy_expire_day,  is_alarm_repeate,g_w,g_h,i_w,i_h,g_size,i_size,is_calculate_item,is_update_change_avg,is_del_change_avg,is_branch_tarkeem_mostakel,alarm_bill_day )"
                                    + "values(@is_alarm_max,@is_alarm_min,@is_alarm_neg,@is_prevent_neg,"
                                    + "@order_day,@expire_day,@tak_day,@is_alarm_when_sell_expire,@is_prevent_when_sell_expire,@sell_expire_day,@is_alarm_when_buy_expire,@is_prevent_when_buy_expire,@buy_expire_day,@is_alarm_repeate,@g_w,@g_h,@i_w,@i_h,@g_size,@i_size,@is_calculate_item,@is_update_change_avg,@is_del_change_avg,@is_branch_tarkeem_mostakel,@alarm_bill_day)";
                cmd.Parameters.AddWithValue("is_alarm_max", Convert.ToString(this.general_setting_list[0].is_alarm_max));
                cmd.Parameters.AddWithValue("is_alarm_min", Convert.ToString(this.general_setting_list[0].is_alarm_min));
                cmd.Parameters.AddWithValue("is_alarm_neg", Convert.ToString(this.general_setting_list[0].is_alarm_neg));
                cmd.Parameters.AddWithValue("is_prevent_neg", Convert.ToString(this.general_setting_list[0].is_prevent_neg));
                // Day counts and sizes go in without Convert.ToString, so AddWithValue infers
                // their SQL type from each property's runtime type.
                cmd.Parameters.AddWithValue("order_day", this.general_setting_list[0].order_day);
                cmd.Parameters.AddWithValue("expire_day", this.general_setting_list[0].expire_day);
                cmd.Parameters.AddWithValue("tak_day", this.general_setting_list[0].tak_day);
                cmd.Parameters.AddWithValue("is_alarm_when_sell_expire", Convert.ToString(this.general_setting_list[0].is_alarm_when_sell_expire));
                cmd.Parameters.AddWithValue("is_prevent_when_sell_expire", Convert.ToString(this.general_setting_list[0].is_prevent_when_sell_expire));
                cmd.Parameters.AddWithValue("sell_expire_day", this.general_setting_list[0].sell_expire_day);
                cmd.Parameters.AddWithValue("is_alarm_when_buy_expire", Convert.ToString(this.general_setting_list[0].is_alarm_when_buy_expire));
                cmd.Parameters.AddWithValue("is_prevent_when_buy_expire", Convert.ToString(this.general_setting_list[0].is_prevent_when_buy_expire));
                cmd.Parameters.AddWithValue("buy_expire_day", this.general_setting_list[0].buy_expire_day);
                cmd.Parameters.AddWithValue("is_alarm_repeate", Convert.ToString(this.general_setting_list[0].is_alarm_repeate));
                cmd.Parameters.AddWithValue("g_w", this.general_setting_list[0].g_w);
                cmd.Parameters.AddWithValue("g_h", this.general_setting_list[0].g_h);
                cmd.Parameters.AddWithValue("i_w", this.general_setting_list[0].i_w);
                cmd.Parameters.AddWithValue("i_h", this.general_setting_list[0].i_h);
                cmd.Parameters.AddWithValue("g_size", this.general_setting_list[0].g_size);
                cmd.Parameters.AddWithValue("i_size", this.general_setting_list[0].i_size);
                cmd.Parameters.AddWithValue("is_calculate_item", Convert.ToString(this.general_setting_list[0].is_calculate_item));
                cmd.Parameters.AddWithValue("is_update_change_avg", Convert.ToString(this.general_setting_list[0].is_update_change_avg));
                cmd.Parameters.AddWithValue("is_del_change_avg", Convert.ToString(this.general_setting_list[0].is_del_change_avg));
                cmd.Parameters.AddWithValue("is_branch_tarkeem_mostakel", Convert.ToString(this.general_setting_list[0].is_branch_tarkeem_mostakel));
                cmd.Parameters.AddWithValue("alarm_bill_day", this.general_setting_list[0].alarm_bill_day);
                cmd.CommandText = query_general;
                cmd.ExecuteNonQuery();
                // The print insert names 16 columns, matched by the 16 parameters below. The logo
                // column is fed from bufferlogo.
                string query_print = "insert into tbl_print_setting( logo,  company,  phone1,  phone2,  mobile1,  mobile2,  fax,"
                                    + "segelt,  segels,  billsize,sanadsize,defaultsize,autoprint,notice,address,num_print )values(@logo,@company,@phone1,@phone2,@mobile1,@mobile2,@fax,@segelt,@segels,@billsize,@sanadsize,@defaultsize,@autoprint,@notice,@address,@num_print)";
                cmd.Parameters.AddWithValue("logo", this.print_setting_list[0].bufferlogo);
                cmd.Parameters.AddWithValue("company", this.print_setting_list[0].company);
                cmd.Parameters.AddWithValue("phone1", this.print_setting_list[0].phone1);
                cmd.Parameters.AddWithValue("phone2", this.print_setting_list[0].phone2);
                cmd.Parameters.AddWithValue("mobile1", this.print_setting_list[0].mobile1);
                cmd.Parameters.AddWithValue("mobile2", this.print_setting_list[0].mobile2);
                cmd.Parameters.AddWithValue("fax", this.print_setting_list[0].fax);
                cmd.Parameters.AddWithValue("segelt", this.print_setting_list[0].segelT);
                cmd.Parameters.AddWithValue("segels", this.print_setting_list[0].segelS);
                cmd.Parameters.AddWithValue("billsize", this.print_setting_list[0].billsize);
                cmd.Parameters.AddWithValue("sanadsize", this.print_setting_list[0].sanadsize);
                cmd.Parameters.AddWithValue("defaultsize", this.print_setting_list[0].defaultsize);
                cmd.Parameters.AddWithValue("autoprint", Convert.ToString(this.print_setting_list[0].autoprint));
                cmd.Parameters.AddWithValue("notice", this.print_setting_list[0].notice);
                cmd.Parameters.AddWithValue("address", this.print_setting_list[0].address);
                cmd.Parameters.AddWithValue("num_print", this.print_setting_list[0].num_print);
                cmd.CommandText = query_print;
                cmd.ExecuteNonQuery();

                // Only the first DrawSetting is written and any further elements are ignored, as
                // with the other single-row tables.
                string query_draw = "insert into tbl_draw_setting( connection_index,  com_name,  printer_name )"
                                    + "values(@connection_index,@com_name,@printer_name)";
                cmd.Parameters.AddWithValue("connection_index", this.draw_setting_list[0].connection_index);
                cmd.Parameters.AddWithValue("com_name", this.draw_setting_list[0].com_name);
                cmd.Parameters.AddWithValue("printer_name", this.draw_setting_list[0].printer_name);
                cmd.CommandText = query_draw;
                cmd.ExecuteNonQuery();
                string query_email = "insert into tbl_email_setting(servername, sendername,  senderemail,senderpass,is_send_to_client,is_send_to_email,recemail,is_contain_box,is_contain_win,is_contain_money,is_contain_daily)"
                                           + "values("
                                           + "@servername,@sendername,@senderemail,@senderpass,@is_send_to_client,@is_send_to_email,@recemail,@is_contain_box,@is_contain_win,@is_contain_money,@is_contain_daily)";
                cmd.Parameters.AddWithValue("servername", this.email_setting_list[0].servername);
                cmd.Parameters.AddWithValue("sendername", this.email_setting_list[0].sendername);
                cmd.Parameters.AddWithValue("senderemail", this.email_setting_list[0].senderemail);
                cmd.Parameters.AddWithValue("senderpass", this.email_setting_list[0].senderpass);
                cmd.Parameters.AddWithValue("is_send_to_client", Convert.ToString(this.email_setting_list[0].is_send_to_client));
                cmd.Parameters.AddWithValue("is_send_to_email", Convert.ToString(this.email_setting_list[0].is_send_to_email));
                cmd.Parameters.AddWithValue("recemail", this.email_setting_list[0].recemail);
                cmd.Parameters.AddWithValue("is_contain_box", Convert.ToString(this.email_setting_list[0].is_contain_box));
                cmd.Parameters.AddWithValue("is_contain_win", Convert.ToString(this.email_setting_list[0].is_contain_win));
                cmd.Parameters.AddWithValue("is_contain_money", Convert.ToString(this.email_setting_list[0].is_contain_money));
                cmd.Parameters.AddWithValue("is_contain_daily", Convert.ToString(this.email_setting_list[0].is_contain_daily));
                cmd.CommandText = query_email;
                cmd.ExecuteNonQuery();

                // The res insert names 20 columns. The five f_item_id values are stored side by
                // side as separate columns of the single row, not as separate rows.
                string query_res = "insert into tbl_rest_setting( is_alarm_first_order,  first_order,  is_alarm_second_order, second_order,"
                                + "  is_close_when_print,is_print_when_close,  is_show_empty_hole,  is_remove_haj,  remove_haj,  is_dis_by_group,"
                                + "  f_item_id1,f_item_id2,  f_item_id3,  f_item_id4,  f_item_id5,  is_print_items,  table_w,  table_h,  table_font,"
                                + "is_active_tax )"
                                + "values(@is_alarm_first_order,@first_order,@is_alarm_second_order,@second_order,@is_close_when_print,@is_print_when_close,@is_show_empty_hole,@is_remove_haj,@remove_haj,@is_dis_by_group,@f_item_id1,"
                                + "@f_item_id2,@f_item_id3,@f_item_id4,@f_item_id5,@is_print_items,"
                                + "@table_w,@table_h,@table_font,@is_active_tax)";
                cmd.Parameters.AddWithValue("is_alarm_first_order", Convert.ToString(this.res_setting_list[0].is_alarm_first_order));
                cmd.Parameters.AddWithValue("first_order", this.res_setting_list[0].first_order);
                cmd.Parameters.AddWithValue("is_alarm_second_order", Convert.ToString(this.res_setting_list[0].is_alarm_second_order));
                cmd.Parameters.AddWithValue("second_order", this.res_setting_list[0].second_order);
                cmd.Parameters.AddWithValue("is_close_when_print", Convert.ToString(this.res_setting_list[0].is_close_when_print));
                cmd.Parameters.AddWithValue("is_print_when_close", Convert.ToString(this.res_setting_list[0].is_print_when_close));
                cmd.Parameters.AddWithValue("is_show_empty_hole", Convert.ToString(this.res_setting_list[0].is_show_empty_hole));
                cmd.Parameters.AddWithValue("is_remove_haj", Convert.ToString(this.res_setting_list[0].is_remove_haj));
                cmd.Parameters.AddWithValue("remove_haj", this.res_setting_list[0].remove_haj);
                cmd.Parameters.AddWithValue("is_dis_by_group", Convert.ToString(this.res_setting_list[0].is_dis_by_group));
                cmd.Parameters.AddWithValue("f_item_id1", this.res_setting_list[0].f_item_id1);
                cmd.Parameters.AddWithValue("f_item_id2", this.res_setting_list[0].f_item_id2);
                cmd.Parameters.AddWithValue("f_item_id3", this.res_setting_list[0].f_item_id3);
                cmd.Parameters.AddWithValue("f_item_id4", this.res_setting_list[0].f_item_id4);
                cmd.Parameters.AddWithValue("f_item_id5", this.res_setting_list[0].f_item_id5);
                cmd.Parameters.AddWithValue("is_print_items", Convert.ToString(this.res_setting_list[0].is_print_items));
                cmd.Parameters.AddWithValue("table_w", this.res_setting_list[0].table_w);
                cmd.Parameters.AddWithValue("table_h", this.res_setting_list[0].table_h);
                cmd.Parameters.AddWithValue("table_font", this.res_setting_list[0].table_font);
                cmd.Parameters.AddWithValue("is_active_tax", Convert.ToString(this.res_setting_list[0].is_active_tax));
                cmd.CommandText = query_res;
                cmd.ExecuteNonQuery();
                // Unlike the other tables, default units get one row per list element. The names
                // carry a 1-based suffix because the parameters pile up on the command. With three
                // units the loop adds unit_name1/unit_rate1, then unit_name2/unit_rate2, then
                // unit_name3/unit_rate3, and each pass's insert text refers only to its own pair.
                // An empty list inserts nothing, which leaves the table empty after the delete
                // above.
                for (int i = 0; i < default_units_lists.Count; i++)
                {
                    string query_default_units = "insert into tbl_default_units_setting( f_unit_name,  f_unit_rate)"
                                   + "values(@unit_name" + (i + 1) + ",@unit_rate" + (i + 1) + ")";
                    cmd.Parameters.AddWithValue("unit_name" + (i + 1), this.default_units_lists[i].f_unit_name);
                    cmd.Parameters.AddWithValue("unit_rate" + (i + 1), this.default_units_lists[i].f_unit_rate);
                    cmd.CommandText = query_default_units;
                    cmd.ExecuteNonQuery();
                }
                /** ادخال العملية في تسلسل الحركات **/
                RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تغيير الاعدادات", "الإعدادات"){db = this.db};
                rm.add();
                /** نهاية ادخال الحركة **/

                trans.Commit();
                myConnection.Close();
            }
        }
    }
}
