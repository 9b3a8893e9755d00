 /*
  * Keeps the purchase bill's item grid and its totals in step with the user's choices. Each
  * CheckedChanged handler shows or hides one dg_items column and stores that choice through
  * Col_tools_class keyed by f_bill_type. calculate() sums the grid's discount, extra, total and
  * cl_w_safi cells into the txtPen* and lbl* fields, then derives the bill sum, the remaining
  * amount and the sum in words. Fill_safi_price later parses those same txtPen* and bill fields
  * back as numbers, so it gives real results only after calculate() has filled them.
  */
 #pragma warning disable CS0067 // suppress unused warning
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.PointOfService;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_buy_bills : Form
    {
        
        void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            // The grid column follows the checkbox, and the new state is saved for the current
            // bill type. The same show, hide and save pattern repeats in the handlers below, each
            // for its own column name.
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible =
                    true;
            else
                dg_items.Columns["cl_discount_percent"].Visible =
                    false;  
            // A fresh Col_tools_class is made on every toggle, so nothing is carried between calls
            // on this side.
            Col_tools_class col_tools=new Col_tools_class();
            col_tools.update(check_discount_p.Checked,"cl_discount_percent",f_bill_type);
        }

        void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount.Checked)
                dg_items.Columns["cl_discount"].Visible = true;
            else
                dg_items.Columns["cl_discount"].Visible = false;
            Col_tools_class col_tools=new Col_tools_class();
            col_tools.update(check_discount.Checked,"cl_discount",f_bill_type);
        }

        void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked)
                dg_items.Columns["cl_extra_percent"].Visible =
                    true;
            else
                dg_items.Columns["cl_extra_percent"].Visible =
                    false;
            Col_tools_class col_tools=new Col_tools_class();
            col_tools.update(check_extra_p.Checked,"cl_extra_percent",f_bill_type);
        }

        void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra.Checked)
                dg_items.Columns["cl_extra"].Visible = true;
            else
                dg_items.Columns["cl_extra"].Visible = false;
            Col_tools_class col_tools=new Col_tools_class();
            col_tools.update(check_extra.Checked,"cl_extra",f_bill_type);
        }

        void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;
            Col_tools_class col_tools=new Col_tools_class();
            col_tools.update(check_safi.Checked,"cl_safi",f_bill_type);
        }

        void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked)
                dg_items.Columns["cl_safi_price"].Visible =
                    true;
            else
                dg_items.Columns["cl_safi_price"].Visible =
                    false;
            Col_tools_class col_tools=new Col_tools_class();
            col_tools.update(check_safi_price.Checked,"cl_safi_price",f_bill_type);
        }

        void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;
            Col_tools_class col_tools=new Col_tools_class();
            col_tools.update(check_prize.Checked,"cl_prize",f_bill_type);
        }

        void check_expire_CheckedChanged(object sender, EventArgs e)
        {
        }

        void check_serial_CheckedChanged(object sender, EventArgs e)
        {
        }

        void check_raf_CheckedChanged(object sender, EventArgs e)
        {
        }

        void check_w_CheckedChanged(object sender, EventArgs e)
        {
        }

        void check_degree_CheckedChanged(object sender, EventArgs e)
        {
        }

        void check_tarkeeb_CheckedChanged(object sender, EventArgs e)
        {
        }

        void check_style_CheckedChanged(object sender, EventArgs e)
        {
        }

        void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        void pictureBox8_Click_1(object sender, EventArgs e)
        {
            // Setting Checked on every checkbox in panel3 raises each box's CheckedChanged, so
            // every matching column is shown and saved one by one.
            foreach (Control c in panel3.Controls.OfType<CheckBox>())
            {
                ((CheckBox)c).Checked = true;
            }
        }

        void pictureBox9_Click(object sender, EventArgs e)
        {
            // Clearing every box fires the same handlers and hides and saves each of those
            // columns.
            foreach (Control c in panel3.Controls.OfType<CheckBox>())
            {
                ((CheckBox)c).Checked = false;
            }
        }

        void pictureBox1_Click_1(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        void pic_erase_Click(object sender, EventArgs e)
        {
            // Resets the search: the text is emptied, focus goes back to it, the match count is
            // blanked, the result group is hidden and the grid selection is cleared.
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();

        }


        void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        
        }



        /// <summary>
        /// يؤدي الحساب الاساسي
        /// </summary>
        /// <param name="value">العدد</param>
        /// <param name="price">سعر الوحدة</param>
        /// <param name="total">المجموع</param>
        /// <param name="discount_percent">نسية التنزيل</param>
        /// <param name="discount">التنزيل</param>
        /// <param name="extra_percent">نسية الاضافة</param>
        /// <param name="extra">الاضافة</param>
        /// <param name="safi">الصافي</param>
        /// <param name="safi_price">صافي سعر الوحدة</param>
        public void calculate_line(ref double value, ref double price, ref double total,
            double discount_percent,
            ref double discount, double extra_percent,
            ref double extra, ref double safi, ref double safi_price)
        {
            // Worked numbers: value 10 and price 25 give total 250. A 10 percent discount gives
            // 25, and a 4 percent extra gives 10. safi is 235 and safi_price is Math.Round(23.5),
            // which is 24 because midpoints round to the even number.
            total = value * price;
            discount = Math.Round(total * discount_percent / 100);
            extra = Math.Round(total * extra_percent / 100);
            safi = Math.Round(total - discount + extra);
            // With value zero the double division gives Infinity or NaN instead of throwing, and
            // that result is what goes back through safi_price.
            safi_price = Math.Round(safi / value);
        }

        System.Collections.Generic.List<Calculate> calculate(
            System.Data.DataTable dt, int irow)
        {

            // Sums every grid row into one Calculate tagged with irow. The returned list always
            // holds exactly one entry.
            double discount_sum = 0;
            double extra_sum = 0;
            double total__sum = 0;
            System.Collections.Generic.List<Calculate> cal
                = new System.Collections.Generic.List<Calculate>();
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                 try
                {
                    
                    
                    
                    
                    
                    try
                    {
                        // A null cell makes Value.ToString() throw, and non-numeric text makes
                        // double.Parse throw. Each is caught, so only that cell is left out of its
                        // sum.
                        discount_sum +=
                        double.Parse(dg_items.Rows[i]
                      .Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception) { }
                    try
                    {

                    extra_sum +=
                        double.Parse(dg_items.Rows[i].
                        Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception) { }
                    
                    
                    try
                    {
                        total__sum +=
                            double.Parse(
                        dg_items.Rows[i].
                        Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception) { }
                }
                catch (Exception) { }
            }
            cal.Add(new Calculate(discount_sum,extra_sum,total__sum,irow));
            return cal;
        }

        int num_rows()
        {
            int i = 0;
            for (int j = 0; j < dg_items.Rows.Count; j++)
            {
                // A row counts unless is_all_cell_empty reports it fully empty. Trailing blank
                // rows are therefore left out of the count.
                if (!is_all_cell_empty(j))
                {
                    i += 1;
                }

            }
            return i;
        }
        void calculate()
        {
            double discount_sum = 0;
            double extra_sum = 0;
            
            double total__sum = 0;
            double numvalue=0;
            // The row count runs as a task alongside the summing loop below. Its Result is read
            // only when the labels are written.
            var num_sucess = Task.Factory.StartNew(()=>num_rows());
            
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {


                    try
                    {
                        discount_sum +=
                        Convert.ToDouble(dg_items.Rows[i]
                            .Cells["cl_discount"].Value);
                    }
                    catch (Exception) { }
                    try
                    {

                        extra_sum +=
                            Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].
                                Value);
                    }
                    catch (Exception) { }
                    try
                    {
                        total__sum +=
                            Convert.ToDouble(
                                dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception) { }
                    
                    try
                    {
                        // cl_w_safi is summed into numvalue, which is shown in lblsumvalue.
                        numvalue += Convert.ToDouble(
                            dg_items.Rows[i].Cells["cl_w_safi"].Value);
                    }
                    catch (Exception) { }
                }
                catch (Exception) { }
            }
            this.txtPenDiscount.Button_Text = discount_sum.ToString();
            this.txtPenExtra.Button_Text = extra_sum.ToString();
            this.txtPenSum.Button_Text = total__sum.ToString();
            // Reading Result blocks until num_rows has finished.
            this.lblnumpen.Button_Text = num_sucess.Result.ToString();
            this.lblsumvalue.Button_Text = numvalue.ToString();
            double bill_discount=0 ;
            // An empty or non-numeric bill discount leaves it at 0. The bill extra below follows
            // the same rule.
            try
            {
                    bill_discount = double.Parse(txtBillDiscount.Button_Text);
            }
            catch (Exception)
            {
                
            }
           
            double bill_extra = 0;
            try
            {
                bill_extra = double.Parse(txtBillExtra.Button_Text);
            }
            catch (Exception)
            {
                
            }
            

            // The bill sum is the line total, minus the line discounts, plus the line extras,
            // minus the bill discount, plus the bill extra. It re-reads the text just written
            // above. Example: 1000 - 30 + 10 - 50 + 20 = 950.
            txtBillSum.Button_Text = Convert.ToString(
             double.Parse(txtPenSum.Button_Text) - bill_discount + bill_extra
             -   double.Parse(txtPenDiscount.Button_Text) + double.Parse(txtPenExtra.Button_Text));
            // The remaining amount is recalculated only for the payment type matched here. A
            // non-numeric payment counts as 0, so the remainder equals the bill sum.
            if (cboTypePayment.Text.Equals("آجل"))
            {
                double payment = 0;
                double.TryParse(this.txtPayment.Button_Text, out payment);
                this.txtRemailn.Button_Text =
                    (Convert.ToDouble(this.txtBillSum.Button_Text) -
                     payment).ToString();
            }
            // The index is used by position in the list built below, so the order Syria, USA,
            // Europe, UAE, SaudiArabia is what links a currency index to its words format.
            int index = new Currency_Class(){ db=db }.getCurrencyindex(cboCurrency.Text);
            System.Collections.Generic.List<CurrencyInfo> currencies
                = new System.Collections.Generic.List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            ToWord toWord;
            // An out-of-range index or a sum that cannot be converted to decimal lands in the
            // catch and blanks the words field, without raising an error.
            try
            {
                toWord = new ToWord(Convert.ToDecimal(txtBillSum.Button_Text),
                    currencies[index]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception er)
            {
                txtCurrArabic.Button_Text = String.Empty;
                
               
            }

        }

        /// <summary>
        /// Fills cl_safi_price for each named row. It spreads the bill-level discount and extra
        /// over each unit in proportion to the row's share of the net line sum.
        /// </summary>
        void Fill_safi_price()
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            foreach (DataGridViewRow VARIABLE in dg_items.Rows)
            {
                try
                {
                    // Rows without an item name are skipped, so placeholder rows keep whatever
                    // cl_safi_price they had.
                    if (string.IsNullOrEmpty(
                        Convert.ToString(VARIABLE.Cells["cl_item_name"].Value)))
                        continue;


                    double value = 0;

                    // Missing or unreadable cl_w_safi and cl_prize values each fall back to 0 on
                    // their own.
                    try
                    {
                    value =
                        Convert.ToDouble(
                            VARIABLE.Cells["cl_w_safi"].Value);
                        
                    }
                    catch (Exception) { }
                    double price = 0;
                    try
                    {
                           price =
                        Convert.ToDouble(
                            VARIABLE.Cells["cl_prize"].Value);
                        
                    }
                    catch (Exception) { }
                    // The divisor is the sum of the cl_w_safi and cl_prize cells.
                    double count = value + price;

                    
                    // A null cl_safi converts to 0. Non-numeric text throws, and the outer catch
                    // then skips the whole row.
                    double total =
                      Convert.ToDouble(
                            VARIABLE.Cells["cl_safi"].Value);

                    double discount_all = 0;
                    double.TryParse(
                            txtBillDiscount.Button_Text, out discount_all);

                    double extra_all = 0;
                    double.TryParse(
                            txtBillExtra.Button_Text, out extra_all);
                    // These Convert calls throw if calculate() has not yet put numbers into the
                    // txtPen* fields. Every row is then skipped and no cl_safi_price changes.
                    double discount_item =
                       Convert.ToDouble(
                            txtPenDiscount.Button_Text);
                    double extra_item =
                       Convert.ToDouble(
                            txtPenExtra.Button_Text);

                    double sum_all_item =
                        Convert.ToDouble(
                            txtPenSum.Button_Text);

                    // sum_all is the net of all lines before bill-level adjustments, and the same
                    // value is used for every row.
                    double sum_all = sum_all_item - discount_item
                        + extra_item;

                    double res;
                    // Example: cl_safi 235 over a divisor of 10 gives 23.5. With sum_all 1000,
                    // bill discount 30 and bill extra 10, this is 23.5 - 0.705 + 0.235 = 23.03,
                    // stored as 23. A zero divisor or zero sum_all stores 0 instead of dividing.
                    if (sum_all != 0 && count != 0)
                        res = (total / (count)) -
                         (total / (count)) * discount_all / (sum_all) +
                         (total / (count)) * extra_all / (sum_all);
                    else
                        res = 0;
                    VARIABLE.Cells["cl_safi_price"].Value = Math.Round(res);
                }
                catch (Exception) { }
            }
        }
    }




   
}
#pragma warning restore CS0067 // suppress unused warning
