/*
 * Runs the sale screen's grid-side logic: keypad buttons build text in txtKey, dg_point holds the
 * bill lines, and the header controls hold the totals. calculate sums grid columns into the line
 * totals and the net bill total, then writes that total in Arabic words. Fill_safi_price reads
 * those totals, so it must run after calculate. fill_list and fill_dg convert between grid rows
 * and Bill_detail_class lines, expanding service items into component lines, while fill_listD and
 * fill_D do the same for the header fields. The tab buttons use both pairs to park the open bill
 * in list1 to list4 and listD1 to listD4 and restore another, tracked by tabCurrent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_point : Form
    {
        /// <summary>
        /// Builds one MySerial per distinct serial in the grid, keeping the first row's position.
        /// Each count comes from countinBill with the same iRow, so the row being edited is left
        /// out of every total. Example: rows 0, 1 and 2 all have serial A with quantities 2, 3 and
        /// 1 at rate 1; with iRow 1 the single entry is (A, 3). A row that throws is skipped.
        /// </summary>
        public List<Melrero.MySerial> getserialBill(int iRow)
        {
            List<Melrero.MySerial> result = new List<MySerial>();

            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    string serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    // The count is computed before the duplicate check, so a repeated serial still
                    // triggers a full grid scan before it is dropped.
                    double count = countinBill(serial, iRow);
                    bool is_in_listr = is_in_list(result, serial);
                    if (is_in_listr == true) continue;
                    result.Add(new MySerial(serial, count));
                }
                catch (Exception es) { }
            }

            return result;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive string equality. A null serial matches only a
        /// null entry.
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
        /// Sums quantity times unit rate over every row with this serial except row iRow. Item and
        /// unit lookups run for every row before the serial comparison, so a row whose lookup
        /// throws is left out even if its serial matches.
        /// </summary>
        public double countinBill(string serial, int iRow)
        {
            Items_class it_class = new Items_class();
            it_class.db = db;
            Units_class un_class = new Units_class();
            un_class.db = db;
            double result = 0;
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    // Passing an index that is not a grid row, such as -1, excludes nothing and
                    // counts all rows.
                    if (iRow == i) continue;
                    string serial2 = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    int item_id = it_class.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unit_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    // The rate scales the row's quantity to a common unit. For example, 2 in a
                    // unit of rate 12 adds 24.
                    double unit_rate = un_class.get_unit_Rate(unit_name, item_id);
                    if (serial2 == serial)
                        result += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * unit_rate;
                }
                catch (Exception es) { }
            }
            return result;
        }
        /// <summary>
        /// Recomputes the footer from the grid. It sums discount, extra, total and quantity over
        /// all rows, then derives the net bill total and its Arabic wording. Callers that also need
        /// Fill_safi_price call this first.
        /// </summary>
        private void calculate()
        {
            double sumDiscount = 0;
            double sumExtra = 0;
            double sumTotal = 0;
            double sumvalue = 0;
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    // Each column has its own try, so an empty or non-numeric cell in one column
                    // only drops that cell, not the whole row. A null Value throws on ToString and
                    // counts as 0.
                    try { sumDiscount += double.Parse(dg_point.Rows[i].Cells["cl_discount"].Value.ToString()); } catch (Exception es) { }
                    try { sumExtra += double.Parse(dg_point.Rows[i].Cells["cl_extra"].Value.ToString()); } catch (Exception es) { }
                    try { sumTotal += double.Parse(dg_point.Rows[i].Cells["cl_total"].Value.ToString()); } catch (Exception es) { }
                    try { sumvalue += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value); } catch (Exception es) { }
                }
                catch (Exception es) { }

            }
            txtPenDiscount.Button_Text = sumDiscount.ToString();
            txtPenExtra.Button_Text = sumExtra.ToString();
            txtPenSum.Button_Text = sumTotal.ToString();
            lblnumpen.Button_Text = dg_point.Rows.Count.ToString();
            lblsumvalue.Button_Text = sumvalue.ToString();
            // A bill discount or extra that does not parse counts as 0 here, but the text box
            // keeps its content.
            double dis = 0; try { dis = double.Parse(txtBillDiscount.Button_Text); } catch (Exception es) { }
            double ext = 0; try { ext = double.Parse(txtBillExtra.Button_Text); } catch (Exception es) { }
            // Net total = line totals − bill discount + bill extra − line discounts + line extras.
            // Example: totals 100, line discount 10, line extra 5, bill discount 20, bill extra 2
            // gives 100 − 20 + 2 − 10 + 5 = 77. The three line values are re-parsed from the text
            // just written.
            txtBillSum.Button_Text = Convert.ToString(double.Parse(txtPenSum.Button_Text) - dis + ext - double.Parse(txtPenDiscount.Button_Text) + double.Parse(txtPenExtra.Button_Text));


            Currency_Class cu_class = new Currency_Class();
            cu_class.db = db;
            // The returned index picks from the list built below, so its order (Iraq, USA, Europe,
            // UAE, Saudi Arabia) must match the index getCurrencyindex gives.
            int curr_index = cu_class.getCurrencyindex(txtCurrency.Button_Text);

            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtBillSum.Button_Text), currencies[curr_index]);

                txtCurrArabic.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception es) { txtCurrArabic.Button_Text = string.Empty; }

        }
        /// <summary>
        /// Writes each row's net unit price after spreading the bill discount and extra across rows
        /// in proportion. Rows whose needed cells or footer fields do not parse keep their previous
        /// cl_safi_price.
        /// </summary>
        private void Fill_safi_price()
        {
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {

                    double x = 0; try { x = double.Parse(dg_point.Rows[i].Cells["cl_item_value"].Value.ToString()); } catch (Exception es) { }
                    double y = 0; try { y = double.Parse(dg_point.Rows[i].Cells["cl_prize"].Value.ToString()); } catch (Exception es) { }
                    // Free (prize) units count in the divisor, so the row's net total is spread
                    // over paid plus free units.
                    double x1 = x + y;
                    double ax = double.Parse(dg_point.Rows[i].Cells["cl_safi"].Value.ToString());
                    double tot = double.Parse(txtBillDiscount.Button_Text);
                    double totex = double.Parse(txtBillExtra.Button_Text);
                    double dopen = double.Parse(txtPenDiscount.Button_Text);
                    double exopen = double.Parse(txtPenExtra.Button_Text);
                    double allSum = double.Parse(txtPenSum.Button_Text);
                    // restBill is the lines' net sum before bill-level adjustments, the base for
                    // the proportional share.
                    double restBill = allSum - dopen + exopen;

                    double result = 0;
                    if (restBill != 0)
                        result = (ax / x1) - (((ax / x1) * tot) / restBill) + ((ax / x1 * totex) / restBill);
                    else result = 0;
                    dg_point.Rows[i].Cells["cl_safi_price"].Value = Math.Round(result, 2);

                }
                catch (Exception es) { }
            }
        }
        /// <summary>
        /// Writes 1-based positions into cl_n. It is re-run after the grid is rebuilt so the
        /// numbers follow the current row order.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try { dg_point.Rows[i].Cells["cl_n"].Value = (i + 1); } catch (Exception es) { }
            }
        }



        private void shadi_Simple_Group5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtBillSum_Click(object sender, EventArgs e)
        {

        }

        private void txtPenExtra_Click(object sender, EventArgs e)
        {

        }

        private void txtBillDiscount_Click(object sender, EventArgs e)
        {

        }

        private void txtBillExtra_Click(object sender, EventArgs e)
        {

        }

        private void txtPenSum_Click(object sender, EventArgs e)
        {

        }

        private void txtPenDiscount_Click(object sender, EventArgs e)
        {

        }

        private void shadi_Round_Button29_Click(object sender, EventArgs e)
        {

            // Zero keys append even when the text is a lone "0", so the text can read "00".
            txtKey.Text = txtKey.Text + "0";
        }

        private void shadi_Round_Button26_Click(object sender, EventArgs e)
        {
            // A lone "0" is replaced by the digit instead of getting the digit appended, so
            // entries don't start with a leading zero. The same rule holds for digits 1 to 9.
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "1";
            }
            else txtKey.Text = txtKey.Text + "1";
        }

        private void shadi_Round_Button25_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "2";
            }
            else txtKey.Text = txtKey.Text + "2";
        }

        private void shadi_Round_Button17_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "3";
            }
            else txtKey.Text = txtKey.Text + "3";
        }

        private void shadi_Round_Button10_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "4";
            }
            else txtKey.Text = txtKey.Text + "4";
        }

        private void shadi_Round_Button11_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "5";
            }
            else txtKey.Text = txtKey.Text + "5";
        }

        private void shadi_Round_Button12_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "6";
            }
            else txtKey.Text = txtKey.Text + "6";
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "7";
            }
            else txtKey.Text = txtKey.Text + "7";
        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "8";
            }
            else txtKey.Text = txtKey.Text + "8";
        }

        private void shadi_Round_Button9_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "9";
            }
            else txtKey.Text = txtKey.Text + "9";
        }

        private void shadi_Round_Button31_Click(object sender, EventArgs e)
        {
            txtKey.Clear();
        }

        private void shadi_Round_Button28_Click(object sender, EventArgs e)
        {
            txtKey.Text = txtKey.Text + "00";
        }

        private void shadi_Round_Button27_Click(object sender, EventArgs e)
        {
            txtKey.Text = txtKey.Text + "000";
        }

        private void shadi_Round_Button30_Click(object sender, EventArgs e)
        {
            try
            {
                int x = txtKey.SelectionStart;
                // Deletes the character just left of the caret, not the last character. With the
                // caret at the start, Remove(-1, 1) throws and the text is left as it was.
                txtKey.Text = txtKey.Text.Remove(x - 1, 1);
                // Setting Text moves the caret, so it is put back one place left of its old
                // position.
                txtKey.SelectionStart = x - 1;
            }
            catch (Exception es) { }
        }

        private void shadi_Round_Button32_Click(object sender, EventArgs e)
        {

            // Convert.ToString turns an empty name cell into an empty string, so every row
            // contributes one entry in row order.
            List<string> items = new List<string>();
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try { items.Add(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value)); } catch (Exception es) { }
            }
            // Hands the typed key text and the current grid item names to get_items.
            get_items(txtKey.Text, items);
        }

        private void shadi_Round_Button13_Click(object sender, EventArgs e)
        {
            Users_class us_class = new Users_class();
            us_class.db = db;
            // Permission is checked per bill type, with a key built from f_bill_type and the
            // logged-in user's id. Denied users get only a message and the footer stays unchanged.
            if (!us_class.is_active("frm_sell_bills" + f_bill_type + "_btn_discount_bill", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();

            }
            else
            {


                // The keypad opens with the current bill discount as its starting value.
                frm_keypad fr = new frm_keypad(txtBillDiscount.Button_Text, "الرجاء أدخل خصم الفاتورة", true);
                switch (fr.ShowDialog())
                {
                    case DialogResult.Yes:
                        txtBillDiscount.Button_Text = fr.value;
                        // calculate runs before Fill_safi_price because Fill_safi_price reads the
                        // footer values calculate writes.
                        calculate();
                        Fill_safi_price();

                        break;
                    case DialogResult.No:
                        break;
                }
                // Focus returns to txtKey whether the keypad was confirmed or cancelled.
                txtKey.Focus();
            }
        }

        private void shadi_Round_Button38_Click(object sender, EventArgs e)
        {
            Users_class us_class = new Users_class();
            us_class.db = db;
            // Same flow as the bill discount button, using the extra-bill permission key and
            // txtBillExtra.
            if (!us_class.is_active("frm_sell_bills" + f_bill_type + "_btn_extra_bill", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();

            }
            else
            {

                frm_keypad fr = new frm_keypad(txtBillExtra.Button_Text, "الرجاء أدخل اضافي الفاتورة", true);
                switch (fr.ShowDialog())
                {
                    case DialogResult.Yes:
                        txtBillExtra.Button_Text = fr.value;
                        calculate();
                        Fill_safi_price();

                        break;
                    case DialogResult.No:
                        break;
                }
                txtKey.Focus();
            }
        }

        private void shadi_Label7_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Restores the header controls from the first snapshot entry. clear() runs first, so an
        /// empty list leaves the header cleared, and entries after the first are ignored.
        /// </summary>
        private void fill_D(List<My> list)
        {
            clear(); if (list.Count == 0) return;
            lbl_price_type.Button_Text = list[0].price_type;
            txtUser.Button_Text = list[0].user;
            txtCurrency.Button_Text = list[0].curr;
            txtBillNo.Button_Text = list[0].bill_no;
            txtPenDiscount.Button_Text = list[0].penDis;
            txtPenExtra.Button_Text = list[0].penExtra;
            txtBillExtra.Button_Text = list[0].billExtra;
            txtBillDiscount.Button_Text = list[0].billDis;
            txtPenSum.Button_Text = list[0].sumPen;
            txtBillSum.Button_Text = list[0].sumSafi;
            txtCurrArabic.Button_Text = list[0].currArabic;
            txtClient.Button_Text = list[0].client;
            txtMandob.Button_Text = list[0].mandob;
            txtPoinNum.Button_Text = list[0].point_num;
            txtBranch.Button_Text = list[0].branch;
            txtStore.Button_Text = list[0].store;
            lblsumvalue.Button_Text = list[0].sumvalue;
            lblnumpen.Button_Text = list[0].numpen;
        }

        /// <summary>
        /// Rebuilds the grid from saved detail lines, one grid row per line, in list order, then
        /// renumbers the rows. The component lines that fill_list adds under a composite (those
        /// carrying its id) are taken out of the list first: the composite's own row brings them
        /// back on the next fill_list.
        /// </summary>
        private void fill_dg(List<Bill_detail_class> list)
        {
            list.RemoveAll(line => line.f_item_merge_id != 0);
            dg_point.Rows.Clear();

            Items_class it_class = new Items_class();
            it_class.db = db;

            Units_class un_class = new Units_class();
            un_class.db = db;

            for (int i = 0; i < list.Count; i++)
            {
                dg_point.Rows.Add();

                string item_name = it_class.get_item(list[i].f_item_id);
                string item_symbol = "";
                // A stored name with a dash is split into symbol and name. For example, "A1-Bolt"
                // gives symbol A1 and name Bolt. Only the first two pieces are used, so with two
                // dashes the text after the second is dropped.
                if (item_name.Contains('-'))
                {
                    string[] parts = item_name.Split('-');
                    item_name = parts[1];
                    item_symbol = parts[0];
                }
                dg_point.Rows[i].Cells["cl_item_name"].Value = item_name;
                dg_point.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;

                // The unit name is looked up from the stored unit id, so the grid shows the name
                // rather than the id.
                string item_unit_name = un_class.get_unit_name(list[i].f_item_unit_id);
                dg_point.Rows[i].Cells["cl_item_unit"].Value = item_unit_name;



                dg_point.Rows[i].Cells["cl_item_value"].Value = list[i].f_item_value;

                dg_point.Rows[i].Cells["cl_price"].Value = list[i].f_item_price;

                dg_point.Rows[i].Cells["cl_total"].Value = list[i].f_total;


                dg_point.Rows[i].Cells["cl_discount_percent"].Value = list[i].f_discount_percent;

                dg_point.Rows[i].Cells["cl_discount"].Value = list[i].f_discount;

                dg_point.Rows[i].Cells["cl_extra_percent"].Value = list[i].f_extra_percent;

                dg_point.Rows[i].Cells["cl_extra"].Value = list[i].f_extra;

                dg_point.Rows[i].Cells["cl_safi"].Value = list[i].f_safi;

                dg_point.Rows[i].Cells["cl_safi_price"].Value = list[i].f_safi_price;

                dg_point.Rows[i].Cells["cl_prize"].Value = list[i].f_prize;

                dg_point.Rows[i].Cells["cl_expire"].Value = list[i].f_expire;

                dg_point.Rows[i].Cells["cl_serial"].Value = list[i].f_serial;

                dg_point.Rows[i].Cells["cl_raf"].Value = list[i].f_raf;

                dg_point.Rows[i].Cells["cl_item_weight"].Value = list[i].f_w;

                dg_point.Rows[i].Cells["cl_item_degree"].Value =list[i].f_degree;

                dg_point.Rows[i].Cells["cl_item_tarkeeb"].Value = list[i].f_tarkeeb;

                dg_point.Rows[i].Cells["cl_item_style"].Value =list[i].f_style;
            }
            numeric_rows();

        }


        /// <summary>
        /// Captures the header controls as a one-entry list, the form fill_D reads back. It
        /// includes lblPoinName, which fill_D does not restore.
        /// </summary>
        private List<My> fill_listD()
        {
            List<My> D = new List<My>();
            D.Add(new My(lbl_price_type.Button_Text, txtUser.Button_Text,txtBranch.Button_Text,txtStore.Button_Text,txtCurrency.Button_Text, txtBillNo.Button_Text, txtPenDiscount.Button_Text, txtPenExtra.Button_Text, txtBillDiscount.Button_Text, txtBillExtra.Button_Text, txtPenSum.Button_Text, txtBillSum.Button_Text, txtCurrArabic.Button_Text, txtClient.Button_Text, txtMandob.Button_Text, txtPoinNum.Button_Text, lblPoinName.Button_Text, lblnumpen.Button_Text, lblsumvalue.Button_Text));
            return D;
        }
       

        /// <summary>
        /// Turns the grid into detail lines for saving or tab switching. A row that throws anywhere
        /// inside the try is left out of the result entirely when a tab is parked; for a bill
        /// (for_bill) it stops the list: the error is shown with the row's number and null is
        /// returned, so no bill is made without that row.
        /// </summary>
        private List<Bill_detail_class> fill_list(bool for_bill = false)
        {
            Items_class it_class = new Items_class();
            it_class.db = db;

            Units_class un_class = new Units_class();
            un_class.db = db;

            // The bill currency's value is read once, outside the per-row try. A failure here is
            // not turned into a skipped row, and its value is reused for every cost conversion
            // below.
            double curr_val = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@curr", "@curr", txtCurrency.Button_Text, false).Rows[0][0]);
            List<Bill_detail_class> list = new List<Bill_detail_class>();

            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    int f_item_id = it_class.getItemtId(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value));
                    int f_unit_id = un_class.get_unit_id(Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value), f_item_id);
                    double f_unit_rate = un_class.get_unit_Rate(dg_point.Rows[i].Cells["cl_item_unit"].Value.ToString(), f_item_id);
                    // Quantity, price, total, net and net unit price are required. A cell that
                    // does not parse throws to the row catch at the end.
                    double f_item_value = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_item_value"].Value));
                    double f_item_price = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_price"].Value));
                    double f_total = Convert.ToDouble(Convert.ToString(dg_point.Rows[i].Cells["cl_total"].Value));
                    double f_discount_percent = 0;
                    // Percent and amount are parsed in one try. If the percent parses but the
                    // amount does not, the percent is kept and the amount stays 0. The extra pair
                    // below behaves the same way.
                    double f_discount = 0; try { f_discount_percent = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_discount_percent"].Value)); f_discount = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_discount"].Value)); } catch (Exception es) { }
                    double f_extra_percent = 0;
                    double f_extra = 0; try { f_extra_percent = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_extra_percent"].Value)); f_extra = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_extra"].Value)); } catch (Exception es) { }
                    double f_safi = Convert.ToDouble(Convert.ToString(dg_point.Rows[i].Cells["cl_safi"].Value));
                    double f_safi_price = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_safi_price"].Value));
                    double f_prize = 0; try { f_prize = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_prize"].Value)); } catch (Exception es) { }
                    // A blank or unparsable expiry falls back to DateTimePicker.MinimumDateTime.
                    DateTime f_expire = DateTimePicker.MinimumDateTime; try { f_expire = Convert.ToDateTime(Convert.ToString(dg_point.Rows[i].Cells["cl_expire"].Value)); } catch (Exception es) { }
                    string f_serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    // Shelf, weight, degree, composition and style are read from the item record,
                    // not from the grid cells fill_dg fills.
                    DataTable dt = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id);
                    string f_raf = Convert.ToString(dt.Rows[0]["f_item_raf"]);
                    string f_weight = Convert.ToString(dt.Rows[0]["f_item_weight"]);
                    string f_degree = Convert.ToString(dt.Rows[0]["f_item_degree"]);
                    string f_tarkeeb = Convert.ToString(dt.Rows[0]["f_item_tarkeeb"]);
                    string f_style = Convert.ToString(dt.Rows[0]["f_item_style"]);
                    bool service = Convert.ToBoolean(dt.Rows[0]["f_is_service"]);
                    // A service item is saved as its own line followed by lines for each component
                    // listed in tbl_merge. These component lines pass the composite's id near the
                    // end of their arguments, and fill_dg filters them out again.
                    if (service)
                    {
                        DataTable dt_merge = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id);
                        list.Add(new Bill_detail_class(f_item_id, f_unit_id, f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize, f_expire, f_serial, f_raf, f_weight, f_degree, f_tarkeeb, f_style, 0, 0, 0));
                        for (int j = 0; j < dt_merge.Rows.Count; j++)
                        {
                            int fin_id = Convert.ToInt32(dt_merge.Rows[j]["f_item_in_id"]);
                            int fun_id = Convert.ToInt32(dt_merge.Rows[j]["f_unit_in_id"]);
                            string unin_name = un_class.get_unit_name(fun_id);
                            double unin_rate = un_class.get_unit_Rate(unin_name, fin_id);
                            double vin = Convert.ToDouble(dt_merge.Rows[j]["f_value_in"]);
                            double avg_price_t = 0;
                            double curr_t = 1;
                            double convert_curr_t = 0;
                            Currency_Class cu_class = new Currency_Class();
                            cu_class.db = db;
                            try
                            {

                                // Takes the average price and currency value from the item's
                                // latest bill of types 2, 3, 5 or 7 dated before now. When no such
                                // bill exists, Rows[0] throws and the component cost stays 0.
                                DataTable dt_ave = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_item_id=" + fin_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id=" + fin_id + ")", "@date", DateTime.Now);
                                avg_price_t = Convert.ToDouble(dt_ave.Rows[0][0].ToString());
                                curr_t = Convert.ToDouble(dt_ave.Rows[0]["f_curr_value"].ToString());
                                // The average price is converted from that bill's currency value
                                // to the current bill's value curr_val.
                                convert_curr_t = cu_class.convertCurrency(avg_price_t, curr_t, curr_val);


                            }
                            catch (Exception es) { }
                            // Component quantity is the per-unit recipe amount times the sold
                            // quantity plus the free (prize) quantity, converted by the sold
                            // unit's rate. Example: vin 2, value 3, prize 1, rate 1 gives component_qty 8.
                            double component_qty = vin * un_class.convertUnits(f_item_value + f_prize, f_unit_rate, 1);
                            // Items tracked by expiry get one component line per batch returned by
                            // get_expire. Other components get a single line with the sold row's
                            // expiry.
                            bool is_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + fin_id).Rows[0][0]);
                            if (is_expire == true)
                            {
                                Bill_class bil_class = new Bill_class();
                                bil_class.db = db;
                                Store_Class store_class = new Store_Class();
                                store_class.db = db;
                                int store_id = store_class.getStoretId(txtStore.Button_Text);
                                string branch_name = txtBranch.Button_Text;
                                int branch_id;
                                Branch_Class branch_class = new Branch_Class();
                                branch_class.db = db;
                                // A blank branch box falls back to the logged-in user's branch.
                                if (string.IsNullOrEmpty(branch_name))
                                {
                                    branch_id = frm_login.branch_id;

                                }
                                else
                                {
                                    branch_id = branch_class.getbranchtId(branch_name);
                                }
                                string str = "where f_item_id=" + fin_id + " and f_store_id=" + store_id + " and f_branch_id=" + branch_id + "";
                                List<MyExpire> mylist = bil_class.get_expire(str, component_qty, unin_rate);
                                for (int k = 0; k < mylist.Count; k++)
                                {
                                    DateTime myexpire = mylist[k].expire;
                                    // Each batch count is converted with the component unit's rate
                                    // before it becomes the line quantity.
                                    double ayhaga = un_class.convertUnits(mylist[k].count, 1, unin_rate);
                                    // Component lines carry zero price, total, discount, extra and
                                    // net, plus the converted cost convert_curr_t.
                                    list.Add(new Bill_detail_class(fin_id, fun_id, unin_rate, ayhaga, 0, 0, 0, 0, 0, 0, 0, 0, 0, myexpire, f_serial, f_raf, f_weight, f_degree, f_tarkeeb, f_style, convert_curr_t, f_item_id, 0));

                                }

                            }
                            else
                            {

                                list.Add(new Bill_detail_class(fin_id, fun_id, unin_rate, component_qty, 0, 0, 0, 0, 0, 0, 0, 0, 0, f_expire, f_serial, f_raf, f_weight, f_degree, f_tarkeeb, f_style, convert_curr_t, f_item_id, 0));
                            }
                        }

                    }
                    else
                    {

                        double avg_price = 0;
                        double curr = 1;
                        double convert_curr = 0;
                        Currency_Class cu_class = new Currency_Class();
                        cu_class.db = db;
                        try
                        {

                            DataTable dt_ave = db.pSelect("select f_ave_price,f_curr_value from bills_view where  (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and f_item_id=" + f_item_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id=" + f_item_id + ")", "@date", DateTime.Now);
                            avg_price = Convert.ToDouble(dt_ave.Rows[0][0].ToString());
                            curr = Convert.ToDouble(dt_ave.Rows[i]["f_curr_value"].ToString());
                            convert_curr = cu_class.convertCurrency(avg_price, curr, curr_val);

                        }
                        catch (Exception es) { }

                        // Plain items keep the grid's values and pass zeros in the last three
                        // arguments.
                        list.Add(new Bill_detail_class(f_item_id, f_unit_id, f_unit_rate, f_item_value, f_item_price, f_total, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize, f_expire, f_serial, f_raf, f_weight, f_degree, f_tarkeeb, f_style, 0, 0, 0));


                    }


                }
                catch (Exception es)
                {
                    if (for_bill)
                    {
                        message m = new message(es.Message + " في السطر رقم : " + (i + 1).ToString());
                        m.ShowDialog();
                        return null;
                    }
                }

            }
            return list;
        }

        /// <summary>
        /// Returns one more than the highest bill number of this type dated this calendar year.
        /// With no bills the max is null, the conversion throws, and the result is 1; with max 41
        /// it is 42. Nothing is reserved, so two unsaved tabs can show the same number.
        /// </summary>
        private int get_bill_no()
        {

            DataTable dt_current = db.pSelect("select max(f_bill_number) from tbl_bills where YEAR(f_bill_date)=" + DateTime.Now.Year + " and f_bill_type=" + f_bill_type);
            int max_current = 0;
            try { max_current = Convert.ToInt32(dt_current.Rows[0][0].ToString()); } catch (Exception es) { }
            int result = max_current + 1;
            return result;
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            btn1.ForeColor = Color.Maroon;
            btn2.ForeColor = Color.Black;
            btn3.ForeColor = Color.Black;
            // The number is set before the switch, so the snapshot of the tab being left records
            // this freshly computed number.
            txtBillNo.Button_Text = get_bill_no().ToString();
           
            // The selected tab gets the lighter colour and the btnMaxTop position, and the others
            // get the darker colour and btnMinTop.
            btn2.Up_Color = Color.FromArgb(187, 187, 237);
            btn2.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn1.Up_Color = Color.FromArgb(228, 228, 248);
            btn1.Up_Color2 = Color.FromArgb(228, 228, 248);
            btn3.Up_Color = Color.FromArgb(187, 187, 237);
            btn3.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn4.Up_Color = Color.FromArgb(187, 187, 237);
            btn4.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn2.Top = btnMinTop;
            btn3.Top = btnMinTop;
            btn1.Top = btnMaxTop;
            btn4.Top = btnMinTop;
            // Parks the open tab into its own slot. fill_list is called without for_bill, so rows
            // that fail to convert are silently left out rather than blocking the switch.
            switch (tabCurrent)
            {
                case 1: list1 = fill_list();
                    listD1 = fill_listD(); break;
                case 2: list2 = fill_list();
                    listD2 = fill_listD(); break;
                case 3: list3 = fill_list();
                    listD3 = fill_listD(); break;
                case 4: list4 = fill_list();
                    listD4 = fill_listD(); break;
            }
            // fill_dg removes component lines from list1 itself, so list1.Count afterwards matches
            // the grid's row count stored in row.
            fill_dg(list1); fill_D(listD1);
            row = list1.Count;
            tabCurrent = 1;

            txtKey.Focus();
            btn4.ForeColor = Color.Black;
            // Tabs other than the one opened that still hold lines turn green, so parked bills
            // stay visible.
            if (list2.Count > 0) btn2.ForeColor = Color.SeaGreen;
            if (list3.Count > 0) btn3.ForeColor = Color.SeaGreen;
            if (list4.Count > 0) btn4.ForeColor = Color.SeaGreen;
        }

        /// <summary>
        /// Opens tab 2 the same way: it parks the current tab, loads list2 and listD2, and
        /// highlights tabs 1, 3 and 4 when they hold lines.
        /// </summary>
        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            btn1.ForeColor = Color.Black;
            btn2.ForeColor = Color.Maroon;
            btn3.ForeColor = Color.Black;
            btn4.ForeColor = Color.Black;
            txtBillNo.Button_Text = get_bill_no().ToString();
            btn2.Up_Color = Color.FromArgb(228, 228, 248);
            btn2.Up_Color2 = Color.FromArgb(228, 228, 248);
            btn1.Up_Color = Color.FromArgb(187, 187, 237);
            btn1.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn3.Up_Color = Color.FromArgb(187, 187, 237);
            btn3.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn4.Up_Color = Color.FromArgb(187, 187, 237);
            btn4.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn2.Top = btnMaxTop;
            btn3.Top = btnMinTop;
            btn1.Top = btnMinTop;
            btn4.Top = btnMinTop;
            switch (tabCurrent)
            {
                case 1: list1 = fill_list();
                    listD1 = fill_listD(); break;
                case 2: list2 = fill_list();
                    listD2 = fill_listD(); break;
                case 3: list3 = fill_list();
                    listD3 = fill_listD(); break;
                case 4: list4 = fill_list();
                    listD4 = fill_listD(); break;
            }
            // Like list1 above, list2 loses its component lines here, so row counts only the
            // restored grid rows.
            fill_dg(list2); fill_D(listD2);
            row = list2.Count;
            tabCurrent = 2;
            txtKey.Focus();
            if (list1.Count > 0) btn1.ForeColor = Color.SeaGreen;
            if (list3.Count > 0) btn3.ForeColor = Color.SeaGreen;
            if (list4.Count > 0) btn4.ForeColor = Color.SeaGreen;
        }
    }
}
