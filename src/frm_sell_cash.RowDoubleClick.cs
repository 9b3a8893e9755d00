/*
 * Handles a double-click on a sales-invoice grid line by opening an editor for the clicked cell
 * and then rewriting the line's money fields to match. The unit, quantity and bonus editors read
 * the item's tracking flags. For items tracked by expiry, serial or both, they ask a bill helper
 * to spread the quantity over stock batches: the first batch stays on the clicked row, further
 * sold batches become priced rows beneath it, and bonus batches become zero-priced rows after
 * those. The price, total, discount and extra editors only reprice the clicked row. Every
 * completed edit ends with row renumbering, invoice recalculation and a net-price refresh.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        #region تغيير سعر بند الفاتورة
        /// <summary>
        /// Handles a double-click on an invoice line and edits the clicked cell. The unit column is
        /// matched by name; every other editable column is matched by its fixed index (5, 6, 7, 8,
        /// 9, 10, 11, 14, 16), so reordering grid columns changes which editor opens. Any path that
        /// does not return early ends with renumbering, invoice recalculation and the net-price
        /// refresh at the bottom of the method.
        /// </summary>
        private void dg_point_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each helper object is given the form's db before any lookup runs. Every query in
            // this handler goes through these instances, so the db assignments must stay ahead of
            // the first call on each helper.
            Items_class items_class = new Items_class();
            items_class.db = db;

            // units_class resolves unit names, unit ids and unit rates, and it converts batch
            // counts into the row's unit in every split loop of this handler.
            Units_class units_class = new Units_class();
            units_class.db = db;

            // store_class is used once, to turn the store box text into the store id that every
            // batch filter below carries.
            Store_Class store_class = new Store_Class();
            store_class.db = db;

            // The currency chosen in txtCurrency must have a row in tbl_curr. Its value is read
            // once here and passed to the points and discount lookups in the unit branch.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

            // bill_class supplies the bonus calculation, the points and price lookups, and the
            // three batch-split calls (expiry only, serial only, or both) used by the unit,
            // quantity and bonus editors.
            Bill_class bill_class = new Bill_class();
            bill_class.db = db;

            // client_class is used only by the unit editor, which resolves the chosen client for
            // the points and price lookups.
            Client_class client_class = new Client_class();
            client_class.db = db;

            // The store and branch ids are resolved up front because every batch lookup below
            // filters on them through the same "where" text.
            int f_store_id = store_class.getStoretId(txtStore.Button_Text);

            // The branch is taken from the text shown in the branch box, not from a stored id, so
            // it has to be resolved by name just below.
            string branch = txtBranch.Button_Text;
            int f_branch_id;
            // This helper is needed only when a branch name is present. For an empty box it is
            // still created, but the login branch is used instead.
            Branch_Class branch_class = new Branch_Class();
            branch_class.db = db;
            // An empty branch box falls back to the branch of the logged-in user, so batches are
            // still looked up per branch.
            if (string.IsNullOrEmpty(branch))
            {
                // frm_login.branch_id is read as a static value, so this fallback is the branch
                // recorded at login, whatever store is selected on this form.
                f_branch_id = frm_login.branch_id;
            }
            else
            {
                // The typed branch name is turned into its id. That id goes into every batch
                // filter and into the points lookup of the unit editor.
                f_branch_id = branch_class.getbranchtId(branch);
            }

            // Both indexes are captured before any rows are inserted. Inserted rows always go
            // below row_index, so the edited row keeps this index while the split runs.
            int row_index = dg_point.CurrentCell.RowIndex;
            // col picks the editor through the else-if chain below. Exactly one branch runs, and a
            // column that matches none of them falls straight through to the closing
            // recalculation.
            int col = dg_point.CurrentCell.ColumnIndex;
            // The unit editor is matched by column name, not by index like the other editors.
            if (dg_point.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
            {
                // 0 is the fallback item id, used when getItemtId throws for this row's name.
                int f_item_id = 0;
                // Any exception from the name lookup is swallowed, so a blank or unknown item name
                // does not stop the unit edit at this point.
                try
                {
                    // If the item name cannot be resolved, the id stays 0 and the lookups below
                    // run against item 0.
                    f_item_id = items_class.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                }
                catch (Exception) { }
                // The number of units the item has decides how get_units is called below.
                DataTable units = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id.ToString());
                // Both calls below assign f_unit_name, so its empty start value never reaches
                // get_unit_Rate, get_unit_id or the cell.
                string f_unit_name = "";
                // With several units, only the current cell text is passed as the second argument.
                // With a single unit, the same text is passed in both positions.
                if (units.Rows.Count > 1)
                {
                    // The name returned by get_units, not the text that was clicked, is what the
                    // rest of this branch uses for the rate, the unit id and the cell value.
                    f_unit_name = units_class.get_units("", Convert.ToString(dg_point.CurrentCell.Value), f_item_id);
                }
                else
                    f_unit_name = units_class.get_units(Convert.ToString(dg_point.CurrentCell.Value), Convert.ToString(dg_point.CurrentCell.Value), f_item_id);

                // This rate belongs to the newly chosen unit. It drives the bonus, the batch split
                // and the quantity conversion below.
                double unit_rate_n = units_class.get_unit_Rate(f_unit_name, f_item_id);
                // The bonus is recalculated for the current quantity under the new unit rate
                // before the unit name is written back. It is read again from this cell further
                // down and passed to the batch split.
                dg_point.CurrentRow.Cells["cl_prize"].Value = bill_class.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), f_item_id, unit_rate_n);

                // The resolved unit name replaces the clicked value, so later reads of
                // cl_item_unit, including the copies made into split rows, see the new unit.
                dg_point.CurrentCell.Value = f_unit_name;

                // The price-type label chooses which tbl_items price column get_discount reads. A
                // label that matches no case leaves value_colmn empty.
                string value_name = lbl_price_type.Button_Text;
                // value_colmn is handed to get_discount as the name of the tbl_items price column
                // to read.
                string value_colmn = "";
                // Each case maps one price-type label to one tbl_items price column, one to one.
                // The comparison uses the label text exactly as it is shown.
                switch (value_name)
                {
                    case "سعر المبيع":
                        value_colmn = "f_sell_price";
                        break;
                    case "سعر الشراء":
                        value_colmn = "f_buy_price";
                        break;
                    case "سعر ن جملة":
                        value_colmn = "f_ngmla_price";
                        break;
                    case "سعر جملة":
                        value_colmn = "f_gmla_price";
                        break;
                    case "سعر التصدير":
                        value_colmn = "f_export_price";
                        break;
                    case "سعر الموزع":
                        value_colmn = "f_moaz_price";
                        break;
                }
                // The client id is resolved even when no client is chosen, because get_discount
                // always takes it.
                int f_client_id = client_class.getClienttId(txtClient.Button_Text);
                // The currency id is looked up by the same currency name as curr_value above, so
                // both come from the same tbl_curr row. The id goes to get_ras, and the value goes
                // to both get_ras and get_discount. The string result is converted with
                // Convert.ToInt32.
                int f_curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a",
                    "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                // f_total_value and f_discont are filled by get_discount through ref.
                // f_total_value becomes the unit price of this row and of every split row.
                double f_total_value = 0;
                // ras holds the client's points figure for get_discount. It stays 0 whenever the
                // points block below is skipped.
                double ras = 0;
                // point_ras is also passed to get_discount, so the price lookup is told whether
                // the range feature is on.
                bool point_ras = false;
                // point_has_ras reaches only get_ras, as its first argument.
                bool point_has_ras = false;
                // Each flag defaults to false when tbl_customize_range has no row or the read
                // fails, which turns off the points logic below.
                try
                {
                    // Only the first row of tbl_customize_range is read. A null or non-boolean
                    // value makes Convert.ToBoolean throw, and the catch leaves the flag false.
                    point_ras = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception) { }
                try
                {
                    // This flag comes from the same first row as is_active but through a separate
                    // query, so either flag can fail on its own.
                    point_has_ras = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception) { }
                // Points are looked up only when the range feature is active and a client is
                // chosen. Otherwise ras stays 0 when passed to get_discount, and the points box is
                // left unchanged.
                if (point_ras && !string.IsNullOrEmpty(txtClient.Button_Text))
                {
                    // get_ras receives point_has_ras, the client, the branch, the currency id and
                    // the currency value, and returns the points figure that feeds get_discount.
                    ras = bill_class.get_ras(point_has_ras, f_client_id, f_branch_id, f_curr_id, curr_value);
                    // The points figure is shown in the points box as text through ToString.
                    txtPoinNum.Button_Text = ras.ToString();
                }
                // The unit id comes from the resolved unit name and the item id, so it matches the
                // unit that is written into the cell.
                int f_unit_id = units_class.get_unit_id(f_unit_name, f_item_id);
                // f_discont starts at 0 and is overwritten by get_discount through ref.
                double f_discont = 0;
                // The price is recalculated from the chosen price column, unit, client and points,
                // replacing any price typed earlier.
                bill_class.get_discount(ras, f_item_id, f_client_id, frm_login.user_id, f_unit_id, curr_value, point_ras, value_colmn, ref f_total_value, ref f_discont);
                // The new price is written before the totals. The closing total reads it back from
                // cl_price, and the split loops copy the same f_total_value onto every inserted
                // row.
                dg_point.CurrentRow.Cells["cl_price"].Value = f_total_value;

                // q and the two percents are read here as defaults. They are read again after the
                // split, because the split rewrites the current row's quantity.
                double q = 0;
                // q stays 0 when the quantity cell is empty or not a number, and this makes the
                // later total 0.
                try
                {
                    q = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception) { }

                // A blank or non-numeric percent cell leaves 0, which gives a zero discount on
                // every row derived from this one.
                double discount_percent = 0;
                try
                {
                    discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception) { }

                // The extra percent follows the same default rule: a blank or non-numeric cell
                // means no extra on the derived rows.
                double extra_percent = 0;
                try
                {
                    extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception) { }

                // This is the bonus computed at the top of this branch for the new unit. It is
                // passed to the batch split so bonus units are drawn from stock as well.
                double bouns = 0;
                // A blank or non-numeric bonus cell gives 0, so the split then draws no bonus
                // batches and the bonus loops insert nothing.
                try
                {
                    bouns = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                }
                catch (Exception) { }

                // The item must exist in tbl_items. Each read takes Rows[0] and has no fallback.
                bool f_has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                // Together with f_has_expire, this flag decides which split call runs: expiry
                // only, serial only, or both. The flags are read in two separate queries against
                // the same item row.
                bool f_has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                // The batch lookups see only stock of this item in the selected store and branch.
                string where = "where f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString();
                // These descriptive fields are copied onto every row the split inserts, so split
                // rows print like the original line.
                DataTable select_item = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id.ToString());
                // The descriptive values are read as text. A null column becomes an empty string
                // through ToString, so inserted rows then show blank cells.
                string f_raf = select_item.Rows[0]["f_item_raf"].ToString();
                string weight = select_item.Rows[0]["f_item_weight"].ToString();
                string f_item_degree = select_item.Rows[0]["f_item_degree"].ToString();
                string f_item_tarkeeb = select_item.Rows[0]["f_item_tarkeeb"].ToString();
                string f_item_style = select_item.Rows[0]["f_item_style"].ToString();
                // Items that track neither expiry nor serial skip every split below and keep a
                // single row. Only the totals at the end are recalculated for them.
                if (f_has_expire && !f_has_serial)
                {
                    // f_count is the quantity as it stands on the row. It is passed to get_expire
                    // together with the new unit rate and the recalculated bonus.
                    double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // list_expire starts empty and is filled only by get_expire.
                    List<MyExpire> list_expire = new List<MyExpire>();
                    // get_expire returns the sold quantity spread over expiry batches. It also
                    // fills list_expire through ref with the batches that supply bonus units;
                    // these become the zero-priced rows in the second loop. The returned list must
                    // hold at least one entry, because entry 0 is written into the current row.
                    List<MyExpire> list_data_expire = bill_class.get_expire(where, f_count, bouns, unit_rate_n, ref list_expire);
                    // The first batch reuses the current row. Its stock count is converted back
                    // into the row's unit with the new rate.
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire[0].count, 1, unit_rate_n);
                    // The current row takes the expiry of the first sold batch.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = list_data_expire[0].expire;
                    // Expiry-only items carry no serial, so the serial cell is blanked on the
                    // current row.
                    dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                    // The bonus is cleared on the sold row because the bonus quantity moves to its
                    // own rows below.
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                    // Each further batch gets its own priced row directly under the original.
                    // Example: with row_index 3 and three batches, rows 4 and 5 are inserted.
                    for (int i = 1; i < list_data_expire.Count; i++)
                    {
                        // Inserting at row_index + i keeps the batches in the order get_expire
                        // returned them.
                        dg_point.Rows.Insert(row_index + i, 1);

                        // Name, symbol and unit are copied from the original row. By now that row
                        // already holds the newly resolved unit name, so every split row shows the
                        // new unit.
                        dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        // Every sold batch row gets the same unit price that get_discount returned
                        // for this client, unit and price column.
                        dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_total_value;
                        // Each batch count is converted with the new unit rate, the same way as
                        // the first batch on the current row.
                        dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire[i].count, 1, unit_rate_n);
                        // Each inserted row shows the expiry of its own batch.
                        dg_point.Rows[row_index + i].Cells["cl_expire"].Value = list_data_expire[i].expire;
                        dg_point.Rows[row_index + i].Cells["cl_serial"].Value = "";
                        // Split rows are priced with the same formulas as the current row at the
                        // end of the branch, using the percents read from the original row before
                        // the split.
                        dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_total_value, 2);
                        // Worked example of the chain on a split row: price 4 and a batch quantity
                        // of 2 give a total of 8, and a 10% discount on that gives 0.8.
                        dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        // Continuing the example, net is 8 plus extra minus 0.8. With no extra,
                        // the net is 7.2.
                        dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                        // The percent cells are copied as the raw values of the original row, so
                        // the inserted rows show the same text the original row held.
                        dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                        // The descriptive values read from tbl_items are written onto the inserted
                        // row.
                        dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                        dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        // Sold batch rows below the first also carry a bonus of 0, because the
                        // bonus quantity goes to the rows created in the next loop.
                        dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                        // row is a form-level counter and is advanced once for every inserted row.
                        row++;
                    }
                    // Bonus batches are placed after all sold batches. Continuing the example
                    // above, with three sold batches the first bonus row goes to index 3 + 3 + 0 =
                    // 6.
                    for (int i = 0; i < list_expire.Count; i++)
                    {

                        // The index list_data_expire.Count + row_index + i is the first free slot
                        // after the sold rows. Example: row_index 2 with a single sold batch puts
                        // the bonus rows at 3, 4 and so on, directly under the original row.
                        dg_point.Rows.Insert(list_data_expire.Count + row_index + i, 1);

                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        // Bonus rows still show the unit price, although their quantity and money
                        // fields stay 0.
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_price"].Value = f_total_value;
                        // Bonus rows carry zero quantity and zero money. Only cl_prize holds their
                        // amount, so they add stock movement without adding to the invoice value.
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                        // Each bonus row carries the expiry of its own bonus batch.
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_expire"].Value = list_expire[i].expire;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_serial"].Value = "";
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_safi"].Value = 0;
                        // The descriptive fields are copied the same way as on the sold rows.
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        // unit_name is read back from the row that was just filled, so it equals
                        // the unit copied from the original row.
                        string unit_name = Convert.ToString(dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_unit"].Value);
                        // The rate is read back from the unit copied onto this row, which is the
                        // unit chosen in this edit.
                        double unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                        // The bonus batch count is converted with that rate and becomes the only
                        // non-zero amount on the row.
                        dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_expire[i].count, 1, unit_rate);
                        // row is advanced once per bonus row as well. After the edit it has grown
                        // by the total number of inserted sold and bonus rows.
                        row++;
                    }

                }
                else if (!f_has_expire && f_has_serial)
                {
                    // For serial-only items, f_count is again the quantity currently on the row.
                    double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // list_serial starts empty and collects the bonus serial entries through ref.
                    List<MySerial> list_serial = new List<MySerial>();
                    // get_serial fills list_serial through ref with the serial batches used for
                    // the bonus, and returns the sold serials. At least one sold entry is
                    // required.
                    List<MySerial> list_data_serial = bill_class.get_serial(where, f_count, bouns, unit_rate_n, ref list_serial);
                    // The current row keeps the first sold serial entry, and its count is
                    // converted with the new unit rate.
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_serial[0].count, 1, unit_rate_n);
                    // The first serial goes onto the current row.
                    dg_point.CurrentRow.Cells["cl_serial"].Value = list_data_serial[0].serial;
                    // Serial-only items carry no expiry, so the expiry cell is blanked.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                    // The bonus leaves the sold row here. It reappears on the bonus serial rows
                    // inserted below.
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                    // Every further sold serial entry gets its own priced row under the original,
                    // in the order get_serial returned them.
                    for (int i = 1; i < list_data_serial.Count; i++)
                    {
                        // Each insert lands directly after the previous one, so rows inserted
                        // earlier in this loop do not move.
                        dg_point.Rows.Insert(row_index + i, 1);

                        dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        // The serial rows use the same unit price as the current row.
                        dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_total_value;
                        // Counts are converted with unit_rate_n, the rate of the unit chosen in
                        // this edit.
                        dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_serial[i].count, 1, unit_rate_n);
                        dg_point.Rows[row_index + i].Cells["cl_expire"].Value = "";
                        // Each inserted row carries its own serial.
                        dg_point.Rows[row_index + i].Cells["cl_serial"].Value = list_data_serial[i].serial;
                        // The row total is quantity times price rounded to 2 places, as on the
                        // expiry rows. The discount, extra and net that follow use this rounded
                        // total.
                        dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_total_value, 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                        dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string unit_name = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                        // This rate is read but not used; the bonus on priced serial rows is
                        // always "0".
                        double unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                        dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                        // row is advanced once for each priced serial row.
                        row++;
                    }
                    // Bonus serial rows start right after the last sold serial row, mirroring the
                    // expiry case.
                    for (int i = 0; i < list_serial.Count; i++)
                    {
                        // Bonus serial rows start at list_data_serial.Count + row_index. Example:
                        // row_index 0 with three sold serial entries puts the first bonus row at
                        // index 3.
                        dg_point.Rows.Insert(list_data_serial.Count + row_index + i, 1);

                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_price"].Value = f_total_value;
                        // Bonus serial rows carry no sold quantity, so they add nothing to the row
                        // totals.
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_expire"].Value = "";
                        // Each bonus row carries the serial of its bonus entry.
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_serial"].Value = list_serial[i].serial;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string unit_name = Convert.ToString(dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_unit"].Value);
                        double unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                        // The bonus amount is the entry's count converted with the rate read back
                        // from the row's unit.
                        dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_serial[i].count, 1, unit_rate);
                        row++;
                    }

                }
                else if (f_has_expire && f_has_serial)
                {
                    // For items tracked by both expiry and serial, the row quantity is split by
                    // get_expire_serial with the new unit rate and the recalculated bonus.
                    double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // This list starts empty and is filled through ref with the bonus entries,
                    // each one carrying an expiry and a serial.
                    List<MyExpireSerial> list_expire_serial = new List<MyExpireSerial>();
                    List<MyExpireSerial> list_data_expire_serial = bill_class.get_expire_serial(where, f_count, bouns, unit_rate_n, ref list_expire_serial);
                    // The current row takes the converted count of the first combined entry.
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire_serial[0].count, 1, unit_rate_n);
                    // Both the expiry and the serial of the first entry are written here, while
                    // the single-flag branches blank one of the two.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = list_data_expire_serial[0].expire;
                    dg_point.CurrentRow.Cells["cl_serial"].Value = list_data_expire_serial[0].serial;
                    // The bonus is cleared from the sold row, as in the other split branches.
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                    // Further sold combined entries become priced rows under the original row.
                    for (int i = 1; i < list_data_expire_serial.Count; i++)
                    {
                        dg_point.Rows.Insert(row_index + i, 1);

                        dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_total_value;
                        // The quantity comes from the entry's count converted with the new unit
                        // rate.
                        dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire_serial[i].count, 1, unit_rate_n);
                        // Each inserted row carries both the expiry and the serial of its own
                        // entry.
                        dg_point.Rows[row_index + i].Cells["cl_expire"].Value = list_data_expire_serial[i].expire;
                        dg_point.Rows[row_index + i].Cells["cl_serial"].Value = list_data_expire_serial[i].serial;
                        dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_total_value, 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                        dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string unit_name = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                        double unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                        // This cell is set to the number 0 here, while the other branches store
                        // the string "0". Both parse the same in later reads.
                        dg_point.Rows[row_index + i].Cells["cl_prize"].Value = 0;
                        // row counts this priced row.
                        row++;
                    }
                    // Bonus combined entries follow the sold ones, starting at
                    // list_data_expire_serial.Count + row_index.
                    for (int i = 0; i < list_expire_serial.Count; i++)
                    {

                        dg_point.Rows.Insert(list_data_expire_serial.Count + row_index + i, 1);

                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_price"].Value = f_total_value;
                        // A zero quantity keeps the bonus row out of the invoice money.
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                        // Bonus rows receive both identifiers of their entry.
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_expire"].Value = list_expire_serial[i].expire;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_serial"].Value = list_expire_serial[i].serial;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string unit_name = Convert.ToString(dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_unit"].Value);
                        double unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                        // The bonus amount is the entry's count converted with the rate read back
                        // from the row's unit.
                        dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_expire_serial[i].count, 1, unit_rate);
                        row++;
                    }

                }

                // These reads run after the split because the current row's quantity may now be
                // only the first batch. Without them, the total would be priced on the full
                // entered quantity while the remainder sits on the inserted rows.
                try
                {
                    // After a split, q is the first batch only. With no split it is the quantity
                    // as it stood on the row.
                    q = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception) { }

                try
                {
                    // The split does not change the percent cells of the current row, so these
                    // reads give the same percents that were used on the split rows.
                    discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception) { }

                try
                {
                    // The extra percent is read again on the same terms.
                    extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception) { }


                // Row totals follow one chain: total = price × quantity, discount = total ×
                // discount% / 100, extra = total × extra% / 100, net = total + extra − discount,
                // each rounded to 2 places. Example: price 2.5 and quantity 4 give 10; 5% discount
                // gives 0.5; 2% extra gives 0.2; net is 9.7.
                dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * q, 2);
                // The discount uses the rounded total just written into cl_total, not the
                // unrounded product.
                dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                // The extra is also taken from the rounded total.
                dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                // Net adds the extra and subtracts the discount, using the rounded cell values.
                dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
            }
            else if (col == 5)
            {
                #region الكمية
                #region الصلاحيات
                // Each editor below creates its own Users_class and checks the user's permission
                // before a keypad opens.
                Users_class users_class = new Users_class();
                users_class.db = db;
                // The quantity edit needs the "frm_sell_bills19_value" permission. On refusal the
                // method returns before the recalculation at the end, so the invoice is left
                // untouched.
                if (!users_class.is_active("frm_sell_bills19_value", frm_login.user_id))
                {
                    // The message dialog is modal, so the handler waits for it to close before it
                    // returns.
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current quantity. Yes applies the value; No leaves the
                // row unchanged but still falls through to the recalculation at the end.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الكمية", true);
                switch (frm.ShowDialog())
                {
                    // On Yes, the typed value is taken from frm.value after the dialog has closed.
                    case DialogResult.Yes:

                        // A typed quantity of 0 returns at once. The cell keeps its old value and
                        // the closing recalculation does not run.
                        if (Convert.ToDouble(frm.value) == 0) return;
                        // The typed quantity is written before the item lookups, because the bonus
                        // and the split both read it back from cl_item_value.
                        dg_point.CurrentCell.Value = frm.value;
                        // 0 stays as the item id when the name lookup throws.
                        int f_item_id = 0;
                        try
                        {
                            f_item_id = items_class.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The row's current unit rate converts both the bonus and the batch
                        // counts.
                        double unit_rate = units_class.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);
                        // The bonus on the row is recalculated for the new quantity before any
                        // split.
                        dg_point.CurrentRow.Cells["cl_prize"].Value = bill_class.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), f_item_id, unit_rate);

                        // Unlike the unit edit, the existing row price is kept here and reused on
                        // every split row. It is not looked up again.
                        double price = 0;

                        // price stays 0 if the price cell is blank, and every split row then gets
                        // a price of 0.
                        try
                        {
                            price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception) { }

                        // A blank discount percent gives 0, which means no discount on the split
                        // rows.
                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The extra percent uses the same default.
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception) { }
                   

                        // The item row must exist. These flags decide whether, and how, the new
                        // quantity is split into batches.
                        bool f_has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                        bool f_has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                        // The batch filter is rebuilt from this row's item and the store and
                        // branch resolved at the top of the handler.
                        string where = "where f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString();
                        // The descriptive fields read here are copied onto every row the split
                        // inserts.
                        DataTable select_item = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id.ToString());
                        string f_raf = select_item.Rows[0]["f_item_raf"].ToString();
                        string weight = select_item.Rows[0]["f_item_weight"].ToString();
                        string f_item_degree = select_item.Rows[0]["f_item_degree"].ToString();
                        string f_item_tarkeeb = select_item.Rows[0]["f_item_tarkeeb"].ToString();
                        string f_item_style = select_item.Rows[0]["f_item_style"].ToString();
                        // With neither flag set, none of the three branches runs. The row keeps
                        // the typed quantity, and cl_prize keeps the recalculated bonus.
                        if (f_has_expire && !f_has_serial)
                        {
                            // f_count is the typed quantity written into the row above.
                            double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // The bonus passed to the split is recomputed from f_count rather than
                            // read from cl_prize, so it matches the quantity just entered.
                            double f_bonus = bill_class.calculate_prize(f_count, f_item_id, unit_rate);
                            // This list is empty until get_expire fills it with the bonus batches.
                            List<MyExpire> list_expire = new List<MyExpire>();
                            // As in the unit edit, sold batches come back in the returned list and
                            // bonus batches arrive in list_expire.
                            List<MyExpire> list_data_expire = bill_class.get_expire(where, f_count, f_bonus, unit_rate, ref list_expire);
                            // The current row takes the count of the first batch, converted with
                            // the row's current unit rate.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire[0].count, 1, unit_rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = list_data_expire[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                            // The recalculated bonus is cleared from the sold row before it is
                            // spread onto the bonus rows.
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Further sold batches are inserted under the original row in the
                            // order they were returned.
                            for (int i = 1; i < list_data_expire.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);

                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                // Each split row keeps the row's existing price instead of a fresh
                                // lookup.
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = price;
                                // Counts use the row's current unit rate, because the unit does
                                // not change in this edit.
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire[i].count, 1, unit_rate);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = list_data_expire[i].expire;
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = "";
                                // Example: a price of 4 and a batch of 3 give a total of 12. A 10%
                                // discount then gives 1.2, and the net is 10.8 with no extra.
                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                // Sold split rows carry no bonus.
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                                // row counts this inserted row.
                                row++;
                            }
                            // The bonus rows follow the sold rows and keep quantity, total,
                            // discount, extra and net at 0.
                            for (int i = 0; i < list_expire.Count; i++)
                            {

                                // Bonus batches start right after the sold batches. Example:
                                // row_index 4 with two sold batches puts the first bonus row at
                                // index 6.
                                dg_point.Rows.Insert(list_data_expire.Count + row_index + i, 1);

                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                // The bonus row shows the same price as the sold rows.
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                // Each bonus row carries the expiry of its own batch.
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_expire"].Value = list_expire[i].expire;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_serial"].Value = "";
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                // The unit is read back from the copied cell to get the rate for
                                // the bonus conversion.
                                string unit_name = Convert.ToString(dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // The converted bonus count is the only amount on the row.
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_expire[i].count, 1, f_unit_rate);
                                row++;
                            }

                        }
                        else if (!f_has_expire && f_has_serial)
                        {
                            // For serial-only items, the split also starts from the typed
                            // quantity.
                            double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // Serial items get the same bonus recomputation as expiry items before
                            // the split.
                            double f_bonus = bill_class.calculate_prize(f_count, f_item_id, unit_rate);
                            List<MySerial> list_serial = new List<MySerial>();
                            // The sold serial entries come back as the result, and the bonus
                            // serial entries are added to list_serial.
                            List<MySerial> list_data_serial = bill_class.get_serial(where, f_count, f_bonus, unit_rate, ref list_serial);
                            // The current row takes the count of the first sold serial entry.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_serial[0].count, 1, unit_rate);
                            // The current row also takes that entry's serial, and its expiry cell
                            // is blanked just below.
                            dg_point.CurrentRow.Cells["cl_serial"].Value = list_data_serial[0].serial;
                            dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Each further sold serial entry becomes a priced row under the
                            // original.
                            for (int i = 1; i < list_data_serial.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);

                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                // The price kept from the row is reused on every serial row.
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_serial[i].count, 1, unit_rate);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = list_data_serial[i].serial;
                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                                // The looked-up rate is not applied; priced serial rows always get
                                // a bonus of "0".
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }
                            // Bonus serial entries follow the sold serial rows.
                            for (int i = 0; i < list_serial.Count; i++)
                            {
                                // The insert index is the sold entry count plus row_index plus i,
                                // so the bonus rows follow the last sold row in order.
                                dg_point.Rows.Insert(list_data_serial.Count + row_index + i, 1);

                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_price"].Value = price;
                                // Bonus serial rows carry no sold quantity and no money.
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_serial"].Value = list_serial[i].serial;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // Their bonus amount is the entry's count converted with the row's
                                // unit rate.
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_serial[i].count, 1, f_unit_rate);
                                row++;
                            }
                        }
                        else if (f_has_expire && f_has_serial)
                        {
                            // For items with both flags, the typed quantity goes to
                            // get_expire_serial.
                            double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // Items with both flags use the combined expiry and serial split with
                            // the same bonus recomputation.
                            double f_bonus = bill_class.calculate_prize(f_count, f_item_id, unit_rate);
                            List<MyExpireSerial> list_expire_serial = new List<MyExpireSerial>();
                            // Sold combined entries are returned, and bonus entries are placed in
                            // list_expire_serial.
                            List<MyExpireSerial> list_data_expire_serial = bill_class.get_expire_serial(where, f_count, f_bonus, unit_rate, ref list_expire_serial);
                            // The first combined entry stays on the current row.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire_serial[0].count, 1, unit_rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = list_data_expire_serial[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = list_data_expire_serial[0].serial;
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Further combined entries get priced rows below the original.
                            for (int i = 1; i < list_data_expire_serial.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);

                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                // The kept price is reused on each inserted row.
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire_serial[i].count, 1, unit_rate);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = list_data_expire_serial[i].expire;
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = list_data_expire_serial[i].serial;
                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // Priced combined rows get a bonus of numeric 0.
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = 0;
                                row++;
                            }
                            // Bonus combined entries follow the sold rows.
                            for (int i = 0; i < list_expire_serial.Count; i++)
                            {

                                dg_point.Rows.Insert(list_data_expire_serial.Count + row_index + i, 1);

                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_expire"].Value = list_expire_serial[i].expire;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_serial"].Value = list_expire_serial[i].serial;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // The bonus amount is converted from the entry's count with the
                                // row's unit rate.
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_expire_serial[i].count, 1, f_unit_rate);
                                row++;
                            }

                        }

                        // In this block the variable named extra holds the current row's quantity
                        // after the split, and it is what the total is multiplied by.
                        double extra = 0;

                        // extra stays 0 if the quantity cell cannot be parsed, and the total then
                        // becomes 0.
                        try
                        {
                            extra = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The percents are re-read so the current row uses the same values that
                        // were copied onto the split rows.
                        try
                        {
                            // The discount percent is read again from the current row.
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception) { }

                        try
                        {
                            // The extra percent is read again in the same way.
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception) { }


                        // Same total, discount, extra and net chain as the unit edit, applied to
                        // the first batch only.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * extra, 2);
                        // The discount uses the rounded total just stored in cl_total.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        // Net is total plus extra minus discount, rounded to 2 places.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                        // Leaving the switch here leads to the closing recalculation.
                        break;
                    // No leaves the row untouched, but the closing recalculation still runs.
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 6)
            {
                #region السعر
                #region الصلاحيات
                // Price edits check their own permission before the keypad opens.
                Users_class users_class = new Users_class();
                users_class.db = db;
                // Editing the unit price needs the "frm_sell_bills19_price" permission.
                if (!users_class.is_active("frm_sell_bills19_price", frm_login.user_id))
                {
                    // A refused user sees the message, and the handler then returns without
                    // recalculating.
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current price text.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الافرادي", true);
                switch (frm.ShowDialog())
                {
                    // On Yes, the typed price replaces the cell value.
                    case DialogResult.Yes:
                        // A new unit price only reprices this row. No batch split happens, because
                        // the quantity is unchanged.
                        dg_point.CurrentCell.Value = frm.value;

                        // The variable named extra holds the row quantity here as well.
                        double extra = 0;

                        try
                        {
                            // A blank or non-numeric quantity cell gives 0, and the total then
                            // becomes 0.
                            extra = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The discount percent already on the row is kept and applied to the new
                        // total.
                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The extra percent is kept in the same way.
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The bonus is read but not used in the repricing below.
                        double bouns= 0;

                        try
                        {
                            bouns = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception) { }


                        // The row is repriced from the typed price with the usual chain. Example:
                        // price 3 and quantity 5 give a total of 15; 10% discount gives 1.5; net
                        // is 13.5 with no extra.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * extra, 2);
                        // The discount follows the new total, with the percent unchanged.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                        // The extra follows the new total in the same way.
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        // Net is recomputed from the rounded cells.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);


                        // Leaving the switch runs the closing recalculation.
                        break;
                    // No keeps the old price.
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 7)
            {
                #region الاجمالي
                #region الصلاحيات
                // The total editor uses the same permission check as the price editor.
                Users_class users_class = new Users_class();
                users_class.db = db;
                // Editing the line total uses the same "frm_sell_bills19_price" permission as the
                // unit price.
                if (!users_class.is_active("frm_sell_bills19_price", frm_login.user_id))
                {
                    // A refusal shows the message and returns before the closing recalculation.
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current total.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الاجمالي", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed total is stored as given and is not rounded. The unit price is
                        // derived from it below.
                        dg_point.CurrentCell.Value = frm.value;

                        // The discount percent stays as it is. Only the discount amount is
                        // recomputed, from the new total.
                        double discount_percent = 0;

                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception) { }
                        // The extra percent is kept as well.
                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception) { }
                        // f_item_value is the row quantity used to derive the price. It stays 0
                        // when the cell cannot be parsed, and that selects the zero-price path
                        // below.
                        double f_item_value = 0;
                        try
                        {
                            f_item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }catch (Exception) { }

                        double bonus = 0;
                        try
                        {
                            bonus = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception) { }


                        // The unit price is back-calculated as total ÷ quantity, rounded to 2
                        // places. Example: total 25 over quantity 4 gives 6.25. When the quantity
                        // is zero or negative, the price is set to 0 instead of dividing.
                        if (f_item_value > 0)
                            dg_point.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) / f_item_value, 2);
                        else
                            dg_point.CurrentRow.Cells["cl_price"].Value = 0;

                        // Discount and extra are taken from the typed total, not from the rounded
                        // price × quantity, so the total and price × quantity can differ by
                        // rounding.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) * discount_percent / 100, 2);
                        // Example: a typed total of 25 with a 10% discount gives a discount of
                        // 2.5.
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) * extra_percent / 100, 2);
                        // Net is the typed total plus extra minus discount. Continuing the
                        // example: 25 + 0 − 2.5 = 22.5.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                        // Leaving the switch leads to the closing recalculation.
                        break;
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 8)
            {
                #region نسبة الحسم
                #region الصلاحيات
                // Both discount editors check the discount permission first.
                Users_class users_class = new Users_class();
                users_class.db = db;
                // The discount percent and discount amount editors share the
                // "frm_sell_bills19_pen_discount" permission.
                if (!users_class.is_active("frm_sell_bills19_pen_discount", frm_login.user_id))
                {
                    // A refusal ends the handler here.
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current discount percent.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل نسبة الحسم", true);
                switch (frm.ShowDialog())
                {
                    // On Yes, the typed percent is written and then read back from the cell to
                    // compute the discount.
                    case DialogResult.Yes:
                        // Only the discount changes; the total and the extra already on the row
                        // are kept.
                        dg_point.CurrentCell.Value = frm.value;
                        // Here extra holds the extra amount already on the row, not a quantity.
                        double extra = 0;

                        try
                        {
                            extra = double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception) { }

                        double item_value = 0;
                        try
                        {
                            item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }catch (Exception) { }

                        // A total that cannot be parsed stays 0. The discount is then 0, and the
                        // net equals the extra.
                        double f_total= 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The discount amount follows the new percent. Example: a total of 60 at
                        // 5% gives a discount of 3.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(f_total * double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100, 2);
                        // Net uses the extra already on the row, so a changed percent does not
                        // disturb the surcharge.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + extra - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                        // The closing recalculation follows.
                        break;
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 9)
            {
                #region الحسم
                #region الصلاحيات
                // The discount amount editor uses the same check as the percent editor.
                Users_class users_class = new Users_class();
                users_class.db = db;
                if (!users_class.is_active("frm_sell_bills19_pen_discount", frm_login.user_id))
                {
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current discount amount.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الحسم", true);
                switch (frm.ShowDialog())
                {
                    // The typed amount is written into the discount cell.
                    case DialogResult.Yes:
                        // Here the amount is typed and the percent is derived from it.
                        dg_point.CurrentCell.Value = frm.value;
                        // The extra amount already on the row is kept for the net.
                        double extra = 0;

                        try
                        {
                            extra = double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception) { }

                        double item_value = 0;
                        try
                        {
                            item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The row total is kept. Only the percent and the net follow the new
                        // amount.
                        double f_total = 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception) { }

                        double bonus = 0;
                        try
                        {
                            bonus = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The percent is recovered as discount × 100 ÷ total. Example: a discount
                        // of 3 on a total of 60 gives 5.
                        if (f_total != 0)
                            dg_point.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100/f_total, 2);
                        // Net is total plus extra minus the typed discount. Example: a total of
                        // 60, extra 1.2 and discount 3 give 58.2. When the total is 0, the percent
                        // keeps its old value, but the net is still written.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + extra - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);

                        // The closing recalculation follows.
                        break;
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 10)
            {
                #region نسبة الاضافي
                #region الصلاحيات
                // Both extra editors check the extra permission first.
                Users_class users_class = new Users_class();
                users_class.db = db;
                // The extra percent and extra amount editors share the
                // "frm_sell_bills19_pen_extra" permission.
                if (!users_class.is_active("frm_sell_bills19_pen_extra", frm_login.user_id))
                {
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current extra percent.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل نسبة الاضافي", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed percent is written and then read back to compute the extra
                        // amount.
                        dg_point.CurrentCell.Value = frm.value;
                        // discount holds the discount amount already on the row, and it is kept in
                        // the net.
                        double discount = 0;

                        try
                        {
                            discount = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception) { }

                        double item_value = 0;
                        try
                        {
                            item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception) { }

                        // A total that cannot be parsed stays 0. The extra then becomes 0, and the
                        // net becomes minus the discount.
                        double f_total = 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception) { }

                        double bonus = 0;
                        try
                        {
                            bonus = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The extra amount follows the new percent on the current total. Example:
                        // a total of 50 at 4% gives 2.
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(f_total * double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100, 2);
                        // Net uses the discount already on the row, so only the surcharge side
                        // changes.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 2);

                        // The closing recalculation follows.
                        break;
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 11)
            {
                #region الاضافي
                #region الصلاحيات
                // The extra amount editor uses the same check as the extra percent editor.
                Users_class users_class = new Users_class();
                users_class.db = db;
                if (!users_class.is_active("frm_sell_bills19_pen_extra", frm_login.user_id))
                {
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current extra amount.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الإضافي", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed amount is written into the extra cell.
                        dg_point.CurrentCell.Value = frm.value;
                        // The discount amount already on the row is kept for the net.
                        double discount = 0;

                        try
                        {
                            discount = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception) { }

                        double item_value = 0;
                        try
                        {
                            item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The row total is kept. The percent and the net follow the new amount.
                        double f_total = 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception) { }

                        double bonus = 0;
                        try
                        {
                            bonus = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The percent is recovered as extra × 100 ÷ total. Example: an extra of 2
                        // on a total of 50 gives 4.
                        dg_point.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100/f_total, 2);
                        // Net is total plus the typed extra minus discount. Example: a total of
                        // 50, extra 2 and discount 1 give 51.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 2);

                        // The closing recalculation follows.
                        break;
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 14)
            {
                #region البونص
                #region الصلاحيات
                // The bonus editor creates its own permission helper, like the other editors.
                Users_class users_class = new Users_class();
                users_class.db = db;
                // Editing the bonus needs the "frm_sell_bills19_prize" permission.
                if (!users_class.is_active("frm_sell_bills19_prize", frm_login.user_id))
                {
                    // A refusal shows the message and leaves both the row and the invoice
                    // untouched.
                    message dd = new message("ليس لديك صلاحية الوصول ");
                    dd.ShowDialog();
                    return;
                }
                #endregion

                // The keypad opens with the current bonus.
                frm_keypad frm = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل البونص", true);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed bonus is written first, then read back from the cell as the
                        // bonus quantity passed to the split.
                        dg_point.CurrentCell.Value = frm.value;
                        double q = 0;

                        try
                        {
                            q = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception) { }

                        double bouns = 0;
                        try
                        {
                            // A non-numeric bonus leaves bouns at 0, and the split then runs with
                            // no bonus.
                            bouns = double.Parse(dg_point.CurrentCell.Value.ToString());
                        }
                        catch (Exception) { }
                        // 0 is the fallback id when the name lookup throws.
                        int f_item_id = 0;
                        try
                        {
                            f_item_id = items_class.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception) { }

                        // The rate of the row's current unit converts the split counts. The unit
                        // itself does not change in this edit.
                        double unit_rate = units_class.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);

                        // The existing price, discount percent and extra percent are reused
                        // unchanged on every row the split inserts.
                        double price = 0;
                        try
                        {
                            price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception) { }

                        // A blank discount percent gives 0 on all split rows.
                        double discount_percent = 0;
                        try
                        {
                            discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception) { }

                        double extra_percent = 0;
                        try
                        {
                            extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception) { }
                  

                        // The same three-way split as the quantity edit follows, except that the
                        // bonus comes from the keypad instead of calculate_prize.
                        bool f_has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                        // The tracking flags choose the split branch. With neither flag set, the
                        // typed bonus stays on the row in cl_prize and no rows are inserted.
                        bool f_has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                        // The batch filter covers this item in the store and branch resolved at
                        // the top of the handler.
                        string where = "where f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString();
                        // The descriptive fields are read once and used for every inserted row.
                        DataTable select_item = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id.ToString());
                        string f_raf = select_item.Rows[0]["f_item_raf"].ToString();
                        string weight = select_item.Rows[0]["f_item_weight"].ToString();
                        string f_item_degree = select_item.Rows[0]["f_item_degree"].ToString();
                        string f_item_tarkeeb = select_item.Rows[0]["f_item_tarkeeb"].ToString();
                        string f_item_style = select_item.Rows[0]["f_item_style"].ToString();
                        if (f_has_expire && !f_has_serial)
                        {
                            // f_count is the row's existing quantity, because the bonus edit does
                            // not change it before the split.
                            double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            List<MyExpire> list_expire = new List<MyExpire>();
                            // The typed bonus decides which batches land in list_expire and become
                            // zero-priced bonus rows.
                            List<MyExpire> list_data_expire = bill_class.get_expire(where, f_count, bouns, unit_rate, ref list_expire);
                            // The current row takes the count of the first sold batch.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire[0].count, 1, unit_rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = list_data_expire[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                            // The entered bonus is cleared from the sold row once it has been
                            // spread onto bonus rows below.
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Further sold batches get priced rows under the original.
                            for (int i = 1; i < list_data_expire.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);

                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                // The existing price is copied onto each split row.
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire[i].count, 1, unit_rate);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = list_data_expire[i].expire;
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = "";
                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }
                            // Bonus rows go after all sold rows and carry their amount only in
                            // cl_prize.
                            for (int i = 0; i < list_expire.Count; i++)
                            {

                                // Bonus batches start right after the sold rows. Example:
                                // row_index 1 with a single sold batch puts the first bonus row at
                                // index 2.
                                dg_point.Rows.Insert(list_data_expire.Count + row_index + i, 1);

                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_expire"].Value = list_expire[i].expire;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_serial"].Value = "";
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // The bonus amount is the batch count converted with the row's
                                // unit rate.
                                dg_point.Rows[list_data_expire.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_expire[i].count, 1, f_unit_rate);
                                row++;
                            }

                        }
                        else if (!f_has_expire && f_has_serial)
                        {
                            // For serial-only items, the unchanged quantity is split again
                            // together with the typed bonus.
                            double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            List<MySerial> list_serial = new List<MySerial>();
                            // For serial items the typed bonus is drawn from serial batches
                            // through list_serial.
                            List<MySerial> list_data_serial = bill_class.get_serial(where, f_count, bouns, unit_rate, ref list_serial);
                            // The current row keeps the first sold serial entry.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_serial[0].count, 1, unit_rate);
                            dg_point.CurrentRow.Cells["cl_serial"].Value = list_data_serial[0].serial;
                            dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Further sold serial entries become priced rows.
                            for (int i = 1; i < list_data_serial.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);

                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_serial[i].count, 1, unit_rate);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = list_data_serial[i].serial;
                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }
                            // Bonus serial entries follow the sold rows.
                            for (int i = 0; i < list_serial.Count; i++)
                            {
                                dg_point.Rows.Insert(list_data_serial.Count + row_index + i, 1);

                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_serial"].Value = list_serial[i].serial;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // The bonus amount is the entry's count converted with the row's
                                // unit rate.
                                dg_point.Rows[list_data_serial.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_serial[i].count, 1, f_unit_rate);
                                row++;
                            }
                        }
                        else if (f_has_expire && f_has_serial)
                        {
                            // For items with both flags, the combined split is used.
                            double f_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            List<MyExpireSerial> list_expire_serial = new List<MyExpireSerial>();
                            // For items with both flags the typed bonus is drawn from combined
                            // expiry and serial entries.
                            List<MyExpireSerial> list_data_expire_serial = bill_class.get_expire_serial(where, f_count, bouns, unit_rate, ref list_expire_serial);
                            // The first combined entry stays on the current row, and its expiry
                            // and serial are written next.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire_serial[0].count, 1, unit_rate);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = list_data_expire_serial[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = list_data_expire_serial[0].serial;
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Further combined entries become priced rows.
                            for (int i = 1; i < list_data_expire_serial.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);

                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = units_class.convertUnits(list_data_expire_serial[i].count, 1, unit_rate);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = list_data_expire_serial[i].expire;
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = list_data_expire_serial[i].serial;
                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // Priced combined rows get a bonus of numeric 0.
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = 0;
                                row++;
                            }
                            // Bonus combined entries follow the sold rows.
                            for (int i = 0; i < list_expire_serial.Count; i++)
                            {

                                dg_point.Rows.Insert(list_data_expire_serial.Count + row_index + i, 1);

                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_price"].Value = price;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_expire"].Value = list_expire_serial[i].expire;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_serial"].Value = list_expire_serial[i].serial;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_raf"].Value = f_raf;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_weight"].Value = weight;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string unit_name = Convert.ToString(dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double f_unit_rate = units_class.get_unit_Rate(unit_name, f_item_id);
                                // The bonus amount is the entry's count converted with the row's
                                // unit rate.
                                dg_point.Rows[list_data_expire_serial.Count + row_index + i].Cells["cl_prize"].Value = units_class.convertUnits(list_expire_serial[i].count, 1, f_unit_rate);
                                row++;
                            }

                        }
                        // After a split, the current line's totals are recomputed for its first
                        // batch. The shared calculation at the end of the handler then runs.
                        if (f_has_expire || f_has_serial)
                            reprice_split_row(dg_point.CurrentRow, price, discount_percent, extra_percent);

                        // Leaving the switch runs the closing recalculation.
                        break;
                    // No keeps the old bonus.
                    case DialogResult.No:
                        break;
                }
                #endregion
            }
            else if (col == 16)
            {
                #region اختيار رقم تسلسلي

                // Any failure while picking a serial is swallowed, leaving the cell unchanged.
                // Recalculation still runs at the end.
                try
                {
                    // The item id is resolved from the row's name. If this throws, the catch below
                    // ends the serial pick.
                    int f_item_id = items_class.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                    // The picker opens only for serial-tracked items; other items ignore the
                    // double-click.
                    bool f_has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0].ToString());
                    double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // For items without serial tracking, nothing else runs in this branch.
                    if (f_has_serial)
                    {
                        // The serial choices are limited to this item in the selected store and
                        // branch.
                        string where = "where f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString();
                        // The rate of the row's unit is passed to the picker together with the
                        // batch filter.
                        double unit_rate = units_class.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);
                        // The empty list is replaced straight away by the list that getserialBill
                        // returns.
                        List<MySerial> list_serial = new List<MySerial>();
                        // getserialBill(row_index) supplies the serial list passed to the picker
                        // together with the row's quantity and unit rate.
                        list_serial = getserialBill(row_index);
                        // The picker receives the filter, the unit rate, an empty string, the row
                        // quantity, the serial list and the constant 19.
                        select_serial_frm frm = new select_serial_frm(where, unit_rate, "", Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value), list_serial, 19);
                        // Only Yes changes the cell. No leaves the current serial in place.
                        switch (frm.ShowDialog())
                        {
                            case DialogResult.Yes:

                                // The chosen serial is written only when the picker returns Yes.
                                dg_point.CurrentCell.Value = frm.f_serial;

                                break;
                            case DialogResult.No:
                                break;
                        }
                    }
                }
                catch (Exception) { }
                #endregion
            }
            // Renumbering comes first because the splits above may have inserted rows. Invoice
            // totals are then recalculated before the net price is refreshed.
            numeric_rows();
            // calculate runs after numeric_rows, on the grid as the edit has left it.
            calculate();
            Fill_safi_price();
        }
        #endregion
    }
}
