/*
 * Context-menu handlers for the current line of the cash-sale grid dg_point, each guarded by a
 * user permission. One replaces the line's extra amount and recomputes its extra percentage and
 * net. The other replaces its bonus quantity and, for items tracked by expiry date, serial or
 * both, has Bill_class spread the sold quantity and the bonus over the stock of the chosen store
 * and branch. The current line becomes the first sold batch, one line is inserted per further sold
 * batch, and then one zero-priced line per bonus batch. Both handlers end with numeric_rows,
 * calculate and Fill_safi_price, in that order.
 */
namespace Melrero
{
    public partial class frm_sell_cash : System.Windows.Forms.Form
    {
        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;
            // Access is checked per user against the key frm_sell_bills19_pen_extra; without it
            // nothing on the line changes and none of the refresh calls run.
            if (!users.is_active("frm_sell_bills19_pen_extra", frm_login.user_id))
            {
                message M = new message("ليس لديك صلاحية الوصول ");
                M.ShowDialog();
                return;
            }

            // The keypad opens with the line's current extra as its starting value.
            frm_keypad keyPad = new frm_keypad(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString(), "الرجاء ادخل الإضافي", true);
            switch (keyPad.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.Yes:
                    // The new value is stored first because the lines below read it back from the
                    // cell rather than from keyPad.
                    dg_point.CurrentRow.Cells["cl_extra"].Value = keyPad.value;
                    // Each of these cells falls back to 0 when it is empty or not a number, so a
                    // blank discount counts as no discount.
                    double discount = 0; try { discount = double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()); } catch (System.Exception) { }
                    double itemValue = 0; try { itemValue = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()); } catch (System.Exception) { }
                    double total = 0; try { total = double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()); } catch (System.Exception) { }
                    double prize = 0; try { prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (System.Exception) { }
                    // The extra percentage is the extra as a share of the line total, rounded to
                    // two places: an extra of 15 on a total of 200 gives 7.5.
                    dg_point.CurrentRow.Cells["cl_extra_percent"].Value = System.Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / total, 2);
                    // Net is total plus extra minus discount, rounded to two places: 200 + 15 - 10
                    // = 205.
                    dg_point.CurrentRow.Cells["cl_safi"].Value = System.Math.Round(total + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount, 2);
                    break;
                case System.Windows.Forms.DialogResult.No:
                    break;
            }
            // These calls sit after the switch, so they also run when the keypad returns No.
            numeric_rows(); calculate(); Fill_safi_price();
        }

        private void toolStripMenuItem7_Click(object sender, System.EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;
            // Bonus edits need the frm_sell_bills19_prize permission; a refused user leaves the
            // line untouched.
            if (!users.is_active("frm_sell_bills19_prize", frm_login.user_id))
            {
                message M = new message("ليس لديك صلاحية الوصول ");
                M.ShowDialog();
                return;
            }
            Units_class units = new Units_class();
            units.db = db;
            Items_class items = new Items_class();
            items.db = db;
            Bill_class bill = new Bill_class();
            bill.db = db;
            Store_Class st = new Store_Class();
            st.db = db;
            // The store and branch are resolved by name from the two picker buttons; they serve
            // only to narrow the stock search below.
            int store_id = st.getStoretId(txtStore.Button_Text);
            var Branch_Name = txtBranch.Button_Text;
            int branch_id;
            Branch_Class br = new Branch_Class();
            br.db = db;
            // An empty branch picker falls back to the logged-in user's branch.
            if (string.IsNullOrEmpty(Branch_Name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = br.getbranchtId(Branch_Name);
            }
            // The keypad opens with the line's current bonus as its starting value.
            frm_keypad keyPad = new frm_keypad(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString(), "الرجاء ادخل البونص", true);
            switch (keyPad.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.Yes:
                    // The index is taken before any insert. New lines only go below it, so this
                    // index keeps pointing at the edited line.
                    int currentRow = dg_point.CurrentRow.Index;
                    dg_point.CurrentRow.Cells["cl_prize"].Value = keyPad.value;
                    // As in the extra handler, each value falls back to 0 when its cell cannot be
                    // parsed.
                    double itemValue = 0; try { itemValue = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()); } catch (System.Exception) { }
                    double bonos_value = 0; try { bonos_value = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString()); } catch (System.Exception) { }
                    // An item name that is not found leaves itemId at 0.
                    int itemId = 0; try { itemId = items.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString()); } catch (System.Exception) { }
                    // This is the rate of the line's unit for this item; every sold batch count
                    // returned below is converted with it before it is written.
                    double itemRate = units.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), itemId);
                    double itemPrice = 0; try { itemPrice = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()); } catch (System.Exception) { }
                    double discountPercent = 0; try { discountPercent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString()); } catch (System.Exception) { }
                    double extraPercent = 0; try { extraPercent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString()); } catch (System.Exception) { }
                    // The two flags choose which of the three split paths runs; an item with
                    // neither keeps only the new bonus value and is not split.
                    bool isExpirable = System.Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + itemId.ToString()).Rows[0][0]);
                    bool isSerialable = System.Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + itemId.ToString()).Rows[0][0]);
                    // This filter on item, store and branch is handed to each Bill_class call to
                    // limit the stock it draws from.
                    string where = "where f_item_id=" + itemId.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                    var dataTable = db.pSelect("select * from tbl_items where f_item_id=" + itemId.ToString());
                    // These item attributes are copied unchanged onto every inserted line.
                    string ItemRaf = dataTable.Rows[0]["f_item_raf"].ToString();
                    string ItemWeight = dataTable.Rows[0]["f_item_weight"].ToString();
                    string ItemDegree = dataTable.Rows[0]["f_item_degree"].ToString();
                    string ItemTarkeeb = dataTable.Rows[0]["f_item_tarkeeb"].ToString();
                    string ItemStyle = dataTable.Rows[0]["f_item_style"].ToString();
                    if (isExpirable && !isSerialable)
                    {
                        double item_value = System.Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        var expireList = new System.Collections.Generic.List<MyExpire>();
                        // get_expire returns the sold quantity broken down by batch, and fills
                        // expireList, passed by ref, with the bonus broken down by batch; each
                        // entry carries a count and an expiry.
                        var expireValue = bill.get_expire(where, item_value, bonos_value, itemRate, ref expireList);
                        // The first sold batch overwrites the current line: its quantity becomes
                        // that batch's count, and its bonus is zeroed because the bonus moves to
                        // separate lines.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = units.convertUnits(expireValue[0].count, 1, itemRate);
                        dg_point.CurrentRow.Cells["cl_expire"].Value = expireValue[0].expire;
                        dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                        // The loop starts at 1 because entry 0 already went to the current line;
                        // entry i goes directly below it at currentRow + i.
                        for (int i = 1; i < expireValue.Count; i++)
                        {
                            // Rows.Insert(index, 1) adds one empty line at that index and pushes
                            // the lines below it down by one.
                            dg_point.Rows.Insert(currentRow + i, 1);
                            dg_point.Rows[currentRow + i].Cells["cl_item_name"].Value = dg_point.Rows[currentRow].Cells["cl_item_name"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[currentRow].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_item_unit"].Value = dg_point.Rows[currentRow].Cells["cl_item_unit"].Value;
                            // An inserted line copies name, symbol, unit and price, then rebuilds
                            // its money columns from its own batch quantity.
                            dg_point.Rows[currentRow + i].Cells["cl_price"].Value = itemPrice;
                            dg_point.Rows[currentRow + i].Cells["cl_item_value"].Value = units.convertUnits(expireValue[i].count, 1, itemRate);
                            dg_point.Rows[currentRow + i].Cells["cl_expire"].Value = expireValue[i].expire;
                            dg_point.Rows[currentRow + i].Cells["cl_serial"].Value = "";
                            // With a quantity of 4 at a price of 2.5 the total is 10; with a 10%
                            // discount and a 5% extra that gives a discount of 1, an extra of 0.5
                            // and a net of 9.5.
                            dg_point.Rows[currentRow + i].Cells["cl_total"].Value = System.Math.Round(double.Parse(dg_point.Rows[currentRow + i].Cells["cl_item_value"].Value.ToString()) * itemPrice, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_discount"].Value = System.Math.Round((double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) * discountPercent) / 100, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_extra"].Value = System.Math.Round((double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) * extraPercent) / 100, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_safi"].Value = System.Math.Round(double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[currentRow + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[currentRow + i].Cells["cl_discount"].Value.ToString()), 2);
                            // The percentage cells are copied from the edited line, matching the
                            // figures just computed from them.
                            dg_point.Rows[currentRow + i].Cells["cl_discount_percent"].Value = dg_point.Rows[currentRow].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_extra_percent"].Value = dg_point.Rows[currentRow].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_raf"].Value = ItemRaf;
                            dg_point.Rows[currentRow + i].Cells["cl_item_weight"].Value = ItemWeight;
                            dg_point.Rows[currentRow + i].Cells["cl_item_degree"].Value = ItemDegree;
                            dg_point.Rows[currentRow + i].Cells["cl_item_tarkeeb"].Value = ItemTarkeeb;
                            dg_point.Rows[currentRow + i].Cells["cl_item_style"].Value = ItemStyle;
                            dg_point.Rows[currentRow + i].Cells["cl_prize"].Value = "0";
                            row++;
                        }
                        // Bonus lines go after all sold lines. Sold batches fill currentRow up to
                        // currentRow + expireValue.Count - 1, so with the edited line at 3 and two
                        // sold batches the bonus lines start at 5.
                        for (int i = 0; i < expireList.Count; i++)
                        {
                            dg_point.Rows.Insert(expireValue.Count + currentRow + i, 1);
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_name"].Value = dg_point.Rows[currentRow].Cells["cl_item_name"].Value;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[currentRow].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_unit"].Value = dg_point.Rows[currentRow].Cells["cl_item_unit"].Value;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_price"].Value = itemPrice;
                            // A bonus line sells nothing: quantity, total, discount, extra and net
                            // are all 0, and only cl_prize carries the free count.
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_expire"].Value = expireList[i].expire;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_serial"].Value = "";
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_raf"].Value = ItemRaf;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_weight"].Value = ItemWeight;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_degree"].Value = ItemDegree;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_tarkeeb"].Value = ItemTarkeeb;
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_style"].Value = ItemStyle;
                            string unit_2 = System.Convert.ToString(dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_item_unit"].Value);
                            // The rate is looked up again from the unit just copied from the
                            // edited line, then used to convert the bonus batch count into
                            // cl_prize.
                            double rate_2 = units.get_unit_Rate(unit_2, itemId);
                            dg_point.Rows[expireValue.Count + currentRow + i].Cells["cl_prize"].Value = units.convertUnits(expireList[i].count, 1, rate_2);
                            row++;
                        }
                    }
                    else if (!isExpirable && isSerialable)
                    {
                        // Serial-tracked items follow the same split as the expiry path, with
                        // get_serial returning serials instead of expiry dates and cl_expire left
                        // blank on every line.
                        double item_value = System.Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        var serialList = new System.Collections.Generic.List<MySerial>();
                        // serialValue holds the sold batches, and serialList, filled through ref,
                        // holds the bonus batches.
                        var serialValue = bill.get_serial(where, item_value, bonos_value, itemRate, ref serialList);
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = units.convertUnits(serialValue[0].count, 1, itemRate);
                        dg_point.CurrentRow.Cells["cl_serial"].Value = serialValue[0].serial;
                        dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                        // Sold batches after the first are inserted directly under the edited line
                        // and priced with the same formula as the expiry path.
                        for (int i = 1; i < serialValue.Count; i++)
                        {
                            dg_point.Rows.Insert(currentRow + i, 1);
                            dg_point.Rows[currentRow + i].Cells["cl_item_name"].Value = dg_point.Rows[currentRow].Cells["cl_item_name"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[currentRow].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_item_unit"].Value = dg_point.Rows[currentRow].Cells["cl_item_unit"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_price"].Value = itemPrice;
                            dg_point.Rows[currentRow + i].Cells["cl_item_value"].Value = units.convertUnits(serialValue[i].count, 1, itemRate);
                            dg_point.Rows[currentRow + i].Cells["cl_expire"].Value = "";
                            dg_point.Rows[currentRow + i].Cells["cl_serial"].Value = serialValue[i].serial;
                            dg_point.Rows[currentRow + i].Cells["cl_total"].Value = System.Math.Round(double.Parse(dg_point.Rows[currentRow + i].Cells["cl_item_value"].Value.ToString()) * itemPrice, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_discount"].Value = System.Math.Round((double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) * discountPercent) / 100, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_extra"].Value = System.Math.Round((double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) * extraPercent) / 100, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_safi"].Value = System.Math.Round(double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[currentRow + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[currentRow + i].Cells["cl_discount"].Value.ToString()), 2);
                            dg_point.Rows[currentRow + i].Cells["cl_discount_percent"].Value = dg_point.Rows[currentRow].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_extra_percent"].Value = dg_point.Rows[currentRow].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_raf"].Value = ItemRaf;
                            dg_point.Rows[currentRow + i].Cells["cl_item_weight"].Value = ItemWeight;
                            dg_point.Rows[currentRow + i].Cells["cl_item_degree"].Value = ItemDegree;
                            dg_point.Rows[currentRow + i].Cells["cl_item_tarkeeb"].Value = ItemTarkeeb;
                            dg_point.Rows[currentRow + i].Cells["cl_item_style"].Value = ItemStyle;
                            string unit_2 = System.Convert.ToString(dg_point.Rows[currentRow + i].Cells["cl_item_unit"].Value);
                            double rate_2 = units.get_unit_Rate(unit_2, itemId);
                            // Sold lines keep a zero bonus; the free quantity only appears on the
                            // lines added after them.
                            dg_point.Rows[currentRow + i].Cells["cl_prize"].Value = "0";
                            row++;
                        }
                        // Bonus lines start at serialValue.Count + currentRow, right after the
                        // last sold line.
                        for (int i = 0; i < serialList.Count; i++)
                        {
                            dg_point.Rows.Insert(serialValue.Count + currentRow + i, 1);
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_name"].Value = dg_point.Rows[currentRow].Cells["cl_item_name"].Value;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[currentRow].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_unit"].Value = dg_point.Rows[currentRow].Cells["cl_item_unit"].Value;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_price"].Value = itemPrice;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_expire"].Value = "";
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_serial"].Value = serialList[i].serial;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_raf"].Value = ItemRaf;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_weight"].Value = ItemWeight;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_degree"].Value = ItemDegree;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_tarkeeb"].Value = ItemTarkeeb;
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_style"].Value = ItemStyle;
                            string unit_2 = System.Convert.ToString(dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_item_unit"].Value);
                            double rate_2 = units.get_unit_Rate(unit_2, itemId);
                            // The bonus batch count, converted with the rate of the copied unit,
                            // is the only non-zero figure on this line.
                            dg_point.Rows[serialValue.Count + currentRow + i].Cells["cl_prize"].Value = units.convertUnits(serialList[i].count, 1, rate_2);
                            row++;
                        }
                    }
                    else if (isExpirable && isSerialable)
                    {
                        // Items with both expiry and serial use get_expire_serial, whose entries
                        // carry count, expiry and serial together. The layout is the same: the
                        // first batch goes on the edited line, further sold batches below it, and
                        // bonus batches last.
                        double item_value = System.Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        var expire_serial_list = new System.Collections.Generic.List<MyExpireSerial>();
                        var expire_serial_value = bill.get_expire_serial(where, item_value, bonos_value, itemRate, ref expire_serial_list);
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = units.convertUnits(expire_serial_value[0].count, 1, itemRate);
                        // Both tracking columns of the edited line are filled from the first
                        // batch.
                        dg_point.CurrentRow.Cells["cl_expire"].Value = expire_serial_value[0].expire;
                        dg_point.CurrentRow.Cells["cl_serial"].Value = expire_serial_value[0].serial;
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                        for (int i = 1; i < expire_serial_value.Count; i++)
                        {
                            // Further sold batches are inserted below the edited line exactly as
                            // in the other two paths.
                            dg_point.Rows.Insert(currentRow + i, 1);
                            dg_point.Rows[currentRow + i].Cells["cl_item_name"].Value = dg_point.Rows[currentRow].Cells["cl_item_name"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[currentRow].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_item_unit"].Value = dg_point.Rows[currentRow].Cells["cl_item_unit"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_price"].Value = itemPrice;
                            dg_point.Rows[currentRow + i].Cells["cl_item_value"].Value = units.convertUnits(expire_serial_value[i].count, 1, itemRate);
                            dg_point.Rows[currentRow + i].Cells["cl_expire"].Value = expire_serial_value[i].expire;
                            dg_point.Rows[currentRow + i].Cells["cl_serial"].Value = expire_serial_value[i].serial;
                            // Total, discount, extra and net are computed from the batch quantity
                            // with the same formula and two-place rounding as the other paths.
                            dg_point.Rows[currentRow + i].Cells["cl_total"].Value = System.Math.Round(double.Parse(dg_point.Rows[currentRow + i].Cells["cl_item_value"].Value.ToString()) * itemPrice, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_discount"].Value = System.Math.Round((double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) * discountPercent) / 100, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_extra"].Value = System.Math.Round((double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) * extraPercent) / 100, 2);
                            dg_point.Rows[currentRow + i].Cells["cl_safi"].Value = System.Math.Round(double.Parse(dg_point.Rows[currentRow + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[currentRow + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[currentRow + i].Cells["cl_discount"].Value.ToString()), 2);
                            dg_point.Rows[currentRow + i].Cells["cl_discount_percent"].Value = dg_point.Rows[currentRow].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_extra_percent"].Value = dg_point.Rows[currentRow].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[currentRow + i].Cells["cl_raf"].Value = ItemRaf;
                            dg_point.Rows[currentRow + i].Cells["cl_item_weight"].Value = ItemWeight;
                            dg_point.Rows[currentRow + i].Cells["cl_item_degree"].Value = ItemDegree;
                            dg_point.Rows[currentRow + i].Cells["cl_item_tarkeeb"].Value = ItemTarkeeb;
                            dg_point.Rows[currentRow + i].Cells["cl_item_style"].Value = ItemStyle;
                            string unit_22 = System.Convert.ToString(dg_point.Rows[currentRow + i].Cells["cl_item_unit"].Value);
                            double rate_22 = units.get_unit_Rate(unit_22, itemId);
                            dg_point.Rows[currentRow + i].Cells["cl_prize"].Value = 0;
                            row++;
                        }
                        // Bonus lines again start right after the last sold line and take their
                        // expiry and serial from expire_serial_list.
                        for (int i = 0; i < expire_serial_list.Count; i++)
                        {
                            dg_point.Rows.Insert(expire_serial_value.Count + currentRow + i, 1);
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_name"].Value = dg_point.Rows[currentRow].Cells["cl_item_name"].Value;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_symbol"].Value = dg_point.Rows[currentRow].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_unit"].Value = dg_point.Rows[currentRow].Cells["cl_item_unit"].Value;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_price"].Value = itemPrice;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_expire"].Value = expire_serial_list[i].expire;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_serial"].Value = expire_serial_list[i].serial;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_total"].Value = 0;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_safi"].Value = 0;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_raf"].Value = ItemRaf;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_weight"].Value = ItemWeight;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_degree"].Value = ItemDegree;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_tarkeeb"].Value = ItemTarkeeb;
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_style"].Value = ItemStyle;
                            string unit_22 = System.Convert.ToString(dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_item_unit"].Value);
                            double rate_22 = units.get_unit_Rate(unit_22, itemId);
                            // The bonus batch count is converted with the rate of the copied unit
                            // and stored as this line's free quantity.
                            dg_point.Rows[expire_serial_value.Count + currentRow + i].Cells["cl_prize"].Value = units.convertUnits(expire_serial_list[i].count, 1, rate_22);
                            row++;
                        }
                    }
                    // The split paths replaced the edited line's quantity without recomputing its
                    // total, discount, extra or net. So only after a split is that line passed to
                    // reprice_split_row, with the price and the two percentages read before the
                    // split.
                    if (isExpirable || isSerialable)
                        reprice_split_row(dg_point.CurrentRow, itemPrice, discountPercent, extraPercent);
                    // Here the refresh calls sit inside the Yes case, so a No from the keypad runs
                    // none of them, unlike the extra handler.
                    numeric_rows(); calculate(); Fill_safi_price();
                    break;
                case System.Windows.Forms.DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// Key filter for txtKey: any printable character that is not a digit is swallowed, while
        /// control keys such as Backspace still pass, so decimal points and minus signs are
        /// refused.
        /// </summary>
        private void txtKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
