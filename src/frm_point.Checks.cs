/*
 * Checks and posts the rows of a point-of-sale grid as a bill. The save button handler checks the
 * user's permission, then runs check(), which tests the header fields and every grid row against
 * store, client, price, discount, expiry, serial and stock rules, and then asks the user to
 * confirm any alarms from checkAlarm. go_bill then copies the grid into a DataTable, builds the
 * active tab's lists and shows frm_bill modally. Bill state is held per tab in paired fields
 * (list1..list4 with listD1..listD4), chosen by tabCurrent; an accepted bill or clear_list empties
 * that pair along with the grid and the row counter. The countinBillBefor helpers let the stock
 * check add up quantities of the same item already entered in earlier rows.
 */
using ShadiControlLibrary;
using System;
using System.Data;
using System.Data.SqlClient;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Melrero
{
    public partial class frm_point : Form
    {
        /// <summary>
        /// Builds the bill data from the grid and shows frm_bill for the active tab; is_cash goes
        /// straight to frm_bill. The save handler runs check() before this, because the cells are
        /// read here without checking them. If frm_bill returns Yes, the tab's lists and the grid
        /// are reset; any other result leaves the grid as it was so the user can keep editing.
        /// </summary>
        void go_bill(bool is_cash)
        {
             // An empty grid opens nothing and builds no table.
             if (dg_point.Rows.Count == 0) return;
            int mandob_id = 0;
            string mandob_name = txtMandob.Button_Text;
            Mandob_class manc = new Mandob_class();
            manc.db = db;

            // A blank representative name keeps id 0, and the percent query below is still run
            // with that id.
            if (string.IsNullOrEmpty(mandob_name))
                mandob_id = 0;
            else
            {
                mandob_id = manc.getmandobtId(mandob_name);
            }



            double mandop = 0;
            // Any failure is swallowed and leaves the percent at 0, for example when id 0 has no
            // row in tbl_mandob and Rows[0] throws.
            try
            {
                mandop = Convert.ToDouble(db.pSelect("select mandob_percent from tbl_mandob where id=" + mandob_id.ToString()).Rows[0][0]);
            }
            catch (Exception ex)
            { }
            frm_bill bill = null;
            // Columns are filled by position, not by name: grid column i is copied into column i
            // of this table, so the grid's column order must match the order declared here;
            // price_customer, the 23rd column, is set separately from the price lookup.
            DataTable dt = new DataTable();
            dt.TableName = "xx";
            dt.Columns.Add("id");
            dt.Columns.Add("n");
            dt.Columns.Add("item");
            dt.Columns.Add("symbol");
            dt.Columns.Add("unit");
            dt.Columns.Add("value");
            dt.Columns.Add("price");
            dt.Columns.Add("total");
            dt.Columns.Add("discountpercent");
            dt.Columns.Add("discount");
            dt.Columns.Add("extarpercent");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");
            dt.Columns.Add("safiprice");
            dt.Columns.Add("prize");
            dt.Columns.Add("date");
            dt.Columns.Add("serial");
            dt.Columns.Add("x1");
            dt.Columns.Add("x2");
            dt.Columns.Add("x3");
            dt.Columns.Add("x4");
            dt.Columns.Add("x5");
            dt.Columns.Add("price_customer");


            Items_class ic= new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;
            // This lookup has no guard, unlike the percent lookup: a currency name with no row in
            // tbl_curr makes Rows[0] throw out of the method before any bill is shown.
            double currentCurrencyValue = Convert.ToDouble( db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
            // One table row per grid row, in grid order.
            foreach (DataGridViewRow dr in dg_point.Rows)
            {
                DataRow drN = dt.NewRow();
                foreach (DataGridViewCell cc in dr.Cells)
                {
                    // Cell values are copied as they are, so empty cells stay null in the table.
                    drN[cc.ColumnIndex] = cc.Value;

                    // Column 2 is read as the item name. Its id and the row's unit select the
                    // current selling price (f_sell_price), converted with the currency value read
                    // above, and that price is stored as price_customer.
                    if(cc.ColumnIndex == 2)
                    {
                        // cc.Value.ToString() throws on a null name cell; check() rejects rows
                        // with an empty item name before the save handler reaches this.
                        int item_id = ic.getItemtId(cc.Value.ToString());
                        string unitInbill = dr.Cells["cl_item_unit"].Value.ToString();
                        double unitRate = uc.get_unit_Rate(unitInbill, item_id);

                        double currentPrice = uc.get_one_prices(unitInbill, item_id, currentCurrencyValue, "f_sell_price", unitRate);

                        drN["price_customer"] = currentPrice;
                       

                    }
                    
                    
                }
                dt.Rows.Add(drN);
            }

            // A row that can't be read was shown by fill_list; no bill is opened without it.
            var bill_rows = fill_list(true);
            if (bill_rows == null) return;
            // Only tabs 1 to 4 hold bill state; any other tabCurrent value falls through, and the
            // table built above is discarded without a bill.
            switch (tabCurrent)
            {
                case 1:
                    // The tab's list field is replaced with the freshly built rows, so the list
                    // object passed to frm_bill is the same one cleared after a Yes.
                    list1 = bill_rows;
                    listD1 = fill_listD();


                    bill = new frm_bill(list1, listD1, is_cash, f_bill_type, mandop, dt, lblPoinName.Button_Text);

                    switch (bill.ShowDialog())
                    {
                        // Yes means the bill was accepted. The detail list is emptied and then
                        // refilled by fill_D, and the grid and the row counter start over for the
                        // next bill.
                        case DialogResult.Yes:
                            list1.Clear();
                            listD1.Clear();
                            fill_D(listD1);
                            dg_point.Rows.Clear();
                            row = 0;
                            break;
                        // No, or any other result, leaves the lists and the grid untouched.
                        case DialogResult.No:
                            break;

                        default: break;
                    }
                    break;
                // Tabs 2 to 4 repeat case 1, each with its own list pair; a change to one case
                // needs the same change in the others.
                case 2:
                    list2 = bill_rows;
                    listD2 = fill_listD();


                    bill = new frm_bill(list2, listD2, is_cash, f_bill_type, mandop, dt,lblPoinName.Button_Text);

                    switch (bill.ShowDialog())
                    {
                        case DialogResult.Yes:
                            list2.Clear();
                            listD2.Clear();
                            fill_D(listD2);
                            dg_point.Rows.Clear();
                            row = 0;
                            break;
                        case DialogResult.No:

                            break;

                        default: break;
                    }
                    break;
                case 3:
                    list3 = bill_rows;
                    listD3 = fill_listD();
                    bill = new frm_bill(list3, listD3, is_cash, f_bill_type, mandop, dt,lblPoinName.Button_Text);

                    switch (bill.ShowDialog())
                    {
                        case DialogResult.Yes:
                            list3.Clear();
                            listD3.Clear();
                            fill_D(listD3);
                            dg_point.Rows.Clear();
                            row = 0;
                            break;
                        case DialogResult.No:

                            break;

                        default: break;
                    }
                    break;
                case 4:
                    list4 = bill_rows;
                    listD4 = fill_listD();
                    bill = new frm_bill(list4, listD4, is_cash, f_bill_type, mandop, dt,lblPoinName.Button_Text);

                    switch (bill.ShowDialog())
                    {
                        case DialogResult.Yes:
                            list4.Clear();
                            listD4.Clear();
                            fill_D(listD4);
                            dg_point.Rows.Clear();
                            row = 0;
                            break;
                        case DialogResult.No:

                            break;

                        default: break;

                    }
                    break;

                default: break;
            }
           
        }
        /// <summary>
        /// Resets the active tab's bill state the same way an accepted bill does. The grid and row
        /// are cleared for any tabCurrent, even outside 1 to 4, where the lists are left untouched.
        /// </summary>
        void clear_list()
        {
            switch (tabCurrent)
            {
                case 1:
                    list1.Clear();
                    listD1.Clear();
                    fill_D(listD1);
                    break;
                case 2:
                    list2.Clear();
                    listD2.Clear();
                    fill_D(listD2);
                    break;
                case 3:
                    list3.Clear();
                    listD3.Clear();
                    fill_D(listD3);
                    break;
                case 4:
                    list4.Clear();
                    listD4.Clear();
                    fill_D(listD4);
                    break;
                default: break;
            }

           
            dg_point.Rows.Clear();
            row = 0;
        }
        /// <summary>
        /// Save handler for a non-cash bill. The steps run in a fixed order: permission, then
        /// checking, then the optional alarm confirmation, and only then go_bill. A failure at any
        /// step returns before a bill is opened.
        /// </summary>
        private void shadi_Round_Button34_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;

            // The permission key includes the bill type, so each type has its own key; for type 1
            // the key is frm_sell_bills1_btn_new.
            if (!uc.is_active("frm_sell_bills" + f_bill_type.ToString() + "_btn_new", frm_login.user_id))
            {
                message _m = new message("ليس لديك صلاحية الوصول ");
                _m.ShowDialog();
                return;
            }


            if (!check()) return;
            // An empty builder means there are no alarms. Otherwise the warnings are shown with a
            // Yes/No question appended, and No cancels the save.
            StringBuilder alarmMessage = checkAlarm();
            if (!string.IsNullOrEmpty(alarmMessage.ToString()))
            {
                alarmMessage.Append(Environment.NewLine + Environment.NewLine);
                alarmMessage.Append("هل تريد المتابعة؟");
                DialogResult result = MessageBox.Show(this, alarmMessage.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) return;
            }


            go_bill(false);
            // The key field is cleared and focused once go_bill returns, whatever the bill dialog
            // returned.
            txtKey.Clear();
            txtKey.Focus();
        }
        /// <summary>
        /// Reports whether the grid holds no data, ignoring column 1. It returns false at the first
        /// other cell whose value converts to a non-empty string. It returns true when all those
        /// cells are null or empty, and also when there are no rows. Example: a row whose only
        /// filled cell is in column 1 still counts as empty.
        /// </summary>
        bool is_datagrid_empty(DataGridView dg)
        {
            foreach (DataGridViewRow dr in dg.Rows)
            {
                foreach (DataGridViewCell cell in dr.Cells)
                {
                    if (cell.ColumnIndex == 1) continue;
                    if (cell.Value == null || string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        continue;
                    else
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        return false;
                }
            }
            return true;

        }
        /// <summary>
        /// Checks the header fields and then every grid row before a bill is opened. It stops at
        /// the first problem, shows a message and returns false; it returns true only when
        /// everything passes. Header problems are shown as tooltips on the control at fault. Row
        /// problems are shown in a message dialog that gives the row number counted from 1, and the
        /// cell at fault is selected when it is visible. Most row checks query the database once
        /// per row.
        /// </summary>
        public bool check()
        {
            Items_class ic = new Items_class();
            ic.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            Mandob_class mc = new Mandob_class();
            mc.db = db;
            Units_class uc = new Units_class();
            uc.db = db;

            int branch_id = 0;
            int store_id = 0;
            int item_id = 0;
            int mandob_id = 0;
            // The store is required and must exist by name. The client is optional but, if one is
            // typed, it must exist.
            if (string.IsNullOrEmpty(txtStore.Button_Text))
            {
                toolTipmessage.Show("الرجاء اختر مستودع",txtStore,0);
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                txtKey.Focus();
                return false;    
            }
            DataTable dtst = db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Button_Text, false);
            if (dtst.Rows.Count == 0)
            {
                toolTipmessage.Show("المستودع غير موجود",txtStore, 0);
                toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                txtKey.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(txtClient.Button_Text))
            {
                DataTable dtc = db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Button_Text, false);

                if (dtc.Rows.Count == 0)
                {
                    toolTipmessage.Show("العميل غير موجود", txtClient, 0);
                    toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                    txtKey.Focus();
                    return false;
                }
            }
            // The grid check runs after the store and client checks, so header errors are reported
            // first.
            if (is_datagrid_empty(dg_point))
            {
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group4, 0);
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group4, 5000);
                txtKey.Focus();
                return false;
            }
            

            // A blank branch field falls back to the logged-in user's branch. The branch, store
            // and representative ids read here are used by the stock lookups further down.
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
            {
                branch_id = bc.getbranchtId(txtBranch.Button_Text);
            }
            else branch_id = frm_login.branch_id;



            store_id = sc.getStoretId(txtStore.Button_Text);



            if (!string.IsNullOrEmpty(txtMandob.Button_Text))
            {
                mandob_id = mc.getmandobtId(txtMandob.Button_Text);
            }
            else mandob_id = 0;


            // Rows are checked in order, and the loop stops at the first row that fails.
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                // Any exception thrown while checking a row is caught below and reported against
                // that row. This includes a failed conversion, or a lookup by an item name that
                // has no row so that Rows[0] throws.
                try
                {
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value)))
                    {
                        message msgR = new message("الرجاء ادخل اسم المادة في السطر رقم : " + (i + 1).ToString());
                        msgR.ShowDialog();
                        if (dg_point.Rows[i].Cells["cl_item_name"].Visible)
                        dg_point.Rows[i].Cells["cl_item_name"].Selected = true;
                        return false;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells["cl_item_symbol"].Value)))
                    {
                        message msgR = new message("الرجاء ادخل رمز المادة في السطر رقم : " + (i + 1).ToString());
                        msgR.ShowDialog();
                        if (dg_point.Rows[i].Cells["cl_item_symbol"].Visible)
                        dg_point.Rows[i].Cells["cl_item_symbol"].Selected = true;
                        return false;
                    }


                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells["cl_item_value"].Value)))
                    {
                        message msgR = new message("الرجاء ادخل الكمية في السطر رقم : " + (i + 1).ToString());
                        msgR.ShowDialog();
                        if (dg_point.Rows[i].Cells["cl_item_value"].Visible)
                        dg_point.Rows[i].Cells["cl_item_value"].Selected = true;
                        return false;
                    }
                    // A zero quantity is accepted only when the prize column is non-zero; a null
                    // prize cell converts to 0. Example: quantity 0 with prize 2 passes, but
                    // quantity 0 with an empty prize fails.
                    if (Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) == 0 && Convert.ToDouble(dg_point.Rows[i].Cells["cl_prize"].Value) == 0)
                    {
                        message msgR = new message("الكمية صفر في السطر رقم : " + (i + 1).ToString());
                        msgR.ShowDialog();
                        if (dg_point.Rows[i].Cells["cl_item_value"].Visible)
                        dg_point.Rows[i].Cells["cl_item_value"].Selected = true;
                        return false;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells["cl_price"].Value)))
                    {
                        message msgR = new message("الرجاء ادخل السعر في السطر رقم : " + (i + 1).ToString());
                        msgR.ShowDialog();
                        if (dg_point.Rows[i].Cells["cl_price"].Visible)
                        dg_point.Rows[i].Cells["cl_price"].Selected = true;
                        return false;
                    }

                    if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells["cl_total"].Value)))
                    {
                        message msgR = new message("الرجاء ادخل الاجمالي في السطر رقم : " + (i + 1).ToString());
                        msgR.ShowDialog();
                        if (dg_point.Rows[i].Cells["cl_total"].Visible)
                        dg_point.Rows[i].Cells["cl_total"].Selected = true;
                        return false;
                    }
                    // A discount percent that can't be converted is treated as 0, so it never
                    // exceeds the limit below.
                    double dericountPer = 0;
                    try
                    {
                        dericountPer = Convert.ToDouble(dg_point.Rows[i].Cells["cl_discount_percent"].Value);
                    }
                    catch (Exception ex)
                    { }
                    // prevent the user from giving more discount than allowed for him
                    double max_amount = Convert.ToDouble(db.pSelect("select max_discount from tbl_users where id="+frm_login.user_id.ToString()).Rows[0][0]);

                    // A max_discount of 0 means there is no limit. Example: with a limit of 10, 12
                    // is rejected and 10 is accepted. The limit is queried again for every row.
                    if (max_amount > 0)
                        if (dericountPer > max_amount)
                        {
                           
                            message msgR = new message("نسبة الحسم أكبر من المسموح به للمستخدم في السطر رقم : " + (i + 1).ToString());
                            msgR.ShowDialog();
                            if (dg_point.Rows[i].Cells["cl_discount_percent"].Visible)
                            dg_point.Rows[i].Cells["cl_discount_percent"].Selected = true;
                            return false;
                        }

                    // Bill type 1 gets two price checks. Each check runs only when is_active
                    // returns false for the user on its key, so a user for whom the key is active
                    // skips that check.
                    if (f_bill_type == 1)
                    {

                        Users_class uC = new Users_class();
                        uC.db = db;

                        if(!uC.is_active("prevent_sell_less", frm_login.user_id))
                        {
                            string item_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value);
                            item_id = ic.getItemtId(item_name);

                            string unitInbill = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                            double unitRate = uc.get_unit_Rate(unitInbill, item_id);

                            int currID = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                            double currentCurrencyValue = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                            double singlePrice = Convert.ToDouble(dg_point.Rows[i].Cells["cl_price"].Value);
                            // The cost is f_avg_price for the row's unit, converted with the
                            // selected currency's value, so it is compared in the same unit and
                            // currency as the price cell.
                            double orgPrice = uc.get_one_prices(unitInbill, item_id, currentCurrencyValue, "f_avg_price", unitRate);
                            
                            // A price of 0 skips the cost check and is left to the zero-price
                            // check below.
                            if(singlePrice > 0)
                            if (singlePrice < orgPrice)
                            {
                                message message00 = new message("السعر الافرادي أقل من سعر التكلفة " + orgPrice.ToString()+ " في السطر رقم" + (i + 1).ToString());
                                message00.ShowDialog();
                                if (dg_point.Rows[i].Cells["cl_price"].Visible)
                                dg_point.Rows[i].Cells["cl_price"].Selected = true;
                                return false;
                            }
                        }
                        // Under this key, a zero unit price is rejected outright, even if the row
                        // carries a prize.
                        if (!uC.is_active("prevent_sell_zero", frm_login.user_id))
                        {
                            double singlePrice = Convert.ToDouble(dg_point.Rows[i].Cells["cl_price"].Value);
                            if (singlePrice == 0)
                            {
                                message message00 = new message("السعر الافرادي صفر  في السطر رقم" + (i + 1).ToString());
                                message00.ShowDialog();
                                if (dg_point.Rows[i].Cells["cl_price"].Visible)
                                dg_point.Rows[i].Cells["cl_price"].Selected = true;
                                return false;
                            }

                        }

                    }



                    // Both flags are read by item name. For an unknown name Rows[0] throws, and
                    // the row fails through the catch with the exception text.
                    bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value), false).Rows[0][0].ToString());
                    bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_name=@a", "@a", Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value), false).Rows[0][0].ToString());
                    if (has_expire)
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells["cl_expire"].Value)))
                        {
                        message msgR = new message("الرجاء ادخل تاريخ الصلاحية في السطر رقم : " + (i + 1).ToString());
                        msgR.ShowDialog();
                        if (dg_point.Rows[i].Cells["cl_expire"].Visible)
                        dg_point.Rows[i].Cells["cl_expire"].Selected = true;
                        return false;
                        }
                    }

                    // Expiry window. Bill types 1 and 6 use the sell settings, types 2, 3 and 7
                    // use the buy settings, and other types skip this check. When the setting is
                    // on, a row fails if its expiry falls on or before now plus the configured
                    // days. Example: with 30 days, an item expiring in 20 days fails and one
                    // expiring in 40 days passes.
                    bool cheack_expire = false;
                    int expire_day = 0;
                    if (has_expire)
                    {
                        DateTime _expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                        DateTime _now = DateTime.Now;
                        if(f_bill_type== 1 || f_bill_type == 6)
                        {
                            cheack_expire = Convert.ToBoolean(db.pSelect("select is_prevent_when_sell_expire from tbl_general_setting ").Rows[0][0].ToString());
                            expire_day = Convert.ToInt32(db.pSelect("select sell_expire_day from tbl_general_setting").Rows[0][0]);

                            if(cheack_expire)
                            if(_now.AddDays(expire_day) >= _expire)
                            {
                                message msgR = new message(" تنتهي صلاحية المادة في السطر رقم  : " + (i + 1).ToString()+" بعد "+ expire_day .ToString()+ " يوم");
                                msgR.ShowDialog();
                                if (dg_point.Rows[i].Cells["cl_expire"].Visible)
                                dg_point.Rows[i].Cells["cl_expire"].Selected = true;
                                return false;
                            }
                        }
                        else 
                        if(f_bill_type== 2|| f_bill_type == 3 || f_bill_type == 7)
                        {
                            cheack_expire = Convert.ToBoolean(db.pSelect("select is_prevent_when_buy_expire from tbl_general_setting ").Rows[0][0].ToString());
                            expire_day = Convert.ToInt32(db.pSelect("select buy_expire_day from tbl_general_setting").Rows[0][0]);

                            if (cheack_expire)
                                if (_now.AddDays(expire_day) >= _expire)
                            {
                                message msgR = new message(" تنتهي صلاحية المادة في السطر رقم  : " + (i + 1).ToString() + " بعد " + expire_day.ToString() + " يوم");
                                msgR.ShowDialog();
                                if (dg_point.Rows[i].Cells["cl_expire"].Visible)
                                dg_point.Rows[i].Cells["cl_expire"].Selected = true;
                                return false;
                            }

                        }

                    }

                    // Items flagged with serials need a serial in each row, which the stock check
                    // below also matches on.
                    if (has_serial)
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value)))
                        {
                            message msgR = new message("الرجاء ادخل الرقم التسلسلي في السطر رقم : " + (i + 1).ToString());
                            msgR.ShowDialog();
                            if (dg_point.Rows[i].Cells["cl_serial"].Visible)
                            dg_point.Rows[i].Cells["cl_serial"].Selected = true;
                            return false;
                        }
                    }

                    // max_value stays 0 unless one of the branches below sets it.
                    double max_value = 0;
                    bool isPrevent_neg = Convert.ToBoolean(db.pSelect("select is_prevent_neg from tbl_general_setting").Rows[0][0].ToString());
                    // The stock check runs only when negative stock is prevented in settings and
                    // the bill type is 1, 6 or 19. The row's demand is its quantity times its unit
                    // rate, plus what earlier rows with the same item and key already take. That
                    // demand is compared with the stock available for the same store, branch and
                    // representative.
                    if (isPrevent_neg && (f_bill_type == 1 || f_bill_type == 6|| f_bill_type == 19))
                    {
                        item_id = ic.getItemtId(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value));

                        double value = Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value);
                        string unitInbill = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                        double unitRate = uc.get_unit_Rate(unitInbill, item_id);
                        // iscombo is read from f_is_service. When it is true, availability is
                        // worked out from the item's parts in tbl_merge instead of the item's own
                        // stock.
                        bool iscombo = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
                       
                        double currenttotalvalueinmain = 0;
                        // The four branches cover every combination of has_expire and has_serial,
                        // so exactly one runs. They differ only in the key that earlier rows and
                        // stock counts are matched on.
                        if (has_expire && !has_serial)
                        {
                            DateTime expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                            // Example: an earlier row of the same item and expiry took 2 units at
                            // rate 12, which is 24. This row asks for 1 unit at rate 1, so the
                            // demand is 25.
                            currenttotalvalueinmain = (value * unitRate) + countinBillBeforRowExpire(item_id, i, expire);
                            if(!iscombo)
                            {
                                //تحديد الكمية الموجودة حاليا
                                max_value = get_count_by_expire_now(item_id, store_id, expire, branch_id, mandob_id);
                            }
                            else
                            {
                                // For a composite item, each part row gives the part's id, its
                                // unit and its quantity per one composite. That quantity is scaled
                                // by the unit's f_unit_rate.
                                DataTable dearTable =db.pSelect("select * from tbl_merge where f_item_id="+ item_id.ToString());   
                                for (int i2= 0; i2 < dearTable.Rows.Count; i2++)
                                {
                                    int atomicItem = Convert.ToInt32( dearTable.Rows[i2]["f_item_in_id"]);
                                    double unitIN = Convert.ToDouble(dearTable.Rows[i2]["f_unit_in_id"]);
                                    double rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= "+unitIN.ToString()).Rows[0][0]);
                                    double quantityPerOneDear = Convert.ToDouble(dearTable.Rows[i2]["f_value_in"]) * rate;

                                    double available_Q = get_count_by_expire_now(atomicItem, store_id, expire, branch_id, mandob_id);
                                    

    
                                    // This is how many composites the part's stock can supply, and
                                    // double division does not throw. max_value holds the figure
                                    // of the latest part checked, and the loop stops at the first
                                    // part that can't cover the demand. Example: the demand is 5.
                                    // Part A has 20 available at 2 each, giving 10, so the loop
                                    // goes on. Part B has 6 at 3 each, giving 2, so the loop
                                    // breaks and 2 < 5 fails the row. If tbl_merge has no parts,
                                    // max_value stays 0.
                                    double completebale_Q =(available_Q * 1.0) / quantityPerOneDear;
                                    max_value = completebale_Q;
                                    if(currenttotalvalueinmain > completebale_Q)
                                    {
                                        break;
                                    }

                                }

                            }
                        }
                        else
                        if (!has_expire &&  has_serial)
                        {
                            string serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                            // Earlier rows count only when their serial matches this row's serial
                            // exactly.
                            currenttotalvalueinmain = (value * unitRate)+ countinBillBeforRowSerial(item_id, i, serial);
                            
                            if(!iscombo)
                            { //تحديد الكمية الموجودة حاليا
                                max_value = get_count_by_serial_now(item_id,store_id, serial, branch_id, mandob_id);

                            }else
                            {
                                DataTable dearTable = db.pSelect("select * from tbl_merge where f_item_id=" + item_id.ToString());
                                for (int i2 = 0; i2 < dearTable.Rows.Count; i2++)
                                {
                                    int atomicItem = Convert.ToInt32(dearTable.Rows[i2]["f_item_in_id"]);
                                    double unitIN = Convert.ToDouble(dearTable.Rows[i2]["f_unit_in_id"]);
                                    double rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unitIN.ToString()).Rows[0][0]);
                                    double quantityPerOneDear = Convert.ToDouble(dearTable.Rows[i2]["f_value_in"]) * rate;

                                    // Each part's stock is counted under this row's serial, the
                                    // same key as for the composite.
                                    double available_Q = get_count_by_serial_now(atomicItem, store_id, serial,branch_id, mandob_id);


                                    double completebale_Q = (available_Q * 1.0) / quantityPerOneDear;
                                    max_value = completebale_Q;
                                    if (currenttotalvalueinmain > completebale_Q)
                                    {
                                        break;
                                    }

                                }

                            }
                        }
                        else
                        if (has_expire && has_serial)
                        {
                            DateTime expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                            string serial =Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                            // Earlier rows count only when both serial and expiry match. The stock
                            // lookup is given only the date part of the expiry.
                            currenttotalvalueinmain = (value * unitRate) + countinBillBeforRowExpireSerial(item_id, i, serial, expire);
                            if (!iscombo)
                            {
                            //تحديد الكمية الموجودة حاليا
                             max_value = get_count_by_serial_expire_now(item_id, store_id, serial, expire.Date, branch_id, mandob_id);
                            }
                            else
                            {
                                DataTable dearTable = db.pSelect("select * from tbl_merge where f_item_id=" + item_id.ToString());
                                for (int i2 = 0; i2 < dearTable.Rows.Count; i2++)
                                {
                                    int atomicItem = Convert.ToInt32(dearTable.Rows[i2]["f_item_in_id"]);
                                    double unitIN = Convert.ToDouble(dearTable.Rows[i2]["f_unit_in_id"]);
                                    double rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unitIN.ToString()).Rows[0][0]);
                                    double quantityPerOneDear = Convert.ToDouble(dearTable.Rows[i2]["f_value_in"]) * rate;

                                    double available_Q = get_count_by_serial_expire_now(atomicItem, store_id, serial, expire.Date, branch_id, mandob_id);
                                    

                                    double completebale_Q = (available_Q * 1.0) / quantityPerOneDear;
                                    max_value = completebale_Q;
                                    if (currenttotalvalueinmain > completebale_Q)
                                    {
                                        break;
                                    }

                                }



                            }
                        }
                        else
                        if(!has_expire && !has_serial)
                        {
                            // Without expiry or serial, every earlier row of the same item counts
                            // toward the demand.
                            currenttotalvalueinmain = (value * unitRate) + countinBillBeforRow(item_id, i);
                            if(!iscombo)
                            { //تحديد الكمية الموجودة حاليا
                                max_value = get_count_now(item_id, store_id,branch_id, mandob_id);
                            }
                            else
                            {
                                DataTable dearTable = db.pSelect("select * from tbl_merge where f_item_id=" + item_id.ToString());
                                for (int i2 = 0; i2 < dearTable.Rows.Count; i2++)
                                {
                                    int atomicItem = Convert.ToInt32(dearTable.Rows[i2]["f_item_in_id"]);
                                    double unitIN = Convert.ToDouble(dearTable.Rows[i2]["f_unit_in_id"]);
                                    double rate = Convert.ToDouble(db.pSelect("select f_unit_rate from tbl_units where f_unit_id= " + unitIN.ToString()).Rows[0][0]);
                                    double quantityPerOneDear = Convert.ToDouble(dearTable.Rows[i2]["f_value_in"]) * rate;

                                    double available_Q = get_count_now(atomicItem, store_id,  branch_id, mandob_id);
                                   

                                    double completebale_Q = (available_Q * 1.0) / quantityPerOneDear;
                                    max_value = completebale_Q;
                                    if (currenttotalvalueinmain > completebale_Q)
                                    {
                                        break;
                                    }

                                }

                            }
                        }

                        

                        // The row fails only when available stock is below the demand; equal stock
                        // passes.
                        if (max_value < currenttotalvalueinmain)
                        {
                            message msg1 = new message("المادة في السطر رقم  : " + (i + 1).ToString() + " غير متوفرة");
                            msg1.ShowDialog();
                            if (dg_point.Rows[i].Cells["cl_item_name"].Visible)
                            dg_point.Rows[i].Cells["cl_item_name"].Selected = true;
                            return false;
                        }

                        
                    }







                }

                catch (Exception ex)
                {
                    // The message includes the exception text, and focus goes back to the key
                    // field.
                    message msgE = new message("خطأ في بيانات السطر رقم : " + (i + 1).ToString() + Environment.NewLine + ex.Message);
                    msgE.ShowDialog();
                    txtKey.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Adds up the quantity of rows before iRow that have the same item id and serial, each
        /// scaled by its unit rate, so that check() can include what earlier rows already take. A
        /// row whose lookup or conversion throws, such as one with no item name, is skipped and
        /// adds nothing. Only rows 0 to iRow-1 are read, so iRow 0 returns 0.
        /// </summary>
        public double countinBillBeforRowSerial(int f_item_id, int iRow,string serial)
        {
            Items_class ic = new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;


            double currentValueInRows = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    string _serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    int item_id = ic.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());

                    string unitInbill = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double unitRate = uc.get_unit_Rate(unitInbill, item_id);
                    // Serials are compared exactly with string Equals; an empty serial cell reads
                    // as an empty string and matches another empty one.
                    if (f_item_id == item_id && _serial.Equals(serial))
                        currentValueInRows += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * unitRate;
                }
                catch (Exception ex)
                { }
            }
            return currentValueInRows;
        }
        /// <summary>
        /// Works like countinBillBeforRowSerial but matches on expiry. DateTime.Equals compares the
        /// full value, including the time, so two cells with the same day but different times don't
        /// match.
        /// </summary>
        public double countinBillBeforRowExpire(int f_item_id, int iRow, DateTime expire)
        {
            Items_class ic = new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;

            double currentValueInRows = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    DateTime _expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                    int item_id = ic.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unitInbill = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double unitRate = uc.get_unit_Rate(unitInbill, item_id);
                    if (f_item_id == item_id && _expire.Equals(expire))
                        currentValueInRows += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * unitRate;
                }
                catch (Exception ex)
                { }
            }
            return currentValueInRows;
        }
        /// <summary>
        /// Counts an earlier row only when the item, the expiry (compared with its time) and the
        /// serial all match; rows that throw are skipped.
        /// </summary>
        public double countinBillBeforRowExpireSerial(int f_item_id, int iRow, string serial, DateTime expire)
        {
            Items_class ic = new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;

            double currentValueInRows = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    string _serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    DateTime _expire = Convert.ToDateTime(dg_point.Rows[i].Cells["cl_expire"].Value);
                    int item_id = ic.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unitInbill = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double unitRate = uc.get_unit_Rate(unitInbill, item_id);
                    if (f_item_id == item_id && _expire.Equals(expire) && _serial.Equals(serial))
                        currentValueInRows += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * unitRate;
                }
                catch (Exception ex)
                { }
            }
            return currentValueInRows;
        }
        /// <summary>
        /// Matches on the item id alone. Example: rows 0 and 1 hold the same item, at 3 units with
        /// rate 1 and at 2 units with rate 6; called with iRow 2, it returns 3 + 12 = 15.
        /// </summary>
        public double countinBillBeforRow(int f_item_id, int iRow)
        {
            Items_class ic = new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;

            double currentValueInRows = 0;
            for (int i = 0; i < iRow; i++)
            {
                try
                {
                    // A null item name makes ToString throw, and that row is skipped by the empty
                    // catch.
                    int item_id = ic.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unitInbill = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    double unitRate = uc.get_unit_Rate(unitInbill, item_id);
                    if (f_item_id == item_id)
                        currentValueInRows += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * unitRate;
                }
                catch (Exception ex)
                { }
            }
            return currentValueInRows;
        }

    }

}
