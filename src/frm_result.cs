/*
 * Shows the totals of a bill that was just saved (bill sum, amount paid, amount remaining) in a
 * borderless, maximised window that closes on any key press or on a click on its panels or labels.
 * For bill types 1 and 19, showing the form starts a BackgroundWorker. If the autoprint setting is
 * on, the worker calls print, which builds the report parameters from the first detail row and
 * from the print-setting, currency, client and color tables. The completed handler then picks an
 * embedded report layout by the stored bill size, binds dt_p and sends the report to the default
 * printer. The fields param and billsize carry this data from the worker to the completed handler,
 * and param stays null whenever printing was skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ShadiControlLibrary;


using Microsoft.Reporting.WinForms;



namespace Melrero
{
    public partial class frm_result : Form
    {
        /// <summary>
        /// Shown in txtBillSum on Load.
        /// </summary>
        public double safi { get; set; }
        public double payment { get; set; }
        /// <summary>
        /// Shown in txtRemain on Load. The printed remain comes from the detail row instead.
        /// </summary>
        public double remain { get; set; }

        public List<Bill_detail_class> list { get; set; }
        /// <summary>
        /// Only the first element is read by print: bill number, currency, totals, discounts,
        /// extras and client all come from listmy[0], so an empty list makes print throw.
        /// </summary>
        public List<My> listmy { get; set; }
        public string point_name { get; set; }
        /// <summary>
        /// Type 1 gives the sales title and type 4 the returns title; any other value leaves the
        /// title empty. Only types 1 and 19 start auto printing in frm_result_Shown.
        /// </summary>
        public int f_bill_type { get; set; }
        public bool f_is_cash { get; set; }
        /// <summary>
        /// Printed with the currency symbol, and its absolute value is spelled out in Arabic words.
        /// </summary>
        public double ras { get; set; }


        /// <summary>
        /// Rows bound to the report as its data source; print returns without building parameters
        /// when this is null or has no rows.
        /// </summary>
        public DataTable dt_p { get; set; }
        private database db;
        /// <summary>
        /// Written by print on the worker thread and read in the completed handler; null means
        /// nothing should be printed.
        /// </summary>
        private ReportParameter[] param;
        /// <summary>
        /// All values are stored before InitializeComponent, so they are already set when Load
        /// fills the labels and when Shown starts the worker.
        /// </summary>
        public frm_result(double safi, double payment, double remain, bool f_is_cash, double ras, List<Bill_detail_class> list, List<My> listmy, int f_bill_type, DataTable dt_p, string point_name)
        {
            this.point_name = point_name;
            this.dt_p = dt_p;
            db = new database();
            this.list = list;
            this.listmy = listmy;
            this.f_is_cash = f_is_cash;
            this.f_bill_type = f_bill_type;

            this.safi = safi;
            this.remain = remain;
            this.payment = payment;
            this.ras = ras;
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is set, so this runs for keys pressed over any child control. Close runs
        /// after both checks, so every key closes the form, not only Escape.
        /// </summary>
        private void frm_result_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Return)
            {
            }
            this.Close();
        }

        private void frm_result_MouseClick(object sender, MouseEventArgs e)
        {

        }


        private void shadi_Simple_Group19_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void shadi_Label7_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void shadi_Simple_Group3_Click(object sender, EventArgs e)
        {

        }

        private void shadi_Simple_Group3_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void txtPenSum_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void shadi_Simple_Group19_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each amount is shown with double.ToString in the current culture, with no fixed decimal
        /// places.
        /// </summary>
        private void frm_result_Load(object sender, EventArgs e)
        {



            txtBillSum.Button_Text = safi.ToString();
            txtPayment.Button_Text = payment.ToString();
            txtRemain.Button_Text = remain.ToString();

        }
        /// <summary>
        /// Filled by print from the sanadsize setting. The completed handler maps 0 to the A4
        /// layout, 1 to A5, and any other value to the third layout.
        /// </summary>
        int billsize = 0;
        private void print(List<Bill_detail_class> list, List<My> listd)
        {
            Users_class uu = new Users_class();
            uu.db = db;


            // A user without this permission gets no printout: param stays null and the completed
            // handler skips printing.
            if (!uu.is_active("frm_sell_bills1_btn_print", frm_login.user_id))
            {
                return;
            }
            if (dt_p == null) return;
            if (dt_p.Rows.Count == 0) return;
            // Only the first row of the print-setting table is used; an empty table throws here.
            System.Data.DataTable dtprintdetail = db.pSelect("select * from tbl_print_setting");
            byte[] logo = dtprintdetail.Rows[0]["logo"] as byte[];
            string logobase64 = logo == null ? string.Empty : Convert.ToBase64String(logo);
            string Company = Convert.ToString(dtprintdetail.Rows[0]["company"]);
            string phone1 = Convert.ToString(dtprintdetail.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dtprintdetail.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dtprintdetail.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dtprintdetail.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dtprintdetail.Rows[0]["fax"]);
            string address = Convert.ToString(dtprintdetail.Rows[0]["address"]);
            string notice = Convert.ToString(dtprintdetail.Rows[0]["notice"]);
            string notice2 = Convert.ToString(dtprintdetail.Rows[0]["notice2"]);
            string setel = Convert.ToString(dtprintdetail.Rows[0]["segelt"]);
            string setels = Convert.ToString(dtprintdetail.Rows[0]["segels"]);

            // Stored in the field rather than a local so the completed handler can choose the
            // report file after the worker finishes.
            billsize = Convert.ToInt32(dtprintdetail.Rows[0]["sanadsize"]);
            string phones = "";
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                phones = phone1 + "-" + phone2;
            }
            else
            {
                phones = phone1 + phone2;
            }
            string mobiles = "";
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mobiles = mobile1 + "-" + mobile2;
            }
            else
            {
                mobiles = mobile1 + mobile2;
            }
            if (!string.IsNullOrEmpty(setel))
            {
                setel = "س.ت:" + setel;
            }
            if (!string.IsNullOrEmpty(setels))
            {
                setels = "س.ص:" + setels;
            }

            string address111 = "";
            if (billsize != 2)
            {

                address111 = address;
                if (!string.IsNullOrEmpty(address))
                {
                    address111 += Environment.NewLine;
                }


                if (!string.IsNullOrEmpty(phones))
                    address111 += "Tel:" + phones;

                if (!string.IsNullOrEmpty(mobiles))
                    address111 += "   Mob:" + mobiles;

                if (!string.IsNullOrEmpty(setels))
                    address111 += Environment.NewLine + setels;


                if (!string.IsNullOrEmpty(setel))
                    address111 += "   " + setel;

            }
            else
            {
                address111 = address;
                if (!string.IsNullOrEmpty(address))
                {
                    address111 += Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(phone1))
                    address111 += "Tel:" + phone1;
                else if (!string.IsNullOrEmpty(phone2))
                    address111 += "Tel:" + phone2;

                if (!string.IsNullOrEmpty(mobile1))
                    address111 += "   Mob:" + mobile1;
                else if (!string.IsNullOrEmpty(mobile2))
                    address111 += "   Mob:" + mobile2;
            }
            string client_name = listmy[0].client;

            string title = "";

            if (f_bill_type == 1)
                title = "فاتورة مبيعات";
            else if (f_bill_type == 4)
                title = "فاتورة مرتجع مبيعات";



            int index_mry = 0;
            string curr_name = string.Empty;

            Currency_Class currency = new Currency_Class();
            currency.db = db;
            // The returned index selects from the five-entry currency list below, so it must be
            // between 0 and 4.
            index_mry = currency.getCurrencyindex(listd[0].curr);

            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq)); // دينار عراقي
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA)); // دولار أمري
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe)); //يورو
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE)); // درهم أماراتي
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia)); // ريال سعودي
            string total_arabic = string.Empty;
            // Any failure, including an index outside the list or a ras too large for decimal,
            // leaves the amount-in-words empty instead of stopping the print. For example, ras =
            // -250 is spelled as 250.
            try
            {
                var converter = new ToWord(Convert.ToDecimal(Math.Abs(ras)), currencies[index_mry]);
                total_arabic = converter.ConvertToArabic();
            }
            catch (Exception)
            {
                total_arabic = string.Empty;
            }

            // The currency name is looked up to an id, and that id to a symbol; if either query
            // finds no row, indexing Rows[0] throws.
            int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", listd[0].curr, false).Rows[0][0].ToString());
            string curr_symbol = Convert.ToString(db.pSelect("select curr_symbol from tbl_curr where curr_id=" + curr_id.ToString()).Rows[0][0].ToString());

            // All 29 slots, 0 through 28, are filled below, and each name must match a parameter
            // defined in the chosen report.
            param = new ReportParameter[29];

            if (f_is_cash)
                param[0] = new ReportParameter("title", (title + "  نقدا "));
            else
                param[0] = new ReportParameter("title", (title + "  آجل "));
            param[1] = new ReportParameter("notice", notice);

            param[2] = new ReportParameter("billno", listd[0].bill_no);
            param[3] = new ReportParameter("billdate", DateTime.Now.ToShortDateString());
            param[4] = new ReportParameter("billdiscount", listd[0].billDis);
            param[5] = new ReportParameter("billextra", listd[0].billExtra);
            param[6] = new ReportParameter("billvalue", (listd[0].sumSafi + " " + curr_symbol));


            param[7] = new ReportParameter("arabic", total_arabic);

            param[8] = new ReportParameter("user", frm_login.user_name);

            // The line-level and bill-level amounts are strings summed as doubles, e.g. penDis "5"
            // and billDis "10" give 15.
            double tdiscount = Convert.ToDouble(listd[0].penDis) + Convert.ToDouble(listd[0].billDis);
            param[9] = new ReportParameter("totaldiscount", tdiscount.ToString());

            double totalextra = Convert.ToDouble(listd[0].penExtra) + Convert.ToDouble(listd[0].billExtra);
            param[10] = new ReportParameter("totalextra", totalextra.ToString());

            param[11] = new ReportParameter("totalbill", listd[0].sumPen);

            param[12] = new ReportParameter("ras", ras.ToString() + " " + curr_symbol);


            // A credit sale prints nothing paid and the whole net sum as remaining; a cash sale
            // prints the reverse. Both use sumSafi and not the payment and remain held by the
            // form.
            if (f_is_cash == false)
            {
                param[13] = new ReportParameter("total_pay", "0");
                param[14] = new ReportParameter("total_remain", listd[0].sumSafi);
            }
            else
            {
                param[13] = new ReportParameter("total_pay", listd[0].sumSafi);
                param[14] = new ReportParameter("total_remain", "0");
            }
            param[15] = new ReportParameter("rastitle", "إجمالي ديون العميل");
            param[16] = new ReportParameter("client_name", listd[0].client);
            // The client is matched by name and the first row is used; a sale to no client prints
            // without an address and phone.
            DataTable cli1 = db.pSelect("select * from tbl_client where client_name=@client", "@client", listd[0].client, false);
            // When no client matches, the address and phone print as empty strings.
            string cli_add = cli1.Rows.Count > 0 ? Convert.ToString(cli1.Rows[0]["client_address"]) : "";
            string cli_mobile = cli1.Rows.Count > 0 ? Convert.ToString(cli1.Rows[0]["client_mobile"]) : "";
            param[17] = new ReportParameter("client_address", cli_add);
            param[18] = new ReportParameter("client_phone", cli_mobile);
            param[19] = new ReportParameter("client_type", "اسم العميل");
            param[20] = new ReportParameter("notice2", notice2);
            param[21] = new ReportParameter("bian", listd[0].bian);


            // Each stored value is an ARGB integer; only the RGB bytes become a hex code, so alpha
            // is dropped, e.g. 0xFF336699 gives "#336699". An empty color table throws here.
            DataTable dtcolor = db.pSelect("select * from tbl_color_bill");
            int top_r = Convert.ToInt32(dtcolor.Rows[0]["top_r"]);
            int top_r2 = Convert.ToInt32(dtcolor.Rows[0]["top_r2"]);
            int top_l = Convert.ToInt32(dtcolor.Rows[0]["top_l"]);
            int bottom_r = Convert.ToInt32(dtcolor.Rows[0]["bottom_r"]);
            int bottom_l = Convert.ToInt32(dtcolor.Rows[0]["bottom_l"]);
            int bottom_l2 = Convert.ToInt32(dtcolor.Rows[0]["bottom_l2"]);
            Color tr = Color.FromArgb(top_r);
            string codetr = tr.R.ToString("X2") + tr.G.ToString("X2") + tr.B.ToString("X2");
            Color tr2 = Color.FromArgb(top_r2);
            string codetr2 = tr2.R.ToString("X2") + tr2.G.ToString("X2") + tr2.B.ToString("X2");
            Color tl = Color.FromArgb(top_l);
            string codett = tl.R.ToString("X2") + tl.G.ToString("X2") + tl.B.ToString("X2");
            Color br = Color.FromArgb(bottom_r);
            string codebr = br.R.ToString("X2") + br.G.ToString("X2") + br.B.ToString("X2");
            Color bl = Color.FromArgb(bottom_l);
            string codebl = bl.R.ToString("X2") + bl.G.ToString("X2") + bl.B.ToString("X2");
            Color bl2 = Color.FromArgb(bottom_l2);
            string codebl2 = bl2.R.ToString("X2") + bl2.G.ToString("X2") + bl2.B.ToString("X2");

            param[22] = new ReportParameter("topr", ("#" + codetr));
            param[23] = new ReportParameter("topr2", ("#" + codetr2));
            param[24] = new ReportParameter("topl", ("#" + codett));
            param[25] = new ReportParameter("bottomr", ("#" + codebr));
            param[26] = new ReportParameter("bottoml", ("#" + codebl));
            param[27] = new ReportParameter("bottoml2", ("#" + codebl2));
            param[28] = new ReportParameter("est_date", "");
        }



        /// <summary>
        /// Runs on a thread-pool thread and touches no controls; it only reads the database and
        /// fills param and billsize for the completed handler.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            bool autoprint = Convert.ToBoolean(db.pSelect("select autoprint from tbl_print_setting").Rows[0][0]);

            if (autoprint)
                print(list, listmy);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The flag is read again because the completed handler only receives the worker's
            // shared fields; param != null also covers the case where print returned early.
            bool autoprint = Convert.ToBoolean(db.pSelect("select autoprint from tbl_print_setting").Rows[0][0]);

            if (autoprint && param != null)
            {
                // The layout must be chosen before SetParameters, because the parameters are
                // checked against the report that is loaded.
                reportviewerbills ff = new reportviewerbills(dt_p);
                if (billsize == 0)
                {
                    ff.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA4.rdlc";
                }
                else if (billsize == 1)
                {
                    ff.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA5.rdlc";
                }
                else
                {
                    ff.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbillssell8.rdlc";
                }


                DataTable dtprintdetail = db.pSelect("select * from tbl_print_setting");

                ff.reportViewer1.LocalReport.SetParameters(param);
                ff.DataTable1BindingSource.DataSource = dt_p;


                // A new PrinterSettings reports the system default printer, so the bill always
                // goes there with no printer dialog.
                System.Drawing.Printing.PrinterSettings ss = new System.Drawing.Printing.PrinterSettings();
                string printerName = ss.PrinterName;
                AutoPrint.Print(ff.reportViewer1.LocalReport, printerName);
            }
        }

        private void frm_result_Shown(object sender, EventArgs e)
        {

            // The IsBusy check keeps a second Shown event from starting the worker while it is
            // still running, since RunWorkerAsync would throw in that case.
            if (f_bill_type == 1 || f_bill_type == 19)
            {
                if (backgroundWorker1.IsBusy)
                    return;
                backgroundWorker1.RunWorkerAsync();
            }



        }

        private void panel10_Paint(object sender, PaintEventArgs e)
        {

        }

        private void shadi_Simple_Group3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void shadi_Label7_Click(object sender, EventArgs e)
        {

        }


    }
}
