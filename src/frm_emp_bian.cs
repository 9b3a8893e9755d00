/*
 * Shows one employee's stored salary breakdown for a chosen month, converted into a chosen
 * currency, and prints it as a report. Load fills the currency and month lists, and picking a
 * currency copies its rate into a hidden text box. Preview checks permission and input, then packs
 * month, year, employee id and rate into a one-item list for the background worker. DoWork calls
 * get_bian and stores the rows in the shared listresult field, and RunWorkerCompleted writes them
 * into the grid on the UI thread. Print rebuilds a table from the grid, so it reflects whatever
 * the last preview showed.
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
    public class frm_emp_bian : Form
    {
        /// <summary>
        /// Carries the four preview inputs from the UI thread to the background worker as one
        /// argument. btn_preview_Click wraps a single instance in a list, and
        /// backgroundWorker1_DoWork reads only element 0.
        /// </summary>
        public class Myclass
        {
            int _month;

            public int month
            {
                get { return _month; }
                set { _month = value; }
            }
            int _year;

            public int year
            {
                get { return _year; }
                set { _year = value; }
            }
            int _emp_id;

            public int emp_id
            {
                get { return _emp_id; }
                set { _emp_id = value; }
            }


            /// <summary>
            /// Rate of the target currency, read from txtCurValue. get_bian uses it as the "to"
            /// value in every conversion.
            /// </summary>
            double _curr_value_to;

            public double curr_value_to
            {
                get { return _curr_value_to; }
                set { _curr_value_to = value; }
            }
            public Myclass(int month, int year, int emp_id,double curr_value_to)
            {
                this.month = month;
                this.year = year;
                this.emp_id = emp_id;
                this.curr_value_to = curr_value_to;
            }

        }
        /// <summary>
        /// One database helper for the whole form. It is handed to each Users_class, Emp_class and
        /// Currency_Class created per call, so all queries go through this instance.
        /// </summary>
        database db;

        /// <summary>
        /// db is assigned before InitializeComponent and before Load, which queries it at once.
        /// </summary>
        public frm_emp_bian()
        {
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Written by DoWork on a worker thread and read by RunWorkerCompleted on the UI thread.
        /// get_bian returns either null (no stored salary) or a list of at least two rows (base
        /// salary and net).
        /// </summary>
        List<SafiWin> listresult = new List<SafiWin>();

        /// <summary>
        /// Fills the currency selector first so the rate box has a value, then lists the months
        /// that have stored calculations.
        /// </summary>
        private void frm_emp_bian_Load(object sender, EventArgs e)
        {
            DataTable dtcurr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dtcurr;
            // Selecting index 0 fires SelectedIndexChanged, which fills the hidden rate box before
            // any preview. DisplayMember is set before DataSource, whose first selection already
            // fires it, so that the handler reads the currency name. This requires tbl_curr to
            // have at least one row.
            cboCurrency.SelectedIndex = 0;

            // Each distinct month and year pair is shown as the month name, " - ", then the year.
            // btn_preview_Click splits on that separator and maps the name back through
            // getmontnum, so the two formats must stay in step. Sorting is by the sum month+year,
            // descending. For example, December 2020 scores 2032 and January 2021 scores 2022, so
            // December 2020 is listed first.
            DataTable dt = db.pSelect("select month,year from tbl_calculate group by month,year order by (month+year) desc");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string s =getmonth(Convert.ToInt32(dt.Rows[i]["month"])) +" - "+ Convert.ToString(dt.Rows[i]["year"]);
                cbomonth.Items.Add(s);
                 
            }
            // If nothing is stored, no month is selected. Preview then sees empty text, splits it
            // into one part and stops early.
            if (cbomonth.Items.Count > 0)
                cbomonth.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps 1–12 to the names that getmontnum reverses. Any other number gives an empty string,
        /// so that entry's text starts with " - ".
        /// </summary>
        public string getmonth(int month)
        {
            string monthnam = "";
            switch (month)
            {
                case 1:
                    monthnam = "كانون الثاني";
                    break;
                case 2:
                    monthnam = "شباط";
                    break;
                case 3:
                    monthnam = "آذار";
                    break;
                case 4:
                    monthnam = "نيسان";
                    break;
                case 5:
                    monthnam = "إيار";
                    break;
                case 6:
                    monthnam = "حزيران";
                    break;
                case 7:
                    monthnam = "تموز";
                    break;
                case 8:
                    monthnam = "آب";
                    break;
                case 9:
                    monthnam = "أيلول";
                    break;
                case 10:
                    monthnam = "تشرين أول";
                    break;
                case 11:
                    monthnam = "تشرين ثاني";
                    break;
                case 12:
                    monthnam = "كانون أول";
                    break;

            }
            return monthnam;
        }
        /// <summary>
        /// Inverse of getmonth, and the strings must match it exactly. Unmatched text yields 0. For
        /// example, an entry " - 2020" becomes "-2020", splits into "" and "2020", and gives month
        /// 0. That month then finds no row in get_bian.
        /// </summary>
        public int getmontnum(string month)
        {
            int monthnam = 0;
            switch (month)
            {
                case "كانون الثاني":
                    monthnam = 1;
                    break;
                case "شباط":
                    monthnam = 2;
                    break;
                case "آذار":
                    monthnam = 3;
                    break;
                case "نيسان":
                    monthnam = 4;
                    break;
                case "إيار":
                    monthnam = 5;
                    break;
                case "حزيران":
                    monthnam = 6;
                    break;
                case "تموز":
                    monthnam = 7;
                    break;
                case "آب":
                    monthnam = 8;
                    break;
                case "أيلول":
                    monthnam = 9;
                    break;
                case "تشرين أول":
                    monthnam = 10;
                    break;
                case "تشرين ثاني":
                    monthnam = 11;
                    break;
                case "كانون أول":
                    monthnam = 12;
                    break;
            }
            return monthnam;
        }

        /// <summary>
        /// Reads the rate stored for the currency name now shown. When no row comes back, Rows[0]
        /// throws and the rate falls back to "1", so txtCurValue always holds text after a
        /// selection.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                txtCurValue.Text = dt.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurValue.Text = "1";
            }
        }

        /// <summary>
        /// Enter opens the employee picker seeded with the typed text. After it closes, its
        /// emp_name replaces the box text, whatever the user did in the dialog.
        /// </summary>
        private void txtEmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                select_emp_frm ss = new select_emp_frm(txtEmp.Text);
                ss.ShowDialog();
                txtEmp.Text = ss.emp_name;

            }
        }

        /// <summary>
        /// Same picker flow as pressing Enter in txtEmp, started from the search button.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            select_emp_frm ss = new select_emp_frm(txtEmp.Text);
            ss.ShowDialog();
            txtEmp.Text = ss.emp_name;
        }

        /// <summary>
        /// The steps run in order: permission check, then the busy check so a click during a
        /// running lookup is ignored, then the grid and progress reset, then input checks. The
        /// permission key is the form name and button name joined by "_".
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class ucs = new Users_class() { db = db };
            if (!ucs.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message masage = new message("ليس لديك صلاحية الوصول ");
                masage.ShowDialog();
                return;
            }

            if (backgroundWorker1.IsBusy) return;
            dg_price.Rows.Clear();
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            if (string.IsNullOrEmpty(txtEmp.Text))
            {
                // The second call gives the balloon a 5000 ms duration.
                toolTipmessage.Show("الرجاء اختيار الموظف", txtEmp, 0);
                toolTipmessage.Show("الرجاء اختيار الموظف", txtEmp, 5000);
                return;
            }


            Emp_class eclc = new Emp_class();
            eclc.db = db;
            double curr_value = Convert.ToDouble(txtCurValue.Text);
            int emp_id = eclc.getEmptId(txtEmp.Text);
            // For example, "name - 2023" becomes "name-2023" and splits into the month name and
            // "2023". getmontnum turns the name into 1–12, and the year parses to 2023. Empty text
            // yields one part, so the method hides the bar and returns.
            string month = cbomonth.Text.Replace(" - ", "-");
            string[] dateds = month.Split('-');
            if (dateds.Length < 2)
            {
                progressBar1.Visible = false;
                return;
            }
            int month1=getmontnum(dateds[0]);
            int year1=Convert.ToInt32(dateds[1]);

            // Everything DoWork needs travels in this argument, because DoWork must not read
            // controls from its thread.
            List<Myclass> ss = new List<Myclass>();
            ss.Add(new Myclass(month1,year1,emp_id,curr_value));
            backgroundWorker1.RunWorkerAsync(ss);


        }

        /// <summary>
        /// Runs on a thread-pool thread. It reads only e.Argument and writes only listresult. An
        /// exception thrown by get_bian is delivered to RunWorkerCompleted as e.Error instead of
        /// crashing the form.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<Myclass> hh = new List<Myclass>();
            hh = (List<Myclass>)e.Argument;
            int month = hh[0].month;
            int year = hh[0].year;
            int emp_id = hh[0].emp_id;
            double curr_value_to = hh[0].curr_value_to;
            listresult = get_bian(month, year, emp_id, curr_value_to);
        }
        /// <summary>
        /// Builds the display rows. Base salary comes first, then one row for each non-zero
        /// id_prize, id_discount and id_self in each detail row, then the stored net amount last.
        /// Base salary and prize rows pass their amount as the second SafiWin argument. Deductions,
        /// advances and the net pass theirs as the third. Every amount is converted from the rate
        /// saved with its source record to curr_value_to and rounded to 3 decimals.
        /// </summary>
        private List<SafiWin> get_bian(int month, int year, int emp_id,double curr_value_to)
        {
            Currency_Class cuc = new Currency_Class();
            cuc.db = db;
            List<SafiWin> ls = new List<SafiWin>();
            // Only the first matching calculation row is used. Its curr_value is the "from" rate
            // for both salary and net.
            DataTable dt = db.pSelect("select * from tbl_calculate where month=" + month + " and year=" + year + " and emp_id="+emp_id);
            // calid stays 0 when no row matches (Rows[0] throws and the exception is swallowed) or
            // the stored id is 0. Either way the method returns null, which RunWorkerCompleted
            // reports as no stored salary.
            int calid = 0;
            try
            {
                calid = Convert.ToInt32(dt.Rows[0]["id"]);
            }
            catch (Exception)
            {
                
               
            }
            if(calid==0)
                return null;
          


            double curr_value_from = Convert.ToDouble(dt.Rows[0]["curr_value"]);
            double salary = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[0]["salary"]), curr_value_from, curr_value_to), 3);
            ls.Add(new SafiWin("الراتب الاساسي", salary, 0));

            // One detail row can reference a prize, a discount and an advance together, and each
            // non-zero reference adds its own row.
            DataTable dt2 = db.pSelect("select * from tbl_calculate_detail where id_calculate=" + calid);
            for (int s = 0; s < dt2.Rows.Count; s++)
            {
                // Reports the share of detail rows done. With 4 rows it sends 25, 50, 75 and 100.
                // The loop body only runs when Count > 0, so the division never divides by zero.
                backgroundWorker1.ReportProgress(((s+1) * 100)/dt2.Rows.Count);
                int id_prize = Convert.ToInt32(dt2.Rows[s]["id_prize"]);
                int id_discount = Convert.ToInt32(dt2.Rows[s]["id_discount"]);
                int id_self = Convert.ToInt32(dt2.Rows[s]["id_self"]);
                string name = "";
                double total = 0;

                // Two lookups per reference. The detail record gives the payment and its parent
                // id_emp_discount. The parent record gives the rate used as the "from" value of
                // the conversion.
                if (id_prize > 0)
                {
                    DataTable dt22 = db.pSelect("select * from tbl_emp_discount_detail where id=" + id_prize);
                    int det_id = Convert.ToInt32(dt22.Rows[0]["id_emp_discount"]);
                    DataTable dt3 = db.pSelect("select * from tbl_emp_discount where id=" + det_id);
                    int curr_id = Convert.ToInt32(dt3.Rows[0]["curr_id"]);
                    double curr_val = Convert.ToDouble(dt3.Rows[0]["curr_value"]);
                    total = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt22.Rows[0]["payment"]), curr_val ,curr_value_to), 3);
                    name = "مكافئات";

                    ls.Add(new SafiWin(name, total, 0));
                   
                }
                // Same two-step lookup as for prizes, but the converted amount goes into the third
                // SafiWin argument.
                if (id_discount > 0)
                {
                    DataTable dt22 = db.pSelect("select * from tbl_emp_discount_detail where id=" + id_discount);
                    int det_id = Convert.ToInt32(dt22.Rows[0]["id_emp_discount"]);
                    DataTable dt3 = db.pSelect("select * from tbl_emp_discount where id=" + det_id);
                    int curr_id = Convert.ToInt32(dt3.Rows[0]["curr_id"]);
                    double curr_val = Convert.ToDouble(dt3.Rows[0]["curr_value"]);
                    total = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt22.Rows[0]["payment"]), curr_val, curr_value_to), 3);
                    name = "حسميات";

                    ls.Add(new SafiWin(name, 0, total));
                   
                }
                // Same lookup again for advances, and the amount also goes into the third
                // argument.
                if (id_self > 0)
                {
                    DataTable dt22 = db.pSelect("select * from tbl_emp_discount_detail where id=" + id_self);
                    int det_id = Convert.ToInt32(dt22.Rows[0]["id_emp_discount"]);
                    DataTable dt3 = db.pSelect("select * from tbl_emp_discount where id=" + det_id);
                    int curr_id = Convert.ToInt32(dt3.Rows[0]["curr_id"]);
                    double curr_val = Convert.ToDouble(dt3.Rows[0]["curr_value"]);
                    total = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt22.Rows[0]["payment"]), curr_val ,curr_value_to), 3);
                    name = "سلفة";

                    ls.Add(new SafiWin(name, 0, total));
                    
                }


            }

            // The net is taken from the stored safi column and converted with the calculation
            // row's own rate. It is not recomputed from the rows above.
            double safi = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[0]["safi"]), curr_value_from, curr_value_to), 3);
            ls.Add(new SafiWin("الراتب الصافي", 0, safi));

            return ls;
        }
        /// <summary>
        /// Raised on the UI thread. Values run from 1 to 100, inside the Maximum of 100 set by
        /// preview.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes or throws. The grid is cleared first, so an
        /// error or a missing salary leaves it empty.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            if (e.Error != null)
            {
                progressBar1.Visible = false;
                return;
            }
            // null comes from get_bian when no stored calculation matches the employee, month and
            // year.
            if (listresult == null)
            {
                toolTipmessage.Show("لاتوجد رواتب مخزنة", txtEmp, 0);
                toolTipmessage.Show("لاتوجد رواتب مخزنة", txtEmp, 5000);
                return;
            }
            if (listresult.Count == 0)
            {                
                return;
            }
            try
            {
                // Adds all rows in one call and then fills them by index. Cells are addressed by
                // column Name, so these names must match the columns built in InitializeComponent.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception)
            {
                return;
            }
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                dg_price.Rows[i].Cells["cl_puls"].Value = listresult[i].win;
                dg_price.Rows[i].Cells["cl_minus"].Value = listresult[i].lose;
                dg_price.Columns["cl_type"].DefaultCellStyle.BackColor = Color.FromArgb(241, 224, 214);
                dg_price.Columns["cl_n"].DefaultCellStyle.BackColor = Color.FromArgb(223, 225, 227);
                dg_price.Columns["cl_puls"].DefaultCellStyle.BackColor = Color.FromArgb(223, 225, 227);
                dg_price.Columns["cl_minus"].DefaultCellStyle.BackColor = Color.FromArgb(223, 225, 227);

                // Highlights the net row, matched by the same literal that get_bian gives that
                // row.
                if (Convert.ToString(dg_price.Rows[i].Cells["cl_type"].Value).Equals("الراتب الصافي"))
                {
                    dg_price.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
                }
            }
           
            
            progressBar1.Visible = false;

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the print permission with the same form_button key scheme as preview. It then
        /// copies the grid into a four-column table by cell ColumnIndex, so the grid order (number,
        /// type, plus, minus) lines up with n, type, win, lose. An empty grid prints nothing.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class ucs = new Users_class() { db = db };
            if (!ucs.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id))
            {
                message masage = new message("ليس لديك صلاحية الوصول ");
                masage.ShowDialog();
                return;
            }

            DataTable dt1 = new DataTable();
            dt1.TableName = "xx";

            dt1.Columns.Add("n");
            dt1.Columns.Add("type");
            dt1.Columns.Add("win");
            dt1.Columns.Add("lose");

            DataRow drt;
            foreach (DataGridViewRow row in dg_price.Rows)
            {
                drt = dt1.NewRow();
                foreach (DataGridViewCell dc in row.Cells)
                {
                    drt[dc.ColumnIndex] = dc.Value;
                }
                dt1.Rows.Add(drt);
            }

            if (dt1.Rows.Count == 0)
                return;
            // The report header comes from the first row of tbl_print_setting. The logo bytes are
            // passed as Base64 text, or as an empty string when the column holds no bytes.
            DataTable dt8 = db.pSelect("select * from tbl_print_setting");
            byte[] image_byte = dt8.Rows[0]["logo"] as byte[];
            string img_logo = image_byte == null ? "" : Convert.ToBase64String(image_byte);
            string company = Convert.ToString(dt8.Rows[0]["company"]);
            string phone1 = Convert.ToString(dt8.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dt8.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dt8.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dt8.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dt8.Rows[0]["fax"]);
            string address = Convert.ToString(dt8.Rows[0]["address"]);
            string notice = Convert.ToString(dt8.Rows[0]["notice"]);
            string segelt = Convert.ToString(dt8.Rows[0]["segelt"]);
            string segels = Convert.ToString(dt8.Rows[0]["segels"]);
            string phonetotal = "";
            int defaultsize = Convert.ToInt32(dt8.Rows[0]["defaultsize"]);
            // For example, phones "111" and "222" give "111-222". If either is empty they are
            // simply joined, so only the non-empty one shows. Mobiles follow the same rule.
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                phonetotal = phone1 + "-" + phone2;
            }
            else
            {
                phonetotal = phone1 + phone2;
            }
            string mobiletotal = "";
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mobiletotal = mobile1 + "-" + mobile2;
            }
            else
            {
                mobiletotal = mobile1 + mobile2;
            }
            // Each registration value gets its label prefix only when it is present, so empty
            // values stay empty on the report.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }


            // Exactly 21 parameters, indices 0 to 20, are all filled. Several are passed as empty
            // strings, and the two column headers are "+" and "-".
            Microsoft.Reporting.WinForms.ReportParameter[] paramarr = new Microsoft.Reporting.WinForms.ReportParameter[21];
            paramarr[0] = new ReportParameter("title", "كشف راتب الموظف/ة" + txtEmp.Text);
            paramarr[1] = new ReportParameter("branch", "");
            paramarr[2] = new ReportParameter("company", company);
            paramarr[3] = new ReportParameter("phone", phonetotal);
            paramarr[4] = new ReportParameter("mobile", mobiletotal);
            paramarr[5] = new ReportParameter("fax", fax);
            paramarr[6] = new ReportParameter("segelt", segelt);
            paramarr[7] = new ReportParameter("segels", segels);
            paramarr[8] = new ReportParameter("address", address);
            paramarr[9] = new ReportParameter("notice", notice);
            paramarr[10] = new ReportParameter("logo", img_logo);
            paramarr[11] = new ReportParameter("subtitle", " عن الشهر :" + cbomonth.Text);
            paramarr[12] = new ReportParameter("curr", "العملة : " + cboCurrency.Text);
            paramarr[13] = new ReportParameter("paytype", "");
            paramarr[14] = new ReportParameter("coast", "");
            paramarr[15] = new ReportParameter("inout", "");
            paramarr[16] = new ReportParameter("ras", "");
            paramarr[17] = new ReportParameter("arabic", "");
            paramarr[18] = new ReportParameter("acount", "");
            paramarr[19] = new ReportParameter("clwin", "+");
            paramarr[20] = new ReportParameter("cllose", "-");

            reportviewersafiwin rep = new reportviewersafiwin(dt1);
            // defaultsize 0 picks the A4 layout and 1 the A5 layout. Any other value leaves
            // ReportEmbeddedResource unchanged here.
            if (defaultsize == 0)
            {
                rep.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportwinsA4.rdlc";
            }
            else if (defaultsize == 1)
            {
                rep.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportwinsA5.rdlc";
            }
            rep.reportViewer1.LocalReport.SetParameters(paramarr);
            rep.ShowDialog();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work anywhere on the form: Escape closes, Ctrl+S
        /// previews and Ctrl+P prints. The handlers are called with null sender and args, which
        /// they do not read.
        /// </summary>
        private void frm_emp_bian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);

            }
            else if (e.Control && e.KeyCode.ToString() == "P")//طباعة
            {
                btn_print_Click(null, null);
            }
        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txtEmp;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ToolTip toolTip5;
        private Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private DataGridView dg_price;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ToolTip tool_tip_find;
        private ImageList imageList1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private TableLayoutPanel tableLayoutPanel1;
        private BackgroundWorker backgroundWorker1;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private ToolTip toolTip3;
        private ToolTip toolTip4;
        private ToolTip toolTip6;
        private ToolTip toolTipmessage;
        private ToolTip tool_tip_clear;
        private ToolTip tool_tip_set;
        private ToolTip tool_tip_max;
        private ToolTip tool_tip_perv;
        private ToolTip tool_tip_next;
        private ToolStripMenuItem dgToolsToolStripMenuItem;
        private ContextMenuStrip menu_dg_tools;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ComboBox cbomonth;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group16;
        private TextBox txtCurValue;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_type;
        private DataGridViewTextBoxColumn cl_puls;
        private DataGridViewTextBoxColumn cl_minus;
        private ToolTip toolTip7;
        private IContainer components = null;

        /// <summary>
        /// Disposing components also disposes the tool tips, image list, context menu and the
        /// groups and buttons constructed with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row table layout. The rows hold the title band, the
        /// employee/currency/month filter band, the grid with its progress bar, and the button
        /// panel. The rate box and its label are hidden. It also attaches every event handler used
        /// above, including the worker's three events, and the worker reports progress.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_emp_bian));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cbomonth = new ComboBox();
            shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboCurrency = new ComboBox();
            shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtEmp = new TextBox();
            shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            toolTip5 = new ToolTip(components);
            panel1 = new Panel();
            btn_print = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_close = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_preview = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            progressBar1 = new NewProgressBar();
            dg_price = new DataGridView();
            cl_n = new DataGridViewTextBoxColumn();
            cl_type = new DataGridViewTextBoxColumn();
            cl_puls = new DataGridViewTextBoxColumn();
            cl_minus = new DataGridViewTextBoxColumn();
            shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group16 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtCurValue = new TextBox();
            shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            tool_tip_find = new ToolTip(components);
            imageList1 = new ImageList(components);
            shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            tableLayoutPanel1 = new TableLayoutPanel();
            backgroundWorker1 = new BackgroundWorker();
            toolTip1 = new ToolTip(components);
            toolTip2 = new ToolTip(components);
            toolTip3 = new ToolTip(components);
            toolTip4 = new ToolTip(components);
            toolTip6 = new ToolTip(components);
            toolTipmessage = new ToolTip(components);
            tool_tip_clear = new ToolTip(components);
            tool_tip_set = new ToolTip(components);
            tool_tip_max = new ToolTip(components);
            tool_tip_perv = new ToolTip(components);
            tool_tip_next = new ToolTip(components);
            dgToolsToolStripMenuItem = new ToolStripMenuItem();
            menu_dg_tools = new ContextMenuStrip(components);
            toolTip7 = new ToolTip(components);
            shadi_Simple_Group4.SuspendLayout();
            ((ISupportInitialize)shadi_Label5).BeginInit();
            shadi_Simple_Group2.SuspendLayout();
            ((ISupportInitialize)shadi_Label2).BeginInit();
            shadi_Simple_Group8.SuspendLayout();
            shadi_Simple_Group9.SuspendLayout();
            ((ISupportInitialize)shadi_Label3).BeginInit();
            panel1.SuspendLayout();
            shadi_Simple_Group1.SuspendLayout();
            ((ISupportInitialize)dg_price).BeginInit();
            shadi_Simple_Group12.SuspendLayout();
            ((ISupportInitialize)shadi_Label1).BeginInit();
            shadi_Simple_Group16.SuspendLayout();
            ((ISupportInitialize)shadi_Label7).BeginInit();
            shadi_Simple_Group3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            menu_dg_tools.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group4
            // 
            shadi_Simple_Group4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group4.BackColor = Color.Transparent;
            shadi_Simple_Group4.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group4.Color2 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group4.Controls.Add(shadi_Label5);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group2);
            shadi_Simple_Group4.Controls.Add(shadi_Label2);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group8);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button5);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group9);
            shadi_Simple_Group4.Controls.Add(shadi_Label3);
            shadi_Simple_Group4.Location = new Point(3, 0);
            shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            shadi_Simple_Group4.Size = new Size(1321, 66);
            shadi_Simple_Group4.TabIndex = 0;
            // 
            // shadi_Label5
            // 
            shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label5.Animation = true;
            shadi_Label5.BackColor = Color.Transparent;
            shadi_Label5.Button_Text = ":الشهر";
            shadi_Label5.Color_Main = Color.DarkSlateBlue;
            shadi_Label5.Color_Out = Color.White;
            shadi_Label5.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label5.Location = new Point(520, 20);
            shadi_Label5.Name = "shadi_Label5";
            shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label5.Size = new Size(58, 28);
            shadi_Label5.TabIndex = 98;
            shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            shadi_Simple_Group2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group2.BackColor = Color.Transparent;
            shadi_Simple_Group2.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group2.Color2 = Color.White;
            shadi_Simple_Group2.Controls.Add(cbomonth);
            shadi_Simple_Group2.Location = new Point(261, 12);
            shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            shadi_Simple_Group2.Size = new Size(253, 42);
            shadi_Simple_Group2.TabIndex = 99;
            // 
            // cbomonth
            // 
            cbomonth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbomonth.DisplayMember = "Arabic1CurrencyName";
            cbomonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cbomonth.FlatStyle = FlatStyle.Flat;
            cbomonth.Font = new Font("Times New Roman", 12F);
            cbomonth.FormattingEnabled = true;
            cbomonth.Location = new Point(8, 6);
            cbomonth.Name = "cbomonth";
            cbomonth.RightToLeft = RightToLeft.Yes;
            cbomonth.Size = new Size(237, 30);
            cbomonth.TabIndex = 2;
            cbomonth.ValueMember = "CurrencyID";
            // 
            // shadi_Label2
            // 
            shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label2.Animation = true;
            shadi_Label2.BackColor = Color.Transparent;
            shadi_Label2.Button_Text = ":العملة";
            shadi_Label2.Color_Main = Color.DarkSlateBlue;
            shadi_Label2.Color_Out = Color.White;
            shadi_Label2.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label2.Location = new Point(843, 18);
            shadi_Label2.Name = "shadi_Label2";
            shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label2.Size = new Size(58, 28);
            shadi_Label2.TabIndex = 94;
            shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            shadi_Simple_Group8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group8.BackColor = Color.Transparent;
            shadi_Simple_Group8.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group8.Color2 = Color.White;
            shadi_Simple_Group8.Controls.Add(cboCurrency);
            shadi_Simple_Group8.Location = new Point(584, 12);
            shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            shadi_Simple_Group8.Size = new Size(253, 42);
            shadi_Simple_Group8.TabIndex = 95;
            // 
            // cboCurrency
            // 
            cboCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCurrency.DisplayMember = "Arabic1CurrencyName";
            cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrency.FlatStyle = FlatStyle.Flat;
            cboCurrency.Font = new Font("Times New Roman", 12F);
            cboCurrency.FormattingEnabled = true;
            cboCurrency.Location = new Point(8, 6);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.RightToLeft = RightToLeft.Yes;
            cboCurrency.Size = new Size(237, 30);
            cboCurrency.TabIndex = 2;
            cboCurrency.ValueMember = "CurrencyID";
            cboCurrency.SelectedIndexChanged += new EventHandler(cboCurrency_SelectedIndexChanged);
            // 
            // shadi_Round_Button5
            // 
            shadi_Round_Button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button5.BackColor = Color.Transparent;
            shadi_Round_Button5.Caption = "";
            shadi_Round_Button5.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button5.Cursor = Cursors.Hand;
            shadi_Round_Button5.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button5.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button5.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button5.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button5.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button5.Image = Properties.Resources.search;
            shadi_Round_Button5.Image_Left_Migra = 2;
            shadi_Round_Button5.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            shadi_Round_Button5.Image_Top_Migra = 0;
            shadi_Round_Button5.Location = new Point(927, 12);
            shadi_Round_Button5.Name = "shadi_Round_Button5";
            shadi_Round_Button5.Size = new Size(40, 42);
            shadi_Round_Button5.String_Left_Migra = 0;
            shadi_Round_Button5.String_Top_Migra = 2;
            shadi_Round_Button5.TabIndex = 70;
            shadi_Round_Button5.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button5.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button5.Click += new EventHandler(shadi_Round_Button5_Click);
            // 
            // shadi_Simple_Group9
            // 
            shadi_Simple_Group9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group9.BackColor = Color.Transparent;
            shadi_Simple_Group9.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group9.Color2 = Color.White;
            shadi_Simple_Group9.Controls.Add(txtEmp);
            shadi_Simple_Group9.Location = new Point(971, 12);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new Size(253, 42);
            shadi_Simple_Group9.TabIndex = 69;
            // 
            // txtEmp
            // 
            txtEmp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtEmp.BorderStyle = BorderStyle.None;
            txtEmp.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEmp.Location = new Point(8, 9);
            txtEmp.Name = "txtEmp";
            txtEmp.RightToLeft = RightToLeft.Yes;
            txtEmp.Size = new Size(234, 23);
            txtEmp.TabIndex = 1;
            txtEmp.TextAlign = HorizontalAlignment.Center;
            txtEmp.KeyDown += new KeyEventHandler(txtEmp_KeyDown);
            // 
            // shadi_Label3
            // 
            shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label3.Animation = true;
            shadi_Label3.BackColor = Color.Transparent;
            shadi_Label3.Button_Text = ":الموظف";
            shadi_Label3.Color_Main = Color.DarkSlateBlue;
            shadi_Label3.Color_Out = Color.White;
            shadi_Label3.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label3.Location = new Point(1235, 18);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label3.Size = new Size(82, 28);
            shadi_Label3.TabIndex = 68;
            shadi_Label3.TabStop = false;
            // 
            // toolTip5
            // 
            toolTip5.IsBalloon = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_print);
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_preview);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 785);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(1329, 65);
            panel1.TabIndex = 31;
            // 
            // btn_print
            // 
            btn_print.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_print.BackColor = Color.Transparent;
            btn_print.Caption = "طباعة";
            btn_print.Color1 = Color.FromArgb(197, 197, 247);
            btn_print.Cursor = Cursors.Hand;
            btn_print.Down_Color = Color.FromArgb(220, 220, 228);
            btn_print.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_print.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_print.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_print.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_print.Image = Properties.Resources.printer;
            btn_print.Image_Left_Migra = 0;
            btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            btn_print.Image_Top_Migra = 0;
            btn_print.Location = new Point(1011, 8);
            btn_print.Name = "btn_print";
            btn_print.Size = new Size(100, 46);
            btn_print.String_Left_Migra = 0;
            btn_print.String_Top_Migra = 0;
            btn_print.TabIndex = 30;
            btn_print.Up_Color = Color.FromArgb(228, 228, 248);
            btn_print.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_print.Click += new EventHandler(btn_print_Click);
            // 
            // btn_close
            // 
            btn_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_close.BackColor = Color.Transparent;
            btn_close.Caption = "إغلاق";
            btn_close.Color1 = Color.FromArgb(197, 197, 247);
            btn_close.Cursor = Cursors.Hand;
            btn_close.Down_Color = Color.FromArgb(220, 220, 228);
            btn_close.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_close.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_close.Image = (Image)resources.GetObject("btn_close.Image");
            btn_close.Image_Left_Migra = 0;
            btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            btn_close.Image_Top_Migra = 0;
            btn_close.Location = new Point(1117, 8);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(100, 46);
            btn_close.String_Left_Migra = 0;
            btn_close.String_Top_Migra = 0;
            btn_close.TabIndex = 24;
            btn_close.Up_Color = Color.FromArgb(228, 228, 248);
            btn_close.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_close.Click += new EventHandler(btn_close_Click);
            // 
            // btn_preview
            // 
            btn_preview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_preview.BackColor = Color.Transparent;
            btn_preview.Caption = "معاينة";
            btn_preview.Color1 = Color.FromArgb(197, 197, 247);
            btn_preview.Cursor = Cursors.Hand;
            btn_preview.Down_Color = Color.FromArgb(220, 220, 228);
            btn_preview.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_preview.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_preview.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_preview.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_preview.Image = Properties.Resources.preview2;
            btn_preview.Image_Left_Migra = 0;
            btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            btn_preview.Image_Top_Migra = 0;
            btn_preview.Location = new Point(1224, 8);
            btn_preview.Name = "btn_preview";
            btn_preview.Size = new Size(100, 46);
            btn_preview.String_Left_Migra = 0;
            btn_preview.String_Top_Migra = 2;
            btn_preview.TabIndex = 29;
            btn_preview.Up_Color = Color.FromArgb(228, 228, 248);
            btn_preview.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_preview.Click += new EventHandler(btn_preview_Click);
            // 
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = Color.Transparent;
            shadi_Simple_Group1.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = Color.White;
            shadi_Simple_Group1.Controls.Add(progressBar1);
            shadi_Simple_Group1.Controls.Add(dg_price);
            shadi_Simple_Group1.Location = new Point(3, 145);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new Size(1329, 634);
            shadi_Simple_Group1.TabIndex = 32;
            // 
            // progressBar1
            // 
            progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar1.BackColor = Color.FromArgb(192, 192, 255);
            progressBar1.Location = new Point(0, 4);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(1326, 10);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 39;
            progressBar1.Visible = false;
            // 
            // dg_price
            // 
            dg_price.AllowUserToAddRows = false;
            dg_price.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_price.BackgroundColor = Color.White;
            dg_price.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = Color.Black;
            headerStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dg_price.ColumnHeadersDefaultCellStyle = headerStyle;
            dg_price.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_price.Columns.AddRange(new DataGridViewColumn[] { cl_n, cl_type, cl_puls, cl_minus });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Times New Roman", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.MediumSlateBlue;
            cellStyle.SelectionForeColor = Color.White;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dg_price.DefaultCellStyle = cellStyle;
            dg_price.Location = new Point(3, 20);
            dg_price.MultiSelect = false;
            dg_price.Name = "dg_price";
            dg_price.ReadOnly = true;
            dg_price.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dg_price.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dg_price.RowHeadersVisible = false;
            dg_price.RowTemplate.Height = 26;
            dg_price.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg_price.Size = new Size(1317, 608);
            dg_price.TabIndex = 2;
            // 
            // cl_n
            // 
            cl_n.HeaderText = "م";
            cl_n.Name = "cl_n";
            cl_n.ReadOnly = true;
            cl_n.Width = 50;
            // 
            // cl_type
            // 
            cl_type.HeaderText = "النوع";
            cl_type.Name = "cl_type";
            cl_type.ReadOnly = true;
            cl_type.Width = 200;
            // 
            // cl_puls
            // 
            cl_puls.HeaderText = "+";
            cl_puls.Name = "cl_puls";
            cl_puls.ReadOnly = true;
            cl_puls.Width = 150;
            // 
            // cl_minus
            // 
            cl_minus.HeaderText = "-";
            cl_minus.Name = "cl_minus";
            cl_minus.ReadOnly = true;
            cl_minus.Width = 150;
            // 
            // shadi_Simple_Group12
            // 
            shadi_Simple_Group12.BackColor = Color.Transparent;
            shadi_Simple_Group12.Color1 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group12.Color2 = Color.FromArgb(187, 187, 237);
            shadi_Simple_Group12.Controls.Add(shadi_Label1);
            shadi_Simple_Group12.Controls.Add(shadi_Simple_Group16);
            shadi_Simple_Group12.Controls.Add(shadi_Label7);
            shadi_Simple_Group12.Dock = DockStyle.Fill;
            shadi_Simple_Group12.Location = new Point(3, 3);
            shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            shadi_Simple_Group12.Size = new Size(1329, 64);
            shadi_Simple_Group12.TabIndex = 38;
            // 
            // shadi_Label1
            // 
            shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label1.Animation = true;
            shadi_Label1.BackColor = Color.Transparent;
            shadi_Label1.Button_Text = ":التعادل";
            shadi_Label1.Color_Main = Color.DarkSlateBlue;
            shadi_Label1.Color_Out = Color.White;
            shadi_Label1.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label1.Location = new Point(366, 20);
            shadi_Label1.Name = "shadi_Label1";
            shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label1.Size = new Size(56, 28);
            shadi_Label1.TabIndex = 97;
            shadi_Label1.TabStop = false;
            shadi_Label1.Visible = false;
            // 
            // shadi_Simple_Group16
            // 
            shadi_Simple_Group16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group16.BackColor = Color.Transparent;
            shadi_Simple_Group16.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group16.Color2 = Color.White;
            shadi_Simple_Group16.Controls.Add(txtCurValue);
            shadi_Simple_Group16.Location = new Point(133, 11);
            shadi_Simple_Group16.Name = "shadi_Simple_Group16";
            shadi_Simple_Group16.Size = new Size(227, 42);
            shadi_Simple_Group16.TabIndex = 96;
            shadi_Simple_Group16.Visible = false;
            // 
            // txtCurValue
            // 
            txtCurValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCurValue.BorderStyle = BorderStyle.None;
            txtCurValue.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCurValue.Location = new Point(4, 9);
            txtCurValue.Name = "txtCurValue";
            txtCurValue.RightToLeft = RightToLeft.Yes;
            txtCurValue.Size = new Size(220, 23);
            txtCurValue.TabIndex = 2;
            txtCurValue.TextAlign = HorizontalAlignment.Center;
            // 
            // shadi_Label7
            // 
            shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            shadi_Label7.Animation = true;
            shadi_Label7.BackColor = Color.Transparent;
            shadi_Label7.Button_Text = "كشف راتب";
            shadi_Label7.Color_Main = Color.Maroon;
            shadi_Label7.Color_Out = Color.White;
            shadi_Label7.Dock = DockStyle.Fill;
            shadi_Label7.FONT = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            shadi_Label7.Location = new Point(0, 0);
            shadi_Label7.Margin = new Padding(1);
            shadi_Label7.Name = "shadi_Label7";
            shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            shadi_Label7.Size = new Size(1329, 64);
            shadi_Label7.TabIndex = 5;
            shadi_Label7.TabStop = false;
            // 
            // tool_tip_find
            // 
            tool_tip_find.IsBalloon = true;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "clientone.png");
            // 
            // shadi_Simple_Group3
            // 
            shadi_Simple_Group3.BackColor = Color.Transparent;
            shadi_Simple_Group3.Color1 = Color.Transparent;
            shadi_Simple_Group3.Color2 = Color.Transparent;
            shadi_Simple_Group3.Controls.Add(shadi_Simple_Group4);
            shadi_Simple_Group3.Dock = DockStyle.Fill;
            shadi_Simple_Group3.Location = new Point(3, 73);
            shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            shadi_Simple_Group3.Size = new Size(1329, 66);
            shadi_Simple_Group3.TabIndex = 33;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group12, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 3);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group1, 0, 2);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group3, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 72F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 71F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(1335, 853);
            tableLayoutPanel1.TabIndex = 36;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // tool tips
            // 
            toolTip1.IsBalloon = true;
            toolTip2.IsBalloon = true;
            toolTip3.IsBalloon = true;
            toolTip4.IsBalloon = true;
            toolTip6.IsBalloon = true;
            toolTipmessage.IsBalloon = true;
            tool_tip_clear.IsBalloon = true;
            tool_tip_set.IsBalloon = true;
            tool_tip_max.IsBalloon = true;
            tool_tip_perv.IsBalloon = true;
            tool_tip_next.IsBalloon = true;
            // 
            // dgToolsToolStripMenuItem
            // 
            dgToolsToolStripMenuItem.CheckOnClick = true;
            dgToolsToolStripMenuItem.Name = "dgToolsToolStripMenuItem";
            dgToolsToolStripMenuItem.Size = new Size(135, 24);
            dgToolsToolStripMenuItem.Text = "sdfds";
            // 
            // menu_dg_tools
            // 
            menu_dg_tools.Items.AddRange(new ToolStripItem[] { dgToolsToolStripMenuItem });
            menu_dg_tools.Name = "menu_dg_tools";
            menu_dg_tools.RenderMode = ToolStripRenderMode.Professional;
            menu_dg_tools.ShowCheckMargin = true;
            menu_dg_tools.Size = new Size(136, 28);
            // 
            // toolTip7
            // 
            toolTip7.IsBalloon = true;
            // 
            // frm_emp_bian
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.ClientSize = new Size(1335, 853);
            this.Controls.Add(tableLayoutPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "frm_emp_bian";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(frm_emp_bian_Load);
            this.KeyDown += new KeyEventHandler(frm_emp_bian_KeyDown);
            shadi_Simple_Group4.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label5).EndInit();
            shadi_Simple_Group2.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label2).EndInit();
            shadi_Simple_Group8.ResumeLayout(false);
            shadi_Simple_Group9.ResumeLayout(false);
            shadi_Simple_Group9.PerformLayout();
            ((ISupportInitialize)shadi_Label3).EndInit();
            panel1.ResumeLayout(false);
            shadi_Simple_Group1.ResumeLayout(false);
            ((ISupportInitialize)dg_price).EndInit();
            shadi_Simple_Group12.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label1).EndInit();
            shadi_Simple_Group16.ResumeLayout(false);
            shadi_Simple_Group16.PerformLayout();
            ((ISupportInitialize)shadi_Label7).EndInit();
            shadi_Simple_Group3.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            menu_dg_tools.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
