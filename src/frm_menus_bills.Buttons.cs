/*
 * Handles the bill form's button and grid events: saving, deleting, moving between bills,
 * searching the item grid, and the warnings shown before a save. btn_save_Click commits the grid
 * edit, runs check(), asks for confirmation and then calls checkAlarm, which compares each row's
 * quantity with the balance from get_count_now and collects the warnings. The rows are then turned
 * into Bill_class details and added or updated. Save and delete may start backgroundWorker1 with
 * the bill date, which runs update_bill_after, so both stop while it is busy. The handlers branch
 * on the shared id field, and the search helpers share index_match_list and the counter i.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Deployment.Application;

using System.Drawing;

using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Text;

using System.Web;
using System.Windows.Forms;


namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        /// <summary>
        /// Returns one warning text for the whole grid, and an empty result means there is nothing
        /// to warn about. Each row is checked for a zero unit price and, on a new bill with
        /// is_alarm_neg set and bill type 1, 6 or 19, for a stock shortage. When is_alarm_repeate
        /// is set, each row is also checked for a repeated item name. An exception in a row drops
        /// that row's remaining checks and the loop goes on. Each warning carries the 1-based row
        /// number.
        /// </summary>
        public StringBuilder checkAlarm()
        {
            StringBuilder ret = new StringBuilder();
          
            Items_class ic = new Items_class();
            ic.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            Mandob_class mc = new Mandob_class();
            mc.db = db;
            int f_branch_id = 0;
            int f_store_if = 0;
            int item_id = 0;
            int f_person_id = 0;
            // The items field is rebuilt here from every row's item name. is_item_repeate removes
            // entries from it while reporting, so the list must be fresh for each call. It stays
            // empty when the repeat setting is off.
            items = new List<string>();
            // Reads the first row of tbl_general_setting. If that table is empty, this line throws
            // before any row is checked.
            bool is_alarm_repeate = Convert.ToBoolean(db.pSelect("select is_alarm_repeate from tbl_general_setting").Rows[0][0].ToString());
            if (is_alarm_repeate)
            {
                for (int i2 = 0; i2 < dg_items.Rows.Count; i2++)
                {
                    try
                    {
                        items.Add(Convert.ToString(dg_items.Rows[i2].Cells["cl_item_name"].Value));
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                
            }
            // An empty branch box falls back to the logged-in branch, the same rule btn_save_Click
            // uses. The stock balance is therefore taken for the branch the bill will be saved
            // under.
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                f_branch_id = bc.getbranchtId(txtBranch.Text);
            }
            else
                f_branch_id = frm_login.branch_id;

            f_store_if = sc.getStoretId(txtStore.Text);


            // A mandob id of 0 makes get_count_now count every f_mandob_id other than -1 instead
            // of a single one.
            if (!string.IsNullOrEmpty(txt_mandob.Text))
            {
                f_person_id = mc.getmandobtId(txt_mandob.Text);
            }
            else
                f_person_id = 0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {

                try
                {
                    // Rows whose cells are all empty, such as the grid's new row, get no warnings
                    // at all.
                    if (is_all_cell_empty(i)) continue;
                    //test if price =0
                    double f_price = Convert.ToDouble(dg_items.Rows[i].Cells["cl_price"].Value);
                    if (f_price == 0)
                    {
                        ret.Append("السعر الافرادي صفر   في السطر رقم" + (i + 1).ToString() + Environment.NewLine);
                    }

                    double count_now = 0;
                    // This setting is read again for every row, inside the row's try block.
                    bool is_alarm_neg = Convert.ToBoolean(db.pSelect("select is_alarm_neg from tbl_general_setting").Rows[0][0].ToString());

                    //test qunantity
                    //TEST  IF NOT EDIT 
                    if (this.id == 0)
                        if (is_alarm_neg && (f_bill_type == 1 || f_bill_type == 6 || f_bill_type == 19))
                        {
                            // The stock test only runs while id is 0, which is when a new bill is
                            // being added; edited bills skip it.
                            item_id = ic.getItemtId(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value));

                                double f_w_safi = Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value);
                                string f_item_unit = Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value);
                                Units_class u = new Units_class();
                                u.db = db;

                                // The unit rate converts the row's quantity into the item's base
                                // unit, so it can be compared with get_count_now, which also
                                // multiplies by f_unit_rate.
                                double unit_rate = u.get_unit_Rate(f_item_unit, item_id);

                                // Reads f_is_service for the item. A missing item row throws here,
                                // and the rest of this row's checks are skipped.
                                bool IsService = Convert.ToBoolean(db.pSelect("select f_is_service from tbl_items where f_item_id=" + item_id).Rows[0][0]);

                               
                                    double countIfChanged = 0;
                             
                                // The amount needed is this row's quantity in base units plus what
                                // countinBillBeforRow returns for the same item before row i. For
                                // example, 3 units at rate 12 with 5 returned gives 41.
                                countIfChanged = (f_w_safi * unit_rate) + countinBillBeforRow(item_id,i);

                                // Takes the current balance for the same store, branch and mandob
                                // filter that the bill uses.
                                count_now = get_count_now(item_id, f_store_if, f_branch_id, f_person_id);

                                // Service items are never reported. With a balance of 40 and a
                                // need of 41, this row is reported as unavailable.
                                if (!IsService && count_now < countIfChanged)
                                {
                                    ret.Append("المادة " + Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value)
                                      + " في السطر رقم" + (i + 1).ToString() + " غير متوفرة" + Environment.NewLine);
                                }

                            
                        }
                    //test if item repeate
                    if (is_alarm_repeate)
                    {
                        string f_item_name = Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value);
                        // Because is_item_repeate drops one copy each time it reports, n rows of
                        // the same name produce n-1 warnings. For ["A","B","A"], row 1 is
                        // reported, the list becomes ["A","B"], and row 3 is not reported.
                        bool contain = is_item_repeate(f_item_name, items);
                        if (contain)
                        {
                            ret.Append("المادة " + f_item_name
                                      + " في السطر رقم" + (i + 1).ToString() + " مكررة" + Environment.NewLine);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return ret;
          
            
        }
        /// <summary>
        /// Counts matches of the name from the start of the list. At the second match it removes
        /// that entry and returns true. A name that appears once, or not at all, returns false and
        /// leaves the list unchanged.
        /// </summary>
        private bool is_item_repeate(string f_item_name, List<string> items)
        {
            int count = 0;
            for (int i = 0; i < items.Count; i++)
            {
                try
                {
                    if (f_item_name == items[i])
                    {
                        count++;
                    }
                    if (count > 1) 
                    {
                        // Removes the second occurrence, at index i, so a later row with the same
                        // name finds one fewer copy.
                        items.RemoveAt(i);
                        return true;
                    }
                }
                catch (Exception)
                {
                }
            }
            return false;
        }
        /// <summary>
        /// The balance is the rounded sum of (f_w_safi+f_prize)*f_unit_rate over bill types 2, 3, 4
        /// and 7, minus the same sum over types 1, 5, 6, 8 and 19. Both sums are limited to the
        /// given item, store and branch, to the mandob filter, and to dates between the
        /// DateTimePicker minimum and maximum.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id ,int f_branch_id,int f_mandob_id)
        {
            double count = 0;
            double count_Plus = 0;
            string mandob="";
            // A positive id limits both sums to that mandob. Zero or a negative id uses
            // f_mandob_id<>-1 so that all mandobs are counted together.
            if (f_mandob_id > 0)
                mandob = "  f_mandob_id=" + f_mandob_id;
            else
                mandob =" f_mandob_id<>-1";
            try
            {
                count_Plus = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id+" and f_branch_id="+f_branch_id +" and "+mandob +" and f_bill_date BETWEEN  @firstdate and @enddate",
                    "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception ex)
            { }
            double count_mins = 0;
            try
            {
                count_mins = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and "+mandob +" and f_bill_date BETWEEN  @firstdate and @enddate",
                    "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
              
            }
            catch (Exception ex)
            { }
            // For example, 100 received and 35 issued give 65. The result can be negative when
            // more has been issued than received.
            count = count_Plus - count_mins;
            return count;
        }
        /// <summary>
        /// Works like get_count_now, but both sums are further limited to rows whose f_serial
        /// equals the given serial, which is passed as a parameter.
        /// </summary>
        public double get_count_by_serial_now(int f_item_id, int f_store_id, string serial,int f_branch_id,int f_mandob_id)
        {
            double count = 0;
            double count_Plus = 0;
            string mandob="";
            if (f_mandob_id > 0)
                mandob = "  f_mandob_id=" + f_mandob_id;
            else
                mandob = " f_mandob_id<>-1";

            try
            {
                count_Plus = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id+" and f_branch_id=" + f_branch_id +" and "+mandob +" and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate ",
                    "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception ex)
            { }
            double count_mins = 0;
            try
            {
                count_mins = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id +" and  f_branch_id=" + f_branch_id +" and "+mandob +
                    " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate",
                    "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception ex)
            { }
            count = count_Plus - count_mins;
            return count;
        }
        /// <summary>
        /// Returns true when every cell outside column index 1, in every row, is null or empty
        /// text. The first non-empty value returns false, and a grid with no rows returns true.
        /// </summary>
        private bool is_datagrid_empty(DataGridView dg)
        {

            foreach (DataGridViewRow row in dg.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ColumnIndex == 1)
                    {
                        continue;
                    }
                    if (cell.Value != null)
                        if (string.IsNullOrEmpty(Convert.ToString(cell.Value))==false)
                            return false;
                   
                }
            }
            return true;
        }
        
        /// <summary>
        /// Runs the save in this order: commit the edit, check(), the background-worker guard,
        /// confirmation, stock warnings, reading the rows, and building the move record and bill
        /// header. It finishes with add() when id is 0 and with update(id) when id is positive. Any
        /// step that returns stops the save before anything is written.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits the cell being typed in, so that check(), checkAlarm and getDataTable see
            // its value and not the old one.
            if (this.dg_items.IsCurrentCellDirty)
            {
                dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_items.EndEdit();
            }
            if (!check()) return;
            Items_class ic = new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;
            Client_class cc = new Client_class();
            cc.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;
            Currency_Class cu = new Currency_Class();
            cu.db = db;
            // double.Parse throws on empty or non-numeric currency text, and nothing in this
            // method catches it.
            double f_bill_cur_val = double.Parse(txtCurValue.Text);
            int f_bill_store_id = sc.getStoretId(txtStore.Text);
            string branch_name=txtBranch.Text ;
            int f_branch_id = 0;
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            if (string.IsNullOrEmpty(branch_name))
            {
                f_branch_id = frm_login.branch_id;
            }
            else
            {
                f_branch_id = bc.getbranchtId(branch_name);
            }
            // When is_update_change_avg is set, a save reruns update_bill_after from the bill date
            // on the worker. The save is refused while the worker is busy because RunWorkerAsync
            // would throw on a busy BackgroundWorker.
            bool isUpdateCostItemDb = Convert.ToBoolean(db.pSelect("select is_update_change_avg from tbl_general_setting").Rows[0][0]);
            if (isUpdateCostItemDb)
                if (backgroundWorker1.IsBusy)
                {
                    MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                    return;
                }
          
            // An id of 0 asks to confirm an add, and a positive id asks to confirm an edit.
            // Answering No returns before anything is saved.
            if (this.id == 0)
            {
                MyDialogResult_frm m = new MyDialogResult_frm(" فاتورة  " + cboTypePayment.Text + Environment.NewLine + "تقوم باضافة فاتورة .هل تريد المتابعة؟");
                DialogResult result = m.ShowDialog();
                if (result == DialogResult.No) return;
            }
            else if (this.id > 0)
            {
                MyDialogResult_frm m = new MyDialogResult_frm("تقوم بتعديل فاتورة .هل تريد المتابعة؟");
                DialogResult result = m.ShowDialog();
                if (result == DialogResult.No) return;
            }
            // The warnings do not block the save: the user sees them all in one Yes/No box and can
            // go on with Yes.
            StringBuilder alarms = this.checkAlarm();
            if (!string.IsNullOrEmpty(alarms.ToString()))
            {
                alarms.Append(Environment.NewLine + Environment.NewLine);
                alarms.Append("هل تريد المتابعة؟");
                DialogResult dres = MessageBox.Show(this, alarms.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
              
              if (dres == DialogResult.No) return;
            }
            

            //save bill 
            List<Bill_detail_class> ls = fill_list(getDataTable(), f_bill_cur_val, f_branch_id, f_bill_store_id, this.dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; nothing is saved without it.
            if (ls == null) return;
            // A single move record holds the user, the move type (0 for add, 1 for edit, and 2 in
            // btn_delete_Click) and the current time.
            List<move_bill_class> ls_m = new List<move_bill_class>();

            string user_name = frm_login.user_name;

            // The user id is looked up by the logged-in name, and the first row found is taken.
            int user_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", user_name, false).Rows[0][0].ToString());
            int mov_typ=0;
            if (id == 0)
                mov_typ = 0;
            else if(id>0)
                mov_typ=1;

            ls_m.Add(new move_bill_class(user_id, mov_typ, DateTime.Now));


            // The header values come from the Button_Text of the custom boxes. Any non-numeric
            // text makes Convert or Parse throw here, before the bill is built.
            int f_bill_id = Convert.ToInt32(txt_bill_no.Button_Text);
            double f_w_before = Convert.ToDouble(txtPenSum.Button_Text);
            double f_discount = double.Parse(txtBillDiscount.Button_Text);
            double f_extra = double.Parse(txtBillExtra.Button_Text);
            double f_w_bill = Convert.ToDouble(txtBillSum.Button_Text);
            // Only the first entry of cboTypePayment marks the bill as paid; every other index
            // leaves f_is_payed false.
            int bill_typ = this.cboTypePayment.SelectedIndex;
            bool f_is_payed;
            if (bill_typ == 0)
                f_is_payed = true;
            else
                f_is_payed = false;
            DateTime f_bill_date = dateTimePicker1.Value;
            int f_client_id =cc.getClienttId(txtClient.Text);
            int f_cur_id = cu.getCurrencyId(cboCurrency.Text);
            double f_cash = Convert.ToDouble(txtPayment.Button_Text);
            double f_reminant = Convert.ToDouble(txtRemailn.Button_Text);
            int f_mandob_id =0;
            string mandob_name = txt_mandob.Text;
            Mandob_class mc = new Mandob_class();
            mc.db = db;
            if (string.IsNullOrEmpty(mandob_name))
            {
                f_mandob_id = 0;
            }
            else
            {
                f_mandob_id = mc.getmandobtId(mandob_name);
            }
            double mandobpercent = 0;
            // Mandob percent text that is empty or unreadable leaves the percent at 0 instead of
            // stopping the save.
            try
            {
                mandobpercent= Convert.ToDouble(txtMandobPercent.Text);
            }
            catch (Exception ex)
            { 
            
            }

            // The payment type is 0 for a paid bill or for nothing remaining, 1 when the remainder
            // equals the bill total, and 2 otherwise. For a total of 500, a remainder of 0 gives
            // 0, 500 gives 1 and 200 gives 2.
            int payment_type = 0;
            if (f_is_payed || (!f_is_payed&&f_reminant==0))
            {
                payment_type = 0;
            }
            else
            {
                if (f_w_bill == f_reminant)
                    payment_type = 1;
                else
                    payment_type = 2;
            }

            // The store id is passed twice, for both store arguments, and the other numeric
            // arguments are fixed at 0.
            Bill_class b = new Bill_class(f_bill_id, f_bill_type, f_w_before, f_discount, f_extra, f_w_bill, f_is_payed
             , f_bill_date, txtBian.Text, txtIso.Text, 
             f_client_id, f_cur_id, f_bill_cur_val,
             f_bill_store_id, f_bill_store_id,
               f_cash,f_reminant, f_mandob_id, f_branch_id,0,mandobpercent,0,0,payment_type,0, ls, ls_m );
            b.db = db;
            // order_id is handed to the bill so it can be stored with it.
            b.f_order_id = order_id;
            if (this.id == 0)
            {
                b.add();
                // Only the first bill saved from an order is tied to it.
                order_id = 0;
                if (isUpdateCostItemDb)
                    backgroundWorker1.RunWorkerAsync(this.dateTimePicker1.Value);
                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After an add, the cancel handler clears the form so a new bill can be entered.
                this.btn_cancel_Click(null, null);
            }
            else if (this.id > 0)
            {

                b.update(this.id);
                if (isUpdateCostItemDb)
                    backgroundWorker1.RunWorkerAsync(this.dateTimePicker1.Value);
                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // id is copied before cancel(), so the same bill can be reloaded afterwards and
                // show the saved values.
                int curId = this.id;
                this.cancel();
                this.current_bill(curId);            }
        }

        /// <summary>
        /// Opens the discount dialog if the user has permission. The permission key is the form
        /// Name, the bill type, "_" and the button name; for a form named F and bill type 6, it is
        /// "F6_btn_discount_bill".
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;
            if (uc.is_active(this.Name + f_bill_type + "_" + btn_discount_bill.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // The currency value is required because the dialog receives it with the current
                // discount. Non-numeric text still throws at the conversion below.
                if (string.IsNullOrEmpty(txtCurValue.Text))
                {
                    message m = new message("الرجاء ادخال تعادل العملة");
                    m.ShowDialog();
                    return;
                }
                   
                double price = Convert.ToDouble(txtCurValue.Text);
                addDiscountExtra f = new addDiscountExtra(true, Convert.ToDouble(txtBillDiscount.Button_Text),price);
                DialogResult r2 = f.ShowDialog();
                switch (r2)
                {
                    case DialogResult.Yes:
                        // The new discount is stored first and the totals are recalculated before
                        // Fill_safi_price runs. Cancelling the dialog changes nothing.
                        txtBillDiscount.Button_Text = f.value.ToString();
                        this.calculate();
                        Fill_safi_price();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Works like the discount handler, but passes false and the current extra value, and uses
        /// btn_extra_bill's permission key.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;
            if (uc.is_active(this.Name + f_bill_type + "_" + btn_extra_bill.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                if (string.IsNullOrEmpty(txtCurValue.Text))
                {
                    message m = new message("الرجاء ادخال تعادل العملة");
                    m.ShowDialog();
                    return;
                }
                 
                 double price = Convert.ToDouble(txtCurValue.Text);
               
                 addDiscountExtra f = new addDiscountExtra(false, Convert.ToDouble(txtBillExtra.Button_Text), price);
                DialogResult r2 = f.ShowDialog();
                switch (r2)
                {
                    case DialogResult.Yes:
                        txtBillExtra.Button_Text = f.value.ToString();
                        this.calculate();
                        Fill_safi_price();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Does nothing for a paid bill (payment index 0). Otherwise, after the permission and
        /// currency checks, the dialog sets the amount paid.
        /// </summary>
        private void btn_payment_Click(object sender, EventArgs e)
        {
            if (this.cboTypePayment.SelectedIndex == 0) return;
            Users_class uc = new Users_class();
            uc.db = db;
            if (uc.is_active(this.Name + f_bill_type + "_" + btn_payment.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                if (string.IsNullOrEmpty(txtCurValue.Text))
                {
                    message m = new message("الرجاء ادخال تعادل العملة");
                    m.ShowDialog();
                    return;
                }

                double price = Convert.ToDouble(txtCurValue.Text);
                addPayment f = new addPayment(Convert.ToDouble(txtPayment.Button_Text),price);
                DialogResult r2 = f.ShowDialog();
                switch (r2)
                {
                    case DialogResult.Yes:
                        txtPayment.Button_Text = f.value.ToString();
                        // The remainder is the bill total minus the new payment. For example, 500
                        // with 200 paid leaves 300.
                        txtRemailn.Button_Text = (double.Parse(txtBillSum.Button_Text) - f.value).ToString();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        DataGridViewTextBoxEditingControl rowAddEditingControl;
        /// <summary>
        /// Hooks Control_KeyPress on the editing control the grid shows, so that keys can be
        /// filtered by the current column.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
           
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception ex)
            { }
      
        }
        /// <summary>
        /// In columns 6 to 16, only digits, '.' and control keys such as Backspace are accepted.
        /// Columns 5 and 17 accept only digits and control keys. Setting Handled drops the key.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((dg_items.CurrentCell.ColumnIndex == 6) || (dg_items.CurrentCell.ColumnIndex == 7) || (dg_items.CurrentCell.ColumnIndex == 8) || (dg_items.CurrentCell.ColumnIndex == 9) || (dg_items.CurrentCell.ColumnIndex == 10) || (dg_items.CurrentCell.ColumnIndex == 11) || (dg_items.CurrentCell.ColumnIndex == 12) || (dg_items.CurrentCell.ColumnIndex == 13) || (dg_items.CurrentCell.ColumnIndex == 14) || (dg_items.CurrentCell.ColumnIndex == 15) || (dg_items.CurrentCell.ColumnIndex == 16)))
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            if (((dg_items.CurrentCell.ColumnIndex == 17) || (dg_items.CurrentCell.ColumnIndex == 5)))
                if (!char.IsControl(e.KeyChar)
                   && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
        }
        private void txt_search_TextChanged_1(object sender, EventArgs e)
        {
         
        }
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dg_items_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }
        
        /// <summary>
        /// Sets the selection colours of column 2 in every row back to MediumSlateBlue on White.
        /// This undoes the yellow highlight that select_match sets.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow row in dg_items.Rows)
            {

                row.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[2].Style.SelectionForeColor = Color.White;
            }
        }
        /// <summary>
        /// Rebuilds index_match_list with the indexes of the rows whose column 2 text starts with
        /// the search text, ignoring case. For example, "ap" matches "Apple". A null cell, such as
        /// the new row's, throws and ends the scan with the count so far.
        /// </summary>
        private int num_match()
        {
            int num = 0;
            index_match_list = new List<int>();
            try
            {
                dg_items.ClearSelection();
                foreach (DataGridViewRow row in dg_items.Rows)
                {

                    if (row.Cells[2].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        num++;
                    }
                }
            }
            catch (Exception ex)
            { }
            return num;

        }
        /// <summary>
        /// Moves the shared counter i to the next or previous match, wrapping at both ends, then
        /// scrolls to that row and highlights its item cell. With 3 matches and i at 2, moving next
        /// gives 3, which wraps to 0. With no matches, indexing the empty list throws and nothing
        /// is selected.
        /// </summary>
        private void select_match(bool is_next)
        {
            // Empty text and the search box's placeholder text are not searched.
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            // The match list is rebuilt on every step, so a change to the search text takes effect
            // at the next press.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            int selectedrowindex;
            try
            {
                dg_items.ClearSelection();
                if (is_next)
                    i++;
                else
                    i--;
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;


                selectedrowindex = index_match_list[i];
                dg_items.FirstDisplayedScrollingRowIndex = selectedrowindex;

                dg_items.Rows[selectedrowindex].Cells[2].Selected = true;
                dg_items.Rows[selectedrowindex].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[selectedrowindex].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Steps back to the previous match.
        /// </summary>
        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        /// <summary>
        /// Steps forward to the next match; pic_next_Click and the Enter key in the search box use
        /// the same path.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }
        private void lbl_match_num_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, the text is first tried as a barcode through get_items. If the result contains
        /// '-', the part after the first '-' replaces the search text; for example, "12-Milk"
        /// becomes "Milk". Then the next match is selected.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //check barcode
                Items_class i = new Items_class();
                i.db = db;
                string id = "";
                string item_name_from_barcode = i.get_items(txt_search.Text, f_bill_type, false,ref id);
                if (item_name_from_barcode.Contains('-'))
                {
                    string[] split = item_name_from_barcode.Split('-');
                    txt_search.Text = split[1];
                }


                pictureBox2_Click(null, null);
            }
        }

        /// <summary>
        /// Lets only digits, '.' and control keys into the currency value box.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                   && !char.IsDigit(e.KeyChar)
                   && (e.KeyChar != '.'))
            {

                e.Handled = true;

            }
        }

        /// <summary>
        /// Loads the bill after the one shown. When id is 0 or more, the cancel handler runs
        /// instead and the form does not move. An unreadable txt_id or a failed load also runs the
        /// cancel handler.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            if (id >= 0)
            {
                btn_cancel_Click(null, null);
                return;
            }
                
            int curId = 0;
            try
            {
                curId = Convert.ToInt32(txt_id.Button_Text);
                current_bill(next_id(curId));
            }
            catch (Exception ex)
            {
                btn_cancel_Click(null, null);
                
            }
        }

        /// <summary>
        /// Loads the last bill, calling cancel() first when id is 0 or more.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {

            if (id >= 0)
                cancel();
            current_bill(last_id());
        }

        /// <summary>
        /// Loads the bill before the one shown, with the same id guard and error fallback as the
        /// next-bill handler.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {

            if (id >= 0)
            {
                btn_cancel_Click(null, null);
                return;
            }
            int curId = 0;
            try
            {
                curId = Convert.ToInt32(txt_id.Button_Text);
                current_bill(prev_id(curId));
            }
            catch (Exception ex)
            {
                btn_cancel_Click(null, null);
               
            }
        }

        /// <summary>
        /// Loads the first bill, calling cancel() first when id is 0 or more.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();
            current_bill(first_id());
        }

        private void cboTypePayment_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Deletes the bill shown, after a permission check and a confirmation, and records a move
        /// of type 2. When is_del_change_avg is set, it reruns update_bill_after from the bill
        /// date, so it refuses to start while the worker is busy. It then shows the next bill, or
        /// clears the form.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {

            Users_class uc = new Users_class() { db = this.db };
            if (uc.is_active(this.Name + f_bill_type + "_" + btn_delete.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                // An empty or zero txt_id means no saved bill is shown, so there is nothing to
                // delete.
                if (string.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
                {
                    return;
                }
                // The date is read before the delete because the form is reloaded or cleared
                // afterwards.
                DateTime date_bill = dateTimePicker1.Value;
                Bill_class b = new Bill_class();
                b.db = db;
                bool isUpdateCostItemDb = Convert.ToBoolean(db.pSelect("select is_del_change_avg from tbl_general_setting").Rows[0][0]);
                if (isUpdateCostItemDb)
                    if (backgroundWorker1.IsBusy)
                    {
                        MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                        return;
                    }
                MyDialogResult_frm ms = new MyDialogResult_frm("تقوم بحذف فاتورة .هل تريد المتابعة؟");
                DialogResult r = ms.ShowDialog();
                switch (r)
                {
                    case DialogResult.Yes:

                        int f_bill_id = Convert.ToInt32(txt_id.Button_Text);
                        int f_bill_no = Convert.ToInt32(txt_bill_no.Button_Text);



                        List<move_bill_class> ls_m = new List<move_bill_class>();

                        string user_name = frm_login.user_name;

                        int user_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", user_name, false).Rows[0][0].ToString());
                        int mov_typ = 2;


                        ls_m.Add(new move_bill_class(user_id, mov_typ, DateTime.Now));

                        b.del(f_bill_id, f_bill_no, f_bill_type, ls_m);
                        if (isUpdateCostItemDb)
                            backgroundWorker1.RunWorkerAsync(date_bill);
                        string branch_filter = "";
                        int branch_id = frm_login.branch_id;
                        // A branch id above 1 limits the search for the next bill to that branch.
                        // Otherwise any branch id of 1 or more is allowed.
                        if (branch_id > 1)
                        {
                            branch_filter = " and f_branch_id=" + branch_id;
                        }
                        else
                            branch_filter = " and f_branch_id>=1";

                        // Finds the smallest id above the deleted one with the same bill type.
                        // When there is none, MIN is NULL, the conversion throws, and the form is
                        // cleared.
                        DataTable dt = db.pSelect("SELECT MIN(id) from tbl_bills where id>" + f_bill_id + " and  f_bill_type=" + f_bill_type + branch_filter);
                        int nid = 0;
                        
                            try
                            {
                                nid = Convert.ToInt32(dt.Rows[0][0].ToString());
                                current_bill(nid);
                            }
                            catch (Exception ex)
                            {
                                btn_cancel_Click(null, null);
                            }
                            break;
                        case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens frm_bill_mov for the displayed bill id once permission is granted. An empty id
        /// does nothing.
        /// </summary>
        private void btn_mov_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;
            if (uc.is_active(this.Name + f_bill_type + "_" + btn_mov.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                if (string.IsNullOrEmpty(txt_id.Button_Text))
                {
                    return;
                }
                int f_bill_id= Convert.ToInt32(this.txt_id.Button_Text);
                frm_bill_mov f = new frm_bill_mov(f_bill_id);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Runs on the worker thread and uses the form's shared db to recalculate from the date
        /// passed to RunWorkerAsync.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Bill_class bc = new Bill_class() { db = db };
            bc.update_bill_after(Convert.ToDateTime(e.Argument));
        }

        /// <summary>
        /// On Enter, resolves the typed branch text through get_branches and then calls bill_number
        /// again, since the branch has changed.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class ic = new Branch_Class();
                ic.db = db;
                string n = ic.get_branches(this.txtBranch.Text);
                this.txtBranch.Text = n;
                this.bill_number();
            }
        }

        /// <summary>
        /// Takes the branch chosen in the selection dialog and refreshes the bill number the same
        /// way.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
            this.bill_number();
        }

        /// <summary>
        /// On Enter, resolves the mandob name and fills the percent box from getmandobtDiscount for
        /// that name.
        /// </summary>
        private void txt_mandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class ic = new Mandob_class();
                ic.db = db;
                string n = ic.get_mandobs(this.txt_mandob.Text);
                this.txt_mandob.Text = n;
                txtMandobPercent.Text = ic.getmandobtDiscount(n).ToString();
            }
        }

        /// <summary>
        /// Takes the mandob from the selection dialog and looks up the percent for the name it
        /// returns.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            select_mandob_frm f = new select_mandob_frm(txt_mandob.Text);
            f.ShowDialog();
            txt_mandob.Text = f.mandob_name;
            Mandob_class m = new Mandob_class();
            m.db = db;
            txtMandobPercent.Text = m.getmandobtDiscount(f.mandob_name).ToString();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The base handler runs first, and a Windows shutdown closes without any prompt. When id
        /// is 0 or more, an application exit call is stopped with a message asking the user to
        /// save. Other close reasons ask for confirmation, and No keeps the form open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
                      
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            if (id >= 0)
            {

                System.ComponentModel.CancelEventArgs c = new System.ComponentModel.CancelEventArgs();
                 if ((e.CloseReason == CloseReason.ApplicationExitCall))
                {
                    // The form is maximised and brought to the front so the unsaved bill is
                    // visible under the message.
                    this.WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message m = new message("لديك فواتير غير محفوظة .الرجاء حفظ الفاتورة قبل اغلاق البرنامج");
                    m.ShowDialog();
                    e.Cancel = true;
                    c.Cancel = true;
                    Application.Exit(c);
                }
                else
                {
                    MyDialogResult_frm m = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                    DialogResult r = m.ShowDialog();
                    switch (r)
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            e.Cancel = true;
                            break;
                    }
                }


            }
            else
                e.Cancel = false;


        }

        /// <summary>
        /// When editing starts in column 2, stores the cell's current item name in current_item. A
        /// null value throws and leaves current_item as it was.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int index= dg_items.CurrentCell.ColumnIndex ;
            if (index == 2)
            {
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception ex)
                {
                }
            
            
            }
        }

        private void dg_items_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Clearing the mandob name also resets its percent to 0, so btn_save_Click does not save a
        /// stale percent.
        /// </summary>
        private void txt_mandob_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_mandob.Text))
                txtMandobPercent.Text = "0";
        }
    }
    
    
}
