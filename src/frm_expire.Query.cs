/*
 * Lists stock items that have expiry dates, filtered by item, group (including its subgroups),
 * store, client and branch, and shows them in a grid with a spelled-out total. btn_preview_Click
 * builds a SQL where-clause from the filter boxes, packs it with the unit, period, price type and
 * rate into one Myclass, and starts backgroundWorker1. The completion handler copies the form's
 * listresult into dg_price, and calculate sums the totals. cboPeriod_SelectedIndexChanged keeps
 * the first_date and end_date fields, where end_date is exclusive: one day after the last day
 * shown. Printing copies the grid into a DataTable for a local report, and column visibility is
 * loaded from tbl_form_setting on a second worker and saved one checkbox at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Text;
using Microsoft.Reporting.WinForms;
using System.Drawing;

namespace Melrero
{
    public partial class frm_expire : Form
    {
        /// <summary>
        /// The permission key is the form name, "_" and the button name. A denied user only sees
        /// the message box. Ctrl+S also calls this method, with null arguments.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
            }
            else
            {
             
                // RunWorkerAsync throws if the worker is still running, so a second click while a
                // query is in progress does nothing.
                if (backgroundWorker1.IsBusy)
                    return;

                // The total and its words are reset before the new query, so old figures are not
                // shown with new rows.
                txtTotalValue.Button_Text = "0";
                txtCurrArabic.Button_Text = "صفر";
                progressBar1.Maximum = 100;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                Items_class item = new Items_class();
                Store_Class store = new Store_Class();
                Groups_class group = new Groups_class();
                Client_class client = new Client_class();
                Mandob_class mandob = new Mandob_class();
                item.db = db;
                store.db = db;
                group.db = db;
                client.db = db;
                mandob.db = db;
                // The item box may hold "symbol-name"; only the piece after the first dash is
                // looked up. For example, "A12-Milk" gives "Milk", and "A-B-C" gives "B".
                string itemname = txtItemName.Text;
                if (itemname.Contains('-'))
                {
                    string[] S = itemname.Split(new char[] { '-' });
                    itemname = S[1];
                }
                string groupname = txtGroup.Text;
                if (groupname.Contains('-'))
                {
                    string[] S = groupname.Split(new char[] { '-' });
                    groupname = S[1];
                }
                string storename = txtStore.Text;
                string clientname = txtClient.Text;
                int unitindex = cboUnits.SelectedIndex;
                int itemID = 0;
                // If the item box is empty the condition is " f_item_id<>0". If a lookup throws,
                // the catch keeps the starting value " f_item_id<>-1", because the assignment
                // below never runs.
                string item_cond = " f_item_id<>-1";
                try
                {
                    if (string.IsNullOrEmpty(itemname))
                        item_cond = " f_item_id<>0";
                    else
                    {
                        itemID = item.getItemtId(itemname);
                        item_cond = "f_item_id=" + itemID.ToString();
                    }
                }
                catch (Exception ex)
                {

                }
                int groupid = 0;
                string group_cond = " f_group_id<>-1";
                try
                {
                    if (string.IsNullOrEmpty(groupname))
                        group_cond = " f_group_id<>-1";
                    else
                    {
                        // The group condition is the chosen group OR'ed with every id found in
                        // resultID. For example, group 5 with resultID [7, 9] gives
                        // "(f_group_id=5)or (f_group_id=7) or (f_group_id=9) ".
                        groupid = group.getGrouptId(groupname);
                        group_cond = "(f_group_id=" + groupid + ")";
                        // resultID is replaced before PopulateTreeView runs, so ids from an
                        // earlier search are not carried into this condition.
                        this.resultID = new List<int>();
                        this.PopulateTreeView(groupid);
                        for (int i = 0; i < resultID.Count; i++)
                        {
                            group_cond = group_cond + "or (f_group_id=" + resultID[i] + ") ";
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                int storeid = 0;
                string store_cond = " f_group_id<>-1";
                try
                {
                    if (string.IsNullOrEmpty(storename))
                        store_cond = " f_store_id<>-1";
                    else
                    {
                        // Store and client work like the item filter: an empty box matches any id
                        // other than -1, and a name is turned into its id and tested for equality.
                        storeid = store.getStoretId(storename);
                        store_cond = "f_store_id=" + storeid.ToString();
                    }
                }
                catch (Exception ex)
                {
                }
                int clientid = 0;
                string client_cond = " f_client_id<>-1";
                try
                {
                    if (string.IsNullOrEmpty(clientname))
                        client_cond = " f_client_id<>-1";
                    else
                    {
                        clientid = client.getClienttId(clientname);
                        client_cond = "f_client_id=" + clientid.ToString();
                    }
                }
                catch (Exception ex)
                {
                }
                string branchname = "";
              
                    branchname = txtBranch.Text;
                

                // The default is the logged-in user's branch. A name typed in txtBranch is looked
                // up and replaces it.
                string CondBranch = " f_branch_id=" + frm_login.branch_id.ToString();
                if (!string.IsNullOrEmpty(branchname))
                {
                    Branch_Class Class_Branch = new Branch_Class();
                    Class_Branch.db = db;
                    int branchid = Class_Branch.getbranchtId(branchname);
                    CondBranch = " f_branch_id=" + branchid.ToString();
                }
                else
                {
                    CondBranch = " f_branch_id=" + frm_login.branch_id.ToString();
                }
                // group_cond is wrapped in parentheses so its ORs stay inside the AND chain. For
                // example, with every box empty and branch 2: "where  f_item_id<>0 and (
                // f_group_id<>-1) and  f_store_id<>-1 and  f_client_id<>-1 and  f_branch_id=2 and
                // f_has_expire='true'".
                string cond = "where " + item_cond + " and (" + group_cond + ") and " + store_cond + " and " + client_cond + " and " + CondBranch + " and f_has_expire='true'";
               
                // The worker receives a one-element list. Myclass carries the condition, unit
                // index, period index, price-type index and currency rate.
                List< Myclass> list = new List<Myclass>();
                int pricetype = cbopriceType.SelectedIndex;
              
                // An empty or non-numeric rate stops the search and hides the progress bar.
                // The KeyPress filter allows only digits, '.', and control keys, but it does not
                // stop text such as "1.2.3".
                double curvalue;
                if (!double.TryParse(txtCurValue.Text, out curvalue))
                {
                    progressBar1.Visible = false;
                    return;
                }

                    list.Add(new Myclass(cond, unitindex, cboPeriod.SelectedIndex, pricetype,curvalue));

                backgroundWorker1.RunWorkerAsync(list);
            }
        }
        /// <summary>
        /// Runs on the UI thread after the worker ends. It rebuilds the grid from listresult, not
        /// from e.Result.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                return;
            }
            try
            {
                // Rows.Add(count) creates all the blank rows in one call. If it throws, the grid
                // stays empty and calculate is not called.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception ex)
            {
                return;
            }
            for (int i = 0; i < listresult.Count; i++)
            {

                // cl_n is a 1-based running number, so the first row shows 1.
                dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                dg_price.Rows[i].Cells["cl_expire_date"].Value = listresult[i].date_expire;
                dg_price.Rows[i].Cells["cl_days"].Value = listresult[i].days;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].f_value;
          
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].f_price;
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
                

            }
            // The total is taken from the grid cells just filled, so calculate must run after the
            // loop.
            calculate();
            progressBar1.Visible = false;
        }
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value must stay between 0 and 100, the Maximum set in the preview handler, or
            // ProgressBar throws.
            progressBar1.Value = e.ProgressPercentage;
        }
        private void simple_checklist_Paint(object sender, PaintEventArgs e)
        {

        }

        private void simple_checklist_Click(object sender, EventArgs e)
        {

        }
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
           

            // Rows with even indexes (0, 2, 4…) are tinted pale blue-grey and odd rows are white.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }
        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds up every cl_total cell. A cell that cannot be converted is skipped, and an empty
        /// (null) cell adds 0. The sum is written as text and then read back as a decimal to spell
        /// it out in Arabic words.
        /// </summary>
        public void calculate()
        {
            double t = 0;
            for (int index = 0; index < dg_price.Rows.Count; index++)
            {
                try
                {
                    t+= Convert.ToDouble(dg_price.Rows[index].Cells["cl_total"].Value);
                  
                }
                catch (Exception ex)
                {
                    continue;
                }
              
            }
            txtTotalValue.Button_Text = t.ToString();

            Currency_Class curr = new Currency_Class();
            curr.db = db;
            int index1 = 0;
            // The returned index picks from the five CurrencyInfo entries below, in order 0 Iraq,
            // 1 USA, 2 Europe, 3 UAE, 4 Saudi Arabia. An index outside 0–4, or a total that cannot
            // be read back as a decimal, leaves the words box empty.
            index1 = curr.getCurrencyindex(cboCurrency.Text); ;
            List<CurrencyInfo> l = new List<CurrencyInfo>();
            l.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
            l.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            l.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            l.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            l.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {

                ToWord toWord1 = new ToWord(System.Convert.ToDecimal(txtTotalValue.Button_Text), l[index1]);
                txtCurrArabic.Button_Text = toWord1.ConvertToArabic();
            }
            catch (Exception ex)
            {
                txtCurrArabic.Button_Text = string.Empty;
            }
        }
        /// <summary>
        /// Opens the expanded view on the same listresult. The branch shown is the typed one, or
        /// the logged-in branch name when the box is empty.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            string branchname = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
                branchname = txtBranch.Text;
            else branchname = frm_login.branch_name;

            frm_expire_expand form = new frm_expire_expand(listresult, branchname);
            form.Show();
        }

        private void shadi_Simple_Group13_Paint(object sender, PaintEventArgs e)
        {

        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// The index chooses the period: 0 today, 1 yesterday, 2 this month, 3 this quarter, 4 year
        /// to date, 5 this whole year, 6 custom from the pickers, 7 from the earliest bill or
        /// voucher date to today. dateTimePicker2 shows end_date minus one day, except in cases 0
        /// and 1, where both pickers show first_date.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 0)
            {
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)
            {
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)
            {
                int currentDay = DateTime.Today.Day;

                int daysInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);


                // For example, on 15 March: currentDay is 15, so first_date is today minus 14
                // days, 1 March. end_date is today plus 31−15+1 = 17 days, 1 April. The picker
                // then shows 31 March.
                first_date = DateTime.Today.AddDays(-1 * (currentDay - 1));

                end_date = DateTime.Today.AddDays(daysInMonth - currentDay + 1);


                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)
            {
                int month = DateTime.Today.Month;
                // Each quarter ends at the first day of the next quarter. For example, month 5
                // gives 1 April to 1 July, and the picker shows 30 June. For October to December,
                // end_date moves into the next year.
                if (month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                }
                else if (month > 3 && month <= 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (month > 6 && month <= 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (month > 9 && month <= 12)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }

                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 4)
            {
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                // Year to date ends tomorrow, so the second picker shows today.
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)
            {
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)
            {
                first_date = dateTimePicker1.Value.Date;
                // end_date is the day after the picked end date, so showing end_date minus 1 keeps
                // the picked date each time this branch runs. It runs again from CloseUp.
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)
            {
                DateTime first_bill;
                // If either query fails, or returns no date (DBNull cannot be converted), that
                // side falls back to yesterday. The earlier of the two dates becomes first_date.
                try { first_bill = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]); } catch (Exception ex) { first_bill = DateTime.Today.AddDays(-1); }
                DateTime first_sanad;
                try { first_sanad = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]); } catch (Exception ex) { first_sanad = DateTime.Today.AddDays(-1); }

                int r = DateTime.Compare(first_bill, first_sanad);
                if (r < 0)
                    first_date = first_bill;
                else
                    first_date = first_sanad;

                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }

            StringBuilder sb = new StringBuilder();
            // Both text buttons show the pickers' dates as short dates in the current culture.
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();

            StringBuilder sb1 = new StringBuilder();
            sb1.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb1.ToString();
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // Only in custom mode, focusing picker 2 and sending Alt+Down ("%" is Alt in SendKeys)
            // opens its calendar.
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void shadi_Label1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// After a date is picked, the period handler is called again with null arguments. In
        /// custom mode it recalculates first_date and end_date. In the other modes the preset puts
        /// the pickers back to its own dates.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb1 = new StringBuilder();
            sb1.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb1.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate is read by parameter for the selected currency name. If no row is found,
            // Rows[0] throws and the rate becomes "1".
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                txtCurValue.Text = dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                txtCurValue.Text = "1";
            }
        }

        private void txtCurValue_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and control characters such as Backspace get through.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void shadi_Round_Button4_Click_1(object sender, EventArgs e)
        {


        }

        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter replaces the typed text with what get_branches returns for it.
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class CLass_Branch = new Branch_Class();
                CLass_Branch.db = db;
                string code = CLass_Branch.get_branches(txtBranch.Text);
                txtBranch.Text = code;
            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm form = new select_branch_frm(txtBranch.Text);
            form.ShowDialog();
            // Whatever f_branch_name holds when the dialog closes overwrites the box.
            txtBranch.Text = form.f_branch_name;
        }

        /// <summary>
        /// Checks the print permission, then copies the grid into a DataTable and opens the report
        /// dialog. Ctrl+P calls this too.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id))
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
            }
            else
            {
         
                DataTable dt = new DataTable();
                dt.TableName = "xx";
                dt.Columns.Add("n");
                dt.Columns.Add("f_item_name");
                dt.Columns.Add("f_item_symbol");
                dt.Columns.Add("f_group_name");
                dt.Columns.Add("f_unit_name");
                dt.Columns.Add("f_store_name");
                dt.Columns.Add("date_expire");
                dt.Columns.Add("f_value");
                dt.Columns.Add("f_price");
                dt.Columns.Add("f_total");
                dt.Columns.Add("days");
                // Cells are copied by position, so grid column i goes into table column i. The
                // grid's column order must match the columns above, with the expiry date at index
                // 6, which is reformatted as dd/MM/yyyy.
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    DataRow R = dt.NewRow();
                    foreach (DataGridViewCell cell in row.Cells)
                    {

                        if (cell.ColumnIndex == 6)
                            R[cell.ColumnIndex] = DateTime.Parse(cell.Value.ToString()).ToString("dd/MM/yyyy");
                        else
                            R[cell.ColumnIndex] = cell.Value;

                    }

                    dt.Rows.Add(R);
                }
                // An empty grid prints nothing.
                if (dt.Rows.Count == 0)
                    return;
                DataTable dt_setting = db.pSelect("select * from tbl_print_setting");
                // Printing needs at least one settings row. A null logo is sent as empty text.
                byte[] logo = dt_setting.Rows[0]["logo"] as byte[];
                string base64logo = logo == null ? "" : Convert.ToBase64String(logo);
                string company = Convert.ToString(dt_setting.Rows[0]["company"]);
                string phone1 = Convert.ToString(dt_setting.Rows[0]["phone1"]);
                string phone2 = Convert.ToString(dt_setting.Rows[0]["phone2"]);
                string mobile1 = Convert.ToString(dt_setting.Rows[0]["mobile1"]);
                string mobile2 = Convert.ToString(dt_setting.Rows[0]["mobile2"]);
                string fax = Convert.ToString(dt_setting.Rows[0]["fax"]);
                string address = Convert.ToString(dt_setting.Rows[0]["address"]);
                string notice = Convert.ToString(dt_setting.Rows[0]["notice"]);
                string segelt = Convert.ToString(dt_setting.Rows[0]["segelt"]);
                string segels = Convert.ToString(dt_setting.Rows[0]["segels"]);

                string phonee = "";
                int size = Convert.ToInt32(dt_setting.Rows[0]["defaultsize"]);
                // The two phones are joined with "-" only when both are present; otherwise
                // whichever exists is used. For example, "111" and "222" give "111-222", while
                // "111" and "" give "111".
                if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
                {
                    phonee = phone1 + "-" + phone2;
                }
                else
                {
                    phonee = phone1 + phone2;
                }

                string mobile = "";
                if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
                {
                    mobile = mobile1 + "-" + mobile2;
                }
                else
                {
                    mobile = mobile1 + mobile2;
                }
                // Each registration number gets its label prefix only when it is not empty, so a
                // blank value prints nothing.
                if (!string.IsNullOrEmpty(segelt))
                {
                    segelt = "س.ت:" + segelt;
                }
                if (!string.IsNullOrEmpty(segels))
                {
                    segels = "س.ص:" + segels;
                }

                // Sixteen parameters are passed. SetParameters fails if the report definition does
                // not declare one of these names.
                ReportParameter[] parameters = new ReportParameter[16];
                parameters[0] = new ReportParameter("title", "المواد المنتهية الصلاحية");
                parameters[1] = new ReportParameter("subtitle", "من: " + dateTimePicker1.Value.ToShortDateString() + " إلى:" + dateTimePicker2.Value.ToShortDateString());
                parameters[2] = new ReportParameter("branch", "الفرع : "+ txtBranch.Text);
                parameters[3] = new ReportParameter("company", company);
                parameters[4] = new ReportParameter("phone", phonee);
                parameters[5] = new ReportParameter("mobile", mobile);
                parameters[6] = new ReportParameter("fax", fax);
                parameters[7] = new ReportParameter("segelt", segelt);
                parameters[8] = new ReportParameter("segels", segels);
                parameters[9] = new ReportParameter("address", address);
                parameters[10] = new ReportParameter("notice", notice);

         

                parameters[11] = new ReportParameter("curr", "العملة : " + cboCurrency.Text);
                parameters[12] = new ReportParameter("pricetype", "نمط التسعير : " + cbopriceType.Text);
                // The value and its words come from the text boxes that calculate filled, not from
                // a fresh sum.
                parameters[13] = new ReportParameter("item_value", "قيمة البضاعة : " + txtTotalValue.Button_Text);
                
                parameters[14] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
                parameters[15] = new ReportParameter("logo", base64logo);

                reportviewerexpire form = new reportviewerexpire(dt);

                // defaultsize 0 selects the A4 layout and 1 the A5 layout. Any other value sets no
                // layout here.
                if (size == 0)
                {
                    form.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportexpireA4.rdlc";
                }
                else if (size == 1)
                {
                    form.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportexpireA5.rdlc";
                }

                form.reportViewer1.LocalReport.SetParameters(parameters);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the item card for the selected row. Permission is checked under the key
        /// "Frm_Items", and the item name is turned into an id.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active("Frm_Items", frm_login.user_id))
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
            }
            else
            {
                // The right-click handler below has already selected a row; without a selected
                // row the menu does not open.
                string n = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(n))
                    return;
                Items_class ic = new Items_class();
                ic.db = db;
                int n_ID = ic.getItemtId(n);
                Frm_Items frn = new Frm_Items(n_ID, "", "");
                frn.Show();
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (!user.is_active("frm_move_items", frm_login.user_id))
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
            }
            else
            {
                // The item is passed as "symbol-name", the same shape the preview handler splits
                // on the dash.
                string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                string item_sy = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
                string store_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
                string branch_name = "";
                if (!string.IsNullOrEmpty(txtBranch.Text))
                    branch_name = txtBranch.Text;
                else branch_name = frm_login.branch_name;
                if (string.IsNullOrEmpty(item_name))
                    return;
                string sy = item_sy + "-" + item_name;
                frm_move_items form = new frm_move_items(sy, branch_name, store_name);
                form.Show();
            }
        }

        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu opens at the cursor only when a row is selected, which the MouseDown
            // handler below takes care of.
            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// CellMouseDown fires before CellMouseClick, so a right click selects the row under the
        /// cursor before the menu opens. Clicking a header gives index -1; Rows[-1] throws and the
        /// handler just returns.
        /// </summary>
        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }

        private void frm_expire_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc closes the form, Ctrl+S runs the preview and Ctrl+P prints. KeyCode.ToString()
            // is compared with the letter's name.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "P")
            {
                btn_print_Click(null, null);
            }

        }
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only fills the listcoltools field. The grid and
            // checkboxes are changed later in the completed handler, on the UI thread.
            listcoltools = col_visible();
        }
        /// <summary>
        /// Reads this form's saved settings and maps the ten flags of each row into a
        /// Col_Form_class. The name and the other constructor flags are always "" and false. A
        /// DBNull flag makes Convert.ToBoolean throw, which reaches the completed handler as
        /// e.Error.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt1 = db.pSelect("select * from tbl_form_setting where type_name=@a", "@a", this.Name, false);

            List<Col_Form_class> list = new List<Col_Form_class>();
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                bool is_col_visible1 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible1"]);
                bool is_col_visible2 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible2"]);
                bool is_col_visible3 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible3"]);
                bool is_col_visible4 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible4"]);
                bool is_col_visible5 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible5"]);
                bool is_col_visible6 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible6"]);
                bool is_col_visible7 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible7"]);
                bool is_col_visible8 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible8"]);
                bool is_col_visible9 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible9"]);
                bool is_col_visible10 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible10"]);


                list.Add(new Col_Form_class("",
                    is_col_visible1, is_col_visible2, is_col_visible3,
                    is_col_visible4, is_col_visible5, is_col_visible6,
                    is_col_visible7, is_col_visible8, is_col_visible9,
                    is_col_visible10, false, false, false, false,
                    false, false, false, false, false, false, false,
                    false, false));

            }
            return list;

        }
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the first settings row is applied. If the query failed or no row is saved, the
            // columns keep their visibility. Column 0, the row number, is never hidden.
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0) return;
            // Grid column i, flag is_col_visiblei and checkbox check_coli go together for i from 1
            // to 10.
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            dg_price.Columns[10].Visible = listcoltools[0].is_col_visible10;



            // Setting Checked raises CheckedChanged only when the value changes. Each changed box
            // then saves the same value back through update.
            check_col1.Checked = listcoltools[0].is_col_visible1;
            check_col2.Checked = listcoltools[0].is_col_visible2;
            check_col3.Checked = listcoltools[0].is_col_visible3;
            check_col4.Checked = listcoltools[0].is_col_visible4;
            check_col5.Checked = listcoltools[0].is_col_visible5;
            check_col6.Checked = listcoltools[0].is_col_visible6;
            check_col7.Checked = listcoltools[0].is_col_visible7;
            check_col8.Checked = listcoltools[0].is_col_visible8;
            check_col9.Checked = listcoltools[0].is_col_visible9;
            check_col10.Checked = listcoltools[0].is_col_visible10;

        }
        /// <summary>
        /// Shows or hides grid column 1 and saves the state with update(state, form name, column
        /// number). The handlers for columns 2 to 10 follow the same pattern with their own
        /// numbers.
        /// </summary>
        private void check_col1_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col1.Checked)
                dg_price.Columns[1].Visible = true;
            else
                dg_price.Columns[1].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col1.Checked, this.Name, 1);
        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked)
                dg_price.Columns[2].Visible = true;
            else
                dg_price.Columns[2].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked)
                dg_price.Columns[3].Visible = true;
            else
                dg_price.Columns[3].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked)
                dg_price.Columns[4].Visible = true;
            else
                dg_price.Columns[4].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked)
                dg_price.Columns[5].Visible = true;
            else
                dg_price.Columns[5].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked)
                dg_price.Columns[6].Visible = true;
            else
                dg_price.Columns[6].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked)
                dg_price.Columns[7].Visible = true;
            else
                dg_price.Columns[7].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col7.Checked, this.Name, 7);
        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col8.Checked)
                dg_price.Columns[8].Visible = true;
            else
                dg_price.Columns[8].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col8.Checked, this.Name, 8);
        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col9.Checked)
                dg_price.Columns[9].Visible = true;
            else
                dg_price.Columns[9].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col9.Checked, this.Name, 9);
        }

        /// <summary>
        /// The last handler covers column 10, the highest index the saved settings hold.
        /// </summary>
        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col10.Checked)
                dg_price.Columns[10].Visible = true;
            else
                dg_price.Columns[10].Visible = false;

            Col_Form_class class1 = new Col_Form_class();
            class1.update(check_col10.Checked, this.Name, 10);
        }

      
        /// <summary>
        /// Toggles the settings panel and places it to the left of the icon, its top at the icon's
        /// vertical middle. Each click also reloads the saved visibility through the worker, unless
        /// a load is already running.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible)
                panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + pic_set.Height / 2;
            }

            col_visible();
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Checks every checkbox in the panel. Each box that was unchecked raises its
        /// CheckedChanged, which shows its column and saves the setting; boxes already checked
        /// raise nothing.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            foreach (var checkBox in panelV.Controls.OfType<CheckBox>())
            {
                checkBox.Checked = true;
            }
        }

       
    }


}
