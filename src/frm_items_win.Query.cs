/*
 * Builds and displays a per-item profit report, then lets the user print it, open related item
 * forms and choose which grid columns show. get_win runs the report: it reports progress through
 * backgroundWorker1 and returns one WinItemsClass per item. backgroundWorker1_RunWorkerCompleted
 * reads the listresult field into dg_price, and calculate sums the grid into the total boxes,
 * including an Arabic wording of the profit. Column visibility has its own path.
 * backgroundWorkerColVisible fills the listcoltools field from tbl_form_setting, and its
 * completion applies the first entry to columns 1 to 10 and their check boxes. Each check box
 * handler then writes its change back through Col_Form_class.update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;

using ShadiControlLibrary;



namespace Melrero{
    public partial class frm_items_win :Form {


        /// <summary>
        /// Both condition strings are pasted straight after "from bills_view" and followed by "
        /// and(", so each must already open a WHERE clause. res_con picks the items. The per-item
        /// sums use res_con_without_item plus an explicit f_item_id filter. Dates are bound as
        /// parameters from the first_date and end_date fields, giving the half-open range
        /// first_date &lt;= f_bill_date &lt; end_date. curr_value_to is the target currency passed
        /// to every conversion and price lookup.
        /// </summary>
        List<WinItemsClass> get_win(string res_con, string res_con_without_item , int index_period, int index_price,double curr_value_to)
        {

            Stopwatch sw=new Stopwatch ();
            sw.Start();


            List<WinItemsClass> result = new List<WinItemsClass>();


            // Selects each item with at least one bill of type 1, 6 or 19 in range, so items that
            // only have type-4 rows are never listed.
            string qu2 = "select * from tbl_items where  f_item_id in(select f_item_id from bills_view "+
                res_con + " and(  f_bill_type=1 or f_bill_type=6 or f_bill_type=19) and f_bill_date >= @first_date and f_bill_date < @end_date)";

             // These three helpers share the form's db connection and are reused for every item in
             // the loop.
             Groups_class c=new Groups_class ();
             c.db=db;

            Units_class unit=new Units_class ();
            unit.db=db;

            Currency_Class curr = new Currency_Class();
            curr.db = db;

            DataTable da = db.pSelect(qu2, "@first_date", first_date, "@end_date", end_date);
            for (int i = 0; i < da.Rows.Count; i++)
            {
                // Progress is a whole-number percentage of rows handled. With 4 items it reports
                // 25, 50, 75 and 100. The division comes after the multiplication, so the last row
                // always reports 100.
                backgroundWorker1.ReportProgress((i + 1) * 100 / da.Rows.Count);

                int item_id = Convert.ToInt32(da.Rows[i]["f_item_id"]);
                string item_name = Convert.ToString(da.Rows[i]["f_item_name"]);
                string item_symbol = Convert.ToString(da.Rows[i]["f_item_symbol"]);
                int grp_id = Convert.ToInt32(da.Rows[i]["f_group_id"]);
                string item_group = c.getGrouptName(grp_id);
                bool is_mixed = Convert.ToBoolean(da.Rows[i]["f_is_service"]);
                
                double sells_total = 0;
                double coast_total = 0;
                double returns_sell_total = 0;
                double returns_coast_total = 0;
                double win = 0;



                try
                {

                    sells_total = Math.Round(curr.convertCurrency(Convert.ToDouble(db.pSelect("select sum(f_safi*f_curr_value)  from bills_view    "
                                + res_con_without_item + " and f_item_id="+item_id+ "     and(  f_bill_type=1 or f_bill_type=6 or f_bill_type=19) and f_bill_date >= @first_date and f_bill_date < @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]),1,curr_value_to) , 3);
                    // Quantity-like sum for the sales bill types, rounded to 2 places in SQL. It
                    // is later multiplied by the chosen unit price st.
                    coast_total = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2)  from bills_view  "
                                + res_con_without_item + " and f_item_id=" + item_id + "     and(  f_bill_type=1 or f_bill_type=6 or f_bill_type=19) and f_bill_date >= @first_date and f_bill_date < @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]);

                }
                catch (Exception ex)
                {

                }
                
                // The same two sums for bill type 4. They are kept separately and subtracted from
                // the sales figures below. Failures leave them at 0, in the same way as the block
                // above.
                try
                {
                    returns_sell_total = Math.Round(curr.convertCurrency(Convert.ToDouble(db.pSelect("select sum(f_safi*f_curr_value)  from bills_view    "
                               + res_con_without_item + " and f_item_id=" + item_id + "     and(  f_bill_type=4) and f_bill_date >= @first_date and f_bill_date < @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]), 1, curr_value_to)
                               , 3);

                     returns_coast_total = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2)  from bills_view  "
                                + res_con_without_item + " and f_item_id=" + item_id + "     and(  f_bill_type=4 ) and f_bill_date >= @first_date and f_bill_date < @end_date", "@first_date", first_date, "@end_date", end_date).Rows[0][0]);

                }
                catch (Exception ex)
                {

                }

            
                // Requires a tbl_units row with f_unit_rate=1 for the item. The first such row's
                // name is the unit handed to every price lookup below.
                string unit_name =Convert.ToString(db.pSelect("select f_unit_name from tbl_units where f_unit_rate=1 and f_item_id="+item_id).Rows[0][0]);




                // index_price selects which stored price column values the quantity. Any index
                // outside 0 to 14 leaves st at 0, which makes total_coast 0, per 0, and win equal
                // to net sales.
                double st = 0;
                switch (index_price)
                {
                    case 0:                       
                            // For items flagged f_is_service, case 0 computes an average buy price
                            // up to end_date. Other items read the stored f_avg_price column.
                            if (is_mixed)
                            {
                                st = unit.get_average_buy_prices_for_mixed(unit_name, end_date,item_id, curr_value_to  ,1);
                                                           
                            }
                            else
                            {
                               
                               st = unit.get_one_prices(unit_name,item_id, curr_value_to, "f_avg_price",1);

                            }

                        break;

                    case 1:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_sell_price",1);

                        break;

                    case 2:

                         st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_buy_price",1);

                        break;

                    case 3:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_ngmla_price",1);

                        break;

                    case 4:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_gmla_price",1);

                        break;

                    case 5:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_export_price",1);

                        break;

                    case 6:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_moaz_price",1);

                        break;

                    case 7:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy",1);

                        break;

                    case 8:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy_safi", 1);

                        break;

                    case 9:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_buy",1);

                        break;

                    case 10:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_buy",1);

                        break;

                    case 11:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell",1);

                        break;

                    case 12:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell_safi",1);

                        break;

                    case 13:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_sell",1);

                        break;

                    case 14:

                        st = unit.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_sell",1);

                        break;
                }
                // Worked example: coast_total 10, returns_coast_total 2 and st 40 give total_coast
                // (10-2)*40 = 320. With sells_total 500 and returns_sell_total 50, win is
                // 500-50-320 = 130.
                double total_coast = Math.Round((coast_total - returns_coast_total) * st, 3);
                win = sells_total - returns_sell_total- total_coast;


                double per = 0;
                // The percentage is taken over cost, not sales. In the example above, 130/320*100
                // = 40.625. A zero cost yields 0 rather than a division by zero.
                if (total_coast != 0) per = Math.Round((win / total_coast) * 100, 3);
               else per = 0;


               // The sell figure stored is net of type-4 returns. The unit price st and the raw
               // coast_total are stored alongside the derived total_coast, win and percentage.
               result.Add(new WinItemsClass(item_name, item_symbol, item_group, unit_name
                   , sells_total - returns_sell_total, st,coast_total, total_coast, win, per));

            }

            sw.Stop();
            // ms receives only the Milliseconds component of the elapsed TimeSpan.
            ms = sw.Elapsed.Milliseconds;
            return result;


        }


        /// <summary>
        /// Adds onto whatever sell and coast already hold, so callers start both at 0. It reads the
        /// grid, not listresult, so it must run after the grid is filled. A null cell converts to
        /// 0. A cell whose value cannot convert makes that row's remaining addition get skipped by
        /// the catch. Both totals end rounded to 3 places.
        /// </summary>
        public void calculate(ref double sell,ref double coast)
        {
        
           for(int i=0;i<dg_price.Rows.Count ;i++)
           {
               try
               {
                   sell = sell + Convert.ToDouble(dg_price.Rows[i].Cells["cl_total_sell"].Value);
                   coast = coast + Convert.ToDouble(dg_price.Rows[i].Cells["cl_total_coast"].Value);
               }
               catch (Exception ee) { }
              

           }

           sell = Math.Round(sell, 3);
           coast = Math.Round(coast, 3);


        }
        
        
        
        
        
        
        
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from get_win. The values stay within
        /// 1 to 100, which fits the progress bar's range.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // The old rows are cleared first, so an empty result leaves the grid empty while the
            // total boxes keep their previous text.
            dg_price.Rows.Clear();

            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;


            }
            else
            {



                try
                {
                    // Adds all rows in one call. The loop below then fills them by index, so row i
                    // shows listresult[i] and cl_n numbers them from 1. If this add throws, the
                    // handler returns with the grid empty.
                    dg_price.Rows.Add(listresult.Count);
                }

                catch (Exception ex)
                {
                    return;
                    
                }

                for (int i = 0; i < listresult.Count; i++)
                {
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                    dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                    dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].item_group;
                    dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].item_unit;
                    dg_price.Rows[i].Cells["cl_total_sell"].Value = listresult[i].sell;
                    dg_price.Rows[i].Cells["cl_coast_price"].Value = listresult[i].coast; 
                    dg_price.Rows[i].Cells["cl_count_sell"].Value = listresult[i].count_sell;
                    dg_price.Rows[i].Cells["cl_total_coast"].Value = listresult[i].total_coast; 
                    dg_price.Rows[i].Cells["cl_win"].Value = listresult[i].win; 
                    dg_price.Rows[i].Cells["cl_win_percent"].Value = listresult[i].win_percent; 




                }

                

                double sell=0;
                double coast=0;
               
                // Totals come from the grid cells just written, so win here is the summed
                // cl_total_sell minus the summed cl_total_coast.
                calculate(ref sell,ref  coast);

                double win =sell-coast;

                txtTotalSell.Button_Text = sell.ToString();
                txtTotalCoast.Button_Text = coast.ToString();
                txtWin.Button_Text = win.ToString();              


                progressBar1.Visible = false;

                // The index returned for the selected currency name picks from currlist, whose
                // order is Syria, USA, Europe, UAE, SaudiArabia. An index outside 0 to 4, or win
                // text that does not parse as a decimal, lands in the catch and clears the Arabic
                // text.
                int index_curr =new Currency_Class (){db=db}.getCurrencyindex(cboCurrency.Text);
                List<CurrencyInfo> currlist = new List<CurrencyInfo>();
                currlist.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
                currlist.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
                currlist.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
                currlist.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
                currlist.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

                
                try
                {
                    // Parses the profit back from the text box rather than reusing win, so the
                    // words match exactly what is displayed.
                    ToWord s = new ToWord(Convert.ToDecimal(txtWin.Button_Text), currlist[index_curr]);
                    txtCurrArabic.Button_Text = s.ConvertToArabic();
                }
                catch (Exception ex)
                {

                    txtCurrArabic.Button_Text = string.Empty;
                }
            }



        }
        

        

     

     

     

        /// <summary>
        /// Colours every cell by row parity each time it is formatted. Even rows get the grey tone
        /// and odd rows the warm tone, so the banding stays correct after sorting or refilling.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);


        }

       

      
        /// <summary>
        /// Opens the expanded view modally with the same listresult the grid was filled from. The
        /// branch name falls back to the logged-in branch when txtBranch is empty.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            string bran_name = "";
            if (!string.IsNullOrEmpty(txtBranch.Text)) bran_name = txtBranch.Text;
            else bran_name =frm_login.branch_name;
            
            frm_win_items_expand f = new frm_win_items_expand(listresult, bran_name,txtStore.Text);
            f.ShowDialog();
           
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and '.'. Every other character
            // is swallowed by setting Handled.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar)
            && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

       
       
        
       private void btn_print_Click(object sender, EventArgs e)
       {

           // The permission key is the form name joined to the button name with an underscore.
           // Without it, a message dialog is shown and nothing is printed.
           if  (! new Users_class (){db=db}.is_active ( this.Name + "_" + btn_print.Name , frm_login.user_id ) )
           {
               message m = new message("ليس لديك صلاحية الوصول ");
               m.ShowDialog();
               return;
           }
           

           
            DataTable ndt = new DataTable();
            ndt.TableName = "xx";


            ndt.Columns.Add("n");
            ndt.Columns.Add("item_name");
            ndt.Columns.Add("item_symbol");

            ndt.Columns.Add("item_group");
            ndt.Columns.Add("item_unit");
            ndt.Columns.Add("sell");
            ndt.Columns.Add("coast");
            ndt.Columns.Add("count_sell");
            ndt.Columns.Add("total_coast");
            ndt.Columns.Add("win");
            ndt.Columns.Add("win_percent");

            
            // Copies each grid cell into the DataTable column with the same index. The grid's
            // column order must therefore match the eleven columns added above, and a grid row
            // with more than eleven cells would overflow the table.
            foreach (DataGridViewRow  item in dg_price.Rows)
            {
                
                DataRow newrow = ndt.NewRow();
                foreach (DataGridViewCell c in item.Cells)
                {
                    newrow[c.ColumnIndex] = c.Value;
                }
                ndt.Rows.Add(newrow);
            }



            // Nothing is printed when the grid has no rows, which also avoids reading print
            // settings for an empty report.
            if (ndt.Rows.Count == 0) return;

            // Only the first row of tbl_print_setting is used, so the table must hold at least one
            // row. A missing logo becomes an empty string. Otherwise the logo bytes are passed to
            // the report as Base64 text.
            DataTable dt = db.pSelect("select * from tbl_print_setting");

            Byte[] by = dt.Rows[0]["logo"] as Byte[];
            string logo = by == null ? string.Empty : Convert.ToBase64String(by);

            string company = Convert.ToString(dt.Rows[0]["company"]);
            string phone1 = Convert.ToString(dt.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dt.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dt.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dt.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dt.Rows[0]["fax"]);
            string address = Convert.ToString(dt.Rows[0]["address"]);
            string notice = Convert.ToString(dt.Rows[0]["notice"]);
            string segelt = Convert.ToString(dt.Rows[0]["segelt"]);
            string segels = Convert.ToString(dt.Rows[0]["segels"]);
            string phone = "";
            int df = Convert.ToInt32(dt.Rows[0]["defaultsize"]);
            // Two numbers are joined with a hyphen, for example "111" and "222" give "111-222".
            // With only one present, the concatenation yields just that one, and with neither it
            // yields "".
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                phone = phone1 + "-" + phone2;

            }
            else
            {
                phone = phone1 + phone2;
            }


            string mobile ="";
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mobile = mobile1 + "-" + mobile2;

            }
            else
            {
                mobile = mobile1 + mobile2;
            }

            // The registration values get their label prefixes only when present, so an empty
            // value prints nothing rather than a bare label.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" +segelt;
            }

            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }



            // The array holds fifteen parameters, and each name must match a parameter declared in
            // the report definition, or SetParameters rejects them.
            Microsoft.Reporting.WinForms.ReportParameter[] r = new Microsoft.Reporting.WinForms.ReportParameter[15];

            

            r[0] = new Microsoft.Reporting.WinForms.ReportParameter("title", "أرباح المواد بالنسبة ل" + cbopriceType.Text);
            r[1] = new Microsoft.Reporting.WinForms.ReportParameter("subtitle", "من: " + dateTimePicker1.Value.ToShortDateString()+ " إلى:" + dateTimePicker2.Value.ToShortDateString());
          
            r[2] = new Microsoft.Reporting.WinForms.ReportParameter("branch","الفرع:" + txtBranch.Text);

            r[3] = new Microsoft.Reporting.WinForms.ReportParameter("company", company);
            r[4] = new Microsoft.Reporting.WinForms.ReportParameter("phone", phone);
            r[5] = new Microsoft.Reporting.WinForms.ReportParameter("mobile", mobile);
            r[6] = new Microsoft.Reporting.WinForms.ReportParameter("fax", fax);
            r[7] = new Microsoft.Reporting.WinForms.ReportParameter("segelt", segelt);
            r[8] = new Microsoft.Reporting.WinForms.ReportParameter("segels", segels);
            r[9] = new Microsoft.Reporting.WinForms.ReportParameter("address", address);
            r[10] = new Microsoft.Reporting.WinForms.ReportParameter("notice", notice);
            r[11] = new Microsoft.Reporting.WinForms.ReportParameter("logo", logo);
            r[12] = new Microsoft.Reporting.WinForms.ReportParameter("win", "الربح : " + txtWin.Button_Text );
            r[13] = new Microsoft.Reporting.WinForms.ReportParameter("arabic", txtCurrArabic.Button_Text);
            r[14] = new Microsoft.Reporting.WinForms.ReportParameter("curr", "العملة : " + cboCurrency.Text);


            reportvieweritemwin f = new reportvieweritemwin(ndt);


            // defaultsize 0 selects the A4 layout and 1 selects the A5 layout. Any other value
            // leaves the embedded resource unset by this code.
            if (df == 0)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportitemwinA4.rdlc";
            }
            else if (df == 1)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportitemwinA5.rdlc";
            }

            f.reportViewer1.LocalReport.SetParameters(r);
            f.ShowDialog();
       }

        /// <summary>
        /// Opens the item form for the first selected grid row. SelectedRows[0] needs a selection,
        /// which the context menu guarantees because dg_price_CellMouseClick only shows it when
        /// SelectedRows.Count &gt; 0. The item id is looked up by name through Items_class.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
       {

            if (!new Users_class() { db = db }.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            
            
           string item_name =Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
           if (string.IsNullOrEmpty(item_name)) return;

           Items_class it=new Items_class ();
           it.db=db;
           int item_id = it.getItemtId(item_name);
           Frm_Items f = new Frm_Items (item_id, "", "");
            
               
           f.Show();
       }

       private void toolStripMenuItem2_Click(object sender, EventArgs e)
       {

           if (!new Users_class (){db=db}.is_active ( "frm_move_items" , frm_login.user_id ) )
           {
               message m = new message("ليس لديك صلاحية الوصول ");
               m.ShowDialog();
               return;
           }

           

           // The selected row's symbol and name are joined as symbol-hyphen-name, for example
           // "A12" and "Bolt" give "A12-Bolt". The store and branch come from the filter boxes,
           // with the branch falling back to the logged-in one.
           string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
           string item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
          
           string store_name = txtStore.Text;
           string branch_name = "";

           if (!string.IsNullOrEmpty(txtBranch.Text))
           {
               branch_name = txtBranch.Text;
           }
           else branch_name = frm_login.branch_name;

           


           if (string.IsNullOrEmpty(item_name)) return;

           string item_text = item_symbol + "-" + item_name;
           frm_move_items f = new frm_move_items(item_text ,  branch_name ,store_name);

           f.Show();
       }

       /// <summary>
       /// Shows the context menu at the screen cursor position, but only when the right click left
       /// a row selected.
       /// </summary>
       private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
       {
           if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
           {
               menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
           }
       }

       /// <summary>
       /// Runs before the click handler and selects the row under the pointer, so the menu acts on
       /// that row and not on the previously selected one. A click on a header gives index -1, and
       /// the resulting exception is swallowed.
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
               catch (Exception ee) { } 
           }
       }

       
      

       /// <summary>
       /// These four handlers open a date picker's drop-down only when cboPeriod's index is 6. They
       /// select the picker and send Alt+Down, which opens its calendar.
       /// </summary>
       private void txtDatefirst_Click(object sender, EventArgs e)
       {
           if (cboPeriod.SelectedIndex != 6) return;
           dateTimePicker1.Select();
           SendKeys.Send("%{DOWN}");
       }

       private void btn_date_Click(object sender, EventArgs e)
       {
           if (cboPeriod.SelectedIndex != 6) return;
           dateTimePicker1.Select();
           SendKeys.Send("%{DOWN}");
       }

       private void shadi_Round_Button1_Click(object sender, EventArgs e)
       {
           if (cboPeriod.SelectedIndex != 6) return;
           dateTimePicker2.Select();
           SendKeys.Send("%{DOWN}");
       }

       private void txtDateend_Click(object sender, EventArgs e)
       {
           if (cboPeriod.SelectedIndex != 6) return;
           dateTimePicker2.Select();
           SendKeys.Send("%{DOWN}");
       }
        
       /// <summary>
       /// Mirrors the chosen date into the visible button text and then runs the period handler
       /// directly with null arguments. That handler therefore must not rely on sender or e.
       /// </summary>
       private void dateTimePicker1_CloseUp(object sender, EventArgs e)
       {
           StringBuilder s = new StringBuilder();
           s.Append(dateTimePicker1.Value.ToShortDateString());
           txtDatefirst.Button_Text = s.ToString();
           cboPeriod_SelectedIndexChanged(null, null);

       }

       private void dateTimePicker2_CloseUp(object sender, EventArgs e)
       {
           StringBuilder s = new StringBuilder();
           s.Append(dateTimePicker2.Value.ToShortDateString());
           txtDateend.Button_Text = s.ToString();
           cboPeriod_SelectedIndexChanged(null, null);
       }

       /// <summary>
       /// Escape closes the form, Ctrl+S previews and Ctrl+P prints. The letter is matched by the
       /// Keys enum name, and each action reuses the button handler with null arguments.
       /// </summary>
       private void frm_items_win_KeyDown(object sender, KeyEventArgs e)
       {
           if (e.KeyCode == Keys.Escape)
           {
               btn_close_Click(null, null);
           }
           else if(e.Control  && e.KeyCode.ToString() =="S")
           {
               btn_preview_Click(null, null);
           }
           else if(e.Control  && e.KeyCode.ToString() =="P")
           {
               btn_print_Click(null, null);
           }
       }

       private void btn_close_Click(object sender, EventArgs e)
       {
           this.Close();
       }

       /// <summary>
       /// Runs on a worker thread and only stores its result in listcoltools. The controls are
       /// touched later in RunWorkerCompleted on the UI thread.
       /// </summary>
       private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
       {
           listcoltools = col_visible();
       }


       List<Col_Form_class> col_visible()
       {
           // Settings rows are keyed by the form's Name. Each row's ten is_col_visible flags
           // become one Col_Form_class, padded with an empty string and thirteen false flags. A
           // DBNull flag makes Convert.ToBoolean throw, and that error surfaces as e.Error in the
           // completion handler.
           DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='" + this.Name + "'");

           List<Col_Form_class> listresult = new List<Col_Form_class>();

           for (int i = 0; i < dt.Rows.Count; i++)
           {
               bool is_visible1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);

               bool is_visible2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);

               bool is_visible3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
               bool is_visible4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);

               bool is_visible5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);

               bool is_visible6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
               bool is_visible7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);

               bool is_visible8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);

               bool is_visible9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
               bool is_visible10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);

               listresult.Add(new Col_Form_class("", is_visible1, is_visible2, is_visible3, is_visible4, is_visible5, is_visible6, is_visible7, is_visible8, is_visible9, is_visible10, false, false, false, false, false, false, false, false, false, false, false, false, false));
           }


           return listresult;
       }

       private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
       {
           // Does nothing on error or when no settings row exists, leaving the designer's column
           // visibility as it is. Only the first entry is applied, and grid column 0 is never
           // changed.
           if (e.Error != null || listcoltools == null || listcoltools.Count == 0) return;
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
           
           // Setting Checked to a different value fires the matching check_colN_CheckedChanged
           // handler, which writes that same value back through update.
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
       /// Column N of the grid follows check box N. The new state is saved with the form name and
       /// the column number N so that col_visible can restore it later. The other nine handlers
       /// repeat this pattern for their own column.
       /// </summary>
       private void check_col1_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col1.Checked) dg_price.Columns[1].Visible = true;
           else dg_price.Columns[1].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col1.Checked, this.Name, 1);
           

       }



       private void check_col2_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col2.Checked) dg_price.Columns[2].Visible = true;
           else dg_price.Columns[2].Visible = false;

           Col_Form_class c = new Col_Form_class();
          
               c.update(check_col2.Checked, this.Name, 2);
          
       }

       private void check_col3_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col3.Checked) dg_price.Columns[3].Visible = true;
           else dg_price.Columns[3].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col3.Checked, this.Name, 3);
           
       }

       private void check_col4_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col4.Checked) dg_price.Columns[4].Visible = true;
           else dg_price.Columns[4].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col4.Checked, this.Name, 4);
           
       }


       private void check_col5_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col5.Checked) dg_price.Columns[5].Visible = true;
           else dg_price.Columns[5].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col5.Checked, this.Name, 5);
           
       }

       private void check_col6_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col6.Checked) dg_price.Columns[6].Visible = true;
           else dg_price.Columns[6].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col6.Checked, this.Name, 6);
           
       }

       private void check_col7_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col7.Checked) dg_price.Columns[7].Visible = true;
           else dg_price.Columns[7].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col7.Checked, this.Name, 7);
           
       }

       private void check_col8_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col8.Checked) dg_price.Columns[8].Visible = true;
           else dg_price.Columns[8].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col8.Checked, this.Name, 8);
           
       }

       private void check_col9_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col9.Checked) dg_price.Columns[9].Visible = true;
           else dg_price.Columns[9].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col9.Checked, this.Name, 9);
           
       }

       

       private void check_col10_CheckedChanged(object sender, EventArgs e)
       {
           if (check_col10.Checked) dg_price.Columns[10].Visible = true;
           else dg_price.Columns[10].Visible = false;

           Col_Form_class c = new Col_Form_class();
           
               c.update(check_col10.Checked, this.Name, 10);
           
       }

       

       /// <summary>
       /// Toggles the settings panel and places it just left of the gear image, with its top at the
       /// image's vertical middle.
       /// </summary>
       private void pic_set_Click(object sender, EventArgs e)
       {

           if (panelV.Visible) panelV.Visible = false;
           else
           {
               panelV.Visible = true;

               panelV.Left = pic_set.Left - panelV.Width;
               panelV.Top = pic_set.Top + pic_set.Height / 2;

           }

           col_visible();
           // The IsBusy guard is needed because RunWorkerAsync throws InvalidOperationException
           // while the worker is still running. When it starts, it reloads the stored flags into
           // the columns and check boxes.
           if (!backgroundWorkerColVisible.IsBusy)
           {
               backgroundWorkerColVisible.RunWorkerAsync();
           }
       }

       private void pictureBox8_Click(object sender, EventArgs e)
       {
           // Checks every check box placed directly in panelV. Each change fires that box's
           // handler, so each column is shown and saved one by one.
           foreach (var item in panelV.Controls.OfType<CheckBox>())
           {
               item.Checked = true;
           }
       }

       private void pictureBox9_Click(object sender, EventArgs e)
       {
           // Clears every check box placed directly in panelV. Each change fires that box's
           // handler, so each column is hidden and saved one by one.
           foreach (var item in panelV.Controls.OfType<CheckBox>())
           {
               item.Checked = false;
           }
       }

       private void pictureBox6_Click(object sender, EventArgs e)
       {
           panelV.Visible = false;
       }

       /// <summary>
       /// This is the standard designer disposal: it disposes the component container when called
       /// from Dispose rather than from a finalizer, then defers to Form.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       private void load()
       {
           // Starts loading the column settings first, so the query runs while the rest of the
           // form is being set up.
           if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();

           // Currencies are listed in curr_id order. The change handler is then called directly so
           // its work runs even if binding already left SelectedIndex at 0, in which case setting
           // it again raises no event.
           DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
           cboCurrency.DataSource = dt;
           cboCurrency.DisplayMember = "curr_name";
           cboCurrency.SelectedIndex = 0;
           cboCurrency_SelectedIndexChanged(null, null);

           txtBranch.Text = frm_login.branch_name;

           // Sets the default period and price type for the filters. cboPeriod index 4 is the
           // default, while the custom date pickers only respond at index 6.
           cboPeriod.SelectedIndex = 4;
           cbopriceType.SelectedIndex = 0;

           tool_tip_next.SetToolTip(pic_next, "التالي");
           tool_tip_perv.SetToolTip(pic_prev, "السابق");
           tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
           tool_tip_clear.SetToolTip(pic_erase, "مسح");
           tool_tip_find.SetToolTip(pic_find, "بحث");
       }

    }
}
