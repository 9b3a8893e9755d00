/*
 * Handles line edits and actions on the grid dg_point: typing an extra amount or a bonus quantity
 * for the selected row on frm_keypad, switching bonus entry on, saving the bill, and checking
 * whether a grid holds any data. Each click handler first calls Users_class.is_active with its own
 * permission key and frm_login.user_id, and returns after a message dialog when access is refused.
 * The edit handlers write straight into the current row's cells by column name, recompute
 * cl_total, cl_discount, cl_extra and cl_safi with two-decimal rounding, and then call calculate
 * and Fill_safi_price. For items tracked by expiry date or serial, the bonus handler gets entries
 * from Bill_class and inserts rows below the current one. Each inserted row advances the form's
 * shared row field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Data;
using ShadiControlLibrary;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Drawing;
using Cyotek.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Lets the user type an extra amount for the selected line and derives that line's extra
        /// percent and net value from it. Only DialogResult.Yes changes the row. No, or any other
        /// result, leaves the cells alone, but the two refresh calls at the end still run.
        /// dg_point.CurrentRow must be set, because its cl_extra cell is read before the dialog
        /// opens.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Users_class user_class = new Users_class();
            user_class.db = db;

            // Permission gate keyed by frm_sell_bills19_pen_extra and the logged-in
            // frm_login.user_id. When access is refused, a message dialog is shown and the handler
            // returns before any cell is touched.
            if (!user_class.is_active("frm_sell_bills19_pen_extra", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // The keypad opens with the line's current cl_extra text as its starting value.
            frm_keypad f = new frm_keypad(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString(), "الرجاء ادخل الإضافي", true);

            switch (f.ShowDialog())
            {
                case DialogResult.Yes:

                    // The keypad value is stored first because both formulas below read cl_extra
                    // back from the cell, not from f.value.
                    dg_point.CurrentRow.Cells["cl_extra"].Value = f.value;

                    // Each numeric cell is parsed inside its own try. An empty, null or
                    // non-numeric cell therefore counts as 0 instead of aborting the edit.
                    double _cl_discount = 0;
                    try
                    { _cl_discount = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()); }
                    catch (Exception) { }

                    double _cl_value = 0;
                    try
                    { _cl_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()); }
                    catch (Exception) { }

                    double _cl_total = 0;
                    try
                    { _cl_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()); }
                    catch (Exception) { }

                    double _cl_bonus = 0;
                    try
                    { _cl_bonus = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString()); }
                    catch (Exception) { }


                    // Extra as a percent of the line total, rounded to two decimals: a total of
                    // 200 and an extra of 10 give 10 * 100 / 200 = 5. This is floating-point
                    // division, so a zero total stores an infinite or NaN value instead of
                    // throwing. cl_extra is parsed here without a try, so non-numeric keypad text
                    // throws.
                    dg_point.CurrentRow.Cells["cl_extra_percent"].Value =
                        Math.Round(
                        double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 /
                        _cl_total, 2);

                    // Net line value is total + extra - discount, rounded to two decimals. With
                    // total 200, extra 10 and discount 5 it stores 205. cl_discount is the amount
                    // cell, not cl_discount_percent.
                    dg_point.CurrentRow.Cells["cl_safi"].Value =
                    Math.Round((_cl_total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - _cl_discount), 2);




                    break;

                case DialogResult.No:
                    break;
            }
            // These calls sit after the switch, so both refreshes run whether the keypad answered
            // Yes or No.
            calculate();
            Fill_safi_price();
        }
        /// <summary>
        /// Lets the user enter a bonus quantity for the selected line. For an item tracked by
        /// expiry date, serial or both, the lists returned by Bill_class decide the layout: the
        /// current row keeps entry 0, further entries become sold rows inserted below it, and the
        /// ref entries become zero-total rows that carry bonus quantities. The store and branch
        /// shown on the form narrow the stock lookup. The line's item name and unit drive every
        /// database lookup.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Units_class units_class = new Units_class();
            units_class.db = db;
            Melrero.Items_class item_Class = new Melrero.Items_class();
            item_Class.db = db;
            Users_class user_class = new Users_class();
            user_class.db = db;

            // Uses the same permission key as shadi_Round_Button26_Click, so one grant covers both
            // ways of entering a bonus.
            if (!user_class.is_active("frm_sell_bills19_prize", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // Bill_class produces the entry lists. Store_Class and Branch_Class turn the names
            // shown on the form's buttons into ids for the where clause.
            Bill_class _bills = new Bill_class();
            _bills.db = db;
            Store_Class _store = new Store_Class();
            _store.db = db;

            // The store id is resolved from the store button's text and ends up in where_ below.
            int myStore = _store.getStoretId(txtStore.Button_Text);

            string branch = txtBranch.Button_Text;
            int Mybranch;

            Branch_Class _BranchClass = new Branch_Class();
            _BranchClass.db = db;


            // If the branch button text is empty, the branch the user logged in with is used;
            // otherwise the branch id is looked up by name.
            if (String.IsNullOrEmpty(branch))
            {
                Mybranch = frm_login.branch_id;
            }
            else
            {
                Mybranch = _BranchClass.getbranchtId(branch);
            }

            frm_keypad f = new frm_keypad(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString(), "الرجاء ادخل البونص", true);

            switch (f.ShowDialog())
            {
                case DialogResult.Yes:

                    // Index of the row being edited. Every inserted row is positioned relative to
                    // it, so it is captured before any insert.
                    int index = dg_point.CurrentRow.Index;
                    // Stored first so that the parse below reads the value just entered.
                    dg_point.CurrentRow.Cells["cl_prize"].Value = f.value;

                    // As in the extra handler, each parse falls back to 0 when the cell is empty
                    // or not numeric. A failed item lookup leaves item_id_ at 0.
                    double cl_value_ = 0;
                    try
                    { cl_value_ = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()); }
                    catch (Exception) { }
                    double cl_prize_ = 0;
                    try
                    { cl_prize_ = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString()); }
                    catch (Exception) { }

                    int item_id_ = 0;
                    try { item_id_ = item_Class.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString()); }
                    catch (Exception) { }


                    // Rate of the line's unit for this item. It is passed to Bill_class and used
                    // by convertUnits on each returned count.
                    double item_rate = units_class.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id_);



                    // The original line's price, discount percent and extra percent are reused for
                    // every inserted sold row. Split rows are therefore charged at the same rates.
                    double price__ = 0;
                    try
                    { price__ = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()); }
                    catch (Exception) { }

                    double discount_ = 0;
                    try
                    { discount_ = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); }
                    catch (Exception) { }
                    double extra_ = 0;
                    try
                    { extra_ = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); }
                    catch (Exception) { }

                    // The item's two tracking flags select the branch below. Both queries index
                    // Rows[0] directly, so an item id with no row in tbl_items throws here.
                    bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id_.ToString()).Rows[0][0]);
                    bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id_.ToString()).Rows[0][0]);

                    // Stock filter for this item in the chosen store and branch, passed unchanged
                    // to whichever Bill_class lookup runs.
                    string where_ = "where f_item_id=" + item_id_.ToString() + " and f_store_id=" + myStore.ToString() + " and f_branch_id=" + Mybranch.ToString();

                    // Descriptive item fields are read once and copied onto every inserted row.
                    DataTable dt_raf = db.pSelect("select * from tbl_items where f_item_id=" + item_id_.ToString());

                    string raf = dt_raf.Rows[0]["f_item_raf"].ToString();
                    string weight = dt_raf.Rows[0]["f_item_weight"].ToString();
                    string degree = dt_raf.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = dt_raf.Rows[0]["f_item_tarkeeb"].ToString();
                    string _style = dt_raf.Rows[0]["f_item_style"].ToString();

                    // Items with neither expiry nor serial tracking skip all three branches. For
                    // them, only the entered bonus value is kept in cl_prize and no rows are
                    // added.
                    if (has_expire && !has_serial)
                    {

                        // Quantity currently on the line, in the line's unit. It is passed to the
                        // lookup together with the bonus quantity and the rate.
                        double _cl_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                        List<MyExpire> list_info_isExpire = new List<MyExpire>();


                        // Returns the sold entries and fills list_info_isExpire through ref with
                        // entries whose counts become bonus quantities below. Element 0 of the
                        // returned list is read without a check, so the list must not be empty.
                        List<MyExpire> list_isExpire = _bills.get_expire(
                            where_,
                     _cl_value, cl_prize_, item_rate, ref list_info_isExpire);

                        // The current row takes entry 0: its quantity becomes convertUnits(count,
                        // 1, item_rate), its expiry date is set and the serial is cleared. The
                        // bonus is reset to 0 because bonus quantities move to the rows added
                        // after the loops.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_isExpire[0].count, 1, item_rate);

                        dg_point.CurrentRow.Cells["cl_expire"].Value = list_isExpire[0].expire;
                        dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                        // The loop starts at 1 because entry 0 was written into the current row.
                        // Each further entry becomes a new sold row directly below the previous
                        // one: with index 4 and three entries, rows 5 and 6 are inserted.
                        for (int i = 1; i < list_isExpire.Count; i++)
                        {
                            // Inserts one blank row at this position. Rows below it shift down,
                            // while the edited row stays at index.
                            dg_point.Rows.Insert(index + i, 1);
                            dg_point.Rows[index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;

                            dg_point.Rows[index + i].Cells["cl_price"].Value = price__;
                            dg_point.Rows[index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_isExpire[i].count, 1, item_rate);
                            dg_point.Rows[index + i].Cells["cl_expire"].Value = list_isExpire[i].expire;
                            dg_point.Rows[index + i].Cells["cl_serial"].Value = "";

                            // The new row's amounts use the original price and percents. Quantity
                            // 3 at price 10, with a 10 percent discount and 5 percent extra, gives
                            // total 30, discount 3, extra 1.5 and net 28.5.
                            dg_point.Rows[index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_item_value"].Value.ToString()) * price__, 2);
                            dg_point.Rows[index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * discount_ / 100, 2);
                            dg_point.Rows[index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * extra_ / 100, 2);

                            dg_point.Rows[index + i].Cells["cl_safi"].Value =

                            Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) +
                            double.Parse(dg_point.Rows[index + i].Cells["cl_extra"].Value.ToString()) -
                            double.Parse(dg_point.Rows[index + i].Cells["cl_discount"].Value.ToString())
                            , 2);

                            // The percent cells are copied as stored on the original row, and they
                            // match the values already used in the amounts above.
                            dg_point.Rows[index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[index].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[index].Cells["cl_extra_percent"].Value;


                            dg_point.Rows[index + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[index + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[index + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[index + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[index + i].Cells["cl_item_style"].Value = _style;


                            dg_point.Rows[index + i].Cells["cl_prize"].Value = "0";

                            // row is a form field, advanced once for every inserted row.
                            row++;
                        }

                        // Bonus rows follow the sold rows, starting at list_isExpire.Count +
                        // index: with index 4 and three sold entries, the first bonus row goes to
                        // 7. Each one keeps the price but has quantity, total, discount, extra and
                        // net set to 0. It carries its own expiry date and holds its converted
                        // count in cl_prize.
                        for (int i = 0; i < list_info_isExpire.Count; i++)
                        {
                            dg_point.Rows.Insert(list_isExpire.Count + index + i, 1);

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_price"].Value = price__;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_expire"].Value = list_info_isExpire[i].expire;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_serial"].Value = "";

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_style"].Value = _style;

                            string unitName = Convert.ToString(dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_unit"].Value);

                            double itemRate = units_class.get_unit_Rate(unitName, item_id_);

                            // The rate is looked up again from the unit just copied onto this row,
                            // which is the original line's unit.
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_info_isExpire[i].count, 1, itemRate);

                            row++;
                        }
                    }
                    else if (!has_expire && has_serial)
                    {
                        // Serial-only items use the same row layout as the expiry branch. Entries
                        // come from get_serial, serial numbers go into cl_serial and cl_expire is
                        // cleared.
                        double _cl_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                        List<MySerial> list_info_isExpire = new List<MySerial>();


                        List<MySerial> list_isExpire = _bills.get_serial(
                            where_,
                     _cl_value, cl_prize_, item_rate, ref list_info_isExpire);

                        // The current row takes entry 0 with its serial, and its quantity is
                        // converted the same way as in the expiry branch.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_isExpire[0].count, 1, item_rate);

                        dg_point.CurrentRow.Cells["cl_serial"].Value = list_isExpire[0].serial;
                        dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";


                        // Further sold rows, one for each remaining serial entry, built like the
                        // expiry rows above.
                        for (int i = 1; i < list_isExpire.Count; i++)
                        {
                            dg_point.Rows.Insert(index + i, 1);
                            dg_point.Rows[index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;

                            dg_point.Rows[index + i].Cells["cl_price"].Value = price__;
                            dg_point.Rows[index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_isExpire[i].count, 1, item_rate);
                            dg_point.Rows[index + i].Cells["cl_expire"].Value = "";
                            dg_point.Rows[index + i].Cells["cl_serial"].Value = list_isExpire[i].serial;

                            dg_point.Rows[index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_item_value"].Value.ToString()) * price__, 2);
                            dg_point.Rows[index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * discount_ / 100, 2);
                            dg_point.Rows[index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * extra_ / 100, 2);

                            dg_point.Rows[index + i].Cells["cl_safi"].Value =

                            Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) +
                            double.Parse(dg_point.Rows[index + i].Cells["cl_extra"].Value.ToString()) -
                            double.Parse(dg_point.Rows[index + i].Cells["cl_discount"].Value.ToString())
                            , 2);

                            dg_point.Rows[index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[index].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[index].Cells["cl_extra_percent"].Value;


                            dg_point.Rows[index + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[index + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[index + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[index + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[index + i].Cells["cl_item_style"].Value = _style;


                            string item_unit_serial = Convert.ToString(dg_point.Rows[index + i].Cells["cl_item_unit"].Value);

                            double item_rate_serial = units_class.get_unit_Rate(item_unit_serial, item_id_);


                            dg_point.Rows[index + i].Cells["cl_prize"].Value = "0";

                            row++;
                        }

                        // Bonus rows for the ref serial entries are placed after the sold rows.
                        // They have zero amounts and the converted count in cl_prize.
                        for (int i = 0; i < list_info_isExpire.Count; i++)
                        {
                            dg_point.Rows.Insert(list_isExpire.Count + index + i, 1);

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_price"].Value = price__;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_expire"].Value = "";
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_serial"].Value = list_info_isExpire[i].serial;

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_style"].Value = _style;

                            string item_unit_serial = Convert.ToString(dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_unit"].Value);

                            double item_rate_serial = units_class.get_unit_Rate(item_unit_serial, item_id_);

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_info_isExpire[i].count, 1, item_rate_serial);

                            row++;
                        }
                    }
                    else if (has_expire && has_serial)
                    {
                        // Items tracked by both expiry and serial use get_expire_serial, and every
                        // row gets both the expiry date and the serial of its entry.
                        double _cl_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                        List<MyExpireSerial> list_info_isExpire = new List<MyExpireSerial>();


                        List<MyExpireSerial> list_isExpire = _bills.get_expire_serial(
                            where_,
                     _cl_value, cl_prize_, item_rate, ref list_info_isExpire);

                        dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_isExpire[0].count, 1, item_rate);

                        dg_point.CurrentRow.Cells["cl_expire"].Value = list_isExpire[0].expire;
                        dg_point.CurrentRow.Cells["cl_serial"].Value = list_isExpire[0].serial;
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";


                        // Same sold-row layout and amount formulas as in the other two branches.
                        for (int i = 1; i < list_isExpire.Count; i++)
                        {
                            dg_point.Rows.Insert(index + i, 1);

                            dg_point.Rows[index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;


                            dg_point.Rows[index + i].Cells["cl_price"].Value = price__;
                            dg_point.Rows[index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_isExpire[i].count, 1, item_rate);
                            dg_point.Rows[index + i].Cells["cl_expire"].Value = list_isExpire[i].expire;
                            dg_point.Rows[index + i].Cells["cl_serial"].Value = list_isExpire[i].serial;

                            dg_point.Rows[index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_item_value"].Value.ToString()) * price__, 2);
                            dg_point.Rows[index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * discount_ / 100, 2);
                            dg_point.Rows[index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * extra_ / 100, 2);

                            dg_point.Rows[index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) +
                            double.Parse(dg_point.Rows[index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[index + i].Cells["cl_discount"].Value.ToString()), 2);

                            dg_point.Rows[index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[index].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[index].Cells["cl_extra_percent"].Value;


                            dg_point.Rows[index + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[index + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[index + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[index + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[index + i].Cells["cl_item_style"].Value = _style;

                            string unitName = Convert.ToString(dg_point.Rows[index + i].Cells["cl_item_unit"].Value);
                            double itemRate = units_class.get_unit_Rate(unitName, item_id_);
                            dg_point.Rows[index + i].Cells["cl_prize"].Value = 0;

                            row++;
                        }

                        // Bonus rows carrying both expiry and serial, with zero amounts and the
                        // converted count in cl_prize.
                        for (int i = 0; i < list_info_isExpire.Count; i++)
                        {
                            dg_point.Rows.Insert(list_isExpire.Count + index + i, 1);

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_price"].Value = price__;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_expire"].Value = list_info_isExpire[i].expire;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_serial"].Value = list_info_isExpire[i].serial;

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_style"].Value = _style;

                            string unitName = Convert.ToString(dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_item_unit"].Value);

                            double itemRate = units_class.get_unit_Rate(unitName, item_id_);

                            dg_point.Rows[list_isExpire.Count + index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_info_isExpire[i].count, 1, itemRate);

                            row++;
                        }
                    }
                    // After a split, the current row's quantity has changed, so its total,
                    // discount, extra and net are recomputed with the same formulas as the
                    // inserted rows. For an untracked item these cells keep their previous values.
                    if (has_expire || has_serial)
                    {
                        // The total is computed from the cl_item_value written by the branch
                        // above, not from the quantity that was on the line before the bonus edit.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(price__ * Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value), 2);
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_ / 100, 2);
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_ / 100, 2);
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                    }


                    // Row numbers are rebuilt because rows were inserted in the middle of the
                    // grid. The bill totals and then the net prices are refreshed. These calls run
                    // only when the user pressed Yes.
                    numeric_rows();
                    calculate();
                    Fill_safi_price();






                    break;

                case DialogResult.No:
                    break;
            }
        }
        /// <summary>
        /// Accepts only digits and control keys such as Backspace. Letters, spaces, the decimal
        /// point and the minus sign are dropped by marking the key as handled.
        /// </summary>
        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Turns bonus entry on by setting the form field is_item_prize and colouring the button
        /// red. This handler neither clears the flag nor restores the colour.
        /// </summary>
        private void shadi_Round_Button26_Click(object sender, EventArgs e)
        {
            Users_class user_class = new Users_class();
            user_class.db = db;
            if (!user_class.is_active("frm_sell_bills19_prize", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            is_item_prize = true;


            shadi_Round_Button26.Up_Color = System.Drawing.Color.Red;
            shadi_Round_Button26.Up_Color2 = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Saves the bill through save_bill(false) once the frm_sell_bills19_btn_new permission
        /// check passes.
        /// </summary>
        private void shadi_Round_Button33_Click(object sender, EventArgs e)
        {

            Users_class user_class = new Users_class();
            user_class.db = db;
            if (!user_class.is_active("frm_sell_bills19_btn_new", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            save_bill(false);
        }
        /// <summary>
        /// Reports whether a grid has no filled cell outside column index 1. It returns false at
        /// the first cell whose value is not null and not an empty string. It returns true when no
        /// such cell is found, which includes a grid with no rows.
        /// </summary>
        private bool is_datagrid_empty(DataGridView dg)
        {
            foreach (DataGridViewRow r in dg.Rows)
            {
                foreach (DataGridViewCell c in r.Cells)
                {
                    // Column index 1 is ignored, so a value there alone never makes the grid count
                    // as filled.
                    if (c.ColumnIndex == 1)
                        continue;

                    // Any non-empty text counts as filled, including a single space or a numeric
                    // 0, which converts to the string 0.
                    if (c.Value != null
                       && !string.IsNullOrEmpty(Convert.ToString(c.Value)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
