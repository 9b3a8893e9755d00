/*
 * Handles editing of the dg_items bill grid. When a cell edit ends or Return is pressed, the typed
 * item text is resolved through Items_class.get_items into a symbol and a name, a unit is picked
 * from tbl_units, and the row's weight and money cells are recomputed from count, gross weight,
 * price and percentages. Both entry points share the same resolution steps, then move the focus on
 * and call calculate(). getserialBill and countinBill total cl_w_safi times the unit rate per
 * cl_serial across rows, leaving one row out. getRealColIndex and getnextcol map column names to
 * fixed indexes for Return navigation, and the store handlers fill txtStore for the chosen branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_monakala : Form
    {
        /// <summary>
        /// Recalculates the edited row according to the edited column index. Index 2 resolves the
        /// item name, 5 and 6 redo the weight and money cells after a count or gross weight change,
        /// and 10 does the same after a weight discount change. These are the numbers
        /// getRealColIndex gives cl_item_name, cl_count, cl_w_ka and cl_w_discount. Any other
        /// column only gets the focus move and calculate().
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Both indexes are kept from the event arguments because the current cell is moved at
            // the end of the handler, and RowIndex is needed then to address the same row.
            int colIndex = e.ColumnIndex;
            int RowIndex = e.RowIndex;
             Store_Class Store_Class_class = new Store_Class();
            Store_Class_class.db = db;
            Items_class Items_class_class = new Items_class();
            Items_class_class.db = db;
            Units_class Unit_class = new Units_class();
            Unit_class.db = db;
           
             Bill_class Bill_class = new Bill_class();
            Bill_class.db = db;
            Client_class Client_class = new Client_class();
            Client_class.db = db;

            // The first two entries are the f_default values matched in tbl_units when get_items
            // supplies no unit for the item.
            List<string> def_unit_list = new List<string>();
            def_unit_list.Add("مبيع_شراء");
            def_unit_list.Add("مبيع");
            def_unit_list.Add("شراء");

            int store_id = Store_Class_class.getStoretId(txtStore.Text);
            string b = txtBranch.Text;
          
            int branch_id = 0;
            Branch_Class branch_class_class = new Branch_Class();
            branch_class_class.db = db;
            // An empty branch box falls back to frm_login.branch_id; otherwise the typed branch
            // name is looked up.
            if (string.IsNullOrEmpty(b))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = branch_class_class.getbranchtId(b);
            }

       
            // One try covers all column branches and its catch is empty. The first exception, such
            // as a null cell, a failed lookup or query, or non-numeric lblIndexPrice text, stops
            // the remaining cell writes of that branch and keeps what was already written. Control
            // still reaches the focus move and calculate().
            try
            {      
               
                if (colIndex == 2)
                {
                    string f_unit_name = "";
                    // get_items turns the typed text into a symbol-name string and may set
                    // f_unit_name through ref. An empty result blanks the cell and returns, so
                    // neither the focus move nor calculate() runs.
                    string name = Items_class_class.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref f_unit_name);
                    if (string.IsNullOrEmpty(name))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    if (name.Contains('-'))
                    {
                        // Only the first two dash-separated parts are used. A result of A1-Bolt
                        // gives symbol A1 and Name Bolt, and for A1-Bolt-M8 the third part is not
                        // kept.
                        string[] ArrInfo = name.Split('-');

                        string symbol = ArrInfo[0];
                        string Name = ArrInfo[1];

                        int item_id1 = 0;
                       
                        try
                        {
                            // If the lookup throws, item_id1 stays 0 and the unit queries below
                            // run with item id 0.
                            item_id1 = Items_class_class.getItemtId(Name);
                        }
                        catch (Exception ex) { }

                        string unit = ""; ;
                        // A unit from get_items wins. Otherwise the first tbl_units row of this
                        // item whose f_default equals either of the first two def_unit_list
                        // entries is used. When that query has no rows, Rows[0] throws and the
                        // unit with f_unit_rate 1 is taken instead. If the second query also has
                        // no rows, the exception reaches the outer catch, the row is left
                        // unchanged and insertRow is skipped.
                        if (string.IsNullOrEmpty(f_unit_name))
                        {
                            try
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id1 + " and( f_default=N'" + def_unit_list[0] + "' or f_default=N'" + def_unit_list[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception Ex)
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id1 + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else unit = f_unit_name;
                   

                        double unitRate = Unit_class.get_unit_Rate(unit, item_id1);

                        // Convert.ToInt32 runs before the inner try, so non-numeric lblIndexPrice
                        // text ends the branch in the outer catch. A number outside 0 to 14 leaves
                        // save_type empty.
                        int unit_type = Convert.ToInt32(lblIndexPrice.Button_Text);
                        double end_price = 1;

                        string save_type = "";

                        int price_is = 1;

                        try
                        {
                            switch (unit_type)
                            {
                                case 0: save_type = "f_avg_price"; break;
                                case 1: save_type = "f_sell_price"; break;
                                case 2: save_type = "f_buy_price"; break;
                                case 3: save_type = "f_ngmla_price"; break;
                                case 4: save_type = "f_gmla_price"; break;
                                case 5: save_type = "f_export_price"; break;
                                case 6: save_type = "f_moaz_price"; break;
                                case 7: save_type = "f_last_price_buy"; break;
                                case 8: save_type = "f_last_price_buy_safi"; break;
                                case 9: save_type = "f_max_price_buy"; break;
                                case 10: save_type = "f_min_price_buy"; break;
                                case 11: save_type = "f_last_price_sell"; break;
                                case 12: save_type = "f_last_price_sell_safi"; break;
                                case 13: save_type = "f_max_price_sell"; break;
                                case 14: save_type = "f_min_price_sell"; break;
                            }
                        }
                        catch (Exception ex) { }

                        double discount = 0;

                        int unit_id = Unit_class.get_unit_id(unit, item_id1);

                        double count_extra = 0;

                        double count_discount = 0;

                        // The row is reset only when the resolved name differs from current_item,
                        // which is emptied right after this check.
                        if (!Name.Equals(Convert.ToString(current_item)))
                        {
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                            dg_items.CurrentRow.Cells["cl_price"].Value = count_extra;
                            // A new item starts with a count and weights of 1 and with price,
                            // total, discount and net all at 0.
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = count_extra;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = count_extra;
                            dg_items.CurrentRow.Cells["cl_discount_percent"].Value = count_discount;
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((count_extra * count_discount) / 100);                           
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(count_extra - (double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));

                            double unitRate_new = Unit_class.get_unit_Rate(unit, item_id1);
                                // Prize and weight discount are cleared too, so the next count or
                                // weight edit starts with a weight discount of 0.
                                dg_items.CurrentRow.Cells["cl_prize"].Value =0;
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                        }
                        // Only the name part is written into the edited cell, replacing the typed
                        // code or the symbol-name text.
                        dg_items.CurrentCell.Value = Name;                      
                        current_item ="";
                    }

                    // insertRow runs whenever get_items returned a non-empty result, whether or
                    // not that result contained a dash.
                    insertRow();
                }            
                else if (colIndex == 5)
                {
                    // Count branch. Each input is read from its cell by name. A null cell throws
                    // on ToString and unparsable text throws in double.Parse; either case is
                    // caught, so that input stays 0.
                    int item_id = 0;
                    try
                    {
                        item_id = Items_class_class.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // A null cl_item_unit throws here, outside any inner try, and ends the branch
                    // through the outer catch. The rate found is passed on to calculate_prize.
                    double unit_rate = Unit_class.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);

                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    double discount1 = 0;
                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    double w_safi = 0;
                    try
                    {
                        // In this branch w_safi holds the count from cl_count, not a weight.
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ex) { }

                   



                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    // daleel is twice the count and is taken off the gross weight. w_ka 100 with
                    // count 5 gives daleel 10 and safi 90, while w_ka 8 with count 5 gives -2,
                    // which is floored to 0.
                    double daleel = w_safi * 2;

                    double safi = w_ka - daleel;

                    if (safi < 0)
                        safi = 0;


                    double discount2 = 0;
                    try
                    {
                        discount2 = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    // The stored cl_w_safi has the weight discount taken off, and the total below
                    // is priced on that stored value.
                    double count_extra = (safi * discount2) / 100;
                    // Worked example: safi 90 with cl_w_discount 10 gives count_extra 9 and a
                    // stored cl_w_safi of round(81) = 81. Math.Round with no mode rounds halves to
                    // even, so 80.5 would be stored as 80.
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(safi - count_extra);
                    // calculate_prize gets the rounded weight parsed back from the cell.
                    // Continuing the example, price 3 and weight 81 give total 243. A 5 percent
                    // discount gives round(12.15) = 12, a 2 percent extra gives round(4.86) = 5,
                    // and cl_safi = round(243 + 5 - 12) = 236.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = Bill_class.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, unit_rate);

                    //total
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(extra * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));

                    //count discount
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount) / 100);

                    //count extra
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount1) / 100);

                    //count safi
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + (double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()))
                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));
                }
                else if (colIndex == 6)
                {
                    // Gross weight branch. It runs the same reads and formulas as the count
                    // branch, so editing cl_count or cl_w_ka yields the same row values for the
                    // same inputs. A change to either branch's arithmetic has to be repeated in
                    // the other to keep them in step.
                    int item_id = 0;
                    try
                    {
                        item_id = Items_class_class.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // As in the count branch, a null cl_item_unit throws here and ends the branch
                    // through the outer catch.
                    double unit_rate = Unit_class.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);

                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }




                    double discount1 = 0;
                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    double w_safi = 0;
                    try
                    {
                       w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ex) { }



                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    // Same formula as the count branch: gross weight less twice the count, never
                    // below 0.
                    double daleel = w_safi * 2;

                    double safi = w_ka - daleel;

                    if (safi < 0)
                        safi = 0;


                    double discount2 = 0;
                    try
                    {
                        discount2 = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    // The weight discount percent is applied to the floored safi, so when safi is
                    // 0 the stored weight is 0 whatever the percent.
                    double count_extra = (safi * discount2) / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(safi - count_extra);
                    // cl_prize is recomputed here and in the count branch; the weight discount
                    // branch below does not call calculate_prize, so cl_prize keeps its earlier
                    // value there.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = Bill_class.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, unit_rate);

                    //total
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(extra * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));

                    //count discount
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount) / 100);

                    //count extra
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount1) / 100);

                    //count safi
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + (double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));
                }
                else if (colIndex == 10)
                {
                    // Weight discount branch. It recomputes cl_w_safi and the money cells from
                    // count, gross weight, price and percentages, without looking up the item or
                    // its unit.
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }



                    double discount1 = 0;
                    try
                    {
                        discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    double discount2 = 0;
                    try
                    {
                        discount2 = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double w_safi1 = 0;
                    try
                    {
                        w_safi1 = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    double price = 0;
                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex) { }



                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // The new net weight is derived again from cl_w_ka and the count rather than
                    // adjusted from the current cl_w_safi, so repeated edits of the percent do not
                    // compound. With safi 90, 10 percent gives 81, and changing it to 20 gives 72,
                    // not 64.8.
                    double daleel = w_safi * 2;

                    double safi = w_ka - daleel;

                    // The floor at 0 is applied before count_extra is worked out, so a negative
                    // safi gives a stored weight of 0.
                    if (safi < 0)
                        safi = 0;
                    double count_extra = (safi * discount2) / 100;
                    if (discount2 == 0)
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(safi);
                    else dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(safi - count_extra);
                    //total
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(price * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()));

                    //count discount
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount) / 100);

                    //count extra
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount1) / 100);

                    //count safi
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + (double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));
                }
            }
            catch (Exception ex) { }
  

            // Moves the focus to the next column of the edited row. Past the last column the
            // indexer throws ArgumentOutOfRangeException, which the general catch answers with an
            // Up key. An InvalidOperationException from setting CurrentCell is ignored without a
            // key press.
            try
            {
                dg_items.CurrentCell = dg_items[colIndex + 1, RowIndex];

                // SendKeys.Send queues the Up key to the active window, so it acts after this
                // handler returns. It is sent only when the edited row is not the last one and the
                // edited column is not the item name column.
                if ((dg_items.Rows.Count - 1) != RowIndex)
                {
                    if(colIndex!=2)
                        SendKeys.Send("{UP}");
                }
          
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception ex)
            {
                SendKeys.Send("{UP}");
            }
         // calculate() runs after every end of edit that gets past the empty-item return,
         // including edits in columns that no branch handles.
         calculate();
        }

        /// <summary>
        /// Returns one MySerial per distinct cl_serial value, in order of first appearance, each
        /// carrying countinBill's total for that serial with row iRow left out. Convert.ToString
        /// turns a null serial cell into an empty string, so all such rows share one entry keyed by
        /// the empty string.
        /// </summary>
        public List<MySerial> getserialBill(int iRow)
        {
            List<MySerial> result = new List<MySerial>();
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    string serial = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    // countinBill scans the whole grid and is called for every row before the
                    // duplicate check, so a grid of n rows makes n full scans.
                    double count = countinBill(serial, iRow);
                    bool exit_bill = is_in_list(result, serial);
                    if (exit_bill == true)
                        continue;
                    else result.Add(new MySerial(serial, count));
                }
                catch (Exception ex) { }
            }

            return result;
        }

        /// <summary>
        /// Linear search by ordinal string equality on MySerial.serial. It returns true on the
        /// first match and false for an empty list.
        /// </summary>
        public bool is_in_list(List<MySerial> result, string serial)
        {
            for (int j = 0; j < result.Count; j++)
            {
                if (serial == result[j].serial)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sums cl_w_safi times the unit rate over every row except iRow whose cl_serial equals
        /// serial. Two matching rows, weight 10 at rate 1 and weight 2 at rate 12, add up to 10 +
        /// 24 = 34. The result is 0 when no row matches.
        /// </summary>
        public double countinBill(string serial, int iRow)
        {
            Items_class Items_class_class = new Items_class();
            Items_class_class.db = db;
            Units_class Unit_class = new Units_class();
            Unit_class.db = db;
            double result = 0;

            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    // Skipping iRow leaves out the row being checked, so the result covers only
                    // the other rows.
                    if (iRow == i)
                        continue;

                    string serial1 = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    // The item and unit lookups run for every row, matching or not. A row with a
                    // null item name throws on ToString and is skipped by the catch, so it adds
                    // nothing even when its serial matches.
                    int item_id = Items_class_class.getItemtId(dg_items.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unitname = Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value);

                    double unitRate = Unit_class.get_unit_Rate(unitname, item_id);

                    if (serial1 == serial)
                        result += (Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value) * unitRate);

                }
                catch (Exception ex) { }
            }

            return result;
        }

        /// <summary>
        /// Fixed map from column name to index that does not follow the grid's current column
        /// order; unknown names give -1. The values 2, 5, 6 and 10 are the ones
        /// dg_items_CellEndEdit branches on.
        /// </summary>
        private int getRealColIndex(string name)
        {
            switch (name)
            {
                case "cl_item_name": return 2;
                case "cl_item_symbol": return 3;
                case "cl_item_unit": return 4;
                case "cl_count": return 5;
                case "cl_w_ka": return 6;
                case "cl_w_safi": return 7;
                case "cl_price": return 8;
                case "cl_total": return 9;
                case "cl_w_discount": return 10;
                case "cl_discount_percent": return 11;
                case "cl_discount": return 12;
                case "cl_extra_percent": return 13;
                case "cl_extra": return 14;
                case "cl_safi": return 15;
                case "cl_safi_price": return 16;
                case "cl_prize": return 17;
                default: return -1;
            }
        }

        /// <summary>
        /// Starts at the grid position after name's mapped index, finds the first visible column by
        /// position, and returns that column's mapped index. A visible column missing from the map,
        /// or no visible column after it, gives -1. An unknown name starts the scan at position 0.
        /// From cl_count (5), with grid column 6 hidden and column 7 named cl_w_safi and visible,
        /// the result is 7.
        /// </summary>
        private int getnextcol(string name)
        {
            int realIndex = getRealColIndex(name);
            for (int i = realIndex + 1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible)
                {
                    return getRealColIndex(dg_items.Columns[i].Name);
                }
            }
            return -1;
        }

        /// <summary>
        /// Return handling for dg_items when id is 0 or more. It resolves the item name or the unit
        /// of the current cell, moves to the next visible column or to column 2 of the next row,
        /// and calls calculate().
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            double endPrice = 1;
            Bill_class Bill_class = new Bill_class();
            Bill_class.db = db;
            List<string> def_unit_list = new List<string>();
            Store_Class Store_Class_class = new Store_Class();
            Store_Class_class.db = db;
            Client_class Client_class = new Client_class();
            Client_class.db = db;
            def_unit_list.Add("مبيع_شراء");
            def_unit_list.Add("مبيع");
            def_unit_list.Add("شراء");

            if (id >= 0)
            {
                if (e.KeyCode == Keys.Return)
                {
                    int store_id = Store_Class_class.getStoretId(txtStore.Text);
                    string b = txtBranch.Text;
                   
                    int branch_id = 0;
                    Branch_Class branch_class_class = new Branch_Class();
                    branch_class_class.db = db;
                    if (string.IsNullOrEmpty(b))
                    {
                        branch_id = frm_login.branch_id;
                    }
                    else
                    {
                        branch_id = branch_class_class.getbranchtId(b);
                    }

                    // SuppressKeyPress keeps the grid from acting on the Return itself, so the
                    // focus move below is the only one.
                    e.SuppressKeyPress = true;
                    int RowIndex = dg_items.CurrentCell.RowIndex;

                    Items_class Items_class_class = new Items_class();
                    Items_class_class.db = db;
                    Units_class Unit_class = new Units_class();
                    Unit_class.db = db;


                    // Same resolution as in dg_items_CellEndEdit, except that the reset check
                    // compares the resolved name with the cell's current text instead of
                    // current_item. If get_items returns A1-Bolt for typed text A1, Bolt differs
                    // from A1 and the row is reset; a cell whose text already equals the resolved
                    // name keeps its values.
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                    {
                        string f_unit_name = "";
                        string name = Items_class_class.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref f_unit_name);
                        if (string.IsNullOrEmpty(name))
                        {
                            dg_items.CurrentCell.Value = "";
                            // This return skips the column move and calculate().
                            return;
                        }
                        if (name.Contains('-'))
                        {
                            string[] ArrInfo = name.Split('-');

                            string symbol = ArrInfo[0];
                            string Name = ArrInfo[1];

                            int item_id1 = 0;
                            try
                            {
                                item_id1 = Items_class_class.getItemtId(Name);
                            }
                            catch (Exception ex)
                            {

                            }

                            // Same unit choice as the end-edit path: the get_items unit first,
                            // then a default unit, then the unit with rate 1.
                            string unit = "";
                            if (string.IsNullOrEmpty(f_unit_name))
                            {
                                try
                                {
                                    unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id1 + " and( f_default=N'" + def_unit_list[0] + "' or f_default=N'" + def_unit_list[1] + "')").Rows[0][0].ToString();
                                }
                                catch (Exception Ex)
                                {
                                    unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id1 + " and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else unit = f_unit_name;


                            double unitRate = Unit_class.get_unit_Rate(unit, item_id1);

                            int unit_type = Convert.ToInt32(lblIndexPrice.Button_Text);

                            string save_type = "";

                            int price_is = 1;

                            try
                            {
                                switch (unit_type)
                                {
                                    case 0: save_type = "f_avg_price"; break;
                                    case 1: save_type = "f_sell_price"; break;
                                    case 2: save_type = "f_buy_price"; break;
                                    case 3: save_type = "f_ngmla_price"; break;
                                    case 4: save_type = "f_gmla_price"; break;
                                    case 5: save_type = "f_export_price"; break;
                                    case 6: save_type = "f_moaz_price"; break;
                                    case 7: save_type = "f_last_price_buy"; break;
                                    case 8: save_type = "f_last_price_buy_safi"; break;
                                    case 9: save_type = "f_max_price_buy"; break;
                                    case 10: save_type = "f_min_price_buy"; break;
                                    case 11: save_type = "f_last_price_sell"; break;
                                    case 12: save_type = "f_last_price_sell_safi"; break;
                                    case 13: save_type = "f_max_price_sell"; break;
                                    case 14: save_type = "f_min_price_sell"; break;
                                }
                            }
                            catch (Exception ex) { }
                            double discount = 0;

                            int unit_id = Unit_class.get_unit_id(unit, item_id1);

                            double count_extra = 0;

                            double count_discount = 0;

                            if (!Name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                            {
                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit;
                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                                dg_items.CurrentRow.Cells["cl_price"].Value = count_extra;
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            
                                // As in the end-edit path, this reset also sets the gross weight
                                // and the count to 1.
                                dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;

                                dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value = count_extra;
                                dg_items.CurrentRow.Cells["cl_safi_price"].Value = count_extra;
                                dg_items.CurrentRow.Cells["cl_discount_percent"].Value = count_discount;
                                dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((count_extra * count_discount) / 100);
                                dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(count_extra - (double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));

                                double unitRate1 = Unit_class.get_unit_Rate(unit, item_id1);

                                dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                            }
                            // The name part replaces the typed text only after the reset check has
                            // compared against it.
                            dg_items.CurrentCell.Value = Name;                          
                        }
                        insertRow();
                    }

                    //for unit
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                    {
                        // Unit column: Units_class.get_units picks a unit name for the row's item
                        // from the typed text. With more than one tbl_units row for the item the
                        // first argument is empty; with one or none the typed text is passed as
                        // both arguments.
                        int item_id = 0;
                        try
                        {
                            // Convert.ToString turns a null item name into an empty string instead
                            // of throwing on the cell, and a failing lookup leaves item_id 0.
                            item_id = Items_class_class.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                        }
                        catch (Exception ex) { }

                        DataTable unit = db.pSelect("select * from tbl_units where f_item_id=" + item_id);

                        string name = "";

                        if (unit.Rows.Count > 1)
                        {
                            name = Unit_class.get_units("", Convert.ToString(dg_items.CurrentCell.Value), item_id);
                        }
                        else
                            name = Unit_class.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), item_id);
                        // Only a change of unit resets the money cells. When get_units returns the
                        // text already in the cell, only the cell value is rewritten.
                        if (!name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                        {
                            double unitRate = Unit_class.get_unit_Rate(name, item_id);
                            dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                            int unit_type = 1;
                            double price = 0;

                            
                            // price is fixed at 0, so a unit change clears the price and the
                            // total, discount, extra and net below all come out 0: round(0 *
                            // w_safi) = 0, and 0 + 0 - 0 = 0.
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;

                            double w_safi = 0;
                            try
                            {
                                // Here w_safi is the net weight from cl_w_safi, unlike the
                                // end-edit branches where the variable holds the count.
                                w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                            }
                            catch (Exception ex) { }
                            double discount = 0;
                            try
                            {
                                discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception ex) { }
                            double discount1 = 0;
                            try
                            {
                                discount1 = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception ex) { }



                            dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString())) * w_safi);

                            //count discount
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount) / 100);

                            //count extra
                            dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount1) / 100);


                            //count safi
                            dg_items.CurrentRow.Cells["cl_safi"].Value =
                                Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + (double.Parse
                                (dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()))) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                        }

                        // The returned name is written back whether or not it changed.
                        dg_items.CurrentCell.Value = name;
                    }



                    try
                    {
                        // getnextcol gives the next visible column's index. If it returns -1 or an
                        // invalid index, the indexer throws and the catch moves to column 2 of the
                        // next row, first adding a row when the current row is the last.
                        dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), RowIndex];
                    }
                    catch (Exception ex)
                    {
                        if ((dg_items.Rows.Count - 1) == RowIndex)
                        {
                            // Rows.Add(1) adds a single blank row so that column 2 of RowIndex + 1
                            // exists before it is made current.
                            dg_items.Rows.Add(1);
                            dg_items.CurrentCell = dg_items[2, RowIndex + 1];
                        }
                        else dg_items.CurrentCell = dg_items[2, RowIndex + 1];

                    }
                    // calculate() runs after every handled Return except the empty-item return.
                    calculate();

                }
            }
        }

        /// <summary>
        /// A right click shows menu_items at the cursor; Cursor.Position is in screen coordinates,
        /// which Show(x, y) expects. "del" is shown only when id is 0 or more, and "multiselcet"
        /// only in that case and on the grid's last row.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (id >= 0)
                {
                    menu_items.Items["del"].Visible = true;

                    if (e.RowIndex == (dg_items.Rows.Count - 1))
                    {
                        menu_items.Items["multiselcet"].Visible = true;
                    }
                    else
                    {
                        menu_items.Items["multiselcet"].Visible = false;
                    }
                }
                else
                {
                    menu_items.Items["del"].Visible = false;
                    menu_items.Items["multiselcet"].Visible = false;
                }
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// On right mouse down, makes the clicked cell of dg_items current, selects its row and
        /// focuses the grid. A header click has RowIndex -1, so Rows[-1] throws and the catch
        /// leaves the selection as it was.
        /// </summary>
        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dg_items.CurrentCell = dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_items.Rows[e.RowIndex].Selected = true;
                    dg_items.Focus();
                }
                catch (Exception ex) { }
            }
        }

        ///////////// BUTTON HELPER
        private void btn_store_Click(object sender, EventArgs e)
        {
            // branch_id starts at 1 but both paths overwrite it: an empty branch box uses
            // frm_login.branch_id, otherwise the typed name is looked up.
            Branch_Class Branch_Class_class = new Branch_Class();
            Branch_Class_class.db = db;
            string branch_name = txtBranch.Text;

            int branch_id = 1;
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else branch_id = Branch_Class_class.getbranchtId(branch_name);

            // ShowDialog blocks until the picker closes, and its f_store_name then replaces
            // txtStore.Text, whatever value it holds at that point.
            select_store_frm select_store_frm_frm = new select_store_frm(txtStore.Text, branch_id);
            select_store_frm_frm.ShowDialog();
            txtStore.Text = select_store_frm_frm.f_store_name;
        }

        /// <summary>
        /// On Return, replaces txtStore's text with what Store_Class.get_stories returns for that
        /// text within the branch. The branch fallback is the same as in btn_store_Click.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class Branch_Class_class = new Branch_Class();
                Branch_Class_class.db = db;
                string branch_name = txtBranch.Text;

                int branch_id = 1;
                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else branch_id = Branch_Class_class.getbranchtId(branch_name);


                Store_Class Store_Class_class = new Store_Class();
                Store_Class_class.db = db;
                string store_name = Store_Class_class.get_stories(txtStore.Text, branch_id);
               
                txtStore.Text = store_name;
            }
        }
    }
}
