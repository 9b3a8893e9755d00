/*
 * Drives a bill-entry form: saving, deleting, printing, record navigation, discount, extra and
 * payment dialogs, grid input filtering and in-grid search. Saving reads the grid and header
 * fields into a Bill_class holding detail and movement lists, then calls add() or update()
 * depending on whether id is 0 or above 0. Save and delete both start backgroundWorker1 with a
 * date, which passes it to update_bill_after, so each checks IsBusy first. Most actions first ask
 * Users_class.is_active with a key built from the form name, f_bill_type and a control name.
 * Search keeps index_match_list and the cursor i between clicks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

using System.Globalization;
namespace Melrero
{
    public partial class frm_positive_bills : Form
    {
        /// <summary>
        /// Validates, confirms and stores the bill. The steps are ordered so that nothing is
        /// written until every check and every confirmation has passed.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Without committing, a value still being typed in the grid would be missing from the
            // table that getDataTable reads below.
            if (dg_items.IsCurrentCellDirty)
            {
                //force the cell to commit it's changes
                dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);

                //end editing on the current row so that LastRow.DataBound event fires
                dg_items.EndEdit();
            }

            if (!check()) return;
            // The currency equivalence value is read only after check() succeeds, and is passed
            // both to fill_list and to the bill as its exchange value.
            double total = double.Parse(txtCurValue.Text);

            // RunWorkerAsync throws when the worker is already running, so a save during a running
            // recalculation is refused here rather than after the write.
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                return;
            }
            // An id of 0 gets the add confirmation, which includes the payment type text; an id
            // above 0 gets the edit confirmation. Answering No stops the save before anything is
            // written.
            if (id == 0)
            { 
                MyDialogResult_frm my = new MyDialogResult_frm(" فاتورة  " + cboTypePayment.Text + Environment.NewLine + "تقوم باضافة فاتورة .هل تريد المتابعة؟");
                if (my.ShowDialog() == DialogResult.No) return;
            }
            else if (id > 0)
            { 
                MyDialogResult_frm my = new MyDialogResult_frm("تقوم بتعديل فاتورة .هل تريد المتابعة؟");
                if (my.ShowDialog() == DialogResult.No) return;
            }

            // checkAlarm returns warning text for the rows; any non-empty text is shown with a
            // Yes/No question, and No abandons the save.
            StringBuilder alarmItems = checkAlarm();
            if (!string.IsNullOrEmpty(alarmItems.ToString()))
            {
                alarmItems.Append(Environment.NewLine  +Environment.NewLine +"هل تريد المتابعة؟");
                DialogResult dialogResult = MessageBox.Show(this, alarmItems.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No) return;
            }
             //********* list detailes*************
            List<Bill_detail_class> list_detail = fill_list(getDataTable(), total); 
            // A row that can't be read was shown by fill_list; nothing is saved without it.
            if (list_detail == null) return;
            Items_class itemT = new Items_class();
            itemT.db = db;

            Units_class unitT = new Units_class(); unitT.db = db;
            Client_class client = new Client_class(); client.db = db;
            Store_Class store = new Store_Class(); store.db = db;
            Currency_Class currency = new Currency_Class(); currency.db = db;

            //********* list move********************
            List<move_bill_class> list_move = new List<move_bill_class>();
           
            string userName = frm_login.user_name;
            // The user id is looked up by the logged-in user name, and the first cell of the first
            // row is read, so a matching row in tbl_users is required.
            int Fuser=Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", userName,false).Rows[0][0].ToString());
            int operation = 0;
            // The operation code goes into the movement record: 0 for an add and 1 for an update;
            // delete uses 2.
            if (id == 0) operation = 0;
            else if (id > 0) operation = 1;
            list_move.Add(new move_bill_class(Fuser, operation, DateTime.Now));
            

            // The header totals are parsed from the text shown in the summary controls, so these
            // must already hold numbers produced by calculate().
            int f_bill_number = Convert.ToInt32(txt_bill_no.Button_Text);
            double f_total = Convert.ToDouble(txtPenSum.Button_Text);
             double f_discount= double.Parse(txtBillDiscount.Button_Text);
            double f_extra = double.Parse(txtBillExtra.Button_Text);
            double f_value = Convert.ToDouble(txtBillSum.Button_Text);

            int paymentst = cboTypePayment.SelectedIndex;
            // Payment type index 0 sets f_payment to true; btn_payment_Click uses the same index
            // to refuse payment entry.
            bool f_payment = false; if (paymentst == 0) f_payment = true; else f_payment = false;

            DateTime f_date = dateTimePicker1.Value;
             
            // Client, currency and store names are turned into ids through their classes' lookups,
            // all sharing the same db.
            int f_clientid = client.getClienttId(txtClient.Text);
            int f_currency = currency.getCurrencyId(cboCurrency.Text);
            int f_storeid = store.getStoretId(txtStore.Text);
             double safi = Convert.ToDouble(txtPayment.Button_Text);double safigil=Convert.ToDouble(txtRemailn.Button_Text);
            string branch = txtBranch.Text; Branch_Class bransh = new Branch_Class(); bransh.db = db; int f_baranchid = 0;
            // An empty branch box falls back to the branch of the logged-in user.
            if (string.IsNullOrEmpty(branch))
             {
                 f_baranchid = frm_login.branch_id;
             }
             else
             {
                 f_baranchid = bransh.getbranchtId(branch);
             }
            int f_mandobid=0;
            string mandob=txt_mandob.Text;  ; Mandob_class man = new Mandob_class(); man.db = db; 
             
            // An empty mandob box stores id 0 instead of calling the lookup.
            if(String.IsNullOrEmpty( mandob))
            {
                f_mandobid=0;
            }
            else
            {
                f_mandobid = man.getmandobtId(mandob);
            }

         
            double f_mandob_percent = 0;
            // A percent that doesn't parse leaves f_mandob_percent at 0 rather than stopping the
            // save.
            try
            {
                f_mandob_percent = Convert.ToDouble(txtMandobPercent.Text);
            }
            catch (Exception) { }

             int is_safi = 0;
           // is_safi is 0 when f_payment is true or the remaining amount is 0. Otherwise it is 1
           // when the whole value remains and 2 when part remains; for example, with a value of
           // 500, a remaining 500 gives 1 and a remaining 200 gives 2.
           if(f_payment|| (!f_payment && safigil==0)) is_safi=0;
           else
           {
               if (f_value == safigil) is_safi = 1; else is_safi = 2;
           }


        // The detail rows and the single movement entry travel inside the bill object, so add()
        // and update() receive them together with the header.
        Bill_class att = new Bill_class(f_bill_number,f_bill_type,f_total,f_discount,f_extra,f_value, f_payment, f_date, txtBian.Text, txtIso.Text, f_clientid, f_currency, total,
               f_storeid,f_storeid, safi,safigil ,f_mandobid,f_baranchid, 0, f_mandob_percent, 0,0,is_safi, 0,
              list_detail, list_move);
            att.db = db;
            att.f_order_id = order_id;

            // When id is negative, neither branch runs, so no add, update or background
            // recalculation happens.
            if (id == 0)
            {
               att.add();
                // Only the first bill saved from an order is tied to it.
                order_id = 0;
                // The bill date goes to the worker as its argument; DoWork converts it back and
                // calls update_bill_after with it.
                backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
                MessageBox.Show( this,"تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btn_cancel_Click(null,null);
            }
            else if(id>0)
            {
                att.update(id);
                backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
                MessageBox.Show(this,"تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The value of id is copied before cancel() runs, so current_bill reloads the
                // record that was just updated.
                int prev_id = id;
                cancel();
                current_bill(prev_id);

            }
         
           

        }

        /// <summary>
        /// Opens the discount dialog for the whole bill; a permission check and a non-empty
        /// currency value are required first.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class(); users_class.db = db;
            // The permission key joins the form name, f_bill_type, "_" and the button name, so
            // each bill type has separate rights for this button.
            if (!users_class.is_active(this.Name + f_bill_type + "_" + btn_discount_bill.Name , frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }

           

            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                message mess = new message("الرجاء ادخال تعادل العملة");
                mess.ShowDialog();
                return;
            }
            double cur= Convert.ToDouble(txtCurValue.Text);

            // The first argument is true here and false in the extra handler; the dialog starts
            // from the current discount and the currency value.
            addDiscountExtra frm = new addDiscountExtra(true, Convert.ToDouble(txtBillDiscount.Button_Text), cur);

            switch (frm.ShowDialog())
            {
                // Only Yes writes the new discount back, and then totals are recalculated with
                // calculate() before Fill_safi_price(). No and Cancel leave the bill untouched.
                case DialogResult.Yes:
                    txtBillDiscount.Button_Text = frm.value.ToString();
                    calculate(); Fill_safi_price();
                    break;
                case DialogResult.No:
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Opens the same dialog as the discount button, in its false mode, for the bill's extra
        /// amount, under its own permission key.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {

            Users_class users_class = new Users_class(); users_class.db = db;
            if (!users_class.is_active(this.Name + f_bill_type + "_" + btn_extra_bill.Name , frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }



            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                message mess = new message("الرجاء ادخال تعادل العملة");
                mess.ShowDialog();
                return;
            }
            double cur = Convert.ToDouble(txtCurValue.Text);
            addDiscountExtra frm = new addDiscountExtra(false,(Convert.ToDouble(txtBillExtra.Button_Text)),cur);


            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    // The accepted value replaces the extra, and then the totals are recalculated
                    // in the same order as for the discount.
                    txtBillExtra.Button_Text  = frm.value.ToString();
                    calculate(); Fill_safi_price(); 
                    break;
                case DialogResult.No:
                    break;
                case DialogResult.Cancel:
                    break;
            }


        }

        /// <summary>
        /// Payment type index 0 returns at once, before the permission check, so no payment can be
        /// entered for that type.
        /// </summary>
        private void btn_payment_Click(object sender, EventArgs e)
        {
            if (cboTypePayment.SelectedIndex == 0) return;

            Users_class users_class = new Users_class(); users_class.db = db;
            if (!users_class.is_active(this.Name +f_bill_type+ "_"+ btn_payment.Name , frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }



            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                message mess = new message("الرجاء ادخال تعادل العملة");
                mess.ShowDialog();
                return;
            }
            double cur= Convert.ToDouble(txtCurValue.Text);
            addPayment frm = new addPayment(Convert.ToDouble(txtPayment.Button_Text), cur);


            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    txtPayment.Button_Text = frm.value.ToString();
                    // The remaining amount is the bill sum minus the accepted payment; for
                    // example, 1000 with a payment of 400 leaves 600.
                    txtRemailn.Button_Text = ((double.Parse(txtBillSum.Button_Text)) - frm.value).ToString(); ;
                    break;
                case DialogResult.No:
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }


        /// <summary>
        /// Attaches the key filter to the grid's editing control each time an edit starts; any
        /// error while attaching is ignored.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Add the event handler.  
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception)
            {
 
            }
           
        }
        /// <summary>
        /// Filters keys typed into grid cells by column. Columns 6 to 16 accept digits, '.' and
        /// control keys such as backspace; columns 5 and 17 accept only digits and control keys.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_items.CurrentCell.ColumnIndex == 6 ||
                dg_items.CurrentCell.ColumnIndex == 7 ||
                dg_items.CurrentCell.ColumnIndex == 8 ||
                dg_items.CurrentCell.ColumnIndex == 9 ||
                dg_items.CurrentCell.ColumnIndex == 10 ||
                dg_items.CurrentCell.ColumnIndex == 11 ||
                dg_items.CurrentCell.ColumnIndex == 12 ||
                dg_items.CurrentCell.ColumnIndex == 13 ||
                dg_items.CurrentCell.ColumnIndex == 14 ||
                dg_items.CurrentCell.ColumnIndex == 15 ||
                 dg_items.CurrentCell.ColumnIndex == 16                 
                )
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                {
                    // Marking the key handled stops it from reaching the cell, so letters never
                    // appear in numeric columns.
                    e.Handled = true;
                }
            if (dg_items.CurrentCell.ColumnIndex == 17||dg_items.CurrentCell.ColumnIndex == 5   
              )
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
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
        /// Resets the selection colors of column 2 in every row to the colors that select_match
        /// changes to yellow and green for a hit.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                  row.Cells[2].Style.SelectionBackColor =System.Drawing.Color.MediumSlateBlue;
                   row.Cells[2].Style.SelectionForeColor =System.Drawing.Color.White;


            }

        }
        /// <summary>
        /// Counts rows whose column 2 text starts with the search text, ignoring case under the
        /// invariant culture, and records their row indexes in index_match_list.
        /// </summary>
        private int num_match()
        {
            int num = 0;
            // The list is rebuilt on every call, so the indexes always match the grid's current
            // rows.
            index_match_list = new List<int>();
            try
            {

                dg_items.ClearSelection();

                foreach (DataGridViewRow row in dg_items.Rows)
                {

                    // A null cell value throws here; the catch then returns the count reached so
                    // far, and the list holds only the matches found before that row.
                    if (row.Cells[2].Value.ToString().StartsWith(txt_search.Text, true, CultureInfo.InvariantCulture)
                        )
                    {
                        index_match_list.Add(row.Index);
                        num++;
                    }
                }

            }
            catch (Exception)
            {
            }
            return num;
        }
        /// <summary>
        /// Moves the search cursor i forward or back through the matches and highlights that cell.
        /// The match count is recomputed on every call.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (String.IsNullOrEmpty(txt_search.Text)) return;
            // Text equal to this fixed string is treated like an empty search.
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            int index;
            try
            {

                dg_items.ClearSelection();
                if(is_next) i++; else i--;
                // The cursor wraps at both ends; for example, with 3 matches, i = 2 plus next
                // becomes 3 and wraps to 0, and i = 0 plus previous becomes -1 and wraps to 2.
                // With no matches, reading index 0 throws, the catch skips it, and nothing is
                // selected.
                if (i > index_match_list.Count - 1) i = 0; else if (i < 0) i = index_match_list.Count - 1;

                index = index_match_list[i];

                // The match is scrolled to the top of the visible rows before it is selected and
                // colored.
                dg_items.FirstDisplayedScrollingRowIndex = index;
                dg_items.Rows[index].Cells[2].Selected = true;
                dg_items.Rows[index].Cells[2].Style.SelectionBackColor = System.Drawing.Color.Yellow;
                dg_items.Rows[index].Cells[2].Style.SelectionForeColor = System.Drawing.Color.Green;

            }
            catch (Exception)
            { 
            }

        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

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
        /// Return resolves the typed text through get_items and then jumps to the next match.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class(); items.db = db;
                string  alt="";
                string scan_text = items.get_items(txt_search.Text, f_bill_type, false, ref alt);
                // When the result has a hyphen, only the piece after the first hyphen is searched;
                // for example, "12-Sugar" becomes "Sugar".
                if (scan_text.Contains('-'))
                {
                    string[] _split = scan_text.Split(new Char[] { '-' });
                    txt_search.Text = _split[1];
                }

                pictureBox2_Click(null, null);
            }
        }

        /// <summary>
        /// Lets the currency value box take only digits, '.' and control keys.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Steps to the next record, but only while id is negative; otherwise this button just runs
        /// the cancel handler and returns.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            if (id >= 0) { btn_cancel_Click(null, null); return; }

            int n = 0;
            // A txt_id that doesn't parse counts as 0 for next_id.
            try { n = Convert.ToInt32(txt_id.Button_Text); }
            catch (Exception) { }
            current_bill(next_id(n));
        }

        /// <summary>
        /// Jumps to the last record; when id is 0 or above, cancel() runs first.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            if (id >= 0) cancel();
            current_bill(last_id());
        }

        /// <summary>
        /// Steps to the previous record under the same rule as the next button: with id at 0 or
        /// above it only runs the cancel handler.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (id >= 0) { btn_cancel_Click(null, null); return; }

            int n = 0;
            try { n = Convert.ToInt32(txt_id.Button_Text); } 
            catch (Exception) {}
            current_bill(prev_id(n));
        }

        /// <summary>
        /// Jumps to the first record, calling cancel() first when id is 0 or above.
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
        /// Deletes the loaded bill after a permission check, a busy check and a confirmation, then
        /// loads the next bill of the same type and branch.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class(); users_class.db = db;
            if (!users_class.is_active(this.Name +f_bill_type+ "_" + btn_delete.Name , frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }


            // The date is read before anything else can reload the form, and it is the date that
            // the recalculation worker receives.
            DateTime valid_date = dateTimePicker1.Value;


            // An empty or zero record number means no stored bill is loaded, so nothing is
            // deleted.
            if (string.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
            { return; }
            Bill_class del_bill = new Bill_class(); del_bill.db = db;

           

            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                return;
            }
            MyDialogResult_frm my = new MyDialogResult_frm("تقوم بحذف فاتورة .هل تريد المتابعة؟");
            switch (my.ShowDialog())
            {
                case DialogResult.Yes:
                    int bill_id = Convert.ToInt32(txt_id.Button_Text);
                    int bill_number = Convert.ToInt32(txt_bill_no.Button_Text);
                    List<move_bill_class> list_move = new List<move_bill_class>();

                    string userName = frm_login.user_name;
                    int Fuser = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", userName,false).Rows[0][0].ToString());
                    int operation =2;
                    list_move.Add(new move_bill_class(Fuser, operation, DateTime.Now));


                    // The movement entry with operation 2 goes to del together with the bill's id,
                    // number and type.
                    del_bill.del(bill_id, bill_number, f_bill_type, list_move);
                    backgroundWorker1.RunWorkerAsync(valid_date);
                    string branch = "";
                    int f_bra = frm_login.branch_id;
                    // A login branch above 1 limits the search to that branch; for example, branch
                    // 3 gives " and f_branch_id=3", while branch 1 or lower gives " and
                    // f_branch_id>=1".
                    if (f_bra > 1) { branch = " and f_branch_id=" + f_bra; } else branch = " and f_branch_id>=1";

                    // MIN over an empty set returns DBNull, its text is "", and Convert.ToInt32
                    // then throws. The catch turns that case, or a failure inside current_bill,
                    // into the cancel handler.
                    DataTable t = db.pSelect("SELECT MIN(id) from tbl_bills where id>" + (bill_id) + " and  f_bill_type=" + this.f_bill_type +branch);
                    int next_bill_id = 0;
                    try
                    {
                        next_bill_id = Convert.ToInt32(t.Rows[0][0].ToString());
                        current_bill(next_bill_id);
                    }
                    catch (Exception)
                    { 
                        btn_cancel_Click(null, null); return;
                    }

                    break;
                case DialogResult.No:
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Opens the movement history window for the record number in txt_id, after a permission
        /// check.
        /// </summary>
        private void btn_mov_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class(); users_class.db = db;
            if (!users_class.is_active(this.Name + f_bill_type + "_" + btn_mov.Name, frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }


            if (string.IsNullOrEmpty(txt_id.Button_Text))
            { return; }

            // This local id hides the field of the same name; the field is not changed.
            int id = Convert.ToInt32(txt_id.Button_Text);

            frm_bill_mov frm = new frm_bill_mov(id);
            frm.ShowDialog();
            

        }

         
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread with the date passed to RunWorkerAsync and calls
        /// update_bill_after for that date.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
             Bill_class bill = new Bill_class(); bill.db = db;
            
             bill.update_bill_after(Convert.ToDateTime(e.Argument));
        }



        private void shadi_Simple_Group4_Paint(object sender, PaintEventArgs e)
        {

        }
        
        /// <summary>
        /// Return replaces the typed branch text with the name get_branches resolves, then calls
        /// bill_number().
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branche = new Branch_Class(); branche.db = db;
                string br = branche.get_branches(txtBranch.Text);
                txtBranch.Text = br;
                bill_number();
            }

        }

        /// <summary>
        /// Takes the branch name from the selection dialog after it closes, then calls
        /// bill_number(), as the Return key does.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog(); txtBranch.Text = frm.f_branch_name;
            bill_number();

        }

        /// <summary>
        /// Return resolves the typed name to a mandob and fills the percent box from that mandob's
        /// discount.
        /// </summary>
        private void txt_mandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class mandob = new Mandob_class(); mandob.db = db;
                string mand = mandob.get_mandobs(txt_mandob.Text);
                txt_mandob.Text = mand;
                txtMandobPercent.Text = mandob.getmandobtDiscount(mand).ToString();

            }
        }

        /// <summary>
        /// Takes the mandob name from the picker dialog and fills the percent box from that name's
        /// discount.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            select_mandob_frm frm = new select_mandob_frm(txt_mandob.Text);
            frm.ShowDialog(); txt_mandob.Text = frm.mandob_name;
            Mandob_class m = new Mandob_class(); m.db = db;
            txtMandobPercent.Text = m.getmandobtDiscount(frm.mandob_name).ToString(); ;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Guards closing while id is 0 or above. A Windows shutdown always lets the form close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

             if (e.CloseReason == CloseReason.WindowsShutDown) return;

            if (id >= 0)
            {
                System.ComponentModel.CancelEventArgs c = new System.ComponentModel.CancelEventArgs();

                // An application-wide exit is always refused while id is 0 or above: the form is
                // maximized and brought to front, a message is shown, and e.Cancel is set.
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    this.WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message m = new message("لديك فواتير غير محفوظة .الرجاء حفظ الفاتورة قبل اغلاق البرنامج");
                    m.ShowDialog();
                    e.Cancel = true;
                    c.Cancel = true; Application.Exit(c);
                }
                else
                {
                    MyDialogResult_frm my = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                    // Only No cancels the close; both Yes and Cancel let the form close.
                    switch (my.ShowDialog())
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            e.Cancel = true;
                            break;
                        case DialogResult.Cancel:
                            break;
                    }
                }
                 
            }
            else e.Cancel = false;
            
            

        }

        /// <summary>
        /// Before an edit in column 2 starts, the cell's value is kept in current_item. A null
        /// value throws, and the catch leaves current_item unchanged.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int f_index = dg_items.CurrentCell.ColumnIndex;
            if (f_index == 2)
            {
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();

                }
                catch (Exception)
                { 
                }
            }
        }

        /// <summary>
        /// Clearing the mandob name resets the percent to "0".
        /// </summary>
        private void txt_mandob_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_mandob.Text)) txtMandobPercent.Text = "0";
        }

        /// <summary>
        /// Builds a table from the grid and report parameters from tbl_print_setting, then shows
        /// the report in a layout chosen by billsize.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class(); users_class.db = db;
            if (!users_class.is_active(this.Name + f_bill_type + "_" + btn_print.Name, frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }

            // Cells are copied by column index, so these 18 columns must stay in the grid's column
            // order.
            DataTable dx = new DataTable();
            dx.TableName = "xx";
            dx.Columns.Add("id");
            dx.Columns.Add("n");
            dx.Columns.Add("item");
            dx.Columns.Add("symbol");
            dx.Columns.Add("unit");
            dx.Columns.Add("count");
            dx.Columns.Add("w_ka");
            dx.Columns.Add("w_safi");
            dx.Columns.Add("price");
            dx.Columns.Add("total");
            dx.Columns.Add("discountpercent");
            dx.Columns.Add("discount");
            dx.Columns.Add("extarpercent");
            dx.Columns.Add("extra");
            dx.Columns.Add("safi");
            dx.Columns.Add("safiprice");
            dx.Columns.Add("prize");
          
            dx.Columns.Add("price_customer");

           

            DataRow row;
            foreach (DataGridViewRow r in dg_items.Rows)
            {
                row = dx.NewRow();
                foreach (DataGridViewCell cells in r.Cells)
                {

                    row[cells.ColumnIndex] = cells.Value;
                    // Because price_customer is set to 0 after every cell, it ends at 0 even when
                    // grid column 17 carries a value.
                    row["price_customer"] = 0;
                }
                dx.Rows.Add(row);
            }
            // A grid with no rows prints nothing.
            if (dx.Rows.Count == 0) return;



            DataTable dt = db.pSelect("select * from tbl_print_setting");
            // The settings table must have a row. A null logo gives an empty logo text.
            byte[] bytes= dt.Rows[0]["logo"] as byte[];
            string logo = bytes == null ? "" : Convert.ToBase64String(bytes);
          
            string company = Convert.ToString(dt.Rows[0]["company"]);
            string phone1 = Convert.ToString(dt.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dt.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dt.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dt.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dt.Rows[0]["fax"]);
            string addres = Convert.ToString(dt.Rows[0]["address"]);
            string notice = Convert.ToString(dt.Rows[0]["notice"]);
            string segelt = Convert.ToString(dt.Rows[0]["segelt"]);
            string segels = Convert.ToString(dt.Rows[0]["segels"]);
            // billsize chooses the layout, 0 for A4, 1 for A5 and any other value for the third
            // resource, and 2 also selects the shorter info text.
            int billSize = Convert.ToInt32(dt.Rows[0]["billsize"]);

            string phone = "";
            // Two numbers are joined with a hyphen, for example "111" and "222" give "111-222";
            // with only one number, that number is used alone.
            if (!String.IsNullOrEmpty(phone1) && !String.IsNullOrEmpty(phone2))
            {
                phone = phone1 + "-" + phone2;
            }
            else
            {
                phone = phone1 + phone2;
            }
            string mobile = "";
            if (!String.IsNullOrEmpty(mobile1) && !String.IsNullOrEmpty(mobile2))
            {
                mobile = mobile1 + "-" + mobile2;
            }
            else
            {
                mobile = mobile1 + mobile2;
            }
            // The two registration values get their prefixes only when set, so empty ones add no
            // label.
            if (!String.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!String.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }

            string info = "";
            // The full info holds the address, then the joined Tel and Mob values on the next
            // line, then the two registration values on a third line.
            if (billSize != 2)
            {
                info = addres;
                if (!String.IsNullOrEmpty(addres)) { info += Environment.NewLine; }
                if (!String.IsNullOrEmpty(phone)) info += "Tel:" + phone;
                if (!String.IsNullOrEmpty(mobile)) info += "   Mob:" + mobile;


             
                if (!String.IsNullOrEmpty(segels)) info += Environment.NewLine + segels;
                if (!String.IsNullOrEmpty(segelt)) info += "   " + segelt;

            }
            else
            {
                info = addres;
                if (!String.IsNullOrEmpty(addres)) { info += Environment.NewLine; }


                // Size 2 shows only the first non-empty phone and mobile and leaves out the
                // registration values.
                if (!String.IsNullOrEmpty(phone1)) info += "Tel:" + phone1; else if (!String.IsNullOrEmpty(phone2)) info += "Tel:" + phone2;
                if (!String.IsNullOrEmpty(mobile1)) info += "   Mob:" + mobile1; else if (!String.IsNullOrEmpty(mobile2)) info += "   Mob:" + mobile2;

            }




            string client = txtClient.Text;

            // All 20 slots are filled below, and each name must exist as a parameter in the chosen
            // report.
            ReportParameter[] parameters = new ReportParameter[20];
            string title = "فاتورة إدخال مستودع";
               parameters[0] = new ReportParameter("title", title + "  للسيد/ة " + client);
               parameters[1] = new ReportParameter("company",company);
               parameters[2] = new ReportParameter("info", info);
               parameters[3] = new ReportParameter("notice",notice);
               parameters[4] = new ReportParameter("billno","رقم الفاتورة : " + txt_bill_no.Button_Text );
               parameters[5] = new ReportParameter("billdate", "تاريخ الفاتورة : " + dateTimePicker1.Value.ToShortDateString());
               parameters[6] = new ReportParameter("pendiscount","حسم الأقلام : " + txtPenDiscount.Button_Text);
               parameters[7] = new ReportParameter("penextra","إضافي الأقلام : " + txtPenExtra.Button_Text);
               parameters[8] = new ReportParameter("billdiscount","حسم الفاتورة : " +  txtBillDiscount.Button_Text);
               parameters[9] = new ReportParameter("billextra","إضافي الفاتورة: " + txtBillExtra.Button_Text);
               parameters[10] = new ReportParameter("billvalue", txtBillSum.Button_Text);
               parameters[11] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
               parameters[12] = new ReportParameter("logo",logo);
               parameters[13] = new ReportParameter("user","المستخدم : " + frm_login.user_name);
               // The total discount is the pen discount plus the bill discount; for example, 10
               // and 5 give 15. The extra is added the same way.
               double d1 = Convert.ToDouble(txtPenDiscount.Button_Text) + Convert.ToDouble(txtBillDiscount.Button_Text);
               parameters[14] = new ReportParameter("totaldiscount",d1.ToString());
               double d2 = Convert.ToDouble(txtPenExtra.Button_Text) + Convert.ToDouble(txtBillExtra.Button_Text);
               parameters[15] = new ReportParameter("totalextra",d2.ToString());
               parameters[16] = new ReportParameter("totalbill", txtPenSum.Button_Text);
               parameters[17] = new ReportParameter("numpen","عدد الأقلام : " +  lblnumpen.Button_Text);
               parameters[18] = new ReportParameter("sumvalue","مجموع الكمية : " + lblsumvalue.Button_Text);
               parameters[19] = new ReportParameter("iso", " الايصال : " + txtIso.Text);

               reportviewerbills frm = new reportviewerbills(dx);

               if (billSize == 0)
               {
                   frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA4.rdlc";
                }
               else if (billSize == 1)
               {
                   frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA5.rdlc";
                }
               else
               {
                   frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbills8.rdlc";
                }
               frm.reportViewer1.LocalReport.SetParameters(parameters);
               frm.ShowDialog();
            
        }

        private void dg_items_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Delete removes the selected rows only with the "_delete_row" permission and only when id
        /// is 0 or above.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class users_class=new Users_class();users_class.db=db;
                if (!users_class.is_active(this.Name + f_bill_type + "_delete_row", frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }
                if (id >= 0) delfromunit();
            }
        }

        #region ****************maen functions*********************
        /// <summary>
        /// Removes every row that has a selected cell. Then it renumbers the rows, recalculates the
        /// totals and refreshes the net prices, in that order, so the totals match the remaining
        /// rows.
        /// </summary>
        private void delfromunit()
        {
            foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(r => r).ToList())
            {
                // Each selected row is removed once, from the bottom up, so the indexes of the
                // rows still to be removed do not shift.
                dg_items.Rows.RemoveAt(rowIndex);
            }
            numeric_rows();
            calculate();
            Fill_safi_price(); 
        }
        /// <summary>
        /// Opens the item card for the current row's item name, using the permission of the item
        /// form itself.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class(); users_class.db = db;
            if (!users_class.is_active("Frm_Items", frm_login.user_id))
            { message mess = new message("ليس لديك صلاحية الوصول "); mess.ShowDialog(); return; }

            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            if (String.IsNullOrEmpty(name)) return;

            Items_class it = new Items_class(); it.db = db;
            // This local id hides the field of the same name; it holds the item id found by name.
            int id = it.getItemtId(name);

            Frm_Items item = new Frm_Items(id, "", "");
            item.Show();
        }
        #endregion
    }
}
