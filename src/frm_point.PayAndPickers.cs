/*
 * Handles several buttons of the point form that work on the bill grid dg_point and its header
 * fields. All of them use the shared db connection, the current f_bill_type and frm_login's user
 * and branch. The quantity button checks a permission and asks for a new quantity through a
 * keypad. It then recomputes the row's cl_prize and, for bill type 1, splits the row into one row
 * per expire or serial lot, before rebuilding cl_total, cl_discount, cl_extra and cl_safi and
 * calling numeric_rows, calculate and Fill_safi_price in that order. Picker buttons write the
 * chosen client, mandob or branch into header fields: the branch text later feeds the quantity
 * button's branch lookup, and the client choice sets lbl_price_type, which the price-check button
 * maps to a price column. The new-bill button runs a permission check, check() and checkAlarm
 * before go_bill, and most handlers end by putting focus back on txtKey.
 */
using Cyotek.Windows.Forms;
using Microsoft.PointOfService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_point : Form
    {
        /// <summary>
        /// Changes the quantity of the current grid row. The new quantity comes from frm_keypad,
        /// seeded with the row's cl_item_value; a zero quantity or a No answer leaves the row as it
        /// was. Any exception in the body is shown in a message dialog, after which the row
        /// numbering and totals are refreshed.
        /// </summary>
        private void shadi_Round_Button22_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            // The permission key puts the bill type into the name, so with f_bill_type 1 it reads
            // frm_sell_bills1_value. A user without that permission sees a message, and nothing in
            // the grid changes.
            if (!us.is_active("frm_sell_bills" + f_bill_type + "_value", frm_login.user_id))
            {
                message mes = new message("ليس لديك صلاحية الوصول ");
                mes.ShowDialog();
                return;
            }


            // Rollback state for the outer catch: the row being edited, its quantity and prize
            // before the edit, and the row count before any lot rows are inserted. Comparing that
            // count later tells the catch block whether the grid has grown.
            DataGridViewRow edited_row = null;
            object old_value = null;
            object old_prize = null;
            int rows_before = dg_point.Rows.Count;
            try
            {
                Items_class it_class = new Items_class();
                it_class.db = db;
                Units_class u_class = new Units_class();
                u_class.db = db;
                Bill_class bill_class = new Bill_class();
                bill_class.db = db;
                
                Store_Class store = new Store_Class();
                store.db = db;
                // The store id comes from the store button text. Both ids are used only to build
                // the sql_item filter for bill type 1, so for other bill types they have no effect
                // on the result.
                int store_id =  store.getStoretId(txtStore.Button_Text);
                string branch_name =txtBranch.Button_Text;
                int branch_id;
                Branch_Class branch = new Branch_Class();
                branch.db= db;
                // txtBranch is filled by the branch picker button; when it is empty, the logged-in
                // user's branch from frm_login is used instead of a name lookup.
                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                {
                    branch_id = branch.getbranchtId(branch_name);
                }

                // CurrentRow must be set and its cl_item_value must be non-null. Otherwise this
                // line throws, and the outer catch shows the error with edited_row still null, so
                // nothing is restored.
                frm_keypad key = new frm_keypad(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString(), "الرجاء ادخل الكمية", true);

                // Captured before the dialog and before any insert, so every lot row below is
                // placed relative to this fixed index even as the grid grows under it.
                int starting_row = dg_point.CurrentRow.Index;
                switch (key.ShowDialog())
                {
                    case DialogResult.Yes:
                        if (Convert.ToDouble(key.value) == 0)
                        {
                          
                           
                                return;
                            
                        }
                        // The row is about to change, so its old quantity and prize are kept first
                        // for the catch block to put back.
                        edited_row = dg_point.CurrentRow;
                        old_value = edited_row.Cells["cl_item_value"].Value;
                        old_prize = edited_row.Cells["cl_prize"].Value;
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = key.value;
                        int item_id = 0;
                        try
                        {
                            // If the name lookup throws, item_id stays 0 and every step below runs
                            // with that id.
                            item_id = it_class.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }
                       
                        // The rate belongs to the unit named in the row for this item. It is used
                        // for the prize here and for turning lot counts back into row quantities
                        // in the split below.
                        double unit_rate = u_class.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                        
                        // cl_prize is computed from the quantity just written. For bill type 1
                        // items with expire or serial tracking, it is overwritten with 0 during
                        // the split.
                        dg_point.CurrentRow.Cells["cl_prize"].Value = bill_class.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, unit_rate);

                        // The price, discount percent and extra percent are each read with a parse
                        // failure leaving 0, which also covers an empty cell, where ToString on a
                        // null value throws. These three values feed the totals of the inserted
                        // lot rows.
                        double prize = 0;
                        try
                        {
                            prize = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }

                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }

                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }

                        // Only bill type 1 splits the row by lots; every other type goes straight
                        // to the total rebuild further down, using the keyed quantity.
                        if (f_bill_type == 1)
                        {
                            // Rows[0] assumes the item exists. If it does not, the exception
                            // reaches the outer catch, which puts back the quantity written above,
                            // shows the error and refreshes the totals.
                            bool flag_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                            bool flag_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);

                                // Filter text passed to get_expire, get_serial and
                                // get_expire_serial, limiting stock to this item in the chosen
                                // store and branch. With item 7, store 2 and branch 1 it reads:
                                // where f_item_id=7 and f_store_id=2 and f_branch_id=1.
                                string sql_item = "where f_item_id=" + item_id.ToString()+ " and f_store_id=" + store_id.ToString()+" and f_branch_id="+ branch_id.ToString();


                            // These item columns are copied unchanged onto every inserted row, so
                            // each split row shows the same item details as the original.
                            DataTable tb_item = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                            string raf = tb_item.Rows[0]["f_item_raf"].ToString();
                            string weight = tb_item.Rows[0]["f_item_weight"].ToString();
                            string degree = tb_item.Rows[0]["f_item_degree"].ToString();
                            string tarkeeb = tb_item.Rows[0]["f_item_tarkeeb"].ToString();
                            string style = tb_item.Rows[0]["f_item_style"].ToString();

                            // Only three flag combinations split the row. An item with neither
                            // expire nor serial tracking stays a single row and goes to the total
                            // rebuild unchanged.
                            if (flag_expire == true && flag_serial == false)
                            {
                                double value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                                double prize_ = bill_class.calculate_prize(value, item_id, unit_rate);

                                List<MyExpire> ex_custom = new List<MyExpire>();
                                // The lot lookup gets the keyed quantity, its prize and the unit
                                // rate. It returns the lots to take in ex and fills ex_custom
                                // through the ref argument.
                                List<MyExpire> ex = bill_class.get_expire( sql_item, value, prize_, unit_rate,ref ex_custom);
                                


                                // The first lot reuses the current row. If ex is empty, ex[0]
                                // throws before any row is inserted, so the catch restores the
                                // keyed quantity and prize.
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = u_class.convertUnits(ex[0].count, 1, unit_rate);
                                dg_point.CurrentRow.Cells["cl_expire"].Value = ex[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                                // Each further lot gets its own row directly under the current
                                // one, in lot order. With starting_row 3 and three lots, row 3
                                // keeps lot 0 and new rows 4 and 5 take lots 1 and 2; rows that
                                // were at 4 and after move down by two.
                                for (int i = 1; i < ex.Count; i++)
                                {
                                    // Rows.Insert with a count of 1 adds one empty row at that
                                    // index, which is then filled cell by cell from the starting
                                    // row and the lot.
                                    dg_point.Rows.Insert(starting_row + i, 1);
                                    dg_point.Rows[starting_row + i].Cells["cl_item_name"].Value = dg_point.Rows[starting_row].Cells["cl_item_name"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[starting_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[starting_row].Cells["cl_item_unit"].Value;
                                    // cl_price on each new row is the price parsed from the
                                    // current row earlier, or 0 if that parse failed.
                                    dg_point.Rows[starting_row + i].Cells["cl_price"].Value = prize;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_value"].Value = u_class.convertUnits(ex[i].count, 1, unit_rate);
                                    dg_point.Rows[starting_row + i].Cells["cl_expire"].Value = ex[i].expire;
                                    dg_point.Rows[starting_row + i].Cells["cl_serial"].Value = "";
                                    // Same formula the current row gets at the end. With quantity
                                    // 4 and price 2.5, cl_total is 10; a 10 percent discount gives
                                    // 1, a 5 percent extra gives 0.5, and cl_safi is 10 + 0.5 - 1
                                    // = 9.5, each step rounded to two places.
                                    dg_point.Rows[starting_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_item_value"].Value.ToString()) * prize, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[starting_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[starting_row + i].Cells["cl_discount"].Value.ToString()), 2);
                                    // The percent cells are copied from the starting row as they
                                    // stand, while the amounts above use the values parsed before
                                    // the split.
                                    dg_point.Rows[starting_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[starting_row].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[starting_row].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_style"].Value = style;
                                    dg_point.Rows[starting_row + i].Cells["cl_prize"].Value ="0";
                                    // row goes up once for each inserted row.
                                    row++;
                                }


                                // Entries of ex_custom follow after all lot rows, starting at
                                // ex.Count + starting_row. Continuing the example, three lots and
                                // two custom entries put the entries at rows 6 and 7. They carry
                                // zero quantity and zero totals, and their count, converted with
                                // the unit rate, goes into cl_prize instead.
                                for (int i = 0; i < ex_custom.Count; i++)
                                {
                                    dg_point.Rows.Insert(ex.Count + starting_row + i, 1);
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_name"].Value = dg_point.Rows[starting_row].Cells["cl_item_name"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[starting_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[starting_row].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_price"].Value = prize;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_expire"].Value = ex_custom[i].expire;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_serial"].Value = "";
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_discount"].Value =0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_extra"].Value =0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_style"].Value = style;
                                    string unit = Convert.ToString(dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_unit"].Value);
                                    // The rate is read again for the unit copied from the starting
                                    // row and the same item_id, then used to convert the custom
                                    // entry's count.
                                    double unit_rate_ = u_class.get_unit_Rate(unit, item_id);
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_prize"].Value = u_class.convertUnits(ex_custom[i].count, 1, unit_rate_);
                                    row++;
                                }
                               
                            }
                            else if (flag_expire == false && flag_serial == true)
                            {
                                // Serial-only items use the same row layout as the expire case,
                                // with cl_serial filled from each lot and cl_expire left empty.
                                double value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                                double prize_ = bill_class.calculate_prize(value, item_id, unit_rate);
                                List<MySerial> ex_custom = new List<MySerial>();

                                // get_serial takes the same arguments as get_expire and returns
                                // serial lots in ex, with custom entries filled into ex_custom
                                // through the ref argument.
                                List<MySerial> ex = bill_class.get_serial( sql_item, value, prize_, unit_rate,ref ex_custom);


                                // The first serial lot reuses the current row; an empty ex throws
                                // here before any insert, so the catch can still roll the row
                                // back.
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = u_class.convertUnits(ex[0].count, 1, unit_rate);
                                dg_point.CurrentRow.Cells["cl_serial"].Value = ex[0].serial;
                                dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                                // Further serial lots are inserted directly under the current row
                                // in lot order, each with its own totals from the parsed price and
                                // percents.
                                for (int i = 1; i < ex.Count; i++)
                                {
                                    dg_point.Rows.Insert(starting_row + i, 1);
                                    dg_point.Rows[starting_row + i].Cells["cl_item_name"].Value = dg_point.Rows[starting_row].Cells["cl_item_name"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[starting_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[starting_row].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_price"].Value = prize;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_value"].Value = u_class.convertUnits(ex[i].count, 1, unit_rate);
                                    dg_point.Rows[starting_row + i].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[starting_row + i].Cells["cl_serial"].Value = ex[i].serial;
                                    dg_point.Rows[starting_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_item_value"].Value.ToString()) * prize, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[starting_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[starting_row + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[starting_row].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[starting_row].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_style"].Value = style;
                                    string unit = Convert.ToString(dg_point.Rows[starting_row + i].Cells["cl_item_unit"].Value);
                                    double unit_rate_ = u_class.get_unit_Rate(unit, item_id);
                                    dg_point.Rows[starting_row + i].Cells["cl_prize"].Value =  "0";
                                    row++;
                                }

                                // Custom serial entries follow all lot rows with zero quantity and
                                // totals, and their converted count goes into cl_prize.
                                for (int i = 0; i < ex_custom.Count; i++)
                                {
                                    dg_point.Rows.Insert(ex.Count + starting_row + i, 1);
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_name"].Value = dg_point.Rows[starting_row].Cells["cl_item_name"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[starting_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[starting_row].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_price"].Value = prize;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_serial"].Value = ex_custom[i].serial;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_style"].Value = style;
                                    string unit = Convert.ToString(dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_unit"].Value);
                                    double unit_rate_ = u_class.get_unit_Rate(unit, item_id);
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_prize"].Value = u_class.convertUnits(ex_custom[i].count, 1, unit_rate_);
                                    row++;
                                }
                            }
                            else if (flag_expire == true && flag_serial == true)
                            {
                                // Items with both flags keep both the expire and the serial of
                                // each lot on its row; the placement of lot rows and custom rows
                                // matches the other two cases.
                                double value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                                double prize_ = bill_class.calculate_prize(value, item_id, unit_rate);
                                List<MyExpireSerial> ex_custom = new List<MyExpireSerial>();
                                List<MyExpireSerial> ex = bill_class.get_expire_serial( sql_item, value, prize_, unit_rate,ref ex_custom);


                                dg_point.CurrentRow.Cells["cl_item_value"].Value = u_class.convertUnits(ex[0].count, 1, unit_rate);
                                dg_point.CurrentRow.Cells["cl_expire"].Value = ex[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = ex[0].serial;
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                                // As in the other cases, lot i lands at starting_row + i, and the
                                // current row keeps lot 0.
                                for (int i = 1; i < ex.Count; i++)
                                {
                                    dg_point.Rows.Insert(starting_row + i, 1);
                                    dg_point.Rows[starting_row + i].Cells["cl_item_name"].Value = dg_point.Rows[starting_row].Cells["cl_item_name"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[starting_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[starting_row].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_price"].Value = prize;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_value"].Value = u_class.convertUnits(ex[i].count, 1, unit_rate);
                                    dg_point.Rows[starting_row + i].Cells["cl_expire"].Value = ex[i].expire;
                                    dg_point.Rows[starting_row + i].Cells["cl_serial"].Value = ex[i].serial;
                                    dg_point.Rows[starting_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_item_value"].Value.ToString()) * prize, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[starting_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[starting_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[starting_row + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[starting_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[starting_row].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[starting_row].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[starting_row + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[starting_row + i].Cells["cl_item_style"].Value = style;
                                    string unit = Convert.ToString(dg_point.Rows[starting_row + i].Cells["cl_item_unit"].Value);
                                    double unit_rate_ = u_class.get_unit_Rate(unit, item_id);
                                    dg_point.Rows[starting_row + i].Cells["cl_prize"].Value = 0;
                                    row++;
                                }
                                // Custom entries again start right after the last lot row, at
                                // ex.Count + starting_row.
                                for (int i = 0; i < ex_custom.Count; i++)
                                {
                                    dg_point.Rows.Insert(ex.Count + starting_row + i, 1);
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_name"].Value = dg_point.Rows[starting_row].Cells["cl_item_name"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[starting_row].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[starting_row].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_price"].Value = prize;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_expire"].Value = ex_custom[i].expire;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_serial"].Value = ex_custom[i].serial;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_style"].Value = style;
                                    string unit = Convert.ToString(dg_point.Rows[ex.Count + starting_row + i].Cells["cl_item_unit"].Value);
                                    double unit_rate_ = u_class.get_unit_Rate(unit, item_id);
                                    dg_point.Rows[ex.Count + starting_row + i].Cells["cl_prize"].Value = u_class.convertUnits(ex_custom[i].count, 1, unit_rate_);
                                    row++;
                                }
                             
                            }
                        }


                        // The current row's totals are rebuilt from whatever cl_item_value now
                        // holds: the first lot's converted count after a split, or the keyed
                        // quantity otherwise. A parse failure leaves num at 0.
                        double num = 0;
                        try
                        {
                            num = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch
                        {

                        }
                        // The percents are read again from the current row; a failed parse keeps
                        // the value read before the split rather than resetting it to 0.
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch
                        {
                        }
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch
                        {
                        }

                        // cl_price is parsed here without a guard, so an empty or non-numeric
                        // price throws into the outer catch.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * num, 2);
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        // Clearing edited_row before the refresh calls means an exception inside
                        // them is still shown but no longer rolls the row back to its old
                        // quantity.
                        edited_row = null;
                        // numeric_rows runs before calculate and Fill_safi_price, the same order
                        // the catch block uses.
                        numeric_rows();
                        calculate();
                        Fill_safi_price();
                        break;
                    // No, like any other dialog result without a case, leaves the grid unchanged.
                    case DialogResult.No:
                        break;

                }
            }
            catch (Exception ex)
            {
                // When no row was inserted yet, the edited row gets back its quantity and prize,
                // which its totals still stand for.
                if (edited_row != null && dg_point.Rows.Count == rows_before)
                {
                    edited_row.Cells["cl_item_value"].Value = old_value;
                    edited_row.Cells["cl_prize"].Value = old_prize;
                }
                // The exception text is shown, and the same three refresh calls run so the grid
                // numbering and totals match whatever rows now exist.
                message m = new message(ex.Message);
                m.ShowDialog();
                numeric_rows();
                calculate();
                Fill_safi_price();
            }
            // Focus returns to the key box on every path that reaches here, including after an
            // exception was shown. The early return for a zero quantity skips it.
            txtKey.Focus();
        }

        /// <summary>
        /// Opens frm_price_exam with the rate of the selected currency and the price column
        /// matching the text in lbl_price_type.
        /// </summary>
        private void shadi_Round_Button16_Click(object sender, EventArgs e)
        {
            // The rate is read with a parameterized query on the currency button text. If no row
            // matches, Rows[0] throws, and this handler has no catch of its own.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
            string col = lbl_price_type.Button_Text;
            string col1 = "";
            // Six fixed label texts map to item price columns. Any other text leaves col1 empty,
            // and the form is still opened with it.
            switch (col)
            {
                case "سعر المبيع":
                    col1 = "f_sell_price";
                    break;
                case "سعر الشراء":
                    col1 = "f_buy_price";
                    break;
                case "سعر ن جملة":
                    col1 = "f_ngmla_price";
                    break;
                case "سعر جملة":
                    col1 = "f_gmla_price";
                    break;
                case "سعر التصدير":
                    col1 = "f_export_price";
                    break;
                case "سعر الموزع":
                    col1 = "f_moaz_price";
                    break;
                default:
                    break;
            }
            frm_price_exam q = new frm_price_exam(curr_value, col1, f_bill_type, "");
            q.ShowDialog();
            txtKey.Focus();

        }

        /// <summary>
        /// Lets the user pick a client, then sets the price type label and recalculates the
        /// discount for that client.
        /// </summary>
        private void shadi_Round_Button14_Click(object sender, EventArgs e)
        {
            select_client_frm w = new select_client_frm("",really_clients.client);
            switch (w.ShowDialog())
            {
                case DialogResult.Yes:
                    // Picking the client already shown returns early, so neither the price type
                    // nor calculate_discount runs again.
                    if (txtClient.Button_Text.Equals(w.client_name))
                        return;

                    txtClient.Button_Text = w.client_name;
                    Client_class client = new Client_class();
                    client.db = db;
                    int client_id = client.getClienttId(w.client_name);
                    // The price type is looked up only for a positive client id;
                    // calculate_discount below runs for whatever id the lookup returned, including
                    // zero or less.
                    if (client_id > 0)
                    {
                        // index_price of the client decides where the price type name comes from.
                        int index = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id="+ client_id.ToString()).Rows[0][0]);
                        // An index_price of 15 takes the name from the tbl_bills_set row for bill
                        // type 19; any other value takes it from the client row itself.
                        if (index != 15)
                        {
                          
                            lbl_price_type.Button_Text = Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + client_id.ToString()).Rows[0][0]);
                        }
                        else
                        {
                          
                            lbl_price_type.Button_Text = Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=19").Rows[0][0]);
                        }
                       
                    }
                    calculate_discount(client_id);
                    break;
                case DialogResult.No:
                    break;
            }
        }

        private void shadi_Round_Button24_Click(object sender, EventArgs e)
        {
            // The mandob name is copied from the picker however its dialog was closed.
            select_mandob_frm sar2 = new select_mandob_frm("");
            sar2.ShowDialog();
            txtMandob.Button_Text =  sar2.mandob_name;
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
           
            // Whatever the picker holds is copied into txtBranch; an empty name makes the quantity
            // button fall back to frm_login.branch_id.
            select_branch_frm sar2 = new select_branch_frm("");
            sar2.ShowDialog();
            txtBranch.Button_Text =  sar2.f_branch_name;
        }

        /// <summary>
        /// Starts saving the bill after three gates in order: the _btn_new permission for this bill
        /// type, check(), and a Yes on any alarm text from checkAlarm. Failing any gate returns
        /// without touching txtKey.
        /// </summary>
        private void shadi_Round_Button33_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            if (!us.is_active("frm_sell_bills" + f_bill_type + "_btn_new", frm_login.user_id))
            {
                message mes = new message("ليس لديك صلاحية الوصول ");
                mes.ShowDialog();
                return;
            }
                // check() runs only after the permission passes, so a user without permission
                // never triggers its validation.
                if (!check()) return;

            // Any alarm text from checkAlarm is shown in a Yes/No warning box, with a question
            // appended after a blank line. No stops the save and Yes continues; empty alarm text
            // skips the box.
            StringBuilder messageAlarm = checkAlarm();
            if (!string.IsNullOrEmpty(messageAlarm.ToString()))
            {
                messageAlarm.Append(Environment.NewLine + Environment.NewLine);
                messageAlarm.Append("هل تريد المتابعة؟");
                DialogResult messageAlert = MessageBox.Show(this,
                                     messageAlarm.ToString(),
                                     "تنبيه",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Warning);
                if (messageAlert == DialogResult.No) return;
            }
            // f_type_pay_index for this bill type picks the go_bill argument: 0 passes true
            // (1==1), and any other value passes false (1==2). A missing settings row makes
            // Rows[0] throw.
            int type_pay_index = Convert.ToInt32(db.pSelect("select f_type_pay_index from tbl_bills_set where f_bill_type="+ f_bill_type).Rows[0][0]);
            if (type_pay_index == 0)
                go_bill(1==1);
            else
                go_bill(1==2);
            // The key box is cleared and focused after go_bill returns, whichever argument was
            // used.
            txtKey.Clear();
            txtKey.Focus();
        }
    }
}
