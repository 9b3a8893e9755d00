/*
 * Reprices the point-of-sale grid dg_point, either one row at a time or all rows at once, and sets
 * up the form when it opens. insert_value resolves the store, branch and item, checks a permission
 * and computes the row's free quantity. It then reads the price and percents and, depending on the
 * item's expiry and serial flags, asks Bill_class for stock lots and rewrites the entered row plus
 * rows inserted beneath it. calculate_discount walks every row and takes price and discount
 * percent from Bill_class.get_discount for the current client, price-type label and currency. Each
 * helper object is handed the form's db before use, and the form-level counter row is advanced
 * once per inserted grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_point : Form
    {
        /// <summary>
        /// Prices the grid row at repeate_row and, for items tracked by expiry and/or serial,
        /// splits it into one row per stock lot. Extra rows are inserted directly below it. The row
        /// numbers, grand totals and net price are refreshed once at the end.
        /// </summary>
        public void insert_value(int repeate_row)
        {
            // Each helper is given the form's db straight after construction, before any of its
            // methods are called below.
            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            // The currency name from txtCurrency goes in as parameter @a, not as inline text. If
            // no tbl_curr row matches, Rows[0] throws before anything in the grid has changed.
            double currency_value = Convert.ToDouble(
                    db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false)
                      .Rows[0][0]
                      .ToString()
                );
            Bill_class bill = new Bill_class();
            bill.db = db;
            Client_class client = new Client_class();
            client.db = db;
            // The store id comes from the store box's text and feeds only the lot filter built
            // further down.
            int storeid = store.getStoretId(txtStore.Button_Text);
            string branch = txtBranch.Button_Text;
            int branchid;
            Branch_Class branchClass = new Branch_Class();
            branchClass.db = db;
            // An empty branch box means the branch of the logged-in user.
            if (string.IsNullOrEmpty(branch))
            {
                // frm_login.branch_id is read as a static value, so it is the branch of whoever
                // logged in for this session.
                branchid = frm_login.branch_id;
            }
            else
            {
                branchid = branchClass.getbranchtId(branch);
            }
            int item_id = 0;
            // If the row being priced has no item name, item_id stays 0. Every later lookup then
            // runs against item 0.
            try
            {
                // An empty name cell makes Value.ToString() throw NullReferenceException, and the
                // empty catch swallows it. Any exception from getItemtId is swallowed the same
                // way.
                item_id = items.getItemtId(dg_point.Rows[repeate_row].Cells["cl_item_name"].Value.ToString());
            }
            catch (Exception)
            {
            }
            Users_class user_value = new Users_class();
            user_value.db = db;
            // The whole recalculation is gated by this permission. Without it the grid is left
            // unchanged.
            if (
                !user_value.is_active(
                    "frm_sell_bills19_value",
                    frm_login.user_id
                )
            )
            {
                // The dialog is modal, so return runs only after the user closes it, and the grid
                // is untouched.
                message Frmmessages = new message("ليس لديك صلاحية الوصول ");
                Frmmessages.ShowDialog();
                return;
            }
            // The unit cell must hold a value, because this read has no try around it. unit_rate
            // is passed to calculate_prize and to the lot lookups, and it converts every lot count
            // back into the row's unit.
            double unit_rate = units.get_unit_Rate(
                dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value.ToString(),
                item_id
            );
            // The free quantity for the entered quantity is computed before any split. The expiry
            // and serial branches later set it back to zero on this row.
            dg_point.Rows[repeate_row].Cells["cl_prize"].Value =
                bill.calculate_prize(
                    double.Parse(
                        dg_point.Rows[repeate_row].Cells["cl_item_value"].Value.ToString()
                    ),
                    item_id,
                    unit_rate
                );
            // A price or percent cell that is empty or not a number counts as 0, so a row with no
            // price gives zero totals and does not throw.
            double d_price = 0;
            // The quantity parsed just above for calculate_prize has no try, so it must be
            // numeric. These three reads are guarded and fall back to 0.
            try
            {
                // double.Parse follows the current culture's decimal separator, so "12.5" only
                // parses where the culture uses a dot.
                d_price = double.Parse(dg_point.Rows[repeate_row].Cells["cl_price"].Value.ToString());
            }
            catch (Exception) { }
            double per_discount = 0;
            try
            {
                // A value of 10 means ten percent; it is divided by 100 when the discount amount
                // is worked out.
                per_discount = double.Parse(
                    dg_point.Rows[repeate_row].Cells["cl_discount_percent"].Value.ToString()
                );
            }
            catch (Exception) { }
            double per_excrta = 0;
            try
            {
                // The extra percent is applied like the discount percent, but the amount is added
                // to the net instead of subtracted.
                per_excrta = double.Parse(
                    dg_point.Rows[repeate_row].Cells["cl_extra_percent"].Value.ToString()
                );
            }
            catch (Exception) { }
            // item_id is an int, so joining it into the text yields a plain number. Rows[0] throws
            // when no tbl_items row has that id, which includes item_id 0 unless such an item
            // exists.
            bool has_expire = Convert.ToBoolean(
                db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id).Rows[0][0]
            );
            // The two flags pick one of three branches below. When both are false no branch runs,
            // the row keeps its entered quantity, and only the final block recomputes its money
            // columns.
            bool has_serial = Convert.ToBoolean(
                db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id).Rows[0][0]
            );
            // Stock lots are searched only in the selected store and branch. The ids are joined
            // into the SQL text as integers.
            string filter =
                "where f_item_id=" +
                item_id.ToString() +
                " and f_store_id=" +
                storeid.ToString() +
                " and f_branch_id=" +
                branchid.ToString();
            // Expiry-only items: lots differ by expiry date and the serial column is blanked on
            // every row this branch writes.
            if (has_expire == true && has_serial == false)
            {
                double item_value = Convert.ToDouble(
                    dg_point.Rows[repeate_row].Cells["cl_item_value"].Value
                );
                // Called with the same arguments as the free-quantity call above. The result is
                // passed to get_expire so the lot split can cover sold and free quantities
                // together.
                double prize = bill.calculate_prize(item_value, item_id, unit_rate);
                // Starts empty and is passed by ref; whatever get_expire leaves in it becomes the
                // free-quantity rows written after the main lots.
                List<MyExpire> other_expires = new List<MyExpire>();
                // get_expire returns the lots that cover the sold quantity and fills other_expires
                // through the ref list. The code reads expires[0] without checking, so it assumes
                // at least one lot comes back.
                List<MyExpire> expires = bill.get_expire(
                    filter,
                    item_value,
                    prize,
                    unit_rate,
                    ref other_expires
                );
                // The lot count from get_expire is converted back into the row's unit with
                // unit_rate, so the grid shows quantities in the unit the user picked.
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value =
                    units.convertUnits(expires[0].count, 1, unit_rate);
                // The entered row now stands for the first lot only, so its quantity and expiry
                // both come from expires[0].
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = expires[0].expire;
                // Serial is cleared because this item is not tracked by serial.
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = "";
                // The entered row loses its free quantity here; free quantities are shown only on
                // the rows for the other lots further down.
                dg_point.Rows[repeate_row].Cells["cl_prize"].Value = "0";
                // The first lot overwrites the entered row, and each further lot gets a new row
                // inserted directly below it. Because each insert pushes later rows down,
                // repeate_row + i always points at the row just added.
                for (int i = 1; i < expires.Count; i++)
                {
                    // Insert(index, 1) adds one blank row at that index and moves the rows below
                    // it down by one.
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    // Item name, symbol and unit are copied from the entered row, so every lot row
                    // shows the same item in the same unit.
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    // The price read from the entered row is reused as is; no new price lookup
                    // happens for lot rows.
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = d_price;
                    // Each lot's count goes through the same conversion as the first lot, with the
                    // entered row's unit_rate.
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value =
                        units.convertUnits(expires[i].count, 1, unit_rate);
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = expires[i].expire;
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = "";
                    // Total is quantity times price, rounded to 2 places. Example: 4 units at 2.25
                    // gives 9.
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value
                            ) * d_price,
                            2
                        );
                    // Discount amount is total times percent over 100. Example: 9 at 10 percent
                    // gives 0.9.
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) *
                                per_discount /
                                100,
                            2
                        );
                    // Extra amount uses the same formula with the extra percent. Example: 9 at 5
                    // percent gives 0.45.
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) *
                                per_excrta /
                                100,
                            2
                        );
                    // Continuing the example: 9 + 0.45 - 0.9 gives a net of 8.55.
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) +
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value
                            ) -
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value
                            ),
                            2
                        );
                    // The query text depends only on item_id, so every inserted row receives the
                    // same descriptive fields. Rows[0] relies on the item row found earlier for
                    // the flags.
                    DataTable am = db.pSelect(
                        "select * from tbl_items where f_item_id=" + item_id.ToString()
                    );
                    string raf = am.Rows[0]["f_item_raf"].ToString();
                    string weight = am.Rows[0]["f_item_weight"].ToString();
                    string degree = am.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = am.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = am.Rows[0]["f_item_style"].ToString();
                    // The columns raf, weight, degree, tarkeeb and style are copied straight from
                    // the item row without any conversion.
                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = style;
                    // Main-lot rows carry no free quantity, the same as the entered row after the
                    // split.
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = 0;
                    // row is a form-level counter, moved forward once for every row this method
                    // inserts, so it keeps in step with the grid's row count.
                    row++;
                }
                // Runs only after all main-lot rows exist, because other_row is computed from
                // expires.Count.
                for (int j = 0; j < other_expires.Count; j++)
                {
                    // Rows for the other lots go directly below the lines already filled for the
                    // main lots, so their first index is repeate_row plus expires.Count. This
                    // relies on the loop above having inserted exactly expires.Count - 1 rows
                    // under repeate_row.
                    int other_row = expires.Count + repeate_row + j;
                    // Example: repeate_row 5 with 3 main lots puts the first other lot at index 8
                    // and the second at 9.
                    dg_point.Rows.Insert(other_row, 1);
                    dg_point.Rows[other_row].Cells["cl_item_name"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[other_row].Cells["cl_item_symbol"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[other_row].Cells["cl_item_unit"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    // The price is shown for reference, while the quantity and all money columns
                    // below are set to 0.
                    dg_point.Rows[other_row].Cells["cl_price"].Value = d_price;
                    // Rows for the other lots carry no sold quantity and every money column is
                    // zero. Their only value is the free quantity in cl_prize, converted with the
                    // rate of the row's own unit.
                    dg_point.Rows[other_row].Cells["cl_item_value"].Value = 0;
                    // Each free-quantity row shows the expiry of its own lot.
                    dg_point.Rows[other_row].Cells["cl_expire"].Value = other_expires[j].expire;
                    dg_point.Rows[other_row].Cells["cl_serial"].Value = "";
                    dg_point.Rows[other_row].Cells["cl_total"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_safi"].Value = 0;
                    // Same item query as in the main-lot loop, and it gives the same descriptive
                    // values.
                    DataTable am = db.pSelect(
                        "select * from tbl_items where f_item_id=" + item_id.ToString()
                    );
                    string raf = am.Rows[0]["f_item_raf"].ToString();
                    string weight = am.Rows[0]["f_item_weight"].ToString();
                    string degree = am.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = am.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = am.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[other_row].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[other_row].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[other_row].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[other_row].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[other_row].Cells["cl_item_style"].Value = style;
                    // The unit is read back from the cell just copied from the entered row, so
                    // itemunitrate is looked up for that same unit name.
                    string itemunit = Convert.ToString(
                        dg_point.Rows[other_row].Cells["cl_item_unit"].Value
                    );
                    double itemunitrate = units.get_unit_Rate(itemunit, item_id);
                    // The free quantity for this lot is converted with that rate and becomes the
                    // row's only non-zero amount.
                    dg_point.Rows[other_row].Cells["cl_prize"].Value =
                        units.convertUnits(other_expires[j].count, 1, itemunitrate);
                    // Incremented once per inserted row, like in the main-lot loop.
                    row++;
                }
            }
            else if (has_expire == false && has_serial == true)
            {
                // Serial-only items: this branch follows the expiry branch step for step, with
                // serial values in place of expiry dates.
                double item_value = Convert.ToDouble(
                    dg_point.Rows[repeate_row].Cells["cl_item_value"].Value
                );
                double prize = bill.calculate_prize(item_value, item_id, unit_rate);
                List<MySerial> other_serials = new List<MySerial>();
                // get_serial takes the same filter, quantities and rate as get_expire. serials[0]
                // is read without a check, so at least one serial entry is assumed.
                List<MySerial> serials = bill.get_serial(
                    filter,
                    item_value,
                    prize,
                    unit_rate,
                    ref other_serials
                );
                // The entered row is narrowed to the first serial's count, converted into the
                // row's unit.
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value =
                    units.convertUnits(serials[0].count, 1, unit_rate);
                // The serial goes into the serial column, and expiry is blanked on the next line
                // because the item has no expiry tracking.
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = serials[0].serial;
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = "";
                // This clears the free quantity on repeate_row, the row being priced.
                dg_point.Rows[repeate_row].Cells["cl_prize"].Value = "0";
                // Each further serial gets its own row directly under the entered row, and rows
                // already below are pushed down.
                for (int i = 1; i < serials.Count; i++)
                {
                    // As in the expiry branch, repeate_row + i is the index of the row just
                    // inserted.
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    // The price comes from the entered row, so all serial rows are priced alike.
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = d_price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value =
                        units.convertUnits(serials[i].count, 1, unit_rate);
                    // Expiry is blanked on every serial row.
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = "";
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = serials[i].serial;
                    // Money columns follow the same total, discount, extra and net formulas as the
                    // expiry branch, each rounded to 2 places.
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value
                            ) * d_price,
                            2
                        );
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) *
                                per_discount /
                                100,
                            2
                        );
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) *
                                per_excrta /
                                100,
                            2
                        );
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) +
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value
                            ) -
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value
                            ),
                            2
                        );
                    // The item row is fetched again for each inserted row; its descriptive fields
                    // are the same every time.
                    DataTable am = db.pSelect(
                        "select * from tbl_items where f_item_id=" + item_id.ToString()
                    );
                    string raf = am.Rows[0]["f_item_raf"].ToString();
                    string weight = am.Rows[0]["f_item_weight"].ToString();
                    string degree = am.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = am.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = am.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = style;
                    // The free quantity is written here as the string "0", whereas the expiry
                    // branch writes the number 0.
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = "0";
                    row++;
                }
                // Free-quantity serial rows come after the serials.Count main rows.
                for (int j = 0; j < other_serials.Count; j++)
                {
                    // Same layout as the expiry branch: rows for the other serials start right
                    // after the serials.Count rows of main serial lines.
                    int other_row = serials.Count + repeate_row + j;
                    // Example: repeate_row 2 with 2 serials puts the first other serial at index
                    // 4.
                    dg_point.Rows.Insert(other_row, 1);
                    dg_point.Rows[other_row].Cells["cl_item_name"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[other_row].Cells["cl_item_symbol"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[other_row].Cells["cl_item_unit"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[other_row].Cells["cl_price"].Value = d_price;
                    // These rows sell nothing, so quantity and all money columns are 0.
                    dg_point.Rows[other_row].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_expire"].Value = "";
                    // Each of these rows carries its own serial from other_serials.
                    dg_point.Rows[other_row].Cells["cl_serial"].Value = other_serials[j].serial;
                    dg_point.Rows[other_row].Cells["cl_total"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_safi"].Value = 0;
                    // Same item lookup as in the main-serial loop.
                    DataTable am = db.pSelect(
                        "select * from tbl_items where f_item_id=" + item_id.ToString()
                    );
                    string raf = am.Rows[0]["f_item_raf"].ToString();
                    string weight = am.Rows[0]["f_item_weight"].ToString();
                    string degree = am.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = am.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = am.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[other_row].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[other_row].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[other_row].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[other_row].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[other_row].Cells["cl_item_style"].Value = style;
                    // The unit name is read back from the copied cell to get the rate for
                    // converting the free quantity.
                    string itemunit = Convert.ToString(
                        dg_point.Rows[other_row].Cells["cl_item_unit"].Value
                    );
                    double itemunitrate = units.get_unit_Rate(itemunit, item_id);
                    dg_point.Rows[other_row].Cells["cl_prize"].Value =
                        units.convertUnits(other_serials[j].count, 1, itemunitrate);
                    // row is advanced once for each inserted free-quantity row.
                    row++;
                }
            }
            else if (has_expire == true && has_serial == true)
            {
                // Items tracked by both expiry and serial: lots carry both values and fill both
                // columns.
                double item_value = Convert.ToDouble(
                    dg_point.Rows[repeate_row].Cells["cl_item_value"].Value
                );
                // The free quantity for the full entered quantity is passed to get_expire_serial,
                // as in the other branches.
                double prize = bill.calculate_prize(item_value, item_id, unit_rate);
                List<MyExpireSerial> other_lots = new List<MyExpireSerial>();
                // Items that track both expiry and serial are split into lots that carry both
                // values. The same layout is used: main lots first, then the other lots with free
                // quantities only.
                List<MyExpireSerial> lots = bill.get_expire_serial(
                    filter,
                    item_value,
                    prize,
                    unit_rate,
                    ref other_lots
                );
                // The entered row takes the first lot's count; lots[0] is read without a check, so
                // at least one lot is assumed.
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value =
                    units.convertUnits(lots[0].count, 1, unit_rate);
                // Both expiry and serial come from the first lot, so neither column is blanked in
                // this branch.
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = lots[0].expire;
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = lots[0].serial;
                dg_point.Rows[repeate_row].Cells["cl_prize"].Value = "0";
                // Further lots get rows inserted under the entered row, at repeate_row + 1, + 2
                // and so on.
                for (int i = 1; i < lots.Count; i++)
                {
                    // Each insert shifts later rows, so the row just added is always at
                    // repeate_row + i.
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = d_price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value =
                        units.convertUnits(lots[i].count, 1, unit_rate);
                    // Expiry and serial are taken together from the same lot entry, so each row
                    // shows a matching pair.
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = lots[i].expire;
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = lots[i].serial;
                    // Same total formula as the other branches. Example: 2 units at 15 gives 30.
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value
                            ) * d_price,
                            2
                        );
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) *
                                per_discount /
                                100,
                            2
                        );
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) *
                                per_excrta /
                                100,
                            2
                        );
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value =
                        Math.Round(
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_total"].Value
                            ) +
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value
                            ) -
                            Convert.ToDouble(
                                dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value
                            ),
                            2
                        );
                    // Same per-row item lookup as in the other branches.
                    DataTable am = db.pSelect(
                        "select * from tbl_items where f_item_id=" + item_id.ToString()
                    );
                    string raf = am.Rows[0]["f_item_raf"].ToString();
                    string weight = am.Rows[0]["f_item_weight"].ToString();
                    string degree = am.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = am.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = am.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = style;
                    // Main-lot rows show no free quantity.
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = 0;
                    row++;
                }
                // Other lots start after the lots.Count main rows.
                for (int j = 0; j < other_lots.Count; j++)
                {
                    // Example: repeate_row 0 with 1 lot puts the first other lot at index 1,
                    // directly under the entered row.
                    int other_row = lots.Count + repeate_row + j;
                    // The loop above inserted lots.Count - 1 rows, so this index falls straight
                    // after the last main-lot row.
                    dg_point.Rows.Insert(other_row, 1);
                    dg_point.Rows[other_row].Cells["cl_item_name"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[other_row].Cells["cl_item_symbol"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[other_row].Cells["cl_item_unit"].Value =
                        dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[other_row].Cells["cl_price"].Value = d_price;
                    dg_point.Rows[other_row].Cells["cl_item_value"].Value = 0;
                    // Expiry and serial of the free lot are both shown, while all amounts stay 0.
                    dg_point.Rows[other_row].Cells["cl_expire"].Value = other_lots[j].expire;
                    dg_point.Rows[other_row].Cells["cl_serial"].Value = other_lots[j].serial;
                    dg_point.Rows[other_row].Cells["cl_total"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[other_row].Cells["cl_safi"].Value = 0;
                    DataTable am = db.pSelect(
                        "select * from tbl_items where f_item_id=" + item_id.ToString()
                    );
                    string raf = am.Rows[0]["f_item_raf"].ToString();
                    string weight = am.Rows[0]["f_item_weight"].ToString();
                    string degree = am.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = am.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = am.Rows[0]["f_item_style"].ToString();
                    dg_point.Rows[other_row].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[other_row].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[other_row].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[other_row].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[other_row].Cells["cl_item_style"].Value = style;
                    // The unit is read back from the copied cell and used to look up the
                    // conversion rate for the free quantity.
                    string itemunit = Convert.ToString(
                        dg_point.Rows[other_row].Cells["cl_item_unit"].Value
                    );
                    double itemunitrate = units.get_unit_Rate(itemunit, item_id);
                    dg_point.Rows[other_row].Cells["cl_prize"].Value =
                        units.convertUnits(other_lots[j].count, 1, itemunitrate);
                    // row is advanced for every free-quantity row, in step with the inserts.
                    row++;
                }
            }
            {
                // After every branch the entered row's money columns are recomputed on its final
                // quantity; a row that was not split keeps the free quantity set earlier.
                dg_point.Rows[repeate_row].Cells["cl_total"].Value =
                    Math.Round(
                        Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value) *
                            d_price,
                        2
                    );
                // Uses per_discount read before any split, so the entered row keeps the same
                // discount percent as the rows inserted for it.
                dg_point.Rows[repeate_row].Cells["cl_discount"].Value =
                    Math.Round(
                        Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_total"].Value) *
                            per_discount /
                            100,
                        2
                    );
                // The extra amount is computed from the total just written on the line above, so
                // total must be set first.
                dg_point.Rows[repeate_row].Cells["cl_extra"].Value =
                    Math.Round(
                        Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_total"].Value) *
                            per_excrta /
                            100,
                        2
                    );
                // Net (cl_safi) = total + extra - discount, each rounded to 2 places. Example:
                // total 200, discount 10% = 20, extra 5% = 10, so net = 190.
                dg_point.Rows[repeate_row].Cells["cl_safi"].Value =
                    Math.Round(
                        Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_total"].Value) +
                        Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_extra"].Value) -
                        Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_discount"].Value),
                        2
                    );
            }
            // Called once, after all inserts, so they work on the final set of rows.
            // calculate_discount calls the same three in a different order.
            numeric_rows();
            calculate();
            Fill_safi_price();
        }

        /// <summary>
        /// Reprices every grid row for the chosen client, price type and currency. It overwrites
        /// each row's price and discount percent, then recomputes total, discount, extra and net.
        /// </summary>
        private void calculate_discount(int client_id)
        {
            // The helpers are created fresh on each call and share the form's db.
            Bill_class bc = new Bill_class();
            bc.db = db;
            Items_class items = new Items_class();
            items.db = db;
            Units_class unit_class = new Units_class();
            unit_class.db = db;
            string branch = txtBranch.Button_Text;
            int branchid;
            Branch_Class branchClass = new Branch_Class();
            branchClass.db = db;
            // Stays 0 unless the points block below runs, and in that case it is passed to
            // get_discount as 0.
            double per_point = 0;
            bool is_customize = false;
            bool point_sellin = false;
            // If the customisation settings have no row, both flags stay false and neither points
            // nor customised pricing are used.
            try
            {
                // Only the first row of tbl_customize_range is read. A missing row or a value that
                // does not convert leaves the flag false.
                is_customize = Convert.ToBoolean(
                    db.pSelect("select is_active from tbl_customize_range").Rows[0][0]
                );
            }
            catch (Exception) { }
            try
            {
                // point_sellin is read from the same table and only matters when it is passed to
                // get_ras.
                point_sellin = Convert.ToBoolean(
                    db.pSelect("select is_point from tbl_customize_range").Rows[0][0]
                );
            }
            catch (Exception) { }
            // Same branch rule as insert_value: an empty branch box falls back to the logged-in
            // user's branch.
            if (string.IsNullOrEmpty(branch))
            {
                branchid = frm_login.branch_id;
            }
            else
            {
                branchid = branchClass.getbranchtId(branch);
            }
            // The currency name must exist in tbl_curr; Rows[0] throws if it does not.
            int currency_id = Convert.ToInt32(
                db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false)
                    .Rows[0][0]
                    .ToString()
            );
            // The currency value and the currency id above come from the same tbl_curr row,
            // matched by name.
            double curr_value = Convert.ToDouble(
                db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false)
                    .Rows[0][0]
                    .ToString()
            );

            // Loyalty points are computed only when customisation is switched on and a client is
            // entered. Otherwise per_point stays 0 and the point box keeps its last value.
            if (is_customize && !string.IsNullOrEmpty(txtClient.Button_Text))
            {
                // get_ras receives the points flag, client, branch, currency id and value, and its
                // result is shown in the points box and passed to get_discount.
                per_point = bc.get_ras(
                    point_sellin,
                    client_id,
                    branchid,
                    currency_id,
                    curr_value
                );
                txtPoinNum.Button_Text = per_point.ToString();
            }
            // The label text is compared exactly, so any difference in spelling or spacing falls
            // through the switch.
            string price_type = lbl_price_type.Button_Text;
            // Starts empty, and stays empty for a label not listed below when it reaches
            // get_discount.
            string price_ty = "";
            // Maps the visible price-type label to the item price column read by get_discount. A
            // label that is not listed leaves price_ty empty.
            switch (price_type)
            {
                case "سعر المبيع":
                    price_ty = "f_sell_price";
                    break;
                case "سعر الشراء":
                    price_ty = "f_buy_price";
                    break;
                case "سعر ن جملة":
                    price_ty = "f_ngmla_price";
                    break;
                case "سعر جملة":
                    price_ty = "f_gmla_price";
                    break;
                case "سعر التصدير":
                    price_ty = "f_export_price";
                    break;
                case "سعر الموزع":
                    price_ty = "f_moaz_price";
                    break;
            }
            // The loop variable row hides the form-level counter of the same name inside this loop
            // only, so the counter insert_value advances is left untouched.
            for (int row = 0; row < dg_point.Rows.Count; row++)
            {
                double per_discount = 0;
                double item_price = 0;
                // Convert.ToString on a null cell returns an empty string, so an empty row passes
                // "" to getItemtId.
                string itemname = Convert.ToString(dg_point.Rows[row].Cells["cl_item_name"].Value);
                int itemid = 0;
                try
                {
                    // If getItemtId throws, itemid stays 0 and the unit and discount lookups run
                    // with item 0.
                    itemid = items.getItemtId(itemname);
                }
                catch (Exception) { }
                // The unit name is matched for this item, so the same unit name can map to
                // different ids for different items.
                int itemunit_id = unit_class.get_unit_id(
                    Convert.ToString(dg_point.Rows[row].Cells["cl_item_unit"].Value),
                    itemid
                );
                // item_price and per_discount start at 0 for every row and are filled through ref.
                // Whatever get_discount leaves in them becomes the row's new price and discount
                // percent.
                bc.get_discount(
                    per_point,
                    itemid,
                    client_id,
                    frm_login.user_id,
                    itemunit_id,
                    curr_value,
                    is_customize,
                    price_ty,
                    ref item_price,
                    ref per_discount
                );
                // Extra percent is kept from the grid; only price and discount percent are
                // replaced.
                double per_excrta = 0;
                try
                {
                    per_excrta = double.Parse(
                        dg_point.Rows[row].Cells["cl_extra_percent"].Value.ToString()
                    );
                }
                catch (Exception) { }
                // An empty or non-numeric quantity counts as 0, which makes the total and all
                // amounts 0.
                double item_value = 0;
                try
                {
                    item_value = double.Parse(dg_point.Rows[row].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception) { }
                double d_price = 0;
                try
                {
                    d_price = double.Parse(dg_point.Rows[row].Cells["cl_price"].Value.ToString());
                }
                catch (Exception) { }
                // These values are read before get_discount's results replace price and discount
                // percent. The net is rebuilt from item_price and per_discount; the old price and
                // discount percent are not used.
                double discount = 0;
                try
                {
                    discount = double.Parse(
                        dg_point.Rows[row].Cells["cl_discount_percent"].Value.ToString()
                    );
                }
                catch (Exception) { }
                // The new price is written back to the grid, so the total below is computed from
                // the cell, not from d_price.
                dg_point.Rows[row].Cells["cl_price"].Value = item_price;
                dg_point.Rows[row].Cells["cl_discount_percent"].Value = per_discount;
                // Example: price 12.5 times quantity 3 gives total 37.5. A discount percent of 10
                // gives a discount of 3.75, before extra.
                dg_point.Rows[row].Cells["cl_total"].Value =
                    Math.Round(
                        Convert.ToDouble(dg_point.Rows[row].Cells["cl_price"].Value) * item_value,
                        2
                    );
                // The discount reads the percent just written to the cell. Continuing the example
                // above: 37.5 at 10 percent gives 3.75.
                dg_point.Rows[row].Cells["cl_discount"].Value =
                    Math.Round(
                        Convert.ToDouble(
                            Convert.ToDouble(dg_point.Rows[row].Cells["cl_total"].Value)
                                * Convert.ToDouble(
                                    dg_point.Rows[row].Cells["cl_discount_percent"].Value
                                )
                                / 100
                        ),
                        2
                    );
                // With an extra percent of 0, extra is 0.
                dg_point.Rows[row].Cells["cl_extra"].Value =
                    Math.Round(
                        Convert.ToDouble(dg_point.Rows[row].Cells["cl_total"].Value) * per_excrta / 100,
                        2
                    );
                // Continuing the example: 37.5 + 0 - 3.75 gives a net of 33.75.
                dg_point.Rows[row].Cells["cl_safi"].Value =
                    Math.Round(
                        Convert.ToDouble(dg_point.Rows[row].Cells["cl_total"].Value)
                        + Convert.ToDouble(dg_point.Rows[row].Cells["cl_extra"].Value)
                        - Convert.ToDouble(dg_point.Rows[row].Cells["cl_discount"].Value),
                        2
                    );
            }
            // Totals are recalculated after every row is repriced, so the footer matches the new
            // prices.
            calculate();
            // Runs after calculate, and numeric_rows comes last here.
            Fill_safi_price();
            numeric_rows();
        }

        /// <summary>
        /// Sets the colours for the bill type, shows the sale point name, and proposes the next
        /// bill number.
        /// </summary>
        private void frm_point_Load(object sender, EventArgs e)
        {
            // Bill type 1 shows an extra button and a different group colour from all other types.
            if (f_bill_type == 1)
            {
                // Group colour for bill type 1, given as RGB values.
                simple_groups.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
                shadi_Round_Button15.Visible = true;
            }
            else
            {
                simple_groups.Color2 = System.Drawing.Color.FromArgb(255, 224, 192);
                shadi_Round_Button15.Visible = false;
            }
            Currency_Class cu = new Currency_Class();
            cu.db = db;
            // The id field selects the sale point. Rows[0] throws if tbl_point_sell has no row
            // with that id.
            lblPoinName.Button_Text = Convert.ToString(
                db.pSelect("select point_name from tbl_point_sell where id=" + id).Rows[0][0]
            );
            // txtBillNo is filled after clear() returns, so the proposal below is what the box
            // holds once loading ends.
            clear();
            // The next number is the highest bill number for this bill type in the current
            // calendar year plus one. With no bills yet, MAX returns NULL, billno stays 0 and the
            // proposal is 1. So numbering starts again each year.
            DataTable dt_bill_no = db.pSelect(
                "select max(f_bill_number) from tbl_bills where YEAR(f_bill_date)="
                    + DateTime.Now.Year.ToString()
                    + " and f_bill_type="
                    + f_bill_type.ToString()
            );
            int billno = 0;
            try
            {
                // A NULL maximum becomes an empty string through ToString, Convert.ToInt32 then
                // throws FormatException, and the catch absorbs it.
                billno = Convert.ToInt32(dt_bill_no.Rows[0][0].ToString());
            }
            catch (Exception) { }
            // Example: a highest number of 57 this year proposes 58.
            txtBillNo.Button_Text = (billno + 1).ToString();
        }

        /// <summary>
        /// The Paint handlers here have empty bodies, so these buttons paint only as the control
        /// does by itself.
        /// </summary>
        private void shadi_Round_Button35_Paint(object sender, PaintEventArgs e)
        {

        }

        private void shadi_Round_Button34_Paint(object sender, PaintEventArgs e)
        {

        }

        private void shadi_Round_Button33_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
