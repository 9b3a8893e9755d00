/*
 * Handles Enter and right-clicks on the bill's item grid and the store and client pickers, and
 * validates the form. Pressing Enter in the item-name column looks up the item, picks a unit and a
 * price column, fills the row, and moves to the next cell. Pressing Enter in the unit column
 * reprices the row and recomputes its totals. Choosing a client writes the price index into
 * lblIndexPrice, and later Enter presses read it to price new rows. check() stops at the first
 * problem in the header fields or in any non-blank row. checkAlarm() fills the shared items list
 * and asks is_item_repeate which names repeat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Melrero
{
    public partial class frm_positive_bills : Form
    {
        /// <summary>
        /// Every key press first reads the rate of the currency in cboCurrency. If tbl_curr has no
        /// matching row, or the value won't convert, the handler returns and no key is handled. It
        /// also returns when id is below zero. After that, only Enter does anything: it edits the
        /// name or unit cell, moves the current cell, then renumbers and recalculates the whole
        /// bill.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            // The default of 1 is only kept if the query succeeds. The rate becomes the currency
            // factor passed to every get_one_prices call below.
            double f_curr_value = 1;
            try
            {
                // Rows[0] throws when no currency matches the text, which sends control to the
                // catch and ends the handler.
                f_curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
            }
            catch
            { 
                return;
            }
            // Only settings[0] and settings[2] are used, as the two f_default values searched at
            // the unit lookup below.
            List<string> settings = new List<string>();
            settings.Add("مبيع_شراء");
            settings.Add("مبيع");
            settings.Add("شراء");
            if (id < 0)
                return;
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps the grid's own Enter move from running, so the move to
                // the next cell further down is the only one that happens.
                e.SuppressKeyPress = true;
                // The row index is taken before any edits, so the move at the end targets the row
                // that was being edited even if insertRow has added a row below it.
                int I = dg_items.CurrentCell.RowIndex;
                Items_class it = new Items_class();
                it.db = db;
                Bill_class bl = new Bill_class();
                bl.db = db;
                Units_class unit = new Units_class();
                unit.db = db;
                Currency_Class cur = new Currency_Class();
                cur.db = db;
                if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                {
                    string f_unit_name_last = "";
                    // get_items is given the typed text and f_bill_type and returns the chosen
                    // entry as text. It may also fill f_unit_name_last through the ref argument.
                    // An empty result clears the cell and leaves without moving, renumbering or
                    // recalculating.
                    string result = it.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref f_unit_name_last);

                    if (String.IsNullOrEmpty(result))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    // The result is read as symbol, dash, name. For example, "A12-Bolt" gives
                    // address "A12" and name "Bolt". A result with no dash leaves the row
                    // untouched, and only insertRow runs.
                    if (result.Contains('-'))
                    {
                        string[] values = result.Split('-');
                        string address = values[0];
                        string name = values[1];
                        // If getItemtId throws, B stays 0, so the unit and price lookups below run
                        // with f_item_id=0.
                        int B = 0;
                        try
                        {
                            B = it.getItemtId(name);
                        }
                        catch (Exception ex)
                        {

                        }
                        string f_unit_name = "";
                        // Unit choice takes the unit returned by get_items first. Otherwise it
                        // looks for a unit whose f_default is settings[0] or settings[2]. When
                        // that query has no row, it falls back to the unit with f_unit_rate=1. If
                        // the fallback also finds nothing, its exception is not caught here and
                        // leaves the handler.
                        if (String.IsNullOrEmpty(f_unit_name_last))
                        {
                            try
                            {
                                f_unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + B + " and( f_default=N'" + settings[0] + "' or f_default=N'" + settings[2] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception ex) 
                            { 
                                f_unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + B + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else
                            f_unit_name = f_unit_name_last;
                        double one_f_price = 0;
                        double f_unit_rate = unit.get_unit_Rate(f_unit_name,B);
                        // lblIndexPrice holds the price index set by the client handlers.
                        // Convert.ToInt32 is outside the try, so non-numeric text there throws out
                        // of the handler. Numbers outside 0–14 match no case and leave the price
                        // at 0.
                        int index = Convert.ToInt32(lblIndexPrice.Button_Text);
                        try
                        {
                            // Each index names one price column for get_one_prices, together with
                            // the unit, the item id, the currency rate and the unit rate. For
                            // example, index 1 reads "f_sell_price" and index 7 reads
                            // "f_last_price_buy". Any exception from the lookup is swallowed and
                            // the price stays 0.
                            switch (index)
                            {
                                case 0:
                                    one_f_price = unit.get_one_prices(f_unit_name,B, f_curr_value, "f_avg_price", f_unit_rate);
                                    break;
                                case 1:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_sell_price", f_unit_rate);
                                    break;
                                case 2:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_buy_price", f_unit_rate);
                                    break;
                                case 3:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_ngmla_price", f_unit_rate);
                                    break;
                                case 4:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_gmla_price", f_unit_rate);
                                    break;
                                case 5:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_export_price", f_unit_rate);
                                    break;
                                case 6:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_moaz_price", f_unit_rate);
                                    break;
                                case 7:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_buy", f_unit_rate);
                                    break;
                                case 8:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_buy_safi", f_unit_rate);
                                    break;
                                case 9:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_max_price_buy", f_unit_rate);
                                    break;
                                case 10:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_min_price_buy", f_unit_rate);
                                    break;
                                case 11:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_sell", f_unit_rate);
                                    break;
                                case 12:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_sell_safi", f_unit_rate);
                                    break;
                                case 13:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_max_price_sell", f_unit_rate);
                                    break;
                                case 14:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_min_price_sell", f_unit_rate);
                                    break;
                            }
                        }
                        catch (Exception ex) { }
                        // The row is reset when the picked name differs from the text typed in
                        // the cell, or when the row has no unit yet. Pressing Enter on a name that
                        // is already exact in a filled row keeps its quantities, discounts and price.
                        if (!name.Equals(Convert.ToString(dg_items.CurrentCell.Value)) || String.IsNullOrEmpty(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value)))
                        {
                            // A fresh row gets quantity 1 in cl_count, cl_w_ka and cl_w_safi and
                            // no discount, so total, net and net price all equal one unit's price.
                            // For example, a price of 12.5 puts 12.5 in cl_total, cl_safi and
                            // cl_safi_price.
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = f_unit_name;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = address;
                            dg_items.CurrentRow.Cells["cl_price"].Value = one_f_price;
                            dg_items.CurrentRow.Cells["cl_price"].Value = one_f_price;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = one_f_price;
                            dg_items.CurrentRow.Cells["cl_safi"].Value = one_f_price;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = one_f_price;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;

                        }
                        // The name is written only after the comparison above, because that
                        // comparison has to see the text the user typed rather than the picked
                        // name.
                        dg_items.CurrentCell.Value = name;
                    }
                    // Runs for every successful lookup, with or without a dash. A new blank row is
                    // added only when the last row already holds a name.
                    insertRow();
                }
                // This test is separate from the name branch, and the current cell has not moved
                // yet, so it sees the same column the name branch tested.
                if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                {
                    int B = 0;
                    try
                    {
                        // The item id comes from the row's name cell. A failed lookup leaves B at
                        // 0, and the unit query then searches f_item_id=0.
                        B = it.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                    }
                    catch (Exception ex) { }
                    // The table is used only for its row count. With more than one unit, get_units
                    // gets an empty first argument and the cell text. With one unit or none, it
                    // gets the cell text for both.
                    DataTable dt_rate = db.pSelect("select * from tbl_units where f_item_id=" + B + "");
                    string f_unit_name = "";
                    if (dt_rate.Rows.Count > 1)
                    {
                        f_unit_name = unit.get_units("", Convert.ToString(dg_items.CurrentCell.Value), B);

                    }
                    else
                        f_unit_name = unit.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), B);

                    // Repricing happens only when get_units returns a different unit from the one
                    // in the cell. Picking the same unit leaves the price and totals as they were,
                    // and only rewrites the cell below.
                    if (!f_unit_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                    {
                        double one_f_price = 0;
                        double f_unit_rate = unit.get_unit_Rate(f_unit_name, B);
                        int index = Convert.ToInt32(lblIndexPrice.Button_Text);
                        try
                        {
                            switch (index)
                            {
                                case 0:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_avg_price", f_unit_rate);
                                    break;
                                case 1:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_sell_price", f_unit_rate);
                                    break;
                                case 2:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_buy_price", f_unit_rate);
                                    break;
                                case 3:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_ngmla_price", f_unit_rate);
                                    break;
                                case 4:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_gmla_price", f_unit_rate);
                                    break;
                                case 5:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_export_price", f_unit_rate);
                                    break;
                                case 6:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_moaz_price", f_unit_rate);
                                    break;
                                case 7:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_buy", f_unit_rate);
                                    break;
                                case 8:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_buy_safi", f_unit_rate);
                                    break;
                                case 9:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_max_price_buy", f_unit_rate);
                                    break;
                                case 10:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_min_price_buy", f_unit_rate);
                                    break;
                                case 11:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_sell", f_unit_rate);
                                    break;
                                case 12:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_last_price_sell_safi", f_unit_rate);
                                    break;
                                case 13:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_max_price_sell", f_unit_rate);
                                    break;
                                case 14:
                                    one_f_price = unit.get_one_prices(f_unit_name, B, f_curr_value, "f_min_price_sell", f_unit_rate);
                                    break;
                            }
                        }
                        catch (Exception ex) { }

                        // Only the price is replaced. Quantity and percentages stay as the user
                        // entered them, and the totals are rebuilt from them below.
                        dg_items.CurrentRow.Cells["cl_price"].Value = one_f_price;

                        // Each of the four row values falls back to 0 when its cell is empty. A
                        // null Value makes ToString throw, and non-numeric text makes Parse throw;
                        // both are caught.
                        double f_w_safi = 0;
                        try
                        {
                            f_w_safi = Double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }
                        double disc_percent = 0;
                        try
                        {
                            disc_percent = Double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = Double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }
                        double prize = 0;
                        try
                        {
                            prize = Double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {

                        }
                        // The rounded total is parsed back from the cell before discount and extra
                        // are taken from it. For example, price 10, cl_w_safi 3, discount 10% and
                        // extra 5% give total 30, discount 3, extra 1.5 and cl_safi 28.5. Each
                        // value is rounded to three decimals.
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(Double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * f_w_safi, 3);
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(Double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * disc_percent / 100, 3); ;
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(Double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 3); ;
                        // Net equals total plus extra minus discount, each parsed back from the
                        // cells just written.
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(Double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + Double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                    }
                    // The unit cell always ends up holding what get_units returned, whether or not
                    // the row was repriced.
                    dg_items.CurrentCell.Value = f_unit_name;
                }

                try
                {
                    dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), I];
                }
                catch (Exception ex)
                {
                    if (dg_items.Rows.Count - 1 == I)
                    {
                        dg_items.Rows.Add(1);
                        dg_items.CurrentCell = dg_items[2, (I + 1)];
                    }
                    else
                        dg_items.CurrentCell = dg_items[2, (I + 1)];
                }

                // These run after every Enter in the grid, whatever the column, so the row numbers
                // and bill totals match the edited row.
                numeric_rows();
                calculate();

                // Each of these parses throws if its box text is not a number, which would end the
                // handler before Fill_safi_price runs.
                double bill_disc = double.Parse(txtBillDiscount.Button_Text);
                double bill_extra = double.Parse(txtBillExtra.Button_Text);
                double pen_disc = double.Parse(txtPenDiscount.Button_Text);
                double pen_extra = double.Parse(txtPenExtra.Button_Text);
                double pen_sum = double.Parse(txtPenSum.Button_Text);
                Fill_safi_price();
            }
        }
        /// <summary>
        /// A right-click opens menu_items at the cursor's screen position. While id is below zero,
        /// both the delete entry and the multi-select entry are hidden. Otherwise, delete is shown,
        /// and multi-select shows only when the click is on the grid's last row.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (id > -1)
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
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);

            }
        }

        /// <summary>
        /// A right-click moves dg_items' current cell and row selection to the clicked row and
        /// column, then focuses dg_items. Header clicks give index -1, and the resulting exception
        /// is swallowed.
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
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// The store picker is limited to one branch: the named branch in txtBranch, or the login
        /// branch when the box is empty. The dialog is modal, and its f_store_name is written back
        /// into txtStore when it closes.
        /// </summary>
        private void btn_store_Click(object sender, EventArgs e)
        {
            Branch_Class branch_class = new Branch_Class();
            branch_class.db = db;
            string f_branch_name = this.txtBranch.Text;
            // The starting value of 1 is replaced on both paths below.
            int branch_id = 1;
            if (String.IsNullOrEmpty(f_branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
                branch_id = branch_class.getbranchtId(f_branch_name);

            select_store_frm f = new select_store_frm(this.txtStore.Text,branch_id);
            f.ShowDialog();
            this.txtStore.Text = f.f_store_name;
        }

        /// <summary>
        /// Enter in txtStore resolves the branch the same way as btn_store_Click. It replaces the
        /// box text with whatever get_stories returns for that text and branch.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_class = new Branch_Class();
                branch_class.db = db;
                string f_branch_name = this.txtBranch.Text;
                int branch_id = 1;
                if (String.IsNullOrEmpty(f_branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                    branch_id = branch_class.getbranchtId(f_branch_name);

                Store_Class store = new Store_Class();
                store.db = db;
                var items = store.get_stories(this.txtStore.Text,branch_id);
                this.txtStore.Text = items;
            }
        }

        /// <summary>
        /// After the modal client picker closes, its client name goes into txtClient. The client id
        /// is then looked up, and the pricing labels change only when the id is positive.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {
            select_client_frm f = new select_client_frm(this.txtClient.Text, 2);
            f.ShowDialog();
            this.txtClient.Text = f.client_name;
            Client_class client_class = new Client_class();
            client_class.db = db;
            int f_client_id = client_class.getClienttId(f.client_name);
            if (f_client_id > 0)
            {
                int index_p = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                // A client whose index_price is not 15 uses its own price type name and index. A
                // value of 15 takes both from tbl_bills_set for the current f_bill_type instead.
                if (index_p != 15)
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                    // dg_items_KeyDown reads this label to choose the price column. Only rows
                    // priced after this point are affected; rows already in the grid keep their
                    // prices.
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                }
                else
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type + "").Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type + "").Rows[0][0]);
                }
            }
        }
        /// <summary>
        /// Enter in txtClient searches with get_clients in mode 2 and writes the match back into
        /// the box. Then it applies the same pricing-label rules as btn_client_Click. Of the
        /// constructed object, only db and these two methods are used here.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class client_class = new Client_class(txt_search.Text, "", "", "", "", "", "", "", "", "", "", 0f, 0f, false, 15, "غير محدد");
                client_class.db = db;
                var client_name = client_class.get_clients(this.txtClient.Text, 2);
                this.txtClient.Text = client_name;
                int f_client_id = client_class.getClienttId(client_name);
                if (f_client_id > 0)
                {
                    int index_p = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + f_client_id + "").Rows[0][0]);
                    if (index_p != 15)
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
        /// A row is added only when the last row has a non-blank item name. Repeated Enter presses
        /// therefore don't stack empty rows through this method, and a new row is renumbered at
        /// once.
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
        /// A row counts as empty when every cell from column 2 on is null, DBNull or whitespace.
        /// Columns 0 and 1 are ignored. check and checkAlarm use this to skip blank rows, such as
        /// the trailing row insertRow leaves.
        /// </summary>
        bool is_all_cell_empty(int IRow)
        {
            DataGridViewRow dtgRow = dg_items.Rows[IRow];
            foreach (DataGridViewCell cell in dtgRow.Cells)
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
        /// <summary>
        /// Checks run in a fixed order and the first failure returns false. Header fields show a
        /// tooltip and take focus. Grid rows show a message dialog and select the offending cell.
        /// </summary>
        public bool check()
        {
            Items_class it = new Items_class();
            it.db = db;
            Store_Class st = new Store_Class();
            st.db = db;
            Branch_Class br = new Branch_Class();
            br.db = db;
            Mandob_class an = new Mandob_class();
            an.db = db;

            int f_branch_id = 0;
            int f_store_id = 0;
            int f_mandob_id = 0;


            // The currency value box must have text. Its contents are not checked as a number
            // here.
            if (String.IsNullOrEmpty(txtCurValue.Text))
            {
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            else

                if (String.IsNullOrEmpty(txtStore.Text))
                {
                    toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 0);
                    toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                    txtStore.Focus();
                    return false;
                }
            // The store name has to match a tbl_store row exactly, through a parameterized query.
            DataTable dt_store = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Text, false);
            if (dt_store.Rows.Count == 0)
            {
                toolTipmessage.Show("المستودع غير موجود", txtStore, 0);
                toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
                // A client is optional. When one is typed, it must exist in tbl_client.
                if (!string.IsNullOrEmpty(txtClient.Text))
                {
                    DataTable dt_client = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Text, false);
                    if (dt_client.Rows.Count == 0)
                    {
                        toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                        toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                        txtClient.Focus();
                        return false;
                    }
                }
                // Payment type index 1 makes a client required.
                if (cboTypePayment.SelectedIndex == 1)
                {
                    if (String.IsNullOrEmpty(txtClient.Text))
                    {
                        toolTipmessage.Show("الرجاء اختر عميل", txtClient, 0);
                        toolTipmessage.Show("الرجاء اختر عميل", txtClient, 5000);
                        txtClient.Focus();
                        return false;
                    }

                }
              
                // Branch and mandob names follow the same rule: optional, but they must exist when
                // given.
                if (!string.IsNullOrEmpty(txtBranch.Text))
                {
                    DataTable dt_branch = db.pSelect("select * from tbl_branch where f_branch_name=@a", "@a", txtBranch.Text, false);
                    if (dt_branch.Rows.Count == 0)
                    {
                        toolTipmessage.Show("الفرع غير موجود", txtBranch, 0);
                        toolTipmessage.Show("الفرع غير موجود", txtBranch, 5000);
                        txtBranch.Focus();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(txt_mandob.Text))
                {
                    DataTable dt_mandob = db.pSelect("select * from tbl_mandob where mandob_name=@a", "@a", txt_mandob.Text, false);
                    if (dt_mandob.Rows.Count == 0)
                    {
                        toolTipmessage.Show("المندوب غير موجود", txt_mandob, 0);
                        toolTipmessage.Show("المندوب غير موجود", txt_mandob, 5000);
                        txt_mandob.Focus();
                        return false;
                    }
                }
                // is_datagrid_empty skips only column 1 and counts DBNull as empty.
                // is_all_cell_empty differs: it skips columns 0 and 1 and also treats whitespace
                // as empty.
                if (is_datagrid_empty(dg_items))
                {
                    toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                    dg_items.Focus();
                    return false;
                }
                // These lookups use the names just checked above. Their results are kept in locals
                // and are not read again in check.
                if (!string.IsNullOrEmpty(txtBranch.Text))
                {
                    f_branch_id = br.getbranchtId(txtBranch.Text);
                }
                else
                    f_branch_id = frm_login.branch_id;
                f_store_id = st.getStoretId(txtStore.Text);


                if (!string.IsNullOrEmpty(txt_mandob.Text))
                {
                    f_mandob_id = an.getmandobtId(txt_mandob.Text);
                }
                else
                    f_mandob_id = 0;
                // Each non-blank row must have a name that exists in tbl_items, a symbol, a
                // nonzero cl_w_safi, a price and a total, checked in that order. Messages report
                // rows numbered from 1. Any exception in a row, such as non-numeric text at the
                // zero test, shows its message and fails the check.
                for (int r = 0; r < dg_items.Rows.Count; r++)
                {
                    try
                    {
                        if (is_all_cell_empty(r))
                            continue;
                        if (String.IsNullOrEmpty(Convert.ToString(dg_items.Rows[r].Cells["cl_item_name"].Value)))
                        {
                            message m = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (r + 1).ToString());
                            m.ShowDialog();
                            // The cell is selected only when visible, so the row is marked without
                            // touching a hidden column.
                            if (dg_items.Rows[r].Cells["cl_item_name"].Visible) dg_items.Rows[r].Cells["cl_item_name"].Selected = true;
                            return false;
                        }
                        DataTable dt_item = db.pSelect("select * from tbl_items where f_item_name=@name", "@name",
                            Convert.ToString(dg_items.Rows[r].Cells["cl_item_name"].Value), false);
                        if (dt_item.Rows.Count == 0)
                        {
                            message m = new message("المادة غير موجودة  في السطر رقم : " + (r + 1).ToString());
                            m.ShowDialog();
                            if (dg_items.Rows[r].Cells["cl_item_name"].Visible) dg_items.Rows[r].Cells["cl_item_name"].Selected = true;
                            return false;
                        }
                        if (String.IsNullOrEmpty(Convert.ToString(dg_items.Rows[r].Cells["cl_item_symbol"].Value)))
                        {
                            message m = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (r + 1).ToString());
                            m.ShowDialog();
                            if (dg_items.Rows[r].Cells["cl_item_symbol"].Visible) dg_items.Rows[r].Cells["cl_item_symbol"].Selected = true;
                            return false;
                        }

                        if (String.IsNullOrEmpty(Convert.ToString(dg_items.Rows[r].Cells["cl_w_safi"].Value)))
                        {
                            message m = new message("الرجاء ادخل الكمية في السطر رقم : " + (r + 1).ToString());
                            m.ShowDialog();
                            if (dg_items.Rows[r].Cells["cl_w_safi"].Visible) dg_items.Rows[r].Cells["cl_w_safi"].Selected = true;
                            return false;
                        }
                        // Text such as "0" or "0.00" fails this test. Negative quantities pass.
                        if (Convert.ToDouble(dg_items.Rows[r].Cells["cl_w_safi"].Value) == 0)
                        {
                            message m = new message("الكمية صفر في السطر رقم : " + (r + 1).ToString());
                            m.ShowDialog();
                            if (dg_items.Rows[r].Cells["cl_w_safi"].Visible) dg_items.Rows[r].Cells["cl_w_safi"].Selected = true;
                            return false;
                        }
                        if (String.IsNullOrEmpty(Convert.ToString(dg_items.Rows[r].Cells["cl_price"].Value)))
                        {
                            message m = new message("الرجاء ادخل السعر في السطر رقم : " + (r + 1).ToString());
                            m.ShowDialog();
                            if (dg_items.Rows[r].Cells["cl_price"].Visible) dg_items.Rows[r].Cells["cl_price"].Selected = true;
                            return false;
                        }
                        if (String.IsNullOrEmpty(Convert.ToString(dg_items.Rows[r].Cells["cl_total"].Value)))
                        {
                            message m = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (r + 1).ToString());
                            m.ShowDialog();
                            if (dg_items.Rows[r].Cells["cl_total"].Visible) dg_items.Rows[r].Cells["cl_total"].Selected = true;
                            return false;
                        }
                    }
                    catch (Exception ex)
                    { 
                        message m = new message(ex.Message);
                        m.ShowDialog();
                        return false;
                    }
                }
                return true;
            
        }

        /// <summary>
        /// Builds warning text; an empty builder means no warnings. Whether repeats are checked
        /// comes from the first row of tbl_general_setting. When that setting is on, every grid
        /// row's name goes into items, with blank rows added as empty strings. Each non-blank row
        /// is then tested against the list. Branch, store and mandob ids are resolved as in check.
        /// </summary>
        public System.Text.StringBuilder checkAlarm()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            Items_class it = new Items_class();
            it.db = db;
            Store_Class st = new Store_Class();
            st.db = db;
            Branch_Class br = new Branch_Class();
            br.db = db;
            Mandob_class an = new Mandob_class();
            an.db = db;

            int f_branch_id = 0;
            int f_store_id = 0;
            int f_mandob_id = 0;

            // items belongs to the form and is rebuilt on every call. is_item_repeate removes
            // entries from it, so each test depends on the ones before it.
            items = new List<string>();
            bool is_alarm_repeate = Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting").Rows[0][0].ToString());

            if (is_alarm_repeate)
            {
                for (int r = 0; r < dg_items.Rows.Count; r++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_items.Rows[r].Cells["cl_item_name"].Value));
                    }
                    catch (Exception ex)
                    { 
                    
                    }
                }
            }
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                f_branch_id = br.getbranchtId(txtBranch.Text);
            }
            else
                f_branch_id = frm_login.branch_id;
            f_store_id = st.getStoretId(txtStore.Text);


            if (!string.IsNullOrEmpty(txt_mandob.Text))
            {
                f_mandob_id = an.getmandobtId(txt_mandob.Text);
            }
            else
                f_mandob_id = 0;
            for (int r = 0; r < dg_items.Rows.Count; r++)
            {
                try
                {

                    if (is_all_cell_empty(r))
                        continue;
                    if (is_alarm_repeate)
                    {

                        string f_item_name = Convert.ToString(dg_items.Rows[r].Cells["cl_item_name"].Value);
                        // With names A, A, A, the list starts as [A,A,A]. Row 0 finds a second A,
                        // removes one and warns, leaving [A,A]. Row 1 does the same, leaving [A].
                        // Row 2 finds only one A and doesn't warn. So a name appearing n times
                        // yields n−1 warnings.
                        bool is_repeate = is_item_repeate(f_item_name, items);
                        if (is_repeate) sb.Append("المادة " + f_item_name + " مكررة" + Environment.NewLine);
                        
                    }
                }
                catch (Exception ex)
                { 
                
                }
               
                
            }
            return sb;

        }
        /// <summary>
        /// Scans in order, counting exact, case-sensitive matches. At the second match it removes
        /// that entry and returns true. A name found once or not at all returns false and leaves
        /// the list unchanged.
        /// </summary>
        bool is_item_repeate(string f_item_name, List<string> items)
        {
            int f_items_Counter = 0;
            for (int i = 0; i < items.Count; i++)
            {
                try
                {
                    if (f_item_name == items[i])
                    {
                       
                        f_items_Counter++;
                    }
                    if (f_items_Counter > 1)
                    {
                        items.RemoveAt(i);
                        return true;
                    }
                }
                catch (Exception ex)
                { 
                
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only when no row has text in any cell outside column 1. Column 0 counts, so
        /// a value there alone makes the grid non-empty.
        /// </summary>
        bool is_datagrid_empty(DataGridView dg)
        {
            foreach (DataGridViewRow row in dg.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ColumnIndex == 1)
                        continue;
                    // Convert.ToString turns DBNull into an empty string, so DBNull cells count as
                    // empty. A cell holding only spaces counts as filled.
                    if (cell.Value != null && !String.IsNullOrEmpty(Convert.ToString(cell.Value)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
