/*
 * Handles the buttons, grid events and closing of a bill form whose bill type is held in
 * f_bill_type. btn_save_Click adds a bill when id is 0 and updates it when id is above 0, and
 * btn_delete_Click removes the loaded bill. Both record a move entry for the current user and then
 * start backgroundWorker1 with the bill date, which runs update_bill_after on a worker thread.
 * Both refuse to run while that worker is busy. Navigation, delete-row and closing treat an id of
 * 0 or more as a bill being entered or edited. Most actions check a permission key built from the
 * form name, f_bill_type, an underscore and the control name. The search box walks grid matches
 * through index_match_list and i_match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_buy_bills : Form
    {
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The edit in progress is committed first so that check() and getDataTable() read the
            // value just typed, not the cell's old value.
            if (dg_items.IsCurrentCellDirty)
            {
                dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_items.EndEdit();
            }
            if (!check()) return;

            string currency = cboCurrency.Text;
            // The exchange value is parsed before the busy check, so a non-numeric entry throws
            // here before any prompt is shown.
            double curVal = Convert.ToDouble(txtCurValue.Text);
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                return;
            }

            // The prompts differ only in wording: a new bill (id 0) shows the payment type, and an
            // edit (id above 0) does not. Answering No stops the save.
            if (id == 0)
            {
                var mymessage = new MyDialogResult_frm(" فاتورة  " + cboTypePayment.Text + Environment.NewLine +
                   "تقوم باضافة فاتورة .هل تريد المتابعة؟");
                var result = mymessage.ShowDialog();
                if (result == DialogResult.No) return;
            }
            else if (id > 0)
            {
                var mymessage = new MyDialogResult_frm("تقوم بتعديل فاتورة .هل تريد المتابعة؟");
                var result = mymessage.ShowDialog();
                if (result == DialogResult.No) return;
            }

            // checkAlarm gathers warnings as text. An empty builder means no warnings and no
            // prompt; otherwise the user must answer Yes to go on.
            StringBuilder list = checkAlarm();
            if (!string.IsNullOrEmpty(list.ToString()))
            {
                list.Append(Environment.NewLine + Environment.NewLine);
                list.Append("هل تريد المتابعة؟");
                DialogResult messageBoxResult = MessageBox.Show(this, list.ToString(), "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (messageBoxResult == DialogResult.No) return;
            }


            List<Bill_detail_class> li = fill_list(getDataTable(), curVal, dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; nothing is saved without it.
            if (li == null) return;
            Items_class mt = new Items_class();
            mt.db = db;

            Units_class mu = new Units_class();
            mu.db = db;

            Client_class mc = new Client_class();
            mc.db = db;

            Store_Class ms = new Store_Class();
            ms.db = db;

            Currency_Class mr = new Currency_Class();
            mr.db = db;

            List<move_bill_class> li_mov = new List<move_bill_class>();

            string username = frm_login.user_name;
            // This takes the first row for the logged-in user name, so a name with no row in
            // tbl_users throws here.
            int user_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", username, false).Rows[0][0].ToString());
            // The move type records the action: 0 for an add and 1 for an edit. btn_delete_Click
            // uses 2.
            int ty = 0;
            if (id == 0) ty = 0;
            else if (id > 0) ty = 1;
            li_mov.Add(new move_bill_class(user_id, ty, DateTime.Now));

            #region store bill to class
            int billno = Convert.ToInt32(txt_bill_no.Button_Text);
            double pensum = Convert.ToDouble(txtPenSum.Button_Text);
            double billdis = double.Parse(txtBillDiscount.Button_Text);
            double billexe = double.Parse(txtBillExtra.Button_Text);
            double value = Convert.ToDouble(txtBillSum.Button_Text);
            int ty_p = cboTypePayment.SelectedIndex;
            bool stay = false;
            // Payment type index 0 sets stay. Every other index clears it and lets the visa value
            // below depend on the remainder.
            if (ty_p == 0) stay = true;
            else stay = false;
            DateTime dt = dateTimePicker1.Value;
            int customer = mc.getClienttId(txtClient.Text);
            int mcur = mr.getCurrencyId(cboCurrency.Text);
            double exch = double.Parse(txtCurValue.Text);
            int store = ms.getStoretId(txtStore.Text);
            double p = Convert.ToDouble(txtPayment.Button_Text);
            double r = Convert.ToDouble(txtRemailn.Button_Text);

            string branch_name = txtBranch.Text;
            Branch_Class bi = new Branch_Class();
            bi.db = db;
            int branch_id;
            // An empty branch box falls back to the branch chosen at login instead of looking up a
            // name.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = bi.getbranchtId(branch_name);
            }
            int mand = 0;

            string mandob = txt_mandob.Text;
            Mandob_class m_mandob = new Mandob_class();
            m_mandob.db = db;
            // No agent name means agent id 0. A percent that won't parse is caught and stays 0.
            if (string.IsNullOrEmpty(mandob))
            {
                mand = 0;
            }
            else
            {
                mand = m_mandob.getmandobtId(mandob);
            }
            double mandobPercent = 0;
            try
            {
                mandobPercent = Convert.ToDouble(txtMandobPercent.Text);
            }
            catch (Exception)
            {

            }
            int visa = 0;
            // visa is 0 when stay is set or nothing remains owed. Otherwise it is 1 when the whole
            // value is still owed and 2 for a part. For example, value 500 with remainder 500
            // gives 1, and remainder 200 gives 2.
            if (stay || (!stay && r == 0))
            {
                visa = 0;
            }
            else
            {
                if (value == r) visa = 1;
                else visa = 2;
            }
            #endregion                   
            // The store id is passed twice, once for each of two store arguments, and the list of
            // rows and the move list go in last.
            Bill_class b = new Bill_class(billno, f_bill_type, pensum, billdis, billexe, value, stay, dt, txtBian.Text, txtIso.Text, customer, mcur, exch, store, store, p, r, mand, branch_id, 0, mandobPercent, 0, 0, visa, 0, li, li_mov);
            b.db = db;
            b.f_order_id = order_id;
            if (id == 0)
            {
                b.add();
                // Only the first bill saved from an order is tied to it.
                order_id = 0;
                // The recalculation starts only after add() returns, and it starts from the bill's
                // date rather than today.
                backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After an add the form is reset through the cancel button's handler, ready for a
                // new bill.
                btn_cancel_Click(null, null);

            }
            else if (id > 0)
            {
                b.update(id);
                backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
                MessageBox.Show(this, "تم حفظ الفاتورة", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The id is copied before cancel(), so the reload uses the edited bill's id
                // whatever cancel() does to the field.
                int btn = id;
                cancel();
                current_bill(btn);
            }



        }

        /// <summary>
        /// Sets the bill discount. The user needs the btn_discount_bill permission and a non-empty
        /// exchange value, and the dialog opens with the current discount. On Yes, calculate() runs
        /// before Fill_safi_price(), and that order is kept in the extra handler too.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            Users_class m = new Users_class();
            m.db = db;
            if (!m.is_active(this.Name + f_bill_type + "_" + btn_discount_bill.Name, frm_login.user_id))
            {
                var message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                var message = new message("الرجاء ادخال تعادل العملة");
                message.ShowDialog();
                return;
            }
            double value = Convert.ToDouble(txtCurValue.Text);
            // The first argument true opens addDiscountExtra in discount mode.
            // shadi_Round_Button4_Click passes false for the extra.
            addDiscountExtra add = new addDiscountExtra(true, Convert.ToDouble(txtBillDiscount.Button_Text), value);
            DialogResult resault = add.ShowDialog();
            switch (resault)
            {
            case DialogResult.Yes:
                txtBillDiscount.Button_Text = add.value.ToString();
                calculate();
                Fill_safi_price();
                break;
            case DialogResult.No:
                break;
            }
        }

        /// <summary>
        /// This mirrors the discount handler but edits txtBillExtra and checks the btn_extra_bill
        /// permission.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            Users_class m = new Users_class();
            m.db = db;
            if (!m.is_active(this.Name + f_bill_type + "_" + btn_extra_bill.Name, frm_login.user_id))
            {
                var message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                var message = new message("الرجاء ادخال تعادل العملة");
                message.ShowDialog();
                return;
            }
            double value = Convert.ToDouble(txtCurValue.Text);
            addDiscountExtra add = new addDiscountExtra(false, Convert.ToDouble(txtBillExtra.Button_Text), value);
            DialogResult resault = add.ShowDialog();
            switch (resault)
            {
            case DialogResult.Yes:
                txtBillExtra.Button_Text = add.value.ToString();
                calculate();
                Fill_safi_price();
                break;
            case DialogResult.No:
                break;
            }
        }

        private void btn_payment_Click(object sender, EventArgs e)
        {
            // Payment type index 0 (stay) has no payment step, so the button does nothing for it.
            if (cboTypePayment.SelectedIndex == 0) return;
            Users_class m = new Users_class();
            m.db = db;
            if (!m.is_active(this.Name + f_bill_type + "_" + btn_payment.Name, frm_login.user_id))
            {
                var message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                var message = new message("الرجاء ادخال تعادل العملة");
                message.ShowDialog();
                return;
            }
            double value = Convert.ToDouble(txtCurValue.Text);
            addPayment add = new addPayment(Convert.ToDouble(txtPayment.Button_Text), value);

            DialogResult resault = add.ShowDialog();
            switch (resault)
            {
            case DialogResult.Yes:
                txtPayment.Button_Text = add.value.ToString();
                // The remainder is the bill sum minus the new payment. For example, a sum of 1000
                // and a payment of 400 give 600. Only the Yes result changes the two fields.
                txtRemailn.Button_Text = (double.Parse(txtBillSum.Button_Text) - add.value).ToString();

                break;
            case DialogResult.No:
                break;
            }
        }

        /// <summary>
        /// Each time a cell editor is shown, the key filter below is added to that editor control.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception)
            {

            }
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Columns 6 to 16 accept digits, control keys such as Backspace, and a decimal point.
            // Setting Handled drops any other character.
            if (dg_items.CurrentCell.ColumnIndex == 6 || dg_items.CurrentCell.ColumnIndex == 7 || dg_items.CurrentCell.ColumnIndex == 8 || dg_items.CurrentCell.ColumnIndex == 9 ||
                dg_items.CurrentCell.ColumnIndex == 10 || dg_items.CurrentCell.ColumnIndex == 11 || dg_items.CurrentCell.ColumnIndex == 12 || dg_items.CurrentCell.ColumnIndex == 13 ||
                dg_items.CurrentCell.ColumnIndex == 14 || dg_items.CurrentCell.ColumnIndex == 15 || dg_items.CurrentCell.ColumnIndex == 16)
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            // Columns 5 and 17 take whole numbers only, so the decimal point is rejected there as
            // well.
            if (dg_items.CurrentCell.ColumnIndex == 17 || dg_items.CurrentCell.ColumnIndex == 5)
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
        /// Sets the selection colors of column 2 in every row back to the normal scheme that
        /// select_match changes for the highlighted match.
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
        /// Rebuilds index_match_list from scratch and counts rows whose column-2 text starts with
        /// the search text, ignoring case and using the invariant culture. A null cell throws, and
        /// the catch returns the count found up to that row.
        /// </summary>
        private int num_match()
        {
            int result = 0;
            index_match_list = new List<int>();
            try
            {
                dg_items.ClearSelection();
                foreach (DataGridViewRow item in dg_items.Rows)
                {
                    if (item.Cells[2].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(item.Index);
                        result += 1;
                    }
                }


            }
            catch (Exception)
            {

            }

            return result;
        }

        /// <summary>
        /// Moves to the next or previous match and wraps at both ends. With 3 matches and i_match
        /// 2, next gives 3, which wraps to 0; previous from 0 gives 2. Empty text and the search
        /// box's placeholder text are ignored.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (String.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            // The count is taken again on every step, so the match list always follows the current
            // search text.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";

            shadi_Simple_Group5.Visible = true;


            int index_to_scroll;


            try
            {
                dg_items.ClearSelection();
                if (is_next) i_match++;
                else i_match--;

                // With no matches, i_match ends at 0 or -1 and the index below throws. The catch
                // then leaves nothing selected.
                if (i_match > (index_match_list.Count - 1)) i_match = 0;
                else if (i_match < 0) i_match = index_match_list.Count - 1;


                index_to_scroll = index_match_list[i_match];
                // The grid is scrolled so the match is the first row shown, and then its column-2
                // cell is colored as the found cell.
                dg_items.FirstDisplayedScrollingRowIndex = index_to_scroll;
                dg_items.Rows[index_to_scroll].Cells[2].Selected = true;
                dg_items.Rows[index_to_scroll].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[index_to_scroll].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception)
            {

            }
        }




        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        /// <summary>
        /// This runs the same step as pic_next_Click, and txt_search_KeyDown calls it to jump after
        /// Enter.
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
        /// On Enter the typed text is passed to get_items. If the result holds a dash, the box is
        /// set to the part between the first and second dash, and the search then jumps to the next
        /// match.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class i_class = new Items_class();
                i_class.db = db;
                string notes = "";
                string result = i_class.get_items(txt_search.Text, f_bill_type, false, ref notes);

                if (result.Contains('-'))
                {
                    string[] tmp = result.Split('-');
                    txt_search.Text = tmp[1];
                }

                pictureBox2_Click(null, null);
            }
        }

        /// <summary>
        /// The exchange box takes digits, control keys and a decimal point. Anything else is
        /// dropped.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)&& !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Steps to the next bill. While a bill is pending (id 0 or more), the button only cancels
        /// it and does not move. An unreadable id box counts as 0.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            if (id >= 0) btn_cancel_Click(null, null);
            else
            {
                int current_id = 0;
                try
                {
                    current_id = Convert.ToInt32(txt_id.Button_Text);

                }
                catch (Exception)
                {

                }
                current_bill(next_id(current_id));
            }
           
        }

        /// <summary>
        /// Goes to the last bill. Unlike next and previous, it cancels any pending bill and still
        /// loads the last one.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            if (id >= 0) cancel();
            current_bill(last_id());
        }

        /// <summary>
        /// This is the previous-bill step and works the same way as the next-bill handler, using
        /// prev_id.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (id >= 0) btn_cancel_Click(null, null);
            else
            {
                int current_id = 0;
                try
                {
                    current_id = Convert.ToInt32(txt_id.Button_Text);

                }
                catch (Exception)
                {

                }
                current_bill(prev_id(current_id));
            }
        }

        /// <summary>
        /// Goes to the first bill. A pending bill is cancelled first, as in the last-bill handler.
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
        /// Deletes the loaded bill after the btn_delete permission check and a confirmation. The
        /// bill's date is kept before the delete so the recalculation can start from it.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {

            Users_class m = new Users_class();
            m.db = db;
            if (!m.is_active(this.Name + f_bill_type + "_" + btn_delete.Name, frm_login.user_id))
            {
                var message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            DateTime d = dateTimePicker1.Value;

            // An empty id box or id 0 means no saved bill is loaded, so there is nothing to
            // delete.
            if (string.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
            {
                return;
            }


            Bill_class B = new Bill_class();
            B.db = db;

            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                return;
            }
            var mymessage = new MyDialogResult_frm("تقوم بحذف فاتورة .هل تريد المتابعة؟");
            DialogResult result = mymessage.ShowDialog();
            switch (result)
            {
            case DialogResult.Yes:

                // This local id hides the form's id field inside this case and is taken from the
                // id box.
                int id = Convert.ToInt32(txt_id.Button_Text);
                int billno = Convert.ToInt32(txt_bill_no.Button_Text);
                List<move_bill_class> li_mov = new List<move_bill_class>();


                string username = frm_login.user_name;
                int user_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", username, false).Rows[0][0].ToString());
                int ty = 2;
                li_mov.Add(new move_bill_class(user_id, ty, DateTime.Now));
                // The delete carries a move entry of type 2 with the current user and time,
                // matching the entries save makes for add and edit.
                B.del(id, billno, f_bill_type, li_mov);
                backgroundWorker1.RunWorkerAsync(d);


                string r = "";
                int bransh_no = frm_login.branch_id;
                // Branch numbers above 1 limit the next-bill search to the login branch. Branch 1
                // or lower searches every branch numbered 1 or more.
                if (bransh_no > 1)
                {
                    r = " and f_branch_id=" + bransh_no;
                }
                else r = " and f_branch_id>=1 ";
                // This looks for the nearest higher id of the same bill type, so the form moves
                // forward after a delete.
                DataTable dt_min_id = db.pSelect("SELECT MIN(id) from tbl_bills where id>" + id + " and  f_bill_type=" + f_bill_type + r);
                int min_id = 0;
                try
                {
                    // When there is no higher id, MIN returns a null whose text is empty, the
                    // conversion throws, and the catch clears the form.
                    min_id = Convert.ToInt32(dt_min_id.Rows[0][0].ToString());
                    current_bill(min_id);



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

        /// <summary>
        /// Opens the move history of the loaded bill after the btn_mov permission check. An empty
        /// id box does nothing, and a non-numeric one throws.
        /// </summary>
        private void btn_mov_Click(object sender, EventArgs e)
        {
            Users_class m = new Users_class();
            m.db = db;
            if (!m.is_active(this.Name + f_bill_type + "_" + btn_mov.Name, frm_login.user_id))
            {
                var message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(txt_id.Button_Text))
            {
                return;
            }
            int id = Convert.ToInt32(txt_id.Button_Text);
            frm_bill_mov f = new frm_bill_mov(id);
            f.ShowDialog();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This runs on the worker thread and uses the form's db. It recalculates bills from the
        /// date passed to RunWorkerAsync by save or delete.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class bil = new Bill_class();
            bil.db = db;
            bil.update_bill_after(Convert.ToDateTime(e.Argument));
        }

        /// <summary>
        /// Enter resolves the typed branch text through get_branches and writes the result back.
        /// bill_number then runs with the new branch.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch = new Branch_Class();
                branch.db = db;
                string SS = branch.get_branches(txtBranch.Text);
                txtBranch.Text = SS;
                bill_number();

            }
        }

        /// <summary>
        /// Uses the branch picked in select_branch_frm and then calls bill_number, the same as
        /// pressing Enter in the branch box.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm s = new select_branch_frm(txtBranch.Text);
            s.ShowDialog();
            txtBranch.Text = s.f_branch_name;
            bill_number();
        }

        /// <summary>
        /// Enter resolves the agent name and fills the agent's discount percent from
        /// getmandobtDiscount for the resolved name.
        /// </summary>
        private void txt_mandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class branch = new Mandob_class();
                branch.db = db;
                string SS = branch.get_mandobs(txt_mandob.Text);
                txt_mandob.Text = SS;
                txtMandobPercent.Text = branch.getmandobtDiscount(SS).ToString();

            }
        }

        /// <summary>
        /// The picker's returned name replaces the box text, and the percent is looked up for that
        /// name.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            select_mandob_frm s = new select_mandob_frm(txt_mandob.Text);
            s.ShowDialog();
            txt_mandob.Text = s.mandob_name;
            Mandob_class branch = new Mandob_class();
            branch.db = db;
            txtMandobPercent.Text = branch.getmandobtDiscount(s.mandob_name).ToString();



        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Windows shutdown skips every check. For a pending bill (id 0 or more), a busy worker or
        /// an application-wide exit blocks the close and also cancels the exit. Any other close
        /// asks for confirmation.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            if (id >= 0)
            {
                System.ComponentModel.CancelEventArgs c = new System.ComponentModel.CancelEventArgs();
                if (backgroundWorker1.IsBusy)
                {




                    // The form is maximized and brought to the front so the user sees which form
                    // is blocking the close.
                    this.WindowState = FormWindowState.Maximized;
                    this.BringToFront();

                    var message = new message("لديك عمليات تجري بالخلفية .الرجاء الانتظار قليلا ثم حاول مجددا");
                    message.ShowDialog();

                    e.Cancel = true;
                    c.Cancel = true;
                    // Cancelling through Application.Exit with a cancelled argument stops the
                    // shutdown of other open forms.
                    Application.Exit(c);
                    return;
                }
                
                else if (e.CloseReason == CloseReason.ApplicationExitCall)
                {


                    this.WindowState = FormWindowState.Maximized;
                    this.BringToFront();

                    var message = new message("لديك فواتير غير محفوظة .الرجاء حفظ الفاتورة قبل اغلاق البرنامج");
                    message.ShowDialog();

                    e.Cancel = true;
                    c.Cancel = true;
                    Application.Exit(c);
                    return;
                }
               
                
                var mymessage = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                DialogResult result = mymessage.ShowDialog();
                switch (result)
                {
                case DialogResult.Yes:
                    break;
                case DialogResult.No:
                    e.Cancel = true;
                    break;
                }
            }
            else e.Cancel = false;
        }




        /// <summary>
        /// Before a cell edit starts, the value of an item cell (column 2) or a unit cell (column
        /// 4) is saved into current_item or current_unit. An empty cell throws and is caught, so
        /// the earlier value stays.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Users_class c = new Users_class();
            c.db = db;

            int index = dg_items.CurrentCell.ColumnIndex;

            if (index == 2)
            {
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception h)
                {
                }
            }
            else if (index == 4)
            {
                try
                {
                    current_unit = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception h)
                {
                }
            }

        }


        /// <summary>
        /// Clearing the agent name resets the percent to "0", which btn_save_Click then reads as
        /// zero.
        /// </summary>
        private void txt_mandob_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_mandob.Text))
                txtMandobPercent.Text = "0";
        }



        /// <summary>
        /// Builds a report table from the grid and opens the bill report after the btn_print
        /// permission check. An empty grid prints nothing.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class m = new Users_class();
            m.db = db;
            if (!m.is_active(this.Name + f_bill_type + "_" + btn_print.Name, frm_login.user_id))
            {
                var message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            DataTable dt3 = new DataTable();
            dt3.TableName = "xx";
            // The 18 columns are filled by position below, so their order must match the grid's
            // column order, and a grid cell past the 18th column would fail.
            dt3.Columns.Add("id");
            dt3.Columns.Add("n");
            dt3.Columns.Add("item");
            dt3.Columns.Add("symbol");
            dt3.Columns.Add("unit");
            dt3.Columns.Add("count");
            dt3.Columns.Add("w_ka");
            dt3.Columns.Add("w_safi");
            dt3.Columns.Add("price");
            dt3.Columns.Add("total");
            dt3.Columns.Add("discountpercent");
            dt3.Columns.Add("discount");
            dt3.Columns.Add("extarpercent");
            dt3.Columns.Add("extra");
            dt3.Columns.Add("safi");
            dt3.Columns.Add("safiprice");
            dt3.Columns.Add("prize");
            dt3.Columns.Add("price_customer");



            foreach (DataGridViewRow row in dg_items.Rows)
            {
                var newRow = dt3.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    newRow[cell.ColumnIndex] = cell.Value;
                    // Setting price_customer inside the cell loop also overwrites the grid value
                    // copied into column 17, so every printed row has 0 there.
                    newRow["price_customer"] = 0;
                }
                dt3.Rows.Add(newRow);
            }
            if (dt3.Rows.Count == 0) return;
            // Only the first row of tbl_print_setting is used. A missing logo gives an empty
            // base64 string.
            DataTable pr = db.pSelect("select * from tbl_print_setting");
            byte[] picture = pr.Rows[0]["logo"] as byte[];
            string base64String = picture == null ? "" : Convert.ToBase64String(picture);


            string company = Convert.ToString(pr.Rows[0]["company"]);
            string phone1 = Convert.ToString(pr.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(pr.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(pr.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(pr.Rows[0]["mobile2"]);
            string fax = Convert.ToString(pr.Rows[0]["fax"]);
            string address = Convert.ToString(pr.Rows[0]["address"]);
            string notice = Convert.ToString(pr.Rows[0]["notice"]);
            string segelt = Convert.ToString(pr.Rows[0]["segelt"]);
            string segels = Convert.ToString(pr.Rows[0]["segels"]);

            string phone = "";
            string mobile = "";
            int size = Convert.ToInt32(pr.Rows[0]["billsize"]);



            // Two numbers are joined with a dash. With one or none, plain concatenation gives that
            // one or an empty string.
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                phone = phone1 + "-" + phone2;
            }
            else
            {
                phone = phone1 + phone2;
            }
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mobile = mobile1 + "-" + mobile2;
            }
            else
            {
                mobile = mobile1 + mobile2;
            }

            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }

            string info_2 = "";
            // Bill size 2 uses a shorter header: the first non-empty phone and mobile only, and no
            // registration lines.
            if (size != 2)
            {
                info_2 = address;
                if (!string.IsNullOrEmpty(address))
                {
                    info_2 = info_2 + Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(phone))
                    info_2 = info_2 + "Tel:" + phone;
                if (!string.IsNullOrEmpty(mobile))
                    info_2 = info_2 + "   Mob:" + mobile;
                if (!string.IsNullOrEmpty(segels))
                    info_2 = info_2 + Environment.NewLine + segels;

                if (!string.IsNullOrEmpty(segelt))
                    info_2 = info_2 + "   " + segelt;
            }
            else
            {
                info_2 = address;
                if (!string.IsNullOrEmpty(address))
                {
                    info_2 = info_2 + Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(phone1))
                    info_2 = info_2 + "Tel:" + phone1;
                else if (!string.IsNullOrEmpty(phone2))
                    info_2 = info_2 + "Tel:" + phone2;

                if (!string.IsNullOrEmpty(mobile1))
                    info_2 = info_2 + "   Mob:" + mobile1;
                else if (!string.IsNullOrEmpty(mobile2))
                    info_2 = info_2 + "   Mob:" + mobile2;



            }

            string customer = txtClient.Text;
            // The array holds exactly 20 parameters, indexed 0 to 19. Adding one means enlarging
            // the array and adding a matching parameter to each report.
            ReportParameter[] reportParameters = new ReportParameter[20];
            string title = "";
            // Bill types 2, 3 and 5 get their own title. Any other type leaves the title empty
            // before the customer name is added.
            if (f_bill_type == 2) title = "فاتورة مشتريات";
            else if (f_bill_type == 3) title = "فاتورة بضاعة أول المدة";
            else if (f_bill_type == 5) title = "فاتورة مرتجع مشتريات";
            reportParameters[0] = new ReportParameter("title", title + "  للسيد/ة " + customer);

            reportParameters[1] = new ReportParameter("company", company);

            reportParameters[2] = new ReportParameter("info", info_2);

            reportParameters[3] = new ReportParameter("notice", notice);

            reportParameters[4] = new ReportParameter("billno", "رقم الفاتورة : " + txt_bill_no.Button_Text);

            reportParameters[5] = new ReportParameter("billdate", "تاريخ الفاتورة : " + dateTimePicker1.Value.ToShortDateString());

            reportParameters[6] = new ReportParameter("pendiscount", "حسم الأقلام : " + txtPenDiscount.Button_Text);

            reportParameters[7] = new ReportParameter("penextra", "إضافي الأقلام : " + txtPenExtra.Button_Text);

            reportParameters[8] = new ReportParameter("billdiscount", "حسم الفاتورة : " + txtBillDiscount.Button_Text);

            reportParameters[9] = new ReportParameter("billextra", "إضافي الفاتورة: " + txtBillExtra.Button_Text);

            reportParameters[10] = new ReportParameter("billvalue", txtBillSum.Button_Text);

            reportParameters[11] = new ReportParameter("arabic", txtCurrArabic.Button_Text);

            reportParameters[12] = new ReportParameter("logo", base64String);

            reportParameters[13] = new ReportParameter("user", "المستخدم : " + frm_login.user_name);

            // The totals add the per-row and the whole-bill amounts. For example, a row discount
            // of 30 and a bill discount of 20 print 50.
            double totalDiscount = Convert.ToDouble(txtPenDiscount.Button_Text) + Convert.ToDouble(txtBillDiscount.Button_Text);
            reportParameters[14] = new ReportParameter("totaldiscount", totalDiscount.ToString());

            double totalExtra = Convert.ToDouble(txtPenExtra.Button_Text) + Convert.ToDouble(txtBillExtra.Button_Text);
            reportParameters[15] = new ReportParameter("totalextra", totalExtra.ToString());

            reportParameters[16] = new ReportParameter("totalbill", txtPenSum.Button_Text);

            reportParameters[17] = new ReportParameter("numpen", "عدد الأقلام : " + lblnumpen.Button_Text);

            reportParameters[18] = new ReportParameter("sumvalue", "مجموع الكمية : " + lblsumvalue.Button_Text);
            reportParameters[19] = new ReportParameter("iso", " الايصال : " + txtIso.Text);

            var f = new reportviewerbills(dt3);
            // Bill size 0 uses the A4 layout and 1 uses A5. Any other size, 2 included, uses the
            // Reportbills8 layout.
            if (size == 0)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA4.rdlc";
            }
            else if (size == 1)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA5.rdlc";
            }
            else
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbills8.rdlc";
            }

            f.reportViewer1.LocalReport.SetParameters(reportParameters);

            f.ShowDialog();
        }

        private void txtCurValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCurValue_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The Delete key removes a row through delfromunit, but only with the delete_row
        /// permission and while a bill is pending (id 0 or more).
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class m = new Users_class();
                m.db = db;
                if (!m.is_active(this.Name + f_bill_type + "_" + "delete_row", frm_login.user_id))
                {
                    var message = new message("ليس لديك صلاحية الوصول ");
                    message.ShowDialog();
                    return;
                }
                if (id >= 0) delfromunit();
            }
        }




    }
}
