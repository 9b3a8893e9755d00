/*
 * Button handlers and one list helper for a cash-sale form whose lines live in the dg_point grid.
 * The quantity handler checks a permission and reads a new amount from a keypad. For items tracked
 * by expiry, serial or both, it then splits the line into one row per entry that get_expire,
 * get_serial or get_expire_serial returns, followed by zero-quantity rows for the second list
 * those calls fill through ref. Its success path and its error path both end with numeric_rows,
 * calculate and Fill_safi_price, in that order, after every grid change is made. The other members
 * switch user once the grid is empty, pick a client and set its price type and discount, and pack
 * the header text boxes into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Pipes;
namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        /// <summary>
        /// Changes the quantity of the selected grid line. The steps run in order: permission
        /// check, store and branch ids, keypad, new cl_prize from calculate_prize, then an optional
        /// batch split and a recompute of the edited row's money columns. Any exception inside the
        /// try reaches the outer catch, which may undo the edit, shows the message and refreshes
        /// the totals.
        /// </summary>
        private void shadi_Round_Button22_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            // The check uses the user id held statically on frm_login. A refused user gets a
            // message box, and the grid, totals and every other field stay unchanged.
            if (!u.is_active("frm_sell_bills19_value", frm_login.user_id))
            {
                message b = new message("ليس لديك صلاحية الوصول ");
                b.ShowDialog();
                return;
            }
            // These three values exist so the outer catch can undo the quantity edit. edited_row
            // stays null until a non-zero keypad value is accepted, so an error before that point
            // restores nothing.
            DataGridViewRow edited_row = null;
            object old_value = null;
            object old_prize = null;
            // The row count is taken before any insertion. The catch compares against it to learn
            // whether batch rows were already added, and applies the undo only when the count is
            // unchanged.
            int rows_before = dg_point.Rows.Count;
            try
            {
                Items_class cs_item = new Items_class();
                cs_item.db = db;
                Units_class cs_unit = new Units_class();
                cs_unit.db = db;
                Bill_class cs_bills = new Bill_class();
                cs_bills.db = db;
                Store_Class cs_store = new Store_Class();
                cs_store.db = db;
                // store_id and branch_id are only used to build the where clause t that the batch
                // lookups receive.
                int store_id = cs_store.getStoretId(txtStore.Button_Text);
                string br = txtBranch.Button_Text;
                int branch_id = 0;
                Branch_Class b = new Branch_Class();
                b.db = db;
                // An empty branch box falls back to the branch id stored on frm_login at login;
                // otherwise the branch id is looked up by the shown name.
                if (string.IsNullOrEmpty(br))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                {
                    branch_id = b.getbranchtId(br);
                }
                // The keypad opens with the row's current quantity as its starting text. When no
                // row is current, CurrentRow is null and this line throws into the outer catch
                // while edited_row is still null, so only the message and the refresh happen.
                frm_keypad f = new frm_keypad(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString(), "الرجاء ادخل الكمية", true);
                // r is the index of the edited row. Every inserted row goes at r+1 or later, below
                // it, so row r keeps its index while the loops copy name, symbol, unit and
                // percentages from it.
                int r = dg_point.CurrentRow.Index;
                // Only a Yes result changes the grid. No, and any other result, fall out of the
                // switch with nothing edited and no refresh.
                switch (f.ShowDialog())
                {
                    case DialogResult.Yes:
                        // A zero quantity leaves the row exactly as it was. Text that cannot be
                        // read as a number throws here, and the outer catch shows the error and
                        // refreshes the totals.
                        if (Convert.ToDouble(f.value) == 0)
                            return;
                        // The old quantity and prize are captured just before the overwrite, and
                        // these are the values the catch puts back.
                        edited_row = dg_point.CurrentRow;
                        old_value = edited_row.Cells["cl_item_value"].Value;
                        old_prize = edited_row.Cells["cl_prize"].Value;
                        // The raw keypad text goes into the cell first because the prize
                        // calculation and count2 below read the quantity back from this cell.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = f.value;
                        int item_id = 0;
                        try
                        {
                            // If the item name is not found, item_id stays 0. The queries that
                            // read Rows[0] further down then throw, and the outer catch stops the
                            // handler and puts back the quantity and cl_prize of this row.
                            item_id = cs_item.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }
                        // The rate of the row's unit for this item is passed to calculate_prize.
                        // It also turns each batch count back into this unit through
                        // convertUnits(count, 1, rate).
                        double rate = cs_unit.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                        // For an item with neither expiry nor serial tracking, this value is what
                        // the row keeps. Each tracked branch below overwrites the current row's
                        // prize with "0".
                        dg_point.CurrentRow.Cells["cl_prize"].Value = cs_bills.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, rate);
                        // Price and the two percentages default to 0 when their cell is empty or
                        // not numeric, because each parse exception is swallowed. They feed the
                        // rows inserted below; the edited row's percentages are read again after
                        // the branches.
                        double price = 0;
                        try
                        {
                            price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // The two flags choose one of three branches. With both flags false, no
                        // row is inserted and only the money columns below change. All three
                        // queries read the same tbl_items row, and each throws on Rows[0] when no
                        // row matches.
                        bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id).Rows[0][0]);
                        bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id).Rows[0][0]);
                        // t limits the stock lookup to this item, store and branch, and is handed
                        // over as a finished where clause.
                        string t = "where f_item_id=" + item_id + " and f_store_id=" + store_id + " and f_branch_id=" + branch_id;
                        // These five detail columns are copied into every inserted row, so each
                        // split row carries the same item data as the original line.
                        DataTable dt = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                        string raf = dt.Rows[0]["f_item_raf"].ToString();
                        string weight = dt.Rows[0]["f_item_weight"].ToString();
                        string degree = dt.Rows[0]["f_item_degree"].ToString();
                        string tarkeeb = dt.Rows[0]["f_item_tarkeeb"].ToString();
                        string style = dt.Rows[0]["f_item_style"].ToString();
                        // Expiry-only items: count2 is the quantity just entered and count1 is its
                        // calculate_prize value. get_expire returns exp1 and fills exp2. The first
                        // exp1 entry replaces the current row's quantity and expiry. An empty exp1
                        // makes exp1[0] throw before any insertion, so the catch still restores
                        // the row.
                        if (has_expire && !has_serial)
                        {
                            double count2 = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            double count1 = cs_bills.calculate_prize(count2, item_id, rate);
                            List<MyExpire> exp2 = new List<MyExpire>();
                            List<MyExpire> exp1 = cs_bills.get_expire(t, count2, count1, rate, ref exp2);
                            // The count of the first entry is converted with the row's unit rate.
                            // From here on the current row shows that converted amount and no
                            // longer the typed one.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = cs_unit.convertUnits(exp1[0].count, 1, rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = exp1[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Each further exp1 entry gets its own row at r+i. For example, three
                            // entries leave the original at r and add rows at r+1 and r+2, each
                            // with its own converted quantity and expiry.
                            for (int i = 1; i < exp1.Count; i++)
                            {
                                dg_point.Rows.Insert(r + i, 1);
                                dg_point.Rows[r + i].Cells["cl_item_name"].Value = dg_point.Rows[r].Cells["cl_item_name"].Value;
                                dg_point.Rows[r + i].Cells["cl_item_symbol"].Value = dg_point.Rows[r].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[r + i].Cells["cl_item_unit"].Value = dg_point.Rows[r].Cells["cl_item_unit"].Value;
                                dg_point.Rows[r + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[r + i].Cells["cl_item_value"].Value = cs_unit.convertUnits(exp1[i].count, 1, rate);
                                dg_point.Rows[r + i].Cells["cl_expire"].Value = exp1[i].expire;
                                dg_point.Rows[r + i].Cells["cl_serial"].Value = "";
                                // Each inserted row gets total, discount, extra and safi from its
                                // own quantity, rounded to two places, using the shared price and
                                // percentages read before the split.
                                dg_point.Rows[r + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[r + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
                                dg_point.Rows[r + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
                                dg_point.Rows[r + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[r + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[r + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[r + i].Cells["cl_discount_percent"].Value = dg_point.Rows[r].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[r + i].Cells["cl_extra_percent"].Value = dg_point.Rows[r].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[r + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[r + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[r + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[r + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[r + i].Cells["cl_item_style"].Value = style;
                                dg_point.Rows[r + i].Cells["cl_prize"].Value = "0";

                                // row is a form-level counter that rises once for each inserted
                                // row.
                                row++;
                            }
                            // exp2 entries come after all exp1 rows, from index r + exp1.Count
                            // onward. For example, r = 2 with three exp1 entries puts the first
                            // exp2 row at 5. These rows have quantity and every money column at 0
                            // and no copied percentages, so only their cl_prize, the converted
                            // exp2 count, carries an amount.
                            for (int i = 0; i < exp2.Count; i++)
                            {
                                dg_point.Rows.Insert(exp1.Count + r + i, 1);
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_name"].Value = dg_point.Rows[r].Cells["cl_item_name"].Value;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_symbol"].Value = dg_point.Rows[r].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_unit"].Value = dg_point.Rows[r].Cells["cl_item_unit"].Value;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_expire"].Value = exp2[i].expire;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_serial"].Value = "";
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_item_style"].Value = style;
                                string unit = Convert.ToString(dg_point.Rows[exp1.Count + r + i].Cells["cl_item_unit"].Value);
                                // rate2 is looked up from the unit copied out of row r for the
                                // same item id, and it converts this entry's count for cl_prize.
                                double rate2 = cs_unit.get_unit_Rate(unit, item_id);
                                dg_point.Rows[exp1.Count + r + i].Cells["cl_prize"].Value = cs_unit.convertUnits(exp2[i].count, 1, rate2);
                                row++;
                            }
                        }
                        else if (!has_expire && has_serial)
                        {
                            double count2 = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            double count1 = cs_bills.calculate_prize(count2, item_id, rate);
                            List<MySerial> ser2 = new List<MySerial>();
                            List<MySerial> ser1 = cs_bills.get_serial(t, count2, count1, rate, ref ser2);
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = cs_unit.convertUnits(ser1[0].count, 1, rate);
                            dg_point.CurrentRow.Cells["cl_serial"].Value = ser1[0].serial;
                            dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                            // Rows for ser1 entries after the first are placed at r+i with priced
                            // totals and a prize of "0".
                            for (int i = 1; i < ser1.Count; i++)
                            {
                                dg_point.Rows.Insert(r + i, 1);
                                dg_point.Rows[r + i].Cells["cl_item_name"].Value = dg_point.Rows[r].Cells["cl_item_name"].Value;
                                dg_point.Rows[r + i].Cells["cl_item_symbol"].Value = dg_point.Rows[r].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[r + i].Cells["cl_item_unit"].Value = dg_point.Rows[r].Cells["cl_item_unit"].Value;
                                dg_point.Rows[r + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[r + i].Cells["cl_item_value"].Value = cs_unit.convertUnits(ser1[i].count, 1, rate);
                                dg_point.Rows[r + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[r + i].Cells["cl_serial"].Value = ser1[i].serial;
                                dg_point.Rows[r + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[r + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
                                dg_point.Rows[r + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
                                dg_point.Rows[r + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[r + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[r + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[r + i].Cells["cl_discount_percent"].Value = dg_point.Rows[r].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[r + i].Cells["cl_extra_percent"].Value = dg_point.Rows[r].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[r + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[r + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[r + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[r + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[r + i].Cells["cl_item_style"].Value = style;
                                string unit = Convert.ToString(dg_point.Rows[r + i].Cells["cl_item_unit"].Value);
                                double rate2 = cs_unit.get_unit_Rate(unit, item_id);
                                dg_point.Rows[r + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }
                            // ser2 entries follow the ser1 rows, from index r + ser1.Count, with
                            // zero quantity and money columns and the converted ser2 count in
                            // cl_prize.
                            for (int i = 0; i < ser2.Count; i++)
                            {
                                dg_point.Rows.Insert(ser1.Count + r + i, 1);
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_name"].Value = dg_point.Rows[r].Cells["cl_item_name"].Value;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_symbol"].Value = dg_point.Rows[r].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_unit"].Value = dg_point.Rows[r].Cells["cl_item_unit"].Value;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_serial"].Value = ser2[i].serial;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_item_style"].Value = style;
                                string unit = Convert.ToString(dg_point.Rows[ser1.Count + r + i].Cells["cl_item_unit"].Value);
                                double rate2 = cs_unit.get_unit_Rate(unit, item_id);
                                dg_point.Rows[ser1.Count + r + i].Cells["cl_prize"].Value = cs_unit.convertUnits(ser2[i].count, 1, rate2);
                                row++;
                            }
                        }
                        else if (has_expire && has_serial)
                        {
                            double count2 = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            double count1 = cs_bills.calculate_prize(count2, item_id, rate);
                            List<MyExpireSerial> es2 = new List<MyExpireSerial>();
                            List<MyExpireSerial> es1 = cs_bills.get_expire_serial(t, count2, count1, rate, ref es2);
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = cs_unit.convertUnits(es1[0].count, 1, rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = es1[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = es1[0].serial;
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            for (int i = 1; i < es1.Count; i++)
                            {
                                dg_point.Rows.Insert(r + i, 1);
                                dg_point.Rows[r + i].Cells["cl_item_name"].Value = dg_point.Rows[r].Cells["cl_item_name"].Value;
                                dg_point.Rows[r + i].Cells["cl_item_symbol"].Value = dg_point.Rows[r].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[r + i].Cells["cl_item_unit"].Value = dg_point.Rows[r].Cells["cl_item_unit"].Value;
                                dg_point.Rows[r + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[r + i].Cells["cl_item_value"].Value = cs_unit.convertUnits(es1[i].count, 1, rate);
                                dg_point.Rows[r + i].Cells["cl_expire"].Value = es1[i].expire;
                                dg_point.Rows[r + i].Cells["cl_serial"].Value = es1[i].serial;
                                dg_point.Rows[r + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[r + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
                                dg_point.Rows[r + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
                                dg_point.Rows[r + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[r + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[r + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[r + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[r + i].Cells["cl_discount_percent"].Value = dg_point.Rows[r].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[r + i].Cells["cl_extra_percent"].Value = dg_point.Rows[r].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[r + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[r + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[r + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[r + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[r + i].Cells["cl_item_style"].Value = style;
                                string unit = Convert.ToString(dg_point.Rows[r + i].Cells["cl_item_unit"].Value);
                                double rate2 = cs_unit.get_unit_Rate(unit, item_id);
                                dg_point.Rows[r + i].Cells["cl_prize"].Value = 0;
                                row++;
                            }
                            // es2 rows start at r + es1.Count and, as in the other branches, carry
                            // only a converted count in cl_prize.
                            for (int i = 0; i < es2.Count; i++)
                            {
                                dg_point.Rows.Insert(es1.Count + r + i, 1);
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_name"].Value = dg_point.Rows[r].Cells["cl_item_name"].Value;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_symbol"].Value = dg_point.Rows[r].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_unit"].Value = dg_point.Rows[r].Cells["cl_item_unit"].Value;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_expire"].Value = es2[i].expire;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_serial"].Value = es2[i].serial;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[es1.Count + r + i].Cells["cl_item_style"].Value = style;
                                string unit = Convert.ToString(dg_point.Rows[es1.Count + r + i].Cells["cl_item_unit"].Value);
                                double rate2 = cs_unit.get_unit_Rate(unit, item_id);
                                dg_point.Rows[es1.Count + r + i].Cells["cl_prize"].Value = cs_unit.convertUnits(es2[i].count, 1, rate2);
                                row++;
                            }
                        }
                        // From here on only the edited row is recomputed from the quantity it now
                        // holds: the keypad value for untracked items, or the first entry's
                        // converted count for tracked ones. An unreadable quantity leaves count3
                        // at 0 and every money column of the row at 0.
                        double count3 = 0;
                        try
                        {
                            count3 = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The percentages are read again from the edited row; a cell that cannot
                        // be parsed keeps the value read earlier.
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // cl_price is parsed here with no guard, so an empty price throws into the
                        // catch; if batch rows were already inserted, the catch then leaves the
                        // row as it is. Example: price 12.5 and quantity 4 give total 50; 10%
                        // discount gives 5, 2% extra gives 1, and safi is 50 + 1 − 5 = 46.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * count3, 2);
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                      

                        // edited_row is cleared before the refresh calls, so an exception thrown
                        // by them does not roll back a finished edit.
                        edited_row = null;
                        // The three refresh calls run only after every insertion and recompute, so
                        // they see the final set of rows.
                        numeric_rows();
                        calculate();
                        Fill_safi_price();
                        break;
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
                message m = new message(ex.Message);
                m.ShowDialog();
                numeric_rows();
                calculate();
                Fill_safi_price();
            }



        }
        /// <summary>
        /// Switches the logged-in user. Any row in the grid stops the switch with a message, so it
        /// only goes ahead on an empty sale.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            if (dg_point.Rows.Count > 0)
            {
                message b = new message("لديك فواتير معلقة .الرجاء حفظ الفاتورة");
                b.ShowDialog();
                return;
            }
            string us = frm_login.user_name;
            Users_class u = new Users_class();
            u.db = db;
            // setLogin is called with false, this machine's name and the current user name before
            // the login dialog opens.
            u.setLogin(false, Environment.MachineName, us);
            // frm_login_point receives 19, the same number used in the permission key and in the
            // tbl_bills_set lookup in this file.
            frm_login_point f = new frm_login_point(19);
            f.ShowDialog();
            // After the dialog closes, whatever its result, the branch and user boxes are refilled
            // from frm_login's static fields.
            txtBranch.Button_Text = frm_login.branch_name;
            txtUser.Button_Text = frm_login.user_name;
        }
        /// <summary>
        /// Lets the user pick a client, then sets the price-type label and recomputes the discount
        /// for that client.
        /// </summary>
        private void shadi_Round_Button36_Click(object sender, EventArgs e)
        {
            select_client_frm s = new select_client_frm("", really_clients.client);
            switch (s.ShowDialog())
            {
                case DialogResult.Yes:
                    // Choosing the client already shown returns early, so neither the price type
                    // nor calculate_discount runs again.
                    if (txtClient.Button_Text.Equals(s.client_name))
                        return;
                    txtClient.Button_Text = s.client_name;
                    Client_class cl = new Client_class();
                    cl.db = db;
                    int c_id = cl.getClienttId(s.client_name);
                    // When c_id is 0 or below, the price-type label keeps its text, yet
                    // calculate_discount still runs with that id.
                    if (c_id > 0)
                    {
                        int index = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + c_id).Rows[0][0]);
                        // An index_price of 15 makes the label take the price type set for bill
                        // type 19 in tbl_bills_set; any other value uses the client's own
                        // price_type_name. Each read takes Rows[0] and throws when its query
                        // returns no row, and this handler has no try around it.
                        if (index != 15)
                        {
                            lbl_price_type.Button_Text = Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + c_id).Rows[0][0]);
                        }
                        else
                        {
                            lbl_price_type.Button_Text = Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=19").Rows[0][0]);
                        }
                    }
                    calculate_discount(c_id);
                    break;
                case DialogResult.No:
                    break;
            }


        }
        /// <summary>
        /// Packs the header and total boxes into a list with one My element. The constructor
        /// arguments are positional, so their order must match its parameter order. The 15th and
        /// 17th arguments are always empty strings.
        /// </summary>
        private List<My> fill_listD()
        {
            // Each argument is the box's Button_Text at call time, passed as text and never
            // parsed.
            List<My> lp = new List<My> {
                new My (lbl_price_type.Button_Text,
                    txtUser.Button_Text,
                    txtBranch.Button_Text,
                    txtStore.Button_Text,
                    txtCurrency.Button_Text,
                    txtBillNo.Button_Text,
                    txtPenDiscount.Button_Text,
                    txtPenExtra.Button_Text,
                    txtBillDiscount.Button_Text,
                    txtBillExtra.Button_Text,
                    txtPenSum.Button_Text,
                    txtBillSum.Button_Text,
                    txtCurrArabic.Button_Text,
                    txtClient.Button_Text,
                    "",
                    txtPoinNum.Button_Text,
                    "",
                    lblnumpen.Button_Text,
                    lblsumvalue.Button_Text
                )
            };
            return lp;
        }
    }
}
