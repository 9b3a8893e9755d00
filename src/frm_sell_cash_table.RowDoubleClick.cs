/*
 * Handles a double-click on a cell of the sale grid dg_point and turns it into an edit of that
 * bill line, choosing the edit by the clicked column. A unit or quantity change reprices the line
 * and then asks the bill helper to split the requested quantity across stock entries by expiry,
 * serial or both, inserting extra rows below the edited one. Price, total, discount and extra
 * edits only recompute the clicked row's own figures, and one column opens a serial picker.
 * Figures are written into grid cells and read back from them, so the order of writes matters. The
 * quantity, price, total, discount and extra edits are each gated by a user permission, and the
 * handler ends by recalculating the bill and its net total.
 */
using Microsoft.PointOfService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Media;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Each click runs a chain of separate if blocks rather than an else-if chain: one is
        /// matched by the unit column's name and the rest by column index, so only blocks whose
        /// test matches the clicked cell do any work. The shared lookups (currency rate, store,
        /// branch, row and column) are done first on every click, whatever column was hit. A
        /// permission refusal returns at once; every other path that does not throw, including a
        /// keypad closed with No, reaches calculate and Fill_safi_price at the end.
        /// </summary>
        private void dg_point_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each helper is a fresh instance given the form's db object, so all lookups in this
            // handler go through that one data access object; the instances are created anew on
            // every click.
            Items_class item = new Items_class();
            item.db = db;

            // unit turns a unit name into an id or a conversion rate for one item and converts
            // counts with convertUnits; every quantity written back to cl_item_value after a stock
            // split goes through it.
            Units_class unit = new Units_class();
            unit.db = db;

            // store is used only once, to turn the store box text into f_st_id.
            Store_Class store = new Store_Class();
            store.db = db;

            // This is the exchange rate of the currency shown in txtCurrency. Rows[0] throws if no
            // tbl_curr row has that name, so a currency must always be selected before a line is
            // edited.
            double f_curr = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());

            // bill supplies the prize calculation, the points lookup, the price-and-discount
            // lookup and the three stock-split calls used by the unit and quantity edits.
            Bill_class bill = new Bill_class();
            bill.db = db;

            // client is needed only by the unit edit, to pass a client id to get_ras and
            // get_discount.
            Client_class client = new Client_class();
            client.db = db;

            // The store and branch ids are resolved once, up front. Every expiry and serial lookup
            // below filters stock by this store and branch through the cond string.
            int f_st_id = store.getStoretId(txtStore.Button_Text);
            // st_name holds the text of the branch box, not of the store box.
            string st_name = txtBranch.Button_Text;
            int Branch_id;
            Branch_Class branch_class1 = new Branch_Class();
            branch_class1.db = db;
            // An empty branch box falls back to the branch of the logged-in user, so stock queries
            // always carry a branch id.
            if (string.IsNullOrEmpty(st_name))
            {
                // frm_login.branch_id is read as it stands when the click happens; nothing here
                // changes it.
                Branch_id = frm_login.branch_id;
            }
            else
            {
                // A named branch is resolved to its id through Branch_Class, and that id then goes
                // into every stock filter built below.
                Branch_id = branch_class1.getbranchtId(st_name);
            }
            // row_index is captured before any rows are inserted. Every insert and copy below is
            // positioned relative to this index, and it stays the index of the edited row because
            // new rows only go below it.
            int row_index = dg_point.CurrentCell.RowIndex;
            // Most of the branches below are chosen by the column's position, not its name.
            // Reordering the grid columns changes which edit each double-click opens.
            int cell = dg_point.CurrentCell.ColumnIndex;

            // The unit column is matched by name. Changing the unit re-resolves the unit, price,
            // loyalty points and stock split for this line.
            if (dg_point.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
            {
                // item_id1 is declared inside this block, so the quantity edit further down
                // declares its own copy with the same name lookup.
                int item_id1 = 0;
                // If the item name cannot be resolved, item_id1 stays 0 and the queries below run
                // against item id 0.
                try
                {
                    item_id1 = item.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                }
                catch (Exception ex)
                {
                }

                // Only the row count of f_tbl_units is used, to decide how get_units is called.
                DataTable f_tbl_units = db.pSelect("select * from tbl_units where f_item_id=" + item_id1);
                string f_unit_name = "";

                // When the item has several units, get_units is given an empty first argument, so
                // the user picks from all of them. With a single unit, the current unit is passed
                // in both places.
                if (f_tbl_units.Rows.Count > 1)
                {
                    // get_units returns the chosen unit name; it becomes f_unit_name and is
                    // written into the clicked cell below, so the rest of this block works with
                    // the unit as picked, not the one the row held before.
                    f_unit_name = unit.get_units("", Convert.ToString(dg_point.CurrentCell.Value), item_id1);
                }
                else
                {
                    f_unit_name = unit.get_units(Convert.ToString(dg_point.CurrentCell.Value), Convert.ToString(dg_point.CurrentCell.Value), item_id1);
                }

                // f_unit_value is the conversion rate of the chosen unit, and every quantity
                // conversion below depends on it.
                double f_unit_value = unit.get_unit_Rate(f_unit_name, item_id1);

                // cl_prize is computed from the row quantity, the item and the unit rate. It is
                // written twice, together with the unit name. The value read into f_prize below
                // comes from these writes.
                dg_point.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id1, f_unit_value);

                // Here CurrentCell is the cl_item_unit cell, so this stores the picked unit on the
                // row; the split loops later copy cl_item_unit from this row onto every row they
                // add.
                dg_point.CurrentCell.Value = f_unit_name;
                dg_point.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id1, f_unit_value);
                dg_point.CurrentCell.Value = f_unit_name;

                // price_type is the text of the price-type label, and it is matched word for word
                // against the cases below.
                string price_type = lbl_price_type.Button_Text;
                string f_price_type = "";
                // This maps the price-type label to the tbl_items price column passed to
                // get_discount. A label not listed here leaves f_price_type empty.
                switch (price_type)
                {
                    case "سعر المبيع":
                        f_price_type = "f_sell_price";
                        break;
                    case "سعر الشراء":
                        f_price_type = "f_buy_price";
                        break;
                    case "سعر ن جملة":
                        f_price_type = "f_ngmla_price";
                        break;
                    case "سعر جملة":
                        f_price_type = "f_gmla_price";
                        break;
                    case "سعر التصدير":
                        f_price_type = "f_export_price";
                        break;
                    case "سعر الموزع":
                        f_price_type = "f_moaz_price";
                        break;
                }

                // f_client_id is resolved from the client box text even when the box is empty; it
                // is still passed to get_discount in that case, while get_ras is skipped by the
                // check further down.
                int f_client_id = client.getClienttId(txtClient.Button_Text);
                // This is looked up by the same currency name as f_curr, so it throws on a missing
                // currency in the same way.
                int curr_type_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
                // f_price and ras both start at 0; f_price is filled only by get_discount and ras
                // only by get_ras.
                double f_price = 0;
                double ras = 0;
                // Both settings are read from the first row of tbl_customize_range, and each read
                // has its own try, so one read can succeed while the other falls back to false.
                bool f_is_active = false;
                bool f_is_point = false;
                // If tbl_customize_range has no row or the read fails, the range feature stays off
                // (false).
                try
                {
                    f_is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception ex)
                {
                }

                // If the same settings row is missing, point mode stays off.
                try
                {
                    f_is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception ex)
                {
                }



                // Points are fetched only when the range feature is on and a client is named.
                // Otherwise ras stays 0 when it is passed to get_discount.
                if (f_is_active && !string.IsNullOrEmpty(txtClient.Button_Text))
                {
                    // get_ras gets the point-mode flag, client, branch, currency id and rate; its
                    // result is both shown in txtPoinNum and passed on as the first argument of
                    // get_discount.
                    ras = bill.get_ras(f_is_point, f_client_id, Branch_id, curr_type_id, f_curr);
                    txtPoinNum.Button_Text = ras.ToString();
                }

                // f_unit_id is the id of the newly picked unit, so get_discount prices the line in
                // that unit rather than in the row's previous one.
                int f_unit_id = unit.get_unit_id(f_unit_name, item_id1);
                double f_discount = 0;

                // get_discount returns the line price and discount through ref arguments. f_price
                // starts at 0, so if nothing is assigned the line is priced at 0.
                bill.get_discount(ras, item_id1, f_client_id, frm_login.user_id, f_unit_id, f_curr, f_is_active, f_price_type, ref f_price, ref f_discount);
                // cl_price holds the price returned by get_discount; the recalculation at the end
                // of this block reads it back from this cell, and every split row receives the
                // same f_price.
                dg_point.CurrentRow.Cells["cl_price"].Value = f_price;


                double f_item_val = 0;
                // Each field read below falls back to 0 when the cell is empty or cannot be
                // parsed.
                try
                {
                    f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                // f_dis_per and f_pen_dis come from the edited row and are used unchanged for
                // every split row, so all rows produced from one line share the same percentages.
                double f_dis_per = 0;
                try
                {
                    f_dis_per = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                double f_pen_dis = 0;
                try
                {
                    f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                // f_prize is read back from the cell written a few steps above, so it already
                // reflects the new unit; it is the prize amount handed to the stock split.
                double f_prize = 0;
                try
                {
                    f_prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                // The expiry and serial flags pick one of three split paths. When both flags are
                // false, no split happens and only the edited row is recalculated.
                bool f_has_expire = System.Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id1).Rows[0][0]);
                // Both flags come from separate queries on the same item row; Rows[0] throws if no
                // item has the id item_id1, which can happen when the name lookup failed and left
                // it at 0.
                bool f_has_serial = System.Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id1).Rows[0][0]);

                // This stock filter is built from item, store and branch ids. All of them are
                // integers, so the concatenated SQL only ever holds numbers.
                string cond = "where f_item_id=" + item_id1 + " and f_store_id=" + f_st_id + " and f_branch_id=" + Branch_id;
                // The item record is read once so that its descriptive fields can be copied to
                // every added row. Rows[0] throws if the item id does not exist.
                DataTable f_tbl_item = db.pSelect("select * from tbl_items where f_item_id=" + item_id1);

                // These five values are read as text, so a database null becomes an empty string
                // through ToString; they are copied unchanged onto every row added below.
                string f_item_raf = f_tbl_item.Rows[0]["f_item_raf"].ToString();
                string f_item_weight = f_tbl_item.Rows[0]["f_item_weight"].ToString();
                string f_item_degree = f_tbl_item.Rows[0]["f_item_degree"].ToString();
                string f_item_tarkeeb = f_tbl_item.Rows[0]["f_item_tarkeeb"].ToString();
                string f_item_style = f_tbl_item.Rows[0]["f_item_style"].ToString();
                // Only one of the three branches below can run, chosen by the two flags; each
                // follows the same pattern of edited row first, then split rows below it, then the
                // rows for the list returned through the ref argument.
                if (f_has_expire && !f_has_serial)
                {
                    double total_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // myExpires starts empty and is handed to get_expire by ref; whatever list it
                    // holds afterwards is laid out by the second loop, after the split rows.
                    List<MyExpire> myExpires = new List<MyExpire>();
                    // total_value, f_prize and f_unit_value are passed in the grid's current unit.
                    // The returned counts are passed back through unit.convertUnits(count, 1,
                    // f_unit_value) before they are written to cl_item_value.
                    List<MyExpire> my_num = bill.get_expire(cond, total_value, f_prize, f_unit_value, ref myExpires);

                    // my_num[0] becomes the edited row itself, so my_num must hold at least one
                    // entry. An empty list throws here, and the exception is not caught inside
                    // this handler.
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(my_num[0].count, 1, f_unit_value);
                    // The edited row takes the expiry of the first entry, and its serial is
                    // cleared because this path handles items with expiry but no serials.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = my_num[0].expire;
                    dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                    // The edited row's cl_prize is reset to the string "0" after the split. Any
                    // points value returned by get_expire shows up only on the extra rows added by
                    // the second loop.
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                    // The loop starts at 1 because entry 0 has already been placed on the edited
                    // row; with a single entry no rows are inserted here.
                    for (int i = 1; i < my_num.Count; i++)
                    {
                        // Extra lots go directly below the edited row. Inserting at row_index + i
                        // for i = 1, 2, ... keeps them in the order get_expire returned them, so
                        // with three lots the grid holds the edited row, then lot 1 at row_index +
                        // 1, then lot 2 at row_index + 2.
                        dg_point.Rows.Insert(row_index + i, 1);
                        // The source row is always row_index: inserting below it never moves it,
                        // so each new row copies the edited row's name, symbol and unit, including
                        // the unit just picked.
                        dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        // Every split row gets the same f_price from get_discount, not a price of
                        // its own.
                        dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_price;
                        // Each count from my_num is converted with the same f_unit_value used for
                        // the edited row before it is shown.
                        dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = unit.convertUnits(my_num[i].count, 1, f_unit_value);
                        dg_point.Rows[row_index + i].Cells["cl_expire"].Value = my_num[i].expire;
                        dg_point.Rows[row_index + i].Cells["cl_serial"].Value = "";

                        // Each split row gets its own total, rounded to 2 places, from its own
                        // quantity and f_price. Example: 2.5 units at 12.40 gives 31.00. The
                        // discount and extra below are percentages of that rounded total.
                        dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_price, 2);
                        // The discount is cl_total * f_dis_per / 100, rounded to 2 places.
                        // Example: 31.00 at 5 percent gives 1.55.
                        dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                        // The extra is cl_total * f_pen_dis / 100, rounded to 2 places. Example:
                        // 31.00 at 2 percent gives 0.62.
                        dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                        // Net (safi) is total plus extra minus discount, rounded to 2 places. With
                        // the figures above, 31.00 + 0.62 - 1.55 = 30.07. The three parts are read
                        // back from the cells, so the net uses the rounded values.
                        dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                        // The percentages are copied from the edited row, which has not yet been
                        // recalculated at this point. The edited row's own figures are recomputed
                        // after both loops.
                        dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                        // The descriptive item fields are filled from f_tbl_item rather than
                        // copied from the edited row.
                        dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_item_raf;
                        dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                        dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        // Split rows keep a zero prize; in this path it is the string "0", and
                        // since this handler reads cells by parsing their text, the string and a
                        // numeric 0 read the same.
                        dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                        // row is a member of the form, not a local, so its count is kept across
                        // clicks; it is incremented once for each inserted row.
                        row++;
                    }

                    // The second loop runs even when the first added nothing; it starts at
                    // my_num.Count + row_index, the row straight after the last split row.
                    for (int i = 0; i < myExpires.Count; i++)
                    {
                        // Rows for the myExpires list are placed after every split row. The split
                        // rows fill row_index through row_index + my_num.Count - 1, so this block
                        // starts at my_num.Count + row_index. Example: with my_num.Count = 3 and
                        // row_index = 4, the split rows fill 4 to 6 and the first row here is 7.
                        dg_point.Rows.Insert(my_num.Count + row_index + i, 1);
                        // These rows copy the name, symbol and unit from the edited row exactly as
                        // the split rows do.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        // The price is shown on these rows, but with a quantity of 0 their total
                        // stays 0.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_price"].Value = f_price;
                        // These rows carry zero quantity, total, discount, extra and net, so
                        // Fill_safi_price adds nothing to the bill for them. Their only non-zero
                        // figure is cl_prize, filled from myExpires[i].count below.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                        // Each row takes the expiry of its myExpires entry and, as in the split
                        // rows, an empty serial.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_expire"].Value = myExpires[i].expire;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_serial"].Value = "";
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_raf"].Value = f_item_raf;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;

                        // The unit is read back from the row just written, which holds the edited
                        // row's unit.
                        string f_unit = Convert.ToString(dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value);
                        double unitRate = unit.get_unit_Rate(f_unit, item_id1);

                        // cl_prize on these rows is myExpires[i].count converted with the rate of
                        // the unit in this row. The unit is copied from the edited row, so the
                        // rate matches f_unit_value unless get_unit_Rate answers differently for
                        // the same name.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_prize"].Value = unit.convertUnits(myExpires[i].count, 1, unitRate);
                        // row counts these rows too, so after this branch it has grown by
                        // (my_num.Count - 1) + myExpires.Count. Example: three split entries and
                        // two extra entries add 2 + 2 = 4 rows.
                        row++;
                    }
                }
                else if (!f_has_expire && f_has_serial)
                {
                    // This is the serial path. It works the same way as the expiry path, but the
                    // serial column is filled and the expiry column is cleared.
                    double total_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // mySerials plays the same role as myExpires in the expiry path: get_serial
                    // receives it by ref and the second loop lays out whatever it holds
                    // afterwards.
                    List<MySerial> mySerials = new List<MySerial>();
                    // get_serial receives the same stock filter, total, prize and unit rate as
                    // get_expire; only the entry type differs.
                    List<MySerial> my_num = bill.get_serial(cond, total_value, f_prize, f_unit_value, ref mySerials);

                    // The edited row's quantity is replaced by the first entry's converted count,
                    // so the requested total is spread over this row and the rows added below.
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(my_num[0].count, 1, f_unit_value);
                    // The first serial returned goes on the edited row.
                    dg_point.CurrentRow.Cells["cl_serial"].Value = my_num[0].serial;
                    // Expiry is cleared because this path handles items tracked by serial only.
                    dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                    // As in the expiry path, entry i goes to row_index + i, keeping the returned
                    // order of serials.
                    for (int i = 1; i < my_num.Count; i++)
                    {
                        dg_point.Rows.Insert(row_index + i, 1);
                        dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_price;
                        dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = unit.convertUnits(my_num[i].count, 1, f_unit_value);
                        dg_point.Rows[row_index + i].Cells["cl_expire"].Value = "";
                        // Each split row carries the serial of its own entry.
                        dg_point.Rows[row_index + i].Cells["cl_serial"].Value = my_num[i].serial;

                        // Total, discount, extra and net for each split row use the same formulas
                        // and rounding to 2 places as the expiry path.
                        dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_price, 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                        dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                        dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_item_raf;
                        dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                        dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string f_unit = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                        double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                        // Split rows in this path also end with a zero prize.
                        dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                        row++;
                    }

                    // The serial rows start at my_num.Count + row_index. Example: with row_index 2
                    // and two entries in my_num, the split rows sit at 2 and 3 and the first
                    // serial row goes to 4.
                    for (int i = 0; i < mySerials.Count; i++)
                    {
                        // Serial rows from mySerials follow after all the split rows, with zero
                        // amounts and the serial's count held in cl_prize.
                        dg_point.Rows.Insert(my_num.Count + row_index + i, 1);
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_price"].Value = f_price;
                        // Quantity and every money column are zeroed on these rows, so beyond the
                        // copied item details only cl_serial and cl_prize carry data.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_expire"].Value = "";
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_serial"].Value = mySerials[i].serial;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_raf"].Value = f_item_raf;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string f_unit = Convert.ToString(dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value);
                        double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                        // cl_prize here is the serial entry's count converted with the row's unit
                        // rate.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_prize"].Value = unit.convertUnits(mySerials[i].count, 1, unitRate);
                        row++;
                    }
                }
                else if (f_has_expire && f_has_serial)
                {
                    // This is the expiry-and-serial path. Each row carries both an expiry and a
                    // serial from the same returned entry.
                    double total_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    // myExpireSerials is handed to get_expire_serial by ref, like the lists of the
                    // other two paths.
                    List<MyExpireSerial> myExpireSerials = new List<MyExpireSerial>();
                    // get_expire_serial takes the same filter, total, prize and unit rate as the
                    // other split calls.
                    List<MyExpireSerial> my_num = bill.get_expire_serial(cond, total_value, f_prize, f_unit_value, ref myExpireSerials);

                    // The edited row takes the first entry's converted count, expiry and serial
                    // together.
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(my_num[0].count, 1, f_unit_value);
                    dg_point.CurrentRow.Cells["cl_expire"].Value = my_num[0].expire;
                    dg_point.CurrentRow.Cells["cl_serial"].Value = my_num[0].serial;
                    dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                    // Each further entry from my_num gets its own row below the edited one,
                    // carrying both its expiry and its serial.
                    for (int i = 1; i < my_num.Count; i++)
                    {
                        dg_point.Rows.Insert(row_index + i, 1);
                        dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_price;
                        dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = unit.convertUnits(my_num[i].count, 1, f_unit_value);
                        dg_point.Rows[row_index + i].Cells["cl_expire"].Value = my_num[i].expire;
                        dg_point.Rows[row_index + i].Cells["cl_serial"].Value = my_num[i].serial;

                        dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_price, 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                        dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                        dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                        dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                        dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_item_raf;
                        dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                        dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string f_unit = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                        double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                        // In this path the split rows get a numeric 0 prize rather than the string
                        // "0"; parsing the cell's text gives 0 either way.
                        dg_point.Rows[row_index + i].Cells["cl_prize"].Value = 0;
                        row++;
                    }

                    // Rows for myExpireSerials follow the split rows, at my_num.Count + row_index
                    // + i.
                    for (int i = 0; i < myExpireSerials.Count; i++)
                    {
                        dg_point.Rows.Insert(my_num.Count + row_index + i, 1);
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_price"].Value = f_price;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_expire"].Value = myExpireSerials[i].expire;
                        // Both expiry and serial come from the same entry, so each row keeps them
                        // paired.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_serial"].Value = myExpireSerials[i].serial;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_total"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_safi"].Value = 0;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_raf"].Value = f_item_raf;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                        string f_unit = Convert.ToString(dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value);
                        double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                        // As in the other paths, the prize is the entry's count converted at the
                        // row's unit rate.
                        dg_point.Rows[my_num.Count + row_index + i].Cells["cl_prize"].Value = unit.convertUnits(myExpireSerials[i].count, 1, unitRate);
                        row++;
                    }
                }

                // The edited row's quantity is re-read here because the split above may have
                // changed cl_item_value to my_num[0]'s count. Using the value read earlier would
                // price the whole requested quantity on this one row.
                f_item_val = 0;
                try
                {
                    f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                // The percentages are read again from the edited row; nothing above changes them,
                // so they match the values already used for the split rows.
                try
                {
                    f_dis_per = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                try
                {
                    f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                // The edited row's totals are rebuilt from cl_price, which get_discount set above.
                // Every later column depends on this total, so it must be written first.
                dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * f_item_val, 2);
                // The discount and extra are percentages of the rounded total. Example: a total of
                // 37.20 at 5 percent gives a discount of 1.86, and at 2 percent an extra of 0.74.
                dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                // The net must be computed after cl_discount and cl_extra, since it reads both of
                // them back from the grid.
                dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                // Renumbering comes after the row inserts because the split can add several rows.
                // Fill_safi_price then totals the bill once every row's safi is final.
                numeric_rows();
                Fill_safi_price();
            }

            // Column 5 is the quantity. This edit is allowed only for users who hold the
            // frm_sell_bills19_value permission.
            if (cell == 5)//الكمية
            {
                // The permission check runs before the keypad opens, so a refused user never sees
                // the input dialog.
                Users_class user = new Users_class();
                user.db = db;
                // is_active is asked about the key frm_sell_bills19_value for the logged-in user;
                // a false answer shows the message and returns.
                if (!user.is_active("frm_sell_bills19_value", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    // Returning here also skips calculate and Fill_safi_price at the end of the
                    // handler.
                    return;
                }



                // The keypad opens with an empty value for the quantity, while the price, total,
                // discount and extra edits start from the cell's current text.
                frm_keypad f_key = new frm_keypad("", "الرجاء ادخل الكمية", true);

                // Only Yes applies the edit; No, or any other dialog result, leaves the row
                // untouched and falls through to the shared recalculation at the end.
                switch (f_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        // A quantity of zero is ignored and the row is left unchanged. Input that
                        // is not numeric throws here.
                        if (Convert.ToDouble(f_key.value) == 0)
                            return;
                        // The new quantity is written before anything else, because the split
                        // below reads cl_item_value as the total to allocate.
                        dg_point.CurrentCell.Value = f_key.value;

                        // item_id1 stays 0 if the item name cell is empty or its name cannot be
                        // resolved, because the exception from either case is swallowed.
                        int item_id1 = 0;
                        try
                        {
                            item_id1 = item.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // The rate is taken from the unit already on the row. Changing the
                        // quantity never changes the unit.
                        double f_unit_value = unit.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id1);
                        // cl_prize is recomputed from the new quantity, the item and the row's
                        // unit rate; when a split path runs, it then overwrites this cell on the
                        // edited row with a zero prize.
                        dg_point.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id1, f_unit_value);

                        // f_price is the price already on the row and is copied onto every split
                        // row; if the cell is empty or not numeric it falls back to 0.
                        double f_price = 0;
                        try
                        {
                            // The existing row price is kept. Unlike a unit change, a quantity
                            // change does not call get_discount.
                            f_price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_dis_per = 0;
                        try
                        {
                            f_dis_per = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_pen_dis = 0;
                        try
                        {
                            f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // The same two flags as in the unit edit pick the split path for the new
                        // quantity.
                        bool f_has_expire = System.Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id1).Rows[0][0]);
                        bool f_has_serial = System.Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id1).Rows[0][0]);

                        // cond is rebuilt here with the store and branch ids resolved at the top
                        // of the handler.
                        string cond = "where f_item_id=" + item_id1 + " and f_store_id=" + f_st_id + " and f_branch_id=" + Branch_id;
                        DataTable f_tbl_item = db.pSelect("select * from tbl_items where f_item_id=" + item_id1);

                        string f_item_raf = f_tbl_item.Rows[0]["f_item_raf"].ToString();
                        string f_item_weight = f_tbl_item.Rows[0]["f_item_weight"].ToString();
                        string f_item_degree = f_tbl_item.Rows[0]["f_item_degree"].ToString();
                        string f_item_tarkeeb = f_tbl_item.Rows[0]["f_item_tarkeeb"].ToString();
                        string f_item_style = f_tbl_item.Rows[0]["f_item_style"].ToString();
                        // The three paths below mirror those of the unit edit; they differ in the
                        // prize passed to the split and in using the row's existing price.
                        if (f_has_expire && !f_has_serial)
                        {
                            double total_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // The prize is recomputed from the new quantity here, not read from
                            // the cell, before the stock split.
                            double prize = bill.calculate_prize(total_value, item_id1, f_unit_value);
                            List<MyExpire> myExpires = new List<MyExpire>();
                            // prize is passed instead of the cell value, so whatever cl_prize held
                            // before the keypad closed has no effect on the split.
                            List<MyExpire> my_num = bill.get_expire(cond, total_value, prize, f_unit_value, ref myExpires);

                            // After this write the edited row holds only the first entry's count,
                            // not the typed quantity.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(my_num[0].count, 1, f_unit_value);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = my_num[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                            // Entries after the first are inserted at row_index + i, directly
                            // below the edited row and in returned order.
                            for (int i = 1; i < my_num.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);
                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                // The existing row price is copied to every split row, so all rows
                                // of the line are priced alike.
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = unit.convertUnits(my_num[i].count, 1, f_unit_value);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = my_num[i].expire;
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = "";

                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_item_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                // Split rows get a zero prize, as in the unit edit.
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }

                            // The extra expiry rows follow the split rows and hold the expiry and,
                            // in cl_prize, the converted count.
                            for (int i = 0; i < myExpires.Count; i++)
                            {
                                dg_point.Rows.Insert(my_num.Count + row_index + i, 1);
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_price"].Value = f_price;
                                // Their quantity and money columns are 0, so they add nothing to
                                // the bill total.
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_expire"].Value = myExpires[i].expire;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_serial"].Value = "";
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_raf"].Value = f_item_raf;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;

                                string f_unit = Convert.ToString(dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double unitRate = unit.get_unit_Rate(f_unit, item_id1);

                                // cl_prize takes the count of this extra entry converted with the
                                // row's unit rate.
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_prize"].Value = unit.convertUnits(myExpires[i].count, 1, unitRate);
                                row++;
                            }
                        }
                        else if (!f_has_expire && f_has_serial)
                        {
                            double total_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // prize is computed fresh from the typed quantity and handed to
                            // get_serial.
                            double prize = bill.calculate_prize(total_value, item_id1, f_unit_value);
                            List<MySerial> mySerials = new List<MySerial>();
                            List<MySerial> my_num = bill.get_serial(cond, total_value, prize, f_unit_value, ref mySerials);
                            // The edited row keeps the first serial's converted count and its
                            // serial, and the expiry is cleared.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(my_num[0].count, 1, f_unit_value);
                            dg_point.CurrentRow.Cells["cl_serial"].Value = my_num[0].serial;
                            dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Further serials each get a row at row_index + i.
                            for (int i = 1; i < my_num.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);
                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = unit.convertUnits(my_num[i].count, 1, f_unit_value);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = my_num[i].serial;


                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_item_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string f_unit = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                                double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                                // Split serial rows hold a zero prize.
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = "0";
                                row++;
                            }


                            // mySerials rows are laid out after the split rows with zero amounts.
                            for (int i = 0; i < mySerials.Count; i++)
                            {
                                dg_point.Rows.Insert(my_num.Count + row_index + i, 1);
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_price"].Value = f_price;

                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_expire"].Value = "";
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_serial"].Value = mySerials[i].serial;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_raf"].Value = f_item_raf;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string f_unit = Convert.ToString(dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                                // Each row's prize is its serial count converted at the row's unit
                                // rate.
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_prize"].Value = unit.convertUnits(mySerials[i].count, 1, unitRate);
                                row++;
                            }
                        }
                        else if (f_has_expire && f_has_serial)
                        {
                            double total_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                            // prize is computed from the typed quantity for the combined
                            // expiry-and-serial split.
                            double prize = bill.calculate_prize(total_value, item_id1, f_unit_value);

                            List<MyExpireSerial> myExpireSerials = new List<MyExpireSerial>();
                            // get_expire_serial returns entries that each carry both an expiry and
                            // a serial.
                            List<MyExpireSerial> my_num = bill.get_expire_serial(cond, total_value, prize, f_unit_value, ref myExpireSerials);

                            // The first entry goes on the edited row with its converted count,
                            // expiry and serial.
                            dg_point.CurrentRow.Cells["cl_item_value"].Value = unit.convertUnits(my_num[0].count, 1, f_unit_value);
                            dg_point.CurrentRow.Cells["cl_expire"].Value = my_num[0].expire;
                            dg_point.CurrentRow.Cells["cl_serial"].Value = my_num[0].serial;
                            dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                            // Remaining entries are inserted below the edited row, in returned
                            // order.
                            for (int i = 1; i < my_num.Count; i++)
                            {
                                dg_point.Rows.Insert(row_index + i, 1);
                                dg_point.Rows[row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_price"].Value = f_price;
                                dg_point.Rows[row_index + i].Cells["cl_item_value"].Value = unit.convertUnits(my_num[i].count, 1, f_unit_value);
                                dg_point.Rows[row_index + i].Cells["cl_expire"].Value = my_num[i].expire;
                                dg_point.Rows[row_index + i].Cells["cl_serial"].Value = my_num[i].serial;


                                dg_point.Rows[row_index + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_item_value"].Value.ToString()) * f_price, 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                                dg_point.Rows[row_index + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                                dg_point.Rows[row_index + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[row_index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[row_index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[row_index + i].Cells["cl_discount"].Value.ToString()), 2);
                                dg_point.Rows[row_index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row_index].Cells["cl_discount_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row_index].Cells["cl_extra_percent"].Value;
                                dg_point.Rows[row_index + i].Cells["cl_raf"].Value = f_item_raf;
                                dg_point.Rows[row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                                dg_point.Rows[row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string f_unit = Convert.ToString(dg_point.Rows[row_index + i].Cells["cl_item_unit"].Value);
                                double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                                // A numeric 0 prize is written here, as in the unit edit's
                                // combined path.
                                dg_point.Rows[row_index + i].Cells["cl_prize"].Value = 0;
                                row++;
                            }

                            // Rows for the extra combined entries follow after all split rows.
                            for (int i = 0; i < myExpireSerials.Count; i++)
                            {
                                dg_point.Rows.Insert(my_num.Count + row_index + i, 1);
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_name"].Value = dg_point.Rows[row_index].Cells["cl_item_name"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row_index].Cells["cl_item_symbol"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value = dg_point.Rows[row_index].Cells["cl_item_unit"].Value;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_price"].Value = f_price;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_value"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_expire"].Value = myExpireSerials[i].expire;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_serial"].Value = myExpireSerials[i].serial;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_total"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_discount"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_extra"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_safi"].Value = 0;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_raf"].Value = f_item_raf;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_weight"].Value = f_item_weight;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_degree"].Value = f_item_degree;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_tarkeeb"].Value = f_item_tarkeeb;
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_style"].Value = f_item_style;
                                string f_unit = Convert.ToString(dg_point.Rows[my_num.Count + row_index + i].Cells["cl_item_unit"].Value);
                                double unitRate = unit.get_unit_Rate(f_unit, item_id1);
                                // The prize is the entry's count converted at the row's unit rate.
                                dg_point.Rows[my_num.Count + row_index + i].Cells["cl_prize"].Value = unit.convertUnits(myExpireSerials[i].count, 1, unitRate);
                                row++;
                            }
                        }

                        // f_item_val is read from the edited row after the split; if no split path
                        // ran, it is still the typed quantity.
                        double f_item_val = 0;
                        try
                        {
                            f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // The percentages are read again before the edited row's figures are
                        // rebuilt.
                        try
                        {
                            f_dis_per = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // After the split, the edited row is priced on the quantity it actually
                        // kept.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * f_item_val, 2);
                        // Discount and extra are percentages of the rounded total. Example: a
                        // total of 50.00 at a 10 percent discount and a 4 percent extra gives 5.00
                        // and 2.00, and a net of 47.00.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        // Rows are renumbered after the inserts, then the bill net is totalled
                        // once all rows carry final figures.
                        numeric_rows();
                        Fill_safi_price();
                        break;
                    // No leaves the row as it was; the shared recalculation at the end of the
                    // handler still runs.
                    case DialogResult.No:
                        break;
                }
            }

            // Column 6 is the unit price. It needs the frm_sell_bills19_price permission.
            if (cell == 6)//الافرادي
            {
                // The price edit needs frm_sell_bills19_price, the same key as the total edit.
                Users_class user = new Users_class();
                user.db = db;
                if (!user.is_active("frm_sell_bills19_price", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }



                // The keypad is prefilled with the current price text, so the price cell must hold
                // a value before it opens.
                frm_keypad f_key = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الافرادي", true);

                switch (f_key.ShowDialog())
                {
                    // Yes writes the typed value into the clicked cell, and the total below reads
                    // the price from cl_price, so column 6 and cl_price must be the same column
                    // for the new price to count.
                    case DialogResult.Yes:
                        // Only this row is recalculated, from the new price times its quantity. No
                        // stock split runs, and the bill total is refreshed at the end of the
                        // handler.
                        dg_point.CurrentCell.Value = f_key.value;

                        // f_total here holds the row quantity from cl_item_value, not a total.
                        double f_total = 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // The discount and extra percentages are read from the row and applied to
                        // the new total.
                        double f_dis_per = 0;
                        try
                        {
                            f_dis_per = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_pen_dis = 0;
                        try
                        {
                            f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }


                        double f_prize = 0;
                        try
                        {
                            f_prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }



                        // The total is price times quantity, rounded to 2 places. Example: 12.40 x
                        // 3 = 37.20.
                        dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * f_total, 2);

                        // Example: a total of 37.20 at 5 percent gives a discount of 1.86 and at 2
                        // percent an extra of 0.74, so the net is 37.20 + 0.74 - 1.86 = 36.08.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * f_dis_per / 100, 2);
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * f_pen_dis / 100, 2);

                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        // After the break the handler runs calculate and Fill_safi_price, which is
                        // where the bill totals pick up the new row net.
                        break;
                    case DialogResult.No:
                        break;
                }
            }

            // Column 7 is the line total, guarded by the same permission as the price.
            if (cell == 7)//الاجمالي
            {
                // The total edit is checked against frm_sell_bills19_price before the keypad
                // opens.
                Users_class user = new Users_class();
                user.db = db;
                if (!user.is_active("frm_sell_bills19_price", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }



                // The keypad starts from the current total text, so the total cell must hold a
                // value.
                frm_keypad f_key = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الاجمالي", true);

                switch (f_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed total goes straight into the clicked cell, and the figures
                        // below read it from the current cell rather than by column name.
                        dg_point.CurrentCell.Value = f_key.value;

                        double f_dis_per = 0;
                        try
                        {
                            f_dis_per = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_pen_dis = 0;
                        try
                        {
                            f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // f_item_val is the quantity used to derive the price below; a zero or
                        // unreadable quantity leaves the price unchanged.
                        double f_item_val = 0;
                        try
                        {
                            f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_prize = 0;
                        try
                        {
                            f_prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // The unit price is derived backwards from the typed total. Example: 100
                        // over 3 units gives 33.33, so price x quantity may no longer equal the
                        // total exactly.
                        if (f_item_val != 0)
                            dg_point.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) / f_item_val, 2);
                        // The discount and extra are taken from the typed total, not from the
                        // rounded price times quantity.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) * f_dis_per / 100, 2);
                        // Example: a typed total of 100 at 2 percent gives an extra of 2.00.
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) * f_pen_dis / 100, 2);

                        // The net is the typed total plus extra minus discount. Example: 100 +
                        // 2.00 - 5.00 = 97.00 with a 5 percent discount.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentCell.Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        break;
                    case DialogResult.No:
                        break;
                }
            }

            // Column 8 is the discount percent. The discount amount is recomputed from it against
            // the current total.
            if (cell == 8) //تعديل قيمة الحسم للسطر
            {
                // Both discount edits need frm_sell_bills19_pen_discount.
                Users_class user = new Users_class();
                user.db = db;
                if (!user.is_active("frm_sell_bills19_pen_discount", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }

                // The keypad is prefilled with the current percent text.
                frm_keypad f_key = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل نسبة الحسم", true);

                switch (f_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed percent is written into the clicked cell, and the discount
                        // below reads it back from cl_discount_percent.
                        dg_point.CurrentCell.Value = f_key.value;

                        double f_pen_dis = 0;
                        try
                        {
                            // In this branch the line extra is read as an amount from cl_extra and
                            // added to the net unchanged.
                            f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_item_val = 0;
                        try
                        {
                            f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_total = 0;
                        try
                        {
                            // f_total is the stored total, which is not recomputed here; a cell
                            // that cannot be parsed gives 0 and so a discount of 0.
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // Example: a total of 200 at 7.5 percent gives a discount of 15.00 and,
                        // with no extra, a net of 185.00.
                        dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(f_total * double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100, 2);
                        // Example: with a stored total of 200, a new discount of 15.00 and an
                        // extra of 4, the net is 200 + 4 - 15.00 = 189.00.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + f_pen_dis - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        break;
                    case DialogResult.No:
                        break;
                }
            }

            // Column 9 is the discount amount. The percent is derived from it and the total.
            if (cell == 9)
            {
                // Editing the discount amount needs the same permission as editing its percent.
                Users_class user = new Users_class();
                user.db = db;
                if (!user.is_active("frm_sell_bills19_pen_discount", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }


                frm_keypad f_key = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الحسم", true);

                switch (f_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed amount is stored in the clicked cell, and the percent and net
                        // below read it back from cl_discount.
                        dg_point.CurrentCell.Value = f_key.value;

                        double f_pen_dis = 0;
                        try
                        {
                            f_pen_dis = double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_item_val = 0;
                        try
                        {
                            f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_total = 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_prize = 0;
                        try
                        {
                            f_prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // Example: a discount of 15 on a total of 200 gives 7.5 percent.
                        if (f_total != 0)
                            dg_point.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / f_total, 2);
                        // When the total is 0 the percent keeps its old value, and the net is then
                        // just the extra minus the typed discount.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + f_pen_dis - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
                        break;
                    case DialogResult.No:
                        break;
                }
            }

            // Column 10 is the extra percent. The extra amount follows from it and the current
            // total.
            if (cell == 10)//نسبة الاضافي
            {
                // Both extra edits need frm_sell_bills19_pen_extra.
                Users_class user = new Users_class();
                user.db = db;
                if (!user.is_active("frm_sell_bills19_pen_extra", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad f_key = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل نسبة الاضافي", true);

                switch (f_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed percent is stored in the clicked cell and read back from
                        // cl_extra_percent below.
                        dg_point.CurrentCell.Value = f_key.value;

                        double f_dis = 0;
                        try
                        {
                            // f_dis is the discount amount already on the row, and it is
                            // subtracted unchanged in the net.
                            f_dis = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_item_val = 0;
                        try
                        {
                            f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_total = 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_prize = 0;
                        try
                        {
                            f_prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // Example: a total of 200 at 2 percent gives an extra of 4.00, so with a
                        // discount of 15 the net is 189.00.
                        dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(f_total * double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100, 2);
                        // The stored discount f_dis is subtracted as an amount; the discount
                        // percent is not consulted here.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - f_dis, 2);
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            // Column 11 is the extra amount. Its percent is derived the same way as the discount
            // percent.
            if (cell == 11)
            {
                // The extra amount edit uses the same permission key as the extra percent.
                Users_class user = new Users_class();
                user.db = db;
                if (!user.is_active("frm_sell_bills19_pen_extra", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                frm_keypad f_key = new frm_keypad(dg_point.CurrentCell.Value.ToString(), "الرجاء ادخل الإضافي", true);

                switch (f_key.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The typed amount goes into the clicked cell and is read back from
                        // cl_extra below.
                        dg_point.CurrentCell.Value = f_key.value;

                        double f_dis = 0;
                        try
                        {
                            f_dis = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_item_val = 0;
                        try
                        {
                            f_item_val = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_total = 0;
                        try
                        {
                            f_total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        double f_prize = 0;
                        try
                        {
                            f_prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                        }

                        // Example: an extra of 4 on a total of 200 gives 2 percent.
                        dg_point.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / f_total, 2);
                        // Only cl_extra_percent and cl_safi change; the total and the discount
                        // stay as they were.
                        dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - f_dis, 2);
                        break;
                    case DialogResult.No:
                        break;
                }
            }

            // Column 16 is the serial picker, and it opens only for items flagged f_has_serial.
            // Any failure in this block is swallowed, so the row is left as it was.
            if (cell == 16)
            {
                // Exceptions from the lookups, the dialog or the cell write are all caught here.
                try
                {
                    // The item id comes from the row's name cell; if the lookup or the Rows[0]
                    // read of its flag throws, the catch ends the block.
                    int item_id = item.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));

                    bool f_is_security = System.Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id).Rows[0][0].ToString());
                    double f_item_val = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    if (f_is_security)
                    {
                        // The stock filter uses the store and branch resolved at the top of the
                        // handler.
                        string cond = "where f_item_id=" + item_id + " and f_store_id=" + f_st_id + " and f_branch_id=" + Branch_id;

                        // f_unit_val is the rate of the row's current unit, passed to the picker
                        // together with the row quantity.
                        double f_unit_val = unit.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                        List<MySerial> mySerials = new List<MySerial>();

                        // The serials already on the bill are passed to the picker.
                        mySerials = getserialBill(row_index);
                        // The picker receives the stock filter, the unit rate, an empty string,
                        // the row quantity, the serials already on the bill and a fixed last
                        // argument, in that order.
                        select_serial_frm mm = new select_serial_frm(cond, f_unit_val, "", Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value), mySerials, 19);
                        // ShowDialog blocks until the picker closes, and its result decides
                        // whether the cell changes.
                        var answer = mm.ShowDialog();
                        // The cell is updated only when the picker closes with Yes.
                        if (answer == DialogResult.Yes)
                            dg_point.CurrentCell.Value = mm.f_serial;
                    }


                }
                catch (Exception ex)
                {
                }
            }
            // calculate and Fill_safi_price run after every double-click, even when no edit was
            // made. The permission-denied paths return early and skip them.
            calculate();
            // In the unit and quantity edits Fill_safi_price has already run once; this call
            // repeats the totalling after calculate, so the bill totals match the grid as
            // calculate leaves it.
            Fill_safi_price();
        }
    }
}
