/*
 * Validates a cash sale grid before it is saved and collects warnings about the same grid. check
 * runs header checks and then per-row checks, and stops with false at the first failure after
 * showing a message. checkAlarm repeats most of the row logic but never blocks: it appends warning
 * lines to a StringBuilder and goes on. Both work out a row's required quantity as its own
 * base-unit quantity plus that of earlier matching rows, using the countinBillBeforRow helpers.
 * They compare that figure with a get_count_* store lookup or, for service items, with the stock
 * of their tbl_merge components. checkAlarm fills the shared items list, which is_item_repeate
 * consumes as it reports duplicate names.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ShadiControlLibrary;

#endregion


namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {

        #region Check
        //****************** Check *******************************
        /// <summary>
        /// Validates the invoice before saving and returns false at the first failure, after
        /// showing a message and selecting the offending cell where it is visible. Header checks
        /// run first (store, client, empty grid), then each row in grid order, so the first bad row
        /// found is the one reported.
        /// </summary>
        public Boolean check()
        {


            // The helpers are created fresh on every call and are handed db before any lookup, so
            // all name-to-id and unit-rate lookups below use it.
            Items_class Iclass = new Items_class();
            Iclass.db = db;
            Store_Class Sclass = new Store_Class();
            Sclass.db = db;
            Branch_Class Bclass = new Branch_Class();
            Bclass.db = db;
            Units_class units_class = new Units_class();
            units_class.db = db;


            // Each id starts at 0. branch_id and store_id are set only after the header checks
            // pass, and item_id is reassigned inside the row loop.
            int branch_id = 0;
            int store_id = 0;
            int item_id = 0;



            // The tip is shown twice on the same control, first with a duration of 0 and then with
            // 5000 ms. Focus moves to txtKey rather than to the store field.
            if (string.IsNullOrEmpty(txtStore.Button_Text)) { toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 0); toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000); txtKey.Focus(); return false; }
            // The store name must match a tbl_store row exactly through the @a parameter. Only the
            // row count of the result is used.
            DataTable dtstore = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Button_Text);
            if (dtstore.Rows.Count == 0) { toolTipmessage.Show("المستودع غير موجود", txtStore, 0); toolTipmessage.Show("المستودع غير موجود", txtStore, 5000); txtKey.Focus(); return false; }
            // A client is required only while the cash button is down. Any client that is entered
            // must exist, whatever the button state.
            if (shadi_RxButton2.Is_Down)
            {
                // This is the only header failure that moves focus to the field that failed rather
                // than to txtKey.
                if (string.IsNullOrEmpty(txtClient.Button_Text)) { toolTipmessage.Show("الرجاء اختر عميل", txtClient, 0); toolTipmessage.Show("الرجاء اختر عميل", txtClient, 5000); txtClient.Focus(); return false; }

            }

            if (!string.IsNullOrEmpty(txtClient.Button_Text))
            {
                // The client is matched on client_name. An empty client field skips this lookup
                // entirely.
                DataTable dtclient = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Button_Text);
                if (dtclient.Rows.Count == 0) { toolTipmessage.Show("العميل غير موجود", txtClient, 0); toolTipmessage.Show("العميل غير موجود", txtClient, 5000); txtKey.Focus(); return false; }

            }
            // The empty-grid tip is anchored on the group control instead of a field, and it is
            // checked only after the store and client lookups succeed.
            if (is_datagrid_empty(dg_point))
            {
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 0);
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                txtKey.Focus();
                return false;
            }
            // An empty branch field falls back to the logged-in user's branch.
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
                branch_id = Bclass.getbranchtId(txtBranch.Button_Text);
            else branch_id = frm_login.branch_id;
            // store_id is read only after the store name has been found in tbl_store above.
            store_id = Sclass.getStoretId(txtStore.Button_Text);



            //****************** check datagrid *******************************


            for (int i = 0; i < dg_point.Rows.Count; i++)
            {

                // Every check for a row sits inside this try. A conversion error or a missing
                // database row ends in the catch at the bottom, which reports the row and returns
                // false.
                try
                {


                    // Required cells are tested in this order: name, symbol, quantity, price,
                    // total. Convert.ToString turns a null cell into an empty string, so null
                    // cells fail here too. Selection is skipped for a hidden column.
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value))) { message f = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_item_name.Name].Visible) dg_point.Rows[i].Cells[cl_item_name.Name].Selected = true; return false; }
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_item_symbol.Name].Value))) { message f = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_item_symbol.Name].Visible) dg_point.Rows[i].Cells[cl_item_symbol.Name].Selected = true; return false; }
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_item_value.Name].Value))) { message f = new message("الرجاء ادخل الكمية في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_item_value.Name].Visible) dg_point.Rows[i].Cells[cl_item_value.Name].Selected = true; return false; }
                    // A row passes with zero quantity only if it has a free (prize) quantity. Both
                    // zero is rejected.
                    if (Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value) == 0 && Convert.ToDouble(dg_point.Rows[i].Cells[cl_prize.Name].Value) == 0) { message f = new message("الكمية صفر في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_item_value.Name].Visible) dg_point.Rows[i].Cells[cl_item_value.Name].Selected = true; return false; }
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_price.Name].Value))) { message f = new message("الرجاء ادخل السعر في السطر رقم : " + (i + 1)); f.ShowDialog(); dg_point.Rows[i].Cells[cl_price.Name].Selected = true; return false; }
                    // Only the presence of the total is tested. Its value is not recomputed from
                    // price and quantity here.
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_total.Name].Value))) { message f = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_total.Name].Visible) dg_point.Rows[i].Cells[cl_total.Name].Selected = true; return false; }


                    // A null cell converts to 0, and a cell that cannot convert also leaves 0
                    // through the empty catch. In both cases the limit check below passes.
                    double discount_percent = 0;
                    try { discount_percent = Convert.ToDouble(dg_point.Rows[i].Cells[cl_discount_percent.Name].Value); }
                    catch (Exception ex) { }
                    // A max_discount of 0 or less means the user has no discount limit, so the
                    // limit check is skipped. The value is read once per row.
                    Double defult_discount_percent = Convert.ToDouble(db.pSelect("select max_discount from tbl_users where id=" + frm_login.user_id).Rows[0][0]);
                    // The limit test is strict. With max_discount 10, a discount of 12 is rejected
                    // and a discount of exactly 10 passes.
                    if (defult_discount_percent > 0)
                        if (discount_percent > defult_discount_percent) { message f = new message("نسبة الحسم أكبر من المسموح به للمستخدم في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_discount_percent.Name].Visible) dg_point.Rows[i].Cells[cl_discount_percent.Name].Selected = true; return false; }

                    // A new Users_class is built for each row. Its is_active answers decide
                    // whether the price floor and the zero-price checks run.
                    Users_class user_class = new Users_class();
                    user_class.db = db;
                    // The cost floor applies only when is_active returns false for
                    // "prevent_sell_less". Prices of 0 are left to the zero-price check that
                    // follows.
                    if (!user_class.is_active("prevent_sell_less", frm_login.user_id))
                    {
                        // The item id and unit rate come from the row's name and unit cells. The
                        // rate converts the row's unit into the item's base unit.
                        string item_name = Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value);
                        item_id = Iclass.getItemtId(item_name);
                        string item_unit = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                        double item_unit_rate = units_class.get_unit_Rate(item_unit, item_id);
                        // Rows[0] assumes the currency name exists in tbl_curr. An unknown name
                        // throws, and the row catch reports it.
                        int f_curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
                        // The currency is looked up a second time by the same name to read
                        // curr_value. Both lookups use the text of txtCurrency.
                        double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());



                        // The price is taken as entered, in the row's unit and currency. The
                        // empty-price test above guarantees the cell is not blank.
                        Double pPrice = Convert.ToDouble(dg_point.Rows[i].Cells[cl_price.Name].Value);
                        // Unit_Cost is the average cost for the chosen unit, computed with the
                        // currency's curr_value, so it is comparable with the entered price in
                        // that currency.
                        double Unit_Cost = units_class.get_one_prices(item_unit, item_id, curr_value, "f_avg_price", item_unit_rate);
                        // For example, with a Unit_Cost of 8.5, a price of 8 is rejected and the
                        // message shows 8.5, while a price of 9 passes.
                        if (pPrice > 0)
                            if (pPrice < Unit_Cost) { message f = new message("السعر الافرادي أقل من سعر التكلفة " + Unit_Cost + " في السطر رقم" + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_price.Name].Visible) dg_point.Rows[i].Cells[cl_price.Name].Selected = true; return false; }
                    }
                    // This test is independent of the cost floor above. A row can pass the floor
                    // with a price of 0 and still be stopped here.
                    if (!user_class.is_active("prevent_sell_zero", frm_login.user_id))
                    {
                        Double item_price = Convert.ToDouble(dg_point.Rows[i].Cells[cl_price.Name].Value);
                        if (item_price == 0) { message f = new message("السعر الافرادي صفر  في السطر رقم" + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_price.Name].Visible) dg_point.Rows[i].Cells[cl_price.Name].Selected = true; return false; }
                    }



                    // Both tracking flags are read by item name. Rows[0] throws for a name that
                    // has no tbl_items row, and the row catch then reports it. The string form of
                    // the value is parsed by Convert.ToBoolean.
                    bool f_has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value)).Rows[0][0].ToString());
                    bool f_has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value)).Rows[0][0].ToString());

                    // An expiry date is required only for expiry-tracked items. Other items may
                    // leave the cell empty.
                    if (f_has_expire)
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_expire.Name].Value))) { message f = new message("الرجاء ادخل تاريخ الصلاحية في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_expire.Name].Visible) dg_point.Rows[i].Cells[cl_expire.Name].Selected = true; return false; }
                    }
                    // These locals are filled only inside the expiry block below and keep their
                    // defaults for items without expiry tracking.
                    bool is_alarm_when_sell_expire = false;
                    int sell_expire_day = 0;
                    if (f_has_expire)
                    {
                        // The expiry cell was proven non-empty above. Text that is not a date
                        // throws here, and the row catch reports the row.
                        DateTime exp_sell = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                        DateTime today = DateTime.Now;

                        // Both settings come from the first row of tbl_general_setting and are
                        // re-read for every expiry-tracked row.
                        is_alarm_when_sell_expire = Convert.ToBoolean(db.pSelect("select is_prevent_when_sell_expire from tbl_general_setting ").Rows[0][0].ToString());
                        // With sell_expire_day set to 0, the test below blocks any expiry at or
                        // before the current moment.
                        sell_expire_day = Convert.ToInt32(db.pSelect("select sell_expire_day from tbl_general_setting").Rows[0][0]);
                        // This block runs only when is_prevent_when_sell_expire is set. The row is
                        // blocked when the expiry falls on or before now plus sell_expire_day
                        // days. For example, with 30 days, anything expiring within the next 30
                        // days is refused. DateTime.Now includes the time of day.
                        if (is_alarm_when_sell_expire)
                            if (today.AddDays(sell_expire_day) >= exp_sell) { message f = new message(" تنتهي صلاحية المادة في السطر رقم  : " + (i + 1) + " بعد " + sell_expire_day + " يوم"); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_expire.Name].Visible) dg_point.Rows[i].Cells[cl_expire.Name].Selected = true; return false; }

                    }

                    // For a serial-tracked item, any non-empty text passes. Whether the serial
                    // exists in stock is left to the availability check below.
                    if (f_has_serial)
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value))) { message f = new message("الرجاء ادخل الرقم التسلسلي في السطر رقم : " + (i + 1)); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_serial.Name].Visible) dg_point.Rows[i].Cells[cl_serial.Name].Selected = true; return false; }
                    }
                    //minus or 0 count
                    Double Item_count = 0;
                    // This block runs only when is_prevent_neg is set. Otherwise stock
                    // availability is not checked at all here.
                    Boolean is_prevent_minus = Convert.ToBoolean(db.pSelect("select is_prevent_neg from tbl_general_setting").Rows[0][0].ToString());
                    // item_id is looked up again from the name cell, because the cost-floor block
                    // may have been skipped.
                    if (is_prevent_minus)
                    {
                        item_id = Iclass.getItemtId(Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value));
                        // The required amount is built from the quantity cell alone, multiplied by
                        // the unit rate.
                        double item_value = Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value);
                        string item_unit = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                        double item_unit_rate = units_class.get_unit_Rate(item_unit, item_id);

                        // f_is_service decides whether stock comes from the item itself or from
                        // its tbl_merge components.
                        bool f_is_service = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + item_id).Rows[0][0]);
                        // cost_this_txt holds the required base-unit quantity for this row plus
                        // earlier matching rows. It stays 0 only if none of the four branches
                        // runs.
                        double cost_this_txt = 0;
                        // The four branches cover every combination of expiry and serial tracking.
                        // Each one uses the matching per-bill counter and store counter, so stock
                        // is matched on the same keys as the rows.
                        if (f_has_expire && !f_has_serial)
                        {
                            // The expiry cell is converted again here. The earlier-row match below
                            // compares the full DateTime.
                            DateTime exp_s = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                            // The required quantity is this row's quantity in base units plus
                            // every earlier row of the same item and expiry date. For example, an
                            // earlier row of 2 boxes at rate 12 and this row of 5 pieces at rate 1
                            // gives 24 + 5 = 29, checked against stock. The last row of an item
                            // therefore carries the full total for the bill.
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRowExpire(item_id, i, exp_s);
                            if (!f_is_service)
                            {
                                // The store count is taken for this item, store, branch and exact
                                // expiry date.
                                Item_count = get_count_by_expire_now(item_id, store_id, exp_s, branch_id);
                            }
                            else
                            {
                                // Service items have no stock of their own. Availability comes
                                // from the components listed in tbl_merge, each converted into how
                                // many parent items it can cover.
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    // f_item_in_id names the component item, and f_unit_in_id is
                                    // the unit in which the amount f_value_in is expressed.
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    // The component unit's rate turns f_value_in into base units
                                    // of the component. Rows[0] throws if the unit id is missing.
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    // item_in_value is the base-unit amount of this component that
                                    // one parent item uses.
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    // Component stock is counted with the same expiry date as the
                                    // parent row.
                                    double count_store = get_count_by_expire_now(item_in, store_id, exp_s, branch_id);
                                    // Converts component stock into parent units. With 12 pieces
                                    // in store, f_value_in of 2 and a unit rate of 3, one parent
                                    // uses 6 pieces, so 12 / 6 gives 2 parent items.
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    // Item_count ends as the figure for the first component that
                                    // cannot cover the required quantity. If every component can
                                    // cover it, it is the figure for the last one. If tbl_merge
                                    // has no rows, it stays 0.
                                    Item_count = count_store_parent_unit;
                                    // The loop stops at the first component that cannot cover the
                                    // requirement. That component's figure then fails the
                                    // comparison after the branches.
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!f_has_expire && f_has_serial)
                        {
                            // A null serial cell becomes an empty string. Earlier rows are matched
                            // on this exact text.
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRowSerial(item_id, i, serial);
                            if (!f_is_service)
                            {
                                // The store count is filtered by this serial, so stock held under
                                // other serials is not counted.
                                Item_count = get_count_by_serial_now(item_id, store_id, serial, branch_id);
                            }
                            else
                            {
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    // Components are counted under the parent row's serial, in the
                                    // same way as the expiry branch uses the parent's date.
                                    double count_store = get_count_by_serial_now(item_in, store_id, serial, branch_id);
                                    // For example, 10 pieces in store with a per-parent use of 4
                                    // gives 2.5 parent items. Fractions are kept, not rounded
                                    // down.
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    Item_count = count_store_parent_unit;
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (f_has_expire && f_has_serial)
                        {
                            // Both keys are read from the row. The earlier-row sum below matches
                            // rows on both of them.
                            DateTime exp_s = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRowExpireSerial(item_id, i, serial, exp_s);
                            if (!f_is_service)
                            {
                                // Only the date part of the expiry is passed to the store lookup,
                                // while earlier rows are matched on the full DateTime value.
                                Item_count = get_count_by_serial_expire_now(item_id, store_id, serial, exp_s.Date, branch_id);
                            }
                            else
                            {
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    // The component lookup also uses only the date part of the
                                    // expiry, matching the non-service call above.
                                    double count_store = get_count_by_serial_expire_now(item_in, store_id, serial, exp_s.Date, branch_id);
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    Item_count = count_store_parent_unit;
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!f_has_expire && !f_has_serial)
                        {
                            // For untracked items, every earlier row of the same item counts,
                            // whatever is in its serial and expiry cells.
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRow(item_id, i);
                            if (!f_is_service)

                                Item_count = get_count_now(item_id, store_id, branch_id);
                            else
                            {
                                // Service items use the same component loop as the tracked
                                // branches, but with an untracked store count.
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    // The component count uses only the component id, store and
                                    // branch.
                                    double count_store = get_count_now(item_in, store_id, branch_id);
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    Item_count = count_store_parent_unit;
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        // Item_count and cost_this_txt are both in the item's smallest unit, so
                        // the comparison is independent of which unit each row was entered in.
                        if (Item_count < cost_this_txt) { message f = new message("المادة في السطر رقم  : " + (i + 1) + " غير متوفرة"); f.ShowDialog(); if (dg_point.Rows[i].Cells[cl_item_name.Name].Visible) dg_point.Rows[i].Cells[cl_item_name.Name].Selected = true; return false; }

                    }

                }
                catch (Exception ex)
                {
                    // Any exception in this row's checks lands here. A failed lookup therefore
                    // blocks saving with this message instead of a specific one.
                    message f = new message("تعذر التحقق من بيانات السطر رقم : " + (i + 1));
                    f.ShowDialog();
                    if (dg_point.Rows[i].Cells[cl_item_name.Name].Visible) dg_point.Rows[i].Cells[cl_item_name.Name].Selected = true;
                    return false;
                }
            }

            //******************* End ***********************
            return true;
        }
        /// <summary>
        /// Sums, in base units, the quantities of rows before iRow that have the same item and
        /// serial. Rows that throw, such as an empty item name, are skipped and add nothing.
        /// </summary>
        public double countinBillBeforRowSerial(int f_item_id, int iRow, string serial)
        {
            // These helpers are created fresh for every call, and check calls this once per
            // serial-tracked row.
            Items_class item_class = new Items_class();
            item_class.db = db;
            Units_class unit_class = new Units_class();
            unit_class.db = db;
            // The loop runs over rows 0 to iRow - 1, so iRow 0 returns 0.
            double count = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {

                    string cellserial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                    // ToString on a null name cell throws. The empty catch then skips the row, so
                    // a blank row adds nothing.
                    int item_id = item_class.getItemtId(dg_point.Rows[i].Cells[cl_item_name.Name].Value.ToString());
                    string item_unit = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                    // The unit rate is found for each earlier row separately, so rows entered in
                    // different units add up in base units.
                    double item_unit_rate = unit_class.get_unit_Rate(item_unit, item_id);
                    // The serial comparison is exact and case-sensitive.
                    if (f_item_id == item_id && cellserial.Equals(serial))
                        count += Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value) * item_unit_rate;
                }
                catch (Exception ex) { }
            }
            // The result is in base units and is added by the caller to the current row's
            // base-unit quantity.
            return count;
        }
        /// <summary>
        /// Sums the base-unit quantities of earlier rows with the same item and an identical expiry
        /// DateTime, including the time part.
        /// </summary>
        public double countinBillBeforRowExpire(int f_item_id, int iRow, DateTime expire)
        {
            // Same pattern as the serial helper, keyed on the expiry DateTime instead.
            Items_class item_class = new Items_class();
            item_class.db = db;
            Units_class unit_class = new Units_class();
            unit_class.db = db;
            // The count starts at 0 and grows only for rows that match, and row iRow itself is
            // never included.
            double count = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {

                    // Convert.ToDateTime returns DateTime.MinValue for a null cell, so an earlier
                    // row with an empty expiry matches only a MinValue expiry. Text that is not a
                    // date throws, and the row is skipped.
                    DateTime cellexpire = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                    int item_id = item_class.getItemtId(dg_point.Rows[i].Cells[cl_item_name.Name].Value.ToString());
                    string item_unit = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                    double item_unit_rate = unit_class.get_unit_Rate(item_unit, item_id);
                    // For example, an earlier row of 2 boxes at rate 12 with the same item and
                    // expiry adds 24. A row with a different date adds nothing.
                    if (f_item_id == item_id && cellexpire.Equals(expire))
                        count += Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value) * item_unit_rate;
                }
                catch (Exception ex) { }
            }
            // The returned sum is the base-unit total of matching earlier rows.
            return count;
        }
        /// <summary>
        /// Sums earlier rows only when the item, serial and expiry all match.
        /// </summary>
        public double countinBillBeforRowExpireSerial(int f_item_id, int iRow, string serial, DateTime expire)
        {
            // The same helper setup is used, with both serial and expiry taken from each earlier
            // row.
            Items_class item_class = new Items_class();
            item_class.db = db;
            Units_class unit_class = new Units_class();
            unit_class.db = db;
            double count = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {

                    string cellserial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                    // A row whose expiry cannot be converted throws before the comparison and is
                    // skipped, even if the serial matches.
                    DateTime cellexpire = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                    int item_id = item_class.getItemtId(dg_point.Rows[i].Cells[cl_item_name.Name].Value.ToString());
                    string item_unit = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                    double item_unit_rate = unit_class.get_unit_Rate(item_unit, item_id);
                    // All three keys must match. A row with the same serial but another expiry
                    // adds nothing.
                    if (f_item_id == item_id && cellexpire.Equals(expire) && cellserial.Equals(serial))
                        count += Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value) * item_unit_rate;
                }
                catch (Exception ex) { }
            }
            // The sum is in base units of the item.
            return count;
        }
        /// <summary>
        /// Sums the base-unit quantities of every earlier row of the same item, whatever its serial
        /// or expiry.
        /// </summary>
        public double countinBillBeforRow(int f_item_id, int iRow)
        {
            // The helpers are created fresh on every call, and each earlier row costs two lookups,
            // an item id and a unit rate.
            Items_class item_class = new Items_class();
            item_class.db = db;
            Units_class unit_class = new Units_class();
            unit_class.db = db;
            double count = 0;
            // Only rows before iRow are counted, so each row adds itself exactly once.
            for (int i = 0; i < iRow; i++)
            {
                try
                {

                    // The item is matched by the id behind the name, so rows whose names resolve
                    // to the same id are counted together.
                    int item_id = item_class.getItemtId(dg_point.Rows[i].Cells[cl_item_name.Name].Value.ToString());
                    string item_unit = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                    double item_unit_rate = unit_class.get_unit_Rate(item_unit, item_id);
                    // For example, earlier rows of 3 pieces at rate 1 and 1 box at rate 6 of the
                    // same item give 9.
                    if (f_item_id == item_id)
                        count += Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value) * item_unit_rate;
                }
                catch (Exception ex) { }
            }
            // The total for rows before iRow is returned in base units.
            return count;
        }
        //****************** End Check *******************************
        #endregion

        #region Check Alarm
        public StringBuilder checkAlarm()
        {
            // Each warning is one line ending in a newline. An empty builder means no warnings,
            // and unlike check nothing here stops the scan.
            StringBuilder sb = new StringBuilder();

            // Only the helpers needed for id lookups are created here. A Units_class is made per
            // row inside the availability block.
            Items_class Iclass = new Items_class();
            Iclass.db = db;
            Store_Class Sclass = new Store_Class();
            Sclass.db = db;
            Branch_Class Bclass = new Branch_Class();
            Bclass.db = db;


            // The ids start at 0 and are set the same way as in check, but with no header
            // validation first.
            int branch_id = 0;
            int store_id = 0;
            int item_id = 0;

            // The list is rebuilt on every call and consumed by is_item_repeate. It is filled only
            // when is_alarm_repeate is set.
            items = new List<string>();
            // This is read from the first row of tbl_general_setting, and it also decides whether
            // the duplicate test runs in the row loop.
            Boolean items_is_repeated = Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting").Rows[0][0].ToString());
            if (items_is_repeated)
            {
                // Every row's name is added, including empty names from blank cells, so blank rows
                // are counted as repeats of each other.
                for (int i = 0; i < dg_point.Rows.Count; i++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value));
                    }
                    catch (Exception ex) { }
                }
            }
            // The branch falls back to the logged-in user's branch, exactly as in check.
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
                branch_id = Bclass.getbranchtId(txtBranch.Button_Text);
            else branch_id = frm_login.branch_id;
            // The store name is not checked against tbl_store here before the lookup.
            store_id = Sclass.getStoretId(txtStore.Button_Text);



            //****************** check datagrid *******************************


            for (int i = 0; i < dg_point.Rows.Count; i++)
            {

                // An exception anywhere in a row drops the rest of that row's warnings, including
                // its duplicate test, and the scan goes on with the next row.
                try
                {

                    // The tracking flags are read by item name, as in check. A missing name throws
                    // and the row is skipped.
                    bool f_has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value)).Rows[0][0].ToString());
                    bool f_has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value)).Rows[0][0].ToString());
                    bool is_alarm_when_sell_expire = false;
                    int sell_expire_day = 0;
                    // The expiry cell is not required here. An empty cell converts to
                    // DateTime.MinValue, which is always within the warning window when the alarm
                    // is on.
                    if (f_has_expire)
                    {
                        DateTime exp_sell = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                        DateTime today = DateTime.Now;

                        // The warning uses is_alarm_when_sell_expire, while check uses
                        // is_prevent_when_sell_expire, so each setting switches its own behaviour.
                        is_alarm_when_sell_expire = Convert.ToBoolean(db.pSelect("select is_alarm_when_sell_expire from tbl_general_setting ").Rows[0][0].ToString());
                        // The same sell_expire_day setting serves both the blocking check and this
                        // warning.
                        sell_expire_day = Convert.ToInt32(db.pSelect("select sell_expire_day from tbl_general_setting").Rows[0][0]);
                        // For example, with 30 days, an item expiring in 10 days adds a warning
                        // line that names the item and the 30-day setting.
                        if (is_alarm_when_sell_expire)
                            if (today.AddDays(sell_expire_day) >= exp_sell)
                                sb.Append("المادة " + Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value) + " تنتهي صلاحيتها بعد " + sell_expire_day + " يوم" + System.Environment.NewLine);
                    }

                    // The zero-price warning is unconditional here. A null price cell converts to
                    // 0 and also triggers it, while text that is not a number throws and skips the
                    // row.
                    Double item_price = Convert.ToDouble(dg_point.Rows[i].Cells[cl_price.Name].Value);
                    Double item_quantity = Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value);
                    double item_prize = Convert.ToDouble(dg_point.Rows[i].Cells[cl_prize.Name].Value);
                    if (item_price == 0)
                        sb.Append("السعر الافرادي صفر   في السطر رقم" + (i + 1) + System.Environment.NewLine);
                    // Item_count is reset for each row, so a service item with no tbl_merge rows
                    // compares 0 against the requirement.
                    Double Item_count = 0;
                    // Availability warnings follow is_alarm_neg and use the same computation as
                    // the blocking check in check.
                    Boolean is_alarm_minus = Convert.ToBoolean(db.pSelect("select is_alarm_neg from tbl_general_setting").Rows[0][0].ToString());
                    // The four branches below match the ones in check, but a shortfall adds a line
                    // instead of returning false.
                    if (is_alarm_minus)
                    {
                        // item_id is taken from the name cell. An unknown name's id is passed on
                        // as returned by getItemtId.
                        item_id = Iclass.getItemtId(Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value));

                        double item_value = Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value);
                        string item_unit = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                        Units_class units_class1 = new Units_class();
                        units_class1.db = db;
                        double item_unit_rate = units_class1.get_unit_Rate(item_unit, item_id);

                        // f_is_service is read by id. Rows[0] throws if no tbl_items row has that
                        // id, and the row's warnings are dropped.
                        bool f_is_service = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + item_id).Rows[0][0]);
                        // As in check, this is the required base-unit quantity including earlier
                        // matching rows.
                        double cost_this_txt = 0;
                        if (f_has_expire && !f_has_serial)
                        {
                            DateTime exp_s = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                            // Earlier rows with the same item and exact expiry add to the
                            // requirement, so later rows warn on the running total.
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRowExpire(item_id, i, exp_s);
                            if (!f_is_service)
                            {
                                Item_count = get_count_by_expire_now(item_id, store_id, exp_s, branch_id);
                            }
                            else
                            {
                                // The component loop mirrors the one in check: each component's
                                // stock is divided by its per-parent base amount.
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    // Components are counted under the parent row's expiry date.
                                    double count_store = get_count_by_expire_now(item_in, store_id, exp_s, branch_id);
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    Item_count = count_store_parent_unit;
                                    // The loop stops at the first component that cannot cover the
                                    // requirement, leaving its figure in Item_count.
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!f_has_expire && f_has_serial)
                        {
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            // Earlier rows with the same item and serial are added to the
                            // requirement.
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRowSerial(item_id, i, serial);
                            if (!f_is_service)
                            {
                                Item_count = get_count_by_serial_now(item_id, store_id, serial, branch_id);
                            }
                            else
                            {
                                // Same component loop, using the serial-filtered store count.
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    // Components are counted under the parent row's serial.
                                    double count_store = get_count_by_serial_now(item_in, store_id, serial, branch_id);
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    Item_count = count_store_parent_unit;
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (f_has_expire && f_has_serial)
                        {
                            DateTime exp_s = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            // Earlier rows must match item, serial and full expiry DateTime to be
                            // added.
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRowExpireSerial(item_id, i, serial, exp_s);
                            if (!f_is_service)
                            {
                                // The store lookup receives only the date part of the expiry, as
                                // in check.
                                Item_count = get_count_by_serial_expire_now(item_id, store_id, serial, exp_s.Date, branch_id);
                            }
                            else
                            {
                                // Same component loop, filtered by both serial and expiry date.
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    double count_store = get_count_by_serial_expire_now(item_in, store_id, serial, exp_s.Date, branch_id);
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    Item_count = count_store_parent_unit;
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!f_has_expire && !f_has_serial)
                        {
                            // Every earlier row of the same item adds to the requirement, whatever
                            // is in its serial or expiry cells.
                            cost_this_txt = item_value * item_unit_rate + countinBillBeforRow(item_id, i);
                            if (!f_is_service)

                                Item_count = get_count_now(item_id, store_id, branch_id);
                            else
                            {
                                // Same component loop, with the untracked store count.
                                DataTable dtmerge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id);
                                for (int j = 0; j < dtmerge.Rows.Count; j++)
                                {
                                    int item_in = Convert.ToInt32(dtmerge.Rows[j]["f_item_in_id"]);
                                    double unit_id = Convert.ToDouble(dtmerge.Rows[j]["f_unit_in_id"]);
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unit_id).Rows[0][0]);
                                    double item_in_value = Convert.ToDouble(dtmerge.Rows[j]["f_value_in"]) * unit_rate;
                                    // The component count uses only the component id, store and
                                    // branch.
                                    double count_store = get_count_now(item_in, store_id, branch_id);
                                    double count_store_parent_unit = count_store * 1 / item_in_value;
                                    Item_count = count_store_parent_unit;
                                    if (cost_this_txt > count_store_parent_unit)
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        // For example, 29 pieces required against 24 in store adds a line for this
                        // row. With 29 in store, nothing is added.
                        if (Item_count < cost_this_txt)
                            sb.Append("المادة " + Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value)
                                + " في السطر رقم" + (i + 1) + " غير متوفرة" + System.Environment.NewLine);

                    }//end count
                    // Each call can remove one list entry, so a name appearing n times is reported
                    // n-1 times, on its earlier rows. For three rows of A, rows 1 and 2 are
                    // reported and row 3 is not.
                    if (items_is_repeated)
                    {
                        // Empty names are tested too, so blank rows can be reported as repeated
                        // when the setting is on.
                        string item_name = Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value);
                        // The call changes items, so the outcome depends on which earlier rows
                        // already reached this line without throwing.
                        bool is_repeated = is_item_repeate(item_name, items);
                        if (is_repeated)
                            sb.Append("المادة " + item_name + " في السطر رقم" + (i + 1) + " مكررة" + System.Environment.NewLine);
                    }
                }
                catch (Exception ex) { }
            }

            //******************* End ***********************
            return sb;



        }

        /// <summary>
        /// Returns true when the name occurs at least twice in the list. It then removes the second
        /// occurrence, so later calls see one fewer copy. For A,A, the first call returns true and
        /// leaves [A], and the next call returns false.
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items)
        {
            // i counts the matches found so far in the scan.
            int i = 0;
            // items.Count is re-read on each pass, though the list changes only just before a
            // return.
            for (int j = 0; j < items.Count; j++)
            {
                try
                {
                    if (f_item_name == items[j])
                    {
                        i++;
                    }
                    // The test runs after every element, so the method returns as soon as the
                    // second match is seen and leaves later entries untouched.
                    if (i > 1)
                    {
                        // The entry removed is the one at index j, the second occurrence, so the
                        // first copy stays for later calls.
                        items.RemoveAt(j);
                        return true;
                    }
                }
                catch (Exception ex) { }
            }
            // False is returned for a name that occurs once or not at all, and for an empty list.
            // Nothing is removed in that case.
            return false;
        }
        /// <summary>
        /// Returns true at the first occurrence, removes it, and sets row to its index in the list.
        /// Because entries are removed as they are found, that index is not necessarily the grid
        /// row index.
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items, ref int row)
        {
            // Here a single match is enough, unlike the other overload, which needs two.
            int i = 0;
            for (int j = 0; j < items.Count; j++)
            {
                try
                {
                    if (f_item_name == items[j])
                    {
                        i++;
                    }
                    // This runs at the first match, because i becomes 1 there.
                    if (i > 0)
                    {
                        items.RemoveAt(j);
                        // row receives the list index at the moment of removal. On a false return
                        // row keeps the value it was passed in with.
                        row = j;
                        return true;
                    }
                }
                catch (Exception ex) { }
            }
            // Nothing is removed when the name is absent.
            return false;
        }
        #endregion

    }
}
