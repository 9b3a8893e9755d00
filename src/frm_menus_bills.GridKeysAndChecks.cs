/*
 * Event handlers and validation for the item grid and header fields of a bill form. Pressing Enter
 * in the grid's item-name cell resolves the typed text to an item, picks a unit and a price column
 * from the index in lblIndexPrice.Button_Text, gets the discount, and fills the row. Pressing
 * Enter in the unit cell reprices the row. The cursor then moves on through getnextcol, and
 * calculate() refreshes the totals. The client and store handlers fill their text boxes from
 * lookups; picking a client also sets lblIndexPrice, which feeds those price switches. check()
 * validates the header fields and then every non-blank row before the bill can proceed, and
 * countinBillBeforRow adds up earlier rows of the same item for its stock test. All of these share
 * the db connection and the id and f_bill_type fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        /// <summary>
        /// Handles keys in the item grid, but only Enter does any work. Before any key is examined,
        /// the handler reads the exchange value of the currency chosen in cboCurrency. If that
        /// currency has no row in tbl_curr, reading Rows[0] throws and the handler returns at once,
        /// so the grid does nothing until a known currency is selected. The same early return also
        /// applies when the id field is negative.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {   // check items
            // Defaults to 1 but is always replaced or the method returns. This value is passed as
            // the currency value to get_ras, get_discount and get_one_prices below.
            double value = 1;
            Exception ex;
            try
            {
                value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
            }
            catch (Exception err)
            {
                ex = err;
                return;
            }
            Bill_class bill = new Bill_class();
            bill.db = db;
            List<string> listBillType = new List<string>();
            Store_Class st = new Store_Class();
            st.db = db;
            Currency_Class cu = new Currency_Class();
            cu.db = db;
            Client_class cc = new Client_class();
            cc.db = db;
            // Only the first two entries are read further down. They are the f_default values that
            // the default-unit query accepts when get_items returns no unit.
            listBillType.Add("مبيع_شراء");
            listBillType.Add("مبيع");
            listBillType.Add("شراء");
            if (id < 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // The branch comes from txtBranch when it has text, otherwise from the branch kept
                // by the login form. The same rule is used in btn_store_Click, txtStore_KeyDown
                // and check().
                int f_f_store_id = st.getStoretId(txtStore.Text);
                string br_name = txtBranch.Text;
                Branch_Class br = new Branch_Class();
                br.db = db;
                int f_branch_id;
                if (string.IsNullOrEmpty(br_name))
                {
                    f_branch_id = frm_login.branch_id;
                }
                else
                {
                    f_branch_id = br.getbranchtId(br_name);
                }

                // Stops the grid from handling Enter itself, which would move down a row. This
                // handler then sets CurrentCell explicitly in the navigation block further down.
                e.SuppressKeyPress = true;

                // The row index is captured before any cell changes, so the navigation code works
                // on the row that was edited even after insertRow adds a row.
                int iRow = dg_items.CurrentCell.RowIndex;
                Items_class itm = new Items_class();
                itm.db = db;
                Units_class uni = new Units_class();
                uni.db = db;

                if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                {
                    string f_unit_name = "";
                    // get_items takes the typed text and the bill type, and returns the chosen
                    // entry as text, or empty when nothing was chosen. It can also return a unit
                    // name through the ref parameter. An empty result clears the cell and leaves
                    // the method without moving the cursor or recalculating.
                    string value_r = itm.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref f_unit_name);
                    if (string.IsNullOrEmpty(value_r))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }

                    else
                    {
                        // A result without '-' changes no row values, but insertRow still runs
                        // below.
                        if (value_r.Contains('-'))
                        {
                            // The part before the first '-' becomes the symbol and the second part
                            // becomes the name. For example, "A12-Sugar" gives symbol "A12" and
                            // name "Sugar".
                            string[] name_ = value_r.Split('-');
                            string f_item_symbol = name_[0];
                            string f_item_name = name_[1];
                            // Stays 0 if getItemtId throws, so the later unit and price lookups
                            // run with item id 0.
                            int f_item_id = 0;
                            try
                            {
                                f_item_id = itm.getItemtId(f_item_name);
                            }
                            catch (Exception err)
                            {
                                ex = err;
                            }

                            string f_item_unit = "";
                            // With no unit from get_items, the code first asks for a unit whose
                            // f_default matches either of the first two listBillType entries. If
                            // that query returns no rows, Rows[0] throws, and the catch falls back
                            // to the item's unit whose f_unit_rate is 1.
                            if (string.IsNullOrEmpty(f_unit_name))
                            {
                                try
                                {
                                    f_item_unit = (db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and( f_default=N'" + listBillType[0] + "' or f_default=N'" + listBillType[1] + "')").Rows[0][0].ToString());
                                }
                                catch (Exception err)
                                {
                                    ex = err;
                                    f_item_unit = (db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and f_unit_rate=1").Rows[0][0].ToString());
                                }
                            }
                            else
                                f_item_unit = f_unit_name;
                            double f_unit_rate = uni.get_unit_Rate(f_item_unit, f_item_id);

                            // The pricing index shown in lblIndexPrice must parse as an integer;
                            // otherwise Convert throws out of the handler. Values 0 to 14 map to a
                            // price column name, and any other value leaves the column name empty
                            // for get_discount.
                            int f_b_type_customize = Convert.ToInt32(lblIndexPrice.Button_Text);
                            string f_c_type_customize = "";
                            int f_client_id = cc.getClienttId(txtClient.Text);
                            // The currency id is looked up again by name. The earlier lookup of
                            // the same currency succeeded, so Rows[0] exists here.
                            int f_curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                            try
                            {
                                switch (f_b_type_customize)
                                {
                                    case 0:
                                        f_c_type_customize = "f_avg_price";
                                        break;

                                    case 1:
                                        f_c_type_customize = "f_sell_price";
                                        break;

                                    case 2:
                                        f_c_type_customize = "f_buy_price";
                                        break;

                                    case 3:
                                        f_c_type_customize = "f_ngmla_price";
                                        break;

                                    case 4:
                                        f_c_type_customize = "f_gmla_price";
                                        break;

                                    case 5:
                                        f_c_type_customize = "f_export_price";
                                        break;

                                    case 6:
                                        f_c_type_customize = "f_moaz_price";
                                        break;

                                    case 7:
                                        f_c_type_customize = "f_last_price_buy";
                                        break;

                                    case 8:
                                        f_c_type_customize = "f_last_price_buy_safi";
                                        break;

                                    case 9:
                                        f_c_type_customize = "f_max_price_buy";
                                        break;

                                    case 10:
                                        f_c_type_customize = "f_min_price_buy";
                                        break;

                                    case 11:
                                        f_c_type_customize = "f_last_price_sell";
                                        break;

                                    case 12:
                                        f_c_type_customize = "f_last_price_sell_safi";
                                        break;

                                    case 13:
                                        f_c_type_customize = "f_max_price_sell";
                                        break;

                                    case 14:
                                        f_c_type_customize = "f_min_price_sell";
                                        break;
                                }
                            }
                            catch (Exception err)
                            {
                                ex = err;
                            }
                            double f_ras = 0;
                            bool f_is_active = false;
                            bool is_ras_sales = false;
                            try
                            {
                                // Both flags are read from the first row of tbl_customize_range.
                                // If the table is empty or the read fails, each flag stays false,
                                // so no ras value is computed.
                                f_is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception err)
                            {
                                ex = err;
                            }
                            try
                            {
                                is_ras_sales = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception err)
                            {
                                ex = err;
                            }
                            // get_ras is asked only when the range setting is active. Otherwise
                            // f_ras stays 0, and get_discount is told through f_is_active that the
                            // range is off.
                            if (f_is_active)
                            {
                                f_ras = bill.get_ras(is_ras_sales, f_client_id, f_branch_id, f_curr_id, value);
                            }

                            int f_unit_id = uni.get_unit_id(f_item_unit, f_item_id);
                            double f_price = 0;
                            double f_discount_percent = 0;

                            // get_discount returns the unit price and the discount percent through
                            // its two ref parameters. The price column chosen by the switch above
                            // is passed as a name.
                            bill.get_discount(f_ras, f_item_id, f_client_id, frm_login.user_id, f_unit_id, value, f_is_active, f_c_type_customize, ref f_price, ref f_discount_percent);
                            // The row is rebuilt only when the cell text differs from the resolved
                            // name. Typing "sug" that resolves to "Sugar" resets the row. Pressing
                            // Enter again on a cell that already reads "Sugar" keeps the
                            // quantities and prices the user has edited.
                            if (!f_item_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                            {
                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = f_item_unit;
                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = f_item_symbol;
                                dg_items.CurrentRow.Cells["cl_price"].Value = f_price;
                                // A fresh row starts with quantity 1 in the three quantity
                                // columns, so total and net price both equal the unit price.
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value = f_price;
                                dg_items.CurrentRow.Cells["cl_safi_price"].Value = f_price;

                                dg_items.CurrentRow.Cells["cl_discount_percent"].Value = f_discount_percent;
                                // The discount amount is price × percent / 100, rounded to 3
                                // decimals, and the net price is the price minus that amount. For
                                // example, price 12.5 at 8% gives discount 1 and net 11.5.
                                dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((f_price * f_discount_percent) / 100, 3);
                                dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                                double unit_rate = uni.get_unit_Rate(f_item_unit, f_item_id);
                                dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                            }
                            // Written after the comparison above, because writing it first would
                            // make the comparison always equal and the row would never be filled.
                            dg_items.CurrentCell.Value = f_item_name;
                        }
                    }

                    // Adds a blank row to the grid only when the last row already has an item
                    // name, so repeated Enter presses do not stack empty rows.
                    insertRow();
                }

                // A separate branch for the unit column. When the current cell belongs to the unit
                // column, it resolves the item from the row's name cell and reprices the row for
                // the unit that was chosen.
                if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                {
                    int f_item_id = 0;
                    try
                    {
                        f_item_id = itm.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                    }
                    catch (Exception err)
                    {
                        ex = err;
                    }
                    DataTable dt_units;
                    string value_r;
                    dt_units = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id);
                    value_r = "";
                    // When the item has more than one unit, get_units gets an empty first
                    // argument. Otherwise the current cell text is passed in both text arguments.
                    // Either way, the returned text becomes the cell's new value.
                    if (dt_units.Rows.Count > 1)
                    {
                        value_r = uni.get_units("", Convert.ToString(dg_items.CurrentCell.Value), f_item_id);
                    }
                    else
                        value_r = uni.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), f_item_id);

                    // The price and amounts are recomputed only when the returned unit differs
                    // from the one already in the cell. Keeping the same unit leaves every value
                    // as it was.
                    if (!value_r.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                    {
                        double f_unit_rate = uni.get_unit_Rate(value_r, f_item_id);
                        dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                        double f_price = 0;
                        // Uses the same index-to-column mapping as the item-name branch. Here the
                        // price comes straight from get_one_prices with the currency value and the
                        // new unit's rate, and no discount lookup is made. Indexes outside 0 to 14
                        // leave the price at 0.
                        int f_b_type_customize = Convert.ToInt32(lblIndexPrice.Button_Text);

                        try
                        {
                            switch (f_b_type_customize)
                            {
                                case 0:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_avg_price", f_unit_rate);
                                    break;

                                case 1:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_sell_price", f_unit_rate);
                                    break;

                                case 2:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_buy_price", f_unit_rate);
                                    break;

                                case 3:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_ngmla_price", f_unit_rate);
                                    break;

                                case 4:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_gmla_price", f_unit_rate);
                                    break;

                                case 5:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_export_price", f_unit_rate);
                                    break;

                                case 6:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_moaz_price", f_unit_rate);
                                    break;

                                case 7:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_last_price_buy", f_unit_rate);
                                    break;

                                case 8:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_last_price_buy_safi", f_unit_rate);
                                    break;

                                case 9:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_max_price_buy", f_unit_rate);
                                    break;

                                case 10:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_min_price_buy", f_unit_rate);
                                    break;

                                case 11:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_last_price_sell", f_unit_rate);
                                    break;

                                case 12:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_last_price_sell_safi", f_unit_rate);
                                    break;

                                case 13:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_max_price_sell", f_unit_rate);
                                    break;

                                case 14:
                                    f_price = uni.get_one_prices(value_r, f_item_id, value, "f_min_price_sell", f_unit_rate);
                                    break;
                            }
                        }
                        catch (Exception err)
                        {
                            ex = err;
                        }
                        dg_items.CurrentRow.Cells["cl_price"].Value = f_price;
                        double count = 0;
                        // A quantity, discount percent or extra percent that is empty or not
                        // numeric makes the parse throw. In that case the value is treated as 0
                        // and the row is still recalculated.
                        try
                        {
                            count = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception err)
                        {
                            ex = err;
                        }
                        double dis_percent = 0;
                        try
                        {
                            dis_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception err)
                        {
                            ex = err;
                        }
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception err)
                        {
                            ex = err;
                        }
                        // total = price × quantity. Discount and extra are percentages of that
                        // total. net = total + extra − discount. Each result is rounded to 3
                        // decimals and read back from the cells. For example, price 4, quantity 3,
                        // 10% discount and 5% extra give total 12, discount 1.2, extra 0.6 and net
                        // 11.4.
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * count, 3);
                        dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())) * dis_percent) / 100, 3);
                        dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())) * extra_percent) / 100, 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                    }
                    dg_items.CurrentCell.Value = value_r;
                }

                try
                {
                    // Moves to the column named by getnextcol within the same row. If that fails,
                    // the catch moves to column 2 of the next row, first adding a row when the
                    // edited row is the last one.
                    dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), iRow];
                }
                catch (Exception err)
                {
                    ex = err;
                    if (dg_items.Rows.Count - 1 == iRow)
                    {
                        dg_items.Rows.Add(1);
                        dg_items.CurrentCell = dg_items[2, iRow + 1];
                    }
                    else
                        dg_items.CurrentCell = dg_items[2, iRow + 1];
                }
                // Recomputes the bill totals after the row has been changed and the cursor has
                // moved.
                calculate();

                double bill_discount = double.Parse(txtBillDiscount.Button_Text);
                double bill_extra = double.Parse(txtBillExtra.Button_Text);
                double pen_discount = double.Parse(txtPenDiscount.Button_Text);
                double pen_extra = double.Parse(txtPenExtra.Button_Text);
                double pen_sum = double.Parse(txtPenSum.Button_Text);
            }
        }

        /// <summary>
        /// Opens the grid's context menu on a right click at the mouse position. When id is
        /// non-negative, the "del" item is shown, and "multiselcet" appears only on the grid's last
        /// row. When id is negative, both items are hidden.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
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
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Opens the store picker, filtered by the current store text and the resolved branch.
        /// After the modal dialog closes, txtStore is overwritten with the dialog's f_store_name.
        /// </summary>
        private void btn_store_Click(object sender, EventArgs e)
        {
            Branch_Class branch = new Branch_Class();
            branch.db = db;

            string br_name = txtBranch.Text;
            int f_branch_id;
            // This starting value is always replaced by one of the two branches below.
            f_branch_id = 1;
            if (string.IsNullOrEmpty(br_name))
            {
                f_branch_id = frm_login.branch_id;
            }
            else
                f_branch_id = branch.getbranchtId(br_name);
            select_store_frm f = new select_store_frm(txtStore.Text, f_branch_id);
            f.ShowDialog();
            txtStore.Text = f.f_store_name;
        }

        /// <summary>
        /// On Enter, passes the typed store text and the resolved branch to get_stories, and
        /// replaces the text box with the name it returns.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch = new Branch_Class();
                branch.db = db;
                string br_name = txtBranch.Text;
                int f_branch_id;
                f_branch_id = 1;
                if (string.IsNullOrEmpty(br_name))
                {
                    f_branch_id = frm_login.branch_id;
                }
                else
                    f_branch_id = branch.getbranchtId(br_name);
                Store_Class stor = new Store_Class();
                stor.db = db;
                string f_store_name = stor.get_stories(txtStore.Text, f_branch_id);
                txtStore.Text = f_store_name;
            }
        }

        /// <summary>
        /// Opens the client picker with the current text and the argument 2, then copies the chosen
        /// name back into txtClient. For a client whose id is greater than 0, it sets the pricing
        /// label and the pricing index that the grid's price switches read.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {
             select_client_frm f = new select_client_frm(txtClient.Text, 2);
            f.ShowDialog();
            txtClient.Text = f.client_name;
            Client_class cl = new Client_class();
            cl.db = db;
            int id1 = cl.getClienttId(txtClient.Text);

            if (id1 > 0)
            {
                // A client whose index_price is any value other than 15 uses its own
                // price_type_name and index_price. For 15, both are taken from tbl_bills_set for
                // the current bill type.
                int s = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + id1).Rows[0][0]);
                if (s != 15)
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + id1).Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + id1).Rows[0][0]);
                }
                else
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                }
            }
            // Discounts are recalculated only when id is 0, and the call happens even if no client
            // was found.
            if (id == 0)
                calculate_discount(id1);
        }

        /// <summary>
        /// Does the same on Enter, using get_clients on the typed text instead of the dialog. It
        /// applies the same index_price rule and the same recalculation when id is 0.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The constructor arguments start with the text of txt_search. The lookup calls
                // below use only txtClient and the db set on the next line.
                Client_class cl = new Client_class(txt_search.Text, "", "", "", "", "", "", "", "", "", "", 0, 0, false, 15, "غير محدد");
                cl.db = db;
                string f_type = cl.get_clients(txtClient.Text, 2);
                txtClient.Text = f_type;
                int id1 = cl.getClienttId(txtClient.Text);
                if (id1 > 0)
                {
                    int s = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + id1).Rows[0][0]);
                    if (s != 15)
                    {
                        lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + id1).Rows[0][0]);
                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + id1).Rows[0][0]);
                    }
                    else
                    {
                        lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    }
                }
                if (id == 0)
                    calculate_discount(id1);
            }
        }

        /// <summary>
        /// Appends one row to the grid when its last row has a non-blank item name, then calls
        /// numeric_rows. A null, DBNull or whitespace name leaves the grid unchanged.
        /// </summary>
        private void insertRow()
        {
            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == null || dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value || String.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString()))
            {
                return;
            }
            else
            {
                dg_items.Rows.Add();
                numeric_rows();
            }
        }

        /// <summary>
        /// Ignores the first two columns. A row counts as empty only when every later cell is null,
        /// DBNull or whitespace, so a row holding only values in columns 0 and 1 is still skipped
        /// by check().
        /// </summary>
        private bool is_all_cell_empty(int IRow)   // make sure if all cells in this row is empty
        {
            DataGridViewRow row = dg_items.Rows[IRow];
            foreach (DataGridViewCell c in row.Cells)
            {
                if (c.ColumnIndex < 2)
                {
                    continue;
                }
                if (c.Value != null && c.Value != DBNull.Value && !String.IsNullOrWhiteSpace(c.Value.ToString()))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Validates the bill and returns false at the first problem, after showing a tooltip or
        /// message and focusing or selecting the field at fault. The header is checked in this
        /// order: currency value, store present and known, client known if given, client required
        /// when cboTypePayment index is 1, branch known if given, representative known if given,
        /// and grid not empty. Only then are the rows checked. The method returns true only when
        /// every non-blank row passes.
        /// </summary>
        public bool check()
        {
            Items_class item = new Items_class();
            item.db = db;
            Store_Class s = new Store_Class();
            s.db = db;
            Branch_Class br = new Branch_Class();
            br.db = db;
            Mandob_class mndob = new Mandob_class();
            mndob.db = db;
            Units_class un = new Units_class();
            un.db = db;

            int f_branch_id = 0;
            int f_store_id = 0;
            int f_item_id = 0;
            int f_mandob_id = 0;
            /////////
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 0);
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            /////////
            if (string.IsNullOrEmpty(txtStore.Text))
            {
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 0);
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
            DataTable dt2;
            DataTable dt;
            // The store is looked up by exact name. An empty result means the typed name matches
            // no store.
            dt = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Text, false);
            if (dt.Rows.Count == 0)
            {
                toolTipmessage.Show("المستودع غير موجود", txtStore, 0);
                toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                txtStore.Focus();

                return false;
            }
            /////////
            if (!string.IsNullOrEmpty(txtClient.Text))
            {
                dt2 = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Text, false);
                if (dt2.Rows.Count == 0)
                {
                    toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                    toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                    txtClient.Focus();
                    return false;
                }
            }
            // Payment index 1 makes a client compulsory. For other payment types, an empty client
            // is accepted.
            if (cboTypePayment.SelectedIndex == 1) // الدفع اجل
            {
                if (string.IsNullOrEmpty(txtClient.Text))
                {
                    toolTipmessage.Show("الرجاء اختر عميل", txtClient, 0);
                    toolTipmessage.Show("الرجاء اختر عميل", txtClient, 5000);
                    txtClient.Focus();
                    return false;
                }
            }
            /////////
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                dt2 = db.pSelect("select * from tbl_branch where f_branch_name=@a", "@a", txtBranch.Text, false);
                if (dt2.Rows.Count == 0)
                {
                    toolTipmessage.Show("الفرع غير موجود", txtBranch, 0);
                    toolTipmessage.Show("الفرع غير موجود", txtBranch, 5000);
                    txtBranch.Focus();
                    return false;
                }
            }
            /////////
            if (!string.IsNullOrEmpty(txt_mandob.Text))
            {
                dt2 = db.pSelect("select * from tbl_mandob where mandob_name=@a", "@a", txt_mandob.Text, false);
                if (dt2.Rows.Count == 0)
                {
                    toolTipmessage.Show("المندوب غير موجود", txt_mandob, 0);
                    toolTipmessage.Show("المندوب غير موجود", txt_mandob, 5000);
                    txt_mandob.Focus();
                    return false;
                }
            }
            if (is_datagrid_empty(dg_items))
            {
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                dg_items.Focus();
                return false;
            }
            else
            {
                // The branch, store and representative ids are resolved once before the row loop.
                // A blank representative becomes id 0, and all three are passed to get_count_now
                // in the stock test.
                if (!string.IsNullOrEmpty(txtBranch.Text))
                {
                    f_branch_id = br.getbranchtId(txtBranch.Text);
                }
                else
                    f_branch_id = frm_login.branch_id;
                f_store_id = s.getStoretId(txtStore.Text);
                if (!string.IsNullOrEmpty(txt_mandob.Text))
                {
                    f_mandob_id = mndob.getmandobtId(txt_mandob.Text);
                }
                else
                    f_mandob_id = 0;
                // The per-row order is: blank-row skip, item name, item exists, symbol, quantity
                // present and non-zero, price, total, discount limit, then the price rules and
                // stock checks for bill types 1, 6 and 19.
                for (int iRow = 0; iRow < dg_items.Rows.Count; iRow++)
                {
                    // Any exception while checking a row shows a message and fails the check.
                    try
                    {
                        if (is_all_cell_empty(iRow))
                        {
                            continue;
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[iRow].Cells["cl_item_name"].Value)))
                        {
                            message f3 = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (iRow + 1).ToString());
                            f3.ShowDialog();
                            if (dg_items.Rows[iRow].Cells["cl_item_name"].Visible)
                                dg_items.Rows[iRow].Cells["cl_item_name"].Selected = true;
                            return false;
                        }
                        dt = db.pSelect("select * from tbl_items where f_item_name=@name", "@name", Convert.ToString(dg_items.Rows[iRow].Cells["cl_item_name"].Value), false);
                        if (dt.Rows.Count == 0)
                        {
                            message f5 = new message("المادة غير موجودة  في السطر رقم : " + (iRow + 1).ToString());

                            f5.ShowDialog();
                            if (dg_items.Rows[iRow].Cells["cl_item_name"].Visible)
                                dg_items.Rows[iRow].Cells["cl_item_name"].Selected = true;
                            return false;
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[iRow].Cells["cl_item_symbol"].Value)))
                        {
                            message f4 = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (iRow + 1).ToString());
                            f4.ShowDialog();
                            if (dg_items.Rows[iRow].Cells["cl_item_symbol"].Visible)
                                dg_items.Rows[iRow].Cells["cl_item_symbol"].Selected = true;
                            return false;
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[iRow].Cells["cl_w_safi"].Value)))
                        {
                            message f6 = new message("الرجاء ادخل الكمية في السطر رقم : " + (iRow + 1).ToString());
                            f6.ShowDialog();
                            if (dg_items.Rows[iRow].Cells["cl_w_safi"].Visible)
                                dg_items.Rows[iRow].Cells["cl_w_safi"].Selected = true;
                            return false;
                        }
                        if (Convert.ToDouble(dg_items.Rows[iRow].Cells["cl_w_safi"].Value) == 0)
                        {
                            message f9 = new message("الكمية صفر في السطر رقم : " + (iRow + 1).ToString());
                            f9.ShowDialog();
                            if (dg_items.Rows[iRow].Cells["cl_w_safi"].Visible)
                                dg_items.Rows[iRow].Cells["cl_w_safi"].Selected = true;
                            return false;
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[iRow].Cells["cl_price"].Value)))
                        {
                            message f7 = new message("الرجاء ادخل السعر في السطر رقم : " + (iRow + 1).ToString());
                            f7.ShowDialog();
                            if (dg_items.Rows[iRow].Cells["cl_price"].Visible)
                                dg_items.Rows[iRow].Cells["cl_price"].Selected = true;
                            return false;
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[iRow].Cells["cl_total"].Value)))
                        {
                            message f8 = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (iRow + 1).ToString());
                            f8.ShowDialog();
                            if (dg_items.Rows[iRow].Cells["cl_total"].Visible)
                                dg_items.Rows[iRow].Cells["cl_total"].Selected = true;
                            return false;
                        }
                        // A discount percent that cannot be converted counts as 0, so it never
                        // exceeds the limit.
                        double dis = 0;
                        try
                        {
                            dis = Convert.ToDouble(dg_items.Rows[iRow].Cells["cl_discount_percent"].Value);
                        }
                        catch (Exception ex)
                        {
                        }
                        // The user's max_discount is checked only when it is above 0, so a limit
                        // of 0 allows any percent. For example, a limit of 15 rejects a row at
                        // 20%.
                        double max_dis = Convert.ToDouble(db.pSelect("select max_discount from tbl_users where id=" + frm_login.user_id).Rows[0][0]);
                        if (max_dis > 0)
                            if (dis > max_dis)
                            {
                                message f8 = new message("نسبة الحسم أكبر من المسموح به للمستخدم في السطر رقم : " + (iRow + 1).ToString());
                                f8.ShowDialog();
                                if (dg_items.Rows[iRow].Cells["cl_discount_percent"].Visible)
                                    dg_items.Rows[iRow].Cells["cl_discount_percent"].Selected = true;
                                return false;
                            }
                        Users_class user = new Users_class();
                        user.db = db;
                        // These two price rules run only for bill types 1, 6 and 19, and each one
                        // only when is_active returns false for its key and the logged-in user.
                        if (f_bill_type == 1 || f_bill_type == 6 || f_bill_type == 19)
                        {
                            if (!user.is_active("prevent_sellout_less", frm_login.user_id))
                            {
                                string itemName = Convert.ToString(dg_items.Rows[iRow].Cells["cl_item_name"].Value);
                                f_item_id = item.getItemtId(itemName);
                                string item_unit = Convert.ToString(dg_items.Rows[iRow].Cells["cl_item_unit"].Value);
                                double f_unit_rate = un.get_unit_Rate(item_unit, f_item_id);
                                double f_curr_value = Convert.ToDouble(txtCurValue.Text);
                                double f_price = Convert.ToDouble(dg_items.Rows[iRow].Cells["cl_price"].Value);
                                // The cost is the f_avg_price for the row's unit, at the rate in
                                // txtCurValue and the unit's rate. A price of 0 skips this test,
                                // and the zero-price rule below handles it instead.
                                double valueOfitemAvg = un.get_one_prices(item_unit, f_item_id, f_curr_value, "f_avg_price", f_unit_rate);
                                if (f_price > 0)
                                    if (f_price < valueOfitemAvg)
                                    {
                                        message f8 = new message("السعر الافرادي أقل من سعر التكلفة " + valueOfitemAvg + " في السطر رقم" + (iRow + 1).ToString());
                                        f8.ShowDialog();
                                        if (dg_items.Rows[iRow].Cells["cl_price"].Visible)
                                            dg_items.Rows[iRow].Cells["cl_price"].Selected = true;
                                        return false;
                                    }
                            }
                            if (!user.is_active("prevent_sell_zero", frm_login.user_id))
                            {
                                double f_price = Convert.ToDouble(dg_items.Rows[iRow].Cells["cl_price"].Value);
                                if (f_price == 0)
                                {
                                    message f8 = new message("السعر الافرادي صفر  في السطر رقم" + (iRow + 1).ToString());
                                    f8.ShowDialog();
                                    if (dg_items.Rows[iRow].Cells["cl_price"].Visible)
                                        dg_items.Rows[iRow].Cells["cl_price"].Selected = true;
                                    return false;
                                }
                            }
                        }

                        double sumInStore = 0;
                        // The stock test runs only for a bill whose id is 0, when is_prevent_neg
                        // is set and the bill type is 1, 6 or 19. Service items are exempt.
                        bool is_prevent = Convert.ToBoolean(db.pSelect("select is_prevent_neg from tbl_general_setting").Rows[0][0].ToString());
                        if (id == 0)
                            if (is_prevent)
                                if (f_bill_type == 1 || f_bill_type == 6 || f_bill_type == 19)
                                {
                                    f_item_id = item.getItemtId(Convert.ToString(dg_items.Rows[iRow].Cells["cl_item_name"].Value));
                                    double quan = Convert.ToDouble(dg_items.Rows[iRow].Cells["cl_w_safi"].Value);
                                    string item_unit = Convert.ToString(dg_items.Rows[iRow].Cells["cl_item_unit"].Value);
                                    double unit_rate = un.get_unit_Rate(item_unit, f_item_id);
                                    bool is_service = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);
                                    double sumNow;
                                    sumNow = 0;
                                    // The demand in base units is this row's quantity × unit rate
                                    // plus the same item on earlier rows. For example, 2 boxes at
                                    // rate 12 on an earlier row and 5 pieces at rate 1 here give
                                    // 29, so a stock of 28 fails the row.
                                    sumNow = quan * unit_rate + countinBillBeforRow(f_item_id, iRow);
                                    sumInStore = get_count_now(f_item_id, f_store_id, f_branch_id, f_mandob_id);
                                    if (!is_service && sumInStore < sumNow)
                                    {
                                        message f8 = new message("المادة في السطر رقم  : " + (iRow + 1).ToString() + " غير متوفرة");
                                        f8.ShowDialog();
                                        if (dg_items.Rows[iRow].Cells["cl_item_name"].Visible)
                                            dg_items.Rows[iRow].Cells["cl_item_name"].Selected = true;
                                        return false;
                                    }
                                }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in a row, such as a missing tbl_users row or a quantity
                        // that cannot be converted, is reported with the row number and fails the
                        // whole check.
                        message fe = new message(ex.Message + " : " + (iRow + 1).ToString());
                        fe.ShowDialog();
                        return false;
                    }
                }

                return true;
            }
        }
        /// <summary>
        /// Adds up, in base units, the quantity of the given item on rows 0 to iRow − 1. Each row's
        /// cl_w_safi is multiplied by its unit rate. A row that throws during lookup, such as one
        /// with a null item name, adds nothing, and iRow 0 returns 0.
        /// </summary>
        public double countinBillBeforRow(int f_item_id, int iRow)  // احتساب كل الكميات التي ظهرت في الفاتورة لنفس هذه المادة 
        {
            Items_class item = new Items_class();
            item.db = db;
            Units_class u = new Units_class();
            u.db = db;
            double quantity = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    int itemId = item.getItemtId(dg_items.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string item_unit = Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value);
                    double unit_rate = u.get_unit_Rate(item_unit, itemId);
                    // Only rows whose resolved item id matches are counted, so the same item
                    // entered in different units is summed in one base unit.
                    if (f_item_id == itemId)
                        quantity += (Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value) * unit_rate);
                }
                catch (Exception ex)
                {
                }
            }
            return quantity;
        }
    }
}
