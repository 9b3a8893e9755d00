/*
 * Finds gaps in bill and voucher numbering and lists each missing number with its type and year.
 * On load every type in the two checked lists is checked. The preview button turns the checked
 * positions into per-type SQL conditions, packs them into a Myclass inside a list and starts
 * backgroundWorker1. On the worker thread, get_lost reads each type's rows and asks prev_id or
 * prev_id_sanad for the preceding number, recording every skipped number in between into
 * listresult. When the worker completes, the grid is filled and colored from listresult, which the
 * expand icon and the print button later reuse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;



namespace Melrero
{
    public partial class frm_lost_record : Form
    {
       
         /// <summary>
         /// Database helper created in the constructor and shared by the permission checks, the
         /// worker-thread queries in get_lost and the print-settings query.
         /// </summary>
         private database db;
         //تعريف قائمة السجلات المفقودة التي سيتم تصدير اليها البيانات من دالة البحث 
         private List<LostRecord> listresult = new List<LostRecord>();
         public frm_lost_record()
         {
            db = new database();
            InitializeComponent();
        }

      /// <summary>
      /// Starts a search and returns at once: after the permission check it maps each checked list
      /// item to a type condition and hands the conditions to backgroundWorker1; results arrive in
      /// backgroundWorker1_RunWorkerCompleted. Ctrl+S also calls it with null arguments, which it
      /// never reads.
      /// </summary>
      private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class USER = new Users_class();
            USER.db = db;
            // The permission key is the form name, an underscore and the button name, here
            // frm_lost_record_btn_preview; a false result shows the access-denied message and
            // stops before any work starts.
            if (USER.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a second click
            // or Ctrl+S during a search is ignored, and the grid of the running search is left
            // alone.
            if (backgroundWorker1.IsBusy) return;

            // Clearing here hides the previous results while the new search runs; listresult
            // itself is only replaced when the worker finishes without error.
            dg_price.Rows.Clear();
            //تعريف شروط لجميع أنواع الفواتير 
            string sell_bill_con = "f_bill_type=-111";
            string buy_bill_con = "f_bill_type=-111";
            string first_buy_bill_con = "f_bill_type=-111";
            string re_sell_bill_con = "f_bill_type=-111";
            string re_buy_bill_con = "f_bill_type=-111";
            string output_bill_con = "f_bill_type=-111";
            string input_bill_con = "f_bill_type=-111";
            string monakala_bill_con = "f_bill_type=-111";
            // اضافة فاتورة المبيعات النقدية 
            string cash_bill_con = "f_bill_type=-111";
            // Every condition starts at the -111 default and only checked items overwrite theirs,
            // so get_lost still queries unchecked types, using that default condition.
            if (checkedListBox1.CheckedItems.Count != 0)
            {
                // The loop walks only the checked items and maps each one to its position in the
                // full list, so the mapping below depends on the item order set in the designer;
                // reordering or inserting items there changes which condition each item sets.
                for (int ii = 0; ii < checkedListBox1.CheckedItems.Count; ii++)
                {
                    // IndexOf matches by caption text, so if two items shared a caption both would
                    // resolve to the first one's position.
                    int index = checkedListBox1.Items.IndexOf(checkedListBox1.CheckedItems[ii].ToString());
                    // Position to type code: 0→1, 1→2, 2→3, 3→4, 4→5; position 5 sets
                    // output_bill_con to type 7 and position 6 sets input_bill_con to type 6; 7→8
                    // and 8→19.
                    if (index == 0)
                        sell_bill_con = "f_bill_type=1";
                    else if (index == 1)
                        buy_bill_con = "f_bill_type=2";
                    else if (index == 2)
                        first_buy_bill_con = "f_bill_type=3";
                    else if (index == 3)
                        re_sell_bill_con = "f_bill_type=4";
                    else if (index == 4)
                        re_buy_bill_con = "f_bill_type=5";
                    else if (index == 5)
                        output_bill_con = "f_bill_type=7";
                    else if (index == 6)
                        input_bill_con = "f_bill_type=6";
                    else if (index == 7)
                        monakala_bill_con = "f_bill_type=8";
                     else if (index == 8)
                        cash_bill_con = "f_bill_type=19";
                }
            }

            //تعريف شروط في جميع أنواع السندات
            string sand_d_type_con = "f_sanad_type=-111";
            string sand_k_type_con = "f_sanad_type=-111";
            string sand_deon_type_con = "f_sanad_type=-111";
            string sand_ef_type_con = "f_sanad_type=-111";
            string sand_dept_type_con = "f_sanad_type=-111";
            string sand_sah_type_con = "f_sanad_type=-111";
            // Same positional mapping for vouchers: position 0 (receipt) sets sand_k_type_con to
            // 9, position 1 (payment) sets sand_d_type_con to 10, and positions 2 to 5 set the ef,
            // deon, dept and sah conditions to 11, 12, 13 and 14.
            if (checkedListBox2.CheckedItems.Count != 0)
            {
                for (int ii = 0; ii < checkedListBox2.CheckedItems.Count; ii++)
                {
                    int index = checkedListBox2.Items.IndexOf(checkedListBox2.CheckedItems[ii].ToString());
                    if (index == 0)
                        sand_k_type_con = "f_sanad_type=9"; else if (index == 1)
                        sand_d_type_con = "f_sanad_type=10"; else if (index == 2)
                        sand_ef_type_con = "f_sanad_type=11"; else if (index == 3)
                        sand_deon_type_con = "f_sanad_type=12"; else if (index == 4)
                        sand_dept_type_con = "f_sanad_type=13"; else if (index == 5)
                        sand_sah_type_con = "f_sanad_type=14";
                }
            }
            //ترتيب البيانات لتصديرها إلى دالة البحث
            List<Myclass> x = new List<Myclass>();

            // Made visible before the worker starts; backgroundWorker1_RunWorkerCompleted hides it
            // again once the results are handled.
            this.progressBar1.Visible = true;
            // Myclass takes fifteen strings by position, voucher conditions first and bill
            // conditions after; swapping two arguments still compiles and silently swaps which
            // query uses which condition.
            x.Add(new Myclass(sand_k_type_con, sand_d_type_con, sand_ef_type_con, sand_deon_type_con, sand_dept_type_con, sand_sah_type_con,
                sell_bill_con, buy_bill_con, first_buy_bill_con, re_sell_bill_con, re_buy_bill_con,
                output_bill_con, input_bill_con, monakala_bill_con, cash_bill_con));
            // The list becomes e.Argument in backgroundWorker1_DoWork, which reads only its first
            // element.
            backgroundWorker1.RunWorkerAsync(x);
        }

        /// <summary>
        /// Checking every item on load means the first preview searches all nine bill types and all
        /// six voucher types unless the user unchecks some.
        /// </summary>
        private void frm_lost_record_Load(object sender, EventArgs e)
        {
            //كبس جميع الفواتير والسندات ليتم البحث عنها 
            for( int i=0;i<checkedListBox1.Items.Count;i++)
                checkedListBox1.SetItemChecked(i, true);
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
                checkedListBox2.SetItemChecked(i, true);
        }

        //كلاس لتصدير وارد البيانات إلى دالة البحث
        public class Myclass
        {
            /// <summary>
            /// Each property holds a ready-made WHERE fragment for one document type, either a type
            /// code or the -111 default; get_lost appends them to its SQL text as they are.
            /// </summary>
            public string sand_k_type_con { get; set; }

            public string sand_d_type_con { get; set; }

            public string sand_ef_type_con { get; set; }

            public string sand_deon_type_con { get; set; }

            public string sand_dept_type_con { get; set; }

            public string sand_sah_type_con { get; set; }

            public string sell_bill_type_con { get; set; }

            public string buy_bill_type_con { get; set; }

            public string first_buy_bill_type_con { get; set; }

            public string re_sell_bill_type_con { get; set; }

            public string re_buy_bill_type_con { get; set; }

            public string output_bill_type_con { get; set; }

            public string input_bill_type_con { get; set; }

            public string monakala_bill_type_con { get; set; }

            public string cash_bill_type_con { get; set; }



        

            /// <summary>
            /// Copies its fifteen arguments to the same-named properties; the parameter order,
            /// vouchers then bills, matches the call in btn_preview_Click.
            /// </summary>
            public Myclass(
                string sand_k_type_con,
                string sand_d_type_con,
                string sand_ef_type_con,

                string sand_deon_type_con,
                string sand_dept_type_con,
                string sand_sah_type_con,

                string sell_bill_type_con,
                string buy_bill_type_con,
                string first_buy_bill_type_con,
                string re_sell_bill_type_con,
                string re_buy_bill_type_con,
                string output_bill_type_con,
                string input_bill_type_con,
                string monakala_bill_type_con,
                string cash_bill_type_con
                )

            {
                this.sand_k_type_con = sand_k_type_con;
                this.sand_d_type_con = sand_d_type_con;
                this.sand_ef_type_con = sand_ef_type_con;

                this.sand_deon_type_con = sand_deon_type_con;
                this.sand_dept_type_con = sand_dept_type_con;
                this.sand_sah_type_con = sand_sah_type_con;

                this.sell_bill_type_con = sell_bill_type_con;
                this.buy_bill_type_con = buy_bill_type_con;
                this.first_buy_bill_type_con = first_buy_bill_type_con;
                this.re_sell_bill_type_con = re_sell_bill_type_con;
                this.re_buy_bill_type_con = re_buy_bill_type_con;
                this.output_bill_type_con = output_bill_type_con;
                this.input_bill_type_con = input_bill_type_con;
                this.monakala_bill_type_con = monakala_bill_type_con;
                this.cash_bill_type_con = cash_bill_type_con;
            }
        }

        /// <summary>
        /// Runs on the worker thread: it unpacks the conditions, runs the whole search and stores
        /// the result in listresult for RunWorkerCompleted to read on the UI thread. It touches no
        /// controls and reports progress only through ReportProgress. If get_lost throws,
        /// listresult keeps its old value and the exception reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<Myclass> x = new List<Myclass>();
            x = (List<Myclass>)e.Argument;
            //استخراج المعلومات من الكلاس لارسالها إلى الإجرائية
            string sand_k_type_con = x[0].sand_k_type_con;
            string sand_d_type_con = x[0].sand_d_type_con;
            string sand_ef_type_con = x[0].sand_ef_type_con;

            string sand_deon_type_con = x[0].sand_deon_type_con;
            string sand_dept_type_con = x[0].sand_dept_type_con;
            string sand_sah_type_con = x[0].sand_sah_type_con;

            string sell_bill_type_con = x[0].sell_bill_type_con;
            string buy_bill_type_con = x[0].buy_bill_type_con;
            string first_buy_bill_type_con = x[0].first_buy_bill_type_con;
            string re_sell_bill_type_con = x[0].re_sell_bill_type_con;
            string re_buy_bill_type_con = x[0].re_buy_bill_type_con;
            string output_bill_type_con = x[0].output_bill_type_con;
            string input_bill_type_con = x[0].input_bill_type_con;
            string monakala_bill_type_con = x[0].monakala_bill_type_con;
            string cash_bill_type_con = x[0].cash_bill_type_con;
            // Arguments follow the order get_lost declares: six voucher conditions, then nine bill
            // conditions ending with cash sales.
            listresult = get_lost(sand_k_type_con, sand_d_type_con, sand_ef_type_con, sand_deon_type_con, sand_dept_type_con, sand_sah_type_con,
                sell_bill_type_con, buy_bill_type_con, first_buy_bill_type_con, re_sell_bill_type_con, re_buy_bill_type_con, output_bill_type_con,
                input_bill_type_con, monakala_bill_type_con,cash_bill_type_con);
           
        }

        // دالة تعطي  رقم الفاتورة التي تسبق الحالية
        private int prev_id(int current_bill_number, int current_year, string con)
        {
            // Returns the number that precedes current_bill_number among all bills matching con.
            // The lag window orders every matching row by f_bill_number across all years, and only
            // afterwards is the row with the given number and year picked, so the predecessor may
            // belong to an earlier year.
            try
            {
    // Example: if the matching numbers are 3, 4 and 7, the lag values are null, 3 and 4, so asking
    // for 7 returns 4.
    string s = "select prev_id, next_id,f_bill_number,f_bill_date from (select lag(f_bill_number) over (order by f_bill_number) as prev_id,lead(f_bill_number) over (order by f_bill_number) as next_id,f_bill_number,f_bill_date from tbl_bills where " + con + ") as t where f_bill_number=" + current_bill_number + " and YEAR(f_bill_date)=" + current_year;
                DataTable dt = db.pSelect(s);
                // Takes the first matching row. With no matching row Rows[0] throws, and for the
                // lowest number the lag is DBNull, which Convert.ToInt32 rejects; both land in the
                // catch and return 0, which get_lost treats as no predecessor.
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);

            }
            catch (Exception) { return 0; }
        }
        // دالة تعطي  رقم السند الذي يسبق الحالي
        private int prev_id_sanad(int current_sanad_id, int current_year, string con)
        {
            try
            {
                // This is the lag and lead scheme of prev_id, applied to tbl_sand by f_sanad_id and
                // partitioned by year, since vouchers are numbered from 1 each year. The predecessor
                // comes from the same year.
                string s = "select prev_id, next_id,f_sanad_id,f_sanad_date from (select lag(f_sanad_id) over (partition by YEAR(f_sanad_date) order by f_sanad_id) as prev_id,lead(f_sanad_id) over (partition by YEAR(f_sanad_date) order by f_sanad_id) as next_id,f_sanad_id,f_sanad_date from tbl_sand where " + con + ") as t where f_sanad_id=" + current_sanad_id + " and YEAR(f_sanad_date)=" + current_year;
                // Returns 0 in the same cases as prev_id: no row for this id and year, or a null
                // lag for the first voucher of the year under con.
                DataTable dt = db.pSelect(s);
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);

            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Finds the gaps for every type. For each row of a type it asks for the preceding number,
        /// and when that number is not exactly one less it adds a LostRecord for each number in
        /// between, tagged with the row's year. Types are scanned in a fixed order: nine bill types
        /// with cash sales second, then six voucher types. The list keeps that order. Each row
        /// costs one extra query, so run time grows with row count. It is called from DoWork, so it
        /// must not touch controls.
        /// </summary>
        public List<LostRecord> get_lost(
            string sand_k_type_con,
             string sand_d_type_con,
              string sand_ef_type_con,

              string sand_deon_type_con,
              string sand_dept_type_con,
              string sand_sah_type_con,

             string sell_bill_type_con,
              string buy_bill_type_con,
              string first_buy_bill_type_con,
              string re_sell_bill_type_con,
              string re_buy_bill_type_con,
              string output_bill_type_con,
              string input_bill_type_con,
              string monakala_bill_type_con ,
              string cash_bill_type_con
            )
        {
            // تهيئة قائمة السجلات
            List<LostRecord> lst = new List<LostRecord>();
            // dt is reused for every type; each select below replaces it with that type's rows.
            DataTable dt = new DataTable();
            #region bill
            // اختيار فواتير المبيعات حسب النوع
            dt = db.pSelect("select * from tbl_bills where " + sell_bill_type_con);
            // i counts the rows processed across all types, and total is raised before every
            // division, so the divisor is never zero; neither is reset between types.
            int i = 0, total = 0;
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                //كتابة                      النسبة الكاملة
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;
                // استخراج رقم الفاتورة  والسنة المته فيها 
                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                // A null number or date makes Convert throw; nothing here catches it, so the whole
                // search ends and RunWorkerCompleted shows the error.
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                // استخراج الرقم السابق من قاعدة البيانات عن طريق استدعاء دالة والتي تاخذ كل من رقم الفاتورة الحالية و السنة التي تمت فيها
                int prev_id_1 = prev_id(bill_number, miladia_year, sell_bill_type_con);
                // 0 means no predecessor was found or the query failed, so the row adds nothing
                // and the lowest number under a condition never reports gaps below itself; a
                // predecessor exactly one less also adds nothing.
                if (prev_id_1 == 0)
                {
                 }
                else if ((prev_id_1 != (bill_number - 1)))
                {
                    // Example: prev_id_1 = 4 and bill_number = 8 add 5, 6 and 7, each with this
                    // bill's year. If a repeated number makes prev_id_1 equal bill_number, the
                    // range is empty.
                    for (int r = prev_id_1 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("فاتورة مبيعات", r, miladia_year));
                    }
                }
            }

            // Cash sales follow the same pattern with their own condition. Their label ends with a
            // space, which no case in RunWorkerCompleted's switch matches, so these rows keep the
            // grid's default colors.
            dt = db.pSelect("select * from tbl_bills where " + cash_bill_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                //كتابة                      النسبة الكاملة
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;
                // استخراج رقم الفاتورة  والسنة المته فيها 
                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                // استخراج الرقم السابق من قاعدة البيانات عن طريق استدعاء دالة والتي تاخذ كل من رقم الفاتورة الحالية و السنة التي تمت فيها
                int prev_id_1 = prev_id(bill_number, miladia_year, cash_bill_type_con);
                if (prev_id_1 == 0)
                {
                 }
                else if ((prev_id_1 != (bill_number - 1)))
                {
                    for (int r = prev_id_1 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("فاتورة مبيعات نقدية ", r, miladia_year));
                    }
                }
            }

            // اختيار فواتير المشتريات حسب النوع
            dt = db.pSelect("select * from tbl_bills where " + buy_bill_type_con);
            // Purchases, first-period goods and both kinds of returns below repeat the same
            // per-row steps, changing only the condition and the label.
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                //كتابة                      النسبة الكاملة
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;
                // استخراج رقم الفاتورة و السنة التي تمت فيها الفاتورة
                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                // استخراج الرقم السابق من قاعدة البيانات عن طريق استدعاء دالة والتي تاخذ كل من رقم الفاتورة الحالية و السنة التي تمت فيها
                int prev_id_2 = prev_id(bill_number, miladia_year, buy_bill_type_con);
                if (prev_id_2 == 0)
                {
                }
                else if ((prev_id_2 != (bill_number - 1)))
                {
                    for (int r = prev_id_2 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("فاتورة مشتريات", r, miladia_year));
                    }
                }
            }

            // اختيار بضاعة أول المدة حسب النوع
            dt = db.pSelect("select * from tbl_bills where " + first_buy_bill_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                //كتابة                      النسبة الكاملة
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;
                // استخراج رقم الفاتورة و السنة التي تمت فيها الفاتورة
                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                // استخراج الرقم السابق من قاعدة البيانات عن طريق استدعاء دالة والتي تاخذ كل من رقم الفاتورة الحالية و السنة التي تمت فيها
                int prev_id_3 = prev_id(bill_number, miladia_year, first_buy_bill_type_con);
                if (prev_id_3 == 0)
                {
                }
                else if ((prev_id_3 != (bill_number - 1)))
                {
                    for (int r = prev_id_3 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("بضاعة أول المدة", r, miladia_year));
                    }
                }
            }

            // اختيار فواتير المرتجع مبيعات حسب النوع
            dt = db.pSelect("select * from tbl_bills where " + re_sell_bill_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_4 = prev_id(bill_number, miladia_year, re_sell_bill_type_con);
                if (prev_id_4 == 0)
                {
                }
                else if ((prev_id_4 != (bill_number - 1)))
                {
                    for (int r = prev_id_4 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("فاتورة مرتجع مبيعات", r, miladia_year));
                    }
                }
            }

            // اختيار فواتير المرتجع مشتريات حسب النوع
            dt = db.pSelect("select * from tbl_bills where " + re_buy_bill_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_5 = prev_id(bill_number, miladia_year, re_buy_bill_type_con);
                if (prev_id_5 == 0)
                {
                }
                else if ((prev_id_5 != (bill_number - 1)))
                {
                    for (int r = prev_id_5 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("فاتورة مرتجع مشتريات", r, miladia_year));
                    }
                }
            }

            //اختيار الفواتير من نوع إدخال
            dt = db.pSelect("select * from tbl_bills where " + input_bill_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                // input_bill_type_con is the condition set by list position 6 (type 6), and its
                // gaps are labeled as input bills.
                int prev_id_6 = prev_id(bill_number, miladia_year, input_bill_type_con);
                if (prev_id_6 == 0)
                {
                }
                else if ((prev_id_6 != (bill_number - 1)))
                {
                    for (int r = prev_id_6 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("فاتورة إدخال", r, miladia_year));
                    }
                }
            }

            //اختيار الفواتير من نوع اخراج
            dt = db.pSelect("select * from tbl_bills where " + output_bill_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                // output_bill_type_con is the condition set by list position 5 (type 7), and its
                // gaps are labeled as output bills.
                int prev_id_7 = prev_id(bill_number, miladia_year, output_bill_type_con);
                if (prev_id_7 == 0)
                {
                }
                else if ((prev_id_7 != (bill_number - 1)))
                {
                    for (int r = prev_id_7 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("فاتورة إخراج", r, miladia_year));
                    }
                }
            }

            //اختيار الفواتير من نوع مناقلة
            dt = db.pSelect("select * from tbl_bills where " + monakala_bill_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int bill_number = Convert.ToInt32(dt.Rows[j]["f_bill_number"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_bill_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_8 = prev_id(bill_number, miladia_year, monakala_bill_type_con);
                if (prev_id_8 == 0)
                {
                }
                else if ((prev_id_8 != (bill_number - 1)))
                {
                    for (int r = prev_id_8 + 1; r < bill_number; r++)
                    {
                        lst.Add(new LostRecord("مناقلة", r, miladia_year));
                    }
                }
            }
            #endregion
            #region sand
            // Vouchers repeat the bill pattern against tbl_sand, keyed by f_sanad_id and
            // f_sanad_date and using prev_id_sanad; payment vouchers come first, then receipts.
            dt = db.pSelect("select * from tbl_sand where " + sand_d_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int id = Convert.ToInt32(dt.Rows[j]["f_sanad_id"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_sanad_date"]);
                int miladia_year = dt_miladia.Year;
                // Because prev_id_sanad's window restarts each year, the first voucher of every
                // year gets 0 and never reports numbers below it.
                int prev_id_1 = prev_id_sanad(id, miladia_year, sand_d_type_con);
                if (prev_id_1 == 0)
                {
                }
                else if ((prev_id_1 != (id - 1)))
                {
                    for (int r = prev_id_1 + 1; r < id; r++)
                    {
                        lst.Add(new LostRecord("سند دفع", r, miladia_year));
                    }
                }
            }

            // Receipts use sand_k_type_con, which list position 0 sets.
            dt = db.pSelect("select * from tbl_sand where " + sand_k_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int id = Convert.ToInt32(dt.Rows[j]["f_sanad_id"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_sanad_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_1 = prev_id_sanad(id, miladia_year, sand_k_type_con);
                if (prev_id_1 == 0)
                {
                }
                else if ((prev_id_1 != (id - 1)))
                {
                    for (int r = prev_id_1 + 1; r < id; r++)
                    {
                        lst.Add(new LostRecord("سند قبض", r, miladia_year));
                    }
                }
            }

            // The deon condition is labeled as bad debt and the ef condition as opening debt,
            // matching list positions 3 and 2 in btn_preview_Click.
            dt = db.pSelect("select * from tbl_sand where " + sand_deon_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int id = Convert.ToInt32(dt.Rows[j]["f_sanad_id"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_sanad_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_1 = prev_id_sanad(id, miladia_year, sand_deon_type_con);
                if (prev_id_1 == 0)
                {
                }
                else if ((prev_id_1 != (id - 1)))
                {
                    for (int r = prev_id_1 + 1; r < id; r++)
                    {
                        lst.Add(new LostRecord("دين معدوم", r, miladia_year));
                    }
                }
            }
            dt = db.pSelect("select * from tbl_sand where " + sand_ef_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int id = Convert.ToInt32(dt.Rows[j]["f_sanad_id"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_sanad_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_1 = prev_id_sanad(id, miladia_year, sand_ef_type_con);
                if (prev_id_1 == 0)
                {
                }
                else if ((prev_id_1 != (id - 1)))
                {
                    for (int r = prev_id_1 + 1; r < id; r++)
                    {
                        lst.Add(new LostRecord("دين افتتاحي", r, miladia_year));
                    }
                }
            }
            dt = db.pSelect("select * from tbl_sand where " + sand_dept_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int id = Convert.ToInt32(dt.Rows[j]["f_sanad_id"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_sanad_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_1 = prev_id_sanad(id, miladia_year, sand_dept_type_con);
                if (prev_id_1 == 0)
                {
                }
                else if ((prev_id_1 != (id - 1)))
                {
                    for (int r = prev_id_1 + 1; r < id; r++)
                    {
                        lst.Add(new LostRecord("سند ايداع", r, miladia_year));
                    }
                }
            }
            dt = db.pSelect("select * from tbl_sand where " + sand_sah_type_con);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                total += dt.Rows.Count;
                backgroundWorker1.ReportProgress(i * 100 / total);
                i++;

                int id = Convert.ToInt32(dt.Rows[j]["f_sanad_id"]);
                DateTime dt_miladia = Convert.ToDateTime(dt.Rows[j]["f_sanad_date"]);
                int miladia_year = dt_miladia.Year;
                int prev_id_1 = prev_id_sanad(id, miladia_year, sand_sah_type_con);
                if (prev_id_1 == 0)
                {
                }
                else if ((prev_id_1 != (id - 1)))
                {
                    for (int r = prev_id_1 + 1; r < id; r++)
                    {
                        lst.Add(new LostRecord("سند سحب", r, miladia_year));
                    }
                }
            }

            #endregion
            // An empty list is returned as is; RunWorkerCompleted then hides the bar and leaves
            // the grid empty.
            return lst;
        }

        /// <summary>
        /// Runs on the UI thread, so the bar can be updated here, unlike in DoWork.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it returned or threw.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
           
            // Cleared again so only this run's rows are shown.
            dg_price.Rows.Clear();
            if (e.Error != null)
            {
                // On error listresult is emptied, so the expand icon does nothing until a search
                // succeeds; the error text is shown as is and the grid stays empty.
                listresult = new List<LostRecord>();
                progressBar1.Visible = false;
                message m = new message(e.Error.Message);
                m.ShowDialog();
                return;
            }
            //إذا كانت قائمة السجلات فارغة
            if (listresult.Count == 0)
            {
                // No gaps found: the grid stays empty and no message is shown.
                progressBar1.Visible = false;
                return;
            }
            //وإلا
            //إضافة عدد الحقول إلى الجدول
            try
            {
                // Rows.Add(count) creates that many empty rows in one call; the loop below fills
                // them by index, so grid row n holds listresult[n].
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception) { return; }
            //ترتيب الحقول في الجدول 
            for (int index = 0; index < listresult.Count; index++)
            {

                // cl_n is a running number starting at 1: the third record shows 3.
                dg_price.Rows[index].Cells["cl_n"].Value = index + 1;
                dg_price.Rows[index].Cells["cl_type"].Value = listresult[index].type;
                dg_price.Rows[index].Cells["cl_no"].Value = listresult[index].no;
                dg_price.Rows[index].Cells["cl_year"].Value = listresult[index].year;
                // The row background is chosen by the record's type label, so the labels written
                // in get_lost and these cases must match exactly; a label with no case keeps the
                // grid's default style.
                switch (listresult[index].type)
                {
                    case "فاتورة مبيعات":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(223, 225, 227);
                        break;
                    case "فاتورة مشتريات":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);
                        break;
                    case "بضاعة أول المدة":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                        break;
                    case "فاتورة مرتجع مبيعات":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                        break;
                    case "فاتورة مرتجع مشتريات":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Linen;
                        break;
                    case "فاتورة إدخال":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Bisque;
                        break;
                    case "فاتورة إخراج":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Tan;
                        break;
                    case "مناقلة":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Khaki;
                        break;
                    case "سند دفع":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.SeaGreen;
                        break;
                    case "سند قبض":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Aquamarine;
                        break;
                    case "دين معدوم":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Azure;
                        break;
                    case "دين افتتاحي":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Beige;
                        break;
                    case "سند ايداع":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Lavender;
                        break;
                    case "سند سحب":
                        dg_price.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Thistle;
                        break;
                }
            }
            progressBar1.Visible = false;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            //إذا كانت قائمة السجلات فارغة
            if (listresult.Count == 0) return;
            // The expanded form receives listresult, the list from the last finished search, not
            // the grid rows.
            frm_lost_record_expand frm_lost_record_expand = new frm_lost_record_expand(listresult);
            frm_lost_record_expand.ShowDialog();
        }

        /// <summary>
        /// Prints the grid. After the same permission check as preview (key
        /// frm_lost_record_btn_print) it copies the grid into a DataTable, reads row 0 of
        /// tbl_print_setting for the header, builds nine report parameters and shows
        /// reportviewerlost with an A4 or A5 layout. Ctrl+P also calls it.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class USER = new Users_class();
            USER.db = db;
            if (USER.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            //ربط الجدول لوضع فيه كل الحقول من القائمة 
            DataTable t = new DataTable();

            
            // Columns are added in grid order, so row[cell.ColumnIndex] below puts cl_n, cl_type,
            // cl_no and cl_year into n, type, no and year; adding or reordering grid columns
            // breaks this match.
            t.TableName = "xx";
            t.Columns.Add("n");
            t.Columns.Add("type");
            t.Columns.Add("no");
            t.Columns.Add("year");
            DataRow row;
            foreach (DataGridViewRow r in this.dg_price.Rows)
            {
                row = t.NewRow();

                foreach (DataGridViewCell cell in r.Cells)
                {
                    row[cell.ColumnIndex] = cell.Value;
                }

                t.Rows.Add(row);
            }
            // An empty grid, either before any search or after one with no gaps, prints nothing.
            if (t.Rows.Count == 0) return;
            //تعريف المعاملات وأخذ القيم الموجودة في جدول إعداد الطباعة
            DataTable setting_print = db.pSelect("select * from tbl_print_setting");
            byte[] bt_logo = setting_print.Rows[0]["logo"] as byte[];
            // A null or non-byte logo becomes an empty string; otherwise the bytes go to the
            // report as Base64 text.
            string logo = bt_logo == null ? "" : System.Convert.ToBase64String(bt_logo);
            string company = System.Convert.ToString(setting_print.Rows[0]["company"]);
            string phone1 = System.Convert.ToString(setting_print.Rows[0]["phone1"]);
            string phone2 = System.Convert.ToString(setting_print.Rows[0]["phone2"]);
            string mobile1 = System.Convert.ToString(setting_print.Rows[0]["mobile1"]);
            string mobile2 = System.Convert.ToString(setting_print.Rows[0]["mobile2"]);
            string fax = System.Convert.ToString(setting_print.Rows[0]["fax"]);
            string address = System.Convert.ToString(setting_print.Rows[0]["address"]);
            string notice = System.Convert.ToString(setting_print.Rows[0]["notice"]);
            string segelt = System.Convert.ToString(setting_print.Rows[0]["segelt"]);
            string segels = System.Convert.ToString(setting_print.Rows[0]["segels"]);
            //تجميع الهواتف والسجل التجاري والصناعي
            string phone = "";
            int defaultsize = System.Convert.ToInt32(setting_print.Rows[0]["defaultsize"]);
            // The numbers are joined with a dash only when both are present: A and B give A-B,
            // while A with an empty second gives A.
            if (!String.IsNullOrEmpty(phone1) && !String.IsNullOrEmpty(phone2))
            {
                phone = phone1 + "-" + phone2;
            }
            else
            {
                phone = phone1 + phone2;
            }
            string mobile = "";
            if (!String.IsNullOrEmpty(mobile1) && !String.IsNullOrEmpty(mobile2))
            {
                mobile = mobile1 + "-" + mobile2;
            }
            else
            {
                mobile = mobile1 + mobile2;
            }
            // A prefix is added only when a value exists, so an empty register field stays empty
            // on the report.
            if (!String.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!String.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            // The names must match the parameters declared in the chosen .rdlc report.
            ReportParameter[] parameters = new ReportParameter[9];
            parameters[0] = new ReportParameter("title", "السجلات المفقودة");
            parameters[1] = new ReportParameter("company", company);
            parameters[2] = new ReportParameter("phone", phone);
            parameters[3] = new ReportParameter("mobile", mobile);
            parameters[4] = new ReportParameter("fax", fax);
            parameters[5] = new ReportParameter("segelt", segelt);
            parameters[6] = new ReportParameter("segels", segels);
            parameters[7] = new ReportParameter("address", address);
            parameters[8] = new ReportParameter("logo", logo);
            //عرض البيانات التي في القائمة في الطباعة
            reportviewerlost reportviewerlost = new reportviewerlost(t);
            // defaultsize 0 picks the A4 layout and 1 picks A5; any other value sets nothing here
            // and leaves ReportEmbeddedResource as reportviewerlost created it.
            if (defaultsize == 0)
            {
                reportviewerlost.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportlostA4.rdlc";
            }
            else if (defaultsize == 1)
            {
                reportviewerlost.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportlostA5.rdlc";
            }

            // Parameters are set after the report is chosen, so they apply to that report's
            // definition.
            reportviewerlost.reportViewer1.LocalReport.SetParameters(parameters);
            reportviewerlost.ShowDialog();
        }
        //تعريف الاختصارات
        private void frm_lost_record_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus: Esc closes,
            // Ctrl+S searches and Ctrl+P prints. Keys.S and Keys.P turn into "S" and "P", hence
            // the lowercase compare.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString().ToLower() == "s")
                btn_preview_Click(null, null);
            else if (e.Control && e.KeyCode.ToString().ToLower() == "p")
                btn_print_Click(null, null);
        }
    }
}
