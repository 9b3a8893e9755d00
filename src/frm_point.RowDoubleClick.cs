/*
 * Double-clicking a cell on an invoice line opens an editor for that line, writes the result back
 * into the grid row and recomputes the row's money columns. Editors are a unit picker, a numeric
 * keypad, a date picker or a serial picker. Most keypad editors first check a permission built
 * from the bill type. The helper objects for items, units, stores, bills and clients are created
 * again on every click and all get the form's db. When the unit or quantity changes on bill type
 * 1, or the bonus changes on any bill, an item tracked by expiry, serial or both is split into
 * stock batch lines. Those lines come from the bill helper, followed by zero-priced bonus lines.
 * Every money figure follows the same chain: total = price × quantity, discount and extra are
 * percentages of the total, and net = total + extra − discount, each rounded to two decimals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Net.Http;
using System.Drawing.Printing;
using Microsoft.PointOfService;
using System.Linq;
using System.Management;
using System.Security.Claims;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Cyotek.Windows.Forms;

namespace Melrero
{
    public partial class frm_point : Form
    {
        /// <summary>
        /// Handles a double-click on a line of the invoice grid. The unit column is matched by name
        /// and the others by column index, so reordering grid columns changes which editor opens.
        /// Every edit branch that does not return early ends with the shared renumber and
        /// recalculation steps at the bottom.
        /// </summary>
        private void dg_point_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The item helper turns the name in the row's cl_item_name cell into an item id. The
            // unit, quantity, bonus, expiry and serial branches all rely on that id for their
            // lookups.
            Items_class item = new Items_class();
            // Each helper gets the form's db right after it is created and before any call on it.
            // A helper used without this assignment would not share the form's data access.
            item.db = this.db;
            // The unit helper does four jobs: it opens the unit picker, gives the rate between a
            // unit and the base unit, resolves a unit id, and converts batch counts back into the
            // line's unit.
            Units_class unit = new Units_class();
            unit.db = this.db;
            // The store helper is used only once, just below, to turn the store box text into an
            // id for the batch filters.
            Store_Class s = new Store_Class();
            s.db = this.db;
            // This query reads the exchange value of the selected currency from the first result
            // row. It has to find a row for the currency name in the button text, or the indexer
            // throws before any edit runs.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
            // The bill helper supplies the bonus calculation, the client points and the price
            // lookup. It also returns the expiry, serial and combined batch lists that drive the
            // line splitting.
            Bill_class bill = new Bill_class();
            bill.db = this.db;
            // The client helper is used only in the unit branch, to resolve the client id for the
            // points and price lookups.
            Client_class C = new Client_class();
            C.db = this.db;
            // The store id is read once, before any branch runs, from the current text of the
            // store box. It is built into every batch filter and into the filter given to the
            // serial picker.
            int store_id = s.getStoretId(txtStore.Button_Text);
            // The branch box text is read as is. Only an empty or null value counts as "no
            // branch"; whitespace is passed on to the id lookup.
            string branch = txtBranch.Button_Text;
            int branch_id;
            Branch_Class b = new Branch_Class();
            b.db = this.db;
            // An empty branch box falls back to the branch the user logged in with. Otherwise the
            // branch name is resolved to its id.
            if (String.IsNullOrEmpty(branch))
            {
                // The branch id saved at login is a static value on the login form, so every open
                // bill form falls back to the same branch.
                branch_id = frm_login.branch_id;
            }
            else
            {
                // The id found here goes into every store and branch filter below, and into the
                // points lookup in the unit branch.
                branch_id = b.getbranchtId(branch);
            }
            // The row index is captured before any rows are inserted. Split rows always go below
            // it, so this index keeps pointing at the edited line and is used as the source to
            // copy from.
            int rowindex = dg_point.CurrentCell.RowIndex;
            // Despite its name, this holds the column index. The else-if chain below compares it
            // with fixed positions 5 to 11 and 14 to 16. Because the unit column is tested first,
            // by name, it wins even if it is moved to one of those positions.
            int columnname = dg_point.CurrentCell.ColumnIndex;
            // The unit column is found by its name rather than its position, unlike the numeric
            // branches that follow.
            if (dg_point.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
            {
                // Starting at 0 means a failed name lookup still leaves a usable int for the
                // queries that follow.
                int item_id = 0;
                try
                {
                    // If the item name cannot be resolved, the id stays 0 and the unit query below
                    // simply finds no units.
                    item_id = item.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                }
                catch (Exception ex)
                {
                }
                // Only the row count of this table is used, to choose how the unit picker is
                // called. The item id is an int, so it is formatted straight into the query text.
                DataTable temp_unit = db.pSelect("select * from tbl_units where f_item_id=" + item_id.ToString());
                // The picker's result becomes the line's new unit. The rate, unit id and price
                // lookups below are all based on it rather than on the old cell value.
                string chossen_unit = "";
                // With more than one unit, the picker gets an empty preselection and the current
                // unit as the second argument. With zero or one unit, the current cell value is
                // passed in both places.
                if (temp_unit.Rows.Count > 1)
                {
                    // For an item with several units, the first argument is empty, so the picker
                    // opens with nothing preselected. The current unit is still passed as the
                    // second argument.
                    chossen_unit = unit.get_units("", Convert.ToString(dg_point.CurrentCell.Value), item_id);
                }
                else
                    chossen_unit = unit.get_units(Convert.ToString(dg_point.CurrentCell.Value), Convert.ToString(dg_point.CurrentCell.Value), item_id);
                // The unit rate converts between the chosen unit and the base unit. It feeds the
                // bonus calculation here and every count conversion in the splitting below.
                Double curr_rate = unit.get_unit_Rate(chossen_unit, item_id);
                // The bonus is recalculated for the current quantity using the new unit's rate.
                // This happens before the unit name is written, so the cell still shows the old
                // unit while the bonus is computed.
                dg_point.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, curr_rate);
                dg_point.CurrentCell.Value = chossen_unit;

                dg_point.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, curr_rate);
                dg_point.CurrentCell.Value = chossen_unit;

                // The price type is read from the label text, and the switch below matches that
                // text exactly.
                string type = lbl_price_type.Button_Text;
                string type_s = "";
                // This maps the price-type label on the form to the item price column passed to
                // the pricing lookup. A label not listed here leaves the column name empty.
                switch (type)
                {
                    // Each case compares the complete Arabic label text. Any change to the wording
                    // on the label must be copied here, or the price column name stays empty.
                    case "سعر المبيع":
                        type_s = "f_sell_price";
                        break;
                    case "سعر الشراء":
                        type_s = "f_buy_price";
                        break;
                    case "سعر ن جملة":
                        type_s = "f_ngmla_price";
                        break;
                    case "سعر جملة":
                        type_s = "f_gmla_price";
                        break;
                    case "سعر التصدير":
                        type_s = "f_export_price";
                        break;
                    case "سعر الموزع":
                        type_s = "f_moaz_price";
                        break;
                }

                //start price
                int client_id = C.getClienttId(txtClient.Button_Text);
                // The currency id comes from the same first-row lookup as the exchange value, so
                // it has the same requirement that the currency exists.
                int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
                // The price starts at 0 and is filled through the ref argument of get_discount.
                // The same local value is later copied onto every split line.
                double price = 0;
                // When the points lookup is skipped, ras stays 0, and that 0 is what the price
                // lookup receives.
                double ras = 0;
                // Both flags start false. A failed or empty settings query therefore leaves the
                // range feature off instead of stopping the edit.
                Boolean is_active_flag = false;
                Boolean is_ras = false;
                try
                {
                    // Both range flags default to false when the settings query fails or returns
                    // no row. That turns off the client points lookup below.
                    is_active_flag = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception ex) { }
                // The points flag is read in its own try. A failure here does not undo the
                // is_active flag read just above.
                try
                {
                    is_ras = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception ex) { }
                // Points are looked up only when the range feature is active and a client is
                // selected. The result is also shown in the points box.
                if (is_active_flag && !string.IsNullOrEmpty(txtClient.Button_Text))
                {
                    // The points lookup needs the client, the branch, the currency id and the
                    // exchange value from the top of the handler. It takes is_ras to choose how
                    // the figure is worked out.
                    ras = bill.get_ras(is_ras, client_id, branch_id, curr_id, curr_value);
                    // Concatenating with an empty string turns the number into text for the points
                    // box, using the current culture's number format.
                    txtPoinNum.Button_Text = ras + "";
                }
                // The unit id is resolved from the unit just chosen, so the price lookup prices
                // the line in that unit.
                int t_unit_id = unit.get_unit_id(chossen_unit, item_id);
                Double t_profit = 0;
                // This returns the unit price for the chosen unit and price column, and a profit
                // figure through ref parameters. Only the price is written to the grid.
                bill.get_discount(ras, item_id, client_id, frm_login.user_id, t_unit_id, curr_value, is_active_flag, type_s, ref price, ref t_profit);
                // The price goes into the cell because the final total below parses cl_price back
                // from the grid. The split loops instead use the local price directly.
                dg_point.CurrentRow.Cells["cl_price"].Value = price;

                //start discount
                double item_val = 0;

                // Each value is read back from the grid on its own, and an empty or non-numeric
                // cell leaves it at 0.
                try
                {
                    // This first read of the quantity is replaced by the second read after the
                    // split, so only that later value reaches the totals.
                    item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                // An empty discount percentage cell throws inside the try and leaves 0, so the
                // split lines get no discount.
                double discount_percent = 0;
                try
                {
                    discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                // The extra percentage is read the same way. Its value is used both on split lines
                // and in the final totals.
                double extra_percent = 0;
                try
                {
                    extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                double prize = 0;
                try
                {
                    // The bonus currently on the row is read here and passed to the batch lookup,
                    // which can use it for the extra bonus lines.
                    prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                //start expire
                if (f_bill_type == 1)
                {
                    // These two flags choose the split mode: expiry only, serial only, or both. An
                    // item with neither keeps its single line.
                    Boolean T_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                    // Each flag comes from a separate query on the item's row. Both need a row for
                    // the item id, so an id of 0 with no matching row throws here.
                    Boolean T_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                    // The filter limits batch lookups to this item in the selected store and
                    // branch, and it is passed as a ready WHERE clause.
                    string filter = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                    // The full item row is loaded once, and its descriptive fields are reused for
                    // every inserted line.
                    DataTable t_items = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    // These descriptive item fields are copied onto every inserted row, so split
                    // lines show the same details as the original.
                    string raf = t_items.Rows[0]["f_item_raf"].ToString();
                    // These details are read from the item table rather than from the grid, so
                    // inserted lines get the stored values even if the original line showed
                    // something else.
                    string weight = t_items.Rows[0]["f_item_weight"].ToString();
                    string degree = t_items.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = t_items.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = t_items.Rows[0]["f_item_style"].ToString();
                    // Exactly one of the three branches can run. When neither flag is set, none of
                    // them runs and the line keeps its single row.
                    if (T_expire && !T_serial)
                    {
                        double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        // This list is filled by get_expire through its ref argument. Each entry
                        // becomes a bonus line under the paid batches.
                        List<MyExpire> items = new List<MyExpire>();
                        // The call returns the batches that cover the requested quantity and,
                        // through the out list, further batches for the bonus. The first batch
                        // always replaces the current line, so the list needs at least one entry.
                        List<MyExpire> expire = bill.get_expire(filter, r, prize, curr_rate, ref items);
                        // The batch count is converted back into the line's unit with the rate.
                        // The row therefore shows the quantity in the same unit the user chose.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(expire[0].count, 1, curr_rate);
                        // The expiry of the first batch is written to the edited line itself.
                        dg_point.CurrentRow.Cells["cl_expire"].Value = expire[0].expire;
                        // Serial is cleared because this item is tracked by expiry only.
                        dg_point.CurrentRow.Cells["cl_serial"].Value = ""; ;
                        // The bonus on the original line is cleared because the bonus is carried
                        // by the extra rows added below.
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                        // The loop starts at 1 because batch 0 has already taken over the edited
                        // line. With a single batch, no paid line is inserted.
                        for (int i = 1; i < expire.Count; i++)
                        {
                            // Inserting at rowindex + i shifts the later rows down, so the batches
                            // stay in order directly under the original line. The row counter
                            // field grows by one for each inserted line.
                            dg_point.Rows.Insert(rowindex + i, 1);
                            // Name, symbol and unit are copied from the edited line, which at this
                            // point already holds the first batch. Every split line therefore
                            // shows the same item and unit.
                            dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                            // Each split line gets the price returned by the lookup above, and its
                            // total below is worked out from that same local value.
                            dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                            // Each batch count is converted with the same curr_rate as the first
                            // batch, so all split lines share one unit.
                            dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(expire[i].count, 1, curr_rate);
                            dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = expire[i].expire;
                            dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = "";
                            // Each split line is priced on its own quantity with the same rates.
                            // For example, 4 units at 10 give a total of 40; 10 % discount gives
                            // 4; 5 % extra gives 2; net 40 + 2 − 4 = 38.
                            dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                            // The net is computed last because it parses back the total, extra and
                            // discount cells written just before it.
                            dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                            // The percentages are copied from the original line so later edits of
                            // either line recalculate the same way.
                            dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                            // These descriptive fields come from the item row loaded before the
                            // split.
                            dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                            // Paid split lines carry no bonus. Any bonus for this item appears
                            // only on the lines added in the next loop.
                            dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";

                            // The row counter field goes up once for each line added to the grid.
                            row++;
                        }
                        // Bonus batches go after all the paid batch lines, starting at
                        // expire.Count + rowindex. They have zero quantity and zero money columns,
                        // and their bonus column holds the batch count converted through the
                        // line's unit rate.
                        for (int i = 0; i < items.Count; i++)
                        {
                            // The index skips past all paid lines. For example, with rowindex 3
                            // and three paid batches, the paid lines fill rows 3 to 5, and two
                            // bonus batches are inserted at rows 6 and 7.
                            dg_point.Rows.Insert(expire.Count + rowindex + i, 1);
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                            // A quantity of 0 keeps the bonus line out of the paid total. Its
                            // price is still filled in for display.
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                            // Each bonus line shows the expiry of the batch it is drawn from.
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_expire"].Value = items[i].expire;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_serial"].Value = "";
                            // All four money columns are set to 0, so the bill totals count only
                            // the paid lines.
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                            // The unit is read back from the line just filled, which is a copy of
                            // the edited line's unit.
                            string t_unit = Convert.ToString(dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value);
                            // The rate is re-read from the copied unit name. Because the unit
                            // matches the original line, this gives the same conversion as
                            // curr_rate.
                            Double rate = unit.get_unit_Rate(t_unit, item_id);
                            // The bonus batch count is converted through the rate and stored in
                            // the bonus column, while the quantity column stays 0.
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                            // Bonus lines also advance the row counter field.
                            row++;
                        }
                    }
                    //start serial
                    else if (!T_expire && T_serial)
                    {
                        // This is the serial-tracked variant of the same split. Lines are given
                        // serial numbers and the expiry column is emptied.
                        double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        // This list receives the serial batches set aside for the bonus, filled by
                        // get_serial through its ref argument.
                        List<MySerial> items = new List<MySerial>();
                        // The filter, the quantity, the bonus currently on the row and the unit
                        // rate are passed on. The returned list must hold at least one serial
                        // batch.
                        List<MySerial> serials = bill.get_serial(filter, r, prize, curr_rate, ref items);
                        // The first serial batch takes over the current line, with its count
                        // converted to the line's unit.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(serials[0].count, 1, curr_rate);
                        // The first serial batch's serial is written to the edited line.
                        dg_point.CurrentRow.Cells["cl_serial"].Value = serials[0].serial;
                        // Expiry is cleared because this item is tracked by serial only.
                        dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                        // As in the expiry branch, the loop starts at 1 because batch 0 is already
                        // on the edited line.
                        for (int i = 1; i < serials.Count; i++)
                        {
                            // Additional serial lines are inserted under the original in the order
                            // they were returned.
                            dg_point.Rows.Insert(rowindex + i, 1);
                            // The item identity is copied from the edited line, which now holds
                            // the first serial batch.
                            dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                            // The serial batch count is converted with the line's rate, so all
                            // serial lines share the chosen unit.
                            dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(serials[i].count, 1, curr_rate);
                            dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = "";
                            // Each paid line carries the serial of its own batch.
                            dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = serials[i].serial;
                            dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                            dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                            string t_unit = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                            Double rate = unit.get_unit_Rate(t_unit, item_id);
                            // The bonus stays 0 on the paid serial lines. Only the rows added in
                            // the next loop carry it.
                            dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";
                            // The row counter field grows for each paid serial line.
                            row++;
                        }
                        // Bonus serial lines are placed at serials.Count + rowindex + i. The first
                        // one sits directly after the last paid serial line.
                        for (int i = 0; i < items.Count; i++)
                        {
                            // Bonus serial rows follow all paid serial lines and carry only the
                            // serial, the details and the bonus count.
                            dg_point.Rows.Insert(serials.Count + rowindex + i, 1);
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                            // A zero quantity and zero money columns keep bonus serial lines out
                            // of the bill totals.
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_expire"].Value = "";
                            // The bonus line shows the serial of its bonus batch.
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_serial"].Value = items[i].serial;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                            string t_unit = Convert.ToString(dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_unit"].Value);
                            Double rate = unit.get_unit_Rate(t_unit, item_id);
                            // The converted bonus count is stored in the bonus column for this
                            // serial line.
                            dg_point.Rows[serials.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                            row++;
                        }
                    }
                    //start expire and serial
                    else if (T_expire && T_serial)
                    {
                        // For items tracked by both expiry and serial, each line gets both values
                        // from the combined batch list.
                        double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        // Bonus batches carrying both an expiry and a serial are returned into
                        // this list.
                        List<MyExpireSerial> items = new List<MyExpireSerial>();
                        // The combined lookup takes the same filter, quantity, bonus and rate as
                        // the other two. Its first entry replaces the edited line.
                        List<MyExpireSerial> expire = bill.get_expire_serial(filter, r, prize, curr_rate, ref items);
                        // The first combined batch's count, converted to the line's unit, becomes
                        // the edited line's quantity.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(expire[0].count, 1, curr_rate);
                        dg_point.CurrentRow.Cells["cl_expire"].Value = expire[0].expire;
                        // Both tracking values come from the same first batch, so the edited line
                        // shows a matching expiry and serial pair.
                        dg_point.CurrentRow.Cells["cl_serial"].Value = expire[0].serial;
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                        // Paid combined batches are inserted under the original line, just as in
                        // the two cases above.
                        for (int i = 1; i < expire.Count; i++)
                        {

                            // Paid combined batches are inserted one below another, starting right
                            // under the edited line.
                            dg_point.Rows.Insert(rowindex + i, 1);
                            dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                            dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(expire[i].count, 1, curr_rate);
                            dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = expire[i].expire;
                            // Each paid line gets both its batch's expiry and its serial.
                            dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = expire[i].serial;
                            dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                            dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                            dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                            string t_unit = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                            Double rate = unit.get_unit_Rate(t_unit, item_id);
                            // The bonus is stored as the number 0 here rather than the text "0".
                            // Both read back as 0 when parsed.
                            dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = 0;
                            row++;
                        }
                        // Bonus combined batches come last, with zero money columns and the
                        // converted bonus count.
                        for (int i = 0; i < items.Count; i++)
                        {
                            // Bonus combined batches are inserted after all expire.Count paid
                            // lines.
                            dg_point.Rows.Insert(expire.Count + rowindex + i, 1);
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                            // The bonus line takes both the expiry and the serial of its bonus
                            // batch.
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_expire"].Value = items[i].expire;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_serial"].Value = items[i].serial;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                            string t_unit = Convert.ToString(dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value);
                            Double rate = unit.get_unit_Rate(t_unit, item_id);
                            // The converted bonus count is placed in the bonus column, and the
                            // quantity stays 0.
                            dg_point.Rows[expire.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                            row++;
                        }
                    }
                }
                // Quantity and percentages are read again because the split may have replaced the
                // current line's quantity with that of its first batch.
                item_val = 0;

                // A cell that cannot be parsed leaves item_val at the 0 set just above, which
                // makes the total 0.
                try
                {
                    item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                try
                {
                    discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                try
                {
                    extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                // Total = unit price × quantity; discount and extra are percentages of that total;
                // net = total + extra − discount. Each step is rounded to 2 decimals, and the
                // order matters because each cell is parsed back for the next step.
                dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * item_val, 2);
                // The discount is taken from the total cell just written, after it has been
                // rounded. For example, a total of 36 with 5 % gives 1.8.
                dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount_percent) / 100, 2); ;
                dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra_percent) / 100, 2);
                // Worked through the chain: price 12 and quantity 3 give 36; a 5 % discount gives
                // 1.8; no extra gives 0; net = 36 + 0 − 1.8 = 34.2.
                dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                //end price  
            }
            else if (columnname == 5)
            {
                // A new user helper is created for each permission check and gets the form's db
                // like the other helpers.
                Users_class user = new Users_class();
                user.db = this.db;
                // The right to change the quantity is checked against a permission key built from
                // the form name, the bill type and "_value". A user without it gets a message, and
                // the handler returns before any recalculation.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_value", frm_login.user_id))
                {
                    // The access denied message is shown modally, and the handler then returns
                    // without renumbering or recalculating.
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                // The keypad is prefilled with the current cell text. Calling ToString on the cell
                // value throws if the cell is null.
                frm_keypad frm;
                // The keypad opens with the current quantity. Only the Yes result applies a
                // change.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل الكمية", true);
                // Only Yes and No are handled. Any other dialog result changes nothing, but the
                // shared renumber and recalculation at the end still run.
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // A quantity of zero is ignored. Returning here also skips the renumbering
                        // and recalculation at the end of the handler.
                        if (Convert.ToDouble(frm.value) == 0)
                            return;
                        // The keypad value is written to the cell before the item lookups, so
                        // every later read of cl_item_value sees the new quantity.
                        dg_point.CurrentCell.Value = frm.value;

                        // The item id starts at 0 so a failed name lookup still leaves a value for
                        // the unit and bonus calls.
                        int item_id = 0;
                        try
                        {
                            // If the name lookup fails, the item id stays 0, and the unit rate and
                            // bonus are then computed for id 0.
                            item_id = item.getItemtId((dg_point.CurrentRow.Cells["cl_item_name"]).Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The rate comes from the unit already on the line. Calling ToString on an
                        // empty unit cell throws here, outside any try.
                        double curr_rate = unit.get_unit_Rate((dg_point.CurrentRow.Cells["cl_item_unit"]).Value.ToString(), item_id);
                        // The bonus is recalculated for the new quantity before the line is split,
                        // and the split branches below compute it again into prize2.
                        dg_point.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, curr_rate);

                        // A price cell that cannot be parsed leaves 0, and every split line and
                        // total is then priced at 0.
                        double price = 0;
                        try
                        {
                            // The unit price already on the line is kept. Changing the quantity
                            // does not run the price lookup again.
                            price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The discount percentage is read before the split, so split lines use the
                        // value the line had before this edit.
                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The extra percentage is read the same way and is applied to each split
                        // line.
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The same batch split as in the unit branch runs here for bill type 1,
                        // using the new quantity.
                        if (f_bill_type == 1)
                        {
                            // These lookups repeat the unit branch's flag, filter and item row
                            // reads, so the same item row must exist.
                            Boolean T_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                            Boolean T_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                            // The filter is a ready WHERE clause that limits batches to this item
                            // in the chosen store and branch.
                            string filter = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                            DataTable t_items = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                            // The descriptive fields are read once here and copied onto every
                            // inserted line.
                            string raf = t_items.Rows[0]["f_item_raf"].ToString();
                            string weight = t_items.Rows[0]["f_item_weight"].ToString();
                            string degree = t_items.Rows[0]["f_item_degree"].ToString();
                            string tarkeeb = t_items.Rows[0]["f_item_tarkeeb"].ToString();
                            string style = t_items.Rows[0]["f_item_style"].ToString();
                            if (T_expire && !T_serial)
                            {
                                double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                                // The bonus passed to the batch lookup is worked out from the new
                                // quantity, not read from the grid.
                                Double prize2 = bill.calculate_prize(r, item_id, curr_rate);
                                List<MyExpire> items = new List<MyExpire>();
                                // The batches are looked up for the new quantity and the freshly
                                // computed bonus.
                                List<MyExpire> expire = bill.get_expire(filter, r, prize2, curr_rate, ref items);
                                // The first batch overwrites the quantity just typed. The line can
                                // therefore end up with less than the keypad value, and the rest
                                // goes to inserted lines.
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(expire[0].count, 1, curr_rate);
                                // The first batch's expiry goes onto the edited line.
                                dg_point.CurrentRow.Cells["cl_expire"].Value = expire[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = ""; ;
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                                // Additional paid batches go directly under the edited line in the
                                // order they were returned.
                                for (int i = 1; i < expire.Count; i++)
                                {
                                    dg_point.Rows.Insert(rowindex + i, 1);
                                    dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                    // The price comes from the line as it was before the edit, not
                                    // from a new lookup.
                                    dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(expire[i].count, 1, curr_rate);
                                    dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = expire[i].expire;
                                    dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = "";
                                    dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                                    // Paid split lines carry a zero bonus. The bonus is carried
                                    // only by the lines added in the next loop.
                                    dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";
                                    // The row counter field grows for each paid split line.
                                    row++;
                                }
                                // Bonus batch rows are appended after all paid batch lines, with
                                // zero amounts and the converted bonus count.
                                for (int i = 0; i < items.Count; i++)
                                {
                                    // For example, with rowindex 0 and two paid batches, the first
                                    // bonus line goes to row 2.
                                    dg_point.Rows.Insert(expire.Count + rowindex + i, 1);
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                                    // Bonus lines add nothing to the quantity or the money totals.
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_expire"].Value = items[i].expire;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_serial"].Value = "";
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                                    string t_unit = Convert.ToString(dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value);
                                    Double rate = unit.get_unit_Rate(t_unit, item_id);
                                    // The bonus count is converted through the rate read back from
                                    // the copied unit.
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                                    row++;
                                }
                            }
                            //start serial
                            else if (!T_expire && T_serial)
                            {
                                // This is the serial-only split for a quantity change, with the
                                // bonus recomputed from the new quantity.
                                double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                                // The bonus is worked out from the new quantity before the serial
                                // lookup, as in the expiry branch.
                                Double prize2 = bill.calculate_prize(r, item_id, curr_rate);
                                List<MySerial> items = new List<MySerial>();
                                // The serial batches come back in order, and the bonus serials are
                                // returned through the ref list.
                                List<MySerial> serials = bill.get_serial(filter, r, prize2, curr_rate, ref items);
                                // The first serial batch's count replaces the typed quantity on
                                // the edited line.
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(serials[0].count, 1, curr_rate);
                                dg_point.CurrentRow.Cells["cl_serial"].Value = serials[0].serial;
                                dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                                // Every serial batch after the first becomes its own paid line,
                                // inserted under the edited one.
                                for (int i = 1; i < serials.Count; i++)
                                {
                                    dg_point.Rows.Insert(rowindex + i, 1);
                                    dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                                    // Each paid serial line's quantity is its batch count in the
                                    // line's unit.
                                    dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(serials[i].count, 1, curr_rate);
                                    dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = serials[i].serial;
                                    dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                                    string t_unit = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                                    Double rate = unit.get_unit_Rate(t_unit, item_id);
                                    // Paid serial lines carry no bonus.
                                    dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";
                                    row++;
                                }
                                // Bonus serial lines follow all paid serial lines.
                                for (int i = 0; i < items.Count; i++)
                                {
                                    dg_point.Rows.Insert(serials.Count + rowindex + i, 1);
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                                    // Bonus serial lines have zero quantity.
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_expire"].Value = "";
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_serial"].Value = items[i].serial;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                                    string t_unit = Convert.ToString(dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_unit"].Value);
                                    Double rate = unit.get_unit_Rate(t_unit, item_id);
                                    // The converted bonus count is written to the bonus column.
                                    dg_point.Rows[serials.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                                    row++;
                                }
                            }
                            //start expire and serial
                            else if (T_expire && T_serial)
                            {
                                // This is the combined expiry and serial split for a quantity
                                // change.
                                double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                                // For the combined split, too, the bonus is recalculated from the
                                // new quantity.
                                Double prize2 = bill.calculate_prize(r, item_id, curr_rate);
                                List<MyExpireSerial> items = new List<MyExpireSerial>();
                                // The combined lookup returns paid batches with both expiry and
                                // serial, and fills the bonus list through the ref argument.
                                List<MyExpireSerial> expire = bill.get_expire_serial(filter, r, prize2, curr_rate, ref items);
                                // The edited line takes the first combined batch's quantity.
                                dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(expire[0].count, 1, curr_rate);
                                dg_point.CurrentRow.Cells["cl_expire"].Value = expire[0].expire;
                                dg_point.CurrentRow.Cells["cl_serial"].Value = expire[0].serial;
                                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                                // The loop inserts the remaining paid combined batches under the
                                // edited line.
                                for (int i = 1; i < expire.Count; i++)
                                {
                                    dg_point.Rows.Insert(rowindex + i, 1);
                                    dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                    // The price already on the line, read before the edit, is
                                    // reused for every paid combined line.
                                    dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(expire[i].count, 1, curr_rate);
                                    dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = expire[i].expire;
                                    dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = expire[i].serial;
                                    dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                    dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                                    // These lines copy the discount and extra percentages from the
                                    // original line, like the other split branches.
                                    dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                                    dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                                    string t_unit = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                                    Double rate = unit.get_unit_Rate(t_unit, item_id);
                                    // Paid combined lines are stored with a numeric 0 bonus.
                                    dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = 0;
                                    row++;
                                }
                                // Bonus combined lines start at expire.Count + rowindex.
                                for (int i = 0; i < items.Count; i++)
                                {
                                    dg_point.Rows.Insert(expire.Count + rowindex + i, 1);
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                                    // Each bonus line takes its batch's expiry and serial.
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_expire"].Value = items[i].expire;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_serial"].Value = items[i].serial;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_total"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                                    string t_unit = Convert.ToString(dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value);
                                    Double rate = unit.get_unit_Rate(t_unit, item_id);
                                    // The bonus count is converted with the rate of the copied
                                    // unit.
                                    dg_point.Rows[expire.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                                    row++;
                                }
                            }
                        }
                        // These are re-read after a possible split so the totals match the first
                        // batch's quantity.
                        double item_val = 0;

                        // After a split this reads the first batch's quantity, not the keypad
                        // value. Without a split it reads the keypad value.
                        try
                        {
                            item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The percentages are read again in case the cells hold different text
                        // than before the split. An unparsable cell keeps the earlier value.
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // Same chain as elsewhere: total from price × quantity, then discount,
                        // extra and net, each rounded to 2 decimals.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * item_val, 2);
                        // The discount is a percentage of the rounded total just written. For
                        // example, a total of 40 with 10 % gives 4.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount_percent) / 100, 2); ;
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra_percent) / 100, 2);
                        // The net parses back the three cells written above, so it must come after
                        // them.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                        //end price
                        break;
                    // Choosing No leaves the line as it was. The shared renumber and recalculation
                    // at the end still run.
                    case DialogResult.No:
                        break;
                }

            }
            else if (columnname == 6)
            {
                // The unit price branch needs its own permission check before the keypad opens.
                Users_class user = new Users_class();
                user.db = this.db;
                // Editing the unit price needs the "_price" permission for this bill type.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_price", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad frm;
                // The keypad opens with the current unit price and the price prompt text.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل الافرادي", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed unit price is stored first because the total below parses it
                        // back from the cell.
                        dg_point.CurrentCell.Value = frm.value;
                        // The quantity is taken from the grid as it stands. Changing the price
                        // never re-splits the line.
                        double item_val = 0;

                        try
                        {
                            // An empty quantity leaves 0, which makes the total 0 at the new
                            // price.
                            item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The existing percentages are reapplied to the new total, so the discount
                        // and extra amounts scale with the price.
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
                        double prize = 0;
                        try
                        {
                            prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // For example, a new price of 12.5 with quantity 4 gives a total of 50; 10
                        // % discount gives 5; net 45 with no extra.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * item_val, 2);
                        // The discount is taken from the rounded total. For example, 50 at 10 %
                        // gives 5.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount_percent) / 100, 2); ;
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra_percent) / 100, 2);
                        // The net is built from the three cells just written: total + extra −
                        // discount.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        break;
                    // No leaves the price unchanged. Only the shared steps at the end of the
                    // handler run.
                    case DialogResult.No:
                        break;
                }
            }
            else if (columnname == 7)
            {
                // Changing the line total needs the same price permission as changing the unit
                // price.
                Users_class user = new Users_class();
                user.db = this.db;
                // Editing the line total uses the same "_price" permission as editing the unit
                // price.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_price", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad frm;
                // The keypad opens with the current total.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل الاجمالي", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed total becomes the current cell value and is the base for every
                        // figure below.
                        dg_point.CurrentCell.Value = frm.value;
                        // The percentages stay as they are, and the amounts are worked out again
                        // from the typed total.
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
                        double item_val = 0;

                        try
                        {
                            // The quantity is used only to work the unit price back out of the
                            // total.
                            item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double prize = 0;

                        try
                        {
                            prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        // The unit price is derived back from the total. For example, a total of
                        // 50 for 4 units gives 12.5, rounded to 2 decimals.
                        if (item_val != 0)
                            dg_point.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) / item_val, 2);
                        // Discount and extra are taken from the typed total, not from the
                        // recomputed price × quantity. Rounding the price can therefore leave a
                        // small difference.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) * (discount_percent) / 100, 2); ;
                        // The extra is a percentage of the typed total. For example, 5 % of 50
                        // gives 2.5.
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) * (extra_percent) / 100, 2);
                        // The net is built from the typed total rather than from price × quantity.
                        // For example, 50 + 2.5 − 5 = 47.5.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else if (columnname == 8)
            {
                // The discount percentage branch needs the discount permission for this bill type.
                Users_class user = new Users_class();
                user.db = this.db;
                // Editing the discount percentage requires the "_pen_discount" permission.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_pen_discount", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad frm;
                // The keypad opens with the current discount percentage.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل نسبة الحسم", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The new percentage is written first because the discount below parses it
                        // back from the cell.
                        dg_point.CurrentCell.Value = frm.value;
                        // The extra amount is read as stored and not recomputed, so it does not
                        // change with the discount.
                        double extra = 0;
                        try
                        {
                            extra = double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double item_val = 0;

                        try
                        {
                            item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double total = 0;

                        try
                        {
                            // The stored total is used as is, so a total typed in by hand stays
                            // the base for the discount.
                            total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // Discount = total × percentage / 100, with the stored total left
                        // unchanged. For example, 10 % of 50 gives 5.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(total * double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100, 2);
                        // Net = total + existing extra − new discount, so a previously entered
                        // extra amount is kept.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        // Only the discount and net cells change; the total, price and quantity
                        // stay as they were.
                        break;
                    case DialogResult.No:
                        break;
                }

            }
            else if (columnname == 9)
            {
                // The discount amount branch checks the same discount permission as the percentage
                // branch.
                Users_class user = new Users_class();
                user.db = this.db;
                // Editing the discount amount uses the same permission as editing the percentage.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_pen_discount", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad frm;
                // The keypad opens with the current discount amount.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل الحسم", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed amount is written first, because the percentage below parses
                        // it back from the cell.
                        dg_point.CurrentCell.Value = frm.value;
                        double extra = 0;
                        try
                        {
                            // The stored extra amount is kept and only added into the net.
                            extra = double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double item_val = 0;

                        try
                        {
                            item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double total = 0;

                        try
                        {
                            // The stored total is the base for both the derived percentage and the
                            // net.
                            total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double prize = 0;

                        try
                        {
                            prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The percentage is derived from the typed amount. For example, a discount
                        // of 5 on a total of 50 gives 10 %. A zero or unreadable total keeps the
                        // percentage as it was.
                        if (total != 0)
                            dg_point.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / total, 2);
                        // The net is recomputed with the new discount and the unchanged extra.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + extra - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        // After Yes, the discount amount, its percentage and the net agree with
                        // the stored total.
                        break;
                    case DialogResult.No:
                        break;
                }

            }
            else if (columnname == 10)
            {
                // Changing the extra percentage needs the extra permission.
                Users_class user = new Users_class();
                user.db = this.db;
                // Editing the extra percentage requires the "_pen_extra" permission.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_pen_extra", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad frm;
                // The keypad opens with the current extra percentage.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل نسبة الاضافي", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The new percentage is stored first, because the extra amount below
                        // parses it back from the cell.
                        dg_point.CurrentCell.Value = frm.value;
                        double discount = 0;
                        try
                        {
                            // The stored discount amount is reused without being recomputed.
                            discount = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double item_val = 0;

                        try
                        {
                            item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double total = 0;

                        try
                        {
                            // The stored total is the base for the new extra amount.
                            total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double prize = 0;

                        try
                        {
                            prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // Extra = total × percentage / 100. For example, 5 % of 40 gives 2. The
                        // existing discount amount is kept.
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(total * double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100, 2);
                        // The net keeps the existing discount. For example, 40 + 2 − 4 = 38.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 2);
                        break;
                    case DialogResult.No:
                        break;
                }

            }
            else if (columnname == 11)
            {
                // Changing the extra amount needs the same extra permission.
                Users_class user = new Users_class();
                user.db = this.db;
                // Editing the extra amount uses the same permission as its percentage.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_pen_extra", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad frm;
                // The keypad opens with the current extra amount.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل الإضافي", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed extra amount is stored first, because the percentage below
                        // parses it back from the cell.
                        dg_point.CurrentCell.Value = frm.value;
                        double discount = 0;
                        try
                        {
                            // The existing discount amount is reused as is in the net.
                            discount = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double item_val = 0;

                        try
                        {
                            item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double total = 0;

                        try
                        {
                            // The stored total is the divisor for the extra percentage and the
                            // base for the net.
                            total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double prize = 0;

                        try
                        {
                            prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The percentage is derived from the typed extra amount. For example, 2 on
                        // 40 gives 5 %.
                        dg_point.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / total, 2);
                        // The net is the stored total plus the typed extra minus the stored
                        // discount.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 2);
                        break;
                    case DialogResult.No:
                        break;
                }

            }
            else if (columnname == 14)
            {
                // A new user helper is created for this check, as in the other branches.
                Users_class user = new Users_class();
                user.db = this.db;
                // Editing the bonus requires the "_prize" permission.
                if (!user.is_active("frm_sell_bills" + f_bill_type + "_prize", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad frm;
                // The keypad opens with the current bonus.
                frm = new frm_keypad((dg_point.CurrentCell.Value).ToString(), "الرجاء ادخل البونص", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed bonus is kept in the cell, then read back as prize2 to drive
                        // the batch split.
                        dg_point.CurrentCell.Value = frm.value;
                        double val = 0;
                        try
                        {
                            // This reads the line's quantity in the chosen unit.
                            val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        double prize2 = 0;
                        try
                        {
                            // The bonus is parsed back from the cell just written. An unparsable
                            // value makes it 0.
                            prize2 = double.Parse(dg_point.CurrentCell.Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        int item_id = 0;
                        try
                        {
                            // An item name that cannot be resolved leaves the id at 0 for the flag
                            // and batch lookups below.
                            item_id = item.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // The unit rate is used both to pass quantities to the batch lookup and to
                        // convert the returned counts back.
                        double curr_rate = unit.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                        double price = 0;
                        try
                        {
                            // The existing unit price is kept. Changing the bonus never prices the
                            // line again.
                            price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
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
                        // Changing the bonus always re-splits an expiry or serial item, for any
                        // bill type. Items with neither flag keep the typed bonus on the line.
                        Boolean T_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                        // These flags come from the item's row in the database. If no row exists
                        // for the id, the indexer throws.
                        Boolean T_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                        // The filter limits batches to this item in the chosen store and branch,
                        // the same as in the other split branches.
                        string filter = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                        // The full item row supplies the descriptive details copied onto the
                        // inserted lines.
                        DataTable t_items = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                        string raf = t_items.Rows[0]["f_item_raf"].ToString();
                        string weight = t_items.Rows[0]["f_item_weight"].ToString();
                        string degree = t_items.Rows[0]["f_item_degree"].ToString();
                        string tarkeeb = t_items.Rows[0]["f_item_tarkeeb"].ToString();
                        string style = t_items.Rows[0]["f_item_style"].ToString();
                        // The branch is chosen by the two flags. With neither flag set, nothing
                        // below runs except the shared end steps.
                        if (T_expire && !T_serial)
                        {
                            // The current quantity is unchanged, and only the bonus passed to the
                            // lookup is new.
                            double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            List<MyExpire> items = new List<MyExpire>();
                            // The batches are fetched for the current quantity and the new bonus.
                            // The bonus batches come back in the out list.
                            List<MyExpire> expire = bill.get_expire(filter, r, prize2, curr_rate, ref items);
                            // The first batch's converted count replaces the edited line's
                            // quantity.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(expire[0].count, 1, curr_rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = expire[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = ""; ;
                            // The typed bonus is cleared from the original line and moved to the
                            // bonus rows added below.
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // The remaining paid batches go under the edited line, one row each.
                            for (int i = 1; i < expire.Count; i++)
                            {
                                dg_point.Rows.Insert(rowindex + i, 1);
                                dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                // The split lines get the price already on the line.
                                dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                                dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(expire[i].count, 1, curr_rate);
                                dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = expire[i].expire;
                                dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = "";
                                // Here the percentages are copied before the totals, unlike the
                                // other branches. The totals below still use the local
                                // discount_percent and extra_percent.
                                dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                                // Paid split lines use the price already on the original line and
                                // its percentages.
                                dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                // The discount is a percentage of the rounded total of the
                                // inserted line.
                                dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                // The net is worked out after the total, extra and discount cells
                                // for this line have been written.
                                dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                                // Paid lines carry no bonus.
                                dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }
                            // Bonus rows start after all paid batch lines and carry the converted
                            // bonus count with zero money columns.
                            for (int i = 0; i < items.Count; i++)
                            {
                                // Bonus batches are inserted after all paid batch lines.
                                dg_point.Rows.Insert(expire.Count + rowindex + i, 1);
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_expire"].Value = items[i].expire;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_serial"].Value = "";
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                                string t_unit = Convert.ToString(dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value);
                                Double rate = unit.get_unit_Rate(t_unit, item_id);
                                // The bonus column of each bonus line holds its batch count
                                // converted through the rate.
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                                row++;
                            }
                        }
                        //start serial
                        else if (!T_expire && T_serial)
                        {
                            // This is the serial-only split driven by the new bonus.
                            double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // The bonus serial batches are returned through this list.
                            List<MySerial> items = new List<MySerial>();
                            // The serial batches are looked up for the current quantity and the
                            // typed bonus.
                            List<MySerial> serials = bill.get_serial(filter, r, prize2, curr_rate, ref items);
                            // The first serial batch takes over the edited line's quantity.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(serials[0].count, 1, curr_rate);
                            dg_point.CurrentRow.Cells["cl_serial"].Value = serials[0].serial;
                            dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // The remaining paid serial lines are inserted in order under the
                            // edited line.
                            for (int i = 1; i < serials.Count; i++)
                            {
                                dg_point.Rows.Insert(rowindex + i, 1);
                                dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                                dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(serials[i].count, 1, curr_rate);
                                dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = serials[i].serial;
                                // The percentages are copied from the edited line, so later edits
                                // of either line work the same way.
                                dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                                // The total of each inserted serial line is its quantity × the
                                // local price, rounded to two decimals.
                                dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                                string t_unit = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                                Double rate = unit.get_unit_Rate(t_unit, item_id);
                                // Paid serial lines carry no bonus.
                                dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }
                            // Bonus serial lines are placed after all paid serial lines.
                            for (int i = 0; i < items.Count; i++)
                            {
                                dg_point.Rows.Insert(serials.Count + rowindex + i, 1);
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_serial"].Value = items[i].serial;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                                string t_unit = Convert.ToString(dg_point.Rows[serials.Count + rowindex + i].Cells["cl_item_unit"].Value);
                                Double rate = unit.get_unit_Rate(t_unit, item_id);
                                // The converted bonus count is written to the bonus column of the
                                // bonus serial line.
                                dg_point.Rows[serials.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                                row++;
                            }
                        }
                        //start expire and serial
                        else if (T_expire && T_serial)
                        {
                            // This is the combined expiry and serial split driven by the new
                            // bonus.
                            double r = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // The combined expiry and serial bonus batches come back in this list.
                            List<MyExpireSerial> items = new List<MyExpireSerial>();
                            // The first entry of the returned list replaces the edited line, so
                            // the list must not be empty.
                            List<MyExpireSerial> expire = bill.get_expire_serial(filter, r, prize2, curr_rate, ref items);
                            // The edited line takes the first combined batch's quantity.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(expire[0].count, 1, curr_rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = expire[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = expire[0].serial;
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // The remaining paid combined batches are inserted under the edited
                            // line.
                            for (int i = 1; i < expire.Count; i++)
                            {
                                dg_point.Rows.Insert(rowindex + i, 1);
                                dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price; ;
                                dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = unit.convertUnits(expire[i].count, 1, curr_rate);
                                dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = expire[i].expire;
                                dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = expire[i].serial;
                                dg_point.Rows[rowindex + i].Cells["cl_discount_percent"].Value = dg_point.Rows[rowindex].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_extra_percent"].Value = dg_point.Rows[rowindex].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = style;
                                string t_unit = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                                Double rate = unit.get_unit_Rate(t_unit, item_id);
                                // Paid combined lines carry a numeric 0 bonus.
                                dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = 0;
                                row++;
                            }
                            // Bonus combined batches follow all paid combined lines.
                            for (int i = 0; i < items.Count; i++)
                            {
                                dg_point.Rows.Insert(expire.Count + rowindex + i, 1);
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_price"].Value = price; ;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_expire"].Value = items[i].expire;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_serial"].Value = items[i].serial;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_raf"].Value = raf;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_degree"].Value = degree;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_style"].Value = style;
                                string t_unit = Convert.ToString(dg_point.Rows[expire.Count + rowindex + i].Cells["cl_item_unit"].Value);
                                Double rate = unit.get_unit_Rate(t_unit, item_id);
                                // The converted bonus count goes into the bonus column of the
                                // bonus line.
                                dg_point.Rows[expire.Count + rowindex + i].Cells["cl_prize"].Value = unit.convertUnits(items[i].count, 1, rate);
                                row++;
                            }
                        }
                        // After a split, the current line's totals are recomputed here for its
                        // first batch. The shared calculation at the end of the handler then runs.
                        if (T_expire || T_serial)
                        {
                            // The local price is used rather than the price cell. For example,
                            // price 10 and a first batch of 3 give a total of 30.
                            dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(price * Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value), 2);
                            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        }
                        // When the item has neither flag, the typed bonus stays on the line and
                        // the money columns are not touched.
                        break;
                    // No leaves the bonus as it was.
                    case DialogResult.No:
                        break;
                }

            }
            else if (columnname == 15)
            {
                //start expire 
                int item_id = 0;
                // Any failure in the lookup or the date dialog is swallowed, and the expiry cell
                // is left as it was.
                try
                {
                    // Convert.ToString turns an empty name cell into an empty string, so the
                    // lookup runs instead of failing on null.
                    item_id = item.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                    // The expiry flag query needs a row for the item. If there is none, the
                    // indexer throws and the outer catch leaves the expiry unchanged.
                    bool is_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0].ToString());
                    // The picker starts on the line's current expiry. If the cell holds no valid
                    // date, it starts on now.
                    DateTime d = DateTime.Now;
                    try
                    {
                        // Convert.ToDateTime parses text with the current culture. If it fails,
                        // the picker starts on the current time.
                        d = Convert.ToDateTime(dg_point.CurrentRow.Cells["cl_expire"].Value);
                    }
                    catch (Exception ex)
                    {

                    }
                    // The date picker opens with the starting date and its Arabic title.
                    frm_selct_date frm = new frm_selct_date(d, "تاريخ الصلاحية");
                    // Only Yes changes the cell. Either way, the shared end steps run afterwards.
                    switch (frm.ShowDialog())
                    {
                        case DialogResult.Yes:
                            // The picked date is stored as is, with no re-split or price change.
                            dg_point.CurrentRow.Cells["cl_expire"].Value = frm.date;
                            // The date object is stored directly in the expiry cell, and nothing
                            // else on the line changes.
                            break;
                        // No leaves the expiry as it was.
                        case DialogResult.No:
                            break;
                    }

                }
                catch (Exception ex)
                {
                }


            }
            else if (columnname == 16)
            {
                //start serial
                int item_id = 0;
                // Any failure here, including an unreadable quantity or unit, is swallowed and the
                // serial cell is left unchanged.
                try
                {
                    // The item is resolved from the line's name. An empty name becomes an empty
                    // string through Convert.ToString.
                    item_id = item.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                    // The serial flag query needs a row for the item. Without one, the indexer
                    // throws and the catch leaves the serial unchanged.
                    bool is_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0].ToString());
                    double qty = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // The serial picker opens only for items flagged as serial-tracked. For other
                    // items the double-click has no effect.
                    if (is_serial)
                    {
                        // The picker's filter uses the same store and branch limits as the batch
                        // splitting.
                        string filter = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                        // The unit rate lets the picker relate the line's quantity to base-unit
                        // stock.
                        double curr_rate = unit.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                        List<MySerial> serials = new List<MySerial>();
                        // The serials already entered on the bill, gathered for this row index,
                        // are handed to the picker together with the store filter, unit rate,
                        // quantity and bill type.
                        serials = getserialBill(rowindex);
                        // The picker gets the filter, the rate, an empty third argument, the
                        // line's quantity, the serials already on the bill and the bill type.
                        select_serial_frm frm = new select_serial_frm(filter, curr_rate, "", Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value), serials, f_bill_type);
                        // The serial picker is modal, so the cell is written only after it closes.
                        switch (frm.ShowDialog())
                        {
                            case DialogResult.Yes:
                                // Only the chosen serial replaces the cell. The quantity and
                                // amounts stay as they were.
                                dg_point.CurrentCell.Value = frm.f_serial;
                                // After Yes, the serial cell holds the picked serial, and the
                                // expiry and quantity are unchanged.
                                break;
                            // No leaves the serial as it was.
                            case DialogResult.No:
                                break;
                        }

                    }
                }
                catch (Exception ex)
                { }
            }
            // After any edit that did not return early, the rows are renumbered, the bill totals
            // and net price are recalculated, and focus returns to the key input for the next
            // scan.
            numeric_rows();
            // This runs after numeric_rows, once every line inserted by a split is in the grid.
            calculate();
            // Fill_safi_price is called after calculate on every path that reaches this point.
            Fill_safi_price();
            // Focus returns to the key box even after a No answer, because only the permission and
            // zero-quantity checks return early.
            txtKey.Focus();
        }
    }
}
