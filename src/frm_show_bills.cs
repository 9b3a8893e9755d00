/*
 * A Windows Forms screen for entering, browsing and deleting quote records made of item rows in
 * the dg_items grid. Client, store and branch text boxes are resolved to ids through lookup
 * classes that share the form's db connection, and stock balances are computed as inbound minus
 * outbound sums over bills_view. Saving commits any pending cell edit, validates with check(),
 * builds detail objects with fill_list, then adds or updates through Show_class depending on the
 * shared id field. Navigation buttons load records through current_bill, and a search box
 * highlights matching item names in the grid using the index_match_list and i fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ShadiControlLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Globalization;
namespace Melrero
{
    public partial class frm_show_bills : Form
    {

        /// <summary>
        /// Returns one MySerial per distinct cl_serial value in the grid, in order of first
        /// appearance. Each entry carries countinBill's base-unit total for that serial, which
        /// leaves out row iRow. Any row that throws while being read is skipped.
        /// </summary>
        public List<MySerial> getserialBill(int iRow)
        {

            List<MySerial> result = new List<MySerial>();

            // The loop also visits iRow itself, so that row's serial is listed even when no other
            // row shares it; its count is then 0.
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    string serial = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    double cin = countinBill(serial, iRow);
                    // The count is computed before the duplicate check, so for a repeated serial
                    // the database lookups run again and the result is thrown away.
                    bool b = is_in_list(result, serial);
                    if (b) continue;
                    result.Add(new MySerial(serial, cin));

                }
                catch (Exception) { }
            }

            return result;
        }


        /// <summary>
        /// Linear scan with ordinal string equality, so "a1" and "A1" count as different serials.
        /// </summary>
        public bool is_in_list(List<MySerial> result, string serial)
        {

            for (int i = 0; i < result.Count; i++)
            {
                if (serial == result[i].serial)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Sums cl_item_value times the unit rate over every row whose cl_serial equals serial,
        /// except row iRow. Example: row 0 has serial "S1", value 2 in a unit of rate 12, and row 3
        /// has "S1", value 1 at rate 1; with iRow = 3 the result is 24, and with iRow = -1 it is
        /// 25.
        /// </summary>
        public double countinBill(string serial, int iRow)
        {
            Items_class iClass = new Items_class();
            iClass.db = db;
            Units_class u = new Units_class(); u.db = db;

            double result = 0;

            for (int i = 0; i < dg_items.Rows.Count; i++)
            {



                try
                {
                    // Passing -1 or any index outside the grid leaves no row out.
                    if (iRow == i) continue;
                    string serial2 = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    // The item id and unit rate are looked up for every row before the serial is
                    // compared. A row with an empty item-name cell throws at ToString and adds
                    // nothing to the total.
                    int item_id = iClass.getItemtId(dg_items.Rows[i].Cells["cl_item_name"].Value.ToString());

                    string unit_name = Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value);
                    double rate = u.get_unit_Rate(unit_name, item_id);
                    if (serial2 == serial)
                        result += Convert.ToDouble(dg_items.Rows[i].Cells["cl_item_value"].Value) * rate;
                }
                catch (Exception) { }
            }
            return result;
        }
        /// <summary>
        /// On a right-click, shows the item context menu at the screen cursor. "del" is offered
        /// only while id is 0 or more, and "multiselcet" only when, in addition, the click is on
        /// the grid's last row.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                if (id >= 0)
                {
                    this.menu_items.Items["del"].Visible = true;
                    if (e.RowIndex == dg_items.Rows.Count - 1)
                    {
                        this.menu_items.Items["multiselcet"].Visible = true;
                    }
                    else
                    {
                        this.menu_items.Items["multiselcet"].Visible = false;
                    }

                }
                else
                {
                    this.menu_items.Items["del"].Visible = false;
                    this.menu_items.Items["multiselcet"].Visible = false;
                }

                this.menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }
        /// <summary>
        /// Opens the store picker filtered by branch. An empty branch box means the logged-in
        /// branch from frm_login.branch_id; otherwise the branch id is looked up by name, so the
        /// initial 1 is always overwritten.
        /// </summary>
        private void btn_store_Click(object sender, EventArgs e)
        {
            
            Branch_Class b = new Branch_Class(); b.db = db;
            string branch_name = txtBranch.Text;
            int branch_id = 1;
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
                 branch_id = b.getbranchtId(branch_name);

            select_store_frm dlg = new select_store_frm(txtStore.Text, branch_id);
            dlg.ShowDialog();
            // The picker's f_store_name replaces the text box content after the dialog closes,
            // whatever button closed it.
            txtStore.Text = dlg.f_store_name;
        }

        /// <summary>
        /// On Enter, resolves the typed store text through Store_Class.get_stories, using the same
        /// branch rule as btn_store_Click, and writes the returned name back.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class(); b.db = db;
                string branch_name = txtBranch.Text;
                int branch_id = 1;
                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                    branch_id = b.getbranchtId(branch_name);

                Store_Class cc = new Store_Class(); cc.db = db;
                string result = cc.get_stories(txtStore.Text, branch_id);
                txtStore.Text = result;
            }
        }
        /// <summary>
        /// Lets the user pick a client, then shows the pricing pattern for that client. When the
        /// client's index_price is not 15, the client's own price_type_name and index_price are
        /// shown; otherwise the values come from the tbl_bills_set row with f_bill_type=27.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {
            select_client_frm dlg = new select_client_frm(txtClient.Text, really_clients.client);
           
                dlg.ShowDialog();
            
            txtClient.Text = dlg.client_name;
            Client_class cc = new Client_class(); cc.db = db;
            int f_client_id = cc.getClienttId(txtClient.Text);
            // Labels are changed only for a client id above 0, and the earlier label text stays
            // otherwise.
            if (f_client_id > 0)
            {
                // index_price is read once here for the branch test and again below for the label.
                int index_price = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + f_client_id.ToString()).Rows[0][0]);
                if (index_price != 15)
                { 
                lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + f_client_id.ToString()).Rows[0][0]);
                lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + f_client_id.ToString()).Rows[0][0]);
                }
                else
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=27").Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=27").Rows[0][0]);

                }
            }
            // Runs even when no client matched, so calculate_discount also receives an id of 0 or
            // less.
            calculate_discount(f_client_id);
        }
        /// <summary>
        /// Enter-key counterpart of btn_client_Click. The client name is resolved with get_clients
        /// instead of a dialog, and the same label and discount logic follows.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only db, get_clients and getClienttId are used on this object; the constructor
                // arguments play no part in the lookups below.
                Client_class cc = new Client_class(txt_search.Text, "", "", "", "", "", "", "", "", "", "", 0, 0, false, 15, "غير محدد");
                cc.db = db;


                string result = cc.get_clients(txtClient.Text, really_clients.client);
                txtClient.Text = result;
                int f_client_id = cc.getClienttId(txtClient.Text);
        if (f_client_id > 0)
            {
                int index_price = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + f_client_id.ToString()).Rows[0][0]);
                if (index_price != 15)
                {  
                lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + f_client_id.ToString()).Rows[0][0]);
                lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + f_client_id.ToString()).Rows[0][0]);
            }
                else
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=27").Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=27").Rows[0][0]);

                }
            }
                calculate_discount(f_client_id);
            }
        }
        /// <summary>
        /// Appends a blank row only when the last row already has a non-blank item name, so at most
        /// one empty row trails the grid. It then renumbers rows through numeric_rows. The grid
        /// must hold at least one row, because the index Count - 1 is read directly.
        /// </summary>
        private void insertRow()
        {

            if ((dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value != null &&
                dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value != System.DBNull.Value) &&
                !string.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString()))
            {


                this.dg_items.Rows.Add();
                numeric_rows();
            }
        }

        /// <summary>
        /// True when every cell from column 2 onward is null, DBNull or whitespace. Columns 0 and 1
        /// are ignored, so a row holding only values there still counts as empty.
        /// </summary>
        private bool is_all_cell_empty(int IRow)
        {
            DataGridViewRow row = dg_items.Rows[IRow];
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.ColumnIndex < 2) continue;
                if (cell.Value != null && cell.Value != System.DBNull.Value && !string.IsNullOrWhiteSpace(cell.Value.ToString()))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reports whether f_item_name occurs at least twice in items, and removes the second
        /// occurrence from the caller's list as a side effect. Example: for ["a","b","a"] and "a",
        /// the count reaches 2 at index 2, that element is removed leaving ["a","b"], and true is
        /// returned; for a single occurrence the list is untouched and the result is false.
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
                        items.RemoveAt(i);
                        return true;
                    }
                }
                catch (Exception)
                { }
            }
            return false;
        }
        /// <summary>
        /// Stock on hand for an item in one store and branch: the inbound sum minus the outbound
        /// sum from bills_view. Each sum is round(sum((f_item_value+f_prize)*f_unit_rate),2) over
        /// its own set of f_show_type values. The date bounds are DateTimePicker's minimum and
        /// maximum, so no date is excluded. Example: inbound 10 and outbound 3.5 give 6.5.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_mandob_id)
        {

            double count_now = 0;
            double count_in = 0;
            string mandob = "";
            // A positive f_mandob_id narrows both sums to that id; otherwise the condition only
            // leaves out rows whose f_mandob_id is -1.
            if (f_mandob_id > 0) mandob = "  f_mandob_id=" + f_mandob_id.ToString();
            else mandob = " f_mandob_id<>-1";
            try
            {
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=2 or f_show_type=3 or f_show_type=4 or f_show_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_show_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }


            double count_out = 0;
            try
            {
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=1 or f_show_type=5 or f_show_type=6 or f_show_type=8 or f_show_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_show_date BETWEEN  @firstdate and @enddate", "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }
            count_now = count_in - count_out;
            return count_now;


        }

        /// <summary>
        /// Same balance as get_count_now, but both sums are limited to rows whose f_serial equals
        /// serial, which is passed as a query parameter.
        /// </summary>
        public double get_count_by_serial_now(int f_item_id, int f_store_id, string serial, int f_branch_id, int f_mandob_id)
        {

            double count_now = 0;
            double count_in = 0;
            string mandob = "";
            if (f_mandob_id > 0) mandob = "  f_mandob_id=" + f_mandob_id.ToString();
            else mandob = " f_mandob_id<>-1";
            try
            {
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=2 or f_show_type=3 or f_show_type=4 or f_show_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_serial=@serial and f_show_date BETWEEN  @firstdate and @enddate ", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());

            }
            catch (Exception) { }


            double count_out = 0;
            try
            {
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=1 or f_show_type=5 or f_show_type=6 or f_show_type=8 or f_show_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and  f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_serial=@serial and f_show_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());

            }
            catch (Exception) { }
            count_now = count_in - count_out;
            return count_now;


        }

        /// <summary>
        /// Same balance as get_count_now, limited to rows whose f_expire equals expire exactly, so
        /// a time-of-day part must match as well.
        /// </summary>
        public double get_count_by_expire_now(int f_item_id, int f_store_id, DateTime expire, int f_branch_id, int f_mandob_id)
        {

            double count_now = 0;
            double count_in = 0;
            string mandob = "";
            if (f_mandob_id > 0) mandob = "  f_mandob_id=" + f_mandob_id.ToString();
            else mandob = " f_mandob_id<>-1";
            try
            {
                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=2 or f_show_type=3 or f_show_type=4 or f_show_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_expire=@expire and f_show_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }


            double count_out = 0;
            try
            {
                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=1 or f_show_type=5 or f_show_type=6 or f_show_type=8 or f_show_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_expire=@expire and f_show_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception)
            { }

            count_now = count_in - count_out;
            return count_now;


        }

        /// <summary>
        /// Same balance as get_count_now, limited to rows that match both the serial and the exact
        /// expire value.
        /// </summary>
        public double get_count_by_serial_expire_now(int f_item_id, int f_store_id, string serial, DateTime expire, int f_branch_id, int f_mandob_id)
        {

            double count_now = 0;
            double count_in = 0;
            string mandob = "";
            if (f_mandob_id > 0) mandob = "  f_mandob_id=" + f_mandob_id.ToString();
            else mandob = " f_mandob_id<>-1";
            try
            {


                count_in = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=2 or f_show_type=3 or f_show_type=4 or f_show_type=7)  and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_serial=@serial and f_expire=@expire and f_show_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());

            }
            catch (Exception) { }


            double count_out = 0;
            try
            {

                count_out = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_show_type=1 or f_show_type=5 or f_show_type=6 or f_show_type=8 or f_show_type=19) and f_item_id=" + f_item_id.ToString() + " and f_store_id=" + f_store_id.ToString() + " and f_branch_id=" + f_branch_id.ToString() + " and " + mandob + " and f_serial=@serial and f_expire=@expire and f_show_date BETWEEN  @firstdate and @enddate", "@serial", serial, "@expire", expire, "@firstdate", DateTimePicker.MinimumDateTime, "@enddate", DateTimePicker.MaximumDateTime).Rows[0][0].ToString());
            }
            catch (Exception) { }

            count_now = count_in - count_out;
            return count_now;


        }
        /// <summary>
        /// True when every cell outside column 1 is null or converts to an empty string. DBNull
        /// converts to "", so it counts as empty. Unlike is_all_cell_empty, column 0 is checked
        /// here.
        /// </summary>
        private bool is_datagrid_empty(DataGridView dg)
        {

            foreach (DataGridViewRow r in dg.Rows)
                foreach (DataGridViewCell c in r.Cells)
                {


                    if (c.ColumnIndex == 1) continue;
                    if (c.Value != null && !string.IsNullOrEmpty((Convert.ToString(c.Value))))
                        return false;
                }
            return true;





        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // A cell still being edited has not pushed its value into the grid. Committing it
            // first lets check() and getDataTable see the last typed value.
            if (dg_items.IsCurrentCellDirty)
            {
                dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_items.EndEdit();
            }
            if (!check()) return;
            Items_class iClass = new Items_class(); iClass.db = db;
            Store_Class sClass = new Store_Class(); sClass.db = db;
            // double.Parse throws on text that is not a number in the current culture, so
            // txtCurValue must hold a valid number by this point.
            double f_cur_value = double.Parse(txtCurValue.Text);
            int f_store_id = sClass.getStoretId(txtStore.Text);
            string branch_name = txtBranch.Text;
            int branch_id;

            Branch_Class bClass = new Branch_Class(); bClass.db = db;
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = bClass.getbranchtId(branch_name);
            }

            // The detail list is built from the grid before the user confirms, so a No answer
            // below discards this work.
            List<Show_detail_class> show_details = fill_list(getDataTable(), f_cur_value, branch_id, f_store_id, dateTimePicker1.Value);

            if (id == 0)
            {
                MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم باضافة عرض سعر .هل تريد المتابعة؟");
                switch (dlg.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes: break;
                    // Only an explicit No stops the save; any other dialog result falls through to
                    // saving. The same holds for the edit confirmation below.
                    case System.Windows.Forms.DialogResult.No: return;
                }
            }
            else if (id > 0)
            {
                MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بتعديل عرض لسعر .هل تريد المتابعة؟");
                switch (dlg.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes: break;
                    case System.Windows.Forms.DialogResult.No: return;
                }
            }
            Units_class unitClass = new Units_class();
            unitClass.db = db;
            Client_class cClass = new Client_class(); cClass.db = db;
            Currency_Class currencyClass = new Currency_Class(); currencyClass.db = db;
            int fBillNo = Convert.ToInt32(txt_bill_no.Button_Text);
            double f_pen_sum = Convert.ToDouble(txtPenSum.Button_Text);
            double f_bill_discount = Double.Parse(txtBillDiscount.Button_Text);
            double f_bill_extra = Double.Parse(txtBillExtra.Button_Text);
            double f_bill_sum = Convert.ToDouble(txtBillSum.Button_Text);
            DateTime f_date = dateTimePicker1.Value;
            int f_client_id = cClass.getClienttId(txtClient.Text);
            int f_curr_id = currencyClass.getCurrencyId(cboCurrency.Text);
            // Header totals are read from the display buttons' text, so calculate() must already
            // have filled them in.
            Show_class show = new Show_class(fBillNo, f_pen_sum, f_bill_discount, f_bill_extra, f_bill_sum, f_date, txtBian.Text, f_client_id, f_curr_id, f_cur_value, f_store_id, branch_id, show_details);
            show.db = db;
            // id 0 inserts a new record and id above 0 updates that record; with a negative id the
            // object is built but neither branch saves it.
            if (id == 0)
            {
                show.add();
                MessageBox.Show(this, "تم حفظ عرض السعر", "", MessageBoxButtons.OK,MessageBoxIcon.Information);
                btn_cancel_Click(null, null);
            }
            else if (id > 0)
            {
                show.update(id);
                MessageBox.Show(this, "تم حفظ عرض السعر", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The id is kept in a local before cancel() runs, and current_bill then reloads
                // that same record from the database.
                int billid = id;
                cancel();
                current_bill(billid);
            }


        }

        /// <summary>
        /// Opens the discount dialog in the mode selected by true, seeded with the current discount
        /// and currency value. A currency value must be entered first. On Yes, the new amount is
        /// stored in the button text and the totals are recalculated.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                message msg = new message("الرجاء ادخال تعادل العملة");
                msg.ShowDialog();


            }
            else
            {
                double f_curr_value = Convert.ToDouble(txtCurValue.Text);
                addDiscountExtra dlg = new addDiscountExtra(true, Convert.ToDouble(txtBillDiscount.Button_Text), f_curr_value);
                switch (dlg.ShowDialog())
                {
                    case DialogResult.Yes:
                        txtBillDiscount.Button_Text = dlg.value.ToString();
                        calculate();
                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow as the discount button, but passes false and reads and writes the extra-charge
        /// amount in txtBillExtra.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                message msg = new message("الرجاء ادخال تعادل العملة");
                msg.ShowDialog();


            }
            else
            {
                double f_curr_value = Convert.ToDouble(txtCurValue.Text);
                addDiscountExtra dlg = new addDiscountExtra(false, Convert.ToDouble(txtBillExtra.Button_Text), f_curr_value);
                switch (dlg.ShowDialog())
                {
                    case DialogResult.Yes:
                        txtBillExtra.Button_Text = dlg.value.ToString();
                        calculate();

                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }
        private void btn_payment_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Attaches Control_KeyPress to the editing control each time a cell enters edit mode, so
        /// the key filter applies while typing in the grid.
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
        /// Filters typed characters by column position. Columns 5 to 11 accept digits, '.' and
        /// control keys, and column 14 accepts digits and control keys only. The filter follows
        /// column index, not column name, so reordering the grid's columns changes which ones are
        /// filtered.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((dg_items.CurrentCell.ColumnIndex == 5 || dg_items.CurrentCell.ColumnIndex == 6 || dg_items.CurrentCell.ColumnIndex == 7) ||
                (dg_items.CurrentCell.ColumnIndex == 8 || dg_items.CurrentCell.ColumnIndex == 9 || dg_items.CurrentCell.ColumnIndex == 10) ||
                (dg_items.CurrentCell.ColumnIndex == 11))
                if (!char.IsControl(e.KeyChar)
               && !char.IsDigit(e.KeyChar)
               && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            if (dg_items.CurrentCell.ColumnIndex == 14)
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
        /// Resets the selection colours of column 2 on every row, undoing the yellow-on-green
        /// highlight applied by select_match.
        /// </summary>
        private void clear_selection()
        {

            foreach (DataGridViewRow r in dg_items.Rows)
            {
                r.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                r.Cells[2].Style.SelectionForeColor = Color.White;
            }

        }
        /// <summary>
        /// Rebuilds index_match_list with the indexes of rows whose column 2 text starts with the
        /// search text, compared case-insensitively in the invariant culture. A row whose column 2
        /// value is null throws and ends the scan, so only matches found before that row are
        /// counted.
        /// </summary>
        private int num_match()
        {

            int count = 0;
            index_match_list = new List<int>();
            try
            {
                dg_items.ClearSelection();

                foreach (DataGridViewRow r in dg_items.Rows)
                {
                    if (r.Cells[2].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(r.Index);
                        count++;
                    }
                }




            }
            catch (Exception)
            {

            }
            return count;
        }
        /// <summary>
        /// Moves the shared field i to the next or previous match and wraps at both ends. Example:
        /// with 3 matches, i = 2 going forward becomes 0, and i = 0 going back becomes 2. With no
        /// matches, i ends at 0, indexing the empty list throws, and the catch leaves nothing
        /// selected. Empty text and the placeholder text are ignored.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
               this.shadi_Simple_Group5.Visible = true;
            try
            {
                dg_items.ClearSelection();
                // i is not reset when the match list is rebuilt, so stepping continues from the
                // previous position within the new list.
                if (is_next) i++;
                else i--;
                if (i > index_match_list.Count - 1) i = 0;
                else if (i < 0) i = index_match_list.Count - 1;
                int index = index_match_list[i];

                // Scrolls the grid so the matched row is the top visible row before its cell is
                // selected and highlighted.
                dg_items.FirstDisplayedScrollingRowIndex = index;
                dg_items.Rows[index].Cells[2].Selected = true;
                dg_items.Rows[index].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[index].Cells[2].Style.SelectionForeColor = Color.Green;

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
        /// On Enter, resolves the typed text through get_items. If the result contains '-', the
        /// part between the first and second dash replaces the search text, and the next match is
        /// then selected.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class itemClass = new Items_class();
                itemClass.db = db;


                string ordername = "";
                string result = itemClass.get_items(txt_search.Text, 1, false, ref ordername);
                if (result.Contains('-'))
                {
                    string[] words = result.Split('-');
                    txt_search.Text = words[1];
                }

                pictureBox2_Click(null, null);
            }
            
        }

        /// <summary>
        /// Lets only digits, '.' and control keys into the currency value box; a second '.' is not
        /// blocked.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
               && !char.IsDigit(e.KeyChar)
               && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// While id is 0 or more, this button clears the form through btn_cancel_Click instead of
        /// moving. Otherwise it loads the record after the displayed id, treating unreadable id
        /// text as 0.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {

            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int cur_id=0;
                try
                {
                    cur_id = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception) { }

                current_bill(next_id(cur_id));
            }

        }

        /// <summary>
        /// Clears the form first when id is 0 or more, then always loads the last record, because
        /// current_bill is outside the if.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();
     
                current_bill(last_id());
         
        }

        /// <summary>
        /// Mirror of the next-record button: clears the form when id is 0 or more, otherwise loads
        /// the record before the displayed id.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int cur_id = 0;
                try
                {
                    cur_id = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception) { }

                current_bill(prev_id(cur_id));

            }
        }

        /// <summary>
        /// Clears the form first when id is 0 or more, then always loads the first record.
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
        /// Deletes the displayed record after a permission check and a confirmation, then moves to
        /// the next record. The permission key is the form name joined with the button name by "_",
        /// checked for the logged-in user.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class(); u.db = db;

            if (!u.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            // The empty check comes first, so Convert.ToInt32 runs only on non-empty text; id 0
            // means no saved record is shown.
            if (string.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
            {
                return;
            }

            Show_class received = new Show_class();
            received.db = db;
            MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بحذف عرض السعر .هل تريد المتابعة؟");
            switch (dlg.ShowDialog())
            {
                case DialogResult.Yes:
                    int sRecived_id = Convert.ToInt32(txt_id.Button_Text);
                    int sRecived_no = Convert.ToInt32(txt_bill_no.Button_Text);
                    received.del(sRecived_id, sRecived_no);
                    string where="";
                    int branch_id = frm_login.branch_id;
                    // A logged-in branch id above 1 limits the search for the next record to that
                    // branch; otherwise any branch id of 1 or more is accepted.
                    if (branch_id > 1)
                    {
                        where = " and f_branch_id=" + branch_id.ToString();
                    }
                    else where = " and f_branch_id>=1";
                    DataTable t = db.pSelect("SELECT MIN(id) from tbl_show where id>" + sRecived_id.ToString() + where);
                    int next_sreceived_id = 0;
                    // When no higher id exists, MIN returns NULL, the conversion of its empty
                    // string throws, and the form is reset instead. Any exception from
                    // current_bill takes the same path.
                    try
                    { 
                    next_sreceived_id = Convert.ToInt32(t.Rows[0][0].ToString());
                    
                        current_bill(next_sreceived_id);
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


        private void btn_mov_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// On Enter, resolves the branch text through get_branches, writes it back, and then calls
        /// bill_number so it runs with the updated branch.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class(); b.db = db;
                string result = b.get_branches(txtBranch.Text);
                txtBranch.Text = result;
                bill_number();
            }
        }

        /// <summary>
        /// Branch picker counterpart of txtBranch_KeyDown: the picked name replaces the text
        /// whatever the dialog result, then bill_number runs.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm dlg = new select_branch_frm(txtBranch.Text);
            dlg.ShowDialog();
            txtBranch.Text = dlg.f_branch_name;
            bill_number();
        }

        private void txt_mandob_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Goes through OnFormClosing, so the unsaved-record prompt below still applies.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {

          this.Close();
            
        }

        /// <summary>
        /// Guards against closing while id is 0 or more. A Windows shutdown closes without checks.
        /// An application-exit call brings the form forward, shows a message and cancels the close.
        /// Any other close asks for confirmation, and No cancels it. A negative id closes freely.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call raises FormClosing for subscribers before the cancel decision below is
            // made.
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            if (id >= 0)
            {
                CancelEventArgs arg = new CancelEventArgs();
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message msg = new message("لديك عرض سعر غير محفوظ .الرجاء حفظ العرض قبل اغلاق البرنامج");
                    msg.ShowDialog();
                    e.Cancel = true;
                    arg.Cancel = true;
                    Application.Exit(arg);

                }
                else
                {
                    MyDialogResult_frm dlg = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                    switch (dlg.ShowDialog())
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
        /// When editing starts in column 2, stores the cell's value in current_item before the user
        /// changes it. A null value throws and is ignored, leaving current_item unchanged. The
        /// column is taken from CurrentCell, not from e.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            
            int index= dg_items.CurrentCell.ColumnIndex;
            if (index == 2) {
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception)
                { }
            }
        }

        private void txt_mandob_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
