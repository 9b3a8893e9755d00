/*
 * Builds a client account statement for a date range, shows it in a grid and prints it. A
 * BackgroundWorker handler passes the filters to get_client_history_date or
 * get_client_history_now. The query method merges voucher and bill entries, sorts them by date and
 * keeps a running ras total, and can add bill item lines and a previous-balance row. The form
 * field listresult carries the result from the worker to the completion handler, which fills
 * dg_price before calculate_mad_da totals the grid. The shared field first_date is the lower date
 * bound of every query, and the worker may move it forward and query again.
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
    public partial class frm_client_history : Form
    {
        /// <summary>
        /// res_con is appended right after the table name and must carry the WHERE clause, because
        /// the query continues with " and (...)". bill_type_con and sanad_type_con are SQL
        /// conditions wrapped in parentheses. Every amount is restated in currency f_curr_id_to at
        /// rate f_curr_value_to. With is_show_detail the method returns entries interleaved with
        /// item lines; otherwise it returns entries only.
        /// </summary>
        public List<ClientHistory> get_client_history_date(string res_con, string bill_type_con, string sanad_type_con, int f_curr_id_to, double f_curr_value_to, bool is_show_detail)
        {
            // Reassigned for every voucher, and for every bill whose type falls in one of the two
            // handled groups. Bills outside those groups add no row, so leftover values from an
            // earlier row are never used.
            double mad = 0.0, da = 0.0;
            Units_class u_c = new Units_class();
            u_c.db = db;
            // result holds the entry rows. result_show_detail holds new copies of them plus item
            // lines. The two lists share no objects, so the previous-balance shift below must
            // update both.
            List<ClientHistory> result = new List<ClientHistory>();
            List<ClientHistory> result_show_detail = new List<ClientHistory>();


            Currency_Class currclass = new Currency_Class();
            currclass.db = db;
            // BETWEEN includes both ends of the range. first_date can be moved forward by the
            // worker before this query runs again.
            DataTable dt_sand = db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date between @first_date and @end_date)",
              "@first_date", this.first_date, "@end_date", this.end_date);
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                int id = Convert.ToInt32(dt_sand.Rows[i]["id"]);
                int f_client_id = Convert.ToInt32(dt_sand.Rows[i]["f_client_id"]);
                // One extra query per voucher reads is_tajer, which picks the client label.
                bool is_tajer = Convert.ToBoolean(db.pSelect("select is_tajer from tbl_client where id=" + f_client_id).Rows[0][0]);
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);
                double f_curr_value = Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]);
                int f_sanad_id = Convert.ToInt32(dt_sand.Rows[i]["f_sanad_id"]);
                int f_sanad_type = Convert.ToInt32(dt_sand.Rows[i]["f_sanad_type"]);
                string f_iso = Convert.ToString(dt_sand.Rows[i]["f_iso"]);
                DateTime f_date = Convert.ToDateTime(dt_sand.Rows[i]["f_sanad_date"]);
                // Amounts already in the target currency are taken as stored. Other amounts go
                // through convertCurrency with the row's own rate and the target rate. Voucher
                // amounts are not rounded here, while bill amounts are rounded to 3 places.
                if (f_curr_id == f_curr_id_to)
                {
                    mad = Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                    da = Convert.ToDouble(dt_sand.Rows[i]["f_da"]);
                }
                else
                {
                    mad = currclass.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]), f_curr_value, f_curr_value_to);
                    da = currclass.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_da"]), f_curr_value, f_curr_value_to);
                }

                string f_type_client = "";
                if (is_tajer)
                    f_type_client = "مورد";
                else
                    f_type_client = "زبون";
                string f_type_sanad = "";
                // Types 9 to 12 get a label. Any other type leaves the label empty, but the row is
                // still added.
                switch (f_sanad_type)
                {
                    case 9:
                        f_type_sanad = "سند قبض";
                        break;
                    case 10:
                        f_type_sanad = "سند دفع";
                        break;
                    case 11:
                        f_type_sanad = "دين افتتاحي";
                        break;
                    case 12:
                        f_type_sanad = "دين معدوم";
                        break;

                }
                ClientHistory ch = new ClientHistory(true, id.ToString(), f_type_client, f_sanad_id.ToString(), f_type_sanad, f_sanad_type, f_iso, f_date, mad.ToString(), da.ToString(), ""
                    ,"", "", "", "", "", "", "", "", "", "", "","");
                result.Add(ch);
             }
            // Bills use the same res_con and date range as vouchers, but filter on bill_type_con
            // and f_bill_date.
            DataTable dt_bill = db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date between @first_date and @end_date) ", "@first_date", this.first_date, "@end_date", this.end_date);
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt_bill.Rows[i]["f_curr_id"]);
                double f_curr_value = Convert.ToDouble(dt_bill.Rows[i]["f_curr_value"]);

                int f_bill_type = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
                int f_client_id = Convert.ToInt32(dt_bill.Rows[i]["f_client_id"]);
                bool is_tajer = Convert.ToBoolean(db.pSelect("select is_tajer from tbl_client where id=" + f_client_id).Rows[0][0]);
                int id = Convert.ToInt32(dt_bill.Rows[i]["id"]);
                int f_bill_number = Convert.ToInt32(dt_bill.Rows[i]["f_bill_number"]);
                int f_type_bill = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
                string f_iso = Convert.ToString(dt_bill.Rows[i]["f_bill_iso"]);
                DateTime f_date = Convert.ToDateTime(dt_bill.Rows[i]["f_bill_date"]);
                // f_is_dayn is read from column f_is_cash. When it is true, mad and da both take
                // f_bill_safi, so the entry adds nothing to ras.
                bool f_is_dayn = Convert.ToBoolean(dt_bill.Rows[i]["f_is_cash"]);
                // For types 1, 5, 6, 8 and 19, mad takes f_bill_safi and da takes f_payment. For
                // types 2, 3, 4 and 7 the sides are swapped. Example: a type 1 bill with
                // f_bill_safi 500 and f_payment 200 gives mad 500 and da 200.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 ||  f_bill_type == 8 || f_bill_type == 19)
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        if (!f_is_dayn)
                        {
                            mad = Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                            da = Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                        }
                        else
                        {
                            mad = Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                            da = Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                        }
                    }
                    else
                    {
                        if (!f_is_dayn)
                        {
                            // Converted bill amounts are rounded to 3 decimal places, so 123.45678
                            // becomes 123.457.
                            mad = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to), 3);
                            da = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), f_curr_value, f_curr_value_to), 3);
                        }
                        else
                        {
                            mad = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to), 3);
                            da = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to), 3);
                        }
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        if(!f_is_dayn)
                        {
                            mad = Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                            da = Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                            }
                        else
                            {
                            mad = Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                            da = Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                        }
                    }
                    else
                        {
                        if (!f_is_dayn)
                        {
                            mad = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), f_curr_value, f_curr_value_to), 3);
                            da = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to), 3);
                        }
                        else
                        {
                            mad = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to), 3);
                            da = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value, f_curr_value_to), 3);
                        }
                    }
                }
                // The client label comes from the same is_tajer lookup as for vouchers.
                // f_val_day_nagd becomes the bian text of the bill row.
                string f_type_client = "";
                string f_val_day_nagd = "";
                if (is_tajer)
                    f_type_client = "مورد";
                else
                    f_type_client = "زبون";
                if (f_is_dayn)
                    f_val_day_nagd = "الدفع نقدا";
                else
                    f_val_day_nagd = "الدفع آجل";
                string f_type_sanad = "";
                // Types without a case here get an empty label. Only types listed in the two
                // groups produce rows.
                switch (f_bill_type)
                {
                    case 1:
                        f_type_sanad = "فاتورة مبيعات";
                        break;
                    case 2:
                        f_type_sanad = "فاتورة مشتريات";
                        break;

                    case 3:
                        f_type_sanad = "بضاعة أول المدة";
                        break;
                    case 4:
                        f_type_sanad = "فاتورة مرتجع مبيعات";
                        break;
                    case 5:
                        f_type_sanad = "فاتورة مرتجع مشتريات";
                        break;
                    case 6:
                        f_type_sanad = "فاتورة اخراج مستودع";
                        break;
                    case 7:
                        f_type_sanad = "فاتورة ادخال مستودع";
                        break;                    
                    case 19:
                        f_type_sanad = "فاتورة مبيعات نقدية";
                        break;

                    case 8:
                        f_type_sanad = "مناقلة";
                        break;

                }
                // When f_is_dayn is false, a bill splits into a bill row and a payment row. The
                // payment row has f_type 100 and a fixed bian. A row is skipped when its amount is
                // not above zero. Example: f_bill_safi 500 and f_payment 0 give only the bill row.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8|| f_bill_type == 19)
                {
                    if(!f_is_dayn)
                    {
                        if (mad > 0)
                            result.Add(new ClientHistory(false, id.ToString(), f_type_client, f_bill_number.ToString(), f_type_sanad,
                                f_type_bill, f_iso, f_date, mad.ToString(), "0", "", f_val_day_nagd, "", "", "", "", "", "", ""
                                , "", "", "", ""));
                        if (da > 0)
                            result.Add(new ClientHistory(false, id.ToString(), f_type_client, f_bill_number.ToString(), f_type_sanad,
                                100, f_iso, f_date, "0", da.ToString(), "", "دفعة", "", "", "", "", "", "", ""
                                , "", "", "", ""));
                    }
                    else
                    {
                        // When f_is_dayn is true, the bill becomes a single row carrying equal mad
                        // and da.
                        result.Add(new ClientHistory(false, id.ToString(), f_type_client, f_bill_number.ToString(), f_type_sanad,
                          f_type_bill, f_iso, f_date, mad.ToString(), da.ToString(), "", f_val_day_nagd, "", "", "", "", "", "", ""
                          , "", "", "", ""));

                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {
                    // For these types the payment row is added before the bill row. Example:
                    // f_bill_safi 800 and f_payment 300 give a row with mad 300, then a row with
                    // da 800.
                    if (!f_is_dayn)
                    {
                        if (mad > 0)
                            result.Add(new ClientHistory(false, id.ToString(), f_type_client, f_bill_number.ToString(), f_type_sanad,
                          100, f_iso, f_date, mad.ToString(), "0", "", "دفعة", "", "", "", "", "", "", ""
                          , "", "", "", ""));
                        if (da > 0)
                            result.Add(new ClientHistory(false, id.ToString(), f_type_client, f_bill_number.ToString(), f_type_sanad, f_type_bill,
                          f_iso, f_date, "0", da.ToString(), "", f_val_day_nagd, "", "", "", "", "", "", ""
                          , "", "", "", ""));
                    
                    }
                    else
                    {
                        result.Add(new ClientHistory(false, id.ToString(), f_type_client, f_bill_number.ToString(), f_type_sanad, f_type_bill,
                          f_iso, f_date, mad.ToString(), da.ToString(), "", f_val_day_nagd, "", "", "", "", "", "", ""
                          , "", "", "", ""));
                    }
                }
            }
            // Rows are ordered by date only. List.Sort is not stable, so rows sharing a date, such
            // as a bill and its payment row, may not keep their insertion order. The running
            // totals below follow the sorted order.
            result.Sort((c1, c2) => c1.date.CompareTo(c2.date));
            // ras accumulates mad minus da in sorted order. Example: rows (500, 0), (0, 200), (0,
            // 800) get ras 500, 300 and -500.
            double ras = 0.0;
            // A bill row and its payment row share the bill id. HashSet.Add returns true only the
            // first time, so item lines are listed once, after whichever of the two rows comes
            // first.
            HashSet<int> detailed_bills = new HashSet<int>();
            for (int i = 0; i < result.Count; i++)
            {
                // Integer percentage of rows processed. With 4 rows the reports are 25, 50, 75 and
                // 100.
                backgroundWorker1.ReportProgress((i + 1) * 100 / result.Count);
                string f_type_client = result[i].type_client;
                string sanad_no=result[i].sanad_no;
                string type = result[i].type;
                string iso = result[i].iso;
                DateTime date = result[i].date;
                string mad_text = result[i].mad;
                string da_text = result[i].da;
                int id = Convert.ToInt32(result[i].id);
                int f_type = result[i].f_type;
                ras += Convert.ToDouble(mad_text);
                ras -= Convert.ToDouble(da_text);
                // ras is stored as text on the entry row. The detail copy added next gets the same
                // text.
                result[i].ras = ras.ToString();
                string bian = result[i].bian;
                result_show_detail.Add(new ClientHistory(false, id.ToString(), f_type_client, sanad_no, type, f_type, iso, date
                , mad_text, da_text, ras.ToString(), bian, "", "", "", "", "", "","", "", "", "", ""));
                // Only entries with is_sand false get their item lines listed.
                if (!result[i].is_sand && detailed_bills.Add(id))
                {
                    DataTable dt = db.pSelect("select * from bills_view where f_bill_id=" + id);
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {

                        string f_item_name = Convert.ToString(dt.Rows[j]["f_item_name"]);
                        string f_w_safi = Convert.ToString(dt.Rows[j]["f_w_safi"]);
                        string f_w_ka = Convert.ToString(dt.Rows[j]["f_w_ka"]);
                        string f_count = Convert.ToString(dt.Rows[j]["f_count"]);
                        int f_item_unit_id = Convert.ToInt32(dt.Rows[j]["f_item_unit_id"]);
                        string unit = u_c.get_unit_name(f_item_unit_id);
                        int f_curr_id = Convert.ToInt32(dt.Rows[j]["f_curr_id"]);
                        double f_curr_value = Convert.ToDouble(dt.Rows[j]["f_curr_value"]);
                        double f_item_price = 0,f_total=0,f_discount=0,f_extra=0,f_safi=0;
                        string f_discount_percent = Convert.ToString(dt.Rows[j]["f_discount_percent"]);
                        string f_extra_percent = Convert.ToString(dt.Rows[j]["f_extra_percent"]);

                        // Each item line is converted with its own stored rate. Converted values
                        // are rounded to 3 places, like the bill amounts.
                        if (f_curr_id == f_curr_id_to)
                        {
                            f_item_price = Convert.ToDouble(dt.Rows[j]["f_item_price"]);
                            f_total = Convert.ToDouble(dt.Rows[j]["f_total"]);
                            f_discount = Convert.ToDouble(dt.Rows[j]["f_discount"]);
                            f_extra = Convert.ToDouble(dt.Rows[j]["f_extra"]);
                            f_safi = Convert.ToDouble(dt.Rows[j]["f_safi"]);
                        }
                        else
                        {
                            f_item_price =Math.Round( currclass.convertCurrency(Convert.ToDouble(dt.Rows[j]["f_item_price"]), f_curr_value, f_curr_value_to),3);
                            f_total =Math.Round( currclass.convertCurrency(Convert.ToDouble(dt.Rows[j]["f_total"]), f_curr_value, f_curr_value_to),3);
                            f_discount =Math.Round( currclass.convertCurrency(Convert.ToDouble(dt.Rows[j]["f_discount"]), f_curr_value, f_curr_value_to),3);
                            f_extra =Math.Round( currclass.convertCurrency(Convert.ToDouble(dt.Rows[j]["f_extra"]), f_curr_value, f_curr_value_to),3);
                            f_safi = Math.Round(currclass.convertCurrency(Convert.ToDouble(dt.Rows[j]["f_safi"]), f_curr_value, f_curr_value_to), 3);

                        }
                        bool f_has_expire = Convert.ToBoolean(dt.Rows[j]["f_has_expire"]);
                        // An item line has an empty id, empty type_client, empty ras and
                        // DateTimePicker.MinimumDateTime as its date. The previous-balance shift
                        // skips it because ras is empty. The grid shows it with a blank date and
                        // green text.
                        result_show_detail.Add(new ClientHistory(false, "","","","" ,100,"",DateTimePicker.MinimumDateTime, "", "", "",f_item_name,f_count,f_w_ka,f_w_safi,unit,f_item_price.ToString(),f_total.ToString(),f_discount_percent,f_discount.ToString(),f_extra_percent,f_extra.ToString(),f_safi.ToString()));
                    }
                }
            }
            // checkBox3 decides whether a previous balance is prepended. get_last_date fills
            // ras_ma and ras_da through ref. The row is added only when either value is positive.
            if (checkBox3.Checked)
            {
                double ras_ma = 0, ras_da = 0;
                get_last_date(ref ras_ma, ref ras_da, res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to);
                if (ras_da > 0 || ras_ma > 0)
                {
                    // The row is inserted at the top after the running balances are computed. The
                    // balances already stored in the rows that follow are shifted by its balance.
                    double ras_prev = ras_ma - ras_da;
                    // Example: ras_ma 1000 and ras_da 400 give ras_prev 600, so a row whose ras
                    // was -500 becomes 100. Item lines are skipped by the empty check, because
                    // converting an empty string to double would throw.
                    foreach (ClientHistory row in result)
                        row.ras = (Convert.ToDouble(row.ras) + ras_prev).ToString();
                    foreach (ClientHistory row in result_show_detail)
                        if (!String.IsNullOrEmpty(row.ras))
                            row.ras = (Convert.ToDouble(row.ras) + ras_prev).ToString();
                    // The row is inserted after sorting, so it stays first. Its MinimumDateTime
                    // date makes the grid show a blank date.
                    result.Insert(0, new ClientHistory(false, "", "", "", "رصيد سابق", 100, "", DateTimePicker.MinimumDateTime, ras_ma.ToString(), ras_da.ToString(), (ras_ma - ras_da).ToString(), "", "", "", "", "", "", "", "", "", "", "", ""));
                    result_show_detail.Insert(0, new ClientHistory(false, "", "", "", "رصيد سابق", 100, "", DateTimePicker.MinimumDateTime, ras_ma.ToString(), ras_da.ToString(), (ras_ma - ras_da).ToString(), "", "", "", "", "", "", "", "", "", "", "", ""));

                }
            }

            // The returned list replaces listresult in the worker. The caller only sees the list
            // that matches is_show_detail.
            if (!is_show_detail)
                return result;
            return result_show_detail;
        }

        /// <summary>
        /// Runs off the UI thread. Only the first element of the argument list is read, and it
        /// supplies every filter.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> myclass = new List<Myclass>();
            myclass = (List<Myclass>)e.Argument;
            String res_con = myclass[0].res_con;
            String bill_type_con = myclass[0].bill_type_con;
            String sanad_type_con = myclass[0].sanad_type_con;
            int f_curr_id_to = myclass[0].f_curr_id_to;
            double f_curr_value_to = myclass[0].f_curr_value_to;
            bool is_show_detail = myclass[0].is_show_detail;
            int index_ta = myclass[0].index_ta;
            bool is_from_last_tar = myclass[0].is_from_last_tar;

            // index_ta 0 selects get_client_history_now; any other value selects the date-range
            // query in this file.
            if (index_ta == 0)
                listresult = get_client_history_now(res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to, is_show_detail);
            else
                listresult = get_client_history_date(res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to, is_show_detail);

            // With is_from_last_tar, the last entry whose ras text is exactly "0" is found. The
            // match is on text, so only a total printed as "0" counts. If no entry matches, the
            // first result is kept.
            if (is_from_last_tar)
            {
                ClientHistory c = listresult.FindLast((bk) => bk.ras.Equals("0"));
                if (c != null)
                {
                    // first_date moves to 2 ms after that entry's date and the same query runs
                    // again. The statement then starts after the last point where ras reached
                    // zero. first_date stays moved after this run.
                    DateTime date = c.date.AddMilliseconds(2);
                    first_date = date;
                    listresult = new List<ClientHistory>();
                    if (index_ta == 0)
                        listresult = get_client_history_now(res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to, is_show_detail);
                    else
                        listresult = get_client_history_date(res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to, is_show_detail);

                }
            }
        }

        /// <summary>
        /// The percentage comes from the ReportProgress calls in the query loop. It is always
        /// between 1 and 100 there.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. It rebuilds dg_price from listresult and
        /// refreshes the totals.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            // A run that failed shows nothing rather than the previous run's rows.
            if (e.Error != null)
                listresult = new List<ClientHistory>();
            // With no rows, the grid stays cleared and the totals are not recalculated.
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            try
            {
                // All rows are added in one call and then filled by index. If that call throws,
                // the handler returns before filling cells or totals.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception ex)
            {
                return;

            }
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_client_type"].Value = listresult[i].type_client;
                dg_price.Rows[i].Cells["cl_sanad_no"].Value = listresult[i].sanad_no;
                dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                // MinimumDateTime marks item lines and the previous-balance row. Both show a blank
                // date cell.
                if (listresult[i].date == DateTimePicker.MinimumDateTime)
                    dg_price.Rows[i].Cells["cl_date"].Value = "";
                else
                dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].date.ToShortDateString();
                dg_price.Rows[i].Cells["cl_mad"].Value = listresult[i].mad;
                dg_price.Rows[i].Cells["cl_da"].Value = listresult[i].da;
                dg_price.Rows[i].Cells["cl_ras"].Value = listresult[i].ras;
                dg_price.Rows[i].Cells["cl_bian"].Value = listresult[i].bian;
                dg_price.Rows[i].Cells["cl_w_safi"].Value = listresult[i].w_safi;
                dg_price.Rows[i].Cells["cl_w_ka"].Value = listresult[i].w_ka;
                dg_price.Rows[i].Cells["cl_count"].Value = listresult[i].count;
                dg_price.Rows[i].Cells["cl_unit"].Value = listresult[i].unit;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].price;
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].total;
                dg_price.Rows[i].Cells["cl_discount_percent"].Value = listresult[i].discount_percent;
                dg_price.Rows[i].Cells["cl_discount"].Value = listresult[i].discount;
                dg_price.Rows[i].Cells["cl_extra_percent"].Value = listresult[i].extra_percent;
                dg_price.Rows[i].Cells["cl_extra"].Value = listresult[i].extra;
                dg_price.Rows[i].Cells["cl_safi"].Value = listresult[i].safi;

                
                // Rows with empty type_client are item lines or the previous-balance row. This
                // check runs first, so the previous-balance row is then recolored maroon.
                if (String.IsNullOrEmpty(listresult[i].type_client))
                    dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.SeaGreen;
                else
                    dg_price.Rows[i].DefaultCellStyle.ForeColor =Color.Black;
                
                if (listresult[i].type.Equals("رصيد سابق"))
                {

                    dg_price.Rows[i].DefaultCellStyle.ForeColor =Color.Maroon;
                }


            }
            // checkBox2 copies first_date into the start picker. This shows the start date chosen
            // by the is_from_last_tar rerun, and the print subtitle uses it.
            if (checkBox2.Checked)
            {
                dateTimePicker1.Value = this.first_date;
                txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
                cboPeriod.Text = "بدون";
            }
            // Totals are read from the grid, so this call must follow the fill loop.
            calculate_mad_da();

            progressBar1.Visible = false;
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Colours alternate by row index parity, so rows 0, 2, 4 share the grey shade.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }
        /// <summary>
        /// Sums cl_mad and cl_da over every grid row, including the previous-balance row. A null
        /// cell converts to 0. An empty-string cell throws and the catch skips the rest of that
        /// row, so item lines add nothing. If mad parses and da fails, the mad value is already
        /// counted.
        /// </summary>
        public void calculate_mad_da()
        {
            double total_mad = 0;
            double total_da = 0;
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    total_mad += Convert.ToDouble(dg_price.Rows[i].Cells["cl_mad"].Value);
                    total_da += Convert.ToDouble(dg_price.Rows[i].Cells["cl_da"].Value);
                }
                catch (Exception exc) { }
            }
            // The balance is shown without sign, and the label carries the direction. Example: mad
            // 1500 and da 900 give 600 with the mad-greater label; equal totals give the third
            // label.
            double total_ras = Math.Abs(total_da - total_mad);
            txtMad.Button_Text = total_mad.ToString();
            txtDa.Button_Text = total_da.ToString();
            txtRas.Button_Text = total_ras.ToString();
            if (total_da > total_mad)
                melletix_Label4.Button_Text = "الحساب دائن بمبلغ " + total_ras;
            else if (total_da < total_mad)
                melletix_Label4.Button_Text = "الحساب مدين بمبلغ " + total_ras;
            else
                melletix_Label4.Button_Text = "الحساب مرصد";
            // The amount in words uses the CurrencyInfo at the index getCurrencyindex returns for
            // cboCurrency.Text. An index outside the five entries, or a failed decimal conversion,
            // throws and leaves the words empty.
            Currency_Class c = new Currency_Class();
            c.db = db;
            int index_curr = c.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> list_curr = new List<CurrencyInfo>();
            list_curr.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            list_curr.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            list_curr.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            list_curr.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            list_curr.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtRas.Button_Text), list_curr[index_curr]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception exc)
            {
                txtCurrArabic.Button_Text = string.Empty;
            }




        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the expanded view on listresult, the same list last shown in the grid.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            if (listresult.Count == 0) return;
            frm_client_history_expand f = new frm_client_history_expand(listresult);
            f.ShowDialog();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The permission key is frm_sanad9. A client must be chosen before add_sanad_frm opens
        /// with type 9, the same number the voucher query labels. The prefilled description carries
        /// today's date. Nothing here reloads the grid after the dialog closes.
        /// </summary>
        private void melletix_Round_Button1_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = this.db }.is_active("frm_sanad9", Melrero.frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (String.IsNullOrEmpty(txtClient.Text))
            {
                toolTip1.Show("الرجاء اختر العميل", txtClient, 0);
                toolTip1.Show("الرجاء اختر العميل", txtClient, 5000);
                tabControl1.SelectTab(0);
                txtClient.Focus();
                return;
            }
            List<TakMos> list = new List<TakMos>();
            add_sanad_frm f = new add_sanad_frm(0, 0, 9, this.txtClient.Text, "دفعة نقدية بتاريخ " + DateTime.Now.ToShortDateString(), 0, list, cboCurrency.Text);
            f.ShowDialog();

        }

        /// <summary>
        /// Same flow as the type 9 button, but with permission key frm_sanad10 and type 10.
        /// </summary>
        private void melletix_Round_Button2_Click_1(object sender, EventArgs e)
        {
            if (!new Users_class() { db = this.db }.is_active("frm_sanad10", Melrero.frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (String.IsNullOrEmpty(txtClient.Text))
            {
                toolTip1.Show("الرجاء اختر العميل", txtClient, 0);
                toolTip1.Show("الرجاء اختر العميل", txtClient, 5000);
                tabControl1.SelectTab(0);
                txtClient.Focus();
                return;
            }
            List<TakMos> list = new List<TakMos>();
            add_sanad_frm f = new add_sanad_frm(0, 0, 10, this.txtClient.Text, "دفعة نقدية بتاريخ " + DateTime.Now.ToShortDateString(), 0, list, cboCurrency.Text);
            f.ShowDialog();

        }

        private void cboCurrencyType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The permission key is the form name and button name joined by an underscore. The report
        /// is built from the rows shown in dg_price, not from listresult.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = this.db }.is_active(this.Name + "_" + btn_print.Name, Melrero.frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // The 22 columns are matched to grid cells by position, not by name.
            DataTable dt = new DataTable();
            dt.TableName = "xx";
            dt.Columns.Add("n");
            dt.Columns.Add("id");
            dt.Columns.Add("type_client");
            dt.Columns.Add("sanad_no");
            dt.Columns.Add("f_type");
            dt.Columns.Add("iso");
            dt.Columns.Add("date");
            dt.Columns.Add("mad");
            dt.Columns.Add("da");
            dt.Columns.Add("ras");
            dt.Columns.Add("bian");
            dt.Columns.Add("count");
            dt.Columns.Add("w_ka");
            dt.Columns.Add("w_safi");
            dt.Columns.Add("unit");
            dt.Columns.Add("price");
            dt.Columns.Add("total");
            dt.Columns.Add("discount_percent");
            dt.Columns.Add("discount");
            dt.Columns.Add("extra_percent");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");            DataRow dr;
            // Each cell value goes to the table column with the same index. The grid column at
            // index k therefore lands in table column k, and the grid must not have more than 22
            // columns.
            foreach (DataGridViewRow dgv in dg_price.Rows)
            {                dr = dt.NewRow();
                foreach (DataGridViewCell dc in dgv.Cells)
                {
                    dr[dc.ColumnIndex] = dc.Value;                }
                dt.Rows.Add(dr);            }
            // An empty grid prints nothing. The print settings query expects at least one row;
            // a row with no logo passes an empty logo.
            if (dt.Rows.Count == 0) return;
            // Every print field is taken from the first settings row.
            DataTable print_setting = db.pSelect("select * from tbl_print_setting");
            byte[] image_array = print_setting.Rows[0]["logo"] as Byte[];
            // as Byte[] yields null for a DBNull logo, which becomes an empty string instead of
            // Base64 text.
            string imageData = image_array == null ? "" : Convert.ToBase64String(image_array);
            string company = Convert.ToString(print_setting.Rows[0]["company"]);
            string phone1 = Convert.ToString(print_setting.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(print_setting.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(print_setting.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(print_setting.Rows[0]["mobile2"]);
            string fax = Convert.ToString(print_setting.Rows[0]["fax"]);
            string address = Convert.ToString(print_setting.Rows[0]["address"]);
            string notice = Convert.ToString(print_setting.Rows[0]["notice"]);
            string segelt = Convert.ToString(print_setting.Rows[0]["segelt"]);
            string segels = Convert.ToString(print_setting.Rows[0]["segels"]);
            string phone_print = "";
            int report_size = Convert.ToInt32(print_setting.Rows[0]["defaultsize"]);
            // Two numbers are joined with a hyphen. Otherwise plain concatenation gives the one
            // present number, or an empty string.
            if (!String.IsNullOrEmpty(phone1) && !String.IsNullOrEmpty(phone2))
            {
                phone_print = phone1 + "-" + phone2;
            }
            else
            {
                phone_print = phone1 + phone2;
            }
            string mobile_print = "";
            if (!String.IsNullOrEmpty(mobile1) && !String.IsNullOrEmpty(mobile2))
            {
                mobile_print = mobile1 + "-" + mobile2;

            }
            else
            {
                mobile_print = mobile1 + mobile2;
            }

            // The prefixes are added only to values that exist, so empty registration fields print
            // as empty.
            if (!String.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;

            }
            if (!String.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;

            }
            String title = string.Empty;
            // The title prefix depends on the selected company type. The client name from
            // txtClient is appended to it.
            if (select_company_file.company_type.Equals("صيدليات"))
            {
                title = " كشف حساب الدكتور/ة ";
            }
            else
            {
                title = " كشف حساب السيد/ة ";

            }
            // There are 17 parameters, and each name must match a parameter in the embedded report
            // definition.
            ReportParameter[] Params = new ReportParameter[17];
            Params[0] = new ReportParameter("title", title + txtClient.Text);
            Params[1] = new ReportParameter("branch", "الفرع:" + txtBranch.Text);
            Params[2] = new ReportParameter("company", company);
            Params[3] = new ReportParameter("phone", phone_print);
            Params[4] = new ReportParameter("mobile", mobile_print);
            Params[5] = new ReportParameter("fax", fax);
            Params[6] = new ReportParameter("segelt", segelt);
            Params[7] = new ReportParameter("segels", segels);
            Params[8] = new ReportParameter("address", address);
            Params[9] = new ReportParameter("notice", notice);
            Params[10] = new ReportParameter("logo", imageData);            Params[11] = new ReportParameter("curr", "العملة : " + cboCurrency.Text);            Params[12] = new ReportParameter("madda", "مدين : " + txtMad.Button_Text + " -  دائن : " + txtDa.Button_Text);            Params[13] = new ReportParameter("ras", "الرصيد : " + txtRas.Button_Text);            Params[14] = new ReportParameter("arabic", txtCurrArabic.Button_Text);            Params[15] = new ReportParameter("acount", this.melletix_Label4.Button_Text);
            // The subtitle uses the pickers, not first_date directly. After a checkBox2 run the
            // start picker already holds first_date.
            Params[16] = new ReportParameter("subtitle", " من " + dateTimePicker1.Value.ToShortDateString() + " إلى " + dateTimePicker2.Value.ToShortDateString());
            reportviewerclienthistory form = new reportviewerclienthistory(dt);
            // defaultsize 0 selects the A4 layout and 1 the A5 layout; any other value sets no
            // embedded layout.
            if (report_size == 0)
            {
                form.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportclienthistoryA4.rdlc";            }
            else if (report_size == 1)
            {
                form.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportclienthistoryA5.rdlc";            }              form.reportViewer1.LocalReport.SetParameters(Params);            form.ShowDialog();        }    }}
