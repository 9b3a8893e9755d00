/*
 * Works out an item's stock balance from saved bills and saves a table bill, then brings the
 * table's kitchen orders into line with what was saved. The four get_count methods share one
 * pattern: they sum base-unit quantities of receiving bill types, subtract the sum of issuing bill
 * types, and narrow the filter by serial and/or expiry date. save_bill writes the bill as type 19,
 * reloads its saved detail rows into list_now, and then either closes the table or queues
 * kitchen-order changes. fill_list_matbakh compares list_now with list_old row by row on f_id_row,
 * so list_old is expected to hold the bill's rows as they were before this edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ShadiControlLibrary;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.Http;
using System.Management;
using System.Web;





using System.Deployment.Application;

using System.Security.Cryptography.X509Certificates;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Returns receipts minus issues for one item in one store and branch. Bill types 2, 3, 4
        /// and 7 add stock, and types 1, 5, 6, 8 and 19 remove it. Each line counts
        /// (f_item_value+f_prize)*f_unit_rate in base units, so 3 packs of rate 12 plus 1 free pack
        /// give 48. For example, 100 received and 37.5 issued return 62.5.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_mandob_id = 0)
        {
            double result = 0d;
            double incoming = 0d;
            string mandobFilter = "";
            // A positive f_mandob_id keeps only that agent's rows; otherwise "f_mandob_id<>-1" is
            // used, which in SQL also drops rows whose f_mandob_id is NULL.
            if (f_mandob_id > 0) mandobFilter = "  f_mandob_id=" + f_mandob_id.ToString(); else mandobFilter = " f_mandob_id<>-1";
            double outgoing;
            try
            {
                incoming = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            outgoing = 0d;
            try
            {
                // Type 19 is the type save_bill writes, so table bills saved by this form count as
                // issues here. A query that fails or finds nothing leaves outgoing at 0.
                outgoing = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            result = incoming - outgoing;
            return result;
        }

        /// <summary>
        /// Same balance as get_count_now, but only for rows whose f_serial equals serial, which is
        /// passed as a parameter rather than joined into the text.
        /// </summary>
        public double get_count_by_serial_now(int f_item_id, int f_store_id, string serial, int f_branch_id, int f_mandob_id = 0)
        {
            double result = 0d;
            double incoming = 0d;
            string mandobFilter = "";
            if (f_mandob_id > 0) mandobFilter = "  f_mandob_id=" + f_mandob_id.ToString(); else mandobFilter = " f_mandob_id<>-1";
            double outgoing;
            try
            {
                incoming = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate ", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            outgoing = 0d;
            try
            {
                outgoing = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and  f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            result = incoming - outgoing;
            return result;
        }

        /// <summary>
        /// Same balance as get_count_now, restricted to rows whose f_expire equals expire exactly,
        /// so a time part on expire must match the stored value.
        /// </summary>
        public double get_count_by_expire_now(int f_item_id, int f_store_id, DateTime expire, int f_branch_id, int f_mandob_id = 0)
        {
            double result = 0d;
            double incoming = 0d;
            string mandobFilter = "";
            if (f_mandob_id > 0) mandobFilter = "  f_mandob_id=" + f_mandob_id.ToString(); else mandobFilter = " f_mandob_id<>-1";
            double outgoing;
            try
            {
                incoming = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            outgoing = 0d;
            try
            {
                outgoing = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            result = incoming - outgoing;
            return result;
        }

        /// <summary>
        /// Same balance as get_count_now, restricted to one serial and one expiry date together.
        /// </summary>
        public double get_count_by_serial_expire_now(int f_item_id, int f_store_id, string serial, DateTime expire, int f_branch_id, int f_mandob_id = 0)
        {
            double result = 0d;
            double incoming = 0d;
            string mandobFilter = "";
            if (f_mandob_id > 0) mandobFilter = "  f_mandob_id=" + f_mandob_id.ToString(); else mandobFilter = " f_mandob_id<>-1";
            double outgoing;
            try
            {
                incoming = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_serial=@serial and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            outgoing = 0d;
            try
            {
                outgoing = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandobFilter + " and f_serial=@serial and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            result = incoming - outgoing;
            return result;
        }

        /// <summary>
        /// Saves the open table's bill after validation and confirmation. When f_is_close is true
        /// it also closes the table and clears its kitchen orders; otherwise it queues kitchen
        /// orders for what changed since list_old. Either way it closes the form at the end.
        /// </summary>
        private void save_bill(bool f_is_close)
        {
            // When change-average updating is on, the background worker is started after the save,
            // and RunWorkerAsync throws if the worker is still busy, so the save is refused up
            // front.
            bool updateAvg = Convert.ToBoolean(db.pSelect("select is_update_change_avg from tbl_general_setting").Rows[0][0]);
            if (updateAvg && backgroundWorker1.IsBusy)
            {
                MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                return;
            }
            if (!check()) return;
            OrderMatbakh_class order;
            // checkAlarm collects warnings. Only a non-empty text asks the user, and answering No
            // stops before anything is written.
            System.Text.StringBuilder alarm = checkAlarm();
            if (!string.IsNullOrEmpty(alarm.ToString()))
            {
                alarm.Append(Environment.NewLine + Environment.NewLine);
                alarm.Append("هل تريد المتابعة؟");
                DialogResult answer = MessageBox.Show(this, alarm.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (answer == DialogResult.No) return;
            }
            MyDialogResult_frm dialog = new MyDialogResult_frm("تقوم بحفظ الطلبات .تريد المتابعة.");
            // Only Yes saves. No, and any other result such as a closed dialog, fall out of the
            // switch without writing anything.
            switch (dialog.ShowDialog())
            {
                case DialogResult.No:
                    break;
                case DialogResult.Yes:
                    Client_class client = new Client_class();
                    client.db = db;
                    Store_Class store = new Store_Class();
                    store.db = db;
                    Currency_Class currency = new Currency_Class();
                    currency.db = db;
                    Table_class table = new Table_class();
                    table.db = db;
                    List<Bill_detail_class> details = fill_list();
                    // A row that can't be read was shown by fill_list; nothing is written.
                    if (details == null) break;
                    List<move_bill_class> moves = new List<move_bill_class>();
                    string userName = txtUser.Button_Text;
                    // Throws if the name in txtUser matches no row in tbl_users. The move record
                    // gives the saving user with move type 0 and the current time.
                    int userId = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", userName, false).Rows[0][0].ToString());
                    int moveType = 0;
                    moves.Add(new move_bill_class(userId, moveType, DateTime.Now));
                    double penSum = Convert.ToDouble(txtPenSum.Button_Text);
                    double billDiscount = double.Parse(txtBillDiscount.Button_Text);
                    double billExtra = double.Parse(txtBillExtra.Button_Text);
                    double billSum = Convert.ToDouble(txtBillSum.Button_Text);
                    bool isCash = false;
                    // The shadi_RxButton1 toggle decides whether the bill is cash.
                    if (shadi_RxButton1.Is_Down) isCash = true; else isCash = false;
                    DateTime now = DateTime.Now;
                    int clientId = client.getClienttId(txtClient.Button_Text);
                    int currencyId = currency.getCurrencyId(txtCurrency.Button_Text);
                    double currencyValue = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                    int storeId = store.getStoretId(txtStore.Button_Text);
                    double firstPaid = 0d;
                    double paidValue = 0d;
                    string branchName = txtBranch.Button_Text;
                    int branchId;
                    Branch_Class branch = new Branch_Class();
                    branch.db = db;
                    // An empty branch box falls back to the branch chosen at login.
                    if (string.IsNullOrEmpty(branchName))
                    {
                        branchId = frm_login.branch_id;
                    }
                    else
                    {
                        branchId = branch.getbranchtId(branchName);
                    }
                    int mandobId = 0;
                    string mandobName = "";
                    Mandob_class mandob = new Mandob_class();
                    mandob.db = db;
                    // mandobName is set to an empty string just above, so this branch is taken and
                    // mandobId stays 0.
                    if (string.IsNullOrEmpty(mandobName))
                    {
                        mandobId = 0;
                    }
                    else
                    {
                        mandobId = mandob.getmandobtId(mandobName);
                    }
                    double mandobPercent = 0d;
                    try
                    {
                        // If no tbl_mandob row matches the id, reading Rows[0] throws and the
                        // empty catch leaves the percent at 0.
                        mandobPercent = Convert.ToDouble(db.pSelect("select mandob_percent from tbl_mandob where id=" + mandobId.ToString()).Rows[0][0]);
                    }
                    catch (Exception)
                    {
                    }
                    int holeId = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_table where id=" + f_table_id.ToString()).Rows[0][0]);
                    string note = "فاتورة مولدة عن الطاولة " + lblTable.Button_Text + "/" + lblHole.Button_Text;
                    int payState = 0;
                    // paidValue is 0 at this point, so payState ends as 0. With a payment, a
                    // non-cash bill would get 1 when the payment equals billSum (for example 50 of
                    // 50) and 2 when it differs (for example 20 of 50).
                    if (isCash || !isCash && paidValue == 0d)
                    {
                        payState = 0;
                    }
                    else
                    {
                        if (billSum == paidValue) payState = 1; else payState = 2;
                    }
                    // Type 19 marks a table bill, and storeId fills both store arguments. The
                    // details list from fill_list and the single move record are handed to the
                    // bill object to save.
                    Bill_class bill = new Bill_class(f_bill_number, 19, penSum, billDiscount, billExtra, billSum, isCash, now, note, "", clientId, currencyId, currencyValue, storeId, storeId, firstPaid, paidValue, mandobId, branchId, 0, 0, mandobPercent, f_table_id, holeId, payState, 0, now, details, moves);
                    bill.db = db;
                    // A zero f_bill_id means the table has no saved bill yet. add returns the new
                    // id, and storing it in the field makes later saves update the same bill
                    // instead of adding another.
                    if (f_bill_id == 0) f_bill_id = bill.add(); else bill.update(f_bill_id);
                    // list_now is reloaded from the saved detail rows so that the kitchen
                    // comparison uses what was stored, with f_id_row values as the database holds
                    // them.
                    list_now = fill_now_list(f_bill_id);
                    if (updateAvg) backgroundWorker1.RunWorkerAsync(DateTime.Now);
                    table.update_table_state_open(f_table_id, true);
                    // Closing writes f_is_still_open='false', deletes the kitchen orders for this
                    // bill number and table, and clears the table's open and printed flags. It
                    // prints the bill only when tbl_rest_setting asks for printing on close.
                    if (f_is_close)
                    {
                        string sql = "update tbl_bills set f_is_still_open='false' where id=" + f_bill_id.ToString();
                        db.noneResult(sql);
                        order = new OrderMatbakh_class();
                        order.db = db;
                        order.delete(f_bill_number, f_table_id);
                        table.update_table_state_open(f_table_id, false);
                        table.update_table_state_print(f_table_id, false);
                        bool printOnClose = Convert.ToBoolean(db.pSelect("select is_print_when_close from tbl_rest_setting").Rows[0][0]);
                        if (printOnClose) print(f_bill_id);
                    }
                    else
                    {
                        // Every delta from fill_list_matbakh becomes one kitchen order carrying
                        // the text of richTextBox1 as its note. Negative quantities withdraw
                        // amounts not yet processed.
                        list_matbakh = fill_list_matbakh();
                        for (int i = 0; i < list_matbakh.Count; i++)
                        {
                            order = new OrderMatbakh_class(f_bill_number, list_matbakh[i].f_table_id, list_matbakh[i].f_item_id, list_matbakh[i].f_unit_rate, list_matbakh[i].f_item_value, richTextBox1.Text, list_matbakh[i].f_id_row, list_matbakh[i].is_process);
                            order.add();
                        }
                    }
                    table.update_last_order_date(f_table_id);
                    // The lists and is_update are reset before Close so that none of this bill's
                    // state carries over.
                    list_matbakh.Clear();
                    list_old.Clear();
                    list_now.Clear();
                    is_update = false;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Builds one entry for each row of the dg_point grid, using the quantity plus the free
        /// quantity as the value. Bill number and table are 0, the note is empty and the entry is
        /// unprocessed. An item name that cannot be resolved leaves the item id at 0, and the unit
        /// rate is then looked up with that id.
        /// </summary>
        private List<OrderMatbakh_class> fill_old_list()
        {
            List<OrderMatbakh_class> list = new List<OrderMatbakh_class>();
            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                int itemId = 0;
                string unitName = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                string itemName = Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value);
                double itemValue = Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value);
                double prize = Convert.ToDouble(dg_point.Rows[i].Cells["cl_prize"].Value);
                int idRow = Convert.ToInt32(dg_point.Rows[i].Cells["cl_id_row"].Value);
                double unitRate;
                try
                {
                    itemId = items.getItemtId(itemName);
                }
                catch (Exception)
                {
                }
                unitRate = units.get_unit_Rate(unitName, itemId);
                list.Add(new OrderMatbakh_class(0, 0, itemId, unitRate, itemValue + prize, "", idRow, false));
            }
            return list;
        }

        /// <summary>
        /// Builds the same kind of entries as fill_old_list, but from the tbl_bills_detail rows
        /// saved for f_bill_id. Quantity plus prize keeps the two lists comparable. Any NULL in
        /// these columns makes the conversion throw.
        /// </summary>
        private List<OrderMatbakh_class> fill_now_list(int f_bill_id)
        {
            List<OrderMatbakh_class> list = new List<OrderMatbakh_class>();
            DataTable details = db.pSelect("select * from tbl_bills_detail where f_bill_id=" + f_bill_id.ToString());
            for (int i = 0; i < details.Rows.Count; i++)
            {
                double unitRate = Convert.ToDouble(details.Rows[i]["f_unit_rate"]);
                int itemId = Convert.ToInt32(details.Rows[i]["f_item_id"]);
                double itemValue = Convert.ToDouble(details.Rows[i]["f_item_value"]);
                double prize = Convert.ToDouble(details.Rows[i]["f_prize"]);
                int idRow = Convert.ToInt32(details.Rows[i]["f_id_row"]);
                list.Add(new OrderMatbakh_class(0, 0, itemId, unitRate, itemValue + prize, "", idRow, false));
            }
            return list;
        }

        /// <summary>
        /// Returns the kitchen-order changes between list_old and list_now, matched on f_id_row and
        /// compared in base units (value times unit rate). A new row is ordered in full and a
        /// larger quantity orders the increase. A smaller quantity, or a row that was removed,
        /// withdraws only what is still pending in tbl_order_matbakh, because processed orders are
        /// left alone.
        /// </summary>
        private List<OrderMatbakh_class> fill_list_matbakh()
        {
            Units_class units = new Units_class();
            units.db = db;
            List<OrderMatbakh_class> result = new List<OrderMatbakh_class>();
            for (int i = 0; i < list_now.Count; i++)
            {
                int itemId = Convert.ToInt32(list_now[i].f_item_id);
                int now_id_row = Convert.ToInt32(list_now[i].f_id_row);
                double itemValue = Convert.ToDouble(list_now[i].f_item_value);
                double unitRate = Convert.ToDouble(list_now[i].f_unit_rate);
                OrderMatbakh_class old = list_old.Find(x => x.f_id_row == now_id_row);
                if (old == null)
                {
                    // This row was not in list_old, so its whole quantity goes to the kitchen in
                    // the row's own unit.
                    result.Add(new OrderMatbakh_class(f_bill_number, f_table_id, itemId, unitRate, itemValue, "", now_id_row, false));
                }
                else
                {
                    // Worked example: old 2 at rate 1 and now 5 at rate 1 give +3, which is
                    // queued. Now 1 gives -1, which goes to the pending check below. Equal
                    // quantities give 0 and add nothing.
                    double difference = itemValue * unitRate - old.f_item_value * old.f_unit_rate;
                    double converted = units.convertUnits(difference, 1d, unitRate);
                    if (difference > 0d)
                    {
                        result.Add(new OrderMatbakh_class(f_bill_number, f_table_id, itemId, unitRate, converted, "", now_id_row, false));
                    }
                    else if (difference < 0d)
                    {
                        DataTable pending = db.pSelect("select sum(f_unit_rate*f_item_value)as sum from tbl_order_matbakh where f_id_row=" + now_id_row.ToString() + " and is_process='false'");
                        double pendingSum = 0d;
                        try
                        {
                            pendingSum = Convert.ToDouble(pending.Rows[0][0]);
                        }
                        catch
                        {
                        }
                        if (pendingSum > 0d)
                        {
                            // Only what is still pending can be withdrawn. For example, 4 pending
                            // against a drop of 6 withdraws 4, and the other 2 are already
                            // processed and stay as they are.
                            double removed = Math.Min(pendingSum, Math.Abs(difference));
                            double removedConverted = units.convertUnits(removed, 1d, unitRate);
                            result.Add(new OrderMatbakh_class(f_bill_number, f_table_id, itemId, unitRate, -removedConverted, "", now_id_row, false));
                        }
                    }
                }
            }
            // This second pass finds rows that are in list_old but absent from list_now, meaning
            // they were deleted from the bill.
            for (int i = 0; i < list_old.Count; i++)
            {
                int itemId = Convert.ToInt32(list_old[i].f_item_id);
                int old_id_row = Convert.ToInt32(list_old[i].f_id_row);
                double itemValue = Convert.ToDouble(list_old[i].f_item_value);
                double unitRate = Convert.ToDouble(list_old[i].f_unit_rate);
                OrderMatbakh_class current = list_now.Find(x => x.f_id_row == old_id_row);
                if (current == null)
                {
                    DataTable pending = db.pSelect("select sum(f_unit_rate*f_item_value)as sum from tbl_order_matbakh where f_id_row=" + old_id_row.ToString() + " and is_process='false'");
                    double pendingSum = 0d;
                    try
                    {
                        pendingSum = Convert.ToDouble(pending.Rows[0][0]);
                    }
                    catch
                    {
                    }
                    if (pendingSum > 0d)
                    {
                        // A deleted row can withdraw at most its old base quantity, and never more
                        // than is pending. For example, old 3 at rate 2 with 4 pending withdraws 4
                        // and not 6.
                        double removed = Math.Min(pendingSum, itemValue * unitRate);
                        double removedConverted = units.convertUnits(removed, 1d, unitRate);
                        result.Add(new OrderMatbakh_class(f_bill_number, f_table_id, itemId, unitRate, -removedConverted, "", old_id_row, false));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Ctrl+S runs the shadi_Round_Button33 click handler with a null sender and null event
        /// arguments, so that handler must not depend on either.
        /// </summary>
        private void frm_sell_cash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                shadi_Round_Button33_Click(null, null);
            }
        }
    }
}
