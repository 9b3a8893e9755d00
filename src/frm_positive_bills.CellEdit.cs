/*
 * Handles the end of a cell edit in the item grid of a bill form and recomputes the dependent
 * cells of the edited row. The edited column's index is compared with the fixed indexes from
 * getRealColIndex to pick a branch. Each branch derives quantities, prices, discounts and extras
 * from the cells beside it, writes them back into the same row, then moves focus one column to the
 * right. After that, calculate, numeric_rows and Fill_safi_price refresh the bill-level figures.
 * getnextcol walks dg_items.Columns from a named column's fixed index to the next visible one and
 * maps its name back through the same table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Data.OleDb;
using System.Deployment.Application;
using System.Media;
namespace Melrero
{
    public partial class frm_positive_bills : Form
    {
        /// <summary>
        /// The column and row indexes are captured first because CurrentCell is reassigned near the
        /// end. Work runs in a fixed order: branch recalculation, focus move, then the form-wide
        /// refresh calls. Any exception thrown inside a branch is swallowed by the outer catch, so
        /// the row keeps whatever cells were written before the failure, and the focus move and
        /// refresh still run.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int CellOnFocus = e.ColumnIndex;
            int RowOnFocus = e.RowIndex;
            // Each helper object is handed the form's db before use, so the lookups below all go
            // through the same connection object.
            Items_class obj_item = new Items_class();
            obj_item.db = db;
            Units_class obj_unit = new Units_class();
            obj_unit.db = db;
            Bill_class obj_Bill_class = new Bill_class();
            obj_Bill_class.db = db;
            Currency_Class obj_Currency_Class = new Currency_Class();
            obj_Currency_Class.db = db;

            // Only entries 0 and 2 of this list are used, as the two accepted f_default values in
            // the default-unit query below.
            List<string> def_lst = new List<string>();
            def_lst.Add("مبيع_شراء");
            def_lst.Add("مبيع");
            def_lst.Add("شراء");

            try
            {
                // The comparison is against the fixed numbers in getRealColIndex, not against a
                // column looked up by name, so this branch only fires while the grid's column
                // order matches that table.
                if (CellOnFocus == getRealColIndex("cl_item_name"))
                {
                    string u_name = "";
                    // get_items resolves the typed text for the current f_bill_type and may fill
                    // u_name through the ref argument. An empty result clears the cell and returns
                    // at once, which also skips the focus move and the calculate, numeric_rows and
                    // Fill_safi_price calls at the end of the method.
                    string st = obj_item.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref u_name);
                    if (string.IsNullOrEmpty(st))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    // Only a result containing '-' fills the row: the part before the first '-'
                    // becomes the symbol and the part after it the name, and anything after a
                    // second '-' is dropped. A result without '-' goes straight to insertRow.
                    if (st.Contains('-'))
                    {
                        string[] words = st.Split('-');
                        string symbol = words[0];
                        string name = words[1];

                        // If the id lookup throws, id stays 0 and the unit and price queries run
                        // against item 0.
                        int id = 0;
                        try { id = obj_item.getItemtId(name); }
                        catch (Exception er) { }

                        string Unit_name = "";
                        // With no unit from get_items, the first query takes the item's unit whose
                        // f_default is either accepted value. If that query returns no row,
                        // Rows[0] throws and the fallback takes the unit with f_unit_rate 1. The
                        // fallback is not guarded, so its failure drops to the outer catch and
                        // skips the rest of this branch, including insertRow.
                        if (string.IsNullOrEmpty(u_name))
                        {
                            try
                            { Unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + id + " and( f_default=N'" + def_lst[0] + "' or f_default=N'" + def_lst[2] + "')").Rows[0][0].ToString(); }
                            catch (Exception er)
                            {
                                Unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else Unit_name = u_name;

                        double price = 0;

                        // The unit's rate is looked up once and passed into whichever price lookup
                        // the switch picks.
                        double rate = obj_unit.get_unit_Rate(Unit_name, id);
                        // The label text selects which stored price column is used. Values 0
                        // through 14 each map to one column, and any other number leaves price at
                        // 0. Text that is not an integer throws here, outside the inner try, and
                        // ends the branch.
                        int index_pric = Convert.ToInt32(lblIndexPrice.Button_Text);
                        try
                        {
                            // The currency value for the name shown in cboCurrency is read with a
                            // parameterised query. If no row matches, Rows[0] throws, the empty
                            // catch below takes it, and price stays 0 while the unit and symbol
                            // are still written.
                            double curr = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                            switch (index_pric)
                            {
                                case 0:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_avg_price", rate);
                                    break;
                                case 1:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_sell_price", rate);
                                    break;
                                case 2:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_buy_price", rate);
                                    break;
                                case 3:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_ngmla_price", rate);
                                    break;
                                case 4:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_gmla_price", rate);
                                    break;
                                case 5:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_export_price", rate);
                                    break;
                                case 6:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_moaz_price", rate);
                                    break;
                                case 7:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_last_price_buy", rate);
                                    break;
                                case 8:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_last_price_buy_safi", rate);
                                    break;
                                case 9:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_max_price_buy", rate);
                                    break;
                                case 10:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_min_price_buy", rate);
                                    break;
                                case 11:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_last_price_sell", rate);
                                    break;
                                case 12:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_last_price_sell_safi", rate);
                                    break;
                                case 13:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_max_price_sell", rate);
                                    break;
                                case 14:
                                    price = obj_unit.get_one_prices(Unit_name, id, curr, "f_min_price_sell", rate);
                                    break;
                            }
                        }
                        catch (Exception er) { }
                        // The row is reset only when the chosen name differs from current_item.
                        // Count, cl_w_ka and cl_w_safi become 1, cl_w_discount becomes 0, and
                        // total, safi and safi_price all equal the price. Example: a price of 12.5
                        // fills all three of those cells with 12.5. Choosing the same item again
                        // keeps the row's existing figures.
                        if (!name.Equals(Convert.ToString(current_item)))
                        {
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = Unit_name;
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                        }
                        // The edited cell keeps only the name part, without the symbol.
                        // current_item is cleared so that the next selection is compared afresh.
                        dg_items.CurrentCell.Value = name;
                        current_item = "";
                    }
                    // insertRow runs both when the result had a '-' and when it did not. It does
                    // not run after the early return on an empty result.
                    insertRow();

                }
                else if (CellOnFocus == getRealColIndex("cl_count"))
                {
                    // If the item name cannot be resolved, itemid stays 0. An empty unit cell
                    // makes Value.ToString() throw, which leaves this branch through the outer
                    // catch.
                    int itemid = 0;
                    try { itemid = obj_item.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString()); }
                    catch (Exception er) { }
                    double rate = obj_unit.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), itemid);

                    // The bonus is computed a few lines below, once the net weight has been
                    // recalculated.
                    double price = 0;
                    // Each cell is parsed in its own try, so an empty or non-numeric cell counts
                    // as 0 instead of stopping the branch.
                    try { price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()); } catch (Exception er) { }
                    double item_dis = 0;
                    try { item_dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); } catch (Exception er) { }
                    double item_ext = 0;
                    try { item_ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); } catch (Exception er) { }
                    double f_ka = 0; try { f_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString()); } catch (Exception er) { }
                    double f_count = 0; try { f_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString()); } catch (Exception er) { }
                    try { item_dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); } catch (Exception er) { }
                    try { item_ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); } catch (Exception er) { }
                    // The gross weight is reduced by twice the count and floored at zero, then
                    // reduced by cl_w_discount percent. Example: cl_w_ka 50 and count 10 give 50 -
                    // 20 = 30, and a weight discount of 10 removes 3, leaving 27.
                    double cls_count_ka = f_count * 2;
                    double cls_tot_count_ka = f_ka - cls_count_ka;
                    if (cls_tot_count_ka < 0) cls_tot_count_ka = 0;
                    double tot_count_ka_count_dis = 0; try { tot_count_ka_count_dis = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString()); } catch (Exception er) { }
                    double disc_kat_count_safi = (cls_tot_count_ka * tot_count_ka_count_dis) / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(cls_tot_count_ka - disc_kat_count_safi, 3);
                    // calculate_prize receives cl_w_safi parsed back from the cell just written,
                    // so it sees the value rounded to three places.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = obj_Bill_class.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), itemid,rate);
                    // The total uses the net weight after the weight discount, matching the cell
                    // stored just above. Example: price 4 with net weight 27 gives total 108.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (cls_tot_count_ka - disc_kat_count_safi), 3);
                    // Discount and extra are percentages of cl_total. cl_safi is then total plus
                    // extra minus discount, and each step reads back the rounded cell written
                    // before it, so the three lines must stay in this order. Continuing the
                    // example: a total of 108 with 5% discount and 2% extra gives 5.4 and 2.16, so
                    // cl_safi is 104.76.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (item_dis / 100), 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (item_ext / 100), 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }

                else if (CellOnFocus == getRealColIndex("cl_w_ka"))
                {

                    // This branch repeats the count branch step for step, so editing either count
                    // or cl_w_ka yields the same row. A change to one formula has to be copied to
                    // the other to keep them equal.
                    int itemid = 0;
                    try { itemid = obj_item.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString()); }
                    catch (Exception er) { }
                    double rate = obj_unit.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), itemid);
                    // Same order as the count branch: the bonus uses the new net weight.
                    double price = 0;
                    try { price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()); } catch (Exception er) { }
                    double item_dis = 0;
                    try { item_dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); } catch (Exception er) { }
                    double item_ext = 0;
                    try { item_ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); } catch (Exception er) { }
                    double f_ka = 0; try { f_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString()); } catch (Exception er) { }
                    double f_count = 0; try { f_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString()); } catch (Exception er) { }
                    try { item_dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); } catch (Exception er) { }
                    try { item_ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); } catch (Exception er) { }
                    double cls_count_ka = f_count * 2;
                    double cls_tot_count_ka = f_ka - cls_count_ka;
                    if (cls_tot_count_ka < 0) cls_tot_count_ka = 0;

                    double tot_count_ka_count_dis = 0; try { tot_count_ka_count_dis = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString()); } catch (Exception er) { }
                    double disc_kat_count_safi = (cls_tot_count_ka * tot_count_ka_count_dis) / 100;

                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(cls_tot_count_ka - disc_kat_count_safi, 3);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = obj_Bill_class.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), itemid, rate);
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (cls_tot_count_ka - disc_kat_count_safi), 3);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (item_dis / 100), 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (item_ext / 100), 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                else if (CellOnFocus == getRealColIndex("cl_price"))
                {
                    // Unlike the count and cl_w_ka branches, the total here uses cl_w_safi exactly
                    // as stored in the cell and does not recompute it from count and cl_w_ka.
                    // Example: cl_w_safi 27 and a new price of 5 give a total of 135; 5% discount
                    // then gives 6.75.
                    double safi_price = 0;
                    try { safi_price = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }

                    double item_dis = 0;
                    try { item_dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); } catch (Exception er) { }
                    double item_ext = 0;
                    try { item_ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); } catch (Exception er) { }
                    double prize = 0;
                    try { prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (Exception er) { }

                    // The new price is parsed without a fallback, so non-numeric input throws into
                    // the outer catch and leaves the old total, discount, extra and safi in place.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (safi_price), 3);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (item_dis / 100), 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (item_ext / 100), 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                else if (CellOnFocus == getRealColIndex("cl_total"))
                {
                    // A total typed by hand is worked backwards into one of its two factors. A row
                    // that cannot be parsed counts as 0.
                    double item_dis = 0;
                    try { item_dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); } catch (Exception er) { }
                    double item_ext = 0;
                    try { item_ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); } catch (Exception er) { }
                    double safi_price = 0;
                    try { safi_price = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }
                    double prize = 0;
                    try { prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (Exception er) { }
                    double price = 0;
                    try { price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()); } catch (Exception er) { }
                    // is_price_change for the current f_bill_type decides which factor is derived.
                    // If the bill type has no row in tbl_bills_set, Rows[0] throws and nothing in
                    // this row changes.
                    bool opType = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" +f_bill_type ).Rows[0][0]);

                    // When the flag is true, price = total / cl_w_safi; otherwise cl_w_safi =
                    // total / price. A zero divisor writes 0 instead. Example: a total of 135 with
                    // cl_w_safi 27 gives a price of 5; with the flag false and price 4 it gives
                    // cl_w_safi 33.75. Count and cl_w_ka are left untouched either way.
                    if (opType)
                    {
                        if (safi_price != 0)
                            dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / (safi_price), 3);
                        else
                            dg_items.CurrentRow.Cells["cl_price"].Value = 0;
                    }
                    else
                    {
                        if (price != 0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / (price), 3);
                        else
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;
                    }
                    // CurrentCell has not moved yet, so it is still the edited total. Discount,
                    // extra and safi are therefore taken from the typed value rather than from a
                    // recomputed one.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * (item_dis / 100), 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * (item_ext / 100), 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }
                else if (CellOnFocus == getRealColIndex("cl_w_discount"))
                {
                    // Only cl_w_safi is updated here, from count, cl_w_ka and the new
                    // weight-discount percent. Total, discount and safi are not recalculated in
                    // this branch.
                    double tot_count_ka_count_dis = 0; try { tot_count_ka_count_dis = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString()); } catch (Exception er) { }
                    double f_ka = 0; try { f_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString()); } catch (Exception er) { }
                    double f_count = 0; try { f_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString()); } catch (Exception er) { }
                    double safi_price = 0; try { safi_price = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }
                    double cls_count_ka = f_count * 2;
                    double cls_tot_count_ka = f_ka - cls_count_ka;
                    // The remainder is floored at zero before the weight discount is worked out,
                    // so a count larger than half the gross weight gives a net weight of zero.
                    if (cls_tot_count_ka < 0) cls_tot_count_ka = 0;
                    double disc_kat_count_safi = (cls_tot_count_ka * tot_count_ka_count_dis) / 100;

                    // Both arms round to two places, and with a zero discount they give the same
                    // number; the test only picks the expression. Example: cl_w_ka 50, count 10
                    // and discount 10 give 27, while discount 0 gives 30.
                    if (tot_count_ka_count_dis == 0)
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(cls_tot_count_ka, 2);
                    else
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(cls_tot_count_ka - disc_kat_count_safi, 2);
                }

                else if (CellOnFocus == getRealColIndex("cl_discount_percent"))
                {
                    // In this branch the variable price holds cl_extra, not a unit price. The
                    // discount is total × percent / 100 and cl_safi = total + cl_extra - discount.
                    // Example: total 108 at 5% gives 5.4, and with an extra of 2.16 cl_safi
                    // becomes 104.76.
                    double price = 0;
                    try { price = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()); } catch (Exception er) { }
                    double safi_price = 0;
                    try { safi_price = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }
                    double total = 0;
                    try { total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()); } catch (Exception er) { }
                    double prize = 0;
                    try { prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (Exception er) { }
                    // The percent cell itself is parsed without a fallback, so a non-numeric entry
                    // throws into the outer catch and leaves discount and safi unchanged.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString())) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);



                }
                else if (CellOnFocus == getRealColIndex("cl_discount"))
                {

                    // This is the reverse of the percent branch: a typed discount amount sets the
                    // percent as discount × 100 / total. Here too price holds cl_extra. Example: a
                    // discount of 5.4 on a total of 108 gives 5.
                    double price = 0;
                    try { price = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()); } catch (Exception er) { }
                    double safi_price = 0;
                    try { safi_price = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }
                    double total = 0;
                    try { total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()); } catch (Exception er) { }
                    double prize = 0;
                    try { prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (Exception er) { }
                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100) / total, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                else if (CellOnFocus == getRealColIndex("cl_extra_percent"))
                {

                    // In this branch and the next, the variable price holds cl_discount. The extra
                    // is total × percent / 100, and cl_safi = total + extra - cl_discount.
                    // Example: total 108 at 2% gives 2.16, and with a discount of 5.4 cl_safi is
                    // 104.76.
                    double price = 0;
                    try { price = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()); } catch (Exception er) { }
                    double safi_price = 0;
                    try { safi_price = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }
                    double total = 0;
                    try { total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()); } catch (Exception er) { }
                    double prize = 0;
                    try { prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (Exception er) { }
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString())) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - price, 3);

                }
                else if (CellOnFocus == getRealColIndex("cl_extra"))
                {

                    // A typed extra amount sets the percent as extra × 100 / total, then cl_safi
                    // is rebuilt the same way as in the extra-percent branch.
                    double price = 0;
                    try { price = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()); } catch (Exception er) { }
                    double safi_price = 0;
                    try { safi_price = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }
                    double total = 0;
                    try { total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()); } catch (Exception er) { }
                    double prize = 0;
                    try { prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (Exception er) { }

                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100) / total, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - price, 3);



                }
                else if (CellOnFocus == getRealColIndex("cl_prize"))
                {
                    double safi_safe1 = 0;
                    try { safi_safe1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()); } catch (Exception er) { }
                    double safi_safe = 0;
                    try { safi_safe = double.Parse(dg_items.CurrentCell.Value.ToString()); } catch (Exception er) { }

                }
            }
            catch (Exception ex)
            {

            }
            // Focus moves to the column numbered one past the edited one in the same row, whether
            // or not that column is visible. An Up key press is then sent, except on the grid's
            // last row or after an item-name edit.
            try
            {
                dg_items.CurrentCell = dg_items[CellOnFocus + 1, RowOnFocus];
                if (!(dg_items.Rows.Count - 1 == RowOnFocus))
                    if (!(CellOnFocus == getRealColIndex("cl_item_name")))
                        SendKeys.Send("{UP}");

            }
            catch (InvalidOperationException inex)
            {

            }
            catch (Exception ex3)
            {
                SendKeys.Send("{UP}");
            }
            // These bill-level refreshes run after every edit that did not return early, including
            // edits whose branch failed inside the outer try.
            calculate();
            numeric_rows();

            // These five parses have no fallback. An empty or non-numeric box throws out of the
            // handler before Fill_safi_price runs.
            double txt_bill_disc = double.Parse(txtBillDiscount.Button_Text);
            double txt_bill_extra = double.Parse(txtBillExtra.Button_Text);
            double txt_pen_disc = double.Parse(txtPenDiscount.Button_Text);
            double txt_pen_extra = double.Parse(txtPenExtra.Button_Text);
            double txt_sum_bill = double.Parse(txtPenSum.Button_Text);

            Fill_safi_price();
        }
        #region"get array row"
        /// <summary>
        /// Maps a column name to the fixed grid index the handler compares against, 2 through 17.
        /// Any other name returns -1, which matches no edited column. The symbol, unit, safi and
        /// safi_price columns have indexes here but no branch in the handler, so editing them only
        /// moves focus and triggers the refresh.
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
            }
            return -1;
        }

        /// <summary>
        /// Starts just after the named column's fixed index and returns the mapped index of the
        /// first visible column found. Example: from cl_w_ka (6), with column 7 hidden and column 8
        /// visible and named cl_price, it returns 8. It returns -1 when no visible column follows
        /// or the found column's name is not in the table. An unknown starting name begins the scan
        /// at column 0.
        /// </summary>
        private int getnextcol(string name)
        {
            int index = getRealColIndex(name);
            for (int i = index + 1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible)
                {
                    return getRealColIndex(dg_items.Columns[i].Name);
                }
            }
            return -1;
        }
        #endregion
    }
}
