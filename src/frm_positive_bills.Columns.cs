/*
 * Manages which item-grid columns a bill shows and computes the bill's line and overall totals.
 * Each checkbox handler in panel3 shows or hides one dg_items column and saves that choice through
 * Col_tools_class.update, keyed by column name and f_bill_type. col_visible reads the saved flags
 * back from tbl_col_tools. calculate sums grid columns into the summary labels, derives the bill
 * sum, the remaining amount and the amount in Arabic words. Fill_safi_price then reads those
 * labels to spread bill-level discount and extra over each row, so it relies on calculate having
 * filled them first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_positive_bills : Form
    {
        /// <summary>
        /// Returns one Col_tools_class per tbl_col_tools row for the current f_bill_type, with -1
        /// as the third argument; no matching rows gives an empty list.
        /// </summary>
        private List<Col_tools_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_col_tools where f_bill_type=" + f_bill_type);
            List<Col_tools_class> tools = new List<Col_tools_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string col_name = dt.Rows[i]["col_name"].ToString();
                // Convert.ToBoolean cannot convert a DBNull, so a row with no is_visible value
                // throws here.
                bool is_visible= Convert.ToBoolean(dt.Rows[i]["is_visible"]);
                tools.Add(new Col_tools_class(col_name, is_visible,-1));
            }
            return tools;
            
        }


        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The same string names the grid column and is passed to update, so the visible column and
        /// the saved flag stay paired per bill type; the handlers below repeat this pattern for
        /// their own columns.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;

            else
                dg_items.Columns["cl_discount_percent"].Visible = false;
            Col_tools_class cls = new Col_tools_class();
            cls.update(check_discount_p.Checked, "cl_discount_percent", f_bill_type);

        }

        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount.Checked)
                dg_items.Columns["cl_discount"].Visible = true;
            else
                dg_items.Columns["cl_discount"].Visible = false;
            Col_tools_class cls = new Col_tools_class();
            cls.update(check_discount.Checked, "cl_discount", f_bill_type);

        }

        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked)
                dg_items.Columns["cl_extra_percent"].Visible = true;
            else
                dg_items.Columns["cl_extra_percent"].Visible = false;
            Col_tools_class cls = new Col_tools_class();
            cls.update(check_extra_p.Checked, "cl_extra_percent", f_bill_type);


        }

        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra.Checked)
                dg_items.Columns["cl_extra"].Visible = true;
            else
                dg_items.Columns["cl_extra"].Visible = false;
            Col_tools_class cls = new Col_tools_class();
            cls.update(check_extra.Checked, "cl_extra", f_bill_type);



        }

        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;
            Col_tools_class cls = new Col_tools_class();
            cls.update(check_safi.Checked, "cl_safi", f_bill_type);


        }

        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked)
                dg_items.Columns["cl_safi_price"].Visible = true;
            else
                dg_items.Columns["cl_safi_price"].Visible = false;
            Col_tools_class cls = new Col_tools_class();
            cls.update(check_safi_price.Checked, "cl_safi_price", f_bill_type);


        }

        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;
            Col_tools_class cls = new Col_tools_class();
            cls.update(check_prize.Checked, "cl_prize", f_bill_type);

        }

        private void check_expire_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_serial_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_raf_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_w_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_degree_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_tarkeeb_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_style_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Only CheckBoxes that are direct children of panel3 are set. CheckedChanged fires only
        /// for boxes whose value actually changes, so each of those runs its handler and saves its
        /// column state.
        /// </summary>
        private void pictureBox8_Click_1(object sender, EventArgs e)
        {
            foreach (var item in panel3.Controls.OfType<CheckBox>())
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Same as the select-all handler, but clears every direct CheckBox child, hiding and
        /// saving each column that was shown.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (var item in panel3.Controls.OfType<CheckBox>())
            {
                item.Checked = false;
            }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Resets the search state: empties and refocuses the search box, blanks the match count,
        /// hides the result group and drops the grid selection.
        /// </summary>
        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }
        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Example: value 4, price 2.5, discount 10%, extra 5% gives total 10, discount 1, extra
        /// 0.5, safi 9.5, safi_price 2.375. total itself is not rounded. With value 0 the double
        /// division gives Infinity or NaN, not an exception.
        /// </summary>
        public void calculate_line(ref double value, ref double price, ref double total, double discount_percent, ref double discount, double extra_percent, ref double extra, ref double safi,ref double safi_price)
        {
            total = value * price;
            discount = Math.Round(total * discount_percent / 100,3);
            extra = Math.Round( total * extra_percent / 100,3);
            safi = Math.Round( total - discount + extra,3);
            safi_price = Math.Round( safi / value,3);
        }
        /// <summary>
        /// Counts grid rows that are not entirely empty, so blank rows, including a blank new-row
        /// placeholder, are left out of the item count.
        /// </summary>
        int num_rows()
        {
            int i = 0;
            for (int j = 0; j < dg_items.Rows.Count; j++)
            {
                if (!is_all_cell_empty(j))
                {
                    i++;
                }
            }
            return i;
        }

        void calculate()
        {
            double total_discount = 0, total_extra = 0, total_total = 0, total_safi = 0;

            // The row count is taken on the UI thread before the summing loop. It is read through
            // Result just before it is shown.
            Task<int> num_pentecostal_p_Task = Task.FromResult(num_rows());
            // Each cell read has its own try, so a non-numeric value drops only that one column of
            // that row from its sum. A null cell converts to 0.
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    total_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);

                }
                catch (Exception ex)
                {
                }
                try
                {

                    total_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);

                }
                catch (Exception ex)
                {

                }
                try
                {
                    total_total += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);

                }
                catch (Exception ex)
                {
                }
                try
                {
                    // The net sum shown in lblsumvalue comes from cl_w_safi, not from cl_safi.
                    total_safi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value);

                }
                catch (Exception ex)
                {
                }


            }

            

            // The totals are written as text with the current culture's ToString and are parsed
            // back from these labels below and in Fill_safi_price.
            txtPenDiscount.Button_Text = total_discount.ToString();
            txtPenExtra.Button_Text = total_extra.ToString();
            txtPenSum.Button_Text = total_total.ToString();
            lblnumpen.Button_Text = num_pentecostal_p_Task.Result.ToString();
            lblsumvalue.Button_Text = total_safi.ToString();


            // An empty or unparsable bill discount or bill extra counts as 0.
            double Bill_discount = 0;
            try
            {
                Bill_discount = double.Parse(txtBillDiscount.Button_Text);
            }
            catch (Exception ex)
            {
            }
            double Bill_extra = 0;
            try
            {
                Bill_extra = double.Parse(txtBillExtra.Button_Text);
            }
            catch (Exception ex)
            {

            }
            // Example: item sum 100, bill discount 5, bill extra 2, item discount 10, item extra 3
            // gives 100 - 5 + 2 - 10 + 3 = 90.
            txtBillSum.Button_Text = Convert.ToString((double.Parse(txtPenSum.Button_Text)) - (Bill_discount) + (Bill_extra) -
              (double.Parse(txtPenDiscount.Button_Text))
              + (double.Parse(txtPenExtra.Button_Text)));
            // The remaining amount is updated only for the payment type matching this literal; for
            // any other type txtRemailn keeps its previous text.
            if (cboTypePayment.Text.Equals("آجل"))
            {
                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - (string.IsNullOrEmpty(txtPayment.Button_Text) ? 0 : Convert.ToDouble(txtPayment.Button_Text))).ToString();
            }



            // The index must follow the order of the list built below (position 0 to 4). An index
            // outside that range throws when indexed inside the try, which leaves the Arabic text
            // blank.
            int currency_index = new Currency_Class() { db = db }.getCurrencyindex(cboCurrency.Text);

            List<CurrencyInfo> listcurrency = new List<CurrencyInfo>();
            listcurrency.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            listcurrency.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            listcurrency.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            listcurrency.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            listcurrency.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            ToWord toWord;
            // Any failure while converting the bill sum or creating the words clears the Arabic
            // amount instead of showing stale text.
            try
            {
                toWord = new ToWord(Convert.ToDecimal(txtBillSum.Button_Text), listcurrency[currency_index]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception)
            {

                txtCurrArabic.Button_Text = string.Empty;
            }

            
        }

        /// <summary>
        /// Sets each named row's cl_safi_price to its unit net price after spreading the bill-level
        /// discount and extra over the rows in proportion.
        /// </summary>
        private void Fill_safi_price()
        {
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                try
                {
                    // Rows without an item name are left untouched.
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells["cl_item_name"].Value)))
                    {
                        continue;
                    }
                    double cl_w_safi = 0;
                    try
                    {
                        cl_w_safi = Convert.ToDouble(row.Cells["cl_w_safi"].Value);
                    }
                    catch (Exception ex)
                    {
                    }
                    double cl_prize = 0;
                    try
                    {
                        cl_prize = Convert.ToDouble(row.Cells["cl_prize"].Value);
                    }
                    catch (Exception ex)
                    {
                    }

                    // cl_ adds the cl_w_safi and cl_prize cells and serves as the divisor that
                    // turns the row's cl_safi into a per-unit amount.
                    double cl_ = cl_w_safi + cl_prize;
                    double cl_safi = Convert.ToDouble(row.Cells["cl_safi"].Value);
                    double bill_discount = string.IsNullOrEmpty(txtBillDiscount.Button_Text) ? 0 : Convert.ToDouble(txtBillDiscount.Button_Text);
                    double bill_extra = string.IsNullOrEmpty(txtBillExtra.Button_Text) ? 0 : Convert.ToDouble(txtBillExtra.Button_Text);
                    double item_discount = Convert.ToDouble(txtPenDiscount.Button_Text);
                    double item_extra = Convert.ToDouble(txtPenExtra.Button_Text);
                    double sum_item_safi = Convert.ToDouble(txtPenSum.Button_Text);
                    // sum is the item-level net total before bill discount and extra, so the bill
                    // adjustments are spread relative to it.
                    double sum = sum_item_safi - item_discount + item_extra;

                    double total;
                    // The unit price is scaled by (1 - bill_discount/sum + bill_extra/sum).
                    // Example: cl_safi 9.5, cl_ 4, sum 90, bill discount 5, extra 2 gives 2.375 *
                    // 87/90 ≈ 2.296. A zero sum or a zero cl_ writes 0 instead of dividing.
                    if (sum != 0 && cl_ != 0)
                        total = (cl_safi / cl_) - (cl_safi / cl_) * bill_discount / sum + (cl_safi / cl_) * bill_extra / sum;
                    else
                        total = 0;
                    row.Cells["cl_safi_price"].Value = Math.Round(total, 3);
                }
                catch (Exception ex)
                {
                }

            }
        }
    }
}
