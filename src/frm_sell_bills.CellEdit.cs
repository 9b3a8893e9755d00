/*
 * Recalculates one line of the sell-bill items grid after the user finishes editing a cell,
 * choosing the work by the edited column index. Editing the item-name column passes the typed text
 * to obj_Items.get_items, looks up the unit, currency, price column and discount in the database,
 * fills the row with defaults and then calls insertRow. Edits to the weight, count, price, total,
 * weight-discount, discount and extra columns re-derive the dependent cells of the same row (net
 * weight, total, discount, extra, net) from values read back out of the grid by column name. An
 * exception inside a branch is swallowed, and any cells written before it stay as they are.
 * Afterwards focus moves to the next column, and calculate() and numeric_rows() run.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;
using System.Management;

using ShadiControlLibrary;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;




namespace Melrero
{
    public partial class frm_sell_bills : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once for each finished cell edit. e.ColumnIndex picks the branch, and e.RowIndex is
        /// kept only for moving focus afterwards. Every branch reads and writes dg_items.CurrentRow
        /// rather than row e.RowIndex, so it relies on the current row still being the edited one
        /// when the event fires.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // While the id field is negative the handler returns at once, so no branch runs, focus
            // does not move, and neither calculate() nor numeric_rows() is called.
            if (id < 0) return;
            bool check_back = false;
            int a = e.ColumnIndex;
            int iRow = e.RowIndex;

            // Every helper object below is given the form's db field right after it is
            // constructed.
            Store_Class obj_Store = new Store_Class();
            obj_Store.db = db;

            Items_class obj_Items = new Items_class();
            obj_Items.db = db;
            Units_class obj_Units = new Units_class();
            obj_Units.db = db;
            Bill_class obj_bill = new Bill_class();
            obj_bill.db = db;
            Currency_Class obj_Currency = new Currency_Class();
            obj_Currency.db = db;
            Client_class obj = new Client_class();
            obj.db = db;
            // Only lstTax[0] and lstTax[1] are read below, as the two accepted f_default values
            // when the item's default unit is looked up.
            List<string> lstTax = new List<string>();
            lstTax.Add("مبيع_شراء");
            lstTax.Add("مبيع");
            lstTax.Add("شراء");
            int store_id = obj_Store.getStoretId(txtStore.Text);

            string branch_name = txtBranch.Text;
            Branch_Class obj_Branch = new Branch_Class();
            obj_Branch.db = db;
            int branch_id;
            // An empty branch box falls back to the branch recorded at login; otherwise the branch
            // is looked up by its name. branch_id is used only in the get_ras call of the
            // item-name branch.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = obj_Branch.getbranchtId(branch_name);
            }
            // An exception escaping a branch lands in the empty catch at the end of this try. A
            // failure partway through therefore keeps the cell writes made so far and skips the
            // rest of that branch, but focus still moves and the totals are still recalculated.
            try
            {
                #region column Index 2 item name

                // The typed text is passed to get_items together with f_bill_type. The returned
                // string, and the unit that get_items may set through barcode_unit, drive the rest
                // of this branch.
                if (a == 2)
                {
                    string barcode_unit = "";
                    string remove_barcode = obj_Items.get_items(Convert.ToString(dg_items.CurrentCell.Value),f_bill_type,false,ref barcode_unit);
                    // A null or empty result clears the cell and returns straight away, which
                    // skips insertRow, the focus move, calculate() and numeric_rows().
                    if (string.IsNullOrEmpty(remove_barcode))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;

                    }
                    // A result without a dash fills in nothing in the row, but it still reaches
                    // insertRow below.
                    if (remove_barcode.Contains('-'))
                    {
                        // Only the first two dash-separated parts are used: parts[0] is the symbol
                        // and parts[1] is the item name.
                        string[] parts = remove_barcode.Split('-');
                        string symbol = parts[0];
                        string item_name = parts[1];
                        int item_id = 0;
                        // If the name lookup throws, item_id stays 0 and the unit and price
                        // lookups that follow run for item 0.
                        try
                        {
                            item_id = obj_Items.getItemtId(item_name);
                        }
                        catch (Exception ce)
                        {
                            
                        }
                        string unit = "";
                        // With no unit from get_items, the first query takes the unit whose
                        // f_default is either of the first two lstTax values. When that query
                        // returns no row, Rows[0] throws and the second query takes the unit with
                        // rate 1. A failure in the second query is caught only by the outer catch,
                        // which abandons the branch.
                        if (string.IsNullOrEmpty(barcode_unit))
                        {
                            try
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + lstTax[0] + "' or f_default=N'" + lstTax[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception ex)
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else
                            unit = barcode_unit;
                        double rate = obj_Units.get_unit_Rate(unit, item_id);

                        // The price selector is read from the label's text. Text that is not a
                        // number throws here and abandons the branch through the outer catch.
                        int choose_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                        // curr_value and curr_id both come from the tbl_curr row that matches the
                        // selected currency name. An unknown name returns no row, and the branch
                        // is abandoned.
                        double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());

                        string price = "";
                        int client_id = obj.getClienttId(txtClient.Text);

                        int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());
                        try
                        {
                            // Maps selector values 0 to 14 onto the price column name that is
                            // passed to get_discount. Any other number leaves price as an empty
                            // string.
                            switch (choose_price)
                            {
                                case 0:
                                    price = "f_avg_price";
                                    break;
                                case 1:
                                    price = "f_sell_price";

                                    break;
                                case 2:
                                    price = "f_buy_price";
                                    break;
                                case 3:
                                    price = "f_ngmla_price";
                                    break;
                                case 4:
                                    price = "f_gmla_price";
                                    break;
                                case 5:
                                    price = "f_export_price";
                                    break;
                                case 6:
                                    price = "f_moaz_price";
                                    break;
                                case 7:
                                    price = "f_last_price_buy";
                                    break;
                                case 8:
                                    price = "f_last_price_buy_safi";
                                    break;
                                case 9:
                                    price = "f_max_price_buy";
                                    break;
                                case 10:
                                    price = "f_min_price_buy";
                                    break;
                                case 11:
                                    price = "f_last_price_sell";
                                    break;
                                case 12:
                                    price = "f_last_price_sell_safi";
                                    break;
                                case 13:
                                    price = "f_max_price_sell";
                                    break;
                                case 14:
                                    price = "f_min_price_sell";
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        // ras_value stays 0 unless the first row of tbl_customize_range has
                        // is_active set to true. A missing row makes Rows[0] throw, and a DBNull
                        // makes Convert.ToBoolean throw; the empty catches turn either case into
                        // false.
                        double ras_value = 0;
                        bool is_ras_active = false;
                        bool is_point = false;
                        try
                        {
                            is_ras_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex)
                        {
                        }

                        if (is_ras_active)
                        {
                            // get_ras is called only when the setting is active. Its result is
                            // handed to get_discount together with is_ras_active.
                            ras_value = obj_bill.get_ras(is_point, client_id, branch_id, curr_id, curr_value);
                        }


                        // unit_id belongs to the unit chosen above and is passed to get_discount
                        // along with the logged-in user id.
                        int unit_id = obj_Units.get_unit_id(unit, item_id);

                        double discount = 0;

                        double discount_percent = 0;


                        // Replaces the typed text with the resolved item name before any pricing
                        // is done.
                        dg_items.CurrentCell.Value = item_name;
                        // current_item is compared with the resolved name. When they match, the
                        // row's price, count, discounts and totals are left as they are and only
                        // the name is rewritten. current_item is then cleared, so a later edit of
                        // this cell prices the row again.
                        if(!item_name.Equals(Convert.ToString(current_item)))
                        { 
                        // get_discount returns its results through the ref arguments. discount is
                        // then used as the row's unit price, and discount_percent as its discount
                        // percentage.
                        obj_bill.get_discount(ras_value, item_id, client_id, frm_login.user_id, unit_id, curr_value, is_ras_active, price, ref discount,ref discount_percent);


                        // A new item resets the row to a single unit: both weights and the count
                        // become 1, and the price and total become the returned price. The
                        // discount amount is then rounded from that price. Example: price 250 with
                        // 10 percent gives a discount of 25 and a net of 225.
                        dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit;
                        dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                        dg_items.CurrentRow.Cells["cl_price"].Value = discount;
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                        dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                        dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                        dg_items.CurrentRow.Cells["cl_total"].Value = discount;
                        dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount_percent;
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(discount * discount_percent / 100);
                        // cl_safi_price is written only here in this handler. The other branches
                        // change cl_safi but leave cl_safi_price as it is.
                        dg_items.CurrentRow.Cells["cl_safi_price"].Value = Math.Round(discount - (double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(discount - (double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));

                        // The prize is computed for a quantity of 1 using the rate of the chosen
                        // unit, and the weight discount is reset to 0.
                        double size = obj_Units.get_unit_Rate(unit, item_id);
                        double prize = obj_bill.calculate_prize(1, item_id, size);

                        dg_items.CurrentRow.Cells["cl_prize"].Value = prize;

                        dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;

                        // The values just written are read back from the grid, so q is the w_safi
                        // of 1 set above. cl_extra_percent still holds whatever the row had
                        // before, or 0 if that cell is null or not a number.
                        try
                        {
                            discount = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());

                        }
                        catch (Exception ex)
                        {
                        }



                        double discount_p = 0;

                        try
                        {
                            discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());


                        }
                        catch (Exception ex)
                        {
                        }

                        double extra_p = 0;


                        try
                        {
                            extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                        }
                        catch (Exception ex)
                        {
                        }

                        double q = 0;

                        try
                        {
                            q = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }


                        // Recomputes total, discount, extra and net with the same formulas the
                        // other branches use. This overwrites the net set above, so the net now
                        // includes the extra. Example: price 250, q 1, a 10 percent discount and a
                        // 4 percent extra give total 250, discount 25, extra 10 and net 235.
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (q));

                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_p / 100);
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_p / 100);


                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                             + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                             - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                        }
                        // The name is written again after the pricing block, so the cell ends up
                        // holding the resolved name on both paths.
                        dg_items.CurrentCell.Value = item_name;



                        current_item = "";


                    }



                    // insertRow runs after every non-empty lookup, whether or not the result
                    // contained a dash.
                    insertRow();

                }

                #endregion

                #region column Index 5 w_ka

                else if (a == 5)
                {
                    // If the lookup of the row's item name fails, item_id1 stays 0 and the unit
                    // rate and prize are looked up for item 0.
                    int item_id1 = 0;
                    try
                    {
                        item_id1 = obj_Items.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    // The prize is first computed from the current w_safi and the unit rate, and
                    // is computed again once the new w_safi has been written below.
                    double size = obj_Units.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id1);
                    // Unlike the guarded reads further down, this parse of cl_w_safi has no guard.
                    // An empty net weight therefore abandons the branch through the outer catch
                    // before any cell is written.
                    double prize = obj_bill.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id1, size);

                    dg_items.CurrentRow.Cells["cl_prize"].Value = prize;

                    double discount = 0;

                    // Each guarded read below falls back to 0 when the cell is null or holds text
                    // that double.Parse rejects.
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double discount_p = 0;

                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double extra_p = 0;


                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    double wka = 0;

                    try
                    {
                        wka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    double count = 0;

                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }




                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    // Two units per count are deducted from the gross weight as packing, and a
                    // negative result is clamped to 0. Example: w_ka 100 with count 5 gives 100 -
                    // 10 = 90, while w_ka 8 with count 5 gives -2, which is clamped to 0.
                    double packing_quantity1 = (count) * 2;
                    double quntity1 = wka - (packing_quantity1);
                    if (quntity1 < 0) {
                        quntity1 = 0;
                    }

                    double discount_wka = 0;
                    try
                    {
                        discount_wka = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    // The weight discount is a percentage of the weight left after packing, and
                    // here the net weight keeps three decimals. Example: 90 with w_discount 2
                    // gives dw1 = 1.8 and w_safi = 88.2.
                    double dw1 = (quntity1 * discount_wka / 100);
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(quntity1 - dw1, 3);
                    // The prize is then computed again from the new net weight, replacing the
                    // value written at the start of the branch.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = obj_bill.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id1, size);


                    // The total uses the w_safi just written (88.2 in the example above).
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));

                    // Discount and extra are percentages of the new total, and the net adds the
                    // extra and subtracts the discount. Example: price 50 and w_safi 88.2 give
                    // total 4410. A 5 percent discount gives 220.5, which Math.Round's default
                    // round-half-to-even turns into 220, so with no extra the net is 4190.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_p / 100);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_p / 100);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                      + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                      - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));


                }
                #endregion

                #region column Index 6 count

                else if (a == 6)
                {
                    // Column 6 runs the same steps as column 5 on the same cells. The only
                    // difference is how the new net weight is rounded.
                    int item_id1 = 0;
                    try
                    {
                        item_id1 = obj_Items.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double size = obj_Units.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id1);
                    double prize = obj_bill.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id1, size);

                    dg_items.CurrentRow.Cells["cl_prize"].Value = prize;

                    double discount = 0;

                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double discount_p = 0;

                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double extra_p = 0;


                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    double wka = 0;

                    try
                    {
                        wka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    double count = 0;

                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }




                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    double packing_quantity1 = (count) * 2;
                    double quntity1 = wka - (packing_quantity1);
                    if (quntity1 < 0)
                    {
                        quntity1 = 0;
                    }

                    double discount_wka = 0;
                    try
                    {
                        discount_wka = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    double dw1 = (quntity1 * discount_wka / 100);
                    // Here the net weight is rounded to a whole number, half to even. Example:
                    // w_ka 100, count 5 and w_discount 2 give 88.2, which is stored as 88, so a
                    // price of 50 gives a total of 4400 rather than 4410.
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(quntity1 - dw1);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = obj_bill.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id1, size);


                    // As in the column-5 branch, the total uses the w_safi just written.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));

                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_p / 100);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_p / 100);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                      + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                      - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));


                }
                #endregion

                #region column Index 8 UpDating item total by changing total

                else if (a == 8)
                {
                    // Column 8 sets the total to the price times the current net weight, then
                    // derives discount, extra and net from that total. Example: price 60, w_safi
                    // 88, a 5 percent discount and a 2 percent extra give total 5280, discount
                    // 264, extra 106 (105.6 rounded) and net 5122.
                    double quntity1 = 0;

                    try
                    {
                        quntity1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    double discount_p = 0;

                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double extra_p = 0;


                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }

                    double prize = 0;

                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    // The price cell is parsed here without a guard. Clearing it abandons the
                    // branch through the outer catch and leaves the old total in place.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (quntity1));


                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_p / 100);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_p / 100);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));

                }

                #endregion

                #region column Index 9 UpDating item Price by changing totla

                else if (a == 9)
                {
                    double discount_p = 0;

                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double extra_p = 0;


                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    double quntity1 = 0;

                    try
                    {
                        quntity1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }

                    double prize = 0;

                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }



                    // oldprice is the price cell as it stood before this branch changes anything;
                    // the typed total itself is read from CurrentCell below.
                    double oldprice = 0;

                    try
                    {
                        oldprice = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    
                        // The bill type's is_price_change flag decides what a typed total changes.
                        // When the flag is true, the price becomes the total divided by the net
                        // weight; otherwise the net weight becomes the total divided by the
                        // existing price, and a zero divisor writes 0 instead. Example: total 4500
                        // with w_safi 88 gives price round(51.14) = 51, while with the flag false
                        // and price 50 it gives w_safi 90. A missing bill-type row abandons the
                        // branch.
                        check_back = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    if (check_back)
                    {
                        if (quntity1 != 0)
                            dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / quntity1);
                        else
                            dg_items.CurrentRow.Cells["cl_price"].Value = 0;

                    }
                    else
                    {
                        if (oldprice != 0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / oldprice);
                        else
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;

                    }

                    // Discount, extra and net are based on the total as it was typed, and the
                    // total cell keeps that typed value. They are not based on the rounded price
                    // or weight multiplied back. Example: 4500 with a 5 percent discount and no
                    // extra gives discount 225 and net 4275.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * discount_p / 100);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * extra_p / 100);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));


                }
                #endregion

                #region column Index 10 UpDating w_safi percent

                else if (a == 10)
                {
                    // Column 10 rebuilds the net weight from the gross weight, the count and the
                    // new weight-discount percentage. It then recomputes total, discount, extra
                    // and net.
                    double discount_p = 0;

                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double extra_p = 0;


                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    double discount_wka = 0;

                    try
                    {
                        discount_wka = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double quntity = 0;

                    try
                    {
                        quntity = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double count = 0;

                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }

                    double wka = 0;

                    try
                    {
                        wka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }

                    // Uses the same packing rule as columns 5 and 6: two units per count, with the
                    // result clamped at 0. The net weight is rounded to a whole number. Example:
                    // w_ka 100, count 5 and w_discount 2 give 90 - 1.8 = 88.2, stored as 88; a
                    // w_discount of 0 stores round(90) = 90.
                    double packing_quantity1 = (count) * 2;
                    double quntity1 = wka - (packing_quantity1);
                    double dw1 = (quntity1 * discount_wka / 100);
                    if (quntity1 < 0) {
                        quntity1 = 0;
                    }

                    if(discount_wka==0)
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(quntity1);
                    else
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(quntity1 - dw1);




                    // Here the total follows the new w_safi, as in the count and weight branches.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));


                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_p / 100);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_p / 100);

                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));


                }
                #endregion

                #region column Index 11 UpDating discount percent

                else if (a == 11)
                {
                    // Column 11 recomputes only the discount amount and the net, using the stored
                    // total and extra. The total and the net weight are not touched.
                    double extra = 0;

                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double quntity1 = 0;

                    try
                    {
                        quntity1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double total = 0;

                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    double prize = 0;

                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    // The percent cell is parsed without a guard, so an empty percent abandons the
                    // branch. Example: total 4400 with 5 percent gives a discount of 220, and with
                    // an extra of 88 the net is 4400 + 88 - 220 = 4268.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));



                }

                #endregion

                #region column index 12 UpDating discount percent by changing discount

                else if (a == 12)
                {
                    // Column 12 works the other way round: a typed discount amount sets the
                    // percentage from the stored total, and the net is recomputed.
                    double extra = 0;

                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double quntity1 = 0;

                    try
                    {
                        quntity1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double total = 0;

                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    double prize = 0;

                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }



                    // The percentage is rounded to a whole number, so a discount of 100 on 4400
                    // stores 2 (from 2.27). A total of 0 gives a double division by zero, which
                    // yields infinity or NaN rather than an exception.
                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / total);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));



                }
                #endregion

                #region column Index 13 UpDating Extra percent

                else if (a == 13)
                {
                    // Column 13 sets the extra amount from the stored total and recomputes the net
                    // using the stored discount. Example: total 4400, 2 percent and a discount of
                    // 220 give extra 88 and net 4268.
                    double discount1 = 0;

                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double quntity1 = 0;

                    try
                    {
                        quntity1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double total = 0;

                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    double prize = 0;

                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount1);


                }
                #endregion

                #region column Index 14 UpDating extra

                else if (a == 14)
                {
                    // Column 14 is the reverse of column 13: a typed extra amount sets the extra
                    // percentage as a whole number, and the net is recomputed.
                    double discount1 = 0;

                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double quntity1 = 0;

                    try
                    {
                        quntity1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double total = 0;

                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    double prize = 0;

                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    // Example: an extra of 100 on a total of 4400 gives 2.27, stored as 2. The net
                    // uses the typed 100, so it is 4400 + 100 - 220 = 4280. A total of 0 gives
                    // infinity or NaN, as in column 12.
                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / total);


                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount1);


                }
                #endregion

                #region column index 17 prize

                else if (a == 17)
                {
                    double quntity1 = 0;

                    try
                    {
                        quntity1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double prize = 0;

                    try
                    {
                        prize = double.Parse(dg_items.CurrentCell.Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }
                    int item_id1 = 0;
                    try
                    {
                        item_id1 = obj_Items.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double size = obj_Units.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id1);

                    double discount1 = 0;

                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double discount_p = 0;

                    try
                    {
                        discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());


                    }
                    catch (Exception ex)
                    {
                    }

                    double extra_p = 0;


                    try
                    {
                        extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    
                }
                #endregion
            }
            catch (Exception ex2)
            {
            }

            // After any branch, focus moves to the next column of the edited row. Setting
            // CurrentCell from inside this event can throw InvalidOperationException, which is
            // ignored. Any other exception, such as an index past the last column, is followed by
            // the same Up key press as below.
            try
            {
                this.dg_items.CurrentCell = dg_items[a+1, iRow];
                if (dg_items.Rows.Count-1 != iRow && a != 2)
                {

                    // SendKeys.Send queues an Up key press that is processed after this handler
                    // returns, moving the selection one row up from wherever the grid then is. It
                    // is skipped on the last row and for the item-name column.
                    SendKeys.Send("{UP}");
                }

            }
            catch (InvalidOperationException) { }
            catch (Exception ex) { SendKeys.Send("{UP}"); }
            // calculate() and numeric_rows() run after every edit that gets past the early
            // returns, including edits whose branch failed partway.
            calculate();
            numeric_rows();
           
                                 
            
        }

        /// <summary>
        /// Maps a grid column name to a fixed index from 2 to 17. Any other name, including null,
        /// falls to the default case and returns -1. The indices are constants, so they must be
        /// changed here by hand if the grid's column order changes.
        /// </summary>
        private int getRealColIndex(string name)
        {
            switch (name)
            {
                case "cl_item_name":
                    return 2;
                case "cl_item_symbol":
                    return 3;
                case "cl_item_unit":
                    return 4;
                case "cl_count":
                    return 5;
                case "cl_w_ka":
                    return 6;
                case "cl_w_safi":
                    return 7;
                case "cl_price":
                    return 8;
                case "cl_total":
                    return 9;
                case "cl_w_discount":
                    return 10;
                case "cl_discount_percent":
                    return 11;
                case "cl_discount":
                    return 12;
                case "cl_extra_percent":
                    return 13;
                case "cl_extra":
                    return 14;
                case "cl_safi":
                    return 15;
                case "cl_safi_price":
                    return 16;
                case "cl_prize":
                    return 17;
                default:
                    return -1;
            }
        }
    }
}
