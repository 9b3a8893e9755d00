/*
 * Handles the prize and pay buttons of the cash-sale form's item grid dg_point, plus a helper that
 * tests whether a grid holds any data. The prize button treats the amount typed in txtKey as a
 * free quantity for the selected row. It gathers that row's price, percentages and unit rate and
 * the item's expiry and serial flags, then asks the billing class for entries for the chosen item,
 * store and branch, each carrying a count and an expiry date, a serial or both. The first sold
 * entry stays in the edited row, further sold entries are inserted below it, and the free entries
 * follow them with zero money values, after which numeric_rows, calculate and Fill_safi_price are
 * called. The pay button runs a permission check, check() and the alarm prompt, in that order,
 * before calling go_bill(true).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cyotek.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Web;
using Microsoft.Reporting.WinForms;
using Microsoft.PointOfService;
using Melrero;

namespace Melrero
{
    /// <summary>
    /// الجزء الخاص بالأزرار 
    /// تم عمل تقسيم لهذا الملف لسرعة التحميل
    /// </summary>
    public partial class frm_sell_cash : Form
    {
        #region إدخال الجوائز والحالات الخاصة

        /// <summary>
        /// عند الضغط على زر الجائزة
        /// </summary>
        private void shadi_Round_Button26_Click(object sender, EventArgs e)
        {
            // The permission check comes first, so a user without the prize permission is stopped
            // before any grid cell or database row is read.
            Users_class users_Class = new Users_class() { db = db };
            Items_class items = new Items_class() { db = db };
            Units_class units = new Units_class() { db = db };

            // Only a user for whom is_active returns true for the prize key reaches the grid work;
            // anyone else sees the message and the grid stays unchanged.
            if (!users_Class.is_active("frm_sell_bills19_prize", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                // التحقق من وجود ادخال 
                if (string.IsNullOrEmpty(txtKey.Text))
                {
                    // An empty key box means there is no prize amount to apply, so the button does
                    // nothing.
                    return; 
                }
                
                // CurrentRow is read throughout the rest of the method, so with no selected cell
                // there is no row to attach the prize to and the button stops.
                if (dg_point.SelectedCells.Count == 0) return;

                // التحقق من بيانات المختار
                Bill_class billingClass = new Bill_class { db = db };
                Store_Class store_Class = new Store_Class() { db = db };
                // The store and branch ids feed where_string below, which limits every entry
                // lookup to stock held in that store and branch.
                int store_id = store_Class.getStoretId(txtStore.Button_Text);
                string branch_string = txtBranch.Button_Text;
                Branch_Class branch_class = new Branch_Class() { db = db };

                int branch_id;

                // An empty branch box falls back to the logged-in user's branch; otherwise the
                // branch name typed in the box is looked up to get its id.
                if (string.IsNullOrEmpty(branch_string))
                    branch_id = frm_login.branch_id;

                else
                {
                    branch_id = branch_class.getbranchtId(branch_string);
                }


                // The index is kept because it anchors every insertion below: extra sold entries
                // go at current_row + i and free entries go after all of them.
                int current_row = dg_point.CurrentRow.Index;

                // The typed amount is written into the row first and then read back as prize
                // below, so a non-numeric entry ends up as a prize of 0 while the cell still shows
                // the typed text.
                dg_point.CurrentRow.Cells["cl_prize"].Value = txtKey.Text;

                #region تجهيز القيم

                // Each numeric cell is parsed in its own try block, so a null or unparsable cell
                // leaves that value at 0 and the method goes on with the remaining steps.
                double item_value = 0;

                try
                {
                    item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex)
                {

                }

                double prize = 0;

                try
                {
                    // prize is the free quantity passed to the entry lookup together with the sold
                    // quantity and the unit rate.
                    prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                }
                catch (Exception ex)
                {

                }


                int item_id = 0;

                try
                {
                    item_id = items.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                }
                catch (Exception ex)
                {
                    message m = new message(ex.Message);
                    m.ShowDialog();
                    return;
                }

                // When the name lookup throws, the user sees the error and the button stops;
                // otherwise item_id is passed to the unit rate lookup and to the item queries below.
                double unit_rate = units.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);


                // price is written into every inserted sold and free row and multiplies each sold
                // row's quantity to give cl_total.
                double price = 0;

                try
                {
                    price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                }
                catch (Exception ex)
                {

                }

                // The percentages are whole-number percents: a cell holding 10 gives a discount of
                // one tenth of the row total.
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

                // The two item flags decide which branch below runs: expiry only, serial only, or
                // both; with neither flag set no rows are split or inserted.
                bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id).Rows[0][0]);

                bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id).Rows[0][0]);
                #endregion


                // One filter string limits every entry lookup to this item in the chosen store and
                // branch; for item 7, store 2 and branch 1 it reads where f_item_id=7 and
                // f_store_id=2 and f_branch_id=1.
                string where_string = "where f_item_id=" + item_id + " and f_store_id=" + store_id + " and f_branch_id=" + branch_id;

                #region تجهيز بيانات الصنف الفر عي


                // These descriptive item fields are read once and copied into each inserted row,
                // because an inserted row starts with empty cells.
                DataTable dtSubItem = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                string raf = dtSubItem.Rows[0]["f_item_raf"].ToString();
                string weight = dtSubItem.Rows[0]["f_item_weight"].ToString();
                string degree = dtSubItem.Rows[0]["f_item_degree"].ToString();
                string tarkeeb = dtSubItem.Rows[0]["f_item_tarkeeb"].ToString();
                string style = dtSubItem.Rows[0]["f_item_style"].ToString();


                #endregion

                // اذا كان الصنف له تاريخ صلاحية وليس له رقم تسلسلي
                if (has_expire == true && has_serial == false)
                {
                    // converted_value is the row's quantity as entered. free_list is passed by ref
                    // so get_expire can hand back a second list, which the free-pieces loop below
                    // turns into rows, while the returned list holds the sold entries.
                    double converted_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                    List<MyExpire> free_list = new List<MyExpire>();

                    List<MyExpire> mylist = billingClass.get_expire(where_string, converted_value, prize, unit_rate, ref free_list);


                    ////////// تعديل الصف الحالي  

                    dg_point.CurrentRow.Cells["cl_item_value"].Value = units.convertUnits(mylist[0].count, 1, unit_rate);
                    // The edited row takes the first sold entry; its serial is cleared and its
                    // prize set to "0" because the free amount is placed in the free rows inserted
                    // below.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = mylist[0].expire;
                    dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";



                    ///////////////إضافة باقي الدفعات
                    for (int i = 1; i < mylist.Count; i++)
                    {
                        // Rows.Insert(index, 1) adds one empty row at that index and pushes later
                        // rows down; with current_row 3 and three sold entries, new rows are
                        // inserted at 4 and 5.
                        dg_point.Rows.Insert(current_row + i, 1);

                        dg_point.Rows[current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        // Name, symbol and unit are copied from the edited row, so every sold row
                        // for this item shows the same unit and price.
                        dg_point.Rows[current_row + i].Cells["cl_price"].Value = price;

                        dg_point.Rows[current_row + i].Cells["cl_item_value"].Value = units.convertUnits(mylist[i].count, 1, unit_rate);
                        dg_point.Rows[current_row + i].Cells["cl_expire"].Value = mylist[i].expire;
                        dg_point.Rows[current_row + i].Cells["cl_serial"].Value = "";
                        // Each inserted sold row gets its money worked out from its own quantity:
                        // quantity 2 at price 12.5 gives a total of 25, a 10 percent discount
                        // gives 2.5 and a 5 percent extra gives 1.25.
                        dg_point.Rows[current_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0d, 2);
                        dg_point.Rows[current_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0d, 2);
                        // The net value is total plus extra minus discount, rounded to two places;
                        // with the numbers above that is 25 + 1.25 - 2.5 = 23.75.
                        dg_point.Rows[current_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[current_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[current_row + i].Cells["cl_discount"].Value.ToString()), 2);

                        // The percentages are copied from the edited row so each inserted row
                        // carries the same rates that were parsed into discount_percent and
                        // extra_percent.
                        dg_point.Rows[current_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[current_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[current_row].Cells["cl_extra_percent"].Value;

                        dg_point.Rows[current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[current_row + i].Cells["cl_item_style"].Value = style;

                        dg_point.Rows[current_row + i].Cells["cl_prize"].Value = "0";
                        // The form-level counter row is incremented once for every inserted row,
                        // sold or free.
                        row++;


                    }


                    ///////////////// القطع الحرة 
                    for (int i = 0; i < free_list.Count; i++)
                    {
                        // Free rows start after all the sold entries: with current_row 3, three
                        // sold entries and two free ones, the free rows land at indexes 6 and 7.
                        dg_point.Rows.Insert(mylist.Count + current_row + i, 1);

                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_price"].Value = price;

                        // A free row carries zero quantity and zero money, so it adds nothing to
                        // the bill's sums; its free count is held only in cl_prize.
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_expire"].Value = free_list[i].expire;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_serial"].Value = "";
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_safi"].Value = 0;

                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_style"].Value = style;

                        // The unit name here is the one copied from the edited row, so this lookup
                        // uses the same unit name and item id as the unit_rate lookup above.
                        string unit_name = Convert.ToString(dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(unit_name, item_id);
                        // The free count of this entry is passed through convertUnits with that
                        // rate and stored as the row's prize amount.
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_prize"].Value = units.convertUnits(free_list[i].count, 1, rate);

                        row++;


                    }


                }
                else if (has_expire == false && has_serial == true)
                {
                    // Serial-only items follow the same steps as the expiry branch, but use
                    // get_serial, fill the serial column and clear the expiry column on every row.
                    double converted_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                    List<MySerial> free_list = new List<MySerial>();

                    List<MySerial> my_list = billingClass.get_serial(where_string, converted_value, prize, unit_rate, ref free_list);


                    ////////// تعديل الصف الحالي  

                    dg_point.CurrentRow.Cells["cl_item_value"].Value = units.convertUnits(my_list[0].count, 1, unit_rate);
                    // The first sold entry's serial stays in the edited row and its expiry is
                    // cleared, since this item has no expiry data.
                    dg_point.CurrentRow.Cells["cl_serial"].Value = my_list[0].serial;
                    dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";



                    ///////////////إضافة باقي الدفعات
                    for (int i = 1; i < my_list.Count; i++)
                    {
                        // Extra sold entries are inserted directly under the edited row, one row
                        // per entry, in the order get_serial returned them.
                        dg_point.Rows.Insert(current_row + i, 1);

                        dg_point.Rows[current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_price"].Value = price;

                        dg_point.Rows[current_row + i].Cells["cl_item_value"].Value = units.convertUnits(my_list[i].count, 1, unit_rate);
                        dg_point.Rows[current_row + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[current_row + i].Cells["cl_serial"].Value = my_list[i].serial;
                        // Totals use the same formulas as the expiry branch: quantity times price,
                        // then discount and extra as percents of that total, each rounded to two
                        // places.
                        dg_point.Rows[current_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0d, 2);
                        dg_point.Rows[current_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0d, 2);
                        dg_point.Rows[current_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[current_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[current_row + i].Cells["cl_discount"].Value.ToString()), 2);

                        dg_point.Rows[current_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[current_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[current_row].Cells["cl_extra_percent"].Value;

                        dg_point.Rows[current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[current_row + i].Cells["cl_item_style"].Value = style;


                        string unit_name = Convert.ToString(dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(unit_name, item_id);
                        dg_point.Rows[current_row + i].Cells["cl_prize"].Value = "0";
                        row++;


                    }

                    ///////////////// القطع الحرة 
                    for (int i = 0; i < free_list.Count; i++)
                    {
                        // Free serial rows are placed after all sold rows, at my_list.Count +
                        // current_row + i, with zero quantity and zero money.
                        dg_point.Rows.Insert(my_list.Count + current_row + i, 1);

                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_price"].Value = price;

                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_serial"].Value = free_list[i].serial;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_safi"].Value = 0;

                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_style"].Value = style;

                        string unit_name = Convert.ToString(dg_point.Rows[my_list.Count + current_row + i].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(unit_name, item_id);
                        // The free row's count goes into cl_prize after conversion with the rate
                        // looked up for its unit.
                        dg_point.Rows[my_list.Count + current_row + i].Cells["cl_prize"].Value = units.convertUnits(free_list[i].count, 1, rate);

                        row++;


                    }


                }
                else if (has_expire == true && has_serial == true)
                {
                    // Items with both flags use get_expire_serial, and every row receives both an
                    // expiry date and a serial from its entry.
                    double converted_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                    List<MyExpireSerial> free_list = new List<MyExpireSerial>();

                    List<MyExpireSerial> mylist = billingClass.get_expire_serial(where_string, converted_value, prize, unit_rate, ref free_list);


                    ////////// تعديل الصف الحالي  

                    dg_point.CurrentRow.Cells["cl_item_value"].Value = units.convertUnits(mylist[0].count, 1, unit_rate);
                    // The edited row keeps the first entry's expiry and serial, and its prize is
                    // reset because the free amount moves to the free rows.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = mylist[0].expire;
                    dg_point.CurrentRow.Cells["cl_serial"].Value = mylist[0].serial;
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";


                    ///////////////إضافة باقي الدفعات
                    for (int i = 1; i < mylist.Count; i++)
                    {
                        dg_point.Rows.Insert(current_row + i, 1);

                        dg_point.Rows[current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_price"].Value = price;

                        dg_point.Rows[current_row + i].Cells["cl_item_value"].Value = units.convertUnits(mylist[i].count, 1, unit_rate);
                        dg_point.Rows[current_row + i].Cells["cl_expire"].Value = mylist[i].expire;
                        dg_point.Rows[current_row + i].Cells["cl_serial"].Value = mylist[i].serial;
                        // The money cells of each inserted sold row are computed from its own
                        // converted quantity, not copied from the edited row.
                        dg_point.Rows[current_row + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[current_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0d, 2);
                        dg_point.Rows[current_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0d, 2);
                        dg_point.Rows[current_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[current_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[current_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[current_row + i].Cells["cl_discount"].Value.ToString()), 2);

                        dg_point.Rows[current_row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[current_row].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[current_row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[current_row].Cells["cl_extra_percent"].Value;

                        dg_point.Rows[current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[current_row + i].Cells["cl_item_style"].Value = style;

                        string unit_name = Convert.ToString(dg_point.Rows[current_row + i].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(unit_name, item_id);
                        dg_point.Rows[current_row + i].Cells["cl_prize"].Value = 0;

                        row++;


                    }


                    ///////////////// القطع الحرة 
                    for (int i = 0; i < free_list.Count; i++)
                    {
                        // Free rows again follow all sold rows; with current_row 0, two sold
                        // entries and one free entry, the free row is inserted at index 2.
                        dg_point.Rows.Insert(mylist.Count + current_row + i, 1);

                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_name"].Value = dg_point.Rows[current_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[current_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[current_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_price"].Value = price;

                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_value"].Value = 0;
                        // Both the expiry and the serial of the free entry are copied, so each
                        // free piece can be matched to its stock record.
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_expire"].Value = free_list[i].expire;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_serial"].Value = free_list[i].serial;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_safi"].Value = 0;

                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_style"].Value = style;

                        string unit_name = Convert.ToString(dg_point.Rows[mylist.Count + current_row + i].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(unit_name, item_id);
                        // The prize cell of the free row holds the converted free count, while the
                        // quantity and money cells stay at 0.
                        dg_point.Rows[mylist.Count + current_row + i].Cells["cl_prize"].Value = units.convertUnits(free_list[i].count, 1, rate);

                        row++;

                    }

                }

                // After a split, the edited row holds only its first batch, so its totals are
                // recomputed for that quantity.
                if (has_expire || has_serial)
                    reprice_split_row(dg_point.Rows[current_row], price, discount_percent, extra_percent);

                // Clearing txtKey makes a second press stop at the empty-input check. The refresh
                // calls run for every item, including one with neither flag, whose row keeps the
                // typed amount in cl_prize.
                txtKey.Clear();
                numeric_rows();
                calculate();
                Fill_safi_price();
            }



        }

        /// <summary>
        /// دفع من غير حفظ 
        /// </summary>
        private void shadi_Round_Button33_Click(object sender, EventArgs e)
        {

            // The pay button uses its own permission key, separate from the prize button's key.
            Users_class users_Class = new Users_class() { db = db };

            if (!users_Class.is_active("frm_sell_bills19_btn_new", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                // A false result from check() stops payment before any alarm is built or shown.
                if (!check()) return;

                // checkAlarm returns warning text; an empty result means there is nothing to warn
                // about and payment goes ahead without a prompt.
                StringBuilder strAlarm = checkAlarm();

                if (!string.IsNullOrEmpty(strAlarm.ToString()))
                {
                    // A blank line and a question are appended so the warning box asks the user
                    // whether to continue.
                    strAlarm.Append(Environment.NewLine + Environment.NewLine);
                    strAlarm.Append("هل تريد المتابعة؟");

                    DialogResult result = MessageBox.Show(this,strAlarm.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    // Answering No cancels the payment; Yes falls through to go_bill.
                    if (result == DialogResult.No) return;
                }



                // go_bill is called with true, and only after the permission check, check() and
                // the alarm prompt have all passed.
                go_bill(true);
            }
        }

        /// <summary>
        /// Scans every cell of every row and returns false at the first non-empty one; it returns
        /// true only when each cell outside column 1 is empty, so a grid with no rows also counts
        /// as empty.
        /// </summary>
        private bool is_datagrid_empty(DataGridView dg)
        {
            foreach (DataGridViewRow row in dg.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ColumnIndex == 1) // هذا هو عمود الرقم التلقائي
                    {
                        continue; // تخطى هذا العمود
                    }

                    // Convert.ToString turns DBNull into an empty string, so a cell holding DBNull
                    // counts as empty just like a null cell.
                    if (cell.Value != null && !string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                    {
                        return false; // توقف فورًا لأن هناك بيانات
                    }
                }
            }

            return true; // جميع الخلايا فارغة
        }
        #endregion
    }


}
