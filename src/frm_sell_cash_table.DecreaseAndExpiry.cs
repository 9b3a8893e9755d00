/*
 * Lowers the quantity of the selected line in the cash sale grid and, for items tracked by expiry
 * date and/or serial, splits the new quantity into one grid row per stock batch. The decrease
 * handler checks the user's permission, resolves store, branch, item and unit rate, and subtracts
 * the key-pad amount. It then asks Bill_class for the batch split, rewrites the current row as the
 * first sold batch and inserts sold and remaining-stock rows below it. After that it reruns the
 * form's numbering and total helpers, or puts back the old quantity and prize if the line failed
 * before any row was inserted. The file also has a date picker for a line's expiry cell, a
 * background worker that passes a date to Bill_class.update_bill_after, and the form's Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.ComponentModel;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {

        /// <summary>
        /// Handles the decrease button for the current grid row. The amount taken off is 1 when
        /// txtKey is empty, otherwise the number typed there. Example: quantity 5 with key "2"
        /// becomes 3, and with an empty key it becomes 4. The method then rebuilds the row's prize
        /// and, for tracked items, its batch rows, all in the same grid.
        /// </summary>
        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {

            // Permission gate: without the "frm_sell_bills19_value" right for the logged-in user,
            // a message is shown and the method returns before anything in the grid is touched.
            Users_class us = new Users_class();
            us.db = db;
            if (!us.is_active("frm_sell_bills19_value", frm_login.user_id))
            {
                message m = new Melrero.message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Rollback state for the outer catch. edited_row, old_value and old_prize hold the
            // line as it was before the change. quantity_changed marks that the grid was actually
            // edited. rows_before lets the catch tell whether batch rows were already inserted.
            DataGridViewRow edited_row = null;
            object old_value = null;
            object old_prize = null;
            bool quantity_changed = false;
            int rows_before = dg_point.Rows.Count;
            try
            {
                Items_class ic = new Items_class();
                ic.db = db;
                Units_class uc = new Units_class();
                uc.db = db;
                Bill_class bc = new Bill_class();
                bc.db = db;
                Store_Class sc = new Store_Class();
                sc.db = db;
                // Store comes from the store button text. Branch comes from the branch button, or
                // from the logged-in user's branch when that text is empty.
                int store_id = sc.getStoretId(txtStore.Button_Text);
                string branch_name = txtBranch.Button_Text;
                int branch_id;
                Branch_Class brc = new Branch_Class();
                brc.db = db;
                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                {
                    branch_id = brc.getbranchtId(branch_name);
                }
                // item_id stays 0 when the name cell is null or the lookup throws. Every later
                // query then runs against item 0.
                int item_id = 0;
                try
                {
                    item_id = ic.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                }
                catch (Exception ex)
                {

                }
                //-----حساب معدل التحويل
                double rate = uc.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                // Index of the edited line. Every inserted batch row is placed relative to it, so
                // it must be read before any Insert shifts the rows.
                int selected_row = dg_point.CurrentRow.Index;
                double value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                double prize = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_prize"].Value);
                double num = 0;
                // num is negative, so value + num is the new quantity.
                if (string.IsNullOrEmpty(txtKey.Text)) num = -1;
                else
                num = -Convert.ToDouble(txtKey.Text);
                // A decrease that would bring the quantity to zero or below is ignored, with
                // nothing changed or shown. Example: quantity 2 with key "2" gives 0 and the
                // method returns. The decrease button never removes a line or makes it negative.
                if (value + num <= 0)
                    return;
                // The snapshot is taken only after the guard, so the catch restores values only
                // for a line this click actually changed.
                edited_row = dg_point.CurrentRow;
                old_value = edited_row.Cells["cl_item_value"].Value;
                old_prize = edited_row.Cells["cl_prize"].Value;
                quantity_changed = true;
                // New quantity is written first; the next statement reads it back from the cell to
                // recompute the prize with the unit rate.
                dg_point.CurrentRow.Cells["cl_item_value"].Value = value + num;
                //---ملاحظة : رقم الصف الحالي مخزن في المتغير selcted_row

                dg_point.CurrentRow.Cells["cl_prize"].Value = bc.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, rate);
                // Price, discount percent and extra percent fall back to 0 when their cell is
                // empty or not a number. They are reused for every sold batch row below.
                double price = 0;
                try
                {
                    price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                } catch (Exception ex)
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
                //---هل الصنف صلاحية تاريخية وحرف تسلسلي:
                bool has_exp_date = System.Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                // These two flags pick one of four paths: expiry only, serial only, both, or
                // neither. Each query reads Rows[0], so an item id with no row in tbl_items throws
                // into the outer catch.
                bool has_serial = System.Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);

                // Filter handed to the batch lookups so only stock of this item in the chosen
                // store and branch is split.
                string where = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                // Descriptive fields read once from the item record and copied onto every inserted
                // row.
                DataTable table = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                string item_raf = table.Rows[0]["f_item_raf"].ToString() ;
                string item_weight = table.Rows[0]["f_item_weight"].ToString();
                string item_degree = table.Rows[0]["f_item_degree"].ToString();
                string item_tarkeeb = table.Rows[0]["f_item_tarkeeb"].ToString();
                string item_style = table.Rows[0]["f_item_style"].ToString();
                // Expiry-only path.
                if (has_exp_date ==true && has_serial== false)
                {
                    // Reads the already decreased quantity back from the cell; this is the amount
                    // get_expire splits.
                    double value9 = System.Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    double prize9 = bc.calculate_prize(value9, item_id , rate);
                    List<MyExpire> myexp = new List<MyExpire>();
                    // get_expire splits the new quantity across expiry batches. The returned list
                    // holds the batches being sold; myexp is filled by ref with the batches that
                    // only show remaining stock. An empty returned list makes ex[0] throw into the
                    // outer catch, which puts back the line's earlier quantity and prize.
                    List<MyExpire> ex = bc.get_expire(where, value9, prize9, rate , ref myexp);
                    //-------الخارج
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = uc.convertUnits(ex[0].count, 1, rate);
                    // The current row becomes the first sold batch. It takes that batch's expiry,
                    // has no serial, and holds "0" in cl_prize.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = ex[0].expire;
                    dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                    //-----الداخل
                    for (int i = 1; i < ex.Count; i++)
                    {
                        // Each sold batch after the first is inserted directly below the previous
                        // one. Example: selected_row 4 and three batches leave the edited line at
                        // 4 and insert rows at 5 and 6.
                        dg_point.Rows.Insert(selected_row + i, 1);
                        dg_point.Rows[selected_row + i].Cells["cl_item_name"].Value = dg_point.Rows[selected_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[selected_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[selected_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_price"].Value = price;
                        dg_point.Rows[selected_row + i].Cells["cl_item_value"].Value = uc.convertUnits(ex[i].count, 1, rate);
                        dg_point.Rows[selected_row + i].Cells["cl_expire"].Value = ex[i].expire;
                        dg_point.Rows[selected_row + i].Cells["cl_serial"].Value = "";
                        // Money cells for the batch row are computed from its own quantity: total
                        // = quantity × price, discount and extra are percentages of total, and net
                        // (cl_safi) = total + extra − discount, each rounded to 2 places. Example:
                        // 3 × 2.5 = 7.5 with 10% discount gives discount 0.75, extra 0 and net
                        // 6.75.
                        dg_point.Rows[selected_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[selected_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) * discount_percent) / 100, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) * extra_percent) / 100, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[selected_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[selected_row + i].Cells["cl_discount"].Value.ToString()), 2);
                        // Percentages are copied from the edited line so every batch row of it
                        // shares the same discount and extra terms.
                        dg_point.Rows[selected_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[selected_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[selected_row].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_raf"].Value = item_raf;
                        dg_point.Rows[selected_row + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[selected_row + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[selected_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[selected_row + i].Cells["cl_item_style"].Value = item_style;
                        dg_point.Rows[selected_row + i].Cells["cl_prize"].Value = "0";

                        // row is raised once for each inserted grid row.
                        row++;
                    }
                    
                    // Remaining-stock batches go after all sold rows, at ex.Count + selected_row +
                    // i. Example: selected_row 4 with three sold batches fills rows 4 to 6, so
                    // these start at 7.
                    for (int i = 0; i < myexp.Count; i++)
                    {
                        dg_point.Rows.Insert(ex.Count + selected_row + i, 1);
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_name"].Value = dg_point.Rows[selected_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[selected_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[selected_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_price"].Value = price;
                        // Quantity and all money cells are 0 here, so these rows carry no amount
                        // on the bill. They only list batches still in stock.
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_expire"].Value = myexp[i].expire;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_serial"].Value = "";
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_discount"].Value = 0 ;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_raf"].Value = item_raf;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_style"].Value = item_style;
                        //حساب الرصيد المتبقي 
                        string unit = Convert.ToString(dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_unit"].Value);
                        // The remaining count is converted with the rate of this row's unit, which
                        // is copied from the edited line. The result is placed in cl_prize for
                        // display.
                        double rate2 = uc.get_unit_Rate(unit, item_id);
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_prize"].Value = uc.convertUnits(myexp[i].count , 1 , rate2);
                        row++;
                    }

                }else if (has_exp_date == false && has_serial == true)
                {
                    // Serial-only path. It matches the expiry path, with the serial in place of
                    // the expiry date and the expiry cell cleared.
                    double value9 = System.Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    double prize9 = bc.calculate_prize(value9, item_id, rate);
                    List<MySerial> myserial = new List<MySerial>();
                    // get_serial returns the serials being sold and fills myserial by ref with the
                    // serials left in stock. An empty returned list makes ex[0] throw into the
                    // outer catch in the same way.
                    List<MySerial> ex = bc.get_serial(where, value9, prize9, rate , ref myserial);
                    //-------الخارج
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = uc.convertUnits(ex[0].count, 1, rate);
                    // The current row takes the first sold serial; its expiry cell is cleared and
                    // its prize is "0".
                    dg_point.CurrentRow.Cells["cl_serial"].Value = ex[0].serial;
                    dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                    //-----الداخل
                    for (int i = 1; i < ex.Count; i++)
                    {
                        // Sold serial rows after the first go directly below the edited line, one
                        // per serial entry, in returned order.
                        dg_point.Rows.Insert(selected_row + i, 1);
                        dg_point.Rows[selected_row + i].Cells["cl_item_name"].Value = dg_point.Rows[selected_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[selected_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[selected_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_price"].Value = price;
                        dg_point.Rows[selected_row + i].Cells["cl_item_value"].Value = uc.convertUnits(ex[i].count, 1, rate);
                        dg_point.Rows[selected_row + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[selected_row + i].Cells["cl_serial"].Value = ex[i].serial;
                        // Same total, discount, extra and net formula as in the expiry path, each
                        // rounded to 2 places.
                        dg_point.Rows[selected_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[selected_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) * discount_percent) / 100, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) * extra_percent) / 100, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[selected_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[selected_row + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[selected_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[selected_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[selected_row].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_raf"].Value = item_raf;
                        dg_point.Rows[selected_row + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[selected_row + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[selected_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[selected_row + i].Cells["cl_item_style"].Value = item_style;
                        string unit = Convert.ToString(dg_point.Rows[selected_row + i].Cells["cl_item_unit"].Value);
                        double rate2 = uc.get_unit_Rate(unit, item_id);
                        dg_point.Rows[selected_row + i].Cells["cl_prize"].Value = "0";
                            row++;
                    }
                    // Serials left in stock follow the sold rows. They have zero quantity and
                    // money, and their converted remaining count goes in cl_prize.
                    for (int i = 0; i < myserial.Count; i++)
                    {
                        dg_point.Rows.Insert(ex.Count + selected_row + i, 1);
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_name"].Value = dg_point.Rows[selected_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[selected_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[selected_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_price"].Value = price;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_serial"].Value = myserial[i].serial;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_raf"].Value = item_raf;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_style"].Value = item_style;
                        //حساب الرصيد المتبقي 
                        string unit = Convert.ToString(dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_unit"].Value);
                        double rate2 = uc.get_unit_Rate(unit, item_id);
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_prize"].Value = uc.convertUnits(myserial[i].count, 1, rate2);
                            row++;
                    }
                }
                else if (has_exp_date == true && has_serial == true)
                {
                    // Expiry-and-serial path: each batch carries both an expiry date and a serial,
                    // taken from get_expire_serial.
                    double value9 = System.Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    double prize9 = bc.calculate_prize(value9, item_id, rate);
                    List<MyExpireSerial> myexpserial = new List<MyExpireSerial>();
                    // The returned list holds the batches being sold. myexpserial is filled by ref
                    // with the batches left in stock. An empty returned list throws at ex[0] into
                    // the outer catch.
                    List<MyExpireSerial> ex = bc.get_expire_serial(where, value9, prize9, rate , ref myexpserial);
                    //-------الخارج
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = uc.convertUnits(ex[0].count, 1, rate);
                    dg_point.CurrentRow.Cells["cl_expire"].Value = ex[0].expire;
                    dg_point.CurrentRow.Cells["cl_serial"].Value = ex[0].serial;
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                    //-----الداخل
                    for (int i = 1; i < ex.Count; i++)
                    {
                        // Sold batches after the first are inserted directly below the edited
                        // line, as in the other two paths.
                        dg_point.Rows.Insert(selected_row + i, 1);
                        dg_point.Rows[selected_row + i].Cells["cl_item_name"].Value = dg_point.Rows[selected_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[selected_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[selected_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_price"].Value = price;
                        dg_point.Rows[selected_row + i].Cells["cl_item_value"].Value = uc.convertUnits(ex[i].count, 1, rate);
                        dg_point.Rows[selected_row + i].Cells["cl_expire"].Value = ex[i].expire;
                        dg_point.Rows[selected_row + i].Cells["cl_serial"].Value = ex[i].serial;
                        dg_point.Rows[selected_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[selected_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) * discount_percent) / 100, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) * extra_percent) / 100, 2);
                        dg_point.Rows[selected_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[selected_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[selected_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[selected_row + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[selected_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[selected_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[selected_row].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[selected_row + i].Cells["cl_raf"].Value = item_raf;
                        dg_point.Rows[selected_row + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[selected_row + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[selected_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[selected_row + i].Cells["cl_item_style"].Value = item_style;
                        string unit = Convert.ToString(dg_point.Rows[selected_row + i].Cells["cl_item_unit"].Value);
                        double rate2 = uc.get_unit_Rate(unit, item_id);
                        dg_point.Rows[selected_row + i].Cells["cl_prize"].Value = 0;
                        row++;
                    }

                    // Remaining-stock rows for this path are appended after the sold rows with
                    // zero amounts and the converted remaining count in cl_prize.
                    for (int i = 0; i < myexpserial.Count; i++)
                    {
                        dg_point.Rows.Insert(ex.Count + selected_row + i, 1);
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_name"].Value = dg_point.Rows[selected_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[selected_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[selected_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_price"].Value = price;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_expire"].Value =
                                myexpserial[i].expire;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_serial"].Value = myexpserial[i].serial;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_raf"].Value = item_raf;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_weight"].Value = item_weight;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_degree"].Value = item_degree;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_style"].Value = item_style;
                        //حساب الرصيد المتبقي 
                        string unit = Convert.ToString(dg_point.Rows[ex.Count + selected_row + i].Cells["cl_item_unit"].Value);
                        double rate2 = uc.get_unit_Rate(unit, item_id);
                        dg_point.Rows[ex.Count + selected_row + i].Cells["cl_prize"].Value =uc.convertUnits(myexpserial[i].count , 1 , rate2);
                        row++;
                    }
                }
                else {
                    // Untracked item: no rows are inserted. Only the current row's total,
                    // discount, extra and net are recomputed from its new quantity with the same
                    // rounding as the batch rows.
                    dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent) / 100, 2);
                    dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent) / 100, 2);
                    dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString())), 2);
                }
                // The three form helpers run once, after the grid has its final set of rows, so
                // any inserted batch rows are included.
                numeric_rows();
                calculate();
                Fill_safi_price();
            }
            catch (Exception ex)
            {
                // Errors raised before the quantity changed, for example with no current row or a
                // failed rate lookup, end here silently with nothing shown.
                if (quantity_changed && edited_row != null)
                {
                    // Only a line with no split rows inserted yet gets back its quantity and prize.
                    if (dg_point.Rows.Count == rows_before)
                    {
                        edited_row.Cells["cl_item_value"].Value = old_value;
                        edited_row.Cells["cl_prize"].Value = old_prize;
                    }
                    // The helpers rerun in their own try so a second failure cannot hide the
                    // original error. That error is shown next.
                    try
                    {
                        numeric_rows();
                        calculate();
                        Fill_safi_price();
                    }
                    catch (Exception)
                    {

                    }
                    message m = new Melrero.message(ex.Message);
                    m.ShowDialog();
                }
            }
            
        }

        /// <summary>
        /// Runs on the worker's thread. The value passed when the worker is started must convert to
        /// a DateTime, which goes to update_bill_after. A new Bill_class is built here, but it
        /// shares the form's db object.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class bc = new Bill_class();
            bc.db = db;
            bc.update_bill_after(Convert.ToDateTime(e.Argument));
        }

        /// <summary>
        /// Context-menu action that lets the user set the expiry date of the current grid line
        /// through the date dialog.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Items_class ic = new Items_class();
            ic.db = db;
            int item_id = 0;
            // Any failure, such as no current row or an item lookup error, is swallowed, and the
            // grid is left unchanged.
            try
            {
                item_id = ic.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                bool has_exp_date = System.Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0].ToString());
                // The dialog opens on today's date unless the line's expiry cell already holds a
                // value that converts to a date.
                DateTime date = DateTime.Now;
                try
                {
                    date = Convert.ToDateTime(dg_point.CurrentRow.Cells["cl_expire"].Value);

                }
                catch (Exception ex)
                {

                }
                frm_selct_date my_date = new frm_selct_date( date , "تاريخ الصلاحية");
                // Only a Yes result writes the chosen date into the expiry cell. No, or any other
                // result, leaves the cell as it was.
                switch (my_date.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            dg_point.CurrentRow.Cells["cl_expire"].Value = my_date.date;
                            break;
                        }
                    case DialogResult.No:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {

            }
            
               


        }

        /// <summary>
        /// Empty paint handler; it adds no drawing.
        /// </summary>
        private void shadi_Round_Button22_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty paint handler; it adds no drawing.
        /// </summary>
        private void shadi_Round_Button19_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit dispose, and only when it
            // exists. The base Form dispose runs in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
