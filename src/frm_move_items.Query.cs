/*
 * Builds and shows an item-movement report over a date range. get_move reads bill lines from
 * bills_view, resolves the names behind their ids, and rescales quantities and prices into the
 * chosen unit and target currency. It then sorts each bill type into incoming or outgoing and
 * keeps a running balance. It runs inside backgroundWorker1 and reports progress as it goes. The
 * completion handler fills dg_price from listresult and sets the totals. Printing copies the grid
 * into a report, and double-clicking a row reopens its bill by matching the type label that
 * get_move wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;


namespace Melrero
{
    public partial class frm_move_items : Form
    {
        private List<Move_items_Class> get_move(int index_cbo, string res_con, int index_period, double curr_value_to)
        {
            List<Move_items_Class> li = new List<Move_items_Class>();
           

            // These are the three tbl_units.f_default values used to find an item's default unit.
            // Index 0 is the combined sale/purchase default, 1 the sale default and 2 the purchase
            // default.
            List<string> ls = new List<string>();
            ls.Add("مبيع_شراء");
            ls.Add("مبيع");
            ls.Add("شراء");
            // Each lookup helper shares the form's db connection so it can turn ids into display
            // names inside the loop.
            Units_class cu = new Units_class();
            cu.db = db;
            Groups_class cg = new Groups_class();
            cg.db = db;
            Store_Class cs = new Store_Class();
            cs.db = db;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            Client_class cclient = new Client_class();
            cclient.db = db;
            Mandob_class cmandob = new Mandob_class();
            cmandob.db = db;
            Branch_Class cb = new Branch_Class();
            cb.db = db;

            DataTable dt;


            string s = "";
            // The rows must come in ascending date order, because raseed below is a running
            // balance that depends on the order of the rows.
            s = "select * from bills_view  " +
                res_con + " order by f_bill_date ASC";
            dt = db.pSelect(s, "@first_date", first_date, "@end_date", end_date);

            // This running balance is not reset per item or per store, so it accumulates across
            // every row the query returns.
            double raseed = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Integer percentage of rows done. With 3 rows this reports 33, 66, then 100. The
                // division by Rows.Count only happens inside the loop, so an empty result never
                // reaches it.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);




                int id = Convert.ToInt32(dt.Rows[i]["bill_id"]);

                int item_id = Convert.ToInt32(dt.Rows[i]["f_item_id"]);
                DateTime bill_date = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]);

                string name_item = dt.Rows[i]["f_item_name"].ToString();
                string symbol = dt.Rows[i]["f_item_symbol"].ToString();

                int store_id = Convert.ToInt32(dt.Rows[i]["f_store_id"]);
                string store_name = cs.getStoretName(store_id);

                int group_id = Convert.ToInt32(dt.Rows[i]["f_group_id"]);
                string group_name = cg.getGrouptName(group_id);

                // Chooses the unit the row is shown in. Index 0 uses the combined default unit and
                // falls back to the unit with rate 1. Indexes 1 and 2 use the sale or purchase
                // default and fall back to the combined default. Higher indexes pick a unit by its
                // position. Each fallback is triggered by the exception Rows[0] throws when the
                // first query returns no row. An exception inside a fallback is not caught and
                // leaves the method.
                int unit_id=0;
                if (index_cbo == 0)
                {
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and f_default=@default", "@default", ls[0], false).Rows[0][0]);

                    }
                    catch (Exception)
                    {
                        
                        // الوحدة صغرى
                        unit_id = Convert.ToInt32(db.pSelect ("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_unit_rate=1").Rows[0][0]);
                    }
                }
                else if (index_cbo == 1)
                {
                    // الوحدة المبيع
                    try
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id ="+item_id+" and  f_default=@default", "@default", ls[1], false).Rows[0][0]);

                    }
                    catch (Exception)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and   f_default=@default", "@default", ls[0], false).Rows[0][0]);
                    }
                }
                else if (index_cbo == 2)
                {
                    // الوحدة الشراء
                    try
                    {

                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_default=@default", "@default", ls[2], false).Rows[0][0]);

                    }
                    catch (Exception)
                    {
                        unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + item_id + " and f_default=@default", "@default", ls[0], false).Rows[0][0]);
                    }
                }else{
                    // Positional choice: the item's units are ordered by f_unit_id and index_cbo -
                    // 2 is treated as a 1-based position. The position is capped at the item's
                    // unit count. Example: index_cbo 5 on an item with 2 units gives 3, which is
                    // capped to 2, so the second unit is used.
                    DataTable tb = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + item_id);
                    int countid = Convert.ToInt32(tb.Rows[0][0]);
                    int index = index_cbo - 2;
                    if (index > countid)
                        index = countid;

                    unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " order by f_unit_id ASC").Rows[index - 1]["f_unit_id"]);


                }
                 // The rate is looked up by the unit's name together with the item, not by
                 // unit_id.
                 string unit_name = cu.get_unit_name(unit_id);
                double unit_rate = cu.get_unit_Rate(unit_name, item_id);
               
                // This is the rate of the unit the bill line was recorded in. Quantities and
                // prices below are rescaled from this rate to unit_rate.
                double unit_rate_pill = Convert.ToDouble(dt.Rows[i]["f_unit_rate"]);


                double to_branch_count = 0;
                int branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                string branch_name = cb.getbranchtName(branch_id);

                int mandob_id = 0;
                string mandob_name = "";
                // If f_mandob_id is DBNull, Convert.ToInt32 throws and the catch leaves the id 0
                // and the name empty. The client block below works the same way.
                try
                {
                    mandob_id = Convert.ToInt32(dt.Rows[i]["f_mandob_id"]);
                    mandob_name = cmandob.getmandobName(mandob_id);
                }
                catch (Exception)
                {
                }

                int client_id = 0;
                string client_name = "";
                try
                {
                    client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);

                    client_name = cclient.getClientName(client_id);
                }
                catch (Exception)
                {
                }


                double price = 0;

                double bill_currency = Convert.ToDouble(dt.Rows[i]["f_curr_value"].ToString());


                double unit_price = Convert.ToDouble(dt.Rows[i]["f_ave_price"].ToString());
                // The average price is converted to the target currency and rounded to a whole
                // number. It is not rescaled by unit rate. Each row uses it as the price for value
                // = raseed * price.
                price = Math.Round(cc.convertCurrency(unit_price, bill_currency, curr_value_to));




                string number = dt.Rows[i]["f_bill_number"].ToString();

                int bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);

                string btn = "";

                double buy_bill = 0, un_buy_bill = 0, sell_bill = 0, un_sell_bill = 0;

                // Bonus quantity and net quantity are converted from the bill's unit to the chosen
                // unit and rounded to 3 decimals. f_count is only rounded.
                double prize = Math.Round(cu.convertUnits(Convert.ToDouble(dt.Rows[i]["f_prize"]), unit_rate_pill, unit_rate), 3);
                double value_btn = Math.Round( cu.convertUnits (Convert.ToDouble (dt.Rows[i]["f_w_safi"]),unit_rate_pill,unit_rate),3);
                double count = Math.Round(Convert.ToDouble(dt.Rows[i]["f_count"]), 3);
                
                // The quantity moved is net plus bonus. Example: net 2 and bonus 1 at bill rate
                // 12, shown in a rate-1 unit, give 24 + 12 = 36.
                double w_safi = value_btn + prize;//quantity
                // Unit price is converted to the target currency, then scaled by the rate ratio.
                // Example: 12 per rate-12 unit shown in a rate-1 unit gives 12 / 12 * 1 = 1.
                double item_price = cc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_item_price"]), bill_currency, curr_value_to) / unit_rate_pill * unit_rate;// unit price


                // Types 2, 3, 4 and 7 count as incoming and fill buy_bill. Types 1, 5, 6, 8 and 19
                // count as outgoing and fill sell_bill. Any other type leaves the label empty and
                // both amounts 0, so the row is still added but the balance does not change.
                // dg_price_CellDoubleClick matches these exact label strings to reopen the bill,
                // so a label changed here must be changed there too.
                switch (bill_type)
                {

                    case 1:// sell
                        btn = "مبيعات";
                        sell_bill = w_safi;
                        buy_bill = 0;

                        un_sell_bill = item_price;
                        un_buy_bill = 0;

                        break;
                    case 2://buy
                        btn = "مشتريات";
                        buy_bill = w_safi;
                        sell_bill = 0;

                        un_buy_bill = item_price;
                        un_sell_bill = 0;

                        break;
                    case 3://kb awal
                        btn = "بضاعة أول المدة";
                        buy_bill = w_safi;
                        sell_bill = 0;


                        un_buy_bill = item_price;
                        un_sell_bill = 0;

                        break;
                    case 4: //break sell
                        btn = "مرتجع مبيعات";
                        buy_bill = w_safi;
                        sell_bill = 0;



                        un_buy_bill = item_price;
                        un_sell_bill = 0;
                        break;
                    case 5: //break buy
                        btn = "مرتجع مشتريات";
                        sell_bill = w_safi;
                        buy_bill = 0;

                        un_sell_bill = item_price;
                        un_buy_bill = 0;

                        break;
                    case 6://pill out
                        btn = "فاتورة اخراج";
                        sell_bill = w_safi;
                        buy_bill = 0;


                        un_sell_bill = item_price;
                        un_buy_bill = 0;
                        break;
                    case 7: //pill in
                        btn = "فاتورة ادخال";
                        buy_bill = w_safi;
                        sell_bill = 0;


                        un_buy_bill = item_price;
                        un_sell_bill = 0;
                        break;
                    case 8:
                        btn = "مناقلة";
                        buy_bill = 0;
                        sell_bill = w_safi;


                        un_buy_bill = 0;
                        un_sell_bill = item_price;

                        break;
                    case 19:
                        btn = "مبيعات نقدية";
                        sell_bill = w_safi;
                        buy_bill = 0;

                        un_sell_bill = item_price;
                        un_buy_bill = 0;

                        break;

                }
                // Incoming adds to the balance and outgoing subtracts from it. Example: a purchase
                // of 10 then a sale of 4 gives 10, then 6.
                raseed += buy_bill - sell_bill;
                // Stock value at this row is the balance so far times this row's converted average
                // price.
                double value = raseed * price;
                DateTime later = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]);


                li.Add(new Move_items_Class(id, number, btn, later, name_item, symbol, unit_name, group_name, store_name,
                    prize, count, value_btn, buy_bill, sell_bill, raseed, un_buy_bill, un_sell_bill, price, value, client_name, branch_name, mandob_name));

            }





            return li;
        }


        /// <summary>
        /// Raised on the UI thread, so the progress bar can be updated directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Fills dg_price from listresult and computes the totals. An empty result only clears the
        /// grid and hides the progress bar. If adding the rows fails, the method returns and the
        /// bar stays visible.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            try
            {
                // All the blank rows are added in one call, then filled by index in the loop
                // below.
                dg_price.Rows.Add(listresult.Count);
            }

            catch (Exception)
            {
                return;
            }


            double valuein = 0;
            double valueout = 0;
            double value = 0;

            for (int i = 0; i < listresult.Count; i++)
            {

                // The row number is 1-based and comes from the list position, not from the bill.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_bill_number"].Value = listresult[i].bill_number;
                dg_price.Rows[i].Cells["cl_bill_date"].Value = listresult[i].bill_date.ToShortDateString();
                dg_price.Rows[i].Cells["cl_bill_type"].Value = listresult[i].bill_type;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].item_unit;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].store_name;
                dg_price.Rows[i].Cells["cl_prize"].Value = listresult[i].prize;
                dg_price.Rows[i].Cells["cl_count"].Value = listresult[i].count;
                dg_price.Rows[i].Cells["cl_countbox"].Value =listresult[i].countbox;
                dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].client_name;
                dg_price.Rows[i].Cells["cl_mandob"].Value = listresult[i].mandob_name;
                dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].branch_name;
                dg_price.Rows[i].Cells["cl_input_value"].Value = listresult[i].input_value;
                dg_price.Rows[i].Cells["cl_output_value"].Value = listresult[i].output_value;
                dg_price.Rows[i].Cells["cl_raseed"].Value = listresult[i].raseed;
                dg_price.Rows[i].Cells["cl_input_price"].Value = Math.Round(listresult[i].input_price,3);
                dg_price.Rows[i].Cells["cl_output_price"].Value = Math.Round(listresult[i].output_price,3);
                dg_price.Rows[i].Cells["cl_price"].Value = Math.Round(listresult[i].price,3);
                dg_price.Rows[i].Cells["cl_value"].Value = Math.Round(listresult[i].value,3);
                // value is overwritten on each pass, so the total shows the last row's value. That
                // is the final running balance times the last row's price. Input and output
                // quantities, by contrast, are summed.
                value = listresult[i].value;
                valuein +=listresult[i].input_value;
                valueout += listresult[i].output_value;

            }
            // The net quantity shown as the balance. Example: 30 in and 12 out gives 18.
            double v=valuein-valueout;


            txtvalueIn.Button_Text = Math.Round(valuein, 3).ToString();
            txtvalueout.Button_Text = Math.Round(valueout, 3).ToString();
            txtraseed.Button_Text = Math.Round(v, 3).ToString();
            txtvalue.Button_Text = Math.Round(value, 3).ToString();
            progressBar1.Visible = false;

        }

        private void shadi_Simple_Group2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates the background color by even or odd row index.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // Opens an expanded, non-modal view over the same result list.
            frm_move_items_expand f = new frm_move_items_expand(listresult, true);
            f.Show();
        }



        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // When Enter is pressed, the branch text is replaced with whatever get_branches
            // returns for the typed text.
            if (e.KeyCode == Keys.Return)
            {

                Branch_Class cd = new Branch_Class();
                cd.db = db;
                string str = cd.get_branches(txtBranch.Text);
                txtBranch.Text = str;

            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            // The picker is modal, so f_branch_name is read only after the user closes it.
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;

        }



        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys, digits and '.' reach the box; any other key is swallowed by
            // setting Handled.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }



        private void btn_print_Click(object sender, EventArgs e)
        {

            Users_class cu = new Users_class();
            cu.db = db;

            // The permission key is the form name joined to the button name with '_'. A user
            // without that permission gets a message and nothing is printed.
            if (!cu.is_active(this.Name+"_"+btn_print.Name, frm_login.user_id))
            {

                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
          


            DataTable dt = new DataTable();
            dt.TableName = "xx";





            // These columns must match dg_price's columns in count and order, because each cell
            // below is copied by its ColumnIndex.
            dt.Columns.Add("n");
            dt.Columns.Add("id");
            dt.Columns.Add("bill_number");
            dt.Columns.Add("bill_type");
            dt.Columns.Add("bill_date");
            dt.Columns.Add("item_name");
            dt.Columns.Add("item_symbol");
            dt.Columns.Add("group_name");
            dt.Columns.Add("item_unit");
            dt.Columns.Add("store_name");
            dt.Columns.Add("countbox");
            dt.Columns.Add("count");
            dt.Columns.Add("prize");
            dt.Columns.Add("input_value");
            dt.Columns.Add("output_value");
            dt.Columns.Add("raseed");
            dt.Columns.Add("input_price");
            dt.Columns.Add("output_price");
            dt.Columns.Add("price");
            dt.Columns.Add("value");
            dt.Columns.Add("client_name");
            dt.Columns.Add("mandob_name");
            dt.Columns.Add("branch_name");




            foreach (DataGridViewRow r in dg_price.Rows)
            {
                DataRow ndr = dt.NewRow();

                foreach (DataGridViewCell c in r.Cells)
                {


                    ndr[c.ColumnIndex] = c.Value;

                }
                dt.Rows.Add(ndr);
            }

            // Nothing is printed when the grid has no rows.
            if (dt.Rows.Count == 0)
                return;


            // Company details, the logo and the page-size choice are all read from the first row
            // of tbl_print_setting.
            DataTable dtimage = db.pSelect("select * from tbl_print_setting");

            Byte[] imaged = dtimage.Rows[0]["logo"] as byte[];
            // A missing logo becomes an empty string instead of a base64 image.
            string logoba64 = imaged == null ? "" : Convert.ToBase64String(imaged);
            string title = "حركة المادة";

            string Company = Convert.ToString(dtimage.Rows[0]["company"]);

            string phone1 = Convert.ToString(dtimage.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dtimage.Rows[0]["phone2"]);

            string mob1 = Convert.ToString(dtimage.Rows[0]["mobile1"]);
            string mob2 = Convert.ToString(dtimage.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dtimage.Rows[0]["fax"]);
            string address = Convert.ToString(dtimage.Rows[0]["address"]);

            string notice = Convert.ToString(dtimage.Rows[0]["notice"]);

            string segelt = Convert.ToString(dtimage.Rows[0]["segelt"]);
            string segels = Convert.ToString(dtimage.Rows[0]["segels"]);

            string ph = "";
            int psize = Convert.ToInt32(dtimage.Rows[0]["defaultsize"]);

            // The two phones are joined with '-' only when both are present; otherwise whichever
            // one exists is used alone. Example: "111" and "" give "111". The mobiles below are
            // handled the same way.
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                ph = phone1 + "-" + phone2;

            }
            else
            {
                ph = phone1 + phone2;
            }

            string moba = "";
            if (!string.IsNullOrEmpty(mob1) && !string.IsNullOrEmpty(mob2))
            {
                moba = mob1 + "-" + mob2;
            }
            else
            {
                moba = mob1 + mob2;
            }


            // A label prefix is added only to registration numbers that are not empty, so blank
            // ones stay blank in the report.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }



            // The report receives 15 named parameters and slots 0 to 14 are all filled. The names
            // must match those the .rdlc file declares.
            ReportParameter[] p1 = new ReportParameter[15];

            string itemname = "";
            // When the item text contains '-', only the text after the first '-' is used. Example:
            // "12-Sugar" gives "Sugar". Any text after a second '-' is dropped.
            if (txtItemName.Text.Contains('-'))
            {

                string[] parts = txtItemName.Text.Split('-');
                itemname = parts[1];
            }
            else
                itemname = txtItemName.Text;
            p1[0] = new ReportParameter("title", title+" "+ itemname);

            p1[1] = new ReportParameter("branch", "الفرع:" + txtBranch.Text);
            p1[2] = new ReportParameter("company", Company);


            p1[3] = new ReportParameter("phone", ph);
            p1[4] = new ReportParameter("mobile", moba);
            p1[5] = new ReportParameter("fax", fax);
            p1[6] = new ReportParameter("segelt", segelt);
            p1[7] = new ReportParameter("segels", segels);
            p1[8] = new ReportParameter("address", address);
            p1[9] = new ReportParameter("notice", notice);
            p1[10] = new ReportParameter("logo", logoba64);


            p1[11] = new ReportParameter("subtitle", "من: " + dateTimePicker1.Value.ToShortDateString() +" إلى:" +dateTimePicker2.Value.ToShortDateString());
            p1[12] = new ReportParameter("curr", "العملة:" + cboCurrency.Text);
            p1[13] = new ReportParameter("raseed", "الرصيد:" +txtraseed.Button_Text);
            p1[14] = new ReportParameter("intoutvalue", "كمية إدخال:" + txtvalueIn.Button_Text+
                "  كمية إخراج:"+txtvalueout.Button_Text);
     
            reportviewermoveitems f = new reportviewermoveitems(dt);
            // defaultsize 0 selects the A4 layout and 1 the A5 layout. For any other value no
            // report resource is assigned here.
            if (psize == 0)
            {

                                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportmoveitemA4.rdlc";

            }
            else if (psize == 1)
            {
                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportmoveitemA5.rdlc";
            }

            f.reportViewer1.LocalReport.SetParameters(p1);

            f.ShowDialog();


        }

        private void dg_price_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the bill behind the selected row in its own non-modal form. With no selection or
        /// no id in the row, the exception is caught and nothing happens.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception)
            {

                return;
            }
            // The type label written by get_move decides which form opens. The permission key is
            // that form's name plus the bill type number, and the same number is passed to the
            // form.
            string btn_text = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_bill_type"].Value);

            Users_class cu = new Users_class();
            cu.db = db;

            switch (btn_text)
            {
                case "مبيعات":

                    if (!cu.is_active("frm_sell_bills1", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_sell_bills ff = new frm_sell_bills(id, 1);
                    ff.Show();
                    break;
                case "مبيعات نقدية":

                    if (!cu.is_active("frm_sell_bills19", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_sell_bills ff19 = new frm_sell_bills(id, 19);
                    ff19.Show();
                    break;
               

                case "مشتريات":
                    if (!cu.is_active("frm_buy_bills2", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_buy_bills ff1 = new frm_buy_bills(id, 2);
                    ff1.Show();
                    break;
                case "بضاعة أول المدة":
                    if (!cu.is_active("frm_buy_bills3", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_buy_bills ff2 = new frm_buy_bills(id, 3);
                    ff2.Show();
                    break;
                case "مرتجع مبيعات":
                    if (!cu.is_active("frm_sell_bills4", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_sell_bills ff3 = new frm_sell_bills(id, 4);
                    ff3.Show();
                    break;
                case "مرتجع مشتريات":
                    if (!cu.is_active("frm_buy_bills5", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_buy_bills ff4 = new frm_buy_bills(id, 5);
                    ff4.Show();
                    break;
                case "فاتورة اخراج":
                    if (!cu.is_active("frm_menus_bills6", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_menus_bills ff6 = new frm_menus_bills(id, 6);
                    ff6.Show();
                    break;
                case "فاتورة ادخال":
                    if (!cu.is_active("frm_positive_bills7", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_positive_bills ff7 = new frm_positive_bills(id, 7);
                    ff7.Show();
                    break;
                case "مناقلة":
                    if (!cu.is_active("frm_monakala8", frm_login.user_id))
                    {

                        message f = new message("ليس لديك صلاحية الوصول ");
                        f.ShowDialog();
                        return;
                    }
                    frm_monakala ff8 = new frm_monakala(id, 8);
                    ff8.Show();
                    break;

            }

        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            // Only when cboPeriod is at index 6 does this focus the date picker and send Alt+Down
            // to open its calendar drop-down. The end-date box below does the same.
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");

            }
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {

            // Checks every entry of checkedListBox1; pictureBox3 unchecks them all.
            for (int x = 0; x < checkedListBox1.Items.Count; x++)
            {
                checkedListBox1.SetItemChecked(x, true);
            }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

            for (int x = 0; x < checkedListBox1.Items.Count; x++)
            {
                checkedListBox1.SetItemChecked(x, false);
            }
        }

        private void frm_move_items_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts: Esc closes the form, Ctrl+S runs the preview and Ctrl+P prints.
            // The key is compared by its enum name.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() =="P")
            {
                btn_print_Click(null, null);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col11_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col12_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void check_col13_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col14_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col15_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col16_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col17_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col18_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col19_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col20_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col21_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col22_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_col23_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void pic_set_Click(object sender, EventArgs e)
        {
           
        }

        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer's component container when disposing, then lets the base form
        /// finish its cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the currency list and selects its first entry. It then calls the currency change
        /// handler directly so its work runs once the list is bound.
        /// </summary>
        private void load()
        {


            DataTable dal = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dal;

            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            cboCurrency_SelectedValueChanged(null, null);



            // The branch filter starts as the branch of the logged-in user.
            txtBranch.Text = frm_login.branch_name;


            for (int x = 0; x < checkedListBox1.Items.Count; x++)
            {
                checkedListBox1.SetItemChecked(x, true);
            }

            // Finds the largest number of units any one item has, so the unit combo offers one
            // positional entry per possible unit. An empty tbl_units makes the value DBNull; the
            // catch then leaves max_count at 0 and no entries are added.
            DataTable dt_max = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int max_count = 0;
            try
            {
                max_count = Convert.ToInt32(dt_max.Rows[0][0]);
            }
            catch (Exception)
            {
            }
            for (int i = 1; i <= max_count; i++)
            {
                cboUnits.Items.Add("الواحدة " + i);
            }
            cboUnits.SelectedIndex = 0;

            // The period combo starts at index 4.
            cboPeriod.SelectedIndex = 4;


           
        }
    

       
    }
}
