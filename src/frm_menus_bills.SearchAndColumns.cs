/*
 * Moves bill lines between the item grid, a DataTable and Bill_detail_class lists, and keeps the
 * totals under the grid up to date. getDataTable copies each grid row into a table by column
 * position. fill_list turns that table into bill lines, looking up ids, unit rates and the latest
 * earlier average price from the database. fill_dg writes lines back into the grid and then
 * recomputes the totals. calculate sums the line cells into the totals boxes, and Fill_safi_price
 * reads those boxes back, so it must run after calculate. The file also keeps the search box's
 * placeholder and the column-visibility panel, where each check box shows one column and saves its
 * state per bill type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        /// <summary>
        /// When the box is left empty, the placeholder text is put back and the erase, next and
        /// previous pictures are hidden along with it.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }

        /// <summary>
        /// Clears the box only when it still holds the exact placeholder text, so a search term the
        /// user typed earlier stays; the match count label is blanked at the same time.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        /// <summary>
        /// Builds bill lines from a table with getDataTable's column names. A row with no item name
        /// is dropped. A row with an item whose required cells do not convert stops the list: the
        /// error is shown with the row's number and null is returned.
        /// </summary>
        private List<Bill_detail_class> fill_list(DataTable dat, double curr_value_to, int id_branch, int f_store_id, DateTime date)
        {
            // Both helper objects get the form's db before use, and the same two instances serve
            // every row of the table.
            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;
            // Lines are added in table row order, so list order follows grid order except where a
            // blank row was skipped.
            List<Bill_detail_class> list = new List<Bill_detail_class>();
            for (int i = 0; i < dat.Rows.Count; i++)
            {
                try
                {
                    // The item id comes from the item cell text; the unit id and unit rate are
                    // looked up by unit name paired with that item id.
                    int item_id = items.getItemtId(Convert.ToString(dat.Rows[i]["item"]));
                    int unit_id = units.get_unit_id(Convert.ToString(dat.Rows[i]["unit"]), item_id);
                    double unit_rate = units.get_unit_Rate(dat.Rows[i]["unit"].ToString(), item_id);
                    // These cells are required: a conversion failure in any of them goes to the
                    // outer catch, which either skips a row with no item name or stops the whole
                    // list.
                    double count = Convert.ToDouble(dat.Rows[i]["count"]);
                    double w_safi = Convert.ToDouble(dat.Rows[i]["w_safi"]);
                    double w_ka = Convert.ToDouble(dat.Rows[i]["w_ka"]);
                    double w_discount = Convert.ToDouble(dat.Rows[i]["w_discount"]);
                    double price = Convert.ToDouble(dat.Rows[i]["price"]);
                    double total = Convert.ToDouble(dat.Rows[i]["total"]);

                    // Discount is optional: if the percent cell fails, both values stay 0; if only
                    // the amount fails, the percent is kept and the amount stays 0. Either way the
                    // row is kept.
                    double discount_percent = 0, discount = 0;
                    try
                    {
                        discount_percent = Convert.ToDouble(dat.Rows[i]["discountpercent"]);
                        discount = Convert.ToDouble(dat.Rows[i]["discount"]);
                    }
                    catch (Exception e)
                    {
                    }

                    // Same optional handling for the extra percent and amount pair.
                    double extra_percent = 0, extra = 0;
                    try
                    {
                        extra_percent = Convert.ToDouble(dat.Rows[i]["extrapercent"]);
                        extra = Convert.ToDouble(dat.Rows[i]["extra"]);
                    }
                    catch (Exception e)
                    {
                    }

                    double safi = Convert.ToDouble(Convert.ToString(dat.Rows[i]["safi"]));
                    double safi_price = Convert.ToDouble(dat.Rows[i]["safiprice"]);

                    // Prize is optional and stays 0 when its cell does not convert.
                    double prize = 0;
                    try
                    {
                        prize = Convert.ToDouble(dat.Rows[i]["prize"]);
                    }
                    catch (Exception e)
                    {
                    }

                    // These defaults are kept when the lookup below returns no row or fails:
                    // average price 0 and rate 1, so the line carries an average price of 0.
                    double ave_price = 0, curr_value = 1, ave_price_to = 0;
                    Currency_Class currency = new Currency_Class();
                    currency.db = db;
                    try
                    {
                        // Picks the item's rows of bill types 2, 3, 5 or 7 whose date is the
                        // latest one strictly before the given date. If several rows share that
                        // date, the first one returned is used. An empty result throws on Rows[0]
                        // and leaves the defaults.
                        DataTable table = db.pSelect("select f_ave_price,f_curr_value from bills_view where  (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and f_item_id=" + item_id
                            + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id=" + item_id + ")",
                            "@date", date);
                        ave_price = Convert.ToDouble(table.Rows[0][0].ToString());
                        curr_value = Convert.ToDouble(table.Rows[0]["f_curr_value"].ToString());
                        // The stored average price is converted from the rate saved with that row
                        // to curr_value_to, the rate passed in by the caller.
                        ave_price_to = currency.convertCurrency(ave_price, curr_value, curr_value_to);
                    }
                    catch (Exception e)
                    {
                    }

                    list.Add(new Bill_detail_class(item_id, unit_id, unit_rate, count, w_ka, w_safi, price, total, w_discount,
                        discount_percent, discount, extra_percent, extra, safi, safi_price, prize, ave_price_to, 0, 0));
                }
                catch (Exception e)
                {
                    // A failure on a row whose item cell is blank is treated as an empty row and
                    // skipped. Any other failure shows the error with the 1-based row number (row
                    // index 4 is shown as 5) and returns null, dropping the lines already built.
                    if (string.IsNullOrEmpty(Convert.ToString(dat.Rows[i]["item"])))
                        continue;
                    message m = new message(e.Message + " في السطر رقم : " + (i + 1).ToString());
                    m.ShowDialog();
                    return null;
                }
            }

            return list;
        }

        /// <summary>
        /// Rebuilds the grid from bill lines, one grid row per line in list order, so grid row i
        /// matches list[i]; the item and unit ids are turned back into names through the database.
        /// </summary>
        private void fill_dg(List<Bill_detail_class> list)
        {
            clearDataGridView(dg_items);
            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;
            for (int i = 0; i < list.Count; i++)
            {
                dg_items.Rows.Add();
                string item_name = items.get_item(list[i].f_item_id);
                string item_symbol = "";
                // An item name of the form symbol-name is split at the dash, so "A1-Bolt" puts
                // "A1" in the symbol cell and "Bolt" in the name cell. With more than one dash,
                // only the first two pieces are shown.
                if (item_name.Contains('-'))
                {
                    string[] parts = item_name.Split('-');
                    item_name = parts[1];
                    item_symbol = parts[0];
                }

                dg_items.Rows[i].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;
                string unit_name = units.get_unit_name(list[i].f_item_unit_id);
                dg_items.Rows[i].Cells["cl_item_unit"].Value = unit_name;
                dg_items.Rows[i].Cells["cl_w_safi"].Value = list[i].f_w_safi;
                dg_items.Rows[i].Cells["cl_w_ka"].Value = list[i].f_w_ka;
                dg_items.Rows[i].Cells["cl_count"].Value = list[i].f_count;
                dg_items.Rows[i].Cells["cl_w_discount"].Value = list[i].f_w_discount;
                dg_items.Rows[i].Cells["cl_price"].Value = list[i].f_item_price;
                dg_items.Rows[i].Cells["cl_total"].Value = list[i].f_total;
                dg_items.Rows[i].Cells["cl_discount_percent"].Value = list[i].f_discount_percent;
                dg_items.Rows[i].Cells["cl_discount"].Value = list[i].f_discount;
                dg_items.Rows[i].Cells["cl_extra_percent"].Value = list[i].f_extra_percent;
                dg_items.Rows[i].Cells["cl_extra"].Value = list[i].f_extra;
                dg_items.Rows[i].Cells["cl_safi"].Value = list[i].f_safi;
                dg_items.Rows[i].Cells["cl_safi_price"].Value = list[i].f_safi_price;
                dg_items.Rows[i].Cells["cl_prize"].Value = list[i].f_prize;
            }

            // The order matters: calculate writes the totals boxes that Fill_safi_price reads, and
            // the rows are numbered last.
            calculate();
            Fill_safi_price();
            numeric_rows();
        }

        private DataTable getDataTable()
        {
            // Columns are added without a type and are read by name in fill_list, so these names
            // must stay in step with the names fill_list uses.
            DataTable table = new DataTable();
            table.TableName = "xx";
            table.Columns.Add("id");
            table.Columns.Add("n");
            table.Columns.Add("item");
            table.Columns.Add("symbol");
            table.Columns.Add("unit");
            table.Columns.Add("count");
            table.Columns.Add("w_ka");
            table.Columns.Add("w_safi");
            table.Columns.Add("price");
            table.Columns.Add("total");
            table.Columns.Add("w_discount");
            table.Columns.Add("discountpercent");
            table.Columns.Add("discount");
            table.Columns.Add("extrapercent");
            table.Columns.Add("extra");
            table.Columns.Add("safi");
            table.Columns.Add("safiprice");
            table.Columns.Add("prize");

            foreach (DataGridViewRow row in dg_items.Rows)
            {
                DataRow data_row = table.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells are copied by column index, so the grid's column order must match this
                    // table's column order one to one; a grid with more columns than the table
                    // throws here.
                    data_row[cell.ColumnIndex] = cell.Value;
                }

                table.Rows.Add(data_row);
            }

            return table;
        }

        /// <summary>
        /// Collects the bill context (branch, store, currency, client, price index, and the bill
        /// discount and extra), turns the grid into bill lines and opens frm_menus_expand on them.
        /// Afterwards the grid can be rebuilt from the dialog's list.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            string branch_name = txtBranch.Text;
            int branch_id;
            Store_Class store = new Store_Class();
            store.db = db;
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            double curr_value = Convert.ToDouble(txtCurValue.Text);
            // The currency id is taken from the first row whose name matches the selected
            // currency.
            int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
            // An empty branch box falls back to the branch recorded at login; the branch title
            // below uses the same fallback.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = branch.getbranchtId(branch_name);
            }

            int store_id = store.getStoretId(txtStore.Text);
            List<Bill_detail_class> list = fill_list(getDataTable(), curr_value, branch_id, store_id, dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; the editor is not opened without it.
            if (list == null) return;
            Client_class client = new Client_class();
            client.db = db;
            // This condition text passed to the dialog restricts rows to the chosen store and
            // branch.
            string condition = "where   f_store_id=" + store_id + " and f_branch_id=" + branch_id;
            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
            int client_id = client.getClienttId(txtClient.Text);
            string store_name = txtStore.Text;
            string branch_title = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
                branch_title = txtBranch.Text;
            else
                branch_title = frm_login.branch_name;

            // The bill discount and extra texts must parse as numbers here, unlike in calculate,
            // where a value that doesn't parse counts as 0.
            frm_menus_expand expand = new frm_menus_expand(this.Name, branch_title, store_name, list,
                double.Parse(txtBillDiscount.Button_Text), double.Parse(txtBillExtra.Button_Text),
                id, curr_value, condition, f_bill_type, index_price, client_id, branch_id, curr_id);
            expand.ShowDialog();
            // The grid is replaced by the dialog's list only when the form's id is not negative; a
            // blank row is then appended after the rebuilt lines.
            if (id >= 0)
            {
                list = expand.list;
                fill_dg(list);
                dg_items.Rows.Add();
            }
        }

        /// <summary>
        /// Toggles the column settings panel and places it with its right edge at pic_set's left
        /// edge and its top at the picture's vertical middle.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (panel3.Visible)
                panel3.Visible = false;
            else
            {
                panel3.Visible = true;
                panel3.Left = pic_set.Left - panel3.Width;
                panel3.Top = pic_set.Top + pic_set.Height / 2;
            }

            // The worker is started only when idle, because RunWorkerAsync on a busy
            // BackgroundWorker throws InvalidOperationException.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private void frm_buy_bills_Enter(object sender, EventArgs e)
        {
        }

        private void frm_buy_bills_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 
        ///     Create table of  data grid columns visible and handler it when  it's opening
        /// </summary>
        /// <returns></returns>
        private List<Col_tools_class> col_visible()
        {
            // Builds one entry per stored row for this bill type, in the order the database
            // returns them; each is_visible value must convert to Boolean or the call throws.
            DataTable table = db.pSelect("select * from tbl_col_tools where f_bill_type=" + f_bill_type);
            List<Col_tools_class> list = new List<Col_tools_class>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                var col_name = table.Rows[i]["col_name"].ToString();
                var is_visible = Convert.ToBoolean(table.Rows[i]["is_visible"]);
                list.Add(new Col_tools_class(col_name,
                    is_visible
                    , -1));
            }

            return list;
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// This handler and the ones after it each show or hide one grid column to match its check
        /// box, then save the checked state for the current bill type through
        /// Col_tools_class.update.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount_p.Checked == true) dg_items.Columns["cl_discount_percent"].Visible = true;
            else dg_items.Columns["cl_discount_percent"].Visible = false;

            var col_tools = new Col_tools_class();
            col_tools.update(check_discount_p.Checked, "cl_discount_percent", f_bill_type);
        }

        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount.Checked == true) dg_items.Columns["cl_discount"].Visible = true;
            else dg_items.Columns["cl_discount"].Visible = false;
            var col_tools = new Col_tools_class();
            col_tools.update(check_discount.Checked, "cl_discount", f_bill_type);

        }

        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked == true) dg_items.Columns["cl_extra_percent"].Visible = true;
            else dg_items.Columns["cl_extra_percent"].Visible = false;
            var col_tools = new Col_tools_class();
            col_tools.update(check_extra_p.Checked, "cl_extra_percent", f_bill_type);
        }

        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra.Checked == true) dg_items.Columns["cl_extra"].Visible = true;
            else dg_items.Columns["cl_extra"].Visible = false;
            var col_tools = new Col_tools_class();
            col_tools.update(check_extra.Checked, "cl_extra", f_bill_type);
        }

        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked == true) dg_items.Columns["cl_safi"].Visible = true;
            else dg_items.Columns["cl_safi"].Visible = false;
            var col_tools = new Col_tools_class();
            col_tools.update(check_safi.Checked, "cl_safi", f_bill_type);
        }

        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked == true) dg_items.Columns["cl_safi_price"].Visible = true;
            else dg_items.Columns["cl_safi_price"].Visible = false;
            var col_tools = new Col_tools_class();
            col_tools.update(check_safi_price.Checked, "cl_safi_price", f_bill_type);
        }

        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked == true) dg_items.Columns["cl_prize"].Visible = true;
            else dg_items.Columns["cl_prize"].Visible = false;
            var col_tools = new Col_tools_class();
            col_tools.update(check_prize.Checked, "cl_prize", f_bill_type);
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
        /// Ticking every check box in the panel raises each box's CheckedChanged, so the columns
        /// and their saved states are updated one at a time; boxes that are already ticked raise
        /// nothing.
        /// </summary>
        private void pictureBox8_Click_1(object sender, EventArgs e)
        {
            foreach (CheckBox i in panel3.Controls.OfType<CheckBox>())
            {
                i.Checked = true;
            }
        }

        /// <summary>
        /// Unticking works the same way: only boxes that actually change run their handlers.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox i in panel3.Controls.OfType<CheckBox>())
            {
                i.Checked = false;
            }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Clears the search term and the match count, hides shadi_Simple_Group5 and clears the
        /// grid selection. Focus goes back to the box, which is now empty, so its Enter handler
        /// finds no placeholder to clear.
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
        /// Total is value times price; discount and extra are percentages of that total; net is
        /// total minus discount plus extra; net price is net divided by value, each rounded to 3
        /// places. Example: value 4, price 2.5, discount 10%, extra 5% gives total 10, discount 1,
        /// extra 0.5, net 9.5 and net price 2.375. A value of 0 makes the net price NaN, since
        /// double division does not throw.
        /// </summary>
        public void calculate_line(ref double value, ref double price, ref double total,
            double discount_percent, ref double discount,
            double extra_percent, ref double extra,
            ref double safi, ref double safi_price)
        {
            total = value * price;
            discount = Math.Round((total * discount_percent) / 100, 3);
            extra = Math.Round((total * extra_percent) / 100, 3);
            safi = Math.Round(total - discount + extra, 3);

            safi_price = Math.Round(safi / value, 3);
        }

        /// <summary>
        /// Counts the grid rows that have at least one non-empty cell, as judged by
        /// is_all_cell_empty.
        /// </summary>
        private int num_rows()
        {
            int num_rows = 0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
                if (!is_all_cell_empty(i))
                {
                    num_rows++;
                }

            return num_rows;
        }
        
        /// <summary>
        /// Recomputes the totals area from the grid. Each cell is summed in its own try, so a cell
        /// that doesn't convert adds nothing to its own sum without affecting the other sums for
        /// that row.
        /// </summary>
        private void calculate()
        {
            double sum_disc = 0, num_extra = 0, sum_total = 0, sum_value = 0;

            // Non-empty rows are counted on the UI thread before the sums run.
            var nump=num_rows();
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    try
                    {
                        // A null cell converts to 0, while text that isn't a number throws and is
                        // skipped.
                        sum_disc += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception e)
                    {
                    }

                    try
                    {
                        num_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception e)
                    {
                    }

                    try
                    {
                        sum_total += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception e)
                    {
                    }

                    try
                    {
                        sum_value += Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value);
                    }
                    catch (Exception e)
                    {
                    }
                }
                catch (Exception e)
                {
                }
            }

            // The sums are stored only as text; the bill sum below parses them back out of these
            // boxes.
            txtPenDiscount.Button_Text = sum_disc.ToString();
            txtPenExtra.Button_Text = num_extra.ToString();
            txtPenSum.Button_Text = sum_total.ToString();
            lblnumpen.Button_Text = nump.ToString();
            lblsumvalue.Button_Text = sum_value.ToString();

            double per_disc = 0, per_increase = 0;

            // The bill-level discount and extra are used as amounts, not percentages, and count as
            // 0 when their text doesn't parse.
            try
            {
                per_disc = double.Parse(txtBillDiscount.Button_Text);
            }
            catch (Exception e)
            {
            }

            try
            {
                per_increase = double.Parse(txtBillExtra.Button_Text);
            }
            catch (Exception e)
            {
            }

            // Bill sum = line totals − bill discount + bill extra − line discounts + line extras.
            // Example: totals 100, bill discount 10, bill extra 0, line discounts 5, line extras 2
            // gives 87.
            txtBillSum.Button_Text = Convert.ToString(
                double.Parse(txtPenSum.Button_Text)
                - per_disc
                + per_increase
                - double.Parse(txtPenDiscount.Button_Text)
                + double.Parse(txtPenExtra.Button_Text));

            // The remainder is recomputed only for this payment type; for any other type,
            // txtRemailn keeps its previous text.
            if (cboTypePayment.Text.Equals("آجل"))
            {
                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - Convert.ToDouble(txtPayment.Button_Text)).ToString();
            }

            // The currency's index picks one of the five CurrencyInfo entries, so the list order
            // must match the indexes getCurrencyindex returns. An index outside 0 to 4, or a sum
            // that fails to convert, ends in the catch and blanks the words box.
            int curr_index = new Currency_Class() { db = db }.getCurrencyindex(cboCurrency.Text);

            List<CurrencyInfo> lst_Currencies = new List<CurrencyInfo>();
            lst_Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            lst_Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            lst_Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            lst_Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            lst_Currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                var a = new ToWord(Convert.ToDecimal(txtBillSum.Button_Text), lst_Currencies[curr_index]);
                txtCurrArabic.Button_Text = a.ConvertToArabic();
            }
            catch (Exception e)
            {
                txtCurrArabic.Button_Text = string.Empty;
            }
        }

        /// <summary>
        /// Spreads the bill-level discount and extra over each row in proportion to the row's net
        /// value against the lines' net total. Net price = safi / all_w × (1 − bill discount /
        /// lines' net + bill extra / lines' net). Example: row net 50, w_safi 8, prize 2, lines'
        /// net 200, bill discount 20, extra 0 gives 5 × 0.9 = 4.5. The totals are read from the
        /// boxes calculate fills.
        /// </summary>
        private void Fill_safi_price()
        {
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                try
                {
                    // Rows with no item name, such as a blank row, keep whatever net price they
                    // already had.
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells["cl_item_name"].Value)))
                    {
                        continue;
                    }

                    double w_safi = 0;
                    try
                    {
                        w_safi = Convert.ToDouble(row.Cells["cl_w_safi"].Value);
                    }
                    catch (Exception e)
                    {
                    }

                    double prize = 0;
                    try
                    {
                        prize = Convert.ToDouble(row.Cells["cl_prize"].Value);
                    }
                    catch (Exception e)
                    {
                    }

                    // Prize is added to the weight used as the divisor, so a larger prize lowers
                    // the row's net price.
                    double all_w = w_safi + prize;
                    // A failure reading safi or any totals box skips the row through the outer
                    // catch and leaves its old net price.
                    double safi = Convert.ToDouble(row.Cells["cl_safi"].Value);
                    double bill_discount = Convert.ToDouble(txtBillDiscount.Button_Text);
                    double bill_extra = Convert.ToDouble(txtBillExtra.Button_Text);
                    double pen_discount = Convert.ToDouble(txtPenDiscount.Button_Text);
                    double pen_extra = Convert.ToDouble(txtPenExtra.Button_Text);
                    double pen_sum = Convert.ToDouble(txtPenSum.Button_Text);
                    double pen_net = pen_sum - pen_discount + pen_extra;
                    double safi_price;
                    // When either divisor is zero, the net price is set to 0 instead of dividing.
                    if (pen_net != 0 && all_w != 0)
                        safi_price = safi / all_w - safi / all_w * bill_discount / pen_net + safi / all_w * bill_extra / pen_net;
                    else
                        safi_price = 0;
                    row.Cells["cl_safi_price"].Value = Math.Round(safi_price, 3);
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Same calculation for a single row index, with the totals passed in instead of read from
        /// the boxes and with no check on the item name. A null cell makes ToString throw, so a
        /// missing w_safi or prize counts as 0, while a missing safi leaves the row unchanged.
        /// </summary>
        private void Fill_safi_price(int i, double bill_discount, double bill_extra, double pen_discount, double pen_extra, double pen_sum)
        {
            try
            {
                double w_safi = 0;
                try
                {
                    w_safi = double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                }
                catch (Exception e)
                {
                }

                double prize = 0;
                try
                {
                    prize = double.Parse(dg_items.Rows[i].Cells["cl_prize"].Value.ToString());
                }
                catch (Exception e)
                {
                }

                double all_w = w_safi + prize;
                double safi = double.Parse(dg_items.Rows[i].Cells["cl_safi"].Value.ToString());
                double pen_net = pen_sum - pen_discount + pen_extra;
                double safi_price;
                if (pen_net != 0 && all_w != 0)
                    safi_price = safi / all_w - safi / all_w * bill_discount / pen_net + safi / all_w * bill_extra / pen_net;
                else
                    safi_price = 0;
                dg_items.Rows[i].Cells["cl_safi_price"].Value = Math.Round(safi_price, 3);
            }
            catch (Exception e)
            {
            }
        }
    }
}
