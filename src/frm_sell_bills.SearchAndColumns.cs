/*
 * Handles the sell-bill form's cancel action, its search box, the column-visibility panel and the
 * bill arithmetic. For the expand editor, the grid is copied into a string table by getDataTable
 * and turned into Bill_detail_class objects by fill_list. The list comes back from frm_sell_expand
 * and is written back to the grid by fill_dg. Both fill_dg and calculate_discount end by calling
 * calculate, Fill_safi_price and numeric_rows in that order, because Fill_safi_price reads the pen
 * totals that calculate has just written into the summary fields. Each column checkbox shows or
 * hides its grid column and saves the choice for the current f_bill_type through Col_tools_class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;



using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;



using ShadiControlLibrary;
using Melrero;



namespace Melrero
{
    public partial class frm_sell_bills : Form
    {

        /// <summary>
        /// Puts the form back into read-only mode, clears the inputs and then reloads the newest
        /// bill of this bill type for the allowed branches. Any failure in the lookup is swallowed,
        /// and the method still ends by setting id to -1.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        //                    عند إلغاء الفاتورة 
        {
            btn_cancel_state();


            SetReadonly1(this, true);

            clearText();

            int t = 0;
            int t1 = 0;


            try
            {
                // When id is 0 the shown numbers are reduced by one. When id is above 0 they are
                // kept as shown. If the result is 0, both number boxes are blanked; for example,
                // id 0 with a shown id of 1 gives t = 0.
                if (id == 0)
                {
                    t = Convert.ToInt32(txt_id.Button_Text) - 1;
                    t1 = Convert.ToInt32(txt_bill_no.Button_Text) - 1;
                }
                else if (id > 0)
                {

                    t = Convert.ToInt32(txt_id.Button_Text);
                    t1 = Convert.ToInt32(txt_bill_no.Button_Text);
                }

                if (t == 0)
                {
                    txt_id.Button_Text = "";
                    txt_bill_no.Button_Text = "";
                }


                // Branch filter for the MAX query. A login branch above 1 limits it to that
                // branch, so branch 3 gives " and f_branch_id=3". Branch 1 or lower matches every
                // branch with id 1 or more.
                string s_branch = "";

                int b_id = frm_login.branch_id;

                if (b_id > 1)
                {
                    s_branch = " and f_branch_id=" + b_id;
                }
                else
                    s_branch = " and f_branch_id>=1";



                // MAX(id) comes back as NULL when no bill matches. Its text is then empty,
                // Convert.ToInt32 throws, the inner catch swallows it, and max_id stays 0.
                DataTable dat = db.pSelect("SELECT MAX(id) from tbl_bills where f_bill_type=" + this.f_bill_type + s_branch);

                int max_id = 0;
                try
                {
                    max_id = Convert.ToInt32(dat.Rows[0][0].ToString());
                    current_bill(max_id);
                }
                catch (Exception ex) { }

                // Runs whether or not the conversion above succeeded, so with no matching bill it
                // is called with 0.
                current_bill(max_id);
            }
            catch (Exception ex)
            {
            }

            // Reached on every path out of the try, including a failed lookup.
            id = -1;

        }





        private void txt_search_TextChanged(object sender, EventArgs e)
        {



        }








        /// <summary>
        /// Keeps the search icons in step with the box: they show while it holds text. They hide,
        /// together with shadi_Simple_Group5, once it is empty.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {

            // Enter has already searched in KeyDown, so it is only marked handled here. The
            // empty-text checks after it then hide the navigation controls if the box was cleared.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }



            // An empty box also drops the grid selection and the match count, so no stale
            // highlight stays after the text is deleted.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                clear_selection();
                lbl_match_num.Button_Text = "";
            }

            if (string.IsNullOrEmpty(txt_search.Text))
            {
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
        /// Puts the placeholder text back when the box is left empty and hides the navigation
        /// icons. txt_search_Enter compares against the same literal to clear it again, so the two
        /// strings have to stay identical.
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
        /// Clears only when the text is exactly the placeholder, so a real search term survives
        /// focus moving in and out.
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
        /// Turns the rows of a getDataTable table into detail objects, reading each cell by the
        /// column names getDataTable assigns. Item and unit names are resolved to ids through
        /// Items_class and Units_class. Each row also gets the item's last price before date,
        /// converted into the currency value curr_value_to. Returns null when a named row cannot be
        /// read.
        /// </summary>
        List<Bill_detail_class> fill_list(DataTable dat, double curr_value_to, int id_branch, int f_store_id, DateTime date)
        {


            Items_class i = new Items_class();
            i.db = db;


            Units_class u = new Units_class();
            u.db = db;






            List<Bill_detail_class> list_bd = new List<Bill_detail_class>();



            // A row with no item name, such as the grid's trailing blank row, is dropped by the
            // outer catch. A row with an item whose unit or required numbers fail to convert stops
            // the list: the error is shown with the row's number and null is returned.
            for (int row_index = 0; row_index < dat.Rows.Count; row_index++)
            {

                try
                {
                    // Item names are resolved as text. The unit id and rate are then looked up by
                    // unit name together with this item id.
                    int item_id = i.getItemtId(Convert.ToString(dat.Rows[row_index]["item"]));


                    int unit_id = u.get_unit_id(Convert.ToString(dat.Rows[row_index]["unit"]), item_id);
                    double unit_rate = u.get_unit_Rate(dat.Rows[row_index]["unit"].ToString(), item_id);


                    double count = Convert.ToDouble(dat.Rows[row_index]["count"]);
                    double w_saf = Convert.ToDouble(dat.Rows[row_index]["w_safi"]);
                    double w_ka = Convert.ToDouble(dat.Rows[row_index]["w_ka"]);
                    double w_discount = Convert.ToDouble(dat.Rows[row_index]["w_discount"]);

                    double price = Convert.ToDouble(dat.Rows[row_index]["price"]);
                    double total = Convert.ToDouble(dat.Rows[row_index]["total"]);


                    // Optional pairs. If the percent cell fails, both values stay 0. If only the
                    // amount cell fails, the percent keeps its converted value and the amount
                    // stays 0.
                    double discount_percent = 0;
                    double discount = 0;

                    try
                    {
                        discount_percent = Convert.ToDouble(dat.Rows[row_index]["discountpercent"]);
                        discount = Convert.ToDouble(dat.Rows[row_index]["discount"]);

                    }
                    catch (Exception ex) { }


                    double extra_percent = 0;
                    double extra = 0;

                    try
                    {
                        extra_percent = Convert.ToDouble(dat.Rows[row_index]["extrapercent"]);
                        extra = Convert.ToDouble(dat.Rows[row_index]["extra"]);

                    }
                    catch (Exception ex) { }



                    // safi and safi_price are parsed from their text with the current culture's
                    // number format, and both are required like the values above.
                    double safi = Convert.ToDouble(Convert.ToString(dat.Rows[row_index]["safi"]));


                    double safi_price = Double.Parse(Convert.ToString(dat.Rows[row_index]["safiprice"]));

                    // Prize is optional and stays 0 when its cell is blank or not a number.
                    double prize = 0;

                    try
                    {
                        prize = Convert.ToDouble(dat.Rows[row_index]["prize"]);

                    }
                    catch (Exception ex) { }













                    // Defaults for an item with no earlier bill found: the converted last price
                    // stays 0.
                    double last_price_sell = 0;

                    double last_currency = 1;

                    double last_currency_base = 0;

                    {
                        Currency_Class c = new Currency_Class();
                        c.db = db;

                        try
                        {
                            // Takes the average price and currency value of the item on the latest
                            // bill of type 2, 3 or 5 dated strictly before date. If several bills
                            // share that date, only the first returned row is read. With none,
                            // Rows[0] throws and the defaults stay.
                            DataTable dat_price = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5) and  f_item_id=" + item_id
                                + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_bill_date<@date and f_item_id=" + item_id + ")", "@date", date);


                            last_price_sell = Convert.ToDouble(dat_price.Rows[0][0].ToString());
                            last_currency = Convert.ToDouble(dat_price.Rows[0]["f_curr_value"].ToString());

                            // Converts the found price from its stored currency value into
                            // curr_value_to. This result is the value handed to Bill_detail_class
                            // after prize.
                            last_currency_base = c.convertCurrency(last_price_sell, last_currency, curr_value_to);
                        }
                        catch (Exception ex) { }

                    }




                    list_bd.Add(new Bill_detail_class(item_id, unit_id, unit_rate, count, w_ka, w_saf, price, total, w_discount, discount_percent, discount, extra_percent
                        , extra, safi, safi_price, prize, last_currency_base, 0, 0));





                }
                catch (Exception e)
                {
                    if (string.IsNullOrEmpty(Convert.ToString(dat.Rows[row_index]["item"])))
                        continue;
                    // row_index + 1 turns the zero-based index into the row number the user sees,
                    // so index 2 is reported as row 3.
                    message m = new message(e.Message + " في السطر رقم : " + (row_index + 1).ToString());
                    m.ShowDialog();
                    return null;
                }


            }










            return list_bd;
        }




        /// <summary>
        /// Rebuilds the grid from a detail list, filling row x from list[x] and turning item and
        /// unit ids back into names. It then recomputes the summary fields and net prices from the
        /// filled cells.
        /// </summary>
        void fill_dg(List<Bill_detail_class> list)
        {

            clearDataGridView(dg_items);


            Items_class i = new Items_class();
            i.db = db;


            Units_class u = new Units_class();
            u.db = db;




            for (int x = 0; x < list.Count; x++)
            {

                dg_items.Rows.Add();







                string item_text = i.get_item(list[x].f_item_id);
                string symbol = "";

                // Only the first two parts are used: "A-B-C" gives symbol "A" and name "B". A name
                // without '-' keeps its full text and an empty symbol.
                if (item_text.Contains('-'))
                {
                    string[] parts = item_text.Split('-');
                    item_text = parts[1];
                    symbol = parts[0];
                }


                dg_items.Rows[x].Cells["cl_item_name"].Value = item_text;
                dg_items.Rows[x].Cells["cl_item_symbol"].Value = symbol;


                string unit = u.get_unit_name(list[x].f_item_unit_id);


                dg_items.Rows[x].Cells["cl_item_unit"].Value = unit;




                dg_items.Rows[x].Cells["cl_w_safi"].Value = list[x].f_w_safi;
                dg_items.Rows[x].Cells["cl_w_ka"].Value = list[x].f_w_ka;
                dg_items.Rows[x].Cells["cl_count"].Value = list[x].f_count;
                dg_items.Rows[x].Cells["cl_w_discount"].Value = list[x].f_w_discount;
                dg_items.Rows[x].Cells["cl_price"].Value = list[x].f_item_price;
                dg_items.Rows[x].Cells["cl_total"].Value = list[x].f_total;
                dg_items.Rows[x].Cells["cl_discount_percent"].Value = list[x].f_discount_percent;
                dg_items.Rows[x].Cells["cl_discount"].Value = list[x].f_discount;
                dg_items.Rows[x].Cells["cl_extra_percent"].Value = list[x].f_extra_percent;
                dg_items.Rows[x].Cells["cl_extra"].Value = list[x].f_extra;
                dg_items.Rows[x].Cells["cl_safi"].Value = list[x].f_safi;
                dg_items.Rows[x].Cells["cl_safi_price"].Value = list[x].f_safi_price;
                dg_items.Rows[x].Cells["cl_prize"].Value = list[x].f_prize;


            }

            // Order matters: Fill_safi_price reads the pen sum, discount and extra boxes that
            // calculate writes.
            calculate();
            Fill_safi_price();
            numeric_rows();







        }


        /// <summary>
        /// Copies every grid row into a table whose columns are added with the default string type.
        /// Blank entry rows are copied too, and fill_list skips them by their empty item. Cells are
        /// placed by position, so the cell at ColumnIndex k lands in the k-th column added here.
        /// The order of these names therefore has to follow dg_items' column order, and fill_list
        /// reads them back by name.
        /// </summary>
        DataTable getDataTable()
        {
            DataTable dt = new DataTable();
            dt.TableName = "xx";

            dt.Columns.Add("id");
            dt.Columns.Add("n");

            dt.Columns.Add("item");
            dt.Columns.Add("symbol");
            dt.Columns.Add("unit");
            dt.Columns.Add("count");
            dt.Columns.Add("w_ka");
            dt.Columns.Add("w_safi");
            dt.Columns.Add("price");
            dt.Columns.Add("total");
            dt.Columns.Add("w_discount");
            dt.Columns.Add("discountpercent");
            dt.Columns.Add("discount");
            dt.Columns.Add("extrapercent");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");
            dt.Columns.Add("safiprice");
            dt.Columns.Add("prize");




            foreach (DataGridViewRow dr in dg_items.Rows)
            {

                DataRow row = dt.NewRow();
                foreach (DataGridViewCell cell in dr.Cells)
                {
                    row[cell.ColumnIndex] = cell.Value;

                }

                dt.Rows.Add(row);


            }

            return dt;

        }



        /// <summary>
        /// Opens frm_sell_expand on the current bill. The grid is converted to detail objects and
        /// the header values (currency, store, branch, client, price index, bill discount and
        /// extra) are resolved. After the dialog closes, its edited list is written back to the
        /// grid.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {

            // txtCurValue must hold a number and cboCurrency must name a row in tbl_curr.
            // Otherwise the conversion or Rows[0] throws before the dialog opens.
            double currency_value = Convert.ToDouble(txtCurValue.Text);

            int currency_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());




            Store_Class s = new Store_Class();
            s.db = db;

            int store_id = s.getStoretId(txtStore.Text);


            string branch = txtBranch.Text;

            int branch_id;

            Branch_Class b = new Branch_Class();
            b.db = db;

            // An empty branch box falls back to the branch of the logged-in user.
            if (string.IsNullOrEmpty(branch))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = b.getbranchtId(branch);
            }


            List<Bill_detail_class> list_bd = fill_list(getDataTable(), currency_value, branch_id, store_id, dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; the editor is not opened without it.
            if (list_bd == null) return;



            Bill_class bill = new Bill_class();
            bill.db = db;


            Client_class client = new Client_class();
            client.db = db;






            // WHERE clause text for the chosen store and branch, handed to the dialog as a string.
            string current_store_q = "where   f_store_id=" + store_id + " and f_branch_id=" + branch_id;


            // lblIndexPrice must hold an integer, the same index calculate_discount maps to a
            // price column.
            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);



            int client_id = client.getClienttId(txtClient.Text);



            string store = txtStore.Text;


            string branch2 = "";

            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                branch2 = txtBranch.Text;
            }
            else
                branch2 = frm_login.branch_name;


            // A blank bill discount or extra is passed as 0. Any other text must parse as a number
            // or the click throws here.
            frm_sell_expand f = new frm_sell_expand(this.Name, branch2, store, list_bd,
                string.IsNullOrWhiteSpace(txtBillDiscount.Button_Text) ? 0 : Double.Parse(txtBillDiscount.Button_Text),
                string.IsNullOrWhiteSpace(txtBillExtra.Button_Text) ? 0 : Double.Parse(txtBillExtra.Button_Text),
                id, currency_value, current_store_q, f_bill_type, index_price, client_id, branch_id, currency_id);

            f.ShowDialog();

            // The dialog's list replaces the grid only when id is 0 or more. An empty row is then
            // appended after the filled rows.
            if (id >= 0)
            {
                list_bd = f.list;


                fill_dg(list_bd);

                dg_items.Rows.Add();

            }



        }


        /// <summary>
        /// Toggles the column panel and places it to the left of pic_set, with its top at the
        /// icon's vertical middle. For example, a 200-wide panel beside an icon at Left 500, Top
        /// 40, Height 20 lands at Left 300, Top 50. The worker is started only when idle because
        /// RunWorkerAsync throws while it is busy.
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
        /// Reads the saved column choices for this bill type into a list of name, visibility flag
        /// and -1. A bill type with no rows in tbl_col_tools gives an empty list.
        /// </summary>
        List<Col_tools_class> col_visible()
        {


            DataTable dt = db.pSelect("select * from tbl_col_tools where f_bill_type=" + f_bill_type);

            List<Col_tools_class> l = new List<Col_tools_class>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                String s = dt.Rows[i]["col_name"].ToString();
                bool b = Convert.ToBoolean(dt.Rows[i]["is_visible"]);

                l.Add(new Col_tools_class(s, b, -1));
            }

            return l;
        }


        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the column, then saves the new state under the grid column name for this
        /// bill type. The handlers that follow repeat this for their own columns, so each name
        /// passed to update is the grid column's name.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;
            else
                dg_items.Columns["cl_discount_percent"].Visible = false;


            Col_tools_class c = new Col_tools_class();
            c.update(check_discount_p.Checked, "cl_discount_percent", f_bill_type);

        }

        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount.Checked)
                dg_items.Columns["cl_discount"].Visible = true;
            else
                dg_items.Columns["cl_discount"].Visible = false;


            Col_tools_class c = new Col_tools_class();
            c.update(check_discount.Checked, "cl_discount", f_bill_type);
        }

        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked)
                dg_items.Columns["cl_extra_percent"].Visible = true;
            else
                dg_items.Columns["cl_extra_percent"].Visible = false;


            Col_tools_class c = new Col_tools_class();
            c.update(check_extra_p.Checked, "cl_extra_percent", f_bill_type);

        }

        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra.Checked)
                dg_items.Columns["cl_extra"].Visible = true;
            else
                dg_items.Columns["cl_extra"].Visible = false;

            Col_tools_class c = new Col_tools_class();
            c.update(check_extra.Checked, "cl_extra", f_bill_type);
        }

        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;


            Col_tools_class c = new Col_tools_class();
            c.update(check_safi.Checked, "cl_safi", f_bill_type);
        }

        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked)
                dg_items.Columns["cl_safi_price"].Visible = true;
            else
                dg_items.Columns["cl_safi_price"].Visible = false;


            Col_tools_class c = new Col_tools_class();
            c.update(check_safi_price.Checked, "cl_safi_price", f_bill_type);

        }

        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;


            Col_tools_class c = new Col_tools_class();
            c.update(check_prize.Checked, "cl_prize", f_bill_type);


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
        /// Setting Checked raises CheckedChanged only for boxes that actually change. Only those
        /// columns are shown and saved, and boxes already checked are left as they are. Only
        /// CheckBoxes placed directly in panel3 are reached.
        /// </summary>
        private void pictureBox8_Click_1(object sender, EventArgs e)
        {
            foreach (CheckBox c in panel3.Controls.OfType<CheckBox>())
            {
                c.Checked = true;
            }
        }

        /// <summary>
        /// Same as the select-all icon but unchecks, so each box that was checked hides and saves
        /// its column.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox c in panel3.Controls.OfType<CheckBox>())
            {
                c.Checked = false;
            }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }




        /// <summary>
        /// Clearing and refocusing leaves an empty box rather than the placeholder.
        /// txt_search_Enter only clears the placeholder, and the Leave handler restores it only
        /// after focus moves away.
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
        /// Computes one line through its ref parameters: total = value × price. Discount and extra
        /// are whole-number percentages of total, net = total − discount + extra, and net price =
        /// net / value. For example, value 4, price 250, 10% discount and 5% extra give total 1000,
        /// discount 100, extra 50, safi 950 and safi_price 238, since Math.Round takes 237.5 to the
        /// even 238. A value of 0 gives infinity or NaN, not an exception.
        /// </summary>
        public void calculate_line(ref double value, ref double price, ref double total,
            double discount_percent, ref double discount
            , double extra_percent, ref double extra, ref double safi, ref double safi_price)
        {

            total = value * price;


            discount = Math.Round(total * discount_percent / 100);

            extra = Math.Round(total * extra_percent / 100);

            safi = Math.Round(total - discount + extra);
            safi_price = Math.Round(safi / value);


        }




        /// <summary>
        /// Counts the rows for which is_all_cell_empty reports false; calculate shows the count as
        /// the number of lines.
        /// </summary>
        int num_rows()
        {

            int t = 0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                if (!is_all_cell_empty(i))
                {
                    t++;
                    ;

                }
            }

            return t;
        }

        /// <summary>
        /// Sums discount, extra, total and net weight over all rows and writes them into the pen
        /// fields. It then builds the bill total from those fields and the bill-level discount and
        /// extra. It also refreshes the remainder for the matching payment type and writes the
        /// total in Arabic words.
        /// </summary>
        void calculate()
        {

            double sum_discount = 0;

            double sum_extra = 0;

            double sum_total = 0;


            double sum_value = 0;

            // Row counting runs on this thread before the grid is summed. .Result below returns
            // the already computed count.
            var t_num_rows = Task.FromResult(num_rows());




            // Each column is converted in its own try, so text that cannot be parsed in one cell
            // drops only that value, not the row's other sums.
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {




                try
                {




                    try
                    {
                        sum_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception ex) { }


                    try
                    {
                        sum_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception ex) { }

                    try
                    {
                        sum_total += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception ex) { }


                    try
                    {
                        sum_value += Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value);
                    }
                    catch (Exception ex) { }


                }
                catch (Exception ex) { };








            }


            txtPenDiscount.Button_Text = sum_discount.ToString();
            txtPenExtra.Button_Text = sum_extra.ToString();
            txtPenSum.Button_Text = sum_total.ToString();

            lblnumpen.Button_Text = t_num_rows.Result.ToString();

            lblsumvalue.Button_Text = sum_value.ToString();




            // A blank or non-numeric bill discount or extra counts as 0.
            double bill_discount = 0;
            try
            {
                bill_discount = Double.Parse(txtBillDiscount.Button_Text);
            }
            catch (Exception ex) { }

            double bill_extra = 0;

            try
            {
                bill_extra = Double.Parse(txtBillExtra.Button_Text);
            }
            catch (Exception ex) { }

            // Bill sum = pen sum − bill discount + bill extra − line discounts + line extras. For
            // example, 1000 − 50 + 0 − 100 + 20 gives 870.
            txtBillSum.Button_Text = Convert.ToString(
              Double.Parse(txtPenSum.Button_Text) - bill_discount + bill_extra
                - Double.Parse(txtPenDiscount.Button_Text) + Double.Parse(txtPenExtra.Button_Text));



            // The remainder is updated only for this payment type, and txtPayment must then hold a
            // number.
            if (cboTypePayment.Text.Equals("آجل"))
            {
                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - Convert.ToDouble(txtPayment.Button_Text)).ToString();
            }





            // The index selects from the list below, so only results 0 to 4 are usable, in the
            // order Syria, USA, Europe, UAE, Saudi Arabia. Any other index throws inside the try
            // and the words field is cleared.
            int index = new Currency_Class() { db = db }.getCurrencyindex(cboCurrency.Text);



            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));



            try
            {

                ToWord toWord = new ToWord(Convert.ToDecimal(txtBillSum.Button_Text), currencies[index]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();

            }
            catch (Exception ex)
            {
                txtCurrArabic.Button_Text = string.Empty;

            }



        }





        /// <summary>
        /// Gives each named row a net unit price that spreads the bill-level discount and extra in
        /// proportion to the row's net. The formula is safi/(w_safi+prize) × (1 − bill_discount/tot
        /// + bill_extra/tot), where tot is the pen sum less line discounts plus line extras. For
        /// example, safi 950, w_safi 9, prize 1, bill discount 100 and tot 1000 give 95 × 0.9 =
        /// 85.5, stored as 86.
        /// </summary>
        private void Fill_safi_price()
        {

            foreach (DataGridViewRow row in dg_items.Rows)
            {

                try
                {
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells["cl_item_name"].Value)))
                    {
                        continue;
                    }

                    double value = 0;


                    try
                    {
                        value = Convert.ToDouble(row.Cells["cl_w_safi"].Value);
                    }
                    catch (Exception ex) { }





                    double prize = 0;


                    try
                    {
                        prize = Convert.ToDouble(row.Cells["cl_prize"].Value);
                    }
                    catch (Exception ex) { }


                    // Prize quantity is added to the weight, so free units lower the per-unit net
                    // price.
                    double sum_value = value + prize;

                    double safi = Convert.ToDouble(row.Cells["cl_safi"].Value);


                    double bill_discount = Convert.ToDouble(txtBillDiscount.Button_Text);
                    double bill_extra = Convert.ToDouble(txtBillExtra.Button_Text);

                    double pen_discount = Convert.ToDouble(txtPenDiscount.Button_Text);
                    double pen_extra = Convert.ToDouble(txtPenExtra.Button_Text);
                    double pen_sum = Convert.ToDouble(txtPenSum.Button_Text);


                    double tot = pen_sum - pen_discount + pen_extra;


                    double safi_price;



                    // A zero tot or zero quantity sets the price to 0 instead of dividing by zero.
                    if (tot!=0 && sum_value != 0)
                        safi_price = safi / sum_value - safi / sum_value * bill_discount / tot + safi / sum_value * bill_extra / tot;
                    else
                        safi_price = 0;


                  

                    row.Cells["cl_safi_price"].Value = Math.Round(safi_price);

                }
                catch (Exception ex) { }


            }




        }



        /// <summary>
        /// Same formula for the single row i, with the totals passed in by the caller instead of
        /// read from the summary boxes. It does not check the item name. A row whose safi cell is
        /// null or not a number hits the catch and keeps its cell unchanged.
        /// </summary>
        private void Fill_safi_price(int i, double bill_discount, double bill_extra, double pen_discount, double pen_extra, double pen_sum)
        {

            try
            {
                double w_safi = 0;

                try
                {
                    w_safi = Double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                }
                catch (Exception ex) { }


                double prize = 0;

                try
                {
                    prize = Double.Parse(dg_items.Rows[i].Cells["cl_prize"].Value.ToString());
                }
                catch (Exception ex) { }

                double value = w_safi + prize;



                double safi = Double.Parse(dg_items.Rows[i].Cells["cl_safi"].Value.ToString());


                double tot = pen_sum - pen_discount + pen_extra;


                double safi_price;


                if (tot!=0 && value!= 0)
                    safi_price = safi / value - safi / value * bill_discount / tot + safi / value * bill_extra / tot;
                else
                    safi_price = 0;


                dg_items.Rows[i].Cells["cl_safi_price"].Value = Math.Round(safi_price);



            }
            catch (Exception ex) { }
        }




        /// <summary>
        /// Reapplies client pricing to every row. It reads the is_active and is_point settings and
        /// gets ras for the client when is_active is set. Bill_class.get_discount is then asked for
        /// a price and discount percent per item, and the row's total, discount, extra and net are
        /// rebuilt from them.
        /// </summary>
        void calculate_discount(int client_id)
        {

            Bill_class b = new Bill_class();
            b.db = db;



            Items_class i = new Items_class();
            i.db = db;




            Units_class u = new Units_class();
            u.db = db;




            string branch = txtBranch.Text;

            int branch_id;
            Branch_Class bb = new Branch_Class();
            bb.db = db;



            double ras = 0;

            bool is_active = false;

           

            bool is_point = false;

            Exception ex;

          

            try
            {
                // If the table has no row or the value is not boolean, the flag stays false.
                is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception ex1) { ex = ex1; }


            try
            {
                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception ex2) { ex = ex2; }







            // An empty branch box falls back to the branch of the logged-in user.
            if (string.IsNullOrEmpty(branch))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = bb.getbranchtId(branch);
            }



            // Both currency lookups need cboCurrency to name a row in tbl_curr. Otherwise the
            // method throws before any row is changed.
            int currency_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());


            double currency_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());

            // While the setting is off, ras stays 0 and is_active false is still passed to
            // get_discount for each row.
            if (is_active)
            {
                ras = b.get_ras(is_point, client_id, branch_id, currency_id, currency_value);
            }







            // Maps the price index to the price column name given to get_discount. An index
            // outside 0 to 14 leaves the name empty.
            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);


            string price_type = "";
            switch (index_price)
            {

                case 0: price_type = "f_avg_price"; break;
                case 1: price_type = "f_sell_price"; break;
                case 2: price_type = "f_buy_price"; break;

                case 3: price_type = "f_ngmla_price"; break;
                case 4: price_type = "f_gmla_price"; break;
                case 5: price_type = "f_export_price"; break;
                case 6: price_type = "f_moaz_price"; break;

                case 7: price_type = "f_last_price_buy"; break;
                case 8: price_type = "f_last_price_buy_safi"; break;
                case 9: price_type = "f_max_price_buy"; break;
                case 10: price_type = "f_min_price_buy"; break;

                case 11: price_type = "f_last_price_sell"; break;
                case 12: price_type = "f_last_price_sell_safi"; break;
                case 13: price_type = "f_max_price_sell"; break;
                case 14: price_type = "f_min_price_sell"; break;
            }

            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                try
                {


                    double dis_price = 0;
                    double dis_percentage = 0;



                    string item = Convert.ToString(dg_items.Rows[x].Cells["cl_item_name"].Value);



                    int item_id = 0;



                    // Rows whose item id comes back as 0 or less are skipped unchanged. If the
                    // lookup throws instead, item_id stays 0 and the row is still processed.
                    try
                    {
                        item_id = i.getItemtId(item);
                        if (item_id <= 0)
                        {
                            continue;
                        }
                    }
                    catch (Exception ex1) { ex = ex1; }

                    int unit_id = u.get_unit_id(Convert.ToString(dg_items.Rows[x].Cells["cl_item_unit"].Value), item_id);







                    b.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, currency_value, is_active, price_type, ref dis_price, ref dis_percentage);



                    // percent is the row's extra percent and percent2 its discount percent. Like
                    // w_safi and price, each falls back to 0 when its cell is blank.
                    double percent = 0;

                    try
                    {
                        percent = Double.Parse(dg_items.Rows[x].Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ex1) { ex = ex1; }




                    double w_safi = 0;

                    try
                    {
                        w_safi = Double.Parse(dg_items.Rows[x].Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex1) { ex = ex1; }

                    double price = 0;

                    try
                    {
                        price = Double.Parse(dg_items.Rows[x].Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex1) { ex = ex1; }

                    double percent2 = 0;

                    try
                    {
                        percent2 = Double.Parse(dg_items.Rows[x].Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex1) { ex = ex1; }






                    // A positive price or percent from get_discount replaces the row's own value.
                    // Otherwise the row's value is written back as parsed, so a blank cell becomes
                    // 0.
                    if (dis_price > 0)
                        dg_items.Rows[x].Cells["cl_price"].Value = dis_price;
                    else
                        dg_items.Rows[x].Cells["cl_price"].Value = price;







                    if (dis_percentage > 0)
                        dg_items.Rows[x].Cells["cl_discount_percent"].Value = dis_percentage;
                    else
                        dg_items.Rows[x].Cells["cl_discount_percent"].Value = percent2;






                    // Total = price × net weight, rounded; for example, price 120 and w_safi 2.5
                    // give 300.
                    dg_items.Rows[x].Cells["cl_total"].Value = Math.Round(
                        Double.Parse(dg_items.Rows[x].Cells["cl_price"].Value.ToString()) * w_safi
                        );



                    // Here the discount is total times percent, as in calculate_line().
                    dg_items.Rows[x].Cells["cl_discount"].Value = Math.Round(
                     Convert.ToDouble(dg_items.Rows[x].Cells["cl_total"].Value)
                     *
                     Convert.ToDouble(dg_items.Rows[x].Cells["cl_discount_percent"].Value)
                     / 100);



                    // Extra uses the row's own extra percent, which get_discount does not change.
                    dg_items.Rows[x].Cells["cl_extra"].Value = Math.Round(
                        Double.Parse(dg_items.Rows[x].Cells["cl_total"].Value.ToString()) * percent / 100
                        );




                    // Net = total + extra − discount. For example, total 300 with 10% discount
                    // (30) and 5% extra (15) gives 285.
                    dg_items.Rows[x].Cells["cl_safi"].Value = Math.Round(

                          Double.Parse(dg_items.Rows[x].Cells["cl_total"].Value.ToString()) +
                          Double.Parse(dg_items.Rows[x].Cells["cl_extra"].Value.ToString()) -
                        Double.Parse(dg_items.Rows[x].Cells["cl_discount"].Value.ToString())

                        );










                }
                catch (Exception ex1)
                {
                }




            }




            // Same recompute order as fill_dg, so the summary boxes are updated before the net
            // prices that depend on them.
            calculate();
            Fill_safi_price();
            numeric_rows();

        }





    }
}
