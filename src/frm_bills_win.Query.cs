/*
 * Builds and shows a per-bill profit report. get_win reads the bills in the chosen date range,
 * prices each bill line at a selectable cost source and converts amounts to a target currency. It
 * returns a flat row list: either one summary row per bill, or a header row, item rows and a
 * totals row per bill. When backgroundWorker1 completes, listresult is copied into dg_price, row
 * styles mark headers and totals, and calculate sums the figures into the total boxes and an
 * Arabic wording of the profit. The expanded view, the printed report and the double-click that
 * opens a bill all read that list or the grid, while a second worker loads this form's saved
 * column visibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Timers;
using System.Windows;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Management;
namespace Melrero
{
    public partial class frm_bills_win : Form
    {
        /// <summary>
        /// Builds the rows the grid shows. res_con is placed straight after the table name and
        /// followed by " and", so it has to carry the WHERE keyword and a first condition.
        /// bill_type_con is wrapped in parentheses so its own ORs stay grouped. index_price picks
        /// the cost source and index_ta picks which rate the bill amounts are read at. f_curr_id_to
        /// and curr_value_to describe the target currency. is_show_detail chooses between summary
        /// rows and header, item and totals rows.
        /// </summary>
        public List<BillWin> get_win(String res_con, String bill_type_con, int index_price, int f_curr_id_to, double curr_value_to, bool is_show_detail, int index_ta)
        {
            Client_class c_client = new Client_class();
            c_client.db = db;

            Groups_class c_groups = new Groups_class();
            c_groups.db = db;
            Units_class c_units = new Units_class();
            c_units.db = db;
            Currency_Class c_currency = new Currency_Class();
            c_currency.db = db;
           
            List<BillWin> results = new List<BillWin>();
            // first_date and end_date are form fields passed as named parameters, and BETWEEN
            // includes both end dates.
            DataTable dt_bill = db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and f_bill_date between @first_date and @end_date", "@first_date", first_date, "@end_date", end_date);
            // Rate of the bill's own currency; it is set again for every bill before its lines are
            // converted.
            double current_value = 1;
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {
                // The product and division are done in integers before the result becomes a
                // double. With 3 bills the reported values are 33, 66 and 100, and the last bill
                // always reports 100.
                double proccess = ((i + 1) * 100) / dt_bill.Rows.Count;
                backgroundWorker1.ReportProgress(((int)proccess));

                int bill_id = Convert.ToInt32(dt_bill.Rows[i]["id"]);
                String bill_number = Convert.ToString(dt_bill.Rows[i]["f_bill_number"]);
                // Same column as bill_id; this is the text written into the header row's id field,
                // which dg_price_CellDoubleClick reads back to open the bill.
                int bill_id_win = Convert.ToInt32(dt_bill.Rows[i]["id"]);
                int bill_curr_id = Convert.ToInt32(dt_bill.Rows[i]["f_curr_id"]);
                // With index_ta at 0, the currency's rate is read from tbl_curr. Any other value
                // uses the rate stored on the bill, so the same bill can report different amounts
                // depending on this choice. Rows[0] throws if the currency id has no row.
                if (index_ta ==0)
                  current_value= Convert.ToDouble(  db.pSelect("select curr_value from tbl_curr where curr_id=" + bill_curr_id).Rows[0][0]);
                else
                    current_value = Convert.ToDouble(dt_bill.Rows[i]["f_curr_value"]);
                int bill_type_id = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
              
                String bill_type_name = "";
                // bill_type_name is displayed and is later matched as text in
                // dg_price_CellDoubleClick, so these strings and the case labels there must stay
                // identical. Types 5, 7 and any type not listed keep an empty name, and their rows
                // match no branch when double-clicked.
                switch (bill_type_id)
                {
                    case 1:
                        bill_type_name = "فاتورة مبيعات";
                        break;
                   
                    case 5: break;
                    case 7: break;
                    case 4:
                        bill_type_name = "فاتورة مرتجع مبيعات";
                        break;
                    case 6:
                        bill_type_name = "اخراج مستودع";
                        break;
                    case 8:
                        bill_type_name = "مناقلة";
                        break;
                    case 19:
                        bill_type_name = "فاتورة مبيعات نقدية";
                        break;
                }
                DateTime bill_date = Convert.ToDateTime(dt_bill.Rows[i]["f_bill_date"]);
                int client_id = Convert.ToInt32(dt_bill.Rows[i]["f_client_id"]);
                
                // Looked up once per bill; the name goes only into the header row.
                String client_name = c_client.getClientName(client_id);
                // The header row carries the bill fields and leaves the numeric fields empty. In
                // summary mode this same object is filled in after the items loop.
                results.Add(new BillWin(bill_id_win.ToString(), bill_number, bill_type_name, bill_date.ToShortDateString(), client_name, "", "", "", "","","","","","","","",bill_type_id));
                // Only lines whose f_item_merge_id is 0 are read; each of them yields one item row
                // in detail mode.
                DataTable dt_bill_items = db.pSelect("select * from bills_view where f_bill_id=" + bill_id + " and f_item_merge_id=0");
                // Per-bill accumulators, reset for every bill; they end up in the totals row or in
                // the header row.
                double win_total_go = 0; double total_discount = 0; double total_extra = 0; double total_price = 0; double total_coast = 0;
                for (int j = 0; j < dt_bill_items.Rows.Count; j++)
                {
                    int item_id = Convert.ToInt32(dt_bill_items.Rows[j]["f_item_id"]);
                    bool is_service = Convert.ToBoolean(dt_bill_items.Rows[j]["f_is_service"]);
                    String item_name = Convert.ToString(dt_bill_items.Rows[j]["f_item_name"]);
                    String item_symbol = Convert.ToString(dt_bill_items.Rows[j]["f_item_symbol"]);
                    int group_id = Convert.ToInt32(dt_bill_items.Rows[j]["f_group_id"]);
                    // Group and unit names are looked up per line; unit_name is also what the cost
                    // lookups below receive.
                    String group_name = c_groups.getGrouptName(group_id);
                    int unit_id = Convert.ToInt32(dt_bill_items.Rows[j]["f_item_unit_id"]);
                    String unit_name = c_units.get_unit_name (unit_id);
                    double value_safi = Convert.ToDouble(dt_bill_items.Rows[j]["f_w_safi"]);
                    double value_bonus = Convert.ToDouble(dt_bill_items.Rows[j]["f_prize"]);
                    // The quantity used for both sale value and cost includes the bonus quantity:
                    // 10 net plus 2 bonus gives 12.
                    double value_all = value_safi + value_bonus;
                    double unit_rate = Convert.ToDouble(dt_bill_items.Rows[j]["f_unit_rate"]);
                    double price_coast =0;
                    double price_sell = 0;
                    double discount = 0;
                    double extra = 0;
                    // Amounts are used as stored when the bill is already in the target currency.
                    // Otherwise convertCurrency receives the amount, the bill rate chosen above
                    // and the target rate.
                    if (bill_curr_id == f_curr_id_to)
                    {
                        price_sell = Convert.ToDouble(dt_bill_items.Rows[j]["f_safi_price"]);
                        discount = Convert.ToDouble(dt_bill_items.Rows[j]["f_discount"]);
                        extra = Convert.ToDouble(dt_bill_items.Rows[j]["f_extra"]);
                    }
                    else
                    {
                        price_sell = c_currency.convertCurrency(Convert.ToDouble(dt_bill_items.Rows[j]["f_safi_price"]), current_value, curr_value_to);
                        discount = c_currency.convertCurrency(Convert.ToDouble(dt_bill_items.Rows[j]["f_discount"]), current_value, curr_value_to);
                        extra = c_currency.convertCurrency(Convert.ToDouble(dt_bill_items.Rows[j]["f_extra"]), current_value, curr_value_to);
                    }
                    // index_price selects the cost per unit. Case 0 uses an average for service
                    // items and the last purchase price for the rest. Cases 1 to 5 read a named
                    // price column through get_one_prices. Any other value leaves price_coast at
                    // 0.
                    switch(index_price)
                    { 
                        case 0:
                            if(is_service )
                            {
                               price_coast= c_units.get_average_buy_prices_for_mixed(unit_name,bill_date , item_id, curr_value_to, unit_rate);
                            }else
                            {
                                // Takes the purchase-type lines (types 2, 3, 5, 7) of this item on
                                // the latest date strictly before the bill date, and uses the
                                // first returned row's average price and rate. If no such row
                                // exists, Rows[0] throws and the catch swallows it. The cost then
                                // stays 0, so the line's whole sale value counts as profit.
                                double buy_price = 0;try
                                {
                                    string qry = "select f_ave_price,f_curr_value from bills_view where  (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and f_item_id=" + item_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id="+item_id+")";
                                    // bill_type_id 2,3 شراء ,   
                                    DataTable dt = db.pSelect(qry, "@date", bill_date);
                                    buy_price = Convert.ToDouble(dt.Rows[0][0].ToString());
                                    double curr = Convert.ToDouble(dt.Rows[0][1].ToString());
                                   
                                    // The purchase price is converted from the rate stored with
                                    // that purchase to the target rate, then scaled by unit_rate
                                    // to the unit sold on this line.
                                    price_coast = c_currency.convertCurrency(buy_price, curr, curr_value_to) * unit_rate;
                                }
                                catch (Exception ee)
                                {
                                   
                                }
                            }
                            break;
                           case 1 :
                            // Cases 1 to 5 differ only in the price column name handed to
                            // get_one_prices. Unit name, item, target rate and unit_rate are
                            // passed the same way each time.
                            price_coast= c_units.get_one_prices(unit_name , item_id,curr_value_to,"f_buy_price", unit_rate);
                            break;
                            
                            case 2 :
                            price_coast= c_units.get_one_prices(unit_name , item_id, curr_value_to, "f_last_price_buy", unit_rate);
                            break;
                            
                            case 3 :
                            price_coast = c_units.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate);
                            break;
                            
                            case 4 :
                            price_coast = c_units.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_buy", unit_rate);
                            break;
                            
                            case 5 :
                             price_coast= c_units.get_one_prices(unit_name , item_id, curr_value_to, "f_min_price_buy", unit_rate);
                            break;
                    }
                    // Cost of the whole line: unit cost times the quantity including bonus.
                    double price_coast_all = price_coast * value_all;

                    double win_one;
                    // Profit is sale value minus cost, negated for type 4 bills. Example: 12 units
                    // sold at 5 with a unit cost of 3 give 60 − 36 = 24, or −24 on a type 4 bill.
                    // discount and extra are only summed for display and do not enter this figure.
                    if (bill_type_id == 4)  win_one = -1 * (value_all * price_sell - price_coast_all);
                    else win_one = value_all * price_sell - price_coast_all;
                    win_total_go += win_one;
                    // total_price and total_coast stay positive even for type 4 bills; calculate
                    // applies the sign for those bills when it sums them.
                    total_price += value_all * price_sell;
                    total_coast += price_coast_all;
                    total_discount += discount;
                    total_extra += extra;
                    // In detail mode each line becomes its own row with the item fields filled and
                    // the bill fields empty. It sits after its bill's header row and before that
                    // bill's totals row.
                    if (is_show_detail)

                        results.Add(new BillWin("", "", "", "", "", item_name, item_symbol, group_name, unit_name, (value_all).ToString(), (price_sell ).ToString(),discount .ToString(),extra .ToString(),  (price_coast ).ToString(),  price_coast_all .ToString(), (win_one).ToString(), bill_type_id));

                }
                // The totals row leaves bill_no and item_name empty. calculate and the grid
                // styling both rely on those two fields being empty to recognise it.
                if(is_show_detail )
                results.Add(new BillWin("", "", "","", "", "", "", "", "", "", total_price.ToString(), total_discount.ToString(), total_extra.ToString(), "", total_coast.ToString(), win_total_go.ToString(),bill_type_id));
                else
                {
                    // Without detail, exactly one row was added per bill, so results[i] is the
                    // header row of bill i. This indexing only holds in that mode.
                    results[i].total_coast = total_coast.ToString();
                    results[i].win = win_total_go .ToString();
                    results[i].discount  = total_discount .ToString();
                    results[i].extra = total_extra.ToString();
                    results[i] .price = total_price .ToString();
                    results[i].f_bill_type  = bill_type_id;
                }
            }
            return results;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread with the value get_win reported, which stays between 0 and
            // 100.
            progressBar1.Value = (e.ProgressPercentage);
        }

        /// <summary>
        /// Sums the report into the three total boxes. The flag must match how listresult was
        /// built. With detail, only totals rows are read from listresult. Without detail, every
        /// grid row is read, relying on row i of dg_price having been filled from listresult[i].
        /// </summary>
        private void calculate(bool is_show_detail)
        {
            double total_price = 0;
            double total_coast = 0;
            double total_win = 0;
            if (is_show_detail)
            {
                for (int i = 0; i < listresult.Count; i++)
                {

                    if (string.IsNullOrEmpty(listresult[i].bill_no) && string.IsNullOrEmpty(listresult[i].item_name))
                    {
                        // For type 4 rows, price and cost are subtracted but win is added, because
                        // get_win already stored a negated win for those bills. Example: a sale
                        // with price 100, cost 60, win 40 and a return with price 30, cost 20, win
                        // −10 give totals of 70, 40 and 30.
                        if (listresult[i].f_bill_type != 4)
                        { total_price += Convert.ToDouble(listresult[i].price); total_coast += Convert.ToDouble(listresult[i].total_coast); total_win += Convert.ToDouble(listresult[i].win); } // سطر المجموع
                        else { total_price -= Convert.ToDouble(listresult[i].price); total_coast -= Convert.ToDouble(listresult[i].total_coast); total_win += Convert.ToDouble(listresult[i].win); }
                    }
                }
            }
            else
            {
                // Summary mode reads the grid cells, which RunWorkerCompleted already rounded to 3
                // decimals for cost and win, rather than the raw strings in listresult.
                for (int i = 0; i < dg_price.Rows.Count; i++)
                {
                        if (listresult[i].f_bill_type != 4)
                        {
                            total_price += Convert.ToDouble(dg_price.Rows[i].Cells["cl_price"].Value);
                            total_coast += Convert.ToDouble(dg_price.Rows[i].Cells["cl_total_coast"].Value);
                            total_win += Convert.ToDouble(dg_price.Rows[i].Cells["cl_win"].Value);
                        } // سطر المجموع
                        else
                        {
                            total_price -= Convert.ToDouble(dg_price.Rows[i].Cells["cl_price"].Value);
                            total_coast -= Convert.ToDouble(dg_price.Rows[i].Cells["cl_total_coast"].Value);
                            total_win += Convert.ToDouble(dg_price.Rows[i].Cells["cl_win"].Value);
                        }
                }
            }
            // Each total is rounded to 3 decimals; the profit text is parsed back further down for
            // the Arabic wording.
            txtTotalSell.Button_Text = Math.Round(total_price, 3).ToString();
            txtTotalCoast.Button_Text = Math.Round(total_coast, 3).ToString();
            txtWin.Button_Text = Math.Round(total_win, 3).ToString();

            Currency_Class c_curr = new Currency_Class();
            c_curr.db = db;
            // index picks a CurrencyInfo by its position in m_currencies, so the order of the Add
            // calls below decides which currency names the wording uses.
            int index = c_curr.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> m_currencies = new List<CurrencyInfo>();

            m_currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            m_currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            m_currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            m_currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            m_currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            // Any failure clears the wording instead of raising, for example an index outside the
            // five entries or profit text that does not parse as a decimal.
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtWin.Button_Text), m_currencies[index]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception er) { txtCurrArabic.Button_Text = string.Empty; }
        }
         

        /// <summary>
        /// Runs on the UI thread after the worker has filled listresult. The grid is rebuilt from
        /// scratch with one row per list entry, numbered from 1 in cl_n.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            // An empty result hides the progress bar and leaves the grid empty without
            // recalculating the totals.
            if (listresult.Count == 0) { progressBar1.Visible = false; return; }
            // All rows are added in one call so the loop below can address them by index i.
            try { dg_price.Rows.Add(listresult.Count); }
            catch (Exception er) { return; }
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;

                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_bill_no"].Value = listresult[i].bill_no;
                dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].bill_Date;
                dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].client;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].item_group;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].item_unit;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].item_value;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].price;
                dg_price.Rows[i].Cells["cl_discount"].Value = listresult[i].discount;
                dg_price.Rows[i].Cells["cl_extra"].Value = listresult[i].extra;
                if(string.IsNullOrEmpty(listresult[i].coast))
                 dg_price.Rows[i].Cells["cl_coast"].Value =    string.Empty;
                else
                    dg_price.Rows[i].Cells["cl_coast"].Value =    Math.Round(Convert.ToDouble(listresult[i].coast ) , 3);
                if(string.IsNullOrEmpty(listresult[i].total_coast))
                    dg_price.Rows[i].Cells["cl_total_coast"].Value =    string.Empty;
                else
                    dg_price.Rows[i].Cells["cl_total_coast"].Value =    Math.Round(Convert.ToDouble(listresult[i].total_coast ) , 3);
                if(string.IsNullOrEmpty(listresult[i].win))
                    dg_price.Rows[i].Cells["cl_win"].Value =    string.Empty;
                else
                    dg_price.Rows[i].Cells["cl_win"].Value =    Math.Round(Convert.ToDouble(listresult[i].win ) , 3);
                // Rows with a bill number are bill headers and get one background. All other rows
                // get a second background, and among those, rows without an item name are totals
                // rows and are drawn bold in maroon.
                if (!string.IsNullOrEmpty(listresult[i].bill_no)) { dg_price.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(241, 224, 214); }
                else
                {
                    dg_price.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(223, 225, 227);
                    if (string.IsNullOrEmpty(listresult[i].item_name))
                    {
                        dg_price.Rows[i].DefaultCellStyle.Font = new Font("Times New Roman", 12, FontStyle.Bold);
                        dg_price.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Maroon;
                    }
                }
            }
            // Totals are computed only after the grid is filled, because summary mode reads the
            // grid cells.
            calculate(checkBox1.Checked);
            progressBar1.Visible = false;
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // With an empty list there is nothing to expand. Otherwise the expanded view opens
            // modally with the same list, the currency text and the detail flag.
            if (listresult.Count == 0) return;
            frm_bill_win_expand expand = new frm_bill_win_expand(listresult, cboCurrency.Text,checkBox1.Checked );
            expand.ShowDialog();
        }

        private void shadi_Simple_Group13_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class c_users = new Users_class();
            c_users.db = db;

            // The permission key is the form name joined to the button name with an underscore,
            // checked for the logged-in user id.
            if (c_users.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id) == false)
            {
                message f = new message("ليس لديك صلاحية الوصول ");
                f.ShowDialog();
                return;
            }
            // Table columns follow the grid's column order. Cells are copied by ColumnIndex, so
            // grid column i lands in table column i, hidden columns included. Reordering either
            // side shifts data into the wrong report fields.
            DataTable dt_bill_win = new DataTable();
            dt_bill_win.TableName = "xx";

            dt_bill_win.Columns.Add("n");
            dt_bill_win.Columns.Add("id");
           
            dt_bill_win.Columns.Add("bill_no");
        
            dt_bill_win.Columns.Add("type");
          
            dt_bill_win.Columns.Add("bill_Date");
         
            dt_bill_win.Columns.Add("client");
            
            dt_bill_win.Columns.Add("item_name");
          
            dt_bill_win.Columns.Add("item_symbol");
            
            dt_bill_win.Columns.Add("item_group");
         
            dt_bill_win.Columns.Add("item_unit");
         
            dt_bill_win.Columns.Add("item_value");
           
            dt_bill_win.Columns.Add("price");
            
            dt_bill_win.Columns.Add("discount");
         
            dt_bill_win.Columns.Add("extra");
          
            dt_bill_win.Columns.Add("coast");
          
            dt_bill_win.Columns.Add("total_coast");
          
            dt_bill_win.Columns.Add("win");

            // Every grid row, header, item and totals rows alike, becomes one row of the report
            // table.
            foreach (DataGridViewRow row in dg_price.Rows)
            {
                DataRow data = dt_bill_win.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    data[cell.ColumnIndex] = cell.Value;
                }
                dt_bill_win.Rows.Add(data);
            }
            // The table is built first, then nothing is printed if it has no rows.
            if (dt_bill_win.Rows.Count == 0) return;
            DataTable dt = db.pSelect("select * from tbl_print_setting");
            // Only the first settings row is used. A missing row makes these lines throw.
            byte[] images = dt.Rows[0]["logo"] as byte[];
            // The logo is passed to the report as a base64 string; a null logo gives an empty
            // string.
            string imageDataURL = images == null ? string.Empty : Convert.ToBase64String(images);
            String company = Convert.ToString(dt.Rows[0]["company"]);
            String phone1 = Convert.ToString(dt.Rows[0]["phone1"]);
            String phone2 = Convert.ToString(dt.Rows[0]["phone2"]);
            String mobile1 = Convert.ToString(dt.Rows[0]["mobile1"]);
            String mobile2 = Convert.ToString(dt.Rows[0]["mobile2"]);
            String fax = Convert.ToString(dt.Rows[0]["fax"]);
            String address = Convert.ToString(dt.Rows[0]["address"]);
            String notice = Convert.ToString(dt.Rows[0]["notice"]);
            String segelt = Convert.ToString(dt.Rows[0]["segelt"]);
            String segels = Convert.ToString(dt.Rows[0]["segels"]);
            String foter = ""; int defaultsize = Convert.ToInt32(dt.Rows[0]["defaultsize"]);
            // Two phone numbers are joined with a dash when both are present. Otherwise they are
            // simply concatenated, which yields whichever one exists or an empty string: "111" and
            // "" give "111".
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                foter = phone1 + "-" + phone2;
            }
            else { foter = phone1 + phone2; }

            String foter_mobile = "";
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                foter_mobile = mobile1 + "-" + mobile2;
            }
            else { foter_mobile = mobile1 + mobile2; }
            // The label prefix is added only when a value exists, so empty values print nothing.
            if (!string.IsNullOrEmpty(segelt)) { segelt = "س.ت:" + segelt; }
            if (!string.IsNullOrEmpty(segels)) { segels = "س.ص:" + segels; }

            // Seventeen parameters filled by position; their names must match the parameters of
            // the report layout chosen below.
            ReportParameter[] reportParameters = new ReportParameter[17];

            reportParameters[0] = new ReportParameter("title", "أرباح الفواتير بالنسبة ل" + cbopriceType.Text);
            reportParameters[1] = new ReportParameter("subtitle", "من: " + dateTimePicker1.Value.ToShortDateString() + " إلى:" + dateTimePicker2.Value.ToShortDateString());
            reportParameters[2] = new ReportParameter("branch", "الفرع : " + txtBranch.Text);
            reportParameters[3] = new ReportParameter("company", company);
            reportParameters[4] = new ReportParameter("phone", foter);
            reportParameters[5] = new ReportParameter("mobile", foter_mobile);
            reportParameters[6] = new ReportParameter("fax", fax);
            reportParameters[7] = new ReportParameter("segelt", segelt);
            reportParameters[8] = new ReportParameter("segels", segels);
            reportParameters[9] = new ReportParameter("address", address);
            reportParameters[10] = new ReportParameter("notice", notice);
            reportParameters[11] = new ReportParameter("curr", "العملة : " + cboCurrency .Text);
            reportParameters[12] = new ReportParameter("billtype", "نمط الفاتورة : " + cbobillType .Text);
            // The totals come from the text boxes calculate last set, so the print shows the
            // figures of the last completed run.
            reportParameters[13] = new ReportParameter("bills", "الفواتير : " + txtTotalSell.Button_Text + " - التكلفة : " + txtTotalCoast .Button_Text);
            reportParameters[14] = new ReportParameter("win", "الربح : " + txtWin.Button_Text);
            reportParameters[15] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
            reportParameters[16] = new ReportParameter("logo", imageDataURL);


            reportviewerbillwin report_billwin = new reportviewerbillwin(dt_bill_win);

            // defaultsize 0 selects the A4 layout and 1 the A5 layout. Other values leave the
            // viewer's embedded resource untouched.
            if (defaultsize == 0) report_billwin.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportwinbillA4.rdlc";
            else if (defaultsize == 1) report_billwin.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportwinbillA5.rdlc";
            report_billwin.reportViewer1.LocalReport.SetParameters(reportParameters);
            // Shown modally with the table passed to the viewer's constructor and the parameters
            // set just above.
            report_billwin.ShowDialog();
        }

        /// <summary>
        /// Opens the bill in the selected row. Only header rows carry an id; item and totals rows
        /// hold an empty string, whose conversion throws and ends the method. Having no selected
        /// row ends it the same way.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception er) { return; }
            Users_class c_users = new Users_class();
            c_users.db = db;

            // Dispatch is by the displayed type text that get_win wrote, not by type id. Each
            // branch checks its own permission key, then opens the matching form non-modally with
            // the bill id and its type number. A name matching no case does nothing.
            String type_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_type"].Value);
            switch (type_name)
            {
                case "فاتورة مبيعات":
                    if (c_users.is_active("frm_sell_bills1", frm_login.user_id ) == false)
                    {
                        message f1 = new message("ليس لديك صلاحية الوصول ");
                        f1.ShowDialog();
                        return;
                    }
                    frm_sell_bills win1 = new frm_sell_bills(id, 1);
                    win1.Show(); break;
                case "فاتورة مبيعات نقدية":
                    if (c_users.is_active("frm_sell_bills19", frm_login.user_id ) == false)
                    {
                        message f1 = new message("ليس لديك صلاحية الوصول ");
                        f1.ShowDialog();
                        return;
                    }
                    frm_sell_bills win19 = new frm_sell_bills(id, 19);
                    win19.Show(); break;
                   
                case "فاتورة مرتجع مبيعات":
                    if (c_users.is_active("frm_sell_bills4", frm_login.user_id ) == false)
                    {
                        message f1 = new message("ليس لديك صلاحية الوصول ");
                        f1.ShowDialog();
                        return;
                    }
                    frm_sell_bills win4 = new frm_sell_bills(id, 4);
                    win4.Show(); break;
                    case "اخراج مستودع":
                                        if (c_users.is_active("frm_menus_bills6", frm_login.user_id ) == false)
                    {
                        message f1 = new message("ليس لديك صلاحية الوصول ");
                        f1.ShowDialog();
                        return;
                    }
                    frm_menus_bills win6 = new frm_menus_bills(id, 6);
                    win6.Show(); break;
                    case "مناقلة":
                                        if (c_users.is_active("frm_monakala8", frm_login.user_id ) == false)
                    {
                        message f1 = new message("ليس لديك صلاحية الوصول ");
                        f1.ShowDialog();
                        return;
                    }
                    frm_monakala win8 = new frm_monakala(id, 8);
                    win8.Show(); break;
            }
        }
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Checks every item of checkedListBox1; pictureBox3_Click below clears them all.
            for (int i = 0; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, true);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, false);
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            // Acts only when cboPeriod is at index 6. It focuses the picker and sends Alt+Down so
            // its calendar drop-down opens.
            if (cboPeriod.SelectedIndex != 6 ) return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
           
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void frm_bills_win_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape closes the form, Ctrl+S runs the preview and Ctrl+P prints. The click
            // handlers are called directly with null arguments.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control == true && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);
            }
            else if (e.Control == true && e.KeyCode.ToString() == "P")
            {
                btn_print_Click(null, null);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only stores the list. The controls are changed later
            // in RunWorkerCompleted on the UI thread.
            listcoltools = col_visible();
        }
        /// <summary>
        /// Builds one Col_Form_class per settings row stored under this form's name. Only flags 2
        /// to 16 come from the row; the leading name and flag and the trailing seven flags are
        /// passed as empty or false.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            // Settings are keyed by this.Name, the same key the check-box handlers pass to update.
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name=@type_name", "@type_name", this.Name);
            List<Col_Form_class> listcol = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool is_col_visible2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool is_col_visible3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool is_col_visible4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool is_col_visible5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool is_col_visible6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool is_col_visible7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool is_col_visible8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                bool is_col_visible9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                bool is_col_visible10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);
                bool is_col_visible11 = Convert.ToBoolean(dt.Rows[i]["is_col_visible11"]);
                bool is_col_visible12 = Convert.ToBoolean(dt.Rows[i]["is_col_visible12"]);
                bool is_col_visible13 = Convert.ToBoolean(dt.Rows[i]["is_col_visible13"]);
                bool is_col_visible14 = Convert.ToBoolean(dt.Rows[i]["is_col_visible14"]);
                bool is_col_visible15 = Convert.ToBoolean(dt.Rows[i]["is_col_visible15"]);
                bool is_col_visible16 = Convert.ToBoolean(dt.Rows[i]["is_col_visible16"]);

                listcol.Add(new Col_Form_class("", false, is_col_visible2, is_col_visible3, is_col_visible4, is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9, is_col_visible10, is_col_visible11, is_col_visible12, is_col_visible13, is_col_visible14, is_col_visible15, is_col_visible16, false, false, false, false, false, false, false));
            }
            return listcol;
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the first settings row is applied. If this form has no settings row,
            // listcoltools is empty and the designer's column states stay.
            if (listcoltools == null || listcoltools.Count == 0)
                return;
            // Flag N drives dg_price column N, so the flag numbering has to match the grid's
            // column positions.
            dg_price.Columns[ 2].Visible = listcoltools[0].is_col_visible2;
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
            dg_price.Columns[16].Visible = listcoltools[0].is_col_visible16;


            // Setting Checked raises the CheckedChanged handlers below whenever the value actually
            // changes. Those handlers repeat the visibility change and call update with the value
            // just loaded.
            check_col2 .Checked =  listcoltools[0].is_col_visible2;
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
            check_col16.Checked = listcoltools[0].is_col_visible16;
        }

        /// <summary>
        /// Shows or hides grid column 2 and stores the choice through update with the form name and
        /// column number. Each check_colN handler below follows the same pattern for its own N, and
        /// the number passed to update must equal the column index it toggles.
        /// </summary>
        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked   ) dg_price.Columns[2].Visible = true; else dg_price.Columns[2].Visible = false;
            // A new Col_Form_class is created for every change; update gets the value, form name
            // and column number as arguments.
            Col_Form_class c = new Col_Form_class();
            c.update(check_col2.Checked, this.Name, 2);
        }

     
       
        
        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked) dg_price.Columns[3].Visible = true; else dg_price.Columns[3].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col3.Checked, this.Name, 3); 
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked) dg_price.Columns[4].Visible = true; else dg_price.Columns[4].Visible = false;
            Col_Form_class c = new Col_Form_class(); c.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked) dg_price.Columns[5].Visible = true; else dg_price.Columns[5].Visible = false;
            Col_Form_class c = new Col_Form_class(); c.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked) dg_price.Columns[6].Visible = true; else dg_price.Columns[6].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked) dg_price.Columns[7].Visible = true; else dg_price.Columns[7].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col7.Checked, this.Name, 7);
        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col8.Checked) dg_price.Columns[8].Visible = true; else dg_price.Columns[8].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col8.Checked, this.Name, 8);
        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col9.Checked) dg_price.Columns[9].Visible = true; else dg_price.Columns[9].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col9.Checked, this.Name, 9);
        }

        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col10.Checked) dg_price.Columns[10].Visible = true; else dg_price.Columns[10].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col10.Checked, this.Name, 10);
        }

        private void check_col11_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col11.Checked) dg_price.Columns[11].Visible = true; else dg_price.Columns[11].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col11.Checked, this.Name, 11);
        }

        private void check_col12_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col12.Checked) dg_price.Columns[12].Visible = true; else dg_price.Columns[12].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col12.Checked, this.Name, 12);
        }

        /// <summary>
        /// Same pattern as above for column 13.
        /// </summary>
        private void check_col13_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col13.Checked) dg_price.Columns[13].Visible = true; else dg_price.Columns[13].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col13.Checked, this.Name, 13);
        }

      
   }
}
