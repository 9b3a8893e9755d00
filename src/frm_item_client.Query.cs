/*
 * For a chosen client, it turns the item, group (with subgroups), store and branch text boxes into
 * SQL filter fragments. It hands them, with the unit, period, price type and currency rate, to
 * backgroundWorker1. When the worker finishes, the grid dg_price is filled from the form field
 * listresult and totalled. calculate also works out the client's debit and credit from vouchers
 * and non-cash bills, converting currencies either at today's rate (sum_mad_da_now) or at the rate
 * stored on each row (sum_mad_da_date). get_den applies the same sums to many clients and reports
 * progress. A find box steps through grid rows whose column 1 starts with the typed text, and a
 * settings panel loads and stores per-column visibility in tbl_form_setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;

namespace Melrero
{
    public partial class frm_item_client : Form
    {
        /// <summary>
        /// Starts a report run: it checks the user's permission, requires a client, resets the
        /// totals and passes one Myclass parameter object to backgroundWorker1. The results come
        /// back through backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class use = new Users_class() { db = db };
            // The permission key is the form name and the button name joined by an underscore,
            // checked for frm_login.user_id. Without that permission a message box is shown and
            // nothing runs.
            if (!use.is_active(Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
                return;
            }
            // RunWorkerAsync throws InvalidOperationException when the worker is busy, so a click
            // during a run is simply ignored.
            if (backgroundWorker1.IsBusy) return;
            // A client is required. The tooltip points at txtClient, and tab 0 is selected so the
            // box is on screen when it gets focus.
            if (string.IsNullOrEmpty(txtClient.Text))
            {
                toolTip1.Show("الرجاء اختر العميل", txtClient, 0);
                toolTip1.Show("الرجاء اختر العميل", txtClient, 5000);
                tabControl1.SelectTab(0);
                txtClient.Focus();
                return;
            }
            // The totals are reset to "0" before the run so the previous client's figures are not
            // shown while the worker runs; calculate fills them again afterwards.
            txtTotalValue.Button_Text = "0";
            txtMad.Button_Text = "0";
            txtDa.Button_Text = "0";
            txtRas.Button_Text = "0";
            txtTotalSell.Button_Text = "0";
            txtTotalCoast.Button_Text = "0";
            txtWin.Button_Text = "0";
            shadi_Label17.Button_Text = "0";

            // The 0..100 range matches the percentages that get_den reports as (i + 1) * 100 /
            // count.
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;   
            Items_class itemcls = new Items_class() { db = db };
            Store_Class storecls = new Store_Class() { db = db };
            Groups_class groupcls = new Groups_class() { db = db };
            Client_class clientcls = new Client_class() { db = db };
            Mandob_class Mandobcls = new Mandob_class() { db = db };    

            string item_name = txtItemName.Text;
            // For "code-name" text only the second dash-separated segment is kept: "12-Sugar"
            // becomes "Sugar", and "A-B-C" becomes "B".
            if (item_name.Contains('-'))
            {
                item_name = item_name.Split('-')[1];
            }

            string group_name = txtGroup.Text;
            if (group_name.Contains('-'))
            {
                group_name = group_name.Split('-')[1];
            }

            string store_name = txtStore.Text;
            string client_name = txtClient.Text;

            int index_unit = cboUnits.SelectedIndex;
              

            int f_item_id = 0;
            // result_item is a SQL fragment. An empty item gives "f_item_id<>0"; otherwise the
            // fragment is an exact id. If getItemtId throws, the catch leaves the initial "
            // f_item_id<>-1".
            string result_item = " f_item_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(item_name)) result_item = " f_item_id<>0";
                else
                {
                    f_item_id = itemcls.getItemtId(item_name); result_item = "f_item_id=" + f_item_id;
                }
            }
            catch (Exception ex) { }

          
            int f_group_id = 0;
            // The group clause covers the group itself plus the ids that PopulateTreeView leaves
            // in resultID. For group 5 with resultID {7, 9} it becomes "(f_group_id=5)or
            // (f_group_id=7) or (f_group_id=9) ". resultID is renewed first so ids from an earlier
            // run do not carry over.
            string result_group = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(group_name)) result_group = " f_group_id<>-1";
                else
                {
                    f_group_id = groupcls.getGrouptId(group_name);
                    result_group = "(f_group_id=" + f_group_id + ")";
                       resultID = new List<int>();
                    PopulateTreeView(f_group_id);
                    for (int i = 0; i < resultID.Count; i++)
                    {
                        result_group += "or (f_group_id=" + resultID[i] + ") ";

                    }
                }
            }
            catch (Exception ex) { }


            
             
            
            string branch_name = "";
            branch_name = txtBranch.Text; 
           
            // With no branch chosen, the filter falls back to branch 1. The branch lookup is
            // outside any try, so a failure there leaves the click handler before the worker
            // starts.
            string result_branch = " f_branch_id=1";
            if (string.IsNullOrEmpty(branch_name)) result_branch = " f_branch_id=1";
            else
            {
                    Branch_Class branch_class = new Branch_Class() { db = db };
               int  f_branch_id = branch_class.getbranchtId(branch_name);
                result_branch = " f_branch_id=" + f_branch_id;
            }

            int f_store_id = 0;
            // An empty store name gives a fragment matching every store id except -1. If
            // getStoretId throws, the initial fragment is kept.
            string result_store = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(store_name)) result_store = " f_store_id<>-1";
                else
                {
                    f_store_id = storecls.getStoretId(store_name);
                    result_store = "f_store_id=" + f_store_id;
                }
            }
            catch (Exception ex) {}

            
            int f_client_id = 0;
            // The client lookup is not guarded, so an exception from getClienttId ends the handler
            // before the worker starts.
            f_client_id = clientcls.getClienttId(client_name);
      

        // filter_item joins the item, the bracketed group clause, the store and the branch with
        // "and". The brackets keep the group's "or" terms inside the chain, giving roughly "where
        // f_item_id=3 and ((f_group_id=5)or (f_group_id=7) ) and f_store_id=2 and f_branch_id=1".
        // filter_group is the same string without the item clause.
        string filter_item = "where " + result_item + " and ("+result_group+") and " + result_store + " and " + result_branch;
        string filter_group = "where  (" + result_group + ") and " + result_store + " and " + result_branch;


            List<Myclass> padata = new List<Myclass> { };

            int select_priceType = cbopriceType.SelectedIndex;
            double CurValue = Convert.ToDouble(txtCurValue.Text);
            // The control values are captured here on the UI thread and passed as the worker
            // argument, as a one-item list.
            padata.Add(new Myclass(f_client_id, filter_item, filter_group, index_unit, cboPeriod.SelectedIndex, select_priceType, CurValue));
            backgroundWorker1.RunWorkerAsync(padata);           
    
        }


        /// <summary>
        /// This handler runs on the UI thread. The percentage comes from ReportProgress in get_den
        /// and stays within the 0..100 range set in btn_preview_Click.
        /// </summary>
        void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Totals the grid columns and computes the client's balance. RunWorkerCompleted calls it
        /// after fill_dg, so the grid already holds the new rows.
        /// </summary>
        public void calculate()
        {
            //احتساب القيم والارباح
            double allitem_value = 0;
            double allitem_valueitem_value = 0;
            double allsell = 0;
            double allcoast = 0;
            double allwin = 0;
            // A null cell converts to 0. A cell that fails to convert throws, and the catch skips
            // the rest of that row, so earlier columns of the same row are still counted.
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    allitem_value += Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);
                    allitem_valueitem_value += Convert.ToDouble(dg_price.Rows[i].Cells["cl_total_item_value"].Value);
                    allsell += Convert.ToDouble(dg_price.Rows[i].Cells["cl_sell"].Value);
                    allcoast += Convert.ToDouble(dg_price.Rows[i].Cells["cl_coast"].Value);
                    allwin += Convert.ToDouble(dg_price.Rows[i].Cells["cl_win"].Value);
                }
                catch (Exception ex)
                {


                }

            }

            txtTotalValue.Button_Text = allitem_value.ToString();
            shadi_Label17.Button_Text = allitem_valueitem_value.ToString();
            txtTotalSell.Button_Text = allsell.ToString();
            txtTotalCoast.Button_Text = allcoast.ToString();
            txtWin.Button_Text = allwin.ToString();

            Client_class clientcls = new Client_class() { db = db };
            Branch_Class branchcls = new Branch_Class() { db = db };
            // The ids are looked up again from the current text of txtClient and txtBranch.
            int f_client_id = clientcls.getClienttId(txtClient.Text);
            int f_branch_id = branchcls.getbranchtId(txtBranch.Text);
            double sum_mad = 0;
            double sum_da = 0;
            // The target currency id comes from a parameterised query. Rows[0] throws if no
            // currency has that name.
            int f_curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0]);
            // Index 0 values every row at the current rate in tbl_curr; any other index uses the
            // rate stored on each voucher or bill. Both methods add into sum_mad and sum_da, which
            // start at 0 here.
            if (cboCurrencyType.SelectedIndex == 0)
        {
            sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id, Convert.ToDouble(txtCurValue.Text), f_client_id, f_branch_id);
        }
        else
           sum_mad_da_date(ref sum_mad, ref sum_da, f_curr_id,  Convert.ToDouble(txtCurValue.Text), f_client_id, f_branch_id);

            // The remaining balance shown is sum_da minus sum_mad, rounded to 3 decimals: sum_mad
            // 100 and sum_da 250.4567 give 150.457.
            txtMad.Button_Text = Convert.ToString(Math.Round(sum_da, 3));
            txtDa.Button_Text = Convert.ToString(Math.Round(sum_mad, 3));
            txtRas.Button_Text = Convert.ToString(Math.Round((sum_da - sum_mad), 3));


             

        }

        /// <summary>
        /// Builds one DenGrid per tbl_client row that matches res_con, which is appended as raw
        /// text after the select. Each entry carries that client's debit and credit in the target
        /// currency. The method calls backgroundWorker1.ReportProgress, so it has to run inside
        /// that worker's DoWork with progress reporting enabled.
        /// </summary>
        public List<DenGrid> get_den(string res_con,int f_curr_id_to, double f_curr_value_to, int index_ta, int f_branch_id)
        {
            Client_class clientclass = new Client_class() { db = db };
           
            List<DenGrid> result = new List<DenGrid>();
            DataTable dt = db.pSelect("select * from tbl_client "+res_con);
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // With 4 clients the reported progress is 25, 50, 75 and 100. An empty table never
                // enters the loop, so the division never sees a zero count.
                this.backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                bool is_tajer = Convert.ToBoolean(dt.Rows[i]["is_tajer"]);


                string st_is_tajer = string.Empty;

                if (is_tajer) st_is_tajer = "مورد";
                else st_is_tajer = "زبون";

                string client_name = Convert.ToString(dt.Rows[i]["client_name"]);
                double max_deen = Convert.ToDouble(dt.Rows[i]["client_max_deen"]);

                // The sums restart at 0 for each client because the sum methods add to whatever
                // they are given.
                double sum_mad = 0;
                double sum_da = 0;

                if (index_ta == 0)
                    sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, id, f_branch_id);
                else
                    sum_mad_da_date(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, id, f_branch_id);

                // palance is debit minus credit: debit 300 and credit 1000 give -700.
                double palance = sum_mad - sum_da;

                if (palance == 0)
                {

                    continue;
                }

                if (sum_mad == 0 && sum_da == 0) continue;

        
                // tamayoz is the amount by which the absolute balance exceeds max_deen, and 0
                // otherwise. A balance of -700 with a limit of 500 gives 200; a balance of 400
                // with a limit of 500 gives 0.
                double tamayoz = 0;
                if (Math.Abs(palance) > max_deen) tamayoz = Math.Abs(palance) - max_deen;
                result.Add(new DenGrid(client_name, st_is_tajer, sum_mad, sum_da, palance, max_deen, tamayoz));

            }
           
            return result;
        }

        /// <summary>
        /// Adds to sum_mad and sum_da the client's branch vouchers and non-cash bills, valuing each
        /// row at the rate tbl_curr holds now for that row's currency. Amounts are added, not
        /// assigned, so callers must pass in 0.
        /// </summary>
        public void sum_mad_da_now(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id)
        {
            Currency_Class cl = new Currency_Class() { db = db };
            // Only voucher types 9 to 12 count here, as in sum_mad_da_date.
            DataTable dt_sand = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or "+
                 "f_sanad_type=11 or f_sanad_type=12) and  f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + "  ");
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);
                // The current rate is read per row by currency id. Rows[0] throws if that currency
                // has no row in tbl_curr.
                double value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                // Rows already in the target currency are added as stored. Others go through
                // convertCurrency with the row's currency rate and the target rate
                // f_curr_value_to.
                if (f_curr_id == f_curr_id_to)
                {
                    sum_mad += Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                    sum_da += Convert.ToDouble(dt_sand.Rows[i]["f_da"]);
                }
                else
                {
                    sum_mad += cl.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]), value, f_curr_value_to);
                    sum_da += cl.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_da"]), value, f_curr_value_to);

                }


            }



            DataTable dt_bill = db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and  f_is_cash='false' ");
           
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {

                int f_curr_id = Convert.ToInt32(dt_bill.Rows[i]["f_curr_id"]);
                double value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                int type = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
             
                    // Types 1, 5, 6, 8 and 19 add the net amount f_bill_safi to debit and
                    // f_payment to credit; types 2, 3, 4 and 7 do the reverse; any other type is
                    // skipped. A type 1 bill with safi 500 and payment 200 adds 500 to debit and
                    // 200 to credit.
                    if (type == 1 || type == 5 || type == 6 || type == 8 || type==19)
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad += Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                        sum_da += Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                    }
                    else
                    {
                        sum_mad += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), value, f_curr_value_to);
                        sum_da += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), value, f_curr_value_to);

                    }
                }
                else  if (type == 2 || type == 3 || type == 4 || type == 7 )
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad += Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                        sum_da += Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]); ;
                    }
                    else
                    {
                        sum_mad += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), value, f_curr_value_to);
                        sum_da += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), value, f_curr_value_to);

                    }
                }

            }


        }
        /// <summary>
        /// Produces the same sums as sum_mad_da_now, but each voucher and bill is converted at the
        /// f_curr_value saved with that row rather than at the current rate in tbl_curr.
        /// </summary>
        public void sum_mad_da_date(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id)
        {
            Currency_Class cl = new Currency_Class() { db = db };
            DataTable dt_sand = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or "+
                 "f_sanad_type=11 or f_sanad_type=12) and  f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " ");
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);
                // The stored rate is read as a double, so fractional rates such as 1.5 are kept.
                double value = Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]);
                if (f_curr_id == f_curr_id_to)
                {
                    sum_mad += Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                    sum_da += Convert.ToDouble(dt_sand.Rows[i]["f_da"]);
                }
                else
                {
                    sum_mad += cl.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]), value, f_curr_value_to);
                    sum_da += cl.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_da"]), value, f_curr_value_to);

                }


            }



            DataTable dt_bill = db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and  f_is_cash='false' ");
            
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {

                int f_curr_id = Convert.ToInt32(dt_bill.Rows[i]["f_curr_id"]);
                // The bill's own stored rate is used for conversion, as with vouchers above.
                double  value = Convert.ToDouble(dt_bill.Rows[i]["f_curr_value"]);
                int type = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
              
                // The bill types are grouped the same way as in sum_mad_da_now, so both methods
                // agree whenever the stored and current rates are equal.
                if (type == 1 || type == 5 || type == 6 || type == 8 || type==19)
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad += Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                        sum_da += Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                    }
                    else
                    {
                        sum_mad += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), value, f_curr_value_to);
                        sum_da += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), value, f_curr_value_to);

                    }
                }
                else if (type == 2 || type == 3 || type == 4 || type == 7 )
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        sum_mad += Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                        sum_da += Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]); ;
                    }
                    else
                    {
                        sum_mad += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), value, f_curr_value_to);
                        sum_da += cl.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), value, f_curr_value_to);

                    }
                }


            }


        }


        /// <summary>
        /// Rebuilds the grid from the list, one row per item, numbering cl_n from 1. Cells are
        /// addressed by column name, so reordering the columns does not affect it.
        /// </summary>
        private void fill_dg(List<Items_Client_class> listresult)
        {

            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
              
                return;

            }

            // All rows are added in one call and then filled by index. The grid was cleared just
            // before, so row i matches listresult[i].
            dg_price.Rows.Add(listresult.Count);
             
                for (int i = 0; i < listresult.Count; i++)
                {
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                    dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                    dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                    dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                    dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                    dg_price.Rows[i].Cells["cl_prev_ras"].Value = listresult[i].f_prev_ras;
                    dg_price.Rows[i].Cells["cl_ras_now"].Value = listresult[i].f_ras_now;
                    dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
                    dg_price.Rows[i].Cells["cl_input"].Value = listresult[i].f_input;
                    dg_price.Rows[i].Cells["cl_output"].Value = listresult[i].f_output;
                    dg_price.Rows[i].Cells["cl_sell"].Value = listresult[i].f_total_sell;
                    dg_price.Rows[i].Cells["cl_coast"].Value = listresult[i].f_total_coast;
                    dg_price.Rows[i].Cells["cl_win"].Value = listresult[i].f_win;
                    dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].f_price;
                    dg_price.Rows[i].Cells["cl_total_item_value"].Value = listresult[i].f_total_item_value;
                }

            

           
            
        }
        /// <summary>
        /// Runs on the UI thread once the worker ends. listresult is the form field holding the
        /// item rows for the grid.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            // A run that failed shows nothing rather than the previous run's rows.
            if (e.Error != null)
                listresult = new List<Items_Client_class>();
            // With no rows the grid stays empty and the totals keep the "0" set in
            // btn_preview_Click.
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;

                return;
            }

            try
            {
             
                // If adding rows throws, the handler returns before fill_dg and calculate run.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception)

            {

                return;
            }
            fill_dg (listresult);
            // calculate must come after fill_dg because it reads its totals from the grid cells.
            calculate();
            progressBar1.Visible = false;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Clears the placeholder text when the box gains focus. txt_search_Leave puts it back when
        /// the box is left empty.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (txt_search.Text.Equals("بحث عن مادة"))
            {

                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class itemcls = new Items_class() { db = db };
                string group_name = "";

                // The typed text goes through get_items. A dash-joined result is cut to its second
                // segment, as in btn_preview_Click, before the search runs.
                string result_item = itemcls.get_items(txt_search.Text, 1, false, ref group_name);
                if (result_item.Contains('-')) { 


                    string[] names = result_item.Split('-');
                    txt_search.Text = names[1];
                }
                // Enter runs the search here only; KeyUp leaves it alone.
                pic_find_Click(null, null);

            }
        }

        /// <summary>
        /// On every key release, shows or hides the erase, next and previous icons according to
        /// whether the box holds text.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The search for Enter already ran on key-down.
                e.Handled = true;
            }

            // An empty box removes the highlight and hides the match count, the match panel and
            // the icons.
            if (string.IsNullOrEmpty(txt_search.Text))
            {

                clear_selection();
                lbl_match_num.Button_Text = "";
                shadi_Simple_Group5.Visible = false;
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
            else
            {
                pic_erase.Visible = true;
                pic_next.Visible = true;
                pic_prev.Visible = true;
            }
        }

        /// <summary>
        /// Restores the placeholder on leaving an empty box. select_match ignores that text, so it
        /// is never searched.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))

            { txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;}
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();

        }

        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        /// <summary>
        /// Resets every row's column 1 selection colours to white on MediumSlateBlue, undoing the
        /// yellow and green highlight that select_match applies.
        /// </summary>
        void clear_selection()
        {

            foreach (DataGridViewRow row in dg_price.Rows)
            {
                row.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }
        /// <summary>
        /// Rebuilds index_match_list with the indices of rows whose column 1 text starts with the
        /// search text, ignoring case under the invariant culture, and returns the count. A null
        /// cell throws; the catch ends the scan and the matches found so far are returned.
        /// </summary>
        int num_match()
        {

            int num = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();

                foreach (DataGridViewRow dr in dg_price.Rows)
                {

                    if ((dr.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture)))
                    {
                        index_match_list.Add(dr.Index);
                        num++;


                    }

                }
            }
            catch (Exception ex)
            {


            }
            return num;
        }

        /// <summary>
        /// Moves the form field i, the current position in index_match_list, forward or back. It
        /// then scrolls the matched row to the top and highlights its column 1 cell. Matches are
        /// recounted on every call, so the list follows the current grid and text.
        /// </summary>
        void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;

            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";

            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();
                if (is_next) i++;
                else i--;

                // i wraps around: with 3 matches, next from i=2 goes to 0 and back from 0 goes to
                // 2. i keeps its value between searches, so with a new list of 3, i=5 moves on to
                // 0. With no matches the index lookup throws and the catch leaves nothing
                // selected.
                if (i > index_match_list.Count - 1) i = 0;
                else if (i < 0) i = index_match_list.Count - 1;

                int index = index_match_list[i];


                dg_price.FirstDisplayedScrollingRowIndex = index;
                dg_price.Rows[index].Cells[1].Selected = true;
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;

                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception ex)
            {


            }
            
        }

        /// <summary>
        /// Toggles the column settings panel and places it to the left of pic_set. It then reloads
        /// the saved settings on backgroundWorkerColVisible unless that worker is already running.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible) panelV.Visible = false;

            else { panelV.Visible = true;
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
        /// Ticks every check box placed directly in panelV.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {

            foreach (CheckBox check in panelV.Controls.OfType<CheckBox>())
            {
                check.Checked = true;
                
            }
        }

        /// <summary>
        /// Unticks every check box placed directly in panelV.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox check in panelV.Controls.OfType<CheckBox>())
            {
                check.Checked = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }

        /// <summary>
        /// Reads this form's rows from tbl_form_setting, matched by form Name passed as a
        /// parameter. Each row's is_col_visible1 to is_col_visible15 are mapped into a
        /// Col_Form_class, and all remaining flags are set to false.
        /// </summary>
        List<Col_Form_class> col_visible()
        {

            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name=@a", "@a", this.Name, false);
            List<Col_Form_class> result = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool b1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);
                bool b2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool b3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool b4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool b5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool b6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool b7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool b8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                bool b9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                bool b10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);
                bool b11 = Convert.ToBoolean(dt.Rows[i]["is_col_visible11"]);
                bool b12 = Convert.ToBoolean(dt.Rows[i]["is_col_visible12"]);
                bool b13 = Convert.ToBoolean(dt.Rows[i]["is_col_visible13"]);
                bool b14 = Convert.ToBoolean(dt.Rows[i]["is_col_visible14"]);
                bool b15 = Convert.ToBoolean(dt.Rows[i]["is_col_visible15"]);
                result.Add(new Col_Form_class("", b1, b2, b3,b4,b5,b6,b7,b8,b9,b10,b11,b12,b13,b14,b15, false, false,false, false, false,false,false,false));


            }
            return result;
        }
        /// <summary>
        /// Runs off the UI thread and stores the result in listcoltools. The completed handler, on
        /// the UI thread, applies it to the grid and the check boxes.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the first settings row is used; with no row nothing is changed. Grid
            // column 0 is never hidden by these settings.
            if (listcoltools.Count == 0)
                return;
            // Flag N drives both grid column N and check box check_colN, for N from 1 to 15.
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
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12;
            dg_price.Columns[13].Visible = listcoltools[0].is_col_visible13;
            dg_price.Columns[14].Visible = listcoltools[0].is_col_visible14;
            dg_price.Columns[15].Visible = listcoltools[0].is_col_visible15;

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
            check_col11.Checked = listcoltools[0].is_col_visible11;
            check_col12.Checked = listcoltools[0].is_col_visible12;
            check_col13.Checked = listcoltools[0].is_col_visible13;
            check_col14.Checked = listcoltools[0].is_col_visible14;
            check_col15.Checked = listcoltools[0].is_col_visible15;
        }

        /// <summary>
        /// Shows or hides grid column 1 to match the box, then stores the choice through
        /// Col_Form_class.update with the form name and column number 1. The handlers for
        /// check_col2 to check_col8 follow the same pattern.
        /// </summary>
        private void check_col1_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col1.Checked) dg_price.Columns[1].Visible = true; else dg_price.Columns[1].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col1.Checked, this.Name, 1);
        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked) dg_price.Columns[2].Visible = true; else dg_price.Columns[2].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked) dg_price.Columns[3].Visible = true; else dg_price.Columns[3].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked) dg_price.Columns[4].Visible = true; else dg_price.Columns[4].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked) dg_price.Columns[5].Visible = true; else dg_price.Columns[5].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked) dg_price.Columns[6].Visible = true; else dg_price.Columns[6].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked) dg_price.Columns[7].Visible = true; else dg_price.Columns[7].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col7.Checked, this.Name, 7);
        }

        /// <summary>
        /// The column number passed to update, 8, is the same index used for dg_price.Columns, so
        /// the stored setting and the grid column stay paired.
        /// </summary>
        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col8.Checked) dg_price.Columns[8].Visible = true; else dg_price.Columns[8].Visible = false;
            Col_Form_class eb = new Col_Form_class();
            eb.update(check_col8.Checked, this.Name, 8);
        }

 
   
    }
}
