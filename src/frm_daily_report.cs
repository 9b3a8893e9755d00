/*
 * Builds the daily report for a chosen period, currency and branch scope. The preview button packs
 * the filters into a frm_safi_win.Myclass and hands it to a background worker. The worker runs
 * get_bills, get_sanad and get_items in turn against the database and stores their results in the
 * three public lists. The completed handler fills the grids from those lists and totals money in
 * against money out, showing the difference in figures and in words. The print button reads the
 * same lists again, so it prints whatever the last run produced. The period fields first_date and
 * end_date are written only by cboPeriod_SelectedIndexChanged and are bound into every query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Melrero
{
    /// <summary>
    /// The daily report: the bills (sales-side types in, purchase-side types out, at their net
    /// value), the vouchers (credit and debit) and the items sold in a period, in one currency.
    /// </summary>
    public partial class frm_daily_report : Form
    {
        /// <summary>
        /// One connection wrapper, shared by the constructor, the settings loader, the
        /// worker-thread queries and the print routine.
        /// </summary>
        database db;
        DateTime first_date;
        DateTime end_date;
        /// <summary>
        /// Replaced whole by the worker, then read on the UI thread by the completed handler and by
        /// btn_print_Click.
        /// </summary>
        public List<DailyReportBill> listbills = new List<DailyReportBill>();
        public List<DailyReportSanad> listsanad = new List<DailyReportSanad>();
        public List<DailyReportItems> listitems = new List<DailyReportItems>();

        public frm_daily_report()
        {
            db = new database();
            InitializeComponent();
            // Only users logged into branch 1 see the all-branches option; for everyone else it
            // stays in whatever state the saved settings give it.
            checkBox1.Visible = frm_login.branch_id == 1;
            // Currencies come in curr_id order and the first is selected, so the combos hold a
            // valid index before Load applies the saved settings over them.
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;
            cboBillType.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            cboPeriod.SelectedIndex = 0;
        }

        private void frm_daily_report_Load(object sender, EventArgs e)
        {
            // Saved settings are applied on Load, after the constructor's index-0 defaults, so
            // they win.
            setDailyTools();
        }

        /// <summary>
        /// Applies the saved settings, the first row of tbl_daily_tools.
        /// </summary>
        private void setDailyTools()
        {
            DataTable dt = db.pSelect("select * from tbl_daily_tools");
            // Reads Rows[0] without a check, so tbl_daily_tools must hold at least one row or this
            // throws.
            int curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            // The saved id is turned back into a name because cboCurrency is bound to curr_name,
            // and setting Text selects the matching list item.
            cboCurrency.Text = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", curr_id }).Rows[0][0]);
            cboCurrencyType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_ta"]);
            cboBillType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["index_bill_type"]);
            checkBox1.Checked = Convert.ToBoolean(dt.Rows[0]["is_all_branch"]);
            cboPeriod.SelectedIndex = Convert.ToInt32(dt.Rows[0]["period_index"]);
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
            frm_daily_tools f = new frm_daily_tools();
            // Settings are reloaded only when the tools dialog returns Yes; any other result
            // leaves the current choices untouched.
            if (f.ShowDialog() == DialogResult.Yes)
                setDailyTools();
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // A second run is refused while one is still going, since both would write the same
            // public lists.
            if (backgroundWorker1.IsBusy) return;
            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            frm_safi_win.Myclass m = new frm_safi_win.Myclass();
            // Returns a SQL condition for the branch scope and sets m.branch_id through out; the
            // condition is spliced into the queries and the id is bound as @branch_id.
            m.branch_con = frm_safi_win.report_branch_con(checkBox1.Checked, txtBranch.Text, db, out m.branch_id);
            // Bill type index 1 limits the report to cash bills; every other index accepts both
            // cash and credit.
            m.cash_con = cboBillType.SelectedIndex == 1 ? "(f_is_cash='true')" : "(f_is_cash='true' or f_is_cash='false')";
            DataTable dt = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // The target currency's id and rate are read here, on the UI thread, so the worker
            // never touches the combos.
            m.f_curr_id_to = Convert.ToInt32(dt.Rows[0][0]);
            m.f_curr_value_to = Convert.ToDouble(dt.Rows[0][1]);
            m.index_ta = cboCurrencyType.SelectedIndex;
            backgroundWorker1.RunWorkerAsync(m);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            frm_safi_win.Myclass m = (frm_safi_win.Myclass)e.Argument;
            // The lists are filled in this order and progress moves to 40, 70 and 100 after each
            // one. If a step throws, the lists after it keep their previous contents, and the
            // completed handler shows the error without touching the grids.
            listbills = get_bills(m);
            backgroundWorker1.ReportProgress(40);
            listsanad = get_sanad(m);
            backgroundWorker1.ReportProgress(70);
            listitems = get_items(m);
            backgroundWorker1.ReportProgress(100);
        }

        /// <summary>
        /// The rate that converts a row's amounts: the currency's rate today (index_ta 0) or the
        /// rate stored on the row.
        /// </summary>
        private double rate(frm_safi_win.Myclass m, int f_curr_id, object stored)
        {
            // With index_ta 0, the currency's current rate is queried once for every
            // foreign-currency row. Any other index uses the rate stored on the row
            // (f_curr_value).
            if (m.index_ta == 0)
                return Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=@curr_id", new object[] { "@curr_id", f_curr_id }).Rows[0][0]);
            return Convert.ToDouble(stored);
        }

        public static string bill_type_name(int f_bill_type)
        {
            switch (f_bill_type)
            {
                case 1: return "فاتورة مبيعات";
                case 2: return "فاتورة مشتريات";
                case 3: return "بضاعة أول المدة";
                case 4: return "فاتورة مرتجع مبيعات";
                case 5: return "فاتورة مرتجع مشتريات";
                case 6: return "فاتورة اخراج مستودع";
                case 7: return "فاتورة ادخال مستودع";
                case 8: return "مناقلة";
                case 19: return "فاتورة مبيعات نقدية";
            }
            // Unknown bill types get an empty name rather than an exception.
            return "";
        }

        public static string sanad_type_name(int f_sanad_type)
        {
            switch (f_sanad_type)
            {
                case 9: return "سند قبض";
                case 10: return "سند دفع";
                case 11: return "ديون افتتاحية";
                case 12: return "ديون معدومة";
                case 13: return "سند ايداع";
                case 14: return "سند سحب";
                case 15: return "مدفوعات ومقبوضات";
                case 16: return "دفعات للمندوب";
                case 17: return "مبالغ مستردة";
                case 18: return "رواتب مسددة";
            }
            return "";
        }

        /// <summary>
        /// Closed bills of the period at their net value: sales, purchase returns, store output,
        /// transfers and cash sales in; purchases, opening stock, sales returns and store input
        /// out, as the cash box groups them.
        /// </summary>
        public List<DailyReportBill> get_bills(frm_safi_win.Myclass m)
        {
            List<DailyReportBill> list = new List<DailyReportBill>();
            Currency_Class c = new Currency_Class();
            c.db = db;
            Client_class cls = new Client_class();
            cls.db = db;
            Branch_Class br = new Branch_Class();
            br.db = db;
            // Only closed bills are read, those with f_is_still_open='false'. BETWEEN includes
            // both ends of the period, and rows arrive in date order. The parameter array
            // alternates names and values.
            DataTable dt = db.pSelect("select * from tbl_bills where " + m.cash_con + " and " + m.branch_con + " and f_is_still_open='false' and f_bill_date between @first_date and @end_date order by f_bill_date",
                new object[] { "@branch_id", m.branch_id, "@first_date", first_date, "@end_date", end_date });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                double safi = Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                // Bills already in the target currency keep their stored net value unrounded;
                // converted values are rounded to 3 decimals.
                if (f_curr_id != m.f_curr_id_to)
                    safi = Math.Round(c.convertCurrency(safi, rate(m, f_curr_id, dt.Rows[i]["f_curr_value"]), m.f_curr_value_to), 3);
                // Types 1, 5, 6, 8 and 19 count as money in; every other type goes to output. For
                // example, a type 4 bill of 150 gives input 0 and output 150.
                bool in_side = f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8 || f_bill_type == 19;
                bool is_cash = Convert.ToBoolean(dt.Rows[i]["f_is_cash"]);
                // Client and branch names are looked up one row at a time, so each bill costs two
                // extra queries.
                list.Add(new DailyReportBill(dt.Rows[i]["id"].ToString(), dt.Rows[i]["f_bill_number"].ToString(), bill_type_name(f_bill_type),
                    Convert.ToDateTime(dt.Rows[i]["f_bill_date"]), in_side ? safi : 0, in_side ? 0 : safi, is_cash ? "نقدا" : "آجل",
                    cls.getClientName(Convert.ToInt32(dt.Rows[i]["f_client_id"])), br.getbranchtName(Convert.ToInt32(dt.Rows[i]["f_branch_id"]))));
            }
            return list;
        }

        /// <summary>
        /// Every voucher of the period with its credit (f_da) and debit (f_mad).
        /// </summary>
        public List<DailyReportSanad> get_sanad(frm_safi_win.Myclass m)
        {
            List<DailyReportSanad> list = new List<DailyReportSanad>();
            Currency_Class c = new Currency_Class();
            c.db = db;
            Branch_Class br = new Branch_Class();
            br.db = db;
            DataTable dt = db.pSelect("select * from tbl_sand where " + m.branch_con + " and f_sanad_date between @first_date and @end_date order by f_sanad_date",
                new object[] { "@branch_id", m.branch_id, "@first_date", first_date, "@end_date", end_date });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                double mad = Convert.ToDouble(dt.Rows[i]["f_mad"]);
                double da = Convert.ToDouble(dt.Rows[i]["f_da"]);
                if (f_curr_id != m.f_curr_id_to)
                {
                    // One rate serves both columns of the voucher. Unlike bills, the converted
                    // amounts are not rounded here; rounding happens only in the displayed totals.
                    double value = rate(m, f_curr_id, dt.Rows[i]["f_curr_value"]);
                    mad = c.convertCurrency(mad, value, m.f_curr_value_to);
                    da = c.convertCurrency(da, value, m.f_curr_value_to);
                }
                int f_sanad_type = Convert.ToInt32(dt.Rows[i]["f_sanad_type"]);
                string notice = Convert.ToString(dt.Rows[i]["f_notice"]);
                // For type 15 vouchers, f_iso is put in front of the note text.
                if (f_sanad_type == 15)
                    notice = Convert.ToString(dt.Rows[i]["f_iso"]) + " " + notice;
                list.Add(new DailyReportSanad(dt.Rows[i]["id"].ToString(), dt.Rows[i]["f_sanad_id"].ToString(), sanad_type_name(f_sanad_type),
                    Convert.ToDateTime(dt.Rows[i]["f_sanad_date"]), da, mad, notice, br.getbranchtName(Convert.ToInt32(dt.Rows[i]["f_branch_id"]))));
            }
            return list;
        }

        /// <summary>
        /// The quantities sold in the period (sales and cash sales less sales returns) per item,
        /// store and unit.
        /// </summary>
        public List<DailyReportItems> get_items(frm_safi_win.Myclass m)
        {
            List<DailyReportItems> list = new List<DailyReportItems>();
            Store_Class st = new Store_Class();
            st.db = db;
            Branch_Class br = new Branch_Class();
            br.db = db;
            // Sums f_w_safi+f_prize per item, store, unit and branch, with type 4 rows negated.
            // For example, type 1 rows of 10+2 and a type 4 row of 3+0 give a total of 9. Only
            // closed bills of types 1, 4 and 19 within the cash and branch filters take part.
            DataTable dt = db.pSelect("select f_item_name,f_item_symbol,f_store_id,f_unit_name,f_branch_id," +
                " sum(case when f_bill_type=4 then -(f_w_safi+f_prize) else f_w_safi+f_prize end) as f_total from bills_view where (f_bill_type=1 or f_bill_type=4 or f_bill_type=19) and " +
                m.cash_con + " and " + m.branch_con + " and f_is_still_open='false' and f_bill_date between @first_date and @end_date" +
                " group by f_item_name,f_item_symbol,f_store_id,f_unit_name,f_branch_id", new object[] { "@branch_id", m.branch_id, "@first_date", first_date, "@end_date", end_date });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new DailyReportItems(Convert.ToString(dt.Rows[i]["f_item_name"]), Convert.ToString(dt.Rows[i]["f_item_symbol"]),
                    st.getStoretName(Convert.ToInt32(dt.Rows[i]["f_store_id"])), Convert.ToDouble(dt.Rows[i]["f_total"]),
                    Convert.ToString(dt.Rows[i]["f_unit_name"]), br.getbranchtName(Convert.ToInt32(dt.Rows[i]["f_branch_id"]))));
            }
            return list;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamps the value so that the bar's Maximum of 100 is never exceeded.
            progressBar1.Value = Math.Min(100, e.ProgressPercentage);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            // On failure only the message is shown; the grids and totals keep their previous run.
            if (e.Error != null)
            {
                new message(e.Error.Message).ShowDialog();
                return;
            }
            dg_bills.Rows.Clear();
            dg_sanad.Rows.Clear();
            dg_items.Rows.Clear();
            // Money in is bill inputs plus voucher credits (da); money out is bill outputs plus
            // voucher debits (mad). Item quantities never enter the totals.
            double input = 0, output = 0;
            for (int i = 0; i < listbills.Count; i++)
            {
                DailyReportBill b = listbills[i];
                // Grid rows are numbered from 1; the amounts are shown unrounded.
                dg_bills.Rows.Add(i + 1, b.id, b.no, b.type, b.date.ToShortDateString(), b.input, b.output, b.type_pay, b.bian, b.branch);
                input += b.input;
                output += b.output;
            }
            for (int i = 0; i < listsanad.Count; i++)
            {
                DailyReportSanad s = listsanad[i];
                dg_sanad.Rows.Add(i + 1, s.id, s.no, s.type, s.date.ToShortDateString(), s.da, s.mad, s.notice, s.branch);
                input += s.da;
                output += s.mad;
            }
            for (int i = 0; i < listitems.Count; i++)
            {
                DailyReportItems it = listitems[i];
                dg_items.Rows.Add(i + 1, it.item, it.symbol, it.store, it.total, it.unit, it.branch);
            }
            // The balance is the absolute difference, rounded to 3 decimals. For example, input
            // 1200.5 and output 1500 give 299.5, and the branch below reports output as the larger
            // side.
            double ras = Math.Round(Math.Abs(input - output), 3);
            txtInput.Button_Text = Math.Round(input, 3).ToString();
            txtOutput.Button_Text = Math.Round(output, 3).ToString();
            txtRas.Button_Text = ras.ToString();
            if (input > output)
                shadi_Label4.Button_Text = "الداخل أكبر بمبلغ " + ras;
            else if (input < output)
                shadi_Label4.Button_Text = "الخارج أكبر بمبلغ " + ras;
            else
                shadi_Label4.Button_Text = "الحساب مرصد";
            // The spelled-out amount uses the absolute balance and the selected currency name.
            txtCurrArabic.Button_Text = frm_safi_win.to_words(ras, cboCurrency.Text, db);
        }

        /// <summary>
        /// Prints the bills and vouchers in date order with a running balance, on the cash box
        /// report (Reportbox).
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Bills and vouchers share one row type. The "0" balance placeholder is replaced later
            // in the loop, and the empty fields are parts the daily report does not fill.
            List<Box> rows = new List<Box>();
            foreach (DailyReportBill b in listbills)
                rows.Add(new Box(b.id, b.no, b.type, "", b.date, b.date.ToString("HH:mm tt"), b.input.ToString(), b.output.ToString(), "0", b.type_pay, b.branch, "", b.bian));
            foreach (DailyReportSanad s in listsanad)
                rows.Add(new Box(s.id, s.no, s.type, "", s.date, s.date.ToString("HH:mm tt"), s.da.ToString(), s.mad.ToString(), "0", s.notice, s.branch, "", ""));
            // With nothing to print the method returns silently, without opening the viewer.
            if (rows.Count == 0) return;
            // Rows are ordered by date only. List.Sort is not stable, so rows with equal dates may
            // come out in any order relative to each other.
            rows.Sort(delegate (Box c1, Box c2) { return c1.date.CompareTo(c2.date); });
            DataTable dt = new DataTable();
            dt.TableName = "xx";
            foreach (string col in new[] { "n", "id", "sanad_no", "type", "iso", "date", "time", "input", "output", "ras", "bian", "branch", "user", "who" })
                dt.Columns.Add(col);
            double ras = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                Box b = rows[i];
                // Running balance in print order. For example, rows with input 100, then output
                // 40, then input 10 show 100, 60 and 70.
                ras += Convert.ToDouble(b.input) - Convert.ToDouble(b.output);
                dt.Rows.Add(i + 1, b.id, b.sanad_no, b.type, b.iso, b.date.ToShortDateString(), b.time, b.input, b.output, ras, b.bian, b.branch, b.user, b.who);
            }

            // Logo, contact details and page size come from the first row of tbl_print_setting,
            // which must exist.
            DataTable dt2 = db.pSelect("select * from tbl_print_setting");
            byte[] image = dt2.Rows[0]["logo"] as byte[];
            string phone1 = Convert.ToString(dt2.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dt2.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dt2.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dt2.Rows[0]["mobile2"]);
            string segelt = Convert.ToString(dt2.Rows[0]["segelt"]);
            string segels = Convert.ToString(dt2.Rows[0]["segels"]);
            int defaultsize = Convert.ToInt32(dt2.Rows[0]["defaultsize"]);
            // The registration prefixes are added only when a value is present, so empty fields
            // print as nothing.
            if (!string.IsNullOrEmpty(segelt)) segelt = "س.ت:" + segelt;
            if (!string.IsNullOrEmpty(segels)) segels = "س.ص:" + segels;
            // These 18 parameter names must match those declared in the embedded report
            // definitions, or SetParameters fails.
            ReportParameter[] para = new ReportParameter[18];
            para[0] = new ReportParameter("title", "التقرير اليومي");
            para[1] = new ReportParameter("branch", "الفرع:" + (checkBox1.Checked ? " كل الأفرع" : txtBranch.Text));
            para[2] = new ReportParameter("company", Convert.ToString(dt2.Rows[0]["company"]));
            // The dash is added only when both phones are set; otherwise the one present (or
            // nothing) is printed alone.
            para[3] = new ReportParameter("phone", !string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2) ? phone1 + "-" + phone2 : phone1 + phone2);
            para[4] = new ReportParameter("mobile", !string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2) ? mobile1 + "-" + mobile2 : mobile1 + mobile2);
            para[5] = new ReportParameter("fax", Convert.ToString(dt2.Rows[0]["fax"]));
            para[6] = new ReportParameter("segelt", segelt);
            para[7] = new ReportParameter("segels", segels);
            para[8] = new ReportParameter("address", Convert.ToString(dt2.Rows[0]["address"]));
            para[9] = new ReportParameter("notice", Convert.ToString(dt2.Rows[0]["notice"]));
            // The logo is passed as Base64 text, or as an empty string when no image is stored.
            para[10] = new ReportParameter("logo", image == null ? "" : Convert.ToBase64String(image));
            para[11] = new ReportParameter("subtitle", "من : " + dateTimePicker1.Value.ToShortDateString() + " إلى : " + dateTimePicker2.Value.ToShortDateString());
            para[12] = new ReportParameter("curr", "العملة : " + cboCurrency.Text);
            para[13] = new ReportParameter("currtype", "نوع التعادل : " + cboCurrencyType.Text);
            // The totals are read back from the labels filled by the last completed preview, not
            // recomputed from the lists.
            para[14] = new ReportParameter("inout", "الداخل : " + txtInput.Button_Text + "-الخارج : " + txtOutput.Button_Text);
            para[15] = new ReportParameter("ras", "الرصيد : " + txtRas.Button_Text);
            para[16] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
            para[17] = new ReportParameter("acount", shadi_Label4.Button_Text);
            reportviewerbox rs = new reportviewerbox(dt);
            // defaultsize 0 selects the A4 layout and 1 the A5 layout; any other value leaves the
            // resource as reportviewerbox set it.
            if (defaultsize == 0) rs.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportboxA4.rdlc";
            else if (defaultsize == 1) rs.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportboxA5.rdlc";
            rs.reportViewer1.LocalReport.SetParameters(para);
            rs.ShowDialog();
        }

        private void dg_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate two background colours by the parity of their index; this handler is
            // shared by the grids.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_daily_report_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc closes the form, Ctrl+S runs the preview and Ctrl+P prints, each by calling the
            // button handler directly.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_preview_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "P")
                btn_print_Click(null, null);
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class bra = new Branch_Class();
                bra.db = db;
                // Pressing Enter replaces the typed text with whatever get_branches resolves it
                // to.
                txtBranch.Text = bra.get_branches(txtBranch.Text);
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            // The branch name is taken from the dialog however it was closed.
            txtBranch.Text = f.f_branch_name;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // All-branches mode clears and locks the branch box and its picker button; unchecking
            // restores the login branch.
            txtBranch.Text = checkBox1.Checked ? "" : frm_login.branch_name;
            txtBranch.Enabled = !checkBox1.Checked;
            shadi_Round_Button7.Enabled = !checkBox1.Checked;
        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            // Clicking the start-date label behaves like its button.
            btn_date_Click(null, null);
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // The picker opens only when the period combo is at index 6. Alt+Down (%{DOWN}) drops
            // the calendar of the focused DateTimePicker.
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {
            // Clicking the end-date label behaves like its button.
            shadi_Round_Button3_Click(null, null);
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Closing either calendar recomputes the period so that the fields and labels follow
            // the chosen dates.
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            cboPeriod_SelectedIndexChanged(null, null);
        }

        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // frm_safi_win.period sets the two pickers and the period fields for the selected
            // index; the labels then mirror the pickers.
            frm_safi_win.period(cboPeriod.SelectedIndex, dateTimePicker1, dateTimePicker2, ref first_date, ref end_date, db);
            txtDatefirst.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtDateend.Button_Text = dateTimePicker2.Value.ToShortDateString();
        }
    }
}
