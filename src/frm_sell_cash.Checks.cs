/*
 * Validates the sale form's store, client and item grid against the database and the general
 * settings. check() stops at the first problem, shows it, and returns false: header problems
 * appear as a tooltip on the control, row problems as a message dialog with the 1-based row
 * number. checkAlarm() runs similar expiry, zero-price, stock and repeated-item tests, but only
 * appends warning lines to a StringBuilder. Both methods resolve the branch id from txtBranch (or
 * the login branch) and the store id from txtStore. For each row they add the quantities of
 * earlier matching rows, found by the countinBillBeforRow family, to the row's own quantity before
 * comparing that total with stock. get_count_now derives stock as incoming minus outgoing bill
 * quantities, each multiplied by its unit rate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        /// <summary>
        /// Returns true only when the header checks and every grid row pass. The first failure
        /// shows its message, sends focus to txtKey or selects the offending cell, and returns
        /// false, so later rows are not examined. Checks run in a fixed order: store, client, empty
        /// grid, then each row's required cells, discount, price, expiry, serial and stock.
        /// </summary>
        public bool check()
        {
            // Each helper object is given the form's db before any lookup is made through it.
            Items_class items = new Items_class();
            items.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            Units_class unit = new Units_class();
            unit.db = db;

            // The branch and store ids are resolved once, after the header checks. f_item_id is
            // reassigned inside the row loop by the cost check and the stock check.
            int f_branch_id = 0;
            int f_store_id = 0;
            int f_item_id = 0;
            // An empty store name fails before any database query is run.
            if (string.IsNullOrEmpty(txtStore.Button_Text))
            {
                toolTipmessage.Show("الرجاء اختر مستودع",txtStore, 0);
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                txtKey.Focus();
                return false;
            }
            else
            {
                // The store must match a tbl_store row by its exact displayed name, passed as the
                // @a parameter. Zero matching rows fail.
                DataTable dt = db.pSelect("select * from tbl_store where f_store_name=@a", "@a",txtStore.Button_Text);
                if(dt.Rows.Count==0)
                {
                    toolTipmessage.Show("المستودع غير موجود", txtStore, 0);
                    toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                    txtKey.Focus();
                    return false;
                }
              else

            if (!string.IsNullOrEmpty(txtClient.Button_Text))
            {
                // The client is optional. An empty client name passes, but a non-empty name must
                // match a row in tbl_client.
                DataTable dd = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Button_Text);
                if (dd.Rows.Count == 0)
                {
                    toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                    toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                    txtKey.Focus();
                    return false;
                }

            }

            // The empty-grid test runs only after the store and client checks have passed, and the
            // tooltip is attached to the group control rather than the grid.
            if (is_datagrid_empty(dg_point))
                {
                    toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 0);
                    toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                    txtKey.Focus();
                    return false;
                    
                }


            }

            //get branch id
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
            {
                // A typed branch name is turned into its id. With no branch text, the logged-in
                // user's branch id from frm_login is used instead.
                f_branch_id = branch.getbranchtId(txtBranch.Button_Text);
            }
            else f_branch_id =frm_login.branch_id ;

            //get store id

            f_store_id = store.getStoretId(txtStore.Button_Text);



            // Each row runs inside a try block. A row that throws, for example on an unknown item
            // name or an unparsable quantity, is reported and check() returns false.
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                // Any exception thrown in this row falls through to the catch below, which shows
                // the exception text with the 1-based row number and rejects the invoice. This
                // includes a lookup whose Rows[0] does not exist and a cell that does not convert
                // to a number or date.
                try
                {
                    //check empty
            
                                if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value)))
                                {
                                    // Convert.ToString turns a null cell into an empty string, so
                                    // a never-edited cell and a cleared one both reach this
                                    // message. i + 1 makes the reported row number 1-based.
                                    message msg = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (i + 1).ToString());
                                    msg.ShowDialog();

                                    // The cell is selected only when its column is visible. A
                                    // hidden column is reported by message alone.
                                    if (dg_point.Rows[i].Cells[cl_item_name.Name].Visible) dg_point.Rows[i].Cells[cl_item_name.Name].Selected = true;

                                    
                                return false;
                                }
                                if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_item_symbol.Name].Value)))
                                {
                                    message msg = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (i + 1).ToString());
                                    msg.ShowDialog();
                                    if (dg_point.Rows[i].Cells[cl_item_symbol.Name].Visible) dg_point.Rows[i].Cells[cl_item_symbol.Name].Selected = true;
                                
                                return false;
                                }
                      
                                if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_item_value.Name].Value)))
                                {
                                    message msg = new message("الرجاء ادخل الكمية في السطر رقم : " + (i + 1).ToString());
                                    msg.ShowDialog();
                                    if (dg_point.Rows[i].Cells[cl_item_value.Name].Visible) dg_point.Rows[i].Cells[cl_item_value.Name].Selected = true;

                                return false;
                                }
                                // A quantity of 0 is refused unless the row has a free (prize)
                                // quantity. Negative quantities are not caught here.
                                if (Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value) == 0 && Convert.ToDouble(dg_point.Rows[i].Cells[cl_prize.Name].Value) == 0)
                                {
                                    // A null prize cell converts to 0. A row with quantity 0 and
                                    // no prize therefore lands here, while quantity 0 with a prize
                                    // of 1 passes.
                                    message msg = new message("الكمية صفر في السطر رقم : " + (i + 1).ToString());
                                    msg.ShowDialog();
                                    if (dg_point.Rows[i].Cells[cl_item_value.Name].Visible) dg_point.Rows[i].Cells[cl_item_value.Name].Selected = true;
                                    return false;
                                }
                                 // Price and total only have to be present here. Whether the price
                                 // value is acceptable is decided later, by the cost and
                                 // zero-price checks, which depend on the user's flags.
                                 if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_price.Name].Value)))
                                {
                                    message msg = new message("الرجاء ادخل السعر في السطر رقم : " + (i + 1).ToString());
                                    msg.ShowDialog();
                                    dg_point.Rows[i].Cells[cl_price.Name].Selected = true;
                                return false;
                                }
                            
                                // The total is only required to be non-empty. No numeric test is
                                // applied to it in this method.
                                if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_total.Name].Value)))
                                {
                                    message msg = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (i + 1).ToString());
                                    msg.ShowDialog();
                                    if (dg_point.Rows[i].Cells[cl_total.Name].Visible) dg_point.Rows[i].Cells[cl_total.Name].Selected = true;

                                return false;
                                }
                    //التحقق من نسبة المسموح
                    double per1 = 0;
                    // A null discount cell converts to 0, and an unparsable one throws and is
                    // caught, leaving per1 at 0. Either way, a missing discount never exceeds the
                    // limit.
                    try
                    {
                        per1=Convert.ToDouble(dg_point.Rows[i].Cells[cl_discount_percent.Name].Value);
                    }
                    catch (Exception )
                    {
                        
                        
                    }
                    
                    // The user's max_discount is read again for every row. If the logged-in user
                    // id has no tbl_users row, Rows[0] throws and the row catch rejects the
                    // invoice.
                    double per2 = Convert.ToDouble(db.pSelect("select max_discount from tbl_users where id=" + frm_login.user_id.ToString()).Rows[0][0]);
                    // A limit of 0 or below switches the discount check off. Example: max_discount
                    // 10 with a row discount of 12.5 fails, while max_discount 0 lets a discount
                    // of 90 through.
                    if(per2>0)
                    if (per1 > per2)
                    {
                        message msg = new message("نسبة الحسم أكبر من المسموح به للمستخدم في السطر رقم : " + (i + 1).ToString());
                        msg.ShowDialog();
                        if (dg_point.Rows[i].Cells[cl_discount_percent.Name].Visible) dg_point.Rows[i].Cells[cl_discount_percent.Name].Selected = true;
                        return false;
                    }
                    //التحقق من عدم اظهار التكلفة عند البيع ادنى
                    Users_class users = new Users_class();
                    users.db = db;
                    // The cost-price test below runs only when users.is_active returns false for
                    // the prevent_sell_less key and the current user id.
                    if (!users.is_active("prevent_sell_less", frm_login.user_id))
                        {
                            
                            string item_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value);
                            // The item id and the rate of the row's unit are needed as inputs to
                            // the average-cost lookup that follows.
                            f_item_id = items.getItemtId(item_name);

                            string unit_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                            double FRate = unit.get_unit_Rate(unit_name, f_item_id);

                            // The currency is looked up by the displayed name, and Rows[0] throws
                            // when no currency row matches. That exception is caught by the row
                            // catch, which rejects the invoice.
                            int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());
                            // curr_value for the selected currency and FRate for the row's unit
                            // are passed to get_one_prices together with the column name
                            // f_avg_price. The avg it returns is compared directly with the row's
                            // unit price.
                            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text).Rows[0][0].ToString());

                            double price = Convert.ToDouble(dg_point.Rows[i].Cells["cl_price"].Value);
                            double avg = unit.get_one_prices(unit_name,f_item_id,  curr_value, "f_avg_price", FRate);
                            // A price of 0 or below skips the cost test. Example: price 8 against
                            // avg 9.5 fails, price 10 passes, and price 0 is left to the
                            // zero-price check.
                            if(price>0)
                            if (price < avg)
                            {
                                message msg = new message("السعر الافرادي أقل من سعر التكلفة " + avg.ToString() + " في السطر رقم" + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_point.Rows[i].Cells[cl_price.Name].Visible) dg_point.Rows[i].Cells[cl_price.Name].Selected = true;
                                return false;
                            }
                            
                        }
                        // This zero-price test runs when is_active returns false for
                        // prevent_sell_zero. It tests exact equality with 0, so a negative price
                        // passes both this check and the cost check above.
                        if (!users.is_active("prevent_sell_zero", frm_login.user_id))
                        {
                            double price = Convert.ToDouble(dg_point.Rows[i].Cells["cl_price"].Value);
                            if (price == 0)
                            {
                                message msg = new message("السعر الافرادي صفر  في السطر رقم" + (i + 1).ToString());
                                msg.ShowDialog();
                                if (dg_point.Rows[i].Cells[cl_price.Name].Visible) dg_point.Rows[i].Cells[cl_price.Name].Selected = true;
                                return false;
                            }

                        }

            // Both flags are read by item name. An unknown name makes Rows[0] throw, which rejects
            // the row through the catch. Convert.ToBoolean parses the cell's text, which for a bit
            // column reads True or False.
            bool has_Expiration = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_name=@a","@a", Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value)).Rows[0][0].ToString());
            bool has_series = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value)).Rows[0][0].ToString());

            // An item tracked by expiry needs a value in the expire cell; items without the flag
            // skip this test.
            if(has_Expiration)
                {
                    if(Convert.ToString(dg_point.Rows[i].Cells[cl_expire.Name].Value)=="")
                    {
                        message msg = new message("الرجاء ادخل تاريخ الصلاحية في السطر رقم : " + (i + 1).ToString());
                        msg.ShowDialog();
                        if (dg_point.Rows[i].Cells[cl_expire.Name].Visible) dg_point.Rows[i].Cells[cl_expire.Name].Selected = true;

                        return false;
                    }
                    
                }

            // These hold the blocking-expiry settings from tbl_general_setting. They stay false
            // and 0 for items without expiry.
            bool isprevent = false;
            int prevent_day = 0;
            if(has_Expiration)
                {
                    // The expiry cell is not empty at this point, because the empty case returned
                    // false just above. If the cell holds text that does not parse as a date, the
                    // conversion throws and the row catch rejects the invoice.
                    DateTime myexpire = Convert.ToDateTime( dg_point.Rows[i].Cells[cl_expire.Name].Value);
                    // DateTime.Now includes the time of day, while a date typed without a time
                    // converts to midnight. An expiry of today is therefore already inside the
                    // window, even with 0 days.
                    DateTime DatetoDay = DateTime.Now;
                    isprevent = Convert.ToBoolean(db.pSelect("select is_prevent_when_sell_expire from tbl_general_setting ").Rows[0][0].ToString());
                    prevent_day =Convert.ToInt32(db.pSelect("select sell_expire_day from tbl_general_setting").Rows[0][0]);
                    // The row fails when the expiry falls within prevent_day days from now, or is
                    // already past. Example: with sell_expire_day 30, an expiry 20 days ahead
                    // fails and one 45 days ahead passes.
                    if(isprevent)
                    if (DatetoDay.AddDays(prevent_day) >= myexpire)
                    {
                        message msg = new message(" تنتهي صلاحية المادة في السطر رقم  : " + (i + 1).ToString() +" بعد " + prevent_day.ToString() + " يوم");
                        msg.ShowDialog();
                        if (dg_point.Rows[i].Cells[cl_expire.Name].Visible) dg_point.Rows[i].Cells[cl_expire.Name].Selected = true;
                        return false;
                    }
                }

            // An item flagged in f_has_serial needs a non-empty serial cell.
            if(has_series)
                {
                    if(string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value)))
                    {
                        message msg = new message("الرجاء ادخل الرقم التسلسلي في السطر رقم : " + (i + 1).ToString());
                        msg.ShowDialog();
                        if (dg_point.Rows[i].Cells[cl_serial.Name].Visible) dg_point.Rows[i].Cells[cl_serial.Name].Selected = true;

                        return false;
                    }
                }

                    double count = 0;
                    // The is_prevent_neg setting switches on the stock check. When it is false, no
                    // availability test is done for any row.
                    bool is_open = Convert.ToBoolean (db.pSelect("select is_prevent_neg from tbl_general_setting").Rows[0][0].ToString());
                    if(is_open)
                    {
                        // Item id, quantity and unit rate are read again here, because the cost
                        // block above that also sets f_item_id runs only for some users.
                        f_item_id = items.getItemtId(Convert.ToString(dg_point.Rows[i].Cells[cl_item_name.Name].Value));

                        double myvalue = Convert.ToDouble(dg_point.Rows[i].Cells[cl_item_value.Name].Value);
                        string unit_name = Convert.ToString(dg_point.Rows[i].Cells[cl_item_unit.Name].Value);
                        Units_class u = new Units_class();
                        u.db = db;
                        double Frate= u.get_unit_Rate(unit_name, f_item_id);
                        // For a service item, the available count is derived from the components
                        // listed in tbl_merge rather than from the item's own movements.
                        bool is_service=Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                        double bill_count=0;
                        // Exactly one of the four branches runs, chosen by the expiry and serial
                        // flags. Each branch matches earlier rows and stock by the same key:
                        // expiry, serial, both, or item only.
                        if (has_Expiration && !has_series)
                        {
                            DateTime expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                            // bill_count is this row's quantity plus what earlier rows of the same
                            // item and expiry take, all scaled by unit rates. Example: 2 boxes at
                            // rate 12 with an earlier row of 6 pieces at rate 1 gives 2*12 + 6 =
                            // 30.
                            bill_count = myvalue * Frate + countinBillBeforRowExpire(f_item_id,i, expire);
                            // For a non-service item, count is what get_count_by_expire_now
                            // returns for this item, store, expiry and branch, with -1 as its last
                            // argument.
                            if(!is_service)
                          count = get_count_by_expire_now(f_item_id, f_store_id, expire,f_branch_id,-1);
                            else
                            {
                                // Each tbl_merge row names a component item, its unit and
                                // f_value_in. f_value_in times the component unit's rate is the
                                // amount of that component consumed per unit of the service item.
                                DataTable dtable= db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for(int j=0;j<dtable.Rows.Count;j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id= Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    // The component's unit rate is looked up by unit id. A unit id
                                    // with no tbl_units row throws at Rows[0] and rejects the
                                    // invoice.
                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_by_expire_now(f_item_in_id, f_store_id, expire,f_branch_id,-1);
                                    // countout is how many units the component's stock can cover.
                                    // Example: stock 100 with f_value_in 2 and unit rate 5 gives
                                    // 100 / 10 = 10.
                                    double countout=countin *1.0/ f_value_in;
                                    count = countout;
                                    // The loop stops at the first component that cannot cover
                                    // bill_count, so count keeps that component's countout and the
                                    // check below fails. If no component falls short, count ends
                                    // as the last component's countout, which is at least
                                    // bill_count. With no tbl_merge rows, count stays 0.
                                    if (bill_count>countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!has_Expiration && has_series)
                        {
                            // The serial is compared as exact text, both against earlier rows and
                            // in the stock lookup.
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            // countinBillBeforRowSerial adds only earlier rows of the same item
                            // whose serial text is identical to this row's.
                            bill_count = myvalue * Frate + countinBillBeforRowSerial(f_item_id, i,serial);
                            if (!is_service)
                            count = get_count_by_serial_now(f_item_id, f_store_id, serial,f_branch_id,-1);
                            else
                            {
                                // Same component walk as the expiry branch, but each component's
                                // stock is looked up by serial.
                                DataTable dtable = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for (int j = 0; j < dtable.Rows.Count; j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id = Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_by_serial_now(f_item_in_id, f_store_id, serial,f_branch_id,-1);
                                    double countout = countin * 1.0 / f_value_in;
                                    count = countout;
                                    if (bill_count > countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if(has_Expiration && has_series)
                        {
                            // The expiry has already converted once in the expiry check above, so
                            // this conversion does not throw.
                            DateTime expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            bill_count = myvalue * Frate + countinBillBeforRowExpireSerial(f_item_id, i,serial, expire);
                            // The stock lookup receives expire.Date, with any time part dropped.
                            // countinBillBeforRowExpireSerial still compares full DateTime values
                            // between rows.
                            if (!is_service)
                                count = get_count_by_serial_expire_now(f_item_id, f_store_id, serial, expire.Date,f_branch_id,-1);
                            else
                            {
                                DataTable dtable = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for (int j = 0; j < dtable.Rows.Count; j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id = Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_by_serial_expire_now(f_item_in_id, f_store_id, serial, expire.Date,f_branch_id,-1);
                                    double countout = countin * 1.0 / f_value_in;
                                    count = countout;
                                    if (bill_count > countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if(!has_Expiration && !has_series)
                        {
                            // Without expiry or serial, every earlier row of the same item counts
                            // toward bill_count, whatever its expiry or serial cells hold.
                            bill_count = myvalue * Frate + countinBillBeforRow(f_item_id, i);
                            if (!is_service)
                           count = get_count_now(f_item_id, f_store_id,f_branch_id,-1);
                            else
                            {
                                DataTable dtable = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for (int j = 0; j < dtable.Rows.Count; j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id = Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_now(f_item_in_id, f_store_id,f_branch_id,-1);
                                    double countout = countin * 1.0 / f_value_in;
                                    count = countout;
                                    if (bill_count > countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        // A row fails when count is below the quantity needed so far. Example:
                        // bill_count 30 against count 25 fails. With 30 in stock it passes, and
                        // the next row of the same item then needs its own quantity plus those 30.
                        if(count<bill_count)
                        {
                            message msg = new message("المادة في السطر رقم  : " + (i + 1).ToString() + " غير متوفرة");
                            msg.ShowDialog();
                            if (dg_point.Rows[i].Cells[cl_item_name.Name].Visible) dg_point.Rows[i].Cells[cl_item_name.Name].Selected = true;
                            return false;
                        }
                    }

                }
                catch (Exception e)
                {
                    // e.Message comes from whatever threw: a database lookup, a conversion, or a
                    // helper call.
                    message msg = new message(e.Message + " : " + (i + 1).ToString());
                    msg.ShowDialog();
                    return false;
                }

            }

            // Reaching this point means every row passed all checks.
            return true;
        }


        /// <summary>
        /// Sums quantity times unit rate over rows 0 to iRow - 1 that have the same item id and
        /// serial. The current and later rows are left out so the caller can add its own row. A row
        /// that throws is skipped silently and adds nothing, for example when a null item name
        /// makes Value.ToString() fail. Each row costs an item lookup and a unit-rate lookup, even
        /// when it does not match.
        /// </summary>
        public double countinBillBeforRowSerial(int f_item_id, int iRow, string serial)
        {
            Items_class ii = new Items_class();
            ii.db = db;

            Units_class u = new Units_class();
            u.db = db;

            double sum = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {

                    string serialrow = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);

                    int f_item_for_dg = ii.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unit_for_dg = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double frate_for_dg = u.get_unit_Rate(unit_for_dg, f_item_for_dg);
                    // string.Equals is an ordinal, case-sensitive comparison. A null serial cell
                    // becomes an empty string and matches only an empty serial.
                    if (f_item_id == f_item_for_dg && serialrow.Equals(serial))
                        sum += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * frate_for_dg;
                }
                catch (Exception e)
                {


                }
            }
            return sum;
        }
        /// <summary>
        /// Works like the serial version but matches on expiry. A null expiry cell converts to
        /// DateTime.MinValue, and an unparsable one throws, so that row is skipped.
        /// </summary>
        public double countinBillBeforRowExpire(int f_item_id, int iRow, DateTime expire)
        {
            Items_class ii = new Items_class();
            ii.db = db;

            Units_class u = new Units_class();
            u.db = db;

            double sum = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {

                    DateTime expirerow= Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);

                    int f_item_for_dg = ii.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unit_for_dg = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double frate_for_dg = u.get_unit_Rate(unit_for_dg, f_item_for_dg);
                    // DateTime.Equals compares exact ticks, so two rows match only when their
                    // cells convert to the same date and time of day.
                    if (f_item_id == f_item_for_dg && expirerow.Equals(expire))
                        sum += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * frate_for_dg;
                }
                catch (Exception e)
                {


                }
            }
            return sum;
        }

        /// <summary>
        /// All three of item, expiry and serial must match. A row whose expiry cannot be converted
        /// is skipped even when its serial matches.
        /// </summary>
        public double countinBillBeforRowExpireSerial(int f_item_id, int iRow,string serial, DateTime expire)
        {
            Items_class ii = new Items_class();
            ii.db = db;

            Units_class u = new Units_class();
            u.db = db;

            double sum = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    string serialrow = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    DateTime expirerow = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);

                    int f_item_for_dg = ii.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unit_for_dg = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double frate_for_dg = u.get_unit_Rate(unit_for_dg, f_item_for_dg);
                    // Only rows with the same item id, the exact same converted expiry and
                    // identical serial text are added.
                    if (f_item_id == f_item_for_dg && expirerow.Equals(expire) && serialrow.Equals(serial))
                        sum += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * frate_for_dg;
                }
                catch (Exception e)
                {


                }
            }
            return sum;
        }
        /// <summary>
        /// Item-only variant: every earlier row of the item counts, each scaled by its own unit's
        /// rate. Example: rows 0 and 1 hold 3 pieces at rate 1 and 1 box at rate 12, so for iRow 2
        /// the sum is 3 + 12 = 15.
        /// </summary>
        public double countinBillBeforRow(int f_item_id, int iRow)
        {
            Items_class ii = new Items_class();
            ii.db = db;

            Units_class u = new Units_class();
            u.db = db;

            double sum = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {

                    int f_item_for_dg = ii.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unit_for_dg = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double frate_for_dg = u.get_unit_Rate(unit_for_dg, f_item_for_dg);
                    if (f_item_id == f_item_for_dg)
                        sum += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * frate_for_dg;
                }
                catch (Exception e)
                {


                }
            }
            return sum;
        }
        /// <summary>
        /// Collects warnings instead of rejecting. Each problem appends one line ending in
        /// Environment.NewLine, and an empty StringBuilder means nothing was found. An exception in
        /// a row is swallowed and ends that row's remaining checks, including the repeat check.
        /// </summary>
        public StringBuilder checkAlarm()
        {
            StringBuilder strerr = new StringBuilder();
            Items_class item_class = new Items_class();
            item_class.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            Branch_Class branch = new Branch_Class();
            branch.db = db;

            int f_branch_id = 0;
            int f_store_id = 0;
            int f_item_id = 0;

            // items here is the form's List<string> field, not the Items_class local that check()
            // uses. It is rebuilt on every call and shrinks as is_item_repeate removes entries.
            items = new List<string>();
            // With is_alarm_repeate on, every row's item name is collected before the main loop,
            // so a row can be compared with both earlier and later rows.
            bool isrepeate= Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting").Rows[0][0].ToString());
            if (isrepeate)
            {
                for (int i = 0; i < dg_point.Rows.Count; i++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value));

                    }
                    catch (Exception e) { }
                }
            }

            
            // The branch and store ids are resolved the same way as in check().
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
            {
                f_branch_id = branch.getbranchtId(txtBranch.Button_Text);
            }
            else f_branch_id = frm_login.branch_id;

            //get store id

            f_store_id = store.getStoretId(txtStore.Button_Text);


            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {


                    // An item name missing from tbl_items throws at Rows[0]. That row then
                    // produces no warnings at all.
                    bool has_Expiration = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value)).Rows[0][0].ToString());
                    bool has_series = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value)).Rows[0][0].ToString());
                    bool isalarm = false;
                    int alarm_day = 0;
                    if (has_Expiration)
                    {
                        DateTime myexpire = Convert.ToDateTime(dg_point.Rows[i].Cells[cl_expire.Name].Value);
                        DateTime DatetoDay = DateTime.Now;
                        // Uses is_alarm_when_sell_expire but the same sell_expire_day as the
                        // blocking check in check(). With both settings on, a row flagged here is
                        // also rejected there.
                        isalarm = Convert.ToBoolean(db.pSelect("select is_alarm_when_sell_expire from tbl_general_setting ").Rows[0][0].ToString());
                        alarm_day = Convert.ToInt32(db.pSelect("select sell_expire_day from tbl_general_setting").Rows[0][0]);
                        if (isalarm)
                            if (DatetoDay.AddDays(alarm_day) >= myexpire)
                            {
                                strerr.Append("المادة "+Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value)+" تنتهي صلاحيتها بعد " + alarm_day.ToString() + " يوم"+ Environment.NewLine);
                                
                            }
                    }

                    //التحقق من وجود سعر صفر
                    double price = Convert.ToDouble(dg_point.Rows[i].Cells["cl_price"].Value);
                    // The zero-price warning does not depend on the user flags that check()
                    // consults, and a null price cell converts to 0 and is warned about as well.
                    if (price == 0)
                    {
                        strerr.Append("السعر الافرادي صفر في السطر رقم  : " + (i + 1).ToString() + Environment.NewLine);
                       
                    }

                    double count = 0;
                    // is_alarm_neg enables the same availability calculation as check(), but a
                    // shortfall is appended as a warning rather than failing.
                    bool is_ignore = Convert.ToBoolean(db.pSelect("select is_alarm_neg from tbl_general_setting").Rows[0][0].ToString());
                    if (is_ignore)
                    {
                        f_item_id = item_class.getItemtId(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value));

                        double myvalue = Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value);
                        string unit_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                        Units_class u = new Units_class();
                        u.db = db;
                        double Frate = u.get_unit_Rate(unit_name, f_item_id);
                        bool is_service = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + f_item_id.ToString()).Rows[0][0]);
                        double bill_count = 0;
                        if (has_Expiration && !has_series)
                        {
                            DateTime expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                            // Earlier rows of the same item and expiry are added, exactly as in
                            // check(). An empty expiry cell converts to DateTime.MinValue rather
                            // than throwing.
                            bill_count = myvalue * Frate + countinBillBeforRowExpire(f_item_id, i, expire);
                            if (!is_service)
                                count = get_count_by_expire_now(f_item_id, f_store_id, expire, f_branch_id, -1);
                            else
                            {
                                // The service-item branch walks tbl_merge components and stops at
                                // the first one whose stock covers fewer units than bill_count.
                                DataTable dtable = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for (int j = 0; j < dtable.Rows.Count; j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id = Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_by_expire_now(f_item_in_id, f_store_id, expire, f_branch_id, -1);
                                    // Example: component stock 40 with f_value_in 4 gives countout
                                    // 10, so a bill_count of 12 ends the loop with count 10.
                                    double countout = countin * 1.0 / f_value_in;
                                    count = countout;
                                    if (bill_count > countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!has_Expiration && has_series)
                        {
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            bill_count = myvalue * Frate + countinBillBeforRowSerial(f_item_id, i, serial);
                            if (!is_service)
                                count = get_count_by_serial_now(f_item_id, f_store_id, serial, f_branch_id, -1);
                            else
                            {
                                DataTable dtable = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for (int j = 0; j < dtable.Rows.Count; j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id = Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_by_serial_now(f_item_in_id, f_store_id, serial, f_branch_id, -1);
                                    double countout = countin * 1.0 / f_value_in;
                                    count = countout;
                                    if (bill_count > countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (has_Expiration && has_series)
                        {
                            DateTime expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                            string serial = Convert.ToString(dg_point.Rows[i].Cells[cl_serial.Name].Value);
                            // Earlier rows must share item, expiry and serial. The stock lookup
                            // below uses only the date part of the expiry.
                            bill_count = myvalue * Frate + countinBillBeforRowExpireSerial(f_item_id, i, serial, expire);
                            if (!is_service)
                                count = get_count_by_serial_expire_now(f_item_id, f_store_id, serial, expire.Date, f_branch_id, -1);
                            else
                            {
                                DataTable dtable = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for (int j = 0; j < dtable.Rows.Count; j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id = Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_by_serial_expire_now(f_item_in_id, f_store_id, serial, expire.Date, f_branch_id, -1);
                                    double countout = countin * 1.0 / f_value_in;
                                    count = countout;
                                    if (bill_count > countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else if (!has_Expiration && !has_series)
                        {
                            // Every earlier row of the same item is added, whatever its expiry or
                            // serial cells hold.
                            bill_count = myvalue * Frate + countinBillBeforRow(f_item_id, i);
                            if (!is_service)
                                count = get_count_now(f_item_id, f_store_id, f_branch_id, -1);
                            else
                            {
                                DataTable dtable = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id.ToString());
                                for (int j = 0; j < dtable.Rows.Count; j++)
                                {
                                    int f_item_in_id = Convert.ToInt32(dtable.Rows[j]["f_item_in_id"]);
                                    double f_unit_in_id = Convert.ToDouble(dtable.Rows[j]["f_unit_in_id"]);


                                    double unit_rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + f_unit_in_id.ToString()).Rows[0][0]);

                                    double f_value_in = Convert.ToDouble(dtable.Rows[j]["f_value_in"]) * unit_rate;

                                    double countin = get_count_now(f_item_in_id, f_store_id, f_branch_id, -1);
                                    double countout = countin * 1.0 / f_value_in;
                                    count = countout;
                                    if (bill_count > countout)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        // A shortfall adds a line naming the item and its 1-based row number. The
                        // loop then goes on to the repeat check for the same row.
                        if (count < bill_count)
                        {
                            strerr.Append("المادة " + Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value) + " في السطر رقم" + (i + 1).ToString() + " غير متوفرة" + Environment.NewLine);

                        }
                    }

                    if (isrepeate)
                    {
                        string item_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value);
                        // is_item_repeate removes one copy of the name each time it reports a
                        // repeat, so a name on N rows is reported N - 1 times. Example: item A on
                        // rows 1, 2 and 3 warns on rows 1 and 2 only.
                        bool blister = is_item_repeate(item_name, items);
                        if(blister)strerr.Append("المادة " + item_name + " في السطر رقم" + (i + 1).ToString() + " مكررة" + Environment.NewLine);

                    }
                }
                catch (Exception e)
                {


                }

            }
            return strerr;
        }
        /// <summary>
        /// Scans items counting matches of f_item_name with ordinal string equality. At the second
        /// match it removes that entry and returns true. A name present at most once returns false
        /// and leaves the list unchanged. Trace: [A, B, A] with A reaches k = 2 at index 2, removes
        /// it, and leaves [A, B].
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items)
        {
            int k = 0;
            for (int j = 0; j < items.Count; j++)
            {
                try
                {
                    if (f_item_name == items[j])
                    {
                        k++;
                    }
                    // The test is inside the loop, so the removal happens at the exact index of
                    // the second occurrence, not the first.
                    if (k > 1 )
                    {
                        items.RemoveAt(j);
                        return true;
                    }
                }
                catch (Exception e2)
                {


                }
            }
            return false;
        }
        /// <summary>
        /// Returns at the first match: it removes that entry, writes its list index into row, and
        /// returns true. With no match, row keeps its incoming value and false is returned. Trace:
        /// [B, A, A] with A removes index 1, sets row to 1, and leaves [B, A].
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items, ref int row)
        {
            int k = 0;
            for (int j = 0; j < items.Count ; j++)
            {
                try
                {
                    if (f_item_name == items[j])
                    {
                        k++;
                    }
                    // k > 0 is true from the first match, so this overload removes the first
                    // occurrence instead of waiting for a second one.
                    if (k >0)
                    {
                        items.RemoveAt(j);
                        row = j;
                        return true;
                    }
                }
                catch (Exception e2)
                {


                }
            }
            return false;
        }
        /// <summary>
        /// get count for item
        /// </summary>
        /// <param name="f_item_id"></param>
        /// <param name="f_store_id"></param>
        /// <param name="f_branch_id"></param>
        /// <param name="f_mandob_id"> set  f_mandob_id=-1  to  current count   in branch </param>
        /// <returns></returns>
        public double get_count_now(int f_item_id, int f_store_id,int f_branch_id,int f_mandob_id)
        {            
            // Stock is incoming minus outgoing. Bill types 2, 3, 4 and 7 are added and types 1, 5,
            // 6, 8 and 19 subtracted, each line counting (f_item_value + f_prize) * f_unit_rate,
            // with each sum rounded to 2 places. Example: 50 received and 20 sold returns 30.
            double count = 0;
            // --توريد
            double bill_type2 = 0;
            string str = "";
            // A positive f_mandob_id restricts the sums to that value. 0 and negative ids both
            // take the else branch, which keeps rows whose f_mandob_id is not -1. In SQL a
            // comparison with NULL is not true, so rows with a NULL f_mandob_id are left out as
            // well.
            if (f_mandob_id > 0)
                str = "  f_mandob_id=" + f_mandob_id.ToString();
            else
                str = " f_mandob_id<>-1";
            try
            {
                bill_type2 = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view " +
                    "where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() +
                    " and f_branch_id=" + f_branch_id.ToString() + " and " + str + " and f_bill_date BETWEEN " +
                    " @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime,
                    "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception e)
            {

                
            }
            // --بيع 
            double bill_type1 = 0;
            try
            {
                
                // The outgoing sum uses the same item, store, branch, f_mandob_id and date filters
                // as the incoming one, so the two totals cover the same rows apart from bill type.
                // A failure here also leaves 0.
                bill_type1 = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view " +
                    "where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id="
                    + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + str +
                    " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime,
                     "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception e)
            {

                
            }
            
             // The result is negative when outgoing exceeds incoming. Callers treat it as the
             // available count and compare it with the quantity needed.
             count = bill_type2 - bill_type1;
            return count;
        }

    }


}
