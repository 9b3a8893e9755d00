/*
 * Runs the item grid of an order form. Each finished cell edit, and each Enter press in dg_items,
 * looks up items, units and prices through helper classes that share the form's db, then keeps a
 * row's quantity, price, total, discount, extra and net (cl_safi) values in step with each other.
 * The price column used comes from lblIndexPrice, which the client handlers fill from the chosen
 * client or, when that client's index is 15, from the bill settings for f_bill_type. Prices are
 * scaled by the rate of the currency named in cboCurrency. After an edit, calculate() runs, focus
 * moves on, and insertRow appends a row once the last row names an item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_buy_order : System.Windows.Forms.Form
    {
      
       
        /// <summary>
        /// Shared connection. Every handler creates its helper objects (store, item, unit, branch,
        /// client) fresh and hands each this same db before calling it.
        /// </summary>
        private database db;

        /// <summary>
        /// dg_items_KeyDown handles Enter only while id is zero or more; a negative id turns the
        /// grid's Enter handling off entirely.
        /// </summary>
        public int id { get; set; }
    

        /// <summary>
        /// A value of 0 picks item list type 2, client picker argument 1 and buy prices on a unit
        /// change. Any other value picks item list type 1, really_clients.client and sell prices.
        /// </summary>
        public int f_order_type { get; set; }

        private System.Windows.Forms.TextBox txtClient;
        private System.Windows.Forms.TextBox txtStore;
        private System.Windows.Forms.DataGridView dg_items;
        private System.Windows.Forms.TextBox txtBranch;
        private System.Windows.Forms.ComboBox cboCurrency;
        /// <summary>
        /// Holds the price index as text. The grid handlers parse it with Convert.ToInt32 and map 0
        /// to 14 onto a price column, so its text must stay numeric.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lblIndexPrice;
        private ShadiControlLibrary.Shadi_Label lblPriceType;

        /// <summary>
        /// These column fields are addressed by name in the handlers. The cell-edit handler also
        /// uses fixed numeric column positions, which match the numbering in getRealColIndex.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value_mos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value_remain;

        /// <summary>
        /// Key into tbl_bills_set, used for the default price type when the chosen client's
        /// index_price is 15.
        /// </summary>
        private int f_bill_type;
        /// <summary>
        /// Compared with the resolved item name in the cell-edit path. If they match, the row's
        /// values are kept; the path then clears it, so the next lookup resets the row unless
        /// current_item is set again first.
        /// </summary>
        private string current_item;

        /// <summary>
        /// Reacts to one committed cell and branches on its column position. Column 2 resolves an
        /// item name. Columns 5 to 11 (quantity, price, total, discount percent, discount, extra
        /// percent, extra, as getRealColIndex numbers them) recompute the dependent cells in the
        /// same row. Any exception inside the branches is swallowed, so calculate() and the focus
        /// move still run afterwards.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int cur_col = e.ColumnIndex;
            int cur_row = e.RowIndex;

            Store_Class s_class = new Store_Class();
            s_class.db = db;

            Items_class items_class = new Items_class();
            items_class.db = db;

            Units_class unit_class = new Units_class();
            unit_class.db = db;

            Bill_class bill_class = new Bill_class();
            bill_class.db = db;


            Currency_Class currency_class = new Currency_Class();
            currency_class.db = db;


            // Marker values matched against tbl_units.f_default. Only the first and third entries
            // are used, to find an item's default unit.
            List<string> arr_s = new List<string>();

            arr_s.Add("مبيع_شراء");
            arr_s.Add("مبيع");
            arr_s.Add("شراء");

            int store_id = s_class.getStoretId(txtStore.Text);


            string branch = txtBranch.Text;

            int branch_id;

            Branch_Class b_class = new Branch_Class();
            b_class.db = db;

            if (string.IsNullOrEmpty(branch))
            {
                branch_id = frm_login.branch_id;


            }
            else
            {
                branch_id = b_class.getbranchtId(branch);


            }


            // Everything below shares one catch. A failure part way through leaves cells that were
            // already written in place and skips straight to calculate().
            try
            {
                // get_items returns "symbol-name" text for the typed value and may set unit_defult
                // through the ref argument. Order type 0 asks for list type 2, anything else for
                // list type 1.
                if (cur_col == 2)
                {
                    string unit_all = "";
                    string unit_defult = "";


                    if (f_order_type == 0)
                        unit_all = items_class.get_items(Convert.ToString(dg_items.CurrentCell.Value), 2, false, ref unit_defult);
                    else
                        unit_all = items_class.get_items(Convert.ToString(dg_items.CurrentCell.Value), 1, false, ref unit_defult);


                    // No match blanks the cell and returns early, which skips insertRow,
                    // calculate() and the focus move.
                    if (string.IsNullOrEmpty(unit_all))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    if (unit_all.Contains('-'))
                    {
                        // arr[0] is the item symbol and arr[1] its name. A result without '-'
                        // leaves the row unchanged but still reaches insertRow.
                        string[] arr = unit_all.Split('-');
                        string item_symbol = arr[0];
                        string item_name = arr[1];

                        int item_id = 0;

                        // If the name lookup throws, item_id stays 0 and the unit queries below
                        // run for item 0.
                        try
                        {
                            item_id = items_class.getItemtId(item_name);

                        }
                        catch (Exception ex)
                        { }

                        string unit_name = "";

                        // Unit choice falls back in three steps: the default unit reported by
                        // get_items, then a tbl_units row whose f_default matches one of the two
                        // markers, then the unit with rate 1. Rows[0] on an empty result throws,
                        // and that is what moves to the next step.
                        if (string.IsNullOrEmpty(unit_defult))
                        {
                            try
                            {

                                unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id.ToString() + " and( f_default=N'" + arr_s[0] + "' or f_default=N'" + arr_s[2] + "')").Rows[0][0].ToString();

                            }
                            catch (Exception ex)
                            {
                                unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id.ToString() + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }



                        else
                            unit_name = unit_defult;

                        double price = 0;
                        double unit_rate = unit_class.get_unit_Rate(unit_name, item_id);
                        // Index 0 to 14 selects the price column passed to get_one_prices. Any
                        // other value matches no case and leaves price at 0.
                        int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);


                        // If the currency lookup or the price call throws, price stays 0 and the
                        // row is still filled in below with a zero price.
                        try
                        {
                            // Rate of the currency named in cboCurrency. It is passed to
                            // get_one_prices together with the unit's rate from get_unit_Rate.
                            double currate = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());

                            switch (index_price)
                            {
                                case 0:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_avg_price", unit_rate);
                                    break;
                                case 1:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_sell_price", unit_rate);
                                    break;
                                case 2:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_buy_price", unit_rate);
                                    break;
                                case 3:

                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_ngmla_price", unit_rate);
                                    break;
                                case 4:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_gmla_price", unit_rate);
                                    break;
                                case 5:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_export_price", unit_rate);
                                    break;
                                case 6:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_moaz_price", unit_rate);
                                    break;
                                case 7:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_last_price_buy", unit_rate);
                                    break;
                                case 8:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_last_price_buy_safi", unit_rate);
                                    break;
                                case 9:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_max_price_buy", unit_rate);
                                    break;
                                case 10:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_min_price_buy", unit_rate);
                                    break;

                                case 11:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_last_price_sell", unit_rate);
                                    break;
                                case 12:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_last_price_sell_safi", unit_rate);
                                    break;
                                case 13:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_max_price_sell", unit_rate);
                                    break;
                                case 14:
                                    price = unit_class.get_one_prices(unit_name, item_id, currate, "f_min_price_sell", unit_rate);
                                    break;

                            }
                        }
                        catch (Exception ex)
                        { }
                        // Resets the row to one unit at the looked-up price: quantity 1,
                        // cl_value_mos 0, cl_value_remain 1, and total and net both equal to the
                        // price. Discount and extra cells keep whatever they held.
                        if (!item_name.Equals(Convert.ToString(current_item)))
                        {

                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit_name;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item_symbol;
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_item_value"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_value_mos"].Value =0;
                            dg_items.CurrentRow.Cells["cl_value_remain"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi"].Value = price;

                        }


                        // The cell gets the resolved name even when the row was not reset, so a
                        // partial search text is replaced by the full item name.
                        dg_items.CurrentCell.Value = item_name;
                        current_item = "";


                    }
                    // Runs on every column-2 lookup that finds something, so a new blank row
                    // follows as soon as the last row names an item.
                    insertRow();
                }
                else
                if (cur_col == 5)
                {
                    double price = 0;
                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }

                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }

                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double mothazar;
                    try
                    {
                        mothazar = double.Parse(dg_items.CurrentRow.Cells["cl_value_mos"].Value.ToString());

                    }
                    catch (Exception ex) { mothazar = 0; }
                    // Splits the new quantity into cl_value_mos and cl_value_remain. Quantity 10
                    // with mos 4 gives remain 6. Quantity 3 with mos 5 would go negative, so
                    // remain becomes 0 and mos is cut down to 3.
                    double rem = Convert.ToDouble( dg_items.CurrentCell.Value )- mothazar;
                    if(rem<0)
                    {
                        dg_items.CurrentRow.Cells["cl_value_remain"].Value =0;
                        dg_items.CurrentRow.Cells["cl_value_mos"].Value = dg_items.CurrentCell.Value;
                    }                   
                    else
                        dg_items.CurrentRow.Cells["cl_value_remain"].Value = Convert.ToDouble(dg_items.CurrentCell.Value) - mothazar;

                    // Chain used by all the edit branches: total = quantity × price, discount =
                    // total × percent / 100, extra = total × percent / 100, net = total + extra −
                    // discount, each rounded to 2 places. For example, quantity 4 at 12.5 with 10%
                    // discount and 4% extra gives total 50, discount 5, extra 2 and net 47.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount / 100, 2);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra / 100, 2);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                }
                else
                if (cur_col == 6)
                {
                    double item_value = 0;
                    try
                    {
                        item_value = double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }


                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }

                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * item_value, 2);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount / 100, 2);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra / 100, 2);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                }

                else
                if (cur_col == 7)
                {
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }

                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }

                    double item_value = 0;
                    try
                    {
                        item_value = double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }


                    // Total 90 over quantity 4 gives price 22.5. A quantity of 0 (or one that
                    // cannot be parsed) sets the price to 0 instead of dividing.
                    if (item_value != 0)
                        dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / item_value, 2);
                    else
                        dg_items.CurrentRow.Cells["cl_price"].Value = 0;
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * discount / 100, 2);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * extra / 100, 2);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);


                }
                else
                    if (cur_col == 8)
                {
                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double item_value = 0;
                    try
                    {
                        item_value = double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    // Total 50 at 10% gives discount 5. With a stored extra of 2, the net comes to
                    // 47.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100, 2);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);



                }
                else
                    if (cur_col == 9)
                {
                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double item_value = 0;
                    try
                    {
                        item_value = double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / total, 2);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);



                }
                else
                if (cur_col == 10)
                {
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double item_value = 0;
                    try
                    {
                        item_value = double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100, 2);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 2);

                }
                else
                             if (cur_col == 11)
                {
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double item_value = 0;
                    try
                    {
                        item_value = double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                       ;

                    }
                    catch (Exception ex) { }
                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / total, 2);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 2);

                }


            }
            catch (Exception ex)
            { }
            // Runs after every committed edit, including ones whose branch threw, but not after
            // the early return for an unknown item.
            calculate();

            try
            {
                // Moves focus one column right on the same row. If this is not the last grid row
                // and the edit was not in column 2, an Up key is also sent to the grid.
                dg_items.CurrentCell = dg_items[cur_col + 1, cur_row];
                if (dg_items.Rows.Count - 1 != cur_row)
                {
                    if (cur_col != 2)

                        System.Windows.Forms.SendKeys.Send("{UP}");
                }


            }
            catch (System.InvalidOperationException ex)
            { }
            catch (Exception ex)
            {
                System.Windows.Forms.SendKeys.Send("{UP}");
            }

        }
      /// <summary>
      /// Appends one row only when the last row has a non-blank cl_item_name, so calling it again
      /// with a blank last row adds nothing. After adding, it renumbers through numeric_rows().
      /// </summary>
      private void insertRow()
        {
           

            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value != null &&
                 dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value != DBNull.Value &&
                 !string.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString()))
            {
                dg_items.Rows.Add();
                numeric_rows();

            }


        }

        /// <summary>
        /// Enter-key path of the grid, separate from CellEndEdit. In the item-name column it
        /// resolves the item much as the cell-edit path does. In the unit column it resolves the
        /// unit and reprices the row. It then moves focus to the next visible column, or to column
        /// 2 of the next row.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            double currency_value = 1;
            // The currency query runs before the key is checked, so it happens on every key press.
            // If it fails, the handler returns and Enter does nothing.
            try
            {
                currency_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());

            }
            catch (Exception ex)
            {
                return;
            }
            Bill_class bill_class = new Bill_class();
            bill_class.db = db;

            List<string> arr_s = new List<string>();

            arr_s.Add("مبيع_شراء");
            arr_s.Add("مبيع");
            arr_s.Add("شراء");

            Store_Class s_class = new Store_Class();

            Currency_Class currency_class = new Currency_Class();
            currency_class.db = db;

            s_class.db = db;

            // Enter is handled only while id is not negative. Every other key falls through to the
            // grid's default handling.
            if (this.id >= 0)
                if (e.KeyCode == Keys.Return)
                {
                    int store_id = s_class.getStoretId(txtStore.Text);


                    string branch = txtBranch.Text;

                    int branch_id;

                    Branch_Class b_class = new Branch_Class();
                    b_class.db = db;

                    if (string.IsNullOrEmpty(branch))
                    {
                        branch_id = frm_login.branch_id;


                    }
                    else
                    {
                        branch_id = b_class.getbranchtId(branch);


                    }

                    // Stops the grid from also processing this Enter as its own key press.
                    e.SuppressKeyPress = true;
                    int cur_row = dg_items.CurrentCell.RowIndex;
                    Items_class items_class = new Items_class();
                    items_class.db = db;

                    Units_class unit_class = new Units_class();
                    unit_class.db = db;

                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                    {
                        string unit_all = "";
                        string unit_defult = "";


                        // Same lookup, unit fallback and price-index switch as the column-2 branch
                        // of dg_items_CellEndEdit. Here the price uses the currency_value read at
                        // the top of the handler.
                        if (f_order_type == 0)
                            unit_all = items_class.get_items(Convert.ToString(dg_items.CurrentCell.Value), 2, false, ref unit_defult);
                        else
                            unit_all = items_class.get_items(Convert.ToString(dg_items.CurrentCell.Value), 1, false, ref unit_defult);

                        // Unknown item: the cell is cleared and the handler returns before
                        // insertRow, calculate() or any focus move.
                        if (string.IsNullOrEmpty(unit_all))
                        {
                            dg_items.CurrentCell.Value = "";
                            return;
                        }
                        if (unit_all.Contains('-'))
                        {
                            string[] arr = unit_all.Split('-');
                            string item_symbol = arr[0];
                            string item_name = arr[1];

                            int item_id = 0;

                            try
                            {
                                item_id = items_class.getItemtId(item_name);

                            }
                            catch (Exception ex)
                            { }

                            string unit_name = "";

                            if (string.IsNullOrEmpty(unit_defult))
                            {
                                try
                                {

                                    unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id.ToString() + " and( f_default=N'" + arr_s[0] + "' or f_default=N'" + arr_s[2] + "')").Rows[0][0].ToString();
                                }

                                catch (Exception ex)
                                {
                                    unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id.ToString() + " and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else
                                unit_name = unit_defult;
                           
                            double price = 0;
                            double unit_rate = unit_class.get_unit_Rate(unit_name, item_id);
                            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);


                            try
                            {
                                switch (index_price)
                                {
                                    case 0:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_avg_price", unit_rate);
                                        break;
                                    case 1:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_sell_price", unit_rate);
                                        break;
                                    case 2:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_buy_price", unit_rate);
                                        break;
                                    case 3:

                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_ngmla_price", unit_rate);
                                        break;
                                    case 4:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_gmla_price", unit_rate);
                                        break;
                                    case 5:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_export_price", unit_rate);
                                        break;
                                    case 6:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_moaz_price", unit_rate);
                                        break;
                                    case 7:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_last_price_buy", unit_rate);
                                        break;
                                    case 8:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_last_price_buy_safi", unit_rate);
                                        break;
                                    case 9:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_max_price_buy", unit_rate);
                                        break;
                                    case 10:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_min_price_buy", unit_rate);
                                        break;

                                    case 11:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_last_price_sell", unit_rate);
                                        break;
                                    case 12:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_last_price_sell_safi", unit_rate);
                                        break;
                                    case 13:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_max_price_sell", unit_rate);
                                        break;
                                    case 14:
                                        price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_min_price_sell", unit_rate);
                                        break;

                                }
                            }
                            catch (Exception ex)
                            { }
                            // Unlike the cell-edit path, this compares against the name already in
                            // the cell. The row is reset only when the resolved name differs from
                            // what was typed, or the row's symbol differs from the resolved symbol.
                            if (!item_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)) || !item_symbol.Equals(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value)))
                            {

                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit_name;
                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = item_symbol;
                                dg_items.CurrentRow.Cells["cl_price"].Value = price;
                                dg_items.CurrentRow.Cells["cl_item_value"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_value_mos"].Value = 0;
                                dg_items.CurrentRow.Cells["cl_value_remain"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value = price;
                                dg_items.CurrentRow.Cells["cl_safi"].Value = price;

                            }

                            // Replaces the typed text with the resolved name, whether or not the
                            // row values were reset above.
                            dg_items.CurrentCell.Value = item_name;
                        }
                        insertRow();
                    }
                    else if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                    {

                        // If the row's item name cannot be resolved, item_id stays 0, which the
                        // unit count and lookups below then use.
                        int item_id = 0;
                        try
                        {
                            item_id = items_class.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));

                        }
                        catch (Exception ex)
                        { }
                        DataTable units_count_table = db.pSelect("select * from tbl_units where f_item_id=" + item_id.ToString());


                        string unit_name = "";
                        // When the item has more than one unit, get_units gets an empty first
                        // argument. Otherwise it gets the cell text for both text arguments.
                        if (units_count_table.Rows.Count > 1)
                        {
                            unit_name = unit_class.get_units("", Convert.ToString(dg_items.CurrentCell.Value), item_id);
                        }
                        else unit_name = unit_class.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), item_id);

                        // Repricing happens only when the resolved unit name differs from the
                        // typed text. Order type 0 reads f_buy_price and any other type reads
                        // f_sell_price, both with a unit-rate argument of 0.
                        if (!unit_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                        {

                            double price = 0;
                            try
                            {
                                if (f_order_type == 0)
                                    price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_buy_price", 0);
                                else
                                    price = unit_class.get_one_prices(unit_name, item_id, currency_value, "f_sell_price", 0);

                            }
                            catch (Exception ex)
                            { }
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;

                            double item_value = 0;
                            try
                            {
                                item_value = double.Parse(dg_items.CurrentRow.Cells["cl_item_value"].Value.ToString())
                               ;

                            }
                            catch (Exception ex) { }


                            double discount = 0;
                            try
                            {
                                discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString())
                               ;

                            }
                            catch (Exception ex) { }

                            double extra = 0;
                            try
                            {
                                extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString())
                               ;

                            }
                            catch (Exception ex) { }
                            // Recomputes total, discount, extra and net from the new price with
                            // the same rounded chain as the quantity edit.
                            dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * item_value, 2);
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount / 100, 2);
                            dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra / 100, 2);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                        }

                        // The resolved unit name is written even when no repricing happened.
                        dg_items.CurrentCell.Value = unit_name;
                        calculate();

                    }
                    calculate();



                    try
                    {
                        // getnextcol returns -1 when no visible column follows. Indexing dg_items
                        // with -1 then throws, and the catch sends focus to column 2 of the next
                        // row instead.
                        dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), cur_row];
                    }
                    catch (Exception ex)
                    {
                        // On the last row, one row is added first so that column 2 of cur_row + 1
                        // exists.
                        if (dg_items.Rows.Count - 1 == cur_row)
                        {
                            dg_items.Rows.Add(1);
                            dg_items.CurrentCell = dg_items[2, cur_row + 1];
                        }
                        else
                        {


                            dg_items.CurrentCell = dg_items[2, cur_row + 1];


                        }
                    }
                }
        }

        /// <summary>
        /// Fixed name-to-position table covering the thirteen item columns from cl_item_name (2) to
        /// cl_value_remain (14). Unknown names give -1.
        /// </summary>
        private int getRealColIndex(string name)
        {
            switch (name)
            {
                case "cl_item_name": return 2;
                case "cl_item_symbol": return 3;
                case "cl_item_unit": return 4;
                case "cl_item_value": return 5;
                case "cl_price": return 6;
                case "cl_total": return 7;
                case "cl_discount_percent": return 8;
                case "cl_discount": return 9;
                case "cl_extra_percent": return 10;
                case "cl_extra": return 11;
                case "cl_safi": return 12;
                case "cl_value_mos": return 13;
                case "cl_value_remain": return 14;
                default: return -1;
            }
        }

        /// <summary>
        /// Scans grid columns from the current column's mapped position onwards and returns the
        /// mapped position of the first visible one. Example: from cl_item_unit (4), if column 5 is
        /// hidden and column 6 is visible, it returns getRealColIndex of column 6's name. An
        /// unknown name starts the scan at column 0.
        /// </summary>
        private int getnextcol(string name)
        {
            int currentIndex = getRealColIndex(name);

            for (int i = currentIndex + 1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible)
                {
                    return getRealColIndex(dg_items.Columns[i].Name);
                }
            }

            return -1; // لا يوجد عمود ظاهر
        }

        /// <summary>
        /// Opens the store picker scoped to a branch: the branch typed in txtBranch or, if that is
        /// empty, the branch of the login. txtStore then takes whatever the dialog leaves in
        /// f_store_name.
        /// </summary>
        private void btn_store_Click(object sender, EventArgs e)
        {
            Branch_Class b_class = new Branch_Class();
            b_class.db = db;

            string branch = txtBranch.Text;

            int cur_branch_id = 1;

            if (string.IsNullOrEmpty(branch))
            {
                cur_branch_id = frm_login.branch_id;


            }
            else
                cur_branch_id = b_class.getbranchtId(branch);



            select_store_frm f = new select_store_frm(txtStore.Text, cur_branch_id);
            f.ShowDialog();
            txtStore.Text = f.f_store_name;

        }

        /// <summary>
        /// On Enter, replaces the typed store text with the result of get_stories, using the same
        /// branch rule as btn_store_Click.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                Branch_Class b_class = new Branch_Class();
                b_class.db = db;

                string branch = txtBranch.Text;

                int cur_branch_id = 1;

                if (string.IsNullOrEmpty(branch))
                {
                    cur_branch_id = frm_login.branch_id;

                }
                else
                    cur_branch_id = b_class.getbranchtId(branch);


                Store_Class s_class = new Store_Class();
                s_class.db = db;

                string store = s_class.get_stories(txtStore.Text, cur_branch_id);

                txtStore.Text = store;

            }
        }

        /// <summary>
        /// Picks a client through the dialog, then sets the pricing labels from that client. The
        /// dialog argument is 1 for order type 0 and really_clients.client otherwise.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {

            select_client_frm f;
            if (f_order_type == 0)
            {

                f = new select_client_frm(txtClient.Text, 1);

            }
            else
            {

                f = new select_client_frm(txtClient.Text, really_clients.client);

            }
            f.ShowDialog();
            txtClient.Text = f.client_name;
       

            Client_class c_class = new Client_class();
            c_class.db = db;

            int client_id = c_class.getClienttId(f.client_name);

            // Runs only when the chosen name resolves to an id above 0; otherwise both pricing
            // labels keep their current text.
            if (client_id > 0)
            {
                int index_price = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + client_id.ToString()).Rows[0][0]);

                // 15 lies outside the 0 to 14 range the price switches handle. A client with 15
                // takes price_type_name and index_price from the tbl_bills_set row for f_bill_type
                // instead of from the client record.
                if (index_price != 15)
                {
                    // lblPriceType shows a fixed prefix followed by the type name. lblIndexPrice
                    // gets the numeric index that the grid handlers parse.
                    lblPriceType.Button_Text = "نمط التسعير "+ Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + client_id.ToString()).Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + client_id.ToString()).Rows[0][0]);
                }
                else
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type.ToString()).Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type.ToString()).Rows[0][0]);

                }



            }
        }

        private void txtClient_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, resolves the typed client through get_clients and then sets the pricing labels
        /// by the same rule as btn_client_Click.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                Client_class cclient_class = new Client_class();
                cclient_class.db = db;

                string client_name = "";
                if (f_order_type == 0)
                {
                     client_name = cclient_class.get_clients(txtClient.Text, 2);

                }
                else
                {
                     client_name = cclient_class.get_clients(txtClient.Text, 2);

                }

                txtClient.Text = client_name;


                Client_class c_class = new Client_class();
                c_class.db = db;

                int client_id = c_class.getClienttId(client_name);

                if (client_id > 0)
                {
                    int index_price = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + client_id.ToString()).Rows[0][0]);

                    if (index_price != 15)
                    {
                        lblPriceType.Button_Text ="نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + client_id.ToString()).Rows[0][0]);
                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + client_id.ToString()).Rows[0][0]);
                    }
                    else
                    {
                        lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type.ToString()).Rows[0][0]);

                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type.ToString()).Rows[0][0]);

                    }



                }
            }
        }

        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }



        /// <summary>
        /// Compares each non-empty cl_item_name with every later row using ordinal, case-sensitive
        /// equality. It stops at the first pair, writes the later row's index to numrow and returns
        /// true. For names A, B, A, B it returns row 2. If nothing repeats, numrow is left
        /// untouched and the result is false.
        /// </summary>
        public bool is_item_repeate(ref int numrow)
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                string val = Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(val))
                    continue;

                for (int ii = i + 1; ii < dg_items.Rows.Count; ii++)
                {
                    string val2 = Convert.ToString(dg_items.Rows[ii].Cells["cl_item_name"].Value);

                    if (val.Equals(val2))
                    {
                        numrow = ii;
                        return true;

                    }
                }
            }
            return false;
        }
        /// <summary>
        /// True when every cell in the row from column 2 on is null, DBNull or whitespace. Columns
        /// 0 and 1 are not checked, so a row with only those filled still counts as empty.
        /// </summary>
        private bool is_all_cell_empty(int IRow)
        {

            DataGridViewRow row = dg_items.Rows[IRow];
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.ColumnIndex < 2)
                    continue;
                if (cell.Value != null && cell.Value != DBNull.Value && !string.IsNullOrWhiteSpace(cell.Value.ToString()))
                {
                    return false;
                }

            }
            return true;


        }
    }
}
