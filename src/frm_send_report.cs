/*
 * Builds up to three reports for a date range, for one branch or for all branches, and e-mails
 * them together as HTML. The three reports are cash-box movements, profit and loss, and capital.
 * The send button turns the branch choice into st_branch_con and starts only the first report that
 * tbl_email_setting enables. Each BackgroundWorker fills its own list field on a worker thread,
 * and its completion handler on the UI thread appends a totals row and starts the next enabled
 * worker. The chain ends in backgroundMoney_RunWorkerCompleted, which sends the mail and closes
 * the form. first_date and end_date, set from the period combo, bound every query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace Melrero
{
    /// <summary>
    /// Its fields hold state shared along the report chain. The branch filter and the date range
    /// are written on the UI thread before a worker starts, and the workers only read them
    /// afterwards.
    /// </summary>
    public class frm_send_report : System.Windows.Forms.Form
    {
        /// <summary>
        /// SQL condition on f_branch_id that btn_print_Click builds before any worker runs: either
        /// a single id, or f_branch_id&lt;&gt;-111 for all branches. Every report query splices it
        /// in as text, so it must be set before RunWorkerAsync is called.
        /// </summary>
        string st_branch_con;
        /// <summary>
        /// Rows of the cash-box report. backgroundBox_DoWork replaces the whole list, then
        /// calculate_mad_daBox appends one totals row on the UI thread. The mail reads the list as
        /// it stands, so it stays empty when that report is turned off.
        /// </summary>
        public List<Box> listboxresult = new List<Box>();
        /// <summary>
        /// Profit-and-loss rows. backgroundWin_DoWork replaces the list, then
        /// calculate_mad_daSafiwin appends its totals row.
        /// </summary>
        public List<SafiWin> listsafiwinresult = new List<SafiWin>();
        /// <summary>
        /// Capital rows. backgroundMoney_DoWork replaces the list, and calculate_mad_daMoney adds
        /// totals only when the money worker itself ran.
        /// </summary>
        public List<SafiWin> listmoneyresult = new List<SafiWin>();
        /// <summary>
        /// Shared by every helper object created in this form; each helper gets it through its db
        /// member before its first call.
        /// </summary>
        database db;
        /// <summary>
        /// Start of the range, at midnight and inclusive. It keeps its default value until
        /// cboPeriod_SelectedIndexChanged runs, which the Load handler triggers by selecting index
        /// 0.
        /// </summary>
        DateTime first_date;
        /// <summary>
        /// Midnight of the day after the last day shown. Queries compare against it with BETWEEN,
        /// and the pickers show end_date minus one day, so the whole last day falls inside the
        /// range.
        /// </summary>
        DateTime end_date;


        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.ComponentModel.BackgroundWorker backgroundBox;
        private System.ComponentModel.BackgroundWorker backgroundWin;
        private System.ComponentModel.BackgroundWorker backgroundMoney;
        private System.ComponentModel.IContainer components = null;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private CheckBox checkBox1;

        public frm_send_report()
        {
            // Creates the shared instance before the controls, so every later handler and worker
            // uses this one object.
            db = new database();
            InitializeComponent();
        }

        private void frm_send_report_Load(object sender, System.EventArgs e)
        {

            // The branch box starts with the login branch. btn_print_Click treats an empty box as
            // that same branch.
            txtBranch.Text = frm_login.branch_name;
            // Changing SelectedIndex from -1 to 0 raises SelectedIndexChanged. That event is what
            // first sets first_date, end_date and the two date labels.
            cboPeriod.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the cash-box ledger for the range in three steps: one row per voucher in
        /// tbl_sand, then one row per bill in tbl_bills that moved cash, then a sort by date with a
        /// running balance. res_con must begin with a WHERE clause, because the type and date
        /// conditions are appended with AND. Amounts whose currency differs from f_curr_id_to are
        /// converted using the rate that index_ta selects. When is_show_last is set, a
        /// prior-balance row from get_last is placed first.
        /// </summary>
        public List<Box> getBox(
            string res_con, 
            string bill_type_con, 
            string sanad_type_con, 
            int f_curr_id_to, 
            double f_curr_value_to,
            int index_ta,
            bool is_show_last
            )
        {
            // Filled here and returned to the caller, which stores it as listboxresult.
            List<Box> list_box_result = new List<Box>();

            // Overwritten for every row that is kept. A bill skipped by continue adds nothing, so
            // values left over from the previous row are never used for it.
            double box_mad = 0;
            double box_da = 0;

            // Helpers that turn ids from the rows into display names and convert amounts. Each one
            // needs the shared db assigned before use.
            Units_class uc = new Units_class();
            uc.db = db;
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            Currency_Class cuc = new Currency_Class();
            cuc.db = db;
            Client_class clc = new Client_class();
            Mandob_class mc = new Mandob_class();
            Partner_class pc = new Partner_class();
            Emp_class ec = new Emp_class();
            clc.db = db;
            mc.db = db;
            pc.db = db;
            ec.db = db;
            Users_class uc_class = new Users_class();
            uc_class.db = db;

            // Vouchers whose type is listed in sanad_type_con and whose date is in the range. The
            // dates are passed as parameters, while the branch and type conditions are spliced
            // into the query text.
            DataTable dt_sand = db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date between @first_date and @end_date)",
                "@first_date", first_date, "@end_date", end_date);
            // Rate of the row's currency. It only matters when that currency differs from
            // f_curr_id_to.
            double value = 1;
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                // Percentage done in integer arithmetic: with 3 rows this reports 33, 66 and 100.
                // With more than 100 rows the first report is 0. The bill loop below starts its
                // own count, so the bar fills twice.
                backgroundBox.ReportProgress((i + 1) * 100 / dt_sand.Rows.Count);
                int sand_id = Convert.ToInt32(dt_sand.Rows[i]["id"]);
                int f_user_id = Convert.ToInt32(dt_sand.Rows[i]["f_user_id"]);
                int f_cuur_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);
                int f_sanad_id = Convert.ToInt32(dt_sand.Rows[i]["f_sanad_id"]);
                int f_stype = Convert.ToInt32(dt_sand.Rows[i]["f_sanad_type"]);
                int f_branch_id = Convert.ToInt32(dt_sand.Rows[i]["f_branch_id"]);
                string f_iso = Convert.ToString(dt_sand.Rows[i]["f_iso"]);
                string f_notice = Convert.ToString(dt_sand.Rows[i]["f_notice"]);
                DateTime f_sdate = Convert.ToDateTime(dt_sand.Rows[i]["f_sanad_date"]);
                // 24-hour time followed by the AM/PM designator, stored next to the date in the
                // row.
                string time1 = f_sdate.ToString("HH:mm tt");
                // With index_ta 0 the rate is re-read from tbl_curr for every row; otherwise the
                // rate saved on the row is used. Rows[0] throws if the currency id has no tbl_curr
                // row, which ends the worker and reaches the completion handler as e.Error.
                if (index_ta == 0)
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_cuur_id).Rows[0][0]);
                else
                    value = Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]);
                // For the same currency both amounts pass through unchanged. Otherwise they go
                // through convertCurrency with the row rate and the target rate, without the
                // 3-decimal rounding that bill amounts get below.
                if (f_cuur_id == f_curr_id_to)
                {
                    box_mad = Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                    box_da = Convert.ToDouble(dt_sand.Rows[i]["f_da"]);
                }
                else
                {
                    box_mad = cuc.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]), value, f_curr_value_to);
                    box_da = cuc.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_da"]), value, f_curr_value_to);
                }


                string bian = "";
                string client_name = String.Empty;
                // f_client_id is read as a different kind of id depending on the voucher type, so
                // the switch decides which helper looks it up.
                int client_id = Convert.ToInt32(dt_sand.Rows[i]["f_client_id"]);

                // Picks the label and the counterpart name by type. Type 15 has no counterpart
                // name. Any type not listed here leaves both strings empty, though the filter from
                // backgroundBox_DoWork only passes listed types.
                switch (f_stype)
                {
                    case 9: bian = "سند قبض"; client_name = clc.getClientName(client_id); break;
                    case 10: bian = "سند دفع"; client_name = clc.getClientName(client_id); break;
                    case 13: bian = "سند ايداع"; client_name = pc.getpartnerName(client_id); break;
                    case 14: bian = "سند سحب"; client_name = pc.getpartnerName(client_id); break;
                    case 15: bian = "مدفوعات ومقبوضات"; client_name = string.Empty; break;
                    case 16: bian = "دفعات للمندوب"; client_name = mc.getmandobName(client_id); break;
                    case 17: bian = "مبالغ مستردة"; client_name = ec.getEmpName(client_id); break;
                    case 18: bian = "رواتب مسددة"; client_name = ec.getEmpName(client_id); break;
                }
                // Both lookups run once per row; nothing is cached between rows.
                string f_user = uc_class.getUserName(f_user_id);
                string f_branch = bc.getbranchtName(f_branch_id);
                // The seventh and eighth arguments carry f_da and f_mad, the same slots the totals
                // row and the prior-balance row fill with their in and out amounts. The running
                // balance starts as "0" and is filled after the sort.
                list_box_result.Add(new Box(sand_id.ToString(), f_sanad_id.ToString(), bian, f_iso, f_sdate, time1, box_da.ToString(), box_mad.ToString(), "0", f_notice, f_branch, f_user, client_name));
            }

            // Bills of the listed types in the same range and branch filter. A kept bill gives one
            // row of the cash actually moved, not the bill's own total.
            DataTable dt = db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date between @first_date and @end_date)",
                "@first_date", first_date, "@end_date", end_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Same integer percentage as the voucher loop, counted over the bill rows.
                backgroundBox.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                if (index_ta == 0)
                {
                    // Same rate choice as for vouchers: the current rate from tbl_curr when
                    // index_ta is 0, otherwise the rate stored on the bill.
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
                }
                else
                    value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                int f_user_id = Convert.ToInt32(dt.Rows[i]["f_user_id"]);
                int f_branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);

                int sand_id = Convert.ToInt32(dt.Rows[i]["id"]);
                int f_bill_id = Convert.ToInt32(dt.Rows[i]["f_bill_number"]);
                int f_sanad_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);

                string f_iso = Convert.ToString(dt.Rows[i]["f_bill_iso"]);
                DateTime f_sdate = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]);

                String time1 = f_sdate.ToString("HH:mm tt");
                // A cash bill counts its full f_bill_safi. Any other bill counts only f_payment,
                // and a non-cash bill with no positive payment is skipped by continue, so a pure
                // credit bill leaves no row.
                bool is_cash = Convert.ToBoolean(dt.Rows[i]["f_is_cash"]);
                // Types 1, 5, 6 and 8 bring money in and fill box_da; types 2, 3, 4 and 7 take it
                // out and fill box_mad. With the type filter from backgroundBox_DoWork, every bill
                // falls into one of the two groups.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8)
                {
                    if (curr_id == f_curr_id_to)
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                box_da = Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                box_mad = 0;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            box_da = Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            box_mad = 0;
                        }
                    }
                    else
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                // A foreign amount is converted and then rounded to 3 decimals;
                                // for example, a converted 12.34567 becomes 12.346.
                                box_da = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);
                                box_mad = 0;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            box_da = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);
                            box_mad = 0;
                        }
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {
                    // Mirror of the branch above: the same cash and payment rules, but the amount
                    // goes to box_mad and box_da is zeroed.
                    if (curr_id == f_curr_id_to)
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                box_mad = Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                box_da = 0;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            box_mad = Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            box_da = 0;
                        }
                    }
                    else
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                box_mad = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);
                                box_da = 0;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            box_mad = Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);
                            box_da = 0;
                        }
                    }
                }
                // For bills, the note slot tells a cash bill apart from a payment on a credit
                // bill; in the payment case the full bill date and time are appended.
                String bian = "";
                if (is_cash == true)
                    bian = "الدفع نقدا";
                else
                    bian = "دفعة نقدية بتاريخ " + f_sdate;


                string iso = "";
                // Label by bill type 1 to 8; it goes in the slot that voucher rows use for their
                // type label. Any other value leaves it empty.
                switch (f_sanad_type)
                {
                    case 1: iso = "فاتورة مبيعات"; break;
                    case 2: iso = "فاتورة مشتريات"; break;
                    case 3: iso = "بضاعة أول المدة"; break;
                    case 4: iso = "فاتورة مرتجع مبيعات"; break;
                    case 5: iso = "فاتورة مرتجع مشتريات"; break;
                    case 6: iso = "فاتورة اخراج مستودع"; break;
                    case 7: iso = "فاتورة ادخال مستودع"; break;
                    case 8: iso = "مناقلة"; break;
                }
                string f_user = uc_class.getUserName(f_user_id);
                string f_branch = bc.getbranchtName(f_branch_id);

                int client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);
                // Bills always look up f_client_id as a client, whatever the bill type.
                string client_name = clc.getClientName(client_id);
                list_box_result.Add(new Box(sand_id.ToString(), f_bill_id.ToString(), iso, f_iso, f_sdate, time1, box_da.ToString(), box_mad.ToString(), "0", bian, f_branch, f_user, client_name));
            }


            // Merges voucher and bill rows into one chronological list. List.Sort is not stable,
            // so rows with the same date and time can come out in either order, and the running
            // balance follows whatever order results.
            list_box_result.Sort(delegate (Box c1, Box c2)
            { return c1.date.CompareTo(c2.date); });

            // The running balance starts from zero. Rows (in 50, out 20) and then (in 0, out 10)
            // give 30 and then 20, stored as text in each row. The prior-balance row is inserted
            // after this loop, so these balances do not include it.
            double r = 0;
            for (int i = 0; i < list_box_result.Count; i++)
            {
                string input = list_box_result[i].input;
                string output = list_box_result[i].output;

                r += Convert.ToDouble(input);
                r -= Convert.ToDouble(output);

                list_box_result[i].ras = r.ToString();
            }

            // get_last totals everything before first_date under the same filters. The row is
            // added only when either total is positive. It is dated with the picker's minimum
            // date, and its balance is in minus out: 500 − 200 gives 300.
            if (is_show_last)
            {
                double last_input = 0;
                double last_output = 0;
                // Both totals start at zero here because get_last only adds to them.
                get_last(ref last_input, ref last_output, res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to, index_ta);
                if (last_input > 0 || last_output > 0)
                {
                    list_box_result.Insert(0, new Box("", "", "رصيد سابق", "", DateTimePicker.MinimumDateTime, "", last_input.ToString(), last_output.ToString(), (last_input - last_output).ToString(), "", "", "", ""));
                }
            }

            return list_box_result;
        }
        /// <summary>
        /// Adds to input and output the amounts that getBox would show for vouchers and bills dated
        /// before first_date, using the same type split, currency rule and skip rule. It never
        /// resets the two totals, so callers pass zeros. No progress is reported, so the bar stays
        /// where getBox left it.
        /// </summary>
        public void get_last(ref double input, ref double output, string res_con, string bill_type_con, string sanad_type_con, int f_curr_id_to, double f_curr_value_to, int index_ta)
        {
            Currency_Class cuc = new Currency_Class();
            cuc.db = db;
            double value = 1;
            // Strictly before first_date, so nothing counted here also appears among the rows in
            // the range.
            DataTable dt_sand = db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date<@first_date )"
               , "@first_date", first_date);

            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);

                if (index_ta == 0)
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                else
                    value = Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]);

                // Same direction as in getBox: f_mad adds to output and f_da adds to input,
                // converted when the currency differs.
                if (f_curr_id == f_curr_id_to)
                {
                    output += Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                    input += Convert.ToDouble(dt_sand.Rows[i]["f_da"]);
                }
                else
                {
                    output += cuc.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]), value, f_curr_value_to);
                    input += cuc.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_da"]), value, f_curr_value_to);
                }
            }


            DataTable dt = db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date < @first_date )"
              , "@first_date", first_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                if (index_ta == 0)
                {
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + curr_id).Rows[0][0]);
                }
                else
                    value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);

                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);


                bool is_cash = Convert.ToBoolean(dt.Rows[i]["f_is_cash"]);
                // Same grouping as getBox: types 1, 5, 6 and 8 add to input, types 2, 3, 4 and 7
                // add to output, and credit bills without a positive payment add nothing.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8)
                {
                    if (curr_id == f_curr_id_to)
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                input += Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                output += 0;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            input += Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            output += 0;
                        }
                    }
                    else
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                output += 0;
                                // Foreign bill amounts are rounded to 3 decimals before they are
                                // added, as in the ledger rows.
                                input += Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);

                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            output += 0;
                            input += Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);

                        }
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {
                    if (curr_id == f_curr_id_to)
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                output += Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                input += 0;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            output += Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            input += 0;
                        }
                    }
                    else
                    {
                        if (!is_cash)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                output += Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);
                                input += 0;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            output += Math.Round(cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);
                            input += 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reports in currency id 1 at rate 1, re-reads current rates
        /// (index_ta 0), leaves out rows whose f_user_id is -111, covers bill types 1 to 8 and the
        /// listed voucher types, and always adds the prior balance.
        /// </summary>
        private void backgroundBox_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts with WHERE because getBox appends its own conditions with AND.
            string res_con = " where " + this.st_branch_con + " and  f_user_id<>-111";
            string bill_type_con = "f_bill_type=1 or f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=5 or f_bill_type=7 or f_bill_type=6 or f_bill_type=8 ";
            string sanad_type_con = "f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=13 or f_sanad_type=14 or f_sanad_type=15 or f_sanad_type=16 or f_sanad_type=17 or f_sanad_type=18 ";
            int f_curr_id_to = 1;
            double f_curr_value_to = 1;
            int index_ta = 0;
            bool is_show_last = true;

            // Replacing the field is what later hands the rows to calculate_mad_daBox and to the
            // mail.
            listboxresult = getBox(res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to, index_ta, is_show_last);
        }

        /// <summary>
        /// Runs on the UI thread after getBox returns or throws.
        /// </summary>
        private void backgroundBox_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failure the bar is hidden, the message is shown and the chain stops here, so no
            // later report runs and no mail is sent.
            if (e.Error != null)
            {
                progressBar1.Visible = false;
                message em = new message(e.Error.Message);
                em.ShowDialog();
                return;
            }

            // The totals row must be appended before the next report starts, because the mail
            // reads the list as it is.
            calculate_mad_daBox();
            // pictureBox2 sits beside the cash-box label, so its tick marks this report as done.
            pictureBox2.Image = Melrero.Properties.Resources.check;
            progressBar1.Visible = false;
            // The settings are read again here instead of being carried over from btn_print_Click,
            // and only the first row is used.
            DataTable dt = db.pSelect("select * from tbl_email_setting");
            // The bar is reset and shown again so the next worker's progress starts from zero.
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // The next report is the next one the settings enable; with none left, the mail goes.
            if (Convert.ToBoolean(dt.Rows[0]["is_contain_win"]))
                backgroundWin.RunWorkerAsync();
            else if (Convert.ToBoolean(dt.Rows[0]["is_contain_money"]))
                backgroundMoney.RunWorkerAsync();
            else
                backgroundMoney_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// Progress events arrive on the UI thread with values from 0 to 100, computed in the
        /// loops.
        /// </summary>
        private void backgroundBox_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Profit and loss for bill types 1, 4, 6 and 8 and voucher types 12 and 15 to 18. The cash
        /// condition accepts both values of f_is_cash, so cash and credit bills both count. Costs
        /// use index_price 0, and the target is currency id 1 at rate 1.
        /// </summary>
        private void backgroundWin_DoWork(object sender, DoWorkEventArgs e)
        {
            string bill_type_con = "f_bill_type=1 or f_bill_type=4 or f_bill_type=6 or f_bill_type=8 ";
            string sanad_type_con = "f_sanad_type=12 or f_sanad_type=15 or f_sanad_type=16 or f_sanad_type=17 or f_sanad_type=18 ";
            string cash_type_con = "(f_is_cash='true' or f_is_cash='false')";
            int index_price = 0;
            int f_curr_id_to = 1;
            double f_curr_value_to = 1;

            // Passes the field st_branch_con as an argument, so get_win and its helpers read the
            // filter set by btn_print_Click.
            listsafiwinresult = get_win(bill_type_con, sanad_type_con, cash_type_con, st_branch_con, f_curr_id_to, f_curr_value_to, index_price);
        }

        /// <summary>
        /// Turns the bill profit and the voucher totals into eight labelled rows, each amount
        /// placed on either the profit side or the loss side.
        /// </summary>
        public List<SafiWin> get_win(string bill_type_con, string sanad_type_con, string cash_type_con, string st_branch_con, int f_curr_id_to, double f_curr_value_to, int index_price)
        {
            List<SafiWin> list_win = new List<SafiWin>();
            double win_bill = get_win_bill(bill_type_con, cash_type_con, st_branch_con, f_curr_id_to, f_curr_value_to, index_price);
            double mak = 0;
            double mad = 0;
            double sal_mosadad = 0;
            double sal_mostarga = 0;
            double deonwin = 0;
            double deonlose = 0;
            double paymandob = 0;
            // Seven ref arguments select the overload that reports progress through backgroundWin
            // and leaves out voucher types 13 and 14.
            get_sanad(ref mak, ref mad, ref sal_mosadad, ref sal_mostarga, ref deonwin, ref deonlose, ref paymandob, sanad_type_con, st_branch_con, f_curr_id_to, f_curr_value_to);
            // A negative bill profit moves to the loss side as its absolute value: −250 gives a
            // row with 0 profit and 250 loss.
            if (win_bill >= 0)
                list_win.Add(new SafiWin("أرباح الفواتير", win_bill, 0));
            else if (win_bill < 0)
                list_win.Add(new SafiWin("أرباح الفواتير", 0, Math.Abs(win_bill)));

            // Every row is added even when its amount is 0, so the mail always lists these
            // categories.
            list_win.Add(new SafiWin("المقيوضات", mak, 0));
            list_win.Add(new SafiWin("المدفوعات", 0, mad));
            list_win.Add(new SafiWin("خسائر ديون معدومة", 0, deonlose));
            list_win.Add(new SafiWin("أرباح ديون معدومة", deonwin, 0));
            list_win.Add(new SafiWin("دفعات للمندوب", 0, paymandob));
            list_win.Add(new SafiWin("رواتب مسددة", 0, sal_mosadad));
            list_win.Add(new SafiWin("مبالغ مسترجعة", sal_mostarga, 0));
            return list_win;
        }

        /// <summary>
        /// Adds voucher amounts in the range to the ref totals by type, converting each from the
        /// row's own f_curr_value; there is no index_ta choice here. Types 12 and 15 each feed two
        /// totals, types 16 and 18 use f_mad, and type 17 uses f_da. The totals are added to and
        /// never reset.
        /// </summary>
        public void get_sanad(ref double mak, ref double mad, ref double sal_mosadad, ref double sal_mostarga, ref double deonwin, ref double deonlose, ref double paymandob, string sanad_type_con, string st_branch_con, int f_curr_id_to, double f_curr_value_to)
        {
            Currency_Class cuc = new Currency_Class();
            cuc.db = db;
            // Unlike getBox there is no f_user_id condition, and st_branch_con follows the type
            // list with AND.
            DataTable dt = db.pSelect("select * from tbl_sand where  (" + sanad_type_con + ") and " + st_branch_con + " and f_sanad_date between @first_date and @end_date",
                "@first_date", first_date, "@end_date", end_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Progress goes through backgroundWin, which is the worker that calls this
                // overload.
                backgroundWin.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int f_sanad_type = Convert.ToInt32(dt.Rows[i]["f_sanad_type"]);
                double value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                switch (f_sanad_type)
                {
                    case 12:
                        {
                            deonlose += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), value, f_curr_value_to);
                            deonwin += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                    case 15:
                        {
                            mak += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), value, f_curr_value_to);
                            mad += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                    case 16:
                        {
                            paymandob += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                    case 17:
                        {
                            sal_mostarga += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), value, f_curr_value_to);
                            break;
                        }
                    case 18:
                        {
                            sal_mosadad += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Gross profit of the bills in the range, worked out line by line from bills_view. For
        /// each line it takes the quantity (sold plus free) times the net line price, subtracts the
        /// same quantity times a cost chosen by index_price, and negates the result for type 4. The
        /// bill's own f_curr_value converts line prices into the target currency. For example, a
        /// type 4 line of 2 units at net price 10 and cost 6 gives −(20 − 12) = −8.
        /// </summary>
        public double get_win_bill(string bill_type_con, string cash_type_con, string st_branch_con, int f_curr_id_to, double curr_value_to, int index_price)
        {
            Client_class cc = new Client_class();
            cc.db = db;
            Groups_class gc = new Groups_class();
            gc.db = db;
            Units_class uc = new Units_class();
            uc.db = db;
            Currency_Class ccc = new Currency_Class();
            ccc.db = db;
            DataTable dt = db.pSelect("select * from tbl_bills where  " + cash_type_con + " and (" + st_branch_con + ") and (" + bill_type_con + ") and f_bill_date between @first_date and @end_date",
                "@first_date", first_date, "@end_date", end_date);

            double win = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Percentage of bills done; the line loop inside does not report progress.
                backgroundWin.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int f_bill_id = Convert.ToInt32(dt.Rows[i]["id"]);
                string bill_num = Convert.ToString(dt.Rows[i]["f_bill_number"]);
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                double curr_value_bill = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                string f_date = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]).ToShortDateString();
                int client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);
                string client_name = cc.getClientName(client_id);
                // One query per bill for its lines; a bill with no lines adds nothing.
                DataTable dt1 = db.pSelect("select * from bills_view where f_bill_id=" + f_bill_id);
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    int item_id = Convert.ToInt32(dt1.Rows[j]["f_item_id"]);
                    bool is_service = Convert.ToBoolean(dt1.Rows[j]["f_is_service"]);
                    string name = Convert.ToString(dt1.Rows[j]["f_item_name"]);
                    string symbol = Convert.ToString(dt1.Rows[j]["f_item_symbol"]);
                    int group_id = Convert.ToInt32(dt1.Rows[j]["f_group_id"]);
                    string group_name = gc.getGrouptName(group_id);
                    int unit_id = Convert.ToInt32(dt1.Rows[j]["f_item_unit_id"]);
                    string unit_name = uc.get_unit_name(unit_id);
                    double w_safi = Convert.ToDouble(dt1.Rows[j]["f_w_safi"]);
                    double prize = Convert.ToDouble(dt1.Rows[j]["f_prize"]);
                    // Free units (prize) count toward the quantity, for the net price and the cost
                    // alike: 2 sold plus 1 free at net price 10 and cost 6 gives 3×10 − 3×6 = 12.
                    double mostw = w_safi + prize;
                    double unit_rate = Convert.ToDouble(dt1.Rows[j]["f_unit_rate"]);
                    double price_to = 0;
                    double price = 0;
                    double discount = 0;
                    double extra = 0;
                    // Net line price converted from the bill's rate to the target rate; this is
                    // the selling side of the profit.
                    price = ccc.convertCurrency(Convert.ToDouble(dt1.Rows[j]["f_safi_price"]), curr_value_bill, curr_value_to);
                    discount = ccc.convertCurrency(Convert.ToDouble(dt1.Rows[j]["f_discount"]), curr_value_bill, curr_value_to);
                    extra = ccc.convertCurrency(Convert.ToDouble(dt1.Rows[j]["f_extra"]), curr_value_bill, curr_value_to);
                    // Index 0 takes the cost from purchase history, and indexes 1 to 14 read a
                    // stored price column through get_one_prices. Any other value leaves price_to
                    // at 0, so the whole line value counts as profit.
                    switch (index_price)
                    {
                        case 0:
                            {
                                // Service items take their cost from
                                // get_average_buy_prices_for_mixed as of end_date.
                                if (is_service)
                                    price_to = uc.get_average_buy_prices_for_mixed(unit_name, end_date, item_id, curr_value_to, unit_rate);
                                else
                                {
                                    double price_ave = 0;
                                    double curr_value;
                                    try
                                    {
                                        // Takes f_ave_price and its rate from the newest line of
                                        // this item on an incoming bill (type 2, 3, 5 or 7) dated
                                        // before end_date. If the item has no such line, Rows[0]
                                        // throws and the empty catch leaves price_to at 0.
                                        DataTable dt_ave = db.pSelect("select f_ave_price,f_curr_value from bills_view where  (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and f_item_id=" + item_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id=" + item_id + ")", "@date", end_date);
                                        price_ave = Convert.ToDouble(dt_ave.Rows[0][0].ToString());
                                        curr_value = Convert.ToDouble(dt_ave.Rows[0][1].ToString());
                                        // The average is converted to the target rate and then
                                        // multiplied by unit_rate of the line's unit.
                                        price_to = ccc.convertCurrency(price_ave, curr_value, curr_value_to) * unit_rate;
                                    }
                                    catch (Exception ex) { }

                                }
                                break;
                            }
                        case 1: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_sell_price", unit_rate); break;
                        case 2: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_buy_price", unit_rate); break;
                        case 3: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_ngmla_price", unit_rate); break;
                        case 4: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_gmla_price", unit_rate); break;
                        case 5: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_export_price", unit_rate); break;
                        case 6: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_moaz_price", unit_rate); break;
                        case 7: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy", unit_rate); break;
                        case 8: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate); break;
                        case 9: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_buy", unit_rate); break;
                        case 10: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_buy", unit_rate); break;
                        case 11: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell", unit_rate); break;
                        case 12: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell_safi", unit_rate); break;
                        case 13: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_sell", unit_rate); break;
                        case 14: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_sell", unit_rate); break;
                    }
                    // sale holds the line's cost: price_to times the quantity including free
                    // units.
                    double sale = price_to * mostw;
                    double safi = 0;
                    if (f_bill_type == 4)
                        safi = -1 * (mostw * price - sale);
                    else
                        safi = (mostw * price - sale);
                    // Lines are summed across all bills; a line whose cost exceeds its price
                    // lowers the total.
                    win += safi;
                }
            }
            return win;
        }

        /// <summary>
        /// Same chaining as the box handler: append totals, mark this report done, then reset the
        /// bar and start the money worker if the capital report is enabled.
        /// </summary>
        private void backgroundWin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                progressBar1.Visible = false;
                message em = new message(e.Error.Message);
                em.ShowDialog();
                return;
            }

            // Appends the totals row before the mail can read the list.
            calculate_mad_daSafiwin();
            progressBar1.Visible = false;
            // pictureBox1 sits beside the profit-and-loss label.
            pictureBox1.Image = Melrero.Properties.Resources.check;
            DataTable dt = db.pSelect("select * from tbl_email_setting");

            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // When capital is off, the money completion handler is called directly with this
            // worker as sender. That skips the capital totals and goes straight to sending.
            if (Convert.ToBoolean(dt.Rows[0]["is_contain_money"]))
                backgroundMoney.RunWorkerAsync();
            else
                backgroundMoney_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// Sums the in and out amounts of every row, including the prior-balance row, and appends a
        /// row with both totals, their absolute difference and a note. Equal totals give the
        /// balanced note. A row whose amount text fails to convert is left out of the sums by the
        /// empty catch. For example, in 800 and out 950 give a difference of 150 with the losing
        /// note.
        /// </summary>
        public void calculate_mad_daBox()
        {
            double da = 0;
            double mad = 0;

            for (int i = 0; i < listboxresult.Count; i++)
            {
                try
                {
                    da += Convert.ToDouble(listboxresult[i].input);
                    mad += Convert.ToDouble(listboxresult[i].output);
                }
                catch (Exception ex)
                {
                }
            }

            // The difference is kept positive; its direction goes into the note chosen below.
            double ras = Math.Abs(da - mad);
            String ras_note = "";
            if (da > mad)
                ras_note = "الصندوق رابح بمبلغ " + ras;
            else if (da < mad)
                ras_note = "الصندوق خاسر بمبلغ " + ras;
            else
                ras_note = "الحساب مرصد";
            // The returned index selects one entry from the five-entry list below, so the list
            // order has to match the indexes that getCurrencyindex returns.
            int index_send = new Currency_Class { db = db }.getCurrencyindex("ليرة سورية");
            List<CurrencyInfo> li = new List<CurrencyInfo>();
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            string final_ras = "";
            try
            {
                // Converts the difference to Arabic words for the mail. An index outside 0 to 4 or
                // any failure in the conversion lands in the catch and leaves the words empty.
                ToWord to = new ToWord(Convert.ToDecimal(ras), li[index_send]);
                final_ras = to.ConvertToArabic();

            }
            catch (Exception ex)
            {
                final_ras = string.Empty;
            }
            // The totals row is appended after the sort, so it comes last. The worded amount goes
            // in the slot that ordinary rows use for the branch name.
            listboxresult.Add(new Box("", "", "", "", DateTime.Now, "", da.ToString(), mad.ToString(), ras.ToString(), ras_note, final_ras, "", ""));
        }

        /// <summary>
        /// Computes the same totals as calculate_mad_daBox over the profit-and-loss rows, but equal
        /// totals count as profit. The note and the worded amount are joined by a line break into
        /// the row's label, and the row carries the two totals: win 1200 and lose 900 give 300 as
        /// profit.
        /// </summary>
        public void calculate_mad_daSafiwin()
        {
            double da = 0;
            double mad = 0;

            for (int i = 0; i < listsafiwinresult.Count; i++)
            {

                try
                {
                    da += Convert.ToDouble(listsafiwinresult[i].win);
                    mad += Convert.ToDouble(listsafiwinresult[i].lose);
                }
                catch (Exception ex)
                {
                }
            }

            double ras = Math.Abs(da - mad);
            String note = "";
            String ras_note = "";
            if (da >= mad)
                ras_note = "لديك أرباح بقيمة  " + ras;
            else if (da < mad)
                ras_note = "لديك خسائر بقيمة  " + ras;
            // Same currency choice and five-entry list as in the cash-box totals; the list order
            // must match the returned index.
            int index_send = new Currency_Class { db = db }.getCurrencyindex("ليرة سورية");
            List<CurrencyInfo> li = new List<CurrencyInfo>();
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord to = new ToWord(Convert.ToDecimal(ras), li[index_send]);
                note = to.ConvertToArabic();
            }
            catch (Exception ex)
            {
                note = string.Empty;
            }
            // The row's two amounts are the summed totals, not their difference.
            listsafiwinresult.Add(new SafiWin(ras_note + Environment.NewLine + note, da, mad));
        }

        /// <summary>
        /// Updates the bar from the profit-and-loss worker's percentages.
        /// </summary>
        private void backgroundWin_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Sets first_date and end_date for the chosen period, sets the pickers to the first and
        /// last day shown, and copies both into the date labels. For every index, end_date is one
        /// day after the last day shown. The picker CloseUp handlers also call this directly with
        /// null arguments.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 0)// اليوم
            {
                // Today only: the range runs from midnight today to midnight tomorrow, and both
                // pickers show today.
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)//البارحة
            {
                // Yesterday only: the range ends at midnight today, and both pickers show
                // yesterday.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)//هذا الشهر
            {
                // On day 15 of a 31-day month, begin_select_day is 14. first_date is today − 14,
                // the 1st, and end_date is today + 17, the 1st of next month.
                int begin_select_day = DateTime.Today.Day - 1;
                int days_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                first_date = DateTime.Today.AddDays(-begin_select_day);
                end_date = DateTime.Today.AddDays(days_month - begin_select_day);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)//هذا الربع
            {
                // Month 5 takes the second branch, so the range runs from the first of month 4 up
                // to, but not including, the first of month 7. Months 10 to 12 end at the first
                // day of next year.
                int mont = DateTime.Today.Month;
                if (mont <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1);
                }
                else if (mont <= 6 && mont > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1);
                }
                else if (mont <= 9 && mont > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1);
                }
                else if (mont <= 12 && mont > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 4)//هذه السنة حتى اليوم
            {
                // From the first day of this year through the end of today.
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)//هذه السنة
            {
                // The whole current year, ending at the first day of next year.
                first_date = new DateTime(DateTime.Today.Year, 1, 1);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)//المخصص
            {
                // Custom: uses the picked dates without their times and moves the end one day
                // later so the last picked day is included. Picking the same day in both pickers
                // gives a one-day range.
                first_date = this.dateTimePicker1.Value.Date;
                end_date = this.dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            // The labels show the pickers' values, which are the first and last days included.
            StringBuilder strN = new StringBuilder();
            strN.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = strN.ToString();
            StringBuilder strN1 = new StringBuilder();
            strN1.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = strN1.ToString();

        }

        /// <summary>
        /// Only works under the custom period: it focuses the first picker and sends Alt+Down,
        /// which opens its calendar. Under a preset the click does nothing.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Same as btn_date_Click; clicking the first date label also opens the first picker's
        /// calendar.
        /// </summary>
        private void txtDatefirst_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Opens the second picker's calendar, again only under the custom period.
        /// </summary>
        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// Button beside the end date; it behaves the same as clicking the end date label.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        /// <summary>
        /// After the calendar closes, shows the picked date and recomputes the range. Under a
        /// preset period the recompute puts the picker back to the preset date, so only the custom
        /// period keeps a picked value.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder strN = new StringBuilder();
            strN.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = strN.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// End-date counterpart of dateTimePicker1_CloseUp, with the same reset under preset
        /// periods.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder strN = new StringBuilder();
            strN.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = strN.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Starts a run unless one of the three workers is busy. It reads which reports are
        /// enabled, builds st_branch_con and starts the first enabled worker. With none enabled it
        /// shows a message and closes the form.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // While any worker runs, a second click or F7 does nothing, so two chains can never
            // share the list fields.
            if (backgroundBox.IsBusy || backgroundWin.IsBusy || backgroundMoney.IsBusy)
                return;
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // Only the first settings row is read; an empty table makes Rows[0] throw here on the
            // UI thread.
            DataTable dt = db.pSelect("select * from tbl_email_setting");
            bool is_contain_box = Convert.ToBoolean(dt.Rows[0]["is_contain_box"]);
            bool is_contain_win = Convert.ToBoolean(dt.Rows[0]["is_contain_win"]);
            bool is_contain_money = Convert.ToBoolean(dt.Rows[0]["is_contain_money"]);
            string st_branch_name = "";
            st_branch_name = txtBranch.Text;
            // The default filter is the login branch, which stays in place when the box is empty.
            this.st_branch_con = " f_branch_id=" + frm_login.branch_id;
            if (!checkBox1.Checked)
            {
                if (string.IsNullOrEmpty(st_branch_name))
                {
                    this.st_branch_con = " f_branch_id=" + frm_login.branch_id;
                }
                else
                {
                    Branch_Class bc = new Branch_Class();
                    bc.db = db;
                    // The typed name is resolved through getbranchtId, and whatever id it returns
                    // is spliced into the filter unchanged.
                    int branch_id = bc.getbranchtId(st_branch_name);
                    this.st_branch_con = " f_branch_id=" + branch_id;
                }
            }
            else
            {
                // All branches: the condition holds for every branch id except -111.
                this.st_branch_con = " f_branch_id<>-111";
            }
            // Only the first enabled report is started here. Each worker's completion handler
            // starts the next enabled one (box, then win, then money), and the e-mail is sent from
            // the money completion handler.
            if (is_contain_box)
            {
                // Starts only the first enabled report; the existing comment above describes the
                // hand-off that follows.
                backgroundBox.RunWorkerAsync();
            }
            else if (is_contain_win)
            {
                backgroundWin.RunWorkerAsync();
            }
            else if (is_contain_money)
            {
                backgroundMoney.RunWorkerAsync();
            }
            else
            {
                message m = new message("ارسال التقارير غير مفعلة لديك");
                m.ShowDialog();
                this.Close();
            }
        }
        /// <summary>
        /// Last step of the chain: the money totals are appended, then the three lists (empty for a
        /// report that is turned off) go into one HTML mail. The mail settings come from the first
        /// row of tbl_email_setting. An empty branch name in the report means all branches.
        /// </summary>
        private void backgroundMoney_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failure in the money worker stops here with a message, so no mail is sent.
            if (e.Error != null)
            {
                progressBar1.Visible = false;
                message em = new message(e.Error.Message);
                em.ShowDialog();
                return;
            }
            // Reached from an earlier report when the capital report is turned off: it has no
            // rows and gets no totals.
            if (sender == backgroundMoney)
            {
                // Capital totals are appended only when this worker produced the rows.
                calculate_mad_daMoney();
                // pictureBox3 sits beside the capital label.
                pictureBox3.Image = Melrero.Properties.Resources.check;
            }
            progressBar1.Visible = false;
            DataTable dt = db.pSelect("select * from tbl_email_setting");
            string servername = Convert.ToString(dt.Rows[0]["servername"]);
            string senderemail = Convert.ToString(dt.Rows[0]["senderemail"]);
            string recemail = Convert.ToString(dt.Rows[0]["recemail"]);
            string senderpass = Convert.ToString(dt.Rows[0]["senderpass"]);
            bool is_send_to_email = Convert.ToBoolean(dt.Rows[0]["is_send_to_email"]);
            // The mailed period uses the picker values, which show the last day included rather
            // than end_date.
            string period = " من : " + this.dateTimePicker1.Value.ToShortDateString() + " إلى : " + this.dateTimePicker2.Value.ToShortDateString();
            string branch_name = "";
            if (this.checkBox1.Checked)
            {
                branch_name = "";
            }
            else
            {
                if (string.IsNullOrEmpty(this.txtBranch.Text))
                {
                    // An empty box means the login branch, matching the filter btn_print_Click
                    // used.
                    branch_name = frm_login.branch_name;
                }
                else
                    branch_name = this.txtBranch.Text;
            }
            // The subject is a fixed prefix plus DateTime.Now. The three lists and their three
            // titles go to getHtmlfrmlist in the same order, followed by the period and the branch
            // name.
            EmailNotify.Email("تقرير " + DateTime.Now, EmailNotify.getHtmlfrmlist(listboxresult, listsafiwinresult, listmoneyresult, "حركة الصندوق", "الأرباح والخسائر", "حركة رأس المال", period, branch_name), senderemail, senderpass, servername, recemail);
            // If Email throws, this handler stops before the success message and the form stays
            // open.
            message m = new message("تم ارسال تقريرك بنجاح");
            m.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Sums the capital rows the same way as calculate_mad_daSafiwin. The net profit, deposit
        /// and stock rows add to the first total and withdrawals add to the second; a negative net
        /// profit sits on the first side and lowers it. Net 1000, deposits 500, stock 2000 and
        /// withdrawals 300 give 3500 against 300, so the difference is 3200. Equal totals count as
        /// positive capital.
        /// </summary>
        public void calculate_mad_daMoney()
        {
            double da = 0;
            double mad = 0;

            for (int i = 0; i < listmoneyresult.Count; i++)
            {

                try
                {
                    da += Convert.ToDouble(listmoneyresult[i].win);
                    mad += Convert.ToDouble(listmoneyresult[i].lose);
                }
                catch (Exception ex)
                {
                }
            }

            String ras_note = "";
            String note = "";
            double ras = Math.Abs(da - mad);
            // Equal totals take the positive-capital note, as in the profit-and-loss totals.
            if (da >= mad)
                ras_note = "لديك رأسمال بقيمة  " + ras;
            else if (da < mad)
                ras_note = "لديك  عجز في رأس المال بقيمة  " + ras;
            // Same currency choice as the other totals; the list order must match the returned
            // index.
            int index_send = new Currency_Class { db = db }.getCurrencyindex("ليرة سورية");
            List<CurrencyInfo> li = new List<CurrencyInfo>();
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            li.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord to = new ToWord(Convert.ToDecimal(ras), li[index_send]);
                note = to.ConvertToArabic();
            }
            catch (Exception ex)
            {
                note = string.Empty;
            }
            // The label holds the note, a line break and the amount in words; the row carries both
            // totals.
            listmoneyresult.Add(new SafiWin(ras_note + Environment.NewLine + note, da, mad));
        }

        /// <summary>
        /// Capital inputs: bill types 1, 4, 6 and 8 for profit, plus voucher types 12 to 18 except
        /// 11, now including the deposit and withdrawal types 13 and 14. Costs use index_price 0,
        /// in currency id 1 at rate 1.
        /// </summary>
        private void backgroundMoney_DoWork(object sender, DoWorkEventArgs e)
        {
            string bill_type_con = "f_bill_type=1 or f_bill_type=4 or f_bill_type=6 or f_bill_type=8 ";
            string sanad_type_con = "f_sanad_type=12 or f_sanad_type=15 or f_sanad_type=16 or f_sanad_type=17 or f_sanad_type=18 or f_sanad_type=13 or f_sanad_type=14 ";
            string cash_type_con = "(f_is_cash='true' or f_is_cash='false')";
            int index_price = 0;
            int f_curr_id_to = 1;
            double f_curr_value_to = 1;
            // Both flags are true, so items whose quantity is zero or negative add nothing to the
            // stock value.
            bool check_morasad = true;
            bool check_neg = true;
            listmoneyresult = get_money(check_morasad, check_neg, bill_type_con, sanad_type_con, cash_type_con, st_branch_con, f_curr_id_to, f_curr_value_to, index_price);
        }

        /// <summary>
        /// Net profit is the bill profit plus the voucher movements. With win_bill 100, mak 50, mad
        /// 30, paymandob 20 and the rest 0, safi is 100. Unlike get_win, a negative result stays on
        /// the profit side as a negative number. Deposits, withdrawals and stock value follow as
        /// separate rows.
        /// </summary>
        public List<SafiWin> get_money(bool check_morasad, bool check_neg, string bill_type_con, string sanad_type_con, string cash_type_con, string st_branch_con, int f_curr_id_to, double f_curr_value_to, int index_price)
        {
            List<SafiWin> list_win = new List<SafiWin>();
            double win_bill = get_win_bill_money(bill_type_con, cash_type_con, st_branch_con, f_curr_id_to, f_curr_value_to, index_price);
            double mak = 0;
            double mad = 0;
            double sal_mosadad = 0;
            double sal_mostarga = 0;
            double deonwin = 0;
            double deonlose = 0;
            double paymandob = 0;
            double saheb = 0;
            double debt = 0;
            // Nine ref arguments select the overload that also sums types 13 and 14 into debt and
            // saheb and reports progress through backgroundMoney.
            get_sanad(ref debt, ref saheb, ref mak, ref mad, ref sal_mosadad, ref sal_mostarga, ref deonwin, ref deonlose, ref paymandob, sanad_type_con, st_branch_con, f_curr_id_to, f_curr_value_to);
            // Every term is already converted to the target currency by get_sanad or
            // get_win_bill_money.
            double safi = win_bill + mak - mad - deonlose + deonwin - paymandob - sal_mosadad + sal_mostarga;
            list_win.Add(new SafiWin("صافي الأرباح", safi, 0));
            list_win.Add(new SafiWin("ايداع", debt, 0));
            list_win.Add(new SafiWin("سحب", 0, saheb));
            // Stock value uses the same branch filter and currency target; it runs after the
            // voucher sums and drives the bar once more.
            double jard_val = get_jard_value(check_morasad, check_neg, st_branch_con, f_curr_id_to, f_curr_value_to, index_price);
            list_win.Add(new SafiWin("قيمة البضاعة", jard_val, 0));
            return list_win;
        }

        /// <summary>
        /// Same sums as the seven-ref overload, plus type 13 (f_da) into debt and type 14 (f_mad)
        /// into saheb. The two extra totals are the first two refs, so the argument order decides
        /// which total gets which amount.
        /// </summary>
        public void get_sanad(ref double debt, ref double saheb, ref double mak, ref double mad, ref double sal_mosadad, ref double sal_mostarga, ref double deonwin, ref double deonlose, ref double paymandob, string sanad_type_con, string st_branch_con, int f_curr_id_to, double f_curr_value_to)
        {
            Currency_Class cuc = new Currency_Class();
            cuc.db = db;
            DataTable dt = db.pSelect("select * from tbl_sand where  (" + sanad_type_con + ") and " + st_branch_con + " and f_sanad_date between @first_date and @end_date",
                "@first_date", first_date, "@end_date", end_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Progress goes through backgroundMoney, which is the worker that calls this
                // overload.
                backgroundMoney.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int f_sanad_type = Convert.ToInt32(dt.Rows[i]["f_sanad_type"]);
                double value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                switch (f_sanad_type)
                {
                    case 12:
                        {
                            deonlose += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), value, f_curr_value_to);
                            deonwin += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                    case 15:
                        {
                            mak += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), value, f_curr_value_to);
                            mad += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                    case 16:
                        {
                            paymandob += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                    case 17:
                        {
                            sal_mostarga += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), value, f_curr_value_to);
                            break;
                        }
                    case 18:
                        {
                            sal_mosadad += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                    case 13:
                        {
                            debt += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), value, f_curr_value_to);
                            break;
                        }
                    case 14:
                        {
                            saheb += cuc.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), value, f_curr_value_to);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Computes the same line profit as get_win_bill, with two differences in the cost for
        /// index_price 0. Only incoming types 2, 3 and 5 count, and the newest line must be dated
        /// before this bill's own date rather than end_date, so each bill is costed by the
        /// purchases recorded before it.
        /// </summary>
        public double get_win_bill_money(string bill_type_con, string cash_type_con, string st_branch_con, int f_curr_id_to, double curr_value_to, int index_price)
        {
            Client_class cc = new Client_class();
            cc.db = db;
            Groups_class gc = new Groups_class();
            gc.db = db;
            Units_class uc = new Units_class();
            uc.db = db;
            Currency_Class ccc = new Currency_Class();
            ccc.db = db;
            DataTable dt = db.pSelect("select * from tbl_bills where  " + cash_type_con + " and (" + st_branch_con + ") and (" + bill_type_con + ") and f_bill_date between @first_date and @end_date",
                "@first_date", first_date, "@end_date", end_date);

            double win = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Percentage of bills done, as in get_win_bill.
                backgroundMoney.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int f_bill_id = Convert.ToInt32(dt.Rows[i]["id"]);
                string bill_num = Convert.ToString(dt.Rows[i]["f_bill_number"]);
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                double curr_value_bill = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);
                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                DateTime f_date = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]);
                int client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);
                string client_name = cc.getClientName(client_id);
                DataTable dt1 = db.pSelect("select * from bills_view where f_bill_id=" + f_bill_id);
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    int item_id = Convert.ToInt32(dt1.Rows[j]["f_item_id"]);
                    bool is_service = Convert.ToBoolean(dt1.Rows[j]["f_is_service"]);
                    string name = Convert.ToString(dt1.Rows[j]["f_item_name"]);
                    string symbol = Convert.ToString(dt1.Rows[j]["f_item_symbol"]);
                    int group_id = Convert.ToInt32(dt1.Rows[j]["f_group_id"]);
                    string group_name = gc.getGrouptName(group_id);
                    int unit_id = Convert.ToInt32(dt1.Rows[j]["f_item_unit_id"]);
                    string unit_name = uc.get_unit_name(unit_id);
                    double w_safi = Convert.ToDouble(dt1.Rows[j]["f_w_safi"]);
                    double prize = Convert.ToDouble(dt1.Rows[j]["f_prize"]);
                    double mostw = w_safi + prize;
                    double unit_rate = Convert.ToDouble(dt1.Rows[j]["f_unit_rate"]);
                    double price_to = 0;
                    double price = 0;
                    double discount = 0;
                    double extra = 0;
                    price = ccc.convertCurrency(Convert.ToDouble(dt1.Rows[j]["f_safi_price"]), curr_value_bill, curr_value_to);
                    discount = ccc.convertCurrency(Convert.ToDouble(dt1.Rows[j]["f_discount"]), curr_value_bill, curr_value_to);
                    extra = ccc.convertCurrency(Convert.ToDouble(dt1.Rows[j]["f_extra"]), curr_value_bill, curr_value_to);
                    switch (index_price)
                    {
                        case 0:
                            {
                                if (is_service)
                                    price_to = uc.get_average_buy_prices_for_mixed(unit_name, end_date, item_id, curr_value_to, unit_rate);
                                else
                                {
                                    double price_ave = 0;
                                    double curr_value;
                                    try
                                    {

                                        // If no earlier purchase line of the item exists, Rows[0]
                                        // throws and the catch leaves the cost at 0, so the whole
                                        // line value counts as profit.
                                        DataTable dt_ave = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_item_id=" + item_id + " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_bill_date<@date and f_item_id=" + item_id + ")", "@date", f_date);
                                        price_ave = Convert.ToDouble(dt_ave.Rows[0][0].ToString());
                                        curr_value = Convert.ToDouble(dt_ave.Rows[0][1].ToString());
        
                                        // Converted from the purchase's rate and multiplied by the
                                        // line unit's rate, as in get_win_bill.
                                        price_to = ccc.convertCurrency(price_ave, curr_value, curr_value_to) * unit_rate;
                                    }
                                    catch (Exception ex) { }

                                }
                                break;
                            }
                        case 1: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_sell_price", unit_rate); break;
                        case 2: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_buy_price", unit_rate); break;
                        case 3: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_ngmla_price", unit_rate); break;
                        case 4: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_gmla_price", unit_rate); break;
                        case 5: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_export_price", unit_rate); break;
                        case 6: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_moaz_price", unit_rate); break;
                        case 7: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy", unit_rate); break;
                        case 8: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate); break;
                        case 9: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_buy", unit_rate); break;
                        case 10: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_buy", unit_rate); break;
                        case 11: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell", unit_rate); break;
                        case 12: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell_safi", unit_rate); break;
                        case 13: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_sell", unit_rate); break;
                        case 14: price_to = uc.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_sell", unit_rate); break;
                    }
                    double sale = price_to * mostw;
                    double safi = 0;
                    if (f_bill_type == 4)
                        safi = -1 * (mostw * price - sale);
                    else
                        safi = (mostw * price - sale);
                    win += safi;
                }
            }
            return win;
        }

        /// <summary>
        /// Values stock on hand per item, store and branch, then sums the results. The quantity
        /// from get_count_now is divided by unit_rate and multiplied by a price chosen by
        /// index_price. check_morasad skips zero quantities and check_neg skips negative ones.
        /// </summary>
        private double get_jard_value(bool check_morasad, bool check_neg, string st_branch_con, int curr_id_to, double curr_value_to, int index_price)
        {
            double jard = 0;
            List<Firstitems> jard_result = new List<Firstitems>();
            List<string> mobadalat = new List<string>();
            Units_class uc = new Units_class();
            uc.db = db;
            Groups_class gc = new Groups_class();
            gc.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            String cmd;
            DataTable dt;
            // The first part returns item, store and branch combinations found on incoming bills
            // (types 2, 3, 4, 7) within the branch filter. The second part adds combinations found
            // on outgoing bills (types 1, 5, 6, 8) for items never seen on an incoming bill in any
            // branch, since that subquery has no branch condition. UNION removes duplicates.
            cmd = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view  where  " + st_branch_con + "  and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    "
                + "union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id from bills_view where " + st_branch_con + "   and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 ) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7))" + " group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id";
            dt = db.pSelect(cmd);
            // One progress tick per combination; each combination runs several queries of its own.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                backgroundMoney.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int item_id = Convert.ToInt32(dt.Rows[i]["f_item_id"]);
                // The base unit is the tbl_units row with rate 1. An item without one throws here,
                // outside any try, and that error ends the worker.
                int f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_unit_rate=1").Rows[0][0]);
                string name_unit = uc.get_unit_name(f_unit_id);
                // Rate of the base unit found above, used both to scale the price and to divide
                // the quantity.
                double unit_rate = uc.get_unit_Rate(name_unit, item_id);
                double count = 0;
                int branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                int f_store_id = Convert.ToInt32(dt.Rows[i]["f_store_id"]);
                // The quantity counts only movements between first_date and end_date for that
                // store and branch, not all time.
                count = get_count_now(item_id, f_store_id, branch_id);
                // Zero stock is skipped before any price query runs.
                if (check_morasad && count == 0)
                    continue;
                if (check_neg && count < 0)
                    continue;
                double price_to = 0;
                switch (index_price)
                {
                    case 0:
                        {

                            double price_ave = 0;
                            double curr_value;
                            try
                            {
                                // With the picker maximum as the bound, this is the newest
                                // incoming line of the item (type 2, 3 or 5) at any date. If none
                                // exists, price_to stays 0 and the item adds nothing.
                                DataTable dt_ave = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_item_id=" + item_id + " and  f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 ) and  f_bill_date<@date and f_item_id=" + item_id + ")", "@date", DateTimePicker.MaximumDateTime);
                                price_ave = Convert.ToDouble(dt_ave.Rows[0][0].ToString()) * unit_rate;
                                curr_value = Convert.ToDouble(dt_ave.Rows[0][1].ToString());
                                // Here unit_rate is applied before conversion; in the bill profit
                                // methods it is applied after. Both orders give the same product.
                                price_to = cc.convertCurrency(price_ave, curr_value, curr_value_to);
                            }
                            catch (Exception ex) { }
                            break;
                        }
                    case 1: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_sell_price", unit_rate); break;
                    case 2: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_buy_price", unit_rate); break;
                    case 3: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_ngmla_price", unit_rate); break;
                    case 4: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_gmla_price", unit_rate); break;
                    case 5: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_export_price", unit_rate); break;
                    case 6: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_moaz_price", unit_rate); break;
                    case 7: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_last_price_buy", unit_rate); break;
                    case 8: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_last_price_buy_safi", unit_rate); break;
                    case 9: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_max_price_buy", unit_rate); break;
                    case 10: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_min_price_buy", unit_rate); break;
                    case 11: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_last_price_sell", unit_rate); break;
                    case 12: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_last_price_sell_safi", unit_rate); break;
                    case 13: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_max_price_sell", unit_rate); break;
                    case 14: price_to = uc.get_one_prices(name_unit, item_id, curr_value_to, "f_min_price_sell", unit_rate); break;
                }

                // Quantity divided by unit_rate and rounded to 3 places; for example, count 12,
                // unit_rate 1 and price_to 5 add 60.
                double real_count = Math.Round(count / unit_rate, 3);
                jard += real_count * price_to;

            }
            return jard;
        }

        /// <summary>
        /// Net quantity of one item in one store and branch over the range: incoming types 2, 3, 4
        /// and 7 minus outgoing types 1, 5 and 6. Each side is summed as (w_safi + prize) ×
        /// unit_rate and rounded to 2 places. Type 8 is in neither sum. For example, 30 in and 12
        /// out give 18.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id)
        {
            double count = 0;
            double count_b = 0;
            try
            {
                count_b = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and  f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }
            double count_s = 0;
            try
            {
                // Outgoing side, with the same empty-result handling; an item with purchases and
                // no sales gets its full incoming total.
                count_s = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6) and f_item_id=" + f_item_id + " and  f_store_id=" + f_store_id + " and  f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception ex) { }
            count = count_b - count_s;
            return count;
        }

        /// <summary>
        /// Updates the bar from the capital worker's percentages.
        /// </summary>
        private void backgroundMoney_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void frm_send_report_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        /// <summary>
        /// Enter replaces the typed text with whatever get_branches returns for it.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Branch_Class bc = new Branch_Class();
                bc.db = db;
                string st = bc.get_branches(txtBranch.Text);
                this.txtBranch.Text = st;
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // Opens the branch picker modally with the current text and takes its f_branch_name
            // when it closes.
            select_branch_frm bb = new select_branch_frm(txtBranch.Text);
            bb.ShowDialog();
            this.txtBranch.Text = bb.f_branch_name;
        }

        /// <summary>
        /// Checked means all branches: the box is cleared and locked together with the picker
        /// button, and btn_print_Click then uses the all-branch filter. Unchecking restores the
        /// login branch.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                this.txtBranch.Text = "";
                this.txtBranch.Enabled = false;
                this.txtBranch.BackColor = Color.White;
                this.shadi_Round_Button7.Enabled = false;
            }
            else
            {
                this.txtBranch.Text = frm_login.branch_name;
                this.txtBranch.Enabled = true;
                this.txtBranch.BackColor = Color.White;
                this.shadi_Round_Button7.Enabled = true;
            }
        }

        /// <summary>
        /// F7 sends just like the button. KeyPreview lets the form see the key whichever control
        /// has focus, and the busy check stops a second press during a run.
        /// </summary>
        private void frm_send_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                btn_print_Click(null, null);
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_send_report));
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.backgroundBox = new System.ComponentModel.BackgroundWorker();
            this.backgroundWin = new System.ComponentModel.BackgroundWorker();
            this.backgroundMoney = new System.ComponentModel.BackgroundWorker();
            this.shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDateend = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDatefirst = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btn_print = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.progressBar1 = new NewProgressBar();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.shadi_Simple_Group15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "حركة رأس المال";
            this.shadi_Label3.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(55, 348);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label3.Size = new System.Drawing.Size(172, 28);
            this.shadi_Label3.TabIndex = 78;
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "أرباح وخسائر";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(55, 314);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label1.Size = new System.Drawing.Size(172, 28);
            this.shadi_Label1.TabIndex = 77;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = "حركة الصندوق اليومية";
            this.shadi_Label10.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(55, 280);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label10.Size = new System.Drawing.Size(172, 28);
            this.shadi_Label10.TabIndex = 76;
            this.shadi_Label10.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox2.Location = new System.Drawing.Point(233, 280);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(38, 28);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 84;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox1.Location = new System.Drawing.Point(233, 314);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 85;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox3.Image = global::Melrero.Properties.Resources.uncheck;
            this.pictureBox3.Location = new System.Drawing.Point(233, 348);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(38, 28);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 86;
            this.pictureBox3.TabStop = false;
            // 
            // backgroundBox
            // 
            this.backgroundBox.WorkerReportsProgress = true;
            this.backgroundBox.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundBox_DoWork);
            this.backgroundBox.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundBox_ProgressChanged);
            this.backgroundBox.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundBox_RunWorkerCompleted);
            // 
            // backgroundWin
            // 
            this.backgroundWin.WorkerReportsProgress = true;
            this.backgroundWin.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWin_DoWork);
            this.backgroundWin.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWin_ProgressChanged);
            this.backgroundWin.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWin_RunWorkerCompleted);
            // 
            // backgroundMoney
            // 
            this.backgroundMoney.WorkerReportsProgress = true;
            this.backgroundMoney.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundMoney_DoWork);
            this.backgroundMoney.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundMoney_ProgressChanged);
            this.backgroundMoney.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundMoney_RunWorkerCompleted);
            // 
            // shadi_Simple_Group15
            // 
            this.shadi_Simple_Group15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group15.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group15.Controls.Add(this.cboPeriod);
            this.shadi_Simple_Group15.Location = new System.Drawing.Point(7, 221);
            this.shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            this.shadi_Simple_Group15.Size = new System.Drawing.Size(259, 42);
            this.shadi_Simple_Group15.TabIndex = 106;
            // 
            // cboPeriod
            // 
            this.cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPeriod.DisplayMember = "Arabic1CurrencyName";
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPeriod.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون"});
            this.cboPeriod.Location = new System.Drawing.Point(9, 6);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPeriod.Size = new System.Drawing.Size(241, 30);
            this.cboPeriod.TabIndex = 3;
            this.cboPeriod.ValueMember = "CurrencyID";
            this.cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":الفترة";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(272, 228);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label8.TabIndex = 105;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.shadi_Round_Button3);
            this.shadi_Simple_Group7.Controls.Add(this.txtDateend);
            this.shadi_Simple_Group7.Controls.Add(this.dateTimePicker2);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(7, 168);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(259, 42);
            this.shadi_Simple_Group7.TabIndex = 110;
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Dock = System.Windows.Forms.DockStyle.Right;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button3.Image = ((System.Drawing.Image)(resources.GetObject("shadi_Round_Button3.Image")));
            this.shadi_Round_Button3.Image_Left_Migra = 2;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(219, 0);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 2;
            this.shadi_Round_Button3.TabIndex = 68;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // txtDateend
            // 
            this.txtDateend.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.txtDateend.Animation = false;
            this.txtDateend.BackColor = System.Drawing.Color.Transparent;
            this.txtDateend.Button_Text = "٠";
            this.txtDateend.Color_Main = System.Drawing.Color.Black;
            this.txtDateend.Color_Out = System.Drawing.Color.White;
            this.txtDateend.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDateend.ImageLocation = "";
            this.txtDateend.Location = new System.Drawing.Point(3, 3);
            this.txtDateend.Name = "txtDateend";
            this.txtDateend.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txtDateend.Size = new System.Drawing.Size(217, 36);
            this.txtDateend.TabIndex = 16;
            this.txtDateend.TabStop = false;
            this.txtDateend.Click += new System.EventHandler(this.txtDateend_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(8, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.RightToLeftLayout = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(184, 24);
            this.dateTimePicker2.TabIndex = 1;
            this.dateTimePicker2.CloseUp += new System.EventHandler(this.dateTimePicker2_CloseUp);
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":من تاريخ";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(272, 121);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label4.TabIndex = 107;
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":إلى تاريخ";
            this.shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(272, 172);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new System.Drawing.Size(82, 28);
            this.shadi_Label9.TabIndex = 109;
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Controls.Add(this.btn_date);
            this.shadi_Simple_Group17.Controls.Add(this.txtDatefirst);
            this.shadi_Simple_Group17.Controls.Add(this.dateTimePicker1);
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(7, 115);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(259, 42);
            this.shadi_Simple_Group17.TabIndex = 108;
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_date.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_date.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_date.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_date.Image = ((System.Drawing.Image)(resources.GetObject("btn_date.Image")));
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(219, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 68;
            this.btn_date.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // 
            // txtDatefirst
            // 
            this.txtDatefirst.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.txtDatefirst.Animation = false;
            this.txtDatefirst.BackColor = System.Drawing.Color.Transparent;
            this.txtDatefirst.Button_Text = "٠";
            this.txtDatefirst.Color_Main = System.Drawing.Color.Black;
            this.txtDatefirst.Color_Out = System.Drawing.Color.White;
            this.txtDatefirst.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtDatefirst.ImageLocation = "";
            this.txtDatefirst.Location = new System.Drawing.Point(3, 3);
            this.txtDatefirst.Name = "txtDatefirst";
            this.txtDatefirst.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txtDatefirst.Size = new System.Drawing.Size(217, 36);
            this.txtDatefirst.TabIndex = 16;
            this.txtDatefirst.TabStop = false;
            this.txtDatefirst.Click += new System.EventHandler(this.txtDatefirst_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(184, 24);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_print.BackColor = System.Drawing.Color.Transparent;
            this.btn_print.Caption = "إرسال F7";
            this.btn_print.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_print.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_print.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_print.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_print.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_print.Image = null;
            this.btn_print.Image_Left_Migra = 0;
            this.btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            this.btn_print.Image_Top_Migra = 0;
            this.btn_print.Location = new System.Drawing.Point(36, 396);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(259, 46);
            this.btn_print.String_Left_Migra = 0;
            this.btn_print.String_Top_Migra = 0;
            this.btn_print.TabIndex = 111;
            this.btn_print.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_print.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Location = new System.Drawing.Point(1, 1);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(353, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 80;
            this.progressBar1.Visible = false;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":الفرع";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(272, 25);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(77, 28);
            this.shadi_Label6.TabIndex = 112;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group29
            // 
            this.shadi_Simple_Group29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group29.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group29.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            this.shadi_Simple_Group29.Location = new System.Drawing.Point(48, 21);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new System.Drawing.Size(218, 42);
            this.shadi_Simple_Group29.TabIndex = 113;
            // 
            // txtBranch
            // 
            this.txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Location = new System.Drawing.Point(4, 9);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(211, 23);
            this.txtBranch.TabIndex = 1;
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Round_Button7
            // 
            this.shadi_Round_Button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Round_Button7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button7.Caption = "";
            this.shadi_Round_Button7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Round_Button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button7.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.shadi_Round_Button7.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.shadi_Round_Button7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button7.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.shadi_Round_Button7.Image = global::Melrero.Properties.Resources.search;
            this.shadi_Round_Button7.Image_Left_Migra = 2;
            this.shadi_Round_Button7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button7.Image_Top_Migra = 0;
            this.shadi_Round_Button7.Location = new System.Drawing.Point(5, 22);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.TabIndex = 114;
            this.shadi_Round_Button7.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Round_Button7.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(167, 72);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(96, 26);
            this.checkBox1.TabIndex = 115;
            this.checkBox1.Text = "كل الأفرع";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // frm_send_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(354, 458);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.shadi_Label6);
            this.Controls.Add(this.shadi_Simple_Group29);
            this.Controls.Add(this.shadi_Round_Button7);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.shadi_Simple_Group15);
            this.Controls.Add(this.shadi_Label8);
            this.Controls.Add(this.shadi_Simple_Group7);
            this.Controls.Add(this.shadi_Label4);
            this.Controls.Add(this.shadi_Label9);
            this.Controls.Add(this.shadi_Simple_Group17);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.shadi_Label3);
            this.Controls.Add(this.shadi_Label1);
            this.Controls.Add(this.shadi_Label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_send_report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_send_report_FormClosing);
            this.Load += new System.EventHandler(this.frm_send_report_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_send_report_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.shadi_Simple_Group15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDateend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatefirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
