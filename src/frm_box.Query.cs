/*
 * Builds a cash-box statement for the form. The preview button checks the user's permission, turns
 * the checked document types and the branch and user choices into SQL condition text, and hands
 * these with the target currency to backgroundWorker1. On the worker thread, getBox reads vouchers
 * from tbl_sand and closed bills from tbl_bills within the date range. It converts amounts to the
 * target currency, sorts by date, keeps a running ras, and can add an opening row whose totals
 * come from get_last. The result is left in the listresult field; the completion handler copies it
 * into dg_price and calculate_mad_da totals the grid into the summary labels. The remaining
 * handlers fill or clear the branch, user and checked-list filters and open the expanded view of
 * listresult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ShadiControlLibrary;
using System.Data.OleDb;

namespace Melrero
{
    public partial class frm_box : Form
    {
        /// <summary>
        /// Runs on the UI thread, so every setting the worker needs is read from controls here;
        /// getBox only receives strings and numbers. The permission check comes before the busy
        /// check, so a denied user sees the message even while a run is in progress.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class usr = new Users_class();
            usr.db = db;
            // The permission key is the form name and the button name joined by an underscore. A
            // false result shows the message and stops before anything is cleared.
            if (!usr.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            // A second click while the worker is running is ignored, because RunWorkerAsync on a
            // busy worker throws. The grid and labels keep the earlier run's values in that case.
            if (backgroundWorker1.IsBusy) return;


            // Clears the previous result and resets the totals and the words text before the new
            // run. A run that finds no rows returns early in the completion handler, so these
            // reset values are what stays on screen.
            dg_price.Rows.Clear();
            txtInput.Button_Text = "0";
            txtOutput.Button_Text = "0";
            txtRas.Button_Text = "0";
            shadi_Label4.Button_Text = "الحساب مرصد";
            txtCurrArabic.Button_Text = "صفر";
            // The range is 0 to 100 because getBox reports whole percentages.
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            Items_class irem = new Items_class();
            Store_Class st = new Store_Class();
            Groups_class grp = new Groups_class();
            Client_class cls = new Client_class();
            Mandob_class mnd = new Mandob_class();

            mnd.db = db;
            irem.db = db;
            st.db = db;
            grp.db = db;
            cls.db = db;

            string sql_bill_type = "";
            string sql_sanad_type = "";

            #region sql_bill_type
            // Each checked type adds an equality ending in "or ", and the last three characters
            // are then cut off. With nothing checked, the code -111 is used; no list position
            // produces it, and it keeps the parenthesised clause in the query from being empty.
            if (checkedListBox1.CheckedItems.Count != 0)
            {
                for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
                {
                    // Each checked item is turned back into its position in the list, and that
                    // position picks the type code. The codes follow the list order (position n
                    // gives n + 1) but for the last (position 8 gives 19), so reordering the list
                    // items changes which bills are selected.
                    int ndx = checkedListBox1.Items.IndexOf(checkedListBox1.CheckedItems[i].ToString());
                    if (ndx == 0)//فاتورة مبيعات
                        sql_bill_type += "f_bill_type=1 or ";
                    if (ndx == 1)//فاتورة مشتريات
                        sql_bill_type += "f_bill_type=2 or ";
                    if (ndx == 2)//بضاعة أول المدة
                        sql_bill_type += "f_bill_type=3 or ";
                    if (ndx == 3)//فاتورة مرتجع مبيعات
                        sql_bill_type += "f_bill_type=4 or ";
                    if (ndx == 4)//فاتورة مرتجع مشتريات
                        sql_bill_type += "f_bill_type=5 or ";
                    if (ndx == 5)//فاتورة اخراج مستودع
                        sql_bill_type += "f_bill_type=6 or ";
                    if (ndx == 6)//فاتورة ادخال مستودع
                        sql_bill_type += "f_bill_type=7 or ";
                    if (ndx == 7)//مناقلة
                        sql_bill_type += "f_bill_type=8 or ";
                    if (ndx == 8)//فاتورة مبيعات نقدية
                        sql_bill_type += "f_bill_type=19 or ";     

                }
                // With positions 0 and 3 checked, the text "f_bill_type=1 or f_bill_type=4 or "
                // becomes "f_bill_type=1 or f_bill_type=4 " (the trailing space stays).
                sql_bill_type = sql_bill_type.Remove(sql_bill_type.Length - 3);
            }
            else
                sql_bill_type += "f_bill_type=-111";
            #endregion

            #region sql_sanad_type
            // Same scheme for the voucher list: positions 0 to 7 map to 9, 10, 13, 14, 15, 16, 17
            // and 18. The order of checkedListBox2's items is therefore tied to these codes and to
            // the type names chosen in getBox.
            if (checkedListBox2.CheckedItems.Count != 0)
            {
                for (int i = 0; i < checkedListBox2.CheckedItems.Count; i++)
                {
                    int ndx = checkedListBox2.Items.IndexOf(checkedListBox2.CheckedItems[i].ToString());
                    if (ndx == 0)//سند قبض
                        sql_sanad_type += "f_sanad_type=9 or ";
                    if (ndx == 1)//سند دفع
                        sql_sanad_type += "f_sanad_type=10 or ";
                    if (ndx == 2)//سند ايداع
                        sql_sanad_type += "f_sanad_type=13 or ";
                    if (ndx == 3)//سند سحب
                        sql_sanad_type += "f_sanad_type=14 or ";
                    if (ndx == 4)//مدفوعات ومقبوضات
                        sql_sanad_type += "f_sanad_type=15 or ";
                    if (ndx == 5)//دفعات للمندوب
                        sql_sanad_type += "f_sanad_type=16 or ";
                    if (ndx == 6)//مبالغ مستردة
                        sql_sanad_type += "f_sanad_type=17 or ";
                    if (ndx == 7)//رواتب مسددة
                        sql_sanad_type += "f_sanad_type=18 or ";

                }
                sql_sanad_type = sql_sanad_type.Remove(sql_sanad_type.Length - 3);
            }
            else
                sql_sanad_type += "f_sanad_type=-111";
            #endregion

            #region check_if_res
            string branch_name = "";
            branch_name = txtBranch.Text;

            // Defaults to the login branch. When checkBox1 is off and txtBranch has text, it is
            // replaced by that branch's id. When checkBox1 is on, it becomes f_branch_id<>-111,
            // which does not narrow the report to one branch.
            string res_con = " f_branch_id=" + frm_login.branch_id;
            if (checkBox1.Checked == false)
            {

                //if there is not a branch select the selected  branch 
                if (branch_name.Length == 0)
                    res_con = " f_branch_id=" + frm_login.branch_id;
                else
                {
                    Branch_Class br = new Branch_Class();
                    br.db = db;
                    int branch_id = br.getbranchtId(branch_name);

                    res_con = " f_branch_id=" + branch_id;
                }
            }
            else
            {
                //display the all branch
                res_con = " f_branch_id<>-111";
            }
            #endregion

            #region check_user
            int user_id = 0;
            string user_con = " f_user_id<>-111";
            // An empty user box leaves the user condition open. If the lookup throws, the
            // exception is swallowed and user_con keeps its open value, so the report then covers
            // every user.
            try
            {
                if (string.IsNullOrEmpty(txtUser.Text))
                    user_con = " f_user_id<>-111";
                else
                {
                    user_id = usr.getUserId(txtUser.Text);
                    user_con = "f_user_id=" + user_id;
                }

            }
            catch (Exception)
            {
                
              
            }
            #endregion

            // Starts with " where ", so getBox and get_last append their further conditions with "
            // and " directly after it.
            string res_con2 = " where " + res_con + " and " + user_con;//res

            // Both values come from the first row found for the selected currency name. That name
            // must exist in tbl_curr, or Rows[0] throws here on the UI thread before the worker
            // starts.
            int f_curr_id_to = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0]);
            double f_curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0]);
            // index_ta later decides which rate each stored amount is converted from. Index 0
            // means the rate currently in tbl_curr; any other index means the rate saved on the
            // row itself.
            int index_ta = cboCurrencyType.SelectedIndex;
         
            // The settings travel as the single element of a list because RunWorkerAsync takes one
            // object argument.
            List<Myclass> list1 = new List<Myclass>();
            list1.Add(new Myclass(res_con2, sql_bill_type, sql_sanad_type, f_curr_id_to, f_curr_value_to,index_ta, cboPeriod.SelectedIndex, checkLastRas.Checked));
            backgroundWorker1.RunWorkerAsync(list1);
        }
        /// <summary>
        /// Runs on a worker thread. It unpacks the first list element and stores getBox's result in
        /// the listresult field rather than e.Result; the completion handler reads that same field.
        /// If getBox throws, the exception reaches RunWorkerCompleted as e.Error and listresult is
        /// left untouched here.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
           List< Myclass> _list1= new List<Myclass>();
            _list1 = (List<Myclass>)e.Argument;
            string res_con = _list1[0].res_con;
            string bill_type_con = _list1[0].bill_type_con;
            string sanad_type_con = _list1[0].sanad_type_con;
            int f_curr_id_to = _list1[0].f_curr_id_to;
            double f_curr_value_to = _list1[0].f_curr_value_to;
            int index_ta = _list1[0].index_ta;
            bool is_show_last = _list1[0].is_show_last;

            listresult= getBox(res_con,bill_type_con,sanad_type_con,f_curr_id_to,f_curr_value_to,index_ta,is_show_last);     
        }
        /// <summary>
        /// Builds the statement in four steps: voucher rows, bill rows, a date sort with a running
        /// ras, and then an optional opening row. da, mad and value are shared by both loops and
        /// are overwritten for each row before it is added.
        /// </summary>
        public List<Box> getBox(string res_con, string bill_type_con, string sanad_type_con,int f_curr_id_to,double f_curr_value_to,int  index_ta,bool is_show_last)
        {
            List<Box> boxes = new List<Box>();
            double mad = 0;
            double da = 0;

            Units_class unit = new Units_class();
            unit.db = db;
            Branch_Class br = new Branch_Class();
            br.db = db;
            Currency_Class c = new Currency_Class();
            c.db = db;

            Client_class cls = new Client_class();
            Mandob_class mnd = new Mandob_class();
            Partner_class partn = new Partner_class();
            Emp_class emp = new Emp_class();
            cls.db = db;
            mnd.db = db;
            partn.db = db;
            emp.db = db;

            Users_class usr = new Users_class();
            usr.db = db;

            #region sanad
            // Vouchers are filtered by the where text, the checked voucher codes and an inclusive
            // range between the form's first_date and end_date, as they are when the worker runs.
            DataTable dt_sand = db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date between @first_date and @end_date)", "@first_date", first_date, "@end_date", end_date);
            double value = 1;
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
                // Progress is a whole percentage of this loop alone. With 4 rows it reports 25,
                // 50, 75 and 100, and the bill loop then starts again from its own low value. The
                // division only runs when Rows.Count is at least 1.
                backgroundWorker1.ReportProgress(((i + 1) * 100) / (dt_sand.Rows.Count));

                #region get_data_bill
                int id = Convert.ToInt32(dt_sand.Rows[i]["id"]);
                int f_user_id = Convert.ToInt32(dt_sand.Rows[i]["f_user_id"]);
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);
                int f_sanad_id = Convert.ToInt32(dt_sand.Rows[i]["f_sanad_id"]);
                int f_sanad_type = Convert.ToInt32(dt_sand.Rows[i]["f_sanad_type"]);
                int f_branch_id = Convert.ToInt32(dt_sand.Rows[i]["f_branch_id"]);
                string f_iso = Convert.ToString(dt_sand.Rows[i]["f_iso"]);
                string f_notice = Convert.ToString(dt_sand.Rows[i]["f_notice"]);
                DateTime date = Convert.ToDateTime(dt_sand.Rows[i]["f_sanad_date"]);
                // The time text is a 24-hour hour followed by the current culture's AM/PM
                // designator.
                string time = date.ToString("HH:mm tt");

                // With index_ta 0 the rate is the currency's current value in tbl_curr, which
                // costs one extra query per row. Otherwise it is the f_curr_value stored with the
                // voucher.
                if (index_ta == 0)
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                else
                    value = Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]);

              
                // Amounts already in the target currency are copied unchanged. Others go through
                // convertCurrency with the row's rate and the target rate. Voucher amounts are not
                // rounded, unlike the converted bill amounts below.
                if (f_curr_id == f_curr_id_to)
                {
                  mad = Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                  da = Convert.ToDouble(dt_sand.Rows[i]["f_da"]);
                }
                else
                {
                   mad=c.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]), value, f_curr_value_to);
                   da=c.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_da"]), value, f_curr_value_to);
                
                }

                string type = string.Empty;
                string who = string.Empty;
                int f_client_id = Convert.ToInt32(dt_sand.Rows[i]["f_client_id"]);
                // The type code sets both the shown name and the lookup used for f_client_id.
                // Codes 9 and 10 use getClientName, 13 and 14 use getpartnerName, 16 uses
                // getmandobName, and 17 and 18 use getEmpName; 15 gets no name. A code outside
                // these leaves type and who empty.
                switch (f_sanad_type)
                {
                    case 9:
                        type = "سند قبض";
                        who = cls.getClientName(f_client_id);
                        break;
                    case 10:
                        type = "سند دفع";
                        who = cls.getClientName(f_client_id);
                        break;
                    case 13:
                        type = "سند ايداع";
                        who = partn.getpartnerName(f_client_id);
                        break;
                    case 14:
                        type = "سند سحب";
                        who = partn.getpartnerName(f_client_id);
                        break;
                    case 15:
                        type = "مدفوعات ومقبوضات";
                        who = string.Empty;
                        break;
                    case 16:
                        type = "دفعات للمندوب";
                        who = mnd.getmandobName(f_client_id);
                        break;
                    case 17:
                        type = "مبالغ مستردة";
                        who = emp.getEmpName(f_client_id);
                        break;
                    case 18:
                        type = "رواتب مسددة";
                        who = emp.getEmpName(f_client_id);
                        break;

                }
                string user = usr.getUserName(f_user_id);
                string branch = br.getbranchtName(f_branch_id);
                #endregion

                // The ras argument starts as "0"; the real running value is written after sorting.
                boxes.Add(new Box(id.ToString(), f_sanad_id.ToString(), type, f_iso, date,  time, da.ToString(), mad.ToString(), "0", f_notice, branch, user,who));
            }
            #endregion

            #region bills
            // Only bills whose f_is_still_open is 'false' are taken, using the same where text,
            // the checked bill codes and the same inclusive date range.
            DataTable dt = db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date between @first_date and @end_date) and f_is_still_open='false'", "@first_date", first_date, "@end_date", end_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                backgroundWorker1.ReportProgress(((i + 1) * 100) / (dt.Rows.Count));

                #region get_data_bill
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                
                if (index_ta == 0)
                {
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                }
                else
                    value =Convert.ToDouble(dt.Rows[i]["f_curr_value"]);

                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                int f_user_id = Convert.ToInt32(dt.Rows[i]["f_user_id"]);
                int f_branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                int f_bill_number = Convert.ToInt32(dt.Rows[i]["f_bill_number"]);
                int bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                string f_iso = Convert.ToString(dt.Rows[i]["f_bill_iso"]);
                DateTime date = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]);
                string time = date.ToString("HH:mm tt");
                bool iscash = Convert.ToBoolean(dt.Rows[i]["f_is_cash"]);

                // Codes 1, 5, 6, 8 and 19 put the amount in da; codes 2, 3, 4 and 7 put it in mad;
                // the other side is set to 0. A cash bill counts its whole f_bill_safi. A non-cash
                // bill counts only f_payment and is skipped with continue when f_payment is zero
                // or less, so it adds no row. For example, a non-cash sale with f_payment 40 gives
                // da 40 and mad 0.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8 || f_bill_type == 19)//مبيعات,مرتجع مشتريات ,اخراج مستودع ,مناقلة ,مبيعات نقدية
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                da = Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                mad = 0;
                            }
                            else
                                continue;

                        }
                        else
                        {
                            da = Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            mad = 0;
                        }
                    }
                    else
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                // Converted bill amounts are rounded to 3 decimals; same-currency
                                // amounts are used as stored.
                                da = Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);
                                mad = 0;
                            }
                            else
                                continue;
                        }
                        else 
                        {
                            da = Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);
                            mad = 0;
                        }
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)//مشتريات ,بضاعة اول مدة ,مرتجع مبيعات ,ادخال مستودع
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {

                                mad = Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                da = 0;
                            }
                            else
                                continue;
                        }
                        else
                        {
                            mad = Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            da = 0;
                        }
                    }
                    else
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                mad = Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);
                                da = 0;
                            }
                            else
                                continue;
                        }
                        else 
                        {
                          mad = Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);
                                da = 0;
                        }
                    }
                }


                // Cash bills get a fixed note. The others get a note ending with the bill's date
                // and time text.
                string notice = "";
                if (iscash)
                    notice = "الدفع نقدا";
                else
                    notice = "دفعة نقدية بتاريخ "+date;

                string type = "";
                // These names must stay in step with the codes built in btn_preview_Click.
                switch (f_bill_type)
                {
                    case 1: type = "فاتورة مبيعات"; break;
                    case 2: type = "فاتورة مشتريات"; break;
                    case 3: type = "بضاعة أول المدة"; break;
                    case 4: type = "فاتورة مرتجع مبيعات"; break;
                    case 5: type = "فاتورة مرتجع مشتريات"; break;
                    case 6: type = "فاتورة اخراج مستودع"; break;
                    case 7: type = "فاتورة ادخال مستودع"; break;
                    case 8: type = "مناقلة"; break;
                    case 19: type = "فاتورة مبيعات نقدية"; break;
                }
                string user = usr.getUserName(f_user_id);
                string branch = br.getbranchtName(f_branch_id);
                int f_client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);
                // Bills always name the party through getClientName, whatever their type.
                string who = cls.getClientName(f_client_id);
               
                #endregion

                boxes.Add(new Box(id.ToString(), f_bill_number.ToString(), type, f_iso, date,  time, da.ToString(), mad.ToString(), "0", notice, branch, user,who));
               

            }
            #endregion

            #region sort_table

            // Vouchers and bills were appended in two separate passes, so this date sort is what
            // merges them into one time order before the running ras is computed. List.Sort is not
            // stable, so rows with equal dates can come out in either order.
            boxes.Sort(delegate(Box c1, Box c2) { return c1.date.CompareTo(c2.date); });

            #endregion

            #region calculate result
            // Each row's ras is the sum of input minus output up to and including that row. For
            // inputs 100 then 0 and outputs 0 then 30, the rows get 100 and 70. The amounts are
            // parsed back from the strings they were stored as.
            double ras = 0;
            for (int i = 0; i < boxes.Count; i++)
            {
                string input = boxes[i].input;
                string output = boxes[i].output;
                ras += Convert.ToDouble(input);
                ras -= Convert.ToDouble(output);
                boxes[i].ras = ras.ToString();
            }

            #endregion

            #region get_pref
            // get_last totals everything before first_date under the same filters. The opening row
            // is added only when one of the totals is above zero, and it is placed first. It
            // carries DateTimePicker.MinimumDateTime and the type text "رصيد سابق"; the completion
            // handler relies on both to blank its date and colour it.
            if (is_show_last)
            {
                double res_mad = 0;
                double res_da = 0;
                get_last(ref res_mad, ref res_da,res_con,bill_type_con,sanad_type_con,f_curr_id_to,f_curr_value_to,index_ta);
                if (res_mad > 0 || res_da > 0)
                {
                    // This row's ras is res_mad minus res_da, so totals of 500 and 200 show 300.
                    boxes.Insert(0, new Box("", "", "رصيد سابق", "", DateTimePicker.MinimumDateTime, "", res_mad.ToString(), res_da.ToString(), (res_mad - res_da).ToString(), "", "", "",""));
                }
            }
            #endregion

            return boxes;
        }

        /// <summary>
        /// Adds to the ref arguments rather than resetting them, so the caller must pass the
        /// starting values; getBox passes zeros. It repeats getBox's rules for rates, conversion
        /// and bill types, but covers dates strictly before first_date and builds no rows. f_da
        /// goes to input and f_mad to output, matching the positions in which getBox passes da and
        /// mad to Box.
        /// </summary>
        public void get_last(ref double input,ref double output,string res_con, string bill_type_con,string sanad_type_con,int f_curr_id_to,double f_curr_value_to,int index_ta)
        {
            Currency_Class c = new Currency_Class();
            c.db = db;

            double value = 1;

            #region sanad 
            DataTable dt_sand = db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date<@first_date )", "@first_date", first_date);
            for (int i = 0; i < dt_sand.Rows.Count; i++)
            {
               #region get_data_bill
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[i]["f_curr_id"]);

                if (index_ta == 0)
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                else
                    value = Convert.ToDouble(dt_sand.Rows[i]["f_curr_value"]);

                if (f_curr_id == f_curr_id_to)
                {
                    // Voucher amounts are summed unrounded here, as they are in getBox.
                    output = output + Convert.ToDouble(dt_sand.Rows[i]["f_mad"]);
                    input = input + Convert.ToDouble(dt_sand.Rows[i]["f_da"]);

                }
                else
                {
                    output = output + c.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_mad"]), value, f_curr_value_to);
                    input = input + c.convertCurrency(Convert.ToDouble(dt_sand.Rows[i]["f_da"]), value, f_curr_value_to);
                }
                #endregion
            }
            #endregion

            #region bill
            DataTable dt = db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date < @first_date )and f_is_still_open='false'", "@first_date", first_date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                #region get_data_bill
                int f_curr_id = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
              
                if (index_ta == 0)
                {
                    value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id).Rows[0][0]);
                }
                else
                    value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);


                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                bool iscash = Convert.ToBoolean(dt.Rows[i]["f_is_cash"]);

                // Same split as getBox: codes 1, 5, 6, 8 and 19 add to input, and codes 2, 3, 4
                // and 7 add to output. Non-cash bills count f_payment only when it is above zero;
                // cash bills count f_bill_safi. Converted amounts are rounded to 3 decimals per
                // bill before being summed.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8 || f_bill_type == 19)//مبيعات,مرتجع مشتريات ,اخراج مستودع ,مناقلة ,مبيعات نقدية
                {
                    if  (f_curr_id == f_curr_id_to)
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                input = input + Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                output = output + 0;
                            }
                            else
                                continue;

                        }
                        else
                        {
                            input = input + Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            output = output + 0;
                        }
                    }
                    else
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                output = output + 0;
                                input = input + Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);
                            }
                            else
                                continue;
                        }
                        else
                        {
                            output = output + 0;
                            input = input + Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);
                        }
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)//مشتريات ,بضاعة اول مدة ,مرتجع مبيعات ,ادخال مستودع
                {
                    if (f_curr_id == f_curr_id_to)
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                output = output + Convert.ToDouble(dt.Rows[i]["f_payment"]);
                                input = input +0;
                            }
                            else
                                continue;
                        }
                        else
                        {
                            output = output + Convert.ToDouble(dt.Rows[i]["f_bill_safi"]);
                            input = input + 0;
                        }
                    }
                    else
                    {
                        if (iscash == false)
                        {
                            if (Convert.ToDouble(dt.Rows[i]["f_payment"]) > 0)
                            {
                                output = output + Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]), value, f_curr_value_to), 3);
                                input = input + 0;
                            }
                            else
                                continue;
                        }
                        else
                        {
                            output = output + Math.Round(c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), value, f_curr_value_to), 3);
                            input = input + 0;
                        }
                    }
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Calls the period combo's change handler with a null sender and null arguments, so that
        /// handler must not read either of them.
        /// </summary>
        private void checkusetime_CheckedChanged(object sender, EventArgs e)
        {
            cboPeriod_SelectedIndexChanged(null, null);
        }

        #region background_worker
        /// <summary>
        /// Runs on the UI thread after DoWork finishes. On error, the shared listresult is replaced
        /// with an empty list, so pic_max_Click then opens nothing. An empty result only hides the
        /// progress bar.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            if (e.Error != null)
            {
                listresult = new List<Box>();
                progressBar1.Visible = false;
                return;
            }
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            try
            {
                // Adds every row in one call. If that throws, the handler returns, which skips the
                // totals and leaves the progress bar as it is.
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception)
            {

                return;
            }

            
            for (int i = 0; i < listresult.Count; i++)
            {
                // cl_n is a 1-based running number shown on each row.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_sanad_no"].Value = listresult[i].sanad_no;
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                // The minimum date marks the opening row, whose date cell is shown empty.
                if (listresult[i].date == DateTimePicker.MinimumDateTime)
                    dg_price.Rows[i].Cells["cl_date"].Value = "";
                else
                    dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].date.ToShortDateString();
                dg_price.Rows[i].Cells["cl_time"].Value = listresult[i].time;
                dg_price.Rows[i].Cells["cl_input"].Value = listresult[i].input;
                dg_price.Rows[i].Cells["cl_output"].Value = listresult[i].output;
                dg_price.Rows[i].Cells["cl_ras"].Value = listresult[i].ras;
                dg_price.Rows[i].Cells["cl_bian"].Value = listresult[i].bian;
                dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].branch;
                dg_price.Rows[i].Cells["cl_user"].Value = listresult[i].user;
                dg_price.Rows[i].Cells["cl_who"].Value = listresult[i].who;
               
                // The opening row is matched by its type text, so this string must stay identical
                // to the one used when that row is inserted in getBox.
                if(listresult[i].type.Equals("رصيد سابق"))
                {
                    dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.Maroon ;
                }

            }
            // Totals are taken from the filled grid, so they include the opening row when it is
            // present.
            calculate_mad_da();
            progressBar1.Visible = false;
        }
        #endregion
        /// <summary>
        /// Reads the grid rather than listresult, so it works on whatever dg_price holds. A
        /// conversion failure ends that row's step. If cl_input fails, neither value is added; if
        /// only cl_output fails, the input stays counted.
        /// </summary>
        public void calculate_mad_da()
        {
           
            #region calculate final result
            double MyBox_in = 0;
            double MyBox_out = 0;
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    MyBox_in += Convert.ToDouble(dg_price.Rows[i].Cells["cl_input"].Value);
                    MyBox_out += Convert.ToDouble(dg_price.Rows[i].Cells["cl_output"].Value);
                }
                catch (Exception ex)
                {
                }
            }
            // ras is the absolute difference rounded to 3 decimals. With in 150 and out 200 it is
            // 50, and the second message is chosen. The comparison below uses the unrounded sums,
            // so sums that round to the same text can still pick a gain or loss message.
            double ras = Math.Round(Math.Abs(MyBox_in - MyBox_out), 3);
            txtInput.Button_Text = Math.Round(MyBox_in, 3).ToString();
            txtOutput.Button_Text = Math.Round(MyBox_out, 3).ToString();
            txtRas.Button_Text = ras.ToString();
            if (MyBox_in > MyBox_out)
                shadi_Label4.Button_Text = "الصندوق رابح بمبلغ " + ras;
            else if (MyBox_in < MyBox_out)
                shadi_Label4.Button_Text = "الصندوق خاسر بمبلغ " + ras;
            else
                shadi_Label4.Button_Text = "الحساب مرصد";
            #endregion
            
            #region show value by arabic
            // The index returned for the currency name is used directly into this five-entry list,
            // in the order Syria, USA, Europe, UAE, Saudi Arabia. An index outside 0 to 4, or a
            // ras text that fails to convert, lands in the catch and empties the text.
            Currency_Class cu = new Currency_Class();
            cu.db = db;
            int index = cu.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> currencyInfoList = new List<CurrencyInfo>();
            currencyInfoList.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencyInfoList.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencyInfoList.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencyInfoList.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencyInfoList.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            ToWord toWord;
            try
            {
                toWord = new ToWord(Convert.ToDecimal(txtRas.Button_Text), currencyInfoList[index]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception ex)
            {

                txtCurrArabic.Button_Text = string.Empty;
            }
            #endregion
        }
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. getBox's formula gives values from 0
        /// to 100, within the Maximum set in btn_preview_Click.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Alternates two background colours by even and odd row index.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// On Enter, the text is replaced by whatever get_branches returns for it.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class bra = new Branch_Class();
                bra.db = db;
                string name = bra.get_branches(txtBranch.Text);
                txtBranch.Text = name;
            }
        }

        /// <summary>
        /// Opens the branch picker modally with the current text. After it closes, its
        /// f_branch_name replaces txtBranch's text, however the dialog was closed.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }

        /// <summary>
        /// Same pattern for users: the picker starts with the current text, and its user_name
        /// replaces it afterwards.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_user_frm f = new select_user_frm(txtUser.Text);
            f.ShowDialog();
            txtUser.Text = f.user_name;

        }

        /// <summary>
        /// Enter opens the same user picker as shadi_Round_Button4.
        /// </summary>
        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                select_user_frm f = new select_user_frm(txtUser.Text);
                f.ShowDialog();
                txtUser.Text = f.user_name;
            }
        }

        /// <summary>
        /// Checked means all branches: the branch box is emptied and locked along with its picker
        /// button, matching the f_branch_id&lt;&gt;-111 condition. Unchecked restores the login
        /// branch name, so the report falls back to a single branch.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                txtBranch.Text = "";
                txtBranch.Enabled = false;
                txtBranch.BackColor = Color.White;
                shadi_Round_Button7.Enabled = false;
            }
            else
            {
                txtBranch.Text = frm_login.branch_name;
                txtBranch.Enabled = true;
                txtBranch.BackColor = Color.White;
                shadi_Round_Button7.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the expanded view with the last result; an empty list opens nothing.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            if (listresult.Count == 0)
            {
                return;
            }

            frm_box_expand f = new frm_box_expand(listresult);
            f.ShowDialog();
        }

        /// <summary>
        /// Checks every bill type.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            for (int c = 0; c < checkedListBox1.Items.Count; c++)
                checkedListBox1.SetItemChecked(c, true);
        }

        /// <summary>
        /// Clears every bill type, so the next preview uses the -111 code for bills.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            for (int c = 0; c < checkedListBox1.Items.Count; c++)
                checkedListBox1.SetItemChecked(c, false);
        }

        /// <summary>
        /// Clears every voucher type, so the next preview uses the -111 code for vouchers.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            for (int c = 0; c < checkedListBox2.Items.Count; c++)
                checkedListBox2.SetItemChecked(c, false);
        }

        /// <summary>
        /// Checks every voucher type.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            for (int c = 0; c < checkedListBox2.Items.Count; c++)
                checkedListBox2.SetItemChecked(c, true);
        }


    }
}
