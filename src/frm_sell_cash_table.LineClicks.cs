/*
 * Adds items to the table sale grid dg_point from a lookup key and runs the grid's right-click
 * menu. get_items_prize resolves the item, unit, store and branch, then appends a row. For items
 * tracked by expiry, serial or both, it asks the bill helper for entries and spreads the line over
 * one row per returned entry. The form field row holds the index where the next appended row
 * lands: it rises by one for each appended or inserted row and falls by one for each row
 * delfromunit removes, so it must stay in step with dg_point. After any change of rows, calculate
 * and Fill_safi_price run, and the menu handlers check the user's permission by form name before
 * they act on the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Turns key into one or more grid rows. The quantity comes from txtKey, or 1 when that box
        /// is empty. Nothing is added when get_items_point returns an empty string or text without
        /// a dash.
        /// </summary>
        void get_items_prize(string key,List<string> items_list) {
        
            // Set before any early return, so it stays true even when the key matches nothing and
            // no row is added.
            is_update = true;
        
             // Each helper gets the form's db before it is used; the lookups below go through
             // these instances.
             Items_class i_c = new Items_class();
            i_c.db = db;
            Units_class u_c = new Units_class();
            u_c.db = db;
            Bill_class b_c = new Bill_class();
            b_c.db = db;
            Store_Class s_c = new Store_Class();
            s_c.db = db;
            Client_class c_c = new Client_class();
            c_c.db = db;
            Users_class u_s = new Users_class();
            u_s.db = db;
            
            // Only the first two entries are read here, as the accepted f_default values when the
            // item's default unit is picked.
            List<string> types = new List<string>();
            types.Add("مبيع_شراء");types.Add("مبيع");
            types.Add("شراء");

          // The store id comes from the store box text and is later part of the where clause that
          // limits expiry and serial entries.
          int store_id = s_c.getStoretId(txtStore.Button_Text);
      
           
            string branch = txtBranch.Button_Text;
            int branch_id = 0;
            Branch_Class b_si = new  Branch_Class();
            b_si.db = db;
           

            // An empty branch box falls back to the branch of the logged-in user; the menu
            // handlers below apply the same fallback by branch name.
            if (string.IsNullOrEmpty(branch))
            {
                branch_id = frm_login.branch_id;
            }
            else
                 branch_id = b_si.getbranchtId(branch);
            string unit = "";
            // unit is passed by ref and may be filled by get_items_point; a non-empty unit skips
            // the default-unit query below.
            string items = i_c.get_items_point(key, 19,false,ref unit);
            // Returning here leaves the grid and row untouched.
            if (string.IsNullOrEmpty(items)) {
                return;
            }
            Table_class t_c = new Table_class();
            t_c.db = db;

            int table_id = t_c.getTableId(lblTable.Button_Text, lblHole.Button_Text);
            int item_id = 0;
            // Only results in the shape symbol-name are processed; the menu handlers build the
            // same shape when they pass an item to other forms.
            if (items.Contains('-'))
            {
                // s1[0] is taken as the symbol and s1[1] as the name, so any text after a second
                // dash is not part of item_name.
                string[] s1 = items.Split('-');
                string item_symbol = s1[0]; string item_name = s1[1];
                int index = -1;
                // If the name lookup throws, item_id stays 0 and the queries below run with
                // f_item_id=0.
                try { item_id = i_c.getItemtId(item_name); } catch (Exception ex) { }
                string unit_name = "";
                // Without a unit from get_items_point, the default unit is read from tbl_units.
                if (string.IsNullOrEmpty( unit))
                {
                    try
                    {
                        // Takes the first unit whose f_default matches types[0] or types[1]; with
                        // no match, Rows[0] throws and the catch takes over.
                        unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id="+ item_id+" and( f_default=N'"+types[0]+"' or f_default=N'"+types[1]+"')").Rows[0][0].ToString();
                    }
                    catch (Exception ex)
                    {
                        // Fallback: the unit whose f_unit_rate is 1. If this also finds no row,
                        // the exception leaves the method before any row is added.
                        unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                    }
                }
                else { unit_name = unit; }
                double item_prize = 0;
                if (string.IsNullOrEmpty(txtKey.Text)) item_prize = 1;
                else item_prize = Convert.ToDouble(txtKey.Text);
                // item_rate belongs to the chosen unit and is passed to every get_expire,
                // get_serial and get_expire_serial call and to every convertUnits call below.
                double item_rate = u_c.get_unit_Rate(unit_name, item_id);
                // The new row is expected to sit at index row, so row must equal the current count
                // of data rows; cl_n shows it counted from 1.
                dg_point.Rows.Add();
                dg_point.Rows[row].Cells["cl_n"].Value = (row + 1);


                // The counter is increased in the database and read back in one transaction. This
                // gives every grid row its own cl_id_row, including rows split off below.
                string sql1 = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";

                // The select after the update returns the new counter value in the first column of
                // the first row.
                int max_id = Convert.ToInt32(db.pSelect(sql1).Rows[0][0]);
                dg_point.Rows[row].Cells["cl_id_row"].Value = max_id;
                dg_point.Rows[row].Cells["cl_item_symbol"].Value = item_symbol;
                dg_point.Rows[row].Cells["cl_item_unit"].Value = unit_name;
                int currency_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                double currency_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                // unit_value is still 0 here, so cl_price and cl_total start at 0; unit_value is
                // read back from cl_price further down.
                double unit_value = 0; int unit_id = u_c.get_unit_id(unit_name, item_id);
                double unit_prize = 0;
                try
                {
                    // If any column name is missing, the write throws and the rest of this block
                    // is skipped without an error shown.
                    dg_point.Rows[row].Cells["cl_price"].Value = unit_value;
                    dg_point.Rows[row].Cells["cl_item_name"].Value = item_name;
                    dg_point.Rows[row].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[row].Cells["cl_total"].Value = unit_value;
                    dg_point.Rows[row].Cells["cl_discount_percent"].Value = 0;
                    dg_point.Rows[row].Cells["cl_discount"].Value =  0;
                    dg_point.Rows[row].Cells["cl_safi_price"].Value = 0;
                    dg_point.Rows[row].Cells["cl_safi"].Value = 0;
                    dg_point.Rows[row].Cells["cl_prize"].Value = item_prize;
                  
                }
                catch (Exception ex)
                {
                   
                }

                // Rows[0] needs a tbl_items row for item_id. Its five text fields go onto this row
                // and are copied to every split row below.
                DataTable  dt_items = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                string raf = dt_items.Rows[0]["f_item_raf"].ToString();
                string weight = dt_items.Rows[0]["f_item_weight"].ToString();
                string degree = dt_items.Rows[0]["f_item_degree"].ToString();
                string tarkeeb = dt_items.Rows[0]["f_item_tarkeeb"].ToString();
                string style = dt_items.Rows[0]["f_item_style"].ToString();
                dg_point.Rows[row].Cells["cl_raf"].Value = raf;
                dg_point.Rows[row].Cells["cl_item_weight"].Value = weight;
                dg_point.Rows[row].Cells["cl_item_degree"].Value = degree;
                dg_point.Rows[row].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                dg_point.Rows[row].Cells["cl_item_style"].Value = style;

                // current_row keeps the index of the item's first row, because row moves on inside
                // the split loops.
                int current_row = row;
                double item_value = 0;
                try
                {
                    // Each value is read back from its cell, and an empty or non-numeric cell
                    // leaves it at 0. discount_percent and extra_percent are then used for the
                    // totals of inserted rows.
                    item_value = double.Parse(dg_point.Rows[row].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex) { }
                try
                {
                    unit_value = double.Parse(dg_point.Rows[row].Cells["cl_price"].Value.ToString());
                }
                catch (Exception ex) { }
                double discount_percent = 0;
                try
                {
                    discount_percent = double.Parse(dg_point.Rows[row].Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception ex) { }
                double extra_percent = 0;
                try
                {
                    extra_percent = double.Parse(dg_point.Rows[row].Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception ex) { }
                // These two flags choose one of three split branches; with both false the item
                // stays on the single row added above.
                bool has_expire = Convert.ToBoolean( dt_items.Rows[0]["f_has_expire"]);
                bool has_serial = Convert.ToBoolean(dt_items.Rows[0]["f_has_serial"]);

                // Limits the entries returned to this item in the chosen store and branch.
                string where = "where f_item_id=" + item_id + " and f_store_id=" + store_id + " and f_branch_id=" + branch_id;
                dg_point.Rows[row].Cells["cl_expire"].Value = "";
                dg_point.Rows[row].Cells["cl_serial"].Value = "";
                // Expiry-only items. For example, if get_expire returns two entries, the first row
                // takes entry 0's expire and count, one row is inserted right below it for entry
                // 1, and row goes up by one.
                if (has_expire & !has_serial)
                {
                    double item_count = Convert.ToDouble(dg_point.Rows[current_row].Cells["cl_prize"].Value);
                    List<MyExpire> list = new List<MyExpire>();
                    // Gets the requested quantity, 0, the unit rate and a list passed by ref. The
                    // returned list must hold at least one entry, since index 0 is read right
                    // after.
                    List<MyExpire> expire_count = b_c.get_expire(where, item_count, 0, item_rate, ref list);
                    dg_point.Rows[current_row].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[current_row].Cells["cl_expire"].Value = expire_count[0].expire;
                    dg_point.Rows[current_row].Cells["cl_serial"].Value = "";
                    // cl_prize is replaced by entry 0's count passed through convertUnits with the
                    // unit rate, so the first row shows only its own part.
                    dg_point.Rows[current_row].Cells["cl_prize"].Value = u_c.convertUnits(expire_count[0].count, 1, item_rate);
                    
                    for (int i = 1; i < expire_count.Count; i++)
                    {
                        // Entry i goes to current_row + i. Each new row sits below the earlier
                        // ones, so the rows keep the order of the returned list.
                        dg_point.Rows.Insert(current_row + i, 1);
                        sql1 = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";

                        max_id = Convert.ToInt32(db.pSelect(sql1).Rows[0][0]);
                        dg_point.Rows[current_row + i].Cells["cl_id_row"].Value = max_id;
                        dg_point.Rows[current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_price"].Value = unit_value;
                        dg_point.Rows[current_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[current_row + i].Cells["cl_expire"].Value = expire_count[i].expire;
                        dg_point.Rows[current_row + i].Cells["cl_serial"].Value = "";
                        // cl_item_value was set to 0 just above, so total, discount, extra and
                        // cl_safi of an inserted row all come out as 0 here.
                        dg_point.Rows[current_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_item_value"].Value.ToString()) * unit_value, 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.Rows[current_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);

                        dg_point.Rows[current_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[current_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[current_row + i].Cells["cl_discount"].Value.ToString()), 2);
                        // The percent cells are copied from the item's first row, so all split
                        // rows carry the same discount and extra rates.
                        dg_point.Rows[current_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[current_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[current_row].Cells["cl_extra_percent"].Value;
                  
                        dg_point.Rows[current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[current_row + i].Cells["cl_item_style"].Value = style;
                        dg_point.Rows[current_row + i].Cells["cl_prize"].Value = u_c.convertUnits(expire_count[i].count, 1, item_rate);

                        // One step per inserted row, so the next appended item lands after all of
                        // this item's rows.
                        row++;
                    }
                }
                else if (!has_expire & has_serial)
                {

                    double item_count = Convert.ToDouble(dg_point.Rows[current_row].Cells["cl_prize"].Value);
                    List<MySerial> list = new List<MySerial>();
                    // get_serial takes the same arguments as get_expire, and the first row again
                    // depends on the list having at least one entry.
                    List<MySerial> serial_count = b_c.get_serial(where, item_count, 0, item_rate, ref list);
                    dg_point.Rows[current_row].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[current_row].Cells["cl_serial"].Value = serial_count[0].serial;
                    dg_point.Rows[current_row].Cells["cl_expire"].Value = "";
                    dg_point.Rows[current_row].Cells["cl_prize"].Value = u_c.convertUnits(serial_count[0].count, 1, item_rate);
                    for (int i = 1; i < serial_count.Count; i++)
                    {
                        dg_point.Rows.Insert(current_row + i, 1);


                        sql1 = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";

                        max_id = Convert.ToInt32(db.pSelect(sql1).Rows[0][0]);
                        dg_point.Rows[current_row + i].Cells["cl_id_row"].Value = max_id;

                        dg_point.Rows[current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_price"].Value = unit_value;
                        dg_point.Rows[current_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[current_row + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[current_row + i].Cells["cl_serial"].Value = serial_count[i].serial;

                        dg_point.Rows[current_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_item_value"].Value.ToString()) * unit_value, 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.Rows[current_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);

                        dg_point.Rows[current_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[current_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[current_row + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[current_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[current_row].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[current_row + i].Cells["cl_item_style"].Value = style;
                        unit_name = Convert.ToString(dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value);
                        double item_new_rate = u_c.get_unit_Rate(unit_name, item_id);

                        // The count is converted with item_rate, the same rate used for the first
                        // row.
                        dg_point.Rows[current_row + i].Cells["cl_prize"].Value = u_c.convertUnits(serial_count[i].count, 1, item_rate);
                        row++;
                    }
                }
                else if (has_expire & has_serial)
                {
                    double item_count = Convert.ToDouble(dg_point.Rows[current_row].Cells["cl_prize"].Value);
                    List<MyExpireSerial> list = new List<MyExpireSerial>();
                    // get_expire_serial gets the same where clause, quantity and rate as the other
                    // two lookups.
                    List<MyExpireSerial> serial_count = b_c.get_expire_serial(where, item_count, 0, item_rate, ref list);
                    dg_point.Rows[current_row].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[current_row].Cells["cl_expire"].Value = serial_count[0].expire;
                    dg_point.Rows[current_row].Cells["cl_serial"].Value = serial_count[0].serial;
                    dg_point.Rows[current_row].Cells["cl_prize"].Value = u_c.convertUnits(serial_count[0].count, 1, item_rate);
                    for (int i = 1; i < serial_count.Count; i++)
                    {
                        dg_point.Rows.Insert(current_row + i, 1);

                        sql1 = "begin tran update  tbl_max_id_row set id=(select max(id) from tbl_max_id_row)+1 select * from tbl_max_id_row commit";

                        max_id = Convert.ToInt32(db.pSelect(sql1).Rows[0][0]);
                        dg_point.Rows[current_row + i].Cells["cl_id_row"].Value = max_id;

                        dg_point.Rows[current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_price"].Value = unit_value;
                        dg_point.Rows[current_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[current_row + i].Cells["cl_expire"].Value = serial_count[i].expire;
                        dg_point.Rows[current_row + i].Cells["cl_serial"].Value = serial_count[i].serial;
                 
                        dg_point.Rows[current_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_item_value"].Value.ToString()) * unit_value, 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.Rows[current_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        dg_point.Rows[current_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[current_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[current_row + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[current_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[current_row].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[current_row + i].Cells["cl_item_style"].Value = style;
                        unit_name = Convert.ToString(dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value);
                        double item_new_rate = u_c.get_unit_Rate(unit_name, item_id);
                        dg_point.Rows[current_row + i].Cells["cl_prize"].Value = u_c.convertUnits(serial_count[i].count, 1, item_rate);
                        row++;
                    }
                }
             
                // Recalculates the first row from its cells after any split. For example, price
                // 10, item value 3, discount 5 and extra 2 give total 30, discount 1.5, extra 0.6
                // and cl_safi 29.1.
                item_value = 0;
                try
                {
                    item_value = double.Parse(dg_point.Rows[current_row].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex) { }
                try
                {
                    discount_percent = double.Parse(dg_point.Rows[current_row].Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception ex) { }
                try
                {
                    extra_percent = double.Parse(dg_point.Rows[current_row].Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception ex) { }
                // cl_total is cl_price times item_value, rounded to 2 places, the same product the
                // loops use for inserted rows.
                dg_point.Rows[current_row].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[current_row].Cells["cl_price"].Value.ToString()) * item_value, 2);
                dg_point.Rows[current_row].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[current_row].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                dg_point.Rows[current_row].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[current_row].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);

                // cl_safi is total plus extra minus discount, each already rounded to 2 places.
                dg_point.Rows[current_row].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[current_row].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[current_row].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[current_row].Cells["cl_discount"].Value.ToString()), 2);
                // The box is emptied and focused, so the next quantity typed starts fresh; an
                // empty box means a quantity of 1.
                txtKey.Clear();
                txtKey.Focus();
                // Moves the current cell to column index 2 of the grid's last row.
                dg_point.CurrentCell = dg_point.Rows[dg_point.Rows.Count - 1].Cells[2];

                // Counts the item's first row; inserted rows were counted in their loops, so an
                // item split into three entries raises row by three in all.
                row++;
                // These run only after the grid has its final rows for this item, the same order
                // delfromunit uses after a removal.
                calculate();
                Fill_safi_price();
                numeric_rows();


            }
        
        }
        private void dg_point_MouseClick(object sender, MouseEventArgs e)
        {
           
        }

        private void dg_point_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the right button opens menu_items, placed at the pointer in screen coordinates;
            // other clicks do nothing here.
            if (e.Button == MouseButtons.Right)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Opens the item form for the current row's item once the user holds access to Frm_Items.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            // is_active is asked by form name and logged-in user; when access is denied, a message
            // dialog is shown and the method returns before the grid is read.
            if (!u.is_active ("Frm_Items",frm_login.user_id)){
                message c = new message("ليس لديك صلاحية الوصول ");c.ShowDialog(); return;
            }
            // A current row with no item name ends the handler; otherwise the name is turned into
            // an id and Frm_Items opens without blocking the sale form.
            string itemname = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(itemname)) return; Items_class itemcla = new Items_class(); itemcla.db = db;
            int item_id = itemcla.getItemtId(itemname);Frm_Items s = new Frm_Items(item_id,"",""); s.Show();
        }

        /// <summary>
        /// Opens frm_move_items for the current row's item, after the same kind of access check by
        /// form name.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_move_items", frm_login.user_id))
            {
                message c = new message("ليس لديك صلاحية الوصول "); c.ShowDialog(); return;
            }
            string itemname = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_symbol"].Value);
            // The store is passed as its name; an empty branch box falls back to the login branch
            // name, like the id fallback in get_items_prize.
            string _store = txtStore.Button_Text;
            string _branch = "";
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
            {
                _branch = txtBranch.Button_Text;
            }
            else _branch = frm_login.branch_name;
                    
            // Rebuilds the symbol-name text from the two cells, in the shape get_items_prize
            // splits on the dash.
            if (string.IsNullOrEmpty(itemname)) return; string items = symbol + "-" + itemname;
         
            frm_move_items s = new frm_move_items(items,_branch,_store); s.Show();
        }

        /// <summary>
        /// Same steps as the previous handler, but checks access to frm_price_list and opens that
        /// form with the item, branch and store.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message c = new message("ليس لديك صلاحية الوصول "); c.ShowDialog(); return;
            }
            string itemname = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_symbol"].Value);
            string _store = txtStore.Button_Text;
            string _branch = "";
            // An empty branch box again falls back to the login branch name.
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
            {
                _branch = txtBranch.Button_Text;
            }
            else _branch = frm_login.branch_name;

            if (string.IsNullOrEmpty(itemname)) return; string items = symbol + "-" + itemname;

            frm_price_list s = new frm_price_list(items, _branch, _store); s.Show();
        }

        /// <summary>
        /// Deletes the selected rows, but only for users who hold the frm_sell_bills19_delete_row
        /// access.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_sell_bills19_delete_row", frm_login.user_id))
            {
                message c = new message("ليس لديك صلاحية الوصول "); c.ShowDialog(); return;
            }
            Items_class i_c = new Items_class();
            i_c.db = db;
            Units_class u_c = new Units_class();
            u_c.db = db;
            int row_i = dg_point.CurrentRow.Index;
            int selectedItemId = 0;
            try { selectedItemId = i_c.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString()); } catch (Exception ex) { }
            // The removal and recalculation happen in delfromunit, after the access check has
            // passed.
            delfromunit();
        }
        /// <summary>
        /// Removes the rows of the selected cells, then renumbers the grid and recalculates the
        /// totals. The field row goes down by one for each row removed.
        /// </summary>
        private void delfromunit()
        {
            // Distinct makes a row with several selected cells count once, and descending order
            // removes higher indexes first so lower ones do not shift. ToList finishes reading the
            // selection before any row is removed. For example, cells in rows 2, 5 and 5 remove
            // row 5, then row 2, and lower row by 2.
            foreach (int rowIndex in dg_point.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(i => i).ToList())
            {
                dg_point.Rows.RemoveAt(rowIndex);
                // Keeps row equal to the number of data rows, so the next item from
                // get_items_prize is appended at the right index.
                row--;
            }
            numeric_rows();
            // Totals are refreshed only after every selected row is gone, in the same order
            // get_items_prize uses.
            calculate(); Fill_safi_price();
        }
    }
}
