/*
 * Handles the button, key and grid events of the sales-bill form. These cover permission checks,
 * the bill-level extra charge and payment entry, and numeric-only typing in grid cells and the
 * rate box. They also cover item-name search with next/previous match cycling, moving between
 * stored bills, bill deletion, branch and mandob selection, closing and printing. Most actions
 * first call Users_class.is_active with a key made of the form name, f_bill_type and a control
 * name, and only show a message when it returns false. Edits that change amounts end with
 * calculate and then Fill_safi_price, and deletion can start backgroundWorker1, which closing an
 * open bill waits for. Printing copies grid rows into a DataTable, adds the client's prior balance
 * from get_ras and picks a report layout by the stored bill size.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Globalization;
using ShadiControlLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Management;
using System.Linq;

namespace Melrero
{
    public partial class frm_sell_bills : Form
    {
        /// <summary>
        /// Lets the user set the bill-level extra amount through addDiscountExtra, passing false,
        /// the current extra and the currency rate; the permission key uses btn_extra_bill's name,
        /// not this button's.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + f_bill_type + "_" + btn_extra_bill.Name, frm_login.user_id))
            {
                message a = new message("ليس لديك صلاحية الوصول ");
                a.ShowDialog();
            }
            else
            {
                if (string.IsNullOrEmpty(txtCurValue.Text))
                {
                    message a = new message("الرجاء ادخال تعادل العملة");
                    a.ShowDialog();
                    return;
                }
                double curvalue = Convert.ToDouble(txtCurValue.Text);
                addDiscountExtra dis = new addDiscountExtra(false, Convert.ToDouble(txtBillExtra.Button_Text), curvalue);
                // Only Yes changes the bill: the dialog's value replaces the extra, then calculate
                // and Fill_safi_price recompute totals in that order; No or any other result
                // leaves everything as it was.
                switch (dis.ShowDialog())
                {
                    case DialogResult.Yes:
                        txtBillExtra.Button_Text = dis.value.ToString();
                        calculate();
                        Fill_safi_price();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Records an amount paid and derives the remaining amount from the bill total shown on the
        /// form.
        /// </summary>
        private void btn_payment_Click(object sender, EventArgs e)
        {
            // Index 0 of the payment type list returns before the permission check, so the payment
            // dialog never opens for that type.
            if (cboTypePayment.SelectedIndex == 0) return;
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + f_bill_type + "_" + btn_payment.Name, frm_login.user_id))
            {
                message a = new message("ليس لديك صلاحية الوصول ");
                a.ShowDialog();
            }
            else
            {
                if (string.IsNullOrEmpty(txtCurValue.Text))
                {
                    message a = new message("الرجاء ادخال تعادل العملة");
                    a.ShowDialog();
                    return;
                }
                double curvalue = Convert.ToDouble(txtCurValue.Text);
                addPayment dis = new addPayment(Convert.ToDouble(txtPayment.Button_Text), curvalue);
                switch (dis.ShowDialog())
                {
                    case DialogResult.Yes:
                        txtPayment.Button_Text = dis.value.ToString();
                        // Remaining is the bill total minus the new payment; for example a total
                        // of 1500 and a payment of 400 show 1100. The total is parsed from its
                        // displayed text.
                        txtRemailn.Button_Text = (double.Parse(txtBillSum.Button_Text) - dis.value).ToString();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Each time a grid cell editor appears, Control_KeyPress is attached to it so typed
        /// characters are filtered by column; any failure is swallowed by the empty catch.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Filters keystrokes by the column being edited: columns 6 to 16 accept digits, a decimal
        /// point and control keys, columns 5 and 17 accept digits and control keys only, and every
        /// other column is not filtered.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_items.CurrentCell.ColumnIndex == 6 || dg_items.CurrentCell.ColumnIndex == 7 ||
               dg_items.CurrentCell.ColumnIndex == 8 || dg_items.CurrentCell.ColumnIndex == 9
               || dg_items.CurrentCell.ColumnIndex == 10 || dg_items.CurrentCell.ColumnIndex == 11 ||
               dg_items.CurrentCell.ColumnIndex == 12 || dg_items.CurrentCell.ColumnIndex == 13
               || dg_items.CurrentCell.ColumnIndex == 14 || dg_items.CurrentCell.ColumnIndex == 15
               || dg_items.CurrentCell.ColumnIndex == 16)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                 && e.KeyChar != '.')
                {
                    // Setting Handled drops the character before it reaches the editor; control
                    // keys such as Backspace still pass through.
                    e.Handled = true;
                }
            // These two columns take whole numbers, so the decimal point is rejected here as well.
            if (dg_items.CurrentCell.ColumnIndex == 17
                || dg_items.CurrentCell.ColumnIndex == 5)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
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
        /// Restores the normal selection colours on column 2 of every row, undoing the yellow and
        /// green highlight that select_match puts on a matched cell.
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
        /// Counts rows whose column 2 text starts with the search text, ignoring case under the
        /// invariant culture, and rebuilds index_match_list with their row indexes in grid order.
        /// The list is replaced on each call, so select_match always walks the current matches.
        /// </summary>
        private int num_match()
        {
            int match_num = 0;
            index_match_list = new List<int>();
            // Any exception, such as a row whose column 2 value is null, ends the scan early and
            // the count reached so far is returned.
            try
            {
                dg_items.ClearSelection();
                foreach (DataGridViewRow row in dg_items.Rows)
                {
                    if (row.Cells[2].Value.ToString().StartsWith(txt_search.Text, true,
                        System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index); match_num++;
                    }
                }
            }
            catch (Exception) { }
            return match_num;
        }
        /// <summary>
        /// Moves the shared index i forward or back through index_match_list and wraps at both
        /// ends, then scrolls to that row and highlights its column 2 cell. Example: with 3 matches
        /// and i at 2, next makes i 3, which wraps to 0; previous from 0 wraps to 2.
        /// </summary>
        private void select_match(bool is_next)
        {
            // Nothing happens while the box is empty or still holds its fixed hint text.
            if (string.IsNullOrEmpty(txt_search.Text)
                       || txt_search.Text.Equals("بحث عن مادة"))
                return;
            // The match count is recomputed on every step, so the label and the list reflect the
            // grid as it is now.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_items.ClearSelection();
                if (is_next)
                    i++;
                else i--;
                // With no matches the wrap leaves i at 0 or -1, the lookup into the empty list
                // throws, and the catch leaves the grid with nothing selected.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0) i = index_match_list.Count - 1;
                int index = index_match_list[i];

                // The matched row is scrolled to the top of the view first, then its name cell is
                // selected and coloured.
                dg_items.FirstDisplayedScrollingRowIndex = index;
                dg_items.Rows[index].Cells[2].Selected = true;
                dg_items.Rows[index].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[index].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception) { }
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        /// <summary>
        /// This handler and pic_next_Click both step to the next match; txt_search_KeyDown also
        /// calls this one directly with null arguments.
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
        /// On Enter, the search text goes to Items_class.get_items for the current bill type; if
        /// the returned text has a dash, the second dash-separated part becomes the search text.
        /// Example: "12-Sugar-1kg" gives "Sugar". Then the next match is selected.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class item = new Items_class();
                item.db = db;
                string items_ids = "";
                string itemName = item.get_items(txt_search.Text, f_bill_type, false, ref items_ids);
                if (itemName.Contains('-'))
                {
                    string[] arr = itemName.Split('-');
                    txt_search.Text = arr[1];
                }
                pictureBox2_Click(null, null);


            }
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Next-bill button. When id is 0 or more it calls btn_cancel_Click instead of moving;
        /// otherwise it loads the bill that next_id returns for the id shown.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int curr_id = 0;
                try
                {
                    // An empty or non-numeric id box leaves curr_id at 0, and that 0 is what
                    // next_id receives.
                    curr_id = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception) { }
                current_bill(next_id(curr_id));
            }
        }

        /// <summary>
        /// Last-bill button; unlike next and previous it still moves after calling cancel when id
        /// is 0 or more.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            if (id >= 0) cancel();
            current_bill(last_id());
        }

        /// <summary>
        /// Previous-bill button, same rules as the next-bill button but with prev_id.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int curr_id = 0;
                try
                {
                    curr_id = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception) { }
                current_bill(prev_id(curr_id));
            }
        }

        /// <summary>
        /// First-bill button; calls cancel when id is 0 or more, then loads first_id().
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (id >= 0) cancel();
            current_bill(first_id());
        }

        private void cboTypePayment_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the shown bill after a permission check and a confirmation, records the deletion
        /// as move type 2 by the current user, can start the background recalculation, then shows
        /// the next stored bill of the same type or clears the form.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            // The bill date is read before anything is deleted because it is the starting date
            // handed to backgroundWorker1.
            DateTime d = dateTimePicker1.Value;
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + f_bill_type + "_" + btn_delete.Name, frm_login.user_id))
            {
                message a = new message("ليس لديك صلاحية الوصول ");
                a.ShowDialog();
            }
            else
            {
                // An empty id box or an id of 0 ends the handler without deleting anything.
                if (string.IsNullOrEmpty(txt_id.Button_Text)
                    || Convert.ToInt32(txt_id.Button_Text) == 0)
                {
                    return;
                }
                Bill_class bill = new Bill_class();
                bill.db = db;
                // is_del_change_avg in the first general-settings row decides whether deletion
                // starts backgroundWorker1; the busy check only matters then, because
                // RunWorkerAsync on a worker that is still running throws.
                bool is_change = Convert.ToBoolean(db.pSelect("select is_del_change_avg from tbl_general_setting").Rows[0][0]);
                if (is_change )
                    if (backgroundWorker1.IsBusy)
                {
                    MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                    return;
                }
                    MyDialogResult_frm dis = new MyDialogResult_frm("تقوم بحذف فاتورة .هل تريد المتابعة؟");
                switch (dis.ShowDialog())
                {
                    case DialogResult.Yes:
                        int recordno = Convert.ToInt32(txt_id.Button_Text);
                        int curr_billnumber = Convert.ToInt32(txt_bill_no.Button_Text);
                        List<move_bill_class> list = new List<move_bill_class>();
                        string user_name = frm_login.user_name;
                        // The user id is looked up by the logged-in user name rather than taken
                        // from frm_login.user_id; the name must match a row or Rows[0] throws.
                        int user_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a"
                        , "@a", user_name, false).Rows[0][0].ToString());
                        int type_move = 2;
                        list.Add(new move_bill_class(user_id, type_move, DateTime.Now));
                        // bill.del receives the record id, the bill number, the bill type and the
                        // one-entry move list built above.
                        bill.del(recordno, curr_billnumber, f_bill_type, list);
                        if (is_change)
                            backgroundWorker1.RunWorkerAsync(d);                     
                        string branch = "";
                        int idbranch = frm_login.branch_id;
                        // A branch id above 1 limits the next-bill search to that branch; 1 or
                        // below accepts any branch id from 1 up.
                        if (idbranch > 1)
                        {
                            branch = " and f_branch_id=" + idbranch;
                        }
                        else branch = " and f_branch_id>=1";

                        // MIN(id) over higher ids of the same type picks the bill that followed
                        // the deleted one; for example deleting id 40 while 38, 41 and 45 remain
                        // loads 41.
                        DataTable dtmin = db.pSelect("SELECT MIN(id) from tbl_bills where id>"
                        + recordno + " and  f_bill_type=" + f_bill_type+branch);
                        int old_record = 0;
                        // When no later bill exists MIN gives NULL and the conversion fails; that,
                        // or a failure in current_bill, falls to the catch, which clears the form
                        // through btn_cancel_Click.
                        try
                        {
                            old_record = Convert.ToInt32(dtmin.Rows[0][0].ToString());
                            current_bill(old_record);
                        }
                        catch (Exception)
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
        /// Opens frm_bill_mov with the shown record id after the permission check; an empty id box
        /// does nothing.
        /// </summary>
        private void btn_mov_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + f_bill_type + "_" + btn_mov.Name, frm_login.user_id))
            {
                message a = new message("ليس لديك صلاحية الوصول ");
                a.ShowDialog();
            }
            else
            {
                if (string.IsNullOrEmpty(txt_id.Button_Text)) { return; }
                int recordno = Convert.ToInt32(txt_id.Button_Text);
                frm_bill_mov frm = new frm_bill_mov(recordno);
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Runs on the worker thread with the date passed to RunWorkerAsync, calling
        /// update_bill_after through a new Bill_class that shares the form's db object.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class bill = new Bill_class();
            bill.db = db;
            bill.update_bill_after(Convert.ToDateTime( e.Argument));
        }

        /// <summary>
        /// On Enter, replaces the typed branch text with the name from get_branches, then calls
        /// bill_number so the number is recomputed after the branch changes.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch = new Branch_Class();
                branch.db = db;
                string brnName = branch.get_branches(txtBranch.Text);
                txtBranch.Text = brnName;
                bill_number();
            }
        }

        /// <summary>
        /// Same as pressing Enter in the branch box, but the name comes from select_branch_frm;
        /// whatever the dialog holds in f_branch_name is used however it was closed.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm bra = new select_branch_frm(txtBranch.Text);
            bra.ShowDialog();
            txtBranch.Text = bra.f_branch_name;
            bill_number();
        }

        /// <summary>
        /// On Enter, resolves the typed mandob name with get_mandobs and fills the percent box from
        /// getmandobtDiscount for the resolved name.
        /// </summary>
        private void txt_mandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class client = new Mandob_class();
                client.db = db;
                string clientName = client.get_mandobs(txt_mandob.Text);
                txt_mandob.Text = clientName;
                txtMandobPercent.Text = client.getmandobtDiscount(clientName).ToString();
            }
        }

        /// <summary>
        /// Picks a mandob through select_mandob_frm and fills the percent the same way; mandob_name
        /// is used however the dialog was closed.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            select_mandob_frm man = new select_mandob_frm(txt_mandob.Text);
            man.ShowDialog();
            txt_mandob.Text = man.mandob_name;
            Mandob_class mandob = new Mandob_class();
            mandob.db = db;
            txtMandobPercent.Text = mandob.getmandobtDiscount(man.mandob_name).ToString();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the base handler first, then applies the checks; a Windows shutdown skips all of
        /// them and an id below 0 lets the form close without questions.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            if (id >= 0)
            {
                System.ComponentModel.CancelEventArgs cancel = new System.ComponentModel.CancelEventArgs();
                // With an open bill and a busy worker, the close is refused and Application.Exit
                // is called with a CancelEventArgs already marked cancelled.
                if (backgroundWorker1.IsBusy)
                {
                    // The form is maximised and brought forward so the message appears over the
                    // bill that blocks the close.
                    WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message ms = new message("لديك عمليات تجري بالخلفية .الرجاء الانتظار قليلا ثم حاول مجددا");
                    ms.ShowDialog();
                    e.Cancel = true;
                    cancel.Cancel = true;
                    Application.Exit(cancel);
                }
                else if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message ms = new message("لديك فواتير غير محفوظة .الرجاء حفظ الفاتورة قبل اغلاق البرنامج");
                    ms.ShowDialog();
                    e.Cancel = true;
                    cancel.Cancel = true;
                    Application.Exit(cancel);
                }
                else
                {
                    MyDialogResult_frm d = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                    // Only No keeps the form open; Yes or any other result lets the close go
                    // ahead.
                    switch (d.ShowDialog())
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            e.Cancel = true;
                            break;
                    }
                    }
            }
            else e.Cancel = false;

        }

        /// <summary>
        /// Before a cell edit starts, keeps the value the cell held: column 2 into current_item and
        /// column 7 into current_w_safi.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int index = dg_items.CurrentCell.ColumnIndex;
            if (index == 2)
            {
                try
                {
                    // A null name throws on ToString, so current_item keeps its earlier value.
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception ex) { }
            }
            else if(index==7)
            {
                try
                {
                    // A null value converts to 0, while non-numeric text throws and keeps the
                    // earlier current_w_safi.
                    current_w_safi = Convert.ToDouble(dg_items.CurrentCell.Value);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Emptying the mandob name resets the percent to 0, since no mandob is left to take a
        /// percent from.
        /// </summary>
        private void txt_mandob_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_mandob.Text))
                txtMandobPercent.Text = "0";
        }

        /// <summary>
        /// Builds a report from the grid rows and the shop's print settings, adds the client's
        /// prior and final balances, and shows it in reportviewerbills.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + f_bill_type + "_" + btn_print.Name, frm_login.user_id))
            {
                message a = new message("ليس لديك صلاحية الوصول ");
                a.ShowDialog();
            }
            else
            {
                #region الحصول على بيانات الفاتورة
                // Columns are added in grid column order because each cell is copied below by its
                // column index; price_customer is filled separately per row.
                DataTable dt = new DataTable();
                dt.TableName = "xx";
                dt.Columns.Add("id");
                dt.Columns.Add("n");
                dt.Columns.Add("item");
                dt.Columns.Add("symbol");
                dt.Columns.Add("unit");
                dt.Columns.Add("count");
                dt.Columns.Add("w_ka");
                dt.Columns.Add("w_safi");
                dt.Columns.Add("price");
                dt.Columns.Add("total");
                dt.Columns.Add("discountw");
                dt.Columns.Add("discountpercent");
                dt.Columns.Add("discount");
                dt.Columns.Add("extarpercent");
                dt.Columns.Add("extra");
                dt.Columns.Add("safi");
                dt.Columns.Add("safiprice");
                dt.Columns.Add("prize");
                dt.Columns.Add("price_customer");
                Items_class item = new Items_class();
                item.db = db;
                Units_class unit = new Units_class();
                unit.db = db;
                double value_to= Convert.ToDouble(txtCurValue.Text);
                foreach (DataGridViewRow r in dg_items.Rows)
                {
                    // The grid's blank new-entry row is skipped so it never prints.
                    if (r.IsNewRow) continue;
                    DataRow row = dt.NewRow();
                    foreach (DataGridViewCell cell in r.Cells)
                    {
                        // Each cell value is copied to the same index, with null stored as DBNull.
                        row[cell.ColumnIndex] = cell.Value ?? DBNull.Value;
                        // For the item-name column the customer sell price is looked up: item id
                        // from the name, the unit's rate for that item, then get_one_prices with
                        // f_sell_price at the bill's currency rate.
                        if (cell.ColumnIndex == 2)
                        {
                            int itemid = item.getItemtId(Convert.ToString(cell.Value));
                            string unit_name = Convert.ToString(r.Cells["cl_item_unit"].Value);
                            double unit_rate = unit.get_unit_Rate(unit_name, itemid);
                            double price = unit.get_one_prices(unit_name, itemid, value_to, "f_sell_price", unit_rate);
                            row["price_customer"] = price;
                        }
                    }
                    dt.Rows.Add(row);
                }
                #endregion
                // With no item rows the handler returns before reading any print settings.
                if (dt.Rows.Count == 0) return;
                #region بيانات الطباعة
                DataTable dtprint = db.pSelect("select * from tbl_print_setting");
                // The logo is sent to the report as a Base64 string because report parameters
                // carry only text. The first settings row must exist; with no logo the text is empty.
                Byte[] data = dtprint.Rows[0]["logo"] as Byte[];
                string logo = data == null ? "" : Convert.ToBase64String(data);
                string company = Convert.ToString(dtprint.Rows[0]["company"]);
                string phone1 = Convert.ToString(dtprint.Rows[0]["phone1"]);
                string phone2 = Convert.ToString(dtprint.Rows[0]["phone2"]);
                string mobile1 = Convert.ToString(dtprint.Rows[0]["mobile1"]);
                string mobile2 = Convert.ToString(dtprint.Rows[0]["mobile2"]);
                string fax = Convert.ToString(dtprint.Rows[0]["fax"]);
                string address = Convert.ToString(dtprint.Rows[0]["address"]);
                string notice = Convert.ToString(dtprint.Rows[0]["notice"]);
                string segelt = Convert.ToString(dtprint.Rows[0]["segelt"]);
                string segels = Convert.ToString(dtprint.Rows[0]["segels"]);
                string phone = "";
                // billsize selects both the header layout below and the report file: 0 and 1 use
                // their own layouts, any other value uses the third.
                int size = Convert.ToInt32(dtprint.Rows[0]["billsize"]);
                // Two numbers are joined with a dash; with one or none, plain concatenation leaves
                // just the one present or an empty string.
                if (!string.IsNullOrEmpty(phone1)
                    && !string.IsNullOrEmpty(phone2))
                {
                    phone = phone1 + "-" + phone2;
                }
                else
                {
                    phone = phone1 + phone2;
                }
                string mobile = "";
                if (!string.IsNullOrEmpty(mobile1)
                    && !string.IsNullOrEmpty(mobile2))
                {
                    mobile = mobile1 + "-" + mobile2;
                }
                else
                {
                    mobile = mobile1 + mobile2;
                }
                // The two register numbers get their label prefixes only when present, so empty
                // values add nothing to the header.
                if (!string.IsNullOrEmpty(segelt))
                {
                    segelt = "س.ت:" + segelt;
                }
                if (!string.IsNullOrEmpty(segels))
                {
                    segels = "س.ص:" + segels;
                }
                string info = "";
                // Size 2 builds a shorter header with the first available phone and mobile and no
                // register lines; for example phone1 empty and phone2 "222" gives "Tel:222". Other
                // sizes show both numbers and the register lines.
                if (size == 2)
                {
                    info = address;
                    if (!string.IsNullOrEmpty(address)) { info += Environment.NewLine; }
                    if (!string.IsNullOrEmpty(phone1))
                        info += "Tel:" + phone1;
                    else if (!string.IsNullOrEmpty(phone2))
                        info += "Tel:" + phone2;
                    if (!string.IsNullOrEmpty(mobile1))
                        info += "   Mob:" + mobile1;
                    else if (!string.IsNullOrEmpty(mobile2))
                        info += "   Mob:" + mobile2;
                }
                else
                {
                    info = address;
                    if (!string.IsNullOrEmpty(address)) { info += Environment.NewLine; }
                    if (!string.IsNullOrEmpty(phone))
                        info += "Tel:" + phone;
                    if (!string.IsNullOrEmpty(mobile))
                        info += "   Mob:" + mobile;
                    if (!string.IsNullOrEmpty(segels))
                        info += Environment.NewLine + segels;
                    if (!string.IsNullOrEmpty(segelt))
                        info += "   " + segelt;
                }
                #endregion
                string client = txtClient.Text;
                
                // The currency id is looked up by the name in cboCurrency; a name with no row
                // makes Rows[0] throw.
                int curr = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                int idclient = new Client_class { db = db }.getClienttId(client);
                double ras = 0;
                double ras_last = 0;
                // A negative client id skips the balance lookup and prints both balances as 0.
                if (idclient < 0)
                {
                    ras = 0;
                    ras_last = 0;
                }
                else
                {
                    ras = get_ras(idclient, curr, value_to, frm_login.branch_id, dateTimePicker1.Value);
                    // For the cash payment type the final balance equals the prior one; otherwise
                    // the bill total is added, so a prior 300 and a bill of 200 give 500.
                    if (cboTypePayment.Text == "نقدا")
                        ras_last = ras;
                    else ras_last = ras + Convert.ToDouble(txtBillSum.Button_Text);
                }
                // Exactly 22 parameters, indexed 0 to 21; SetParameters needs each name to exist
                // in the chosen report.
                ReportParameter[] rds = new ReportParameter[22];
                string title = "";
                // Only bill types 1, 4 and 19 get a title; any other type prints an empty title in
                // front of the payment type and client.
                if (f_bill_type == 1)
                    title = "فاتورة مبيعات";
                else if (f_bill_type == 4)
                    title = "فاتورة مرتجع مبيعات";
                else if (f_bill_type == 19)
                    title = "فاتورة مبيعات نقدية";
                string mster = string.Empty;
                // The form of address before the client name depends on the company type chosen
                // when the company file was selected.
                if (select_company_file.company_type.Equals("صيدليات"))
                {
                    mster = " للدكتور/ة";
                }
                else
                {
                    mster = " للسيد/ة";
                }
                rds[0] = new ReportParameter("title", title + " " + cboTypePayment.Text + mster + " " + client);
                rds[1] = new ReportParameter("company", company);
                rds[2] = new ReportParameter("info", info);
                rds[3] = new ReportParameter("notice", notice);
                rds[4] = new ReportParameter("billno", "رقم الفاتورة : " + txt_bill_no.Button_Text);
                rds[5] = new ReportParameter("billdate", "تاريخ الفاتورة : " + dateTimePicker1.Value.ToShortDateString());
                rds[6] = new ReportParameter("pendiscount", "حسم الأقلام : " + txtPenDiscount.Button_Text);
                rds[7] = new ReportParameter("penextra", "إضافي الأقلام : " + txtPenExtra.Button_Text);
                rds[8] = new ReportParameter("billdiscount", "حسم الفاتورة : " + txtBillDiscount.Button_Text);
                rds[9] = new ReportParameter("billextra", "إضافي الفاتورة: " + txtBillExtra.Button_Text);

                // Sizes 0 and 1 print a labelled net value; larger sizes print the bare number.
                if (size <= 1)
                    rds[10] = new ReportParameter("billvalue", "الصافي : " + txtBillSum.Button_Text);
                else rds[10] = new ReportParameter("billvalue", txtBillSum.Button_Text);
                rds[11] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
                rds[12] = new ReportParameter("logo", logo);
                rds[13] = new ReportParameter("user", "المستخدم : " + frm_login.user_name);
                // Total discount is the line discounts plus the bill discount, and total extra is
                // built the same way; both are parsed from displayed text.
                double totaldis = Convert.ToDouble(txtPenDiscount.Button_Text) + Convert.ToDouble(txtBillDiscount.Button_Text);
                rds[14] = new ReportParameter("totaldiscount", totaldis.ToString());
                double totalextra = Convert.ToDouble(txtPenExtra.Button_Text) + Convert.ToDouble(txtBillExtra.Button_Text);
                rds[15] = new ReportParameter("totalextra", totalextra.ToString());
                rds[16] = new ReportParameter("totalbill", txtPenSum.Button_Text);
                rds[17] = new ReportParameter("ras", "رصيد سابق : " + ras);
                rds[18] = new ReportParameter("raslast", "رصيد نهائي : " + ras_last);
                rds[19] = new ReportParameter("numpen", "عدد الأقلام : " + lblnumpen.Button_Text);
                rds[20] = new ReportParameter("sumvalue", "مجموع الكمية : " + lblsumvalue.Button_Text);
                rds[21] = new ReportParameter("iso", " الايصال : " + txtIso.Text);
                reportviewerbills fr = new reportviewerbills(dt);
                // Size 0 uses the A4 layout, size 1 the A5 layout, and any other size the third
                // layout.
                if (size == 0) fr.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA4.rdlc";
                else if (size == 1) fr.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA5.rdlc";
                else
                    fr.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbillssell8.rdlc";
                fr.reportViewer1.LocalReport.SetParameters(rds);
                fr.ShowDialog();
            }
        }
        /// <summary>
        /// Prior balance of a client in one currency is the debit sum minus the credit sum from
        /// sum_mad_da_now for entries dated before date; for example debits of 1000 and credits of
        /// 650 give 350.
        /// </summary>
        public double get_ras(int f_client_id, int f_curr_id_to, double f_curr_value_to, int f_branch_id, DateTime date)
        {
            double sum_mad = 0;
            double sum_da = 0;
            sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to,
                f_client_id, f_branch_id, date);
            double ras = sum_mad - sum_da;
            return ras;
        }
        /// <summary>
        /// Adds to the caller's totals without resetting them, which is why get_ras starts both at
        /// 0. It reads vouchers of types 9 to 12 and non-cash bills for one client and branch, both
        /// strictly before date.
        /// </summary>
        public void sum_mad_da_now(ref double sum_mad, ref double sum_da, int f_curr_id_to,
     double f_curr_value_to, int f_client_id, int f_branch_id, DateTime date)
        {
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            // Amounts in another currency are converted with convertCurrency from that row's
            // stored curr_value to f_curr_value_to.
            DataTable dtsan = db.pSelect("select * from tbl_sand where "
+ "(f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and "
+ " f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id
+ " and f_sanad_date<@date ", "@date", date);
            for (int i = 0; i < dtsan.Rows.Count; i++)
            {
                int curr_id = Convert.ToInt32(dtsan.Rows[i]["f_curr_id"]);
                // One extra query per row fetches that row's currency value; the currency must
                // exist or Rows[0] throws.
                double value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id="
                + curr_id).Rows[0][0]);
                // Rows already in the target currency are added as they are, with no conversion.
                if (curr_id == f_curr_id_to)
                {
                    sum_mad = sum_mad + Convert.ToDouble(dtsan.Rows[i]["f_mad"]);
                    sum_da = sum_da + Convert.ToDouble(dtsan.Rows[i]["f_da"]);
                }
                else
                {
                    sum_mad = sum_mad + curr.convertCurrency(Convert.ToDouble(dtsan.Rows[i]["f_mad"]), value, f_curr_value_to);
                    sum_da = sum_da + curr.convertCurrency(Convert.ToDouble(dtsan.Rows[i]["f_da"]), value, f_curr_value_to);
                }
            }

            DataTable dt = db.pSelect("select * from tbl_bills where f_client_id="
                + f_client_id + "and f_branch_id=" + f_branch_id
                + " and  f_is_cash='false'  and f_bill_date<@date",
                "@date", date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                double value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id="
                + curr_id).Rows[0][0]);
                int btype = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                // Types 1, 5, 6, 8 and 19 count the net as debit and the payment as credit; for
                // example a 500 bill with 200 paid adds a net 300.
                if (btype == 1 || btype == 5 || btype == 6 || btype == 8 || btype == 19)
                {
                    if (curr_id == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                        sum_da = sum_da + Convert.ToDouble(dt.Rows[i]["f_payment"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + curr.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to);
                        sum_da = sum_da + curr.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to);
                    }
                }
                else if (btype == 2 || btype == 3 || btype == 4 || btype == 7)
                {
                    if (curr_id == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt.Rows[i]["f_payment"]);
                        sum_da = sum_da + Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + curr.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to);
                        sum_da = sum_da + curr.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to);
                    }
                }
            }
        }

        /// <summary>
        /// Releasing Delete in the grid removes the selected rows only with the row-delete
        /// permission and only when id is 0 or more.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (!new Users_class { db = db }.is_active(this.Name + f_bill_type + "_delete_row", frm_login.user_id))
                {
                    message a = new message("ليس لديك صلاحية الوصول ");
                    a.ShowDialog();
                }
                else if (id >= 0)
                {
                    delfromunit();

                }
            }
        }
        /// <summary>
        /// Collects each distinct row that owns a selected cell, skipping the new-entry row, before
        /// removing any, since removing a row changes SelectedCells. Then it renumbers rows and
        /// recomputes totals in the same order as other edits.
        /// </summary>
        private void delfromunit()
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewCell c in dg_items.SelectedCells)
            {
                if (!rows.Contains(c.OwningRow) && !c.OwningRow.IsNewRow)
                    rows.Add(c.OwningRow);
            }
            foreach (DataGridViewRow row in rows)
            {
                dg_items.Rows.Remove(row);
            }
            numeric_rows();
            calculate();
            Fill_safi_price();
        }

        /// <summary>
        /// Opens the item card for the current row's item name in a non-modal Frm_Items, under the
        /// separate Frm_Items permission; a row without a name does nothing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!new Users_class {db=db}.is_active("Frm_Items",frm_login.user_id))
            {
                message a = new message("ليس لديك صلاحية الوصول ");
                a.ShowDialog();
            }
            else
            {
                string nameItem = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(nameItem)) return;
                Items_class item = new Items_class { db = db };
                int itemid = item.getItemtId(nameItem);
                Frm_Items frm = new Frm_Items(itemid,"","");
                frm.Show();
            }
        }
    }
}
