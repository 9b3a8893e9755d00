/*
 * Drives item entry and validation for the bill grid, dg_items. Pressing Enter in the item-name
 * cell looks up the item and fills its symbol, unit and price. Pressing Enter in the unit cell
 * reprices the row and recomputes its totals. Then the current cell moves on and the bill totals
 * are recalculated. The selected client sets lblIndexPrice, and later Enter presses read it to
 * choose which stored price column to use. check() validates the header fields and then each
 * non-blank row, stopping at the first failure. checkAlarm() uses the shared items list to report
 * item names that appear more than once.
 */
using Microsoft.PointOfService;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_buy_bills : Form
    {
        /// <summary>
        /// Enter handler for the item grid. It reads the currency rate first, then handles the
        /// item-name cell, the unit cell, or any other cell, and in each case it finishes by moving
        /// the current cell and recalculating.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            // Defaults to 1, but it is only used once the lookup below has succeeded, because a
            // failed lookup returns before any price is computed.
            double curr_value = 1;
            try
            {
                // If no tbl_curr row matches the selected currency name, Rows[0] throws. The catch
                // then returns before SuppressKeyPress is set, so the grid's own Enter behaviour
                // runs and nothing is filled in.
                curr_value=Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());
            
            }
            catch (Exception d) {  
                return;
            }
            #region
            Bill_class B = new Bill_class();
            B.db = db;
            // Only the first and third entries are used, in the default-unit query below. They are
            // compared to the unit's f_default column.
            List<string> name_choices = new List<string>();
            Store_Class store = new Store_Class();
            store.db = db;
            Currency_Class cur_class = new Currency_Class();
            cur_class.db = db;
            name_choices.Add("مبيع_شراء");
            name_choices.Add("مبيع");
            name_choices.Add("شراء");
            // Enter is only handled when id is zero or greater. For a negative id the handler does
            // nothing after the currency lookup.
            if (id < 0)
            {
               
            }
            else
            {
                
                        // Only the Return key is handled. Other keys fall through to the grid
                        // unchanged.
                        if (e.KeyCode == Keys.Return)
                        {
                            int f_store_id = store.getStoretId(txtStore.Text);
                            string f_branch_name = txtBranch.Text;
                            int f_branch_id;
                            Branch_Class branch = new Branch_Class();
                            branch.db = db;
                            if (string.IsNullOrEmpty(f_branch_name))
                            {
                                // An empty branch box falls back to the branch of the logged-in
                                // user. The same rule is used in the store and validation code
                                // below.
                                f_branch_id = frm_login.branch_id;
                            }
                            else
                            {
                                f_branch_id = branch.getbranchtId(f_branch_name);
                            }

                            // Stops the grid's default Enter move to the next row, so the try
                            // block near the end of the handler alone decides where the current
                            // cell goes.
                            e.SuppressKeyPress = true;
                            // The row index is captured before insertRow can append a row. The
                            // navigation code below uses it to find the next cell or to decide
                            // whether a new row is needed.
                            int index = dg_items.CurrentCell.RowIndex;
                            Items_class f_items = new Items_class();
                            f_items.db = db;
                            Units_class f_units = new Units_class();
                            f_units.db = db;
                            // Only the item-name and unit columns get lookups. Enter in any other
                            // column skips both branches but still suppresses the key, moves the
                            // cell and recalculates.
                            if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                            {
                                string f_unit_name = "";
                                // get_items gets the typed text and the bill type, and may set
                                // f_unit_name through the ref argument. An empty result clears the
                                // cell and returns, so the cell does not move and no recalculation
                                // runs.
                                string item = f_items.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref f_unit_name);
                                if (string.IsNullOrEmpty(item))
                                {
                                    dg_items.CurrentCell.Value = "";
                                    return;
                                }
                                // The result is read as "symbol-name". Only v[0] and v[1] are
                                // used, so "A12-Bolt" gives symbol "A12" and name "Bolt", and any
                                // text after a second hyphen is dropped. A result without a hyphen
                                // leaves the row unchanged but still reaches insertRow.
                                if (item.Contains('-'))
                                {
                                    string[] v = item.Split('-');
                                    string symbol = v[0];
                                    string name = v[1];
                                    int f_item_id = 0;
                                    try
                                    {
                                        // If the name is not found, the exception is swallowed and
                                        // f_item_id stays 0, so the unit and price lookups below
                                        // run for item 0.
                                        f_item_id = f_items.getItemtId(name);
                                    }
                                    catch (Exception dd) {  
                                    
                                    }
                                
                                    // When get_items did not pick a unit, the item's default unit
                                    // is used. If that query returns no rows, Rows[0] throws and
                                    // the catch falls back to the unit with rate 1. If that also
                                    // has no rows, the exception leaves the handler.
                                    if (string.IsNullOrEmpty(f_unit_name))
                                    {
                                        try
                                        {
                                            f_unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and( f_default=N'" + name_choices[0] + "' or f_default=N'" + name_choices[2] + "')").Rows[0][0].ToString();
                                        }
                                        catch (Exception) {
                                            f_unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                          }

                                    }
                                    
                                    double f_price = 0;
                                    double f_unit_rate = f_units.get_unit_Rate(f_unit_name, f_item_id);
                                    // This is parsed outside the try below, so non-numeric text in
                                    // lblIndexPrice throws out of the handler. Values outside 0–14
                                    // match no case and leave the price at 0.
                                    int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                                    try
                                    {
                                        // Each index picks one stored price column for
                                        // get_one_prices, which also gets the currency rate and
                                        // the unit rate. For example, index 2 reads f_buy_price.
                                        // Any exception from the lookup leaves f_price at 0.
                                        switch (index_price)
                                        {
                                            case 0:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_avg_price", f_unit_rate);
                                                break;
                                            case 1:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_sell_price", f_unit_rate);
                                                break;
                                            case 2:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_buy_price", f_unit_rate);
                                                break;
                                            case 3:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_ngmla_price", f_unit_rate);
                                                break;
                                            case 4:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_gmla_price", f_unit_rate);
                                                break;
                                            case 5:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_export_price", f_unit_rate);
                                                break;
                                            case 6:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_moaz_price", f_unit_rate);
                                                break;
                                            case 7:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_buy", f_unit_rate);
                                                break;
                                            case 8:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_buy_safi", f_unit_rate);
                                                break;
                                            case 9:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_max_price_buy", f_unit_rate);
                                                break;
                                            case 10:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_min_price_buy", f_unit_rate);
                                                break;
                                            case 11:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_sell", f_unit_rate);
                                                break;
                                            case 12:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_sell_safi", f_unit_rate);
                                                break;
                                            case 13:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_max_price_sell", f_unit_rate);
                                                break;
                                            case 14:
                                                f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_min_price_sell", f_unit_rate);
                                                break;
                                        }
                                    }
                                    catch (Exception nn)
                                    {
                                        
                                    }
                                    // Row fields are reset to one unit at the looked-up price only
                                    // when the typed text differs from the resolved name or the
                                    // row's symbol differs from the resolved symbol. Pressing
                                    // Enter again on an already resolved name keeps the quantities
                                    // and discounts already entered.
                                    if (!name.Equals(Convert.ToString(dg_items.CurrentCell.Value)) || !symbol.Equals(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value)))
                                    {
                                        // Resets the row to one unit, with quantity fields at 1
                                        // and the line discount at 0. So a price of 2500 gives
                                        // cl_total, cl_safi and cl_safi_price all equal to 2500.
                                        dg_items.CurrentRow.Cells["cl_item_unit"].Value = f_unit_name;
                                        dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                                        dg_items.CurrentRow.Cells["cl_price"].Value = f_price;
                                      dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                        dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                        dg_items.CurrentRow.Cells["cl_total"].Value = f_price;
                                        dg_items.CurrentRow.Cells["cl_safi"].Value = f_price;
                                        dg_items.CurrentRow.Cells["cl_safi_price"].Value =f_price;
                                       dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                                    }
                                    // The resolved name is written after the comparison above, so
                                    // that comparison sees the text the user typed rather than the
                                    // stored name.
                                    dg_items.CurrentCell.Value = name;
                                }

                                // Adds a blank trailing row only when the last row already has an
                                // item name, so repeated Enter presses do not stack empty rows.
                                insertRow();
                               
                            }
                            else if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                            {
                                int f_item_id = 0;
                                try
                                {
                                    // The unit branch finds the item through the name already in
                                    // the row. An unknown or empty name leaves the id at 0.
                                    f_item_id = f_items.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));

                                }
                                catch (Exception cc)
                                {
                                
                                }
                                   
                                        // Counts the item's units. With more than one, get_units
                                        // gets an empty first argument. With one or none, it gets
                                        // the cell text as both arguments.
                                        DataTable f_table_unit = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id + "");
                                        string f_unit_name = "";
                                        if (f_table_unit.Rows.Count > 1)
                                        {
                                           f_unit_name = f_units.get_units("", Convert.ToString(dg_items.CurrentCell.Value), f_item_id);
                                        }
                                        else
                                            
                                            f_unit_name = f_units.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), f_item_id);
                                        // The row is only repriced when the chosen unit differs
                                        // from the text in the cell. Confirming the same unit
                                        // keeps the price and totals already in the row.
                                        if (!f_unit_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                                        {
                                        double f_price = 0;
                                        double f_unit_rate = f_units.get_unit_Rate(f_unit_name, f_item_id);
                                        // Uses the same price index and the same 0–14 mapping as
                                        // the item-name branch. Text that is not a number throws
                                        // here, before the try.
                                        int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                                        try
                                        {
                                            switch (index_price)
                                            {
                                                // Case 0 reads f_avg_price, as index 0 does in the
                                                // item-name branch.
                                                case 0:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_avg_price", f_unit_rate);
                                                    break;
                                                case 1:
                                                    f_price= f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_sell_price", f_unit_rate);
                                                    break;
                                                case 2:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_buy_price", f_unit_rate);
                                                    break;
                                                case 3:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_ngmla_price", f_unit_rate);
                                                    break;
                                                case 4:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_gmla_price", f_unit_rate);
                                                    break;
                                                case 5:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_export_price", f_unit_rate);
                                                    break;
                                                case 6:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_moaz_price", f_unit_rate);
                                                    break;
                                                case 7:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_buy", f_unit_rate);
                                                    break;
                                                case 8:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_buy_safi", f_unit_rate);
                                                    break;
                                                case 9:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_max_price_buy", f_unit_rate);
                                                    break;
                                                case 10:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_min_price_buy", f_unit_rate);
                                                    break;
                                                case 11:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_sell", f_unit_rate);
                                                    break;
                                                case 12:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_last_price_sell_safi", f_unit_rate);
                                                    break;
                                                case 13:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_max_price_sell", f_unit_rate);
                                                    break;
                                                case 14:
                                                    f_price = f_units.get_one_prices(f_unit_name, f_item_id, curr_value, "f_min_price_sell", f_unit_rate);
                                                    break;
                                            }
                                        }
                                        catch (Exception nb)
                                        {
                                            
                                        }

                                        // The price is written first because the total below reads
                                        // it back from this cell, not from f_price.
                                        dg_items.CurrentRow.Cells["cl_price"].Value = f_price;
                                            double count = 0;
                                            try
                                            {
                                                // The quantity used for the total comes from
                                                // cl_w_safi, not cl_count. An empty cell makes Value
                                                // null, ToString throws, and count stays 0.
                                                count = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                                            }
                                            catch (Exception bn)
                                            {
                                            
                                            }
                                            double discount = 0;
                                        try
                                        {
                                            // The percentages and the prize amount use the same
                                            // rule: a blank or unparsable cell counts as 0. prize
                                            // is read but not used in the formulas below.
                                            discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                                        
                                        }
                                        catch (Exception bv)
                                        {
                                            
                                        }
                                            
                                            double extra = 0;
                                        try
                                        {
                                            extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                                        
                                        }
                                        catch (Exception bc)
                                        {
                                            
                                        }
                                            double prize = 0;
                                        try
                                        {
                                            prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                                        }
                                        catch (Exception bb)
                                        {
                                          
                                        }
                                            // Total is price times quantity, rounded to a whole
                                            // number. Math.Round uses banker's rounding by
                                            // default, so 2.5 becomes 2. For example, a price of
                                            // 1250 and a quantity of 3 give 3750.
                                            dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(((double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * count)));
                                            // Discount is a percentage of the rounded total. With
                                            // a total of 3750 and 10 percent, it is 3750 × 10 /
                                            // 100 = 375.
                                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount) / 100));
                                            // Extra is a percentage of the same total. With 2
                                            // percent, it is 3750 × 2 / 100 = 75.
                                            dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra) / 100));
                                            // Net is total plus extra minus discount, read back
                                            // from the cells just written: 3750 + 75 − 375 = 3450.
                                            // The double.ToString and double.Parse round trip uses
                                            // the current culture both ways.
                                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((
                                                                                                       double.Parse((dg_items.CurrentRow.Cells["cl_total"].Value.ToString())) +
                                                                                                       double.Parse((dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()))
                                                                                                       -
                                                                                                       double.Parse((dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()))
                                                                                                       ));

                                    }
                                   // The unit text is written back whether or not repricing
                                   // happened, so the cell always shows the name returned by
                                   // get_units.
                                   dg_items.CurrentCell.Value = f_unit_name;
                            }
                      

                        
                        
                        // Moves to the column named by getnextcol in the same row. If that throws,
                        // the catch goes to column index 2 of the next row instead.
                        try
                        {
                            dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name),index  ];
                        }
                        catch (Exception ex)
                        {
                            // When the current row is the last one, a row is added first so that
                            // index + 1 exists. Otherwise the next row already exists and only the
                            // current cell changes.
                            if (dg_items.Rows.Count - 1 == index)
                            {
                                dg_items.Rows.Add(1);
                                dg_items.CurrentCell = dg_items[2, index + 1];
                              
                            }
                            else dg_items.CurrentCell = dg_items[2, index + 1];
                            
                        }
                        
                        
                        // Runs after every handled Enter that reaches this point. Rows are
                        // numbered first, then the bill totals are recalculated and
                        // Fill_safi_price is called.
                        numeric_rows();
                        calculate();
                        // These parse the bill-level discount and extra fields. A non-numeric
                        // value reads as 0 here, after the grid has already been recalculated.
                        double billd; double.TryParse(txtBillDiscount.Button_Text, out billd);
                        double bille; double.TryParse(txtBillExtra.Button_Text, out bille);
                        double pend; double.TryParse(txtPenDiscount.Button_Text, out pend);
                        double pene; double.TryParse(txtPenExtra.Button_Text, out pene);
                        double pens; double.TryParse(txtPenSum.Button_Text, out pens);
                        Fill_safi_price();
                    }
                }
            
              
                #endregion
        }
     
        /// <summary>
        /// Right-click menu for the grid. Delete is offered only when id is zero or greater, and
        /// the multi-select entry only on the last row. A header click has RowIndex −1, which
        /// matches the last-row test only when the grid has no rows.
        /// </summary>
        void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
         {
             if (e.Button == MouseButtons.Right)
             {
                 if (id >= 0)
                 {
                     menu_items.Items["del"].Visible = true;
                     if (e.RowIndex == dg_items.Rows.Count - 1)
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
                 // The menu opens at the mouse position in screen coordinates, whichever menu
                 // entries are visible.
                 menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
             }
         }

        /// <summary>
        /// On right button down, makes the clicked cell of dg_items current and selects its row
        /// before a menu is shown. A header click gives index −1, and the resulting exception is
        /// swallowed.
        /// </summary>
        void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {  
        if(e.Button == MouseButtons.Right)
         {
             try
             {


                 dg_items.CurrentCell = dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                 dg_items.Rows[e.RowIndex].Selected = true;
                 dg_items.Focus();
             }
             catch (Exception)
             {

             }
         }
     }

        /// <summary>
        /// Opens the store picker limited to the current branch, taken from txtBranch or from the
        /// login branch when it is empty. After the dialog closes, the store box always takes
        /// ff.f_store_name.
        /// </summary>
        private void btn_store_Click(object sender, EventArgs e)
        {
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            string f_branch_name = txtBranch.Text;
            int f_branch_id = 1;
            if (string.IsNullOrEmpty(f_branch_name))
            {
                f_branch_id = frm_login.branch_id;
            }
            else f_branch_id = branch.getbranchtId(f_branch_name);
            select_store_frm ff = new select_store_frm(txtStore.Text, f_branch_id);
            ff.ShowDialog();
            txtStore.Text = ff.f_store_name;
        }

        /// <summary>
        /// Same branch rule as the store button, but without a dialog: on Enter, get_stories
        /// receives the typed text and branch id, and its result replaces the text.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                 Branch_Class branch=new Branch_Class();
                branch.db = db;
                string f_branch_name = txtBranch.Text;
                int f_branch_id = 1;
                if (string.IsNullOrEmpty(f_branch_name))
                {
                    f_branch_id = frm_login.branch_id;
                }
                else
                {
                    f_branch_id = branch.getbranchtId(f_branch_name);
                }
                Store_Class store = new Store_Class();
                store.db = db;
            string  f_store_name = store.get_stories(txtStore.Text, f_branch_id);
            txtStore.Text = f_store_name;
            }
        
        }

        /// <summary>
        /// Opens the client picker, then sets the pricing mode from the chosen client. A client id
        /// of 0 or less leaves the price type and price index unchanged.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {
            Client_class f_client = new Client_class();
            f_client.db = db;
            select_client_frm ff = new select_client_frm(txtClient.Text,2);
            ff.ShowDialog();
            txtClient.Text = ff.client_name;
            int f_client_id = f_client.getClienttId(ff.client_name);
            if (f_client_id > 0)
            {
                // A stored index_price of 15 means the client has no pricing mode of its own, so
                // the bill type's defaults in tbl_bills_set are used instead.
                int index_price = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                if (index_price != 15)
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                    // lblIndexPrice holds the price index that dg_items_KeyDown parses on later
                    // lookups. Changing the client only affects rows looked up afterwards, not
                    // prices already in the grid.
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                }
                else
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type + "").Rows[0][0]);
                    lblIndexPrice.Button_Text =Convert.ToString( db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type + "").Rows[0][0]);

                }

            }
        }

           
        
        

        /// <summary>
        /// Enter in the client box resolves the typed text through get_clients with argument 2,
        /// shows the returned name, and applies the same pricing-mode rule as the client button.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class f_client = new Client_class(txt_search.Text, "", "", "", "", "", "", "", "", "", "", 0, 0, false, 15,"غير محدد");
                f_client.db = db;
                string fac_type_name = f_client.get_clients(txtClient.Text,2);
                txtClient.Text = fac_type_name;
                 int f_client_id = f_client.getClienttId(fac_type_name);
                if (f_client_id > 0)
                {
                    int index_price = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                    if (index_price != 15)
                    {
                        lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                    }
                    else
                    {
                        lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type + "").Rows[0][0]);
                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type + "").Rows[0][0]);

                    }

                }
            }
        }

     
        /// <summary>
        /// Appends a row only when the last row's item name is non-null, not DBNull and not
        /// whitespace, then renumbers the rows. A blank last row is left as the only empty entry
        /// line.
        /// </summary>
        void insertRow()
        {
            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == null || dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value || string.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString()))
            {

            }
            else
            {
                dg_items.Rows.Add();
                numeric_rows();
            }
        }

        /// <summary>
        /// Returns true when every cell from column index 2 on is null, DBNull or whitespace.
        /// Columns 0 and 1 are ignored, so a row whose only value is in column 1 counts as empty.
        /// </summary>
        bool is_all_cell_empty(int IRow)
        {
            DataGridViewRow row = dg_items.Rows[IRow];
            foreach (DataGridViewCell cell in row.Cells)
            {
                if(cell.ColumnIndex<2)
                {}
               else if (cell.Value !=null && cell.Value != DBNull.Value && !string.IsNullOrWhiteSpace(cell.Value.ToString()))
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Validates the bill before it is used. Header fields are checked in a fixed order, then
        /// each row. The first failure shows a message, focuses or selects the field and returns
        /// false.
        /// </summary>
        public bool check()
        {
            Items_class f_item = new Items_class();
            f_item.db = db;
             Store_Class f_store=new Store_Class();
             f_store.db = db;
             Branch_Class f_branch = new Branch_Class();
             f_branch.db = db;
            Mandob_class f_mandob = new Mandob_class();
            f_mandob.db = db;
             int f_branch_id = 0;
             int f_store_id = 0;
             int f_mandob_id = 0;
            #region
            // Payment index 2 always fails validation. Index 1 further down also requires a
            // client.
            if (cboTypePayment.SelectedIndex == 2)
            {
                toolTipmessage.Show("الرجاء اختر طريقة الدفع", cboTypePayment, 0);
                toolTipmessage.Show("الرجاء اختر طريقة الدفع", cboTypePayment, 5000);
                cboTypePayment.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtStore.Text))
            {
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 0);
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
            else
            {
                // The store name must match a tbl_store row exactly. The query is parameterised
                // and takes the text as it is.
                DataTable f_table_store = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Text);
                if (f_table_store.Rows.Count == 0)
                {
                    toolTipmessage.Show("المستودع غير موجود", txtStore, 0);
                    toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                    txtStore.Focus();
                    return false;

                }
                else
                {
                    // A client is optional in general, but a non-empty name must exist in
                    // tbl_client.
                    if (!string.IsNullOrEmpty(txtClient.Text))
                    {
                        DataTable f_table_client = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Text);
                        if (f_table_client.Rows.Count == 0)
                        {
                            toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                            toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                            txtClient.Focus();
                            return false;

                        }
                    }

                    if (cboTypePayment.SelectedIndex == 1)
                    {
                        if (string.IsNullOrEmpty(txtClient.Text))
                        {
                            toolTipmessage.Show("الرجاء اختر عميل", txtClient, 0);
                            toolTipmessage.Show("الرجاء اختر عميل", txtClient, 5000);
                            txtClient.Focus();
                            return false;
                        }
                    }
                  
                    // The branch and delegate boxes may be empty. When filled, each name must
                    // exist in its table.
                    if (!string.IsNullOrEmpty(txtBranch.Text))
                    {
                        DataTable f_table_branch = db.pSelect("select * from tbl_branch where f_branch_name=@a", "@a", txtBranch.Text);
                        if (f_table_branch.Rows.Count == 0)
                        {
                            toolTipmessage.Show("الفرع غير موجود", txtBranch, 0);
                            toolTipmessage.Show("الفرع غير موجود", txtBranch, 5000);
                            txtBranch.Focus();
                            return false;
                        }

                    }

                    if (!string.IsNullOrEmpty(txt_mandob.Text))
                    {
                        DataTable f_table_mandob = db.pSelect("select * from tbl_mandob where mandob_name=@a", "@a", txt_mandob.Text);
                        if (f_table_mandob.Rows.Count == 0)
                        {
                            toolTipmessage.Show("المندوب غير موجود", txt_mandob, 0);
                            toolTipmessage.Show("المندوب غير موجود", txt_mandob, 5000);
                            txt_mandob.Focus();
                            return false;
                        }

                    }
                    // is_datagrid_empty ignores only column 1, so a single value in any other cell
                    // counts as content and the row checks below run.
                    if (is_datagrid_empty(dg_items) )
                    {
                        toolTipmessage.Show("الجدول فارغ", this.shadi_Simple_Group1, 5000);
                        dg_items.Focus();
                        return false;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtBranch.Text))
                        {
                            f_branch_id = f_branch.getbranchtId(txtBranch.Text);
                        }
                        else f_branch_id = frm_login.branch_id;
                        
                        f_store_id=f_store.getStoretId(txtStore.Text);
                        if (!string.IsNullOrEmpty(txt_mandob.Text))
                        {
                            f_mandob_id = f_mandob.getmandobtId(txt_mandob.Text);
                        }
                        else f_mandob_id = 0;
                        // Rows are checked top to bottom. Within a row the order is name,
                        // existence, symbol, count, quantity, non-zero quantity, price and total,
                        // and the first gap stops validation. Messages show the row as Index + 1,
                        // so row index 3 is reported as 4.
                        foreach (DataGridViewRow dr in dg_items.Rows)
                        {
                            // Any exception inside a row's checks stops validation with a
                            // message for that row, so a non-numeric quantity fails validation.
                            try
                            {
                                // Rows with nothing from column 2 on, such as the trailing entry
                                // row, are skipped.
                                if (is_all_cell_empty(dr.Index))
                                {
                                    continue;
                                }
                                if (string.IsNullOrEmpty(Convert.ToString(dr.Cells["cl_item_name"].Value)))
                                {

                                    message MessageForm = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (dr.Index + 1));
                                    MessageForm.ShowDialog();
                                    // The cell is only selected when its column is visible.
                                    if (dr.Cells["cl_item_name"].Visible)dr.Cells["cl_item_name"].Selected = true;
                                    return false;

                                }
                                else
                                {
                                    DataTable f_table_item = db.pSelect("select * from tbl_items where f_item_name=@name", "@name", Convert.ToString(dr.Cells["cl_item_name"].Value));
                                    if (f_table_item.Rows.Count == 0)
                                    {
                                        message MessageForm = new message("المادة غير موجودة  في السطر رقم : " + (dr.Index + 1));
                                        MessageForm.ShowDialog();
                                        if (dr.Cells["cl_item_name"].Visible)dr.Cells["cl_item_name"].Selected = true;
                                        return false;

                                    }
                                    else if (string.IsNullOrEmpty(Convert.ToString(dr.Cells["cl_item_symbol"].Value)))
                                    {
                                        message MessageForm = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (dr.Index + 1));
                                        MessageForm.ShowDialog();
                                        if (dr.Cells["cl_item_symbol"].Visible) dr.Cells["cl_item_symbol"].Selected = true;
                                        return false;
                                    }
                                    else if (string.IsNullOrEmpty(Convert.ToString(dr.Cells["cl_count"].Value)))
                                    {
                                        message MessageForm = new message("الرجاء ادخل العدد في السطر رقم : " + (dr.Index + 1));
                                        MessageForm.ShowDialog();
                                        if (dr.Cells["cl_count"].Visible) dr.Cells["cl_count"].Selected = true;
                                        return false;
                                    }
                                    else if (string.IsNullOrEmpty(Convert.ToString(dr.Cells["cl_w_safi"].Value)))
                                    {
                                        message MessageForm = new message("الرجاء ادخل الكمية في السطر رقم : " + (dr.Index + 1));
                                        MessageForm.ShowDialog();
                                        if (dr.Cells["cl_w_safi"].Visible) dr.Cells["cl_w_safi"].Selected = true;
                                        return false;
                                    }
                                    else if (Convert.ToDouble(dr.Cells["cl_w_safi"].Value) == 0)
                                    {
                                        message MessageForm = new message("الكمية صفر في السطر رقم : " + (dr.Index + 1));
                                        MessageForm.ShowDialog();
                                        if(dr.Cells["cl_w_safi"].Visible)dr.Cells["cl_w_safi"].Selected = true;
                                        return false;
                                    } 
                                    else if (string.IsNullOrEmpty(Convert.ToString(dr.Cells["cl_price"].Value)))
                                    {
                                        message MessageForm = new message("الرجاء ادخل السعر في السطر رقم : " + (dr.Index + 1));
                                        MessageForm.ShowDialog();
                                        if (dr.Cells["cl_price"].Visible) dr.Cells["cl_price"].Selected = true;
                                        return false;
                                    }
                                    else if (string.IsNullOrEmpty(Convert.ToString(dr.Cells["cl_total"].Value)))
                                    {
                                        message MessageForm = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (dr.Index + 1));
                                        MessageForm.ShowDialog();
                                        if (dr.Cells["cl_total"].Visible) dr.Cells["cl_total"].Selected = true;
                                        return false;
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                message MessageForm = new message("قيمة غير صالحة في السطر رقم : " + (dr.Index + 1));
                                MessageForm.ShowDialog();
                                return false;
                            }
                        }
                    }
                }

            }
            return true;
            #endregion
        }
        /// <summary>
        /// Builds one line per repeated item name. It returns an empty builder when the general
        /// repeat-alarm setting is off or no row repeats a name.
        /// </summary>
        public StringBuilder checkAlarm()
        {
            StringBuilder bs = new StringBuilder();
            Items_class f_item = new Items_class();
            f_item.db = db;
            Store_Class f_store = new Store_Class();
            f_store.db = db;
            Branch_Class f_branch = new Branch_Class();
            f_branch.db = db;
            Mandob_class f_mandob = new Mandob_class();
            f_mandob.db = db;
            int f_branch_id = 0;
            int f_store_id = 0;
            int f_mandob_id = 0;
            #region
            // The shared items list is rebuilt on every call, so is_item_repeate's removals from
            // the previous call do not carry over.
            items = new List<string>();
            // Reads the first row of tbl_general_setting. Convert.ToBoolean on text only accepts
            // "True" or "False" in any case. Other text throws, and that exception is not caught
            // here.
            bool f_alarm_repeat=Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting").Rows[0][0].ToString());
            if (f_alarm_repeat)
            {
                // Every row's name goes into the list, including blank rows as empty strings. The
                // loop below skips blank rows, so those entries are never reported.
                for (int l = 0; l < dg_items.Rows.Count; l++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_items.Rows[l].Cells["cl_item_name"].Value));
                    }
                    catch (Exception ex)
                    {
                         
                    }
                }
            }

            if (!string.IsNullOrEmpty(txtBranch.Text))
                    {
                        f_branch_id = f_branch.getbranchtId(txtBranch.Text);
                    }
                    else f_branch_id = frm_login.branch_id;

                    f_store_id = f_store.getStoretId(txtStore.Text);
                    if (!string.IsNullOrEmpty(txt_mandob.Text))
                    {
                        f_mandob_id = f_mandob.getmandobtId(txt_mandob.Text);
                    }
                    else f_mandob_id = 0;
                    // Each non-blank row asks whether its name still appears at least twice in the
                    // list. A row that throws is skipped without a message.
                    for (int i = 0; i < dg_items.Rows.Count; i++)
                    {
                        try
                        {
                            if (is_all_cell_empty(i))
                            {
                                continue;
                            }
                            if (f_alarm_repeat)
                            {
                                string f_item_name = Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value);
                                bool is_repeat = is_item_repeate(f_item_name, items);
                                // For names [A, B, A, A], rows 0 and 2 each report A and row 3
                                // does not, so each extra copy gives one line.
                                if (is_repeat) bs.Append("المادة "+f_item_name+" مكررة" + System.Environment.NewLine);
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
            return bs;
            #endregion
        }

        /// <summary>
        /// Counts matches from the start of the list. When the second match is found, that entry is
        /// removed from the caller's list and the method returns true. With fewer than two matches
        /// it returns false and leaves the list unchanged.
        /// </summary>
        bool is_item_repeate(string f_item_name, List<string> items)
        {
            int repeat_cont = 0;
            for (int i = 0; i < items.Count; i++)
            {
                try
                {
                    if (f_item_name == items[i])
                    {
                        repeat_cont = repeat_cont + 1;
                    }
                    if (repeat_cont > 1)
                    {
                        // Removing the matching entry means a later row with the same name sees
                        // one fewer copy. This is what limits the report to one line per extra
                        // copy.
                        items.RemoveAt(i);
                        return true;

                    }
                }
                catch (Exception)
                {
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns false at the first cell, outside column 1, whose value is not null and not an
        /// empty string. Unlike is_all_cell_empty, whitespace counts as content here and column 0
        /// is checked.
        /// </summary>
        bool is_datagrid_empty(DataGridView dg) 
        {
            foreach (DataGridViewRow dr in dg.Rows)
            {
                foreach (DataGridViewCell dc in dr.Cells)
                {
                    if (dc.ColumnIndex == 1) continue;
                    if (dc.Value != null && !String.IsNullOrEmpty(Convert.ToString(dc.Value)))
                    {
                        return false;
                    }
                }    
            }
            return true;
        }


    }
}
