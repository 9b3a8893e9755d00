/*
 * Builds a quantity and value report of items per store and branch from bill records and shows it
 * in dg_price. btn_preview turns the filter boxes into a SQL where clause and passes it, with the
 * unit, period, price and currency choices, to backgroundWorker1 in a Myclass. get_jard lists the
 * item, store and branch combinations found in bills_view and picks a unit for each. It nets the
 * quantity through get_count_now, prices it and returns Firstitems rows, reporting progress
 * through backgroundWorker1. get_count_now reads the first_date and end_date fields that
 * cboPeriod_SelectedIndexChanged sets. When the worker completes, fill_dg writes the form's
 * listresult to the grid, and calculate totals it and spells the sum in Arabic words.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Deployment.Application;
namespace Melrero
{
    public partial class frm_first_items : Form
    {
        /// <summary>
        /// Builds one Firstitems row for each combination the union query returns, skipping rows
        /// that the frozen, zero or negative check boxes exclude. res_con must begin with "where"
        /// and end on a complete condition, because the bill type tests are appended to it with "
        /// and". Each row costs several more queries: the item, the unit, its rate, four sums and
        /// the price. Run time therefore grows with the row count, and progress is reported for
        /// every row read, not only for rows kept.
        /// </summary>
        List<Firstitems> get_jard(int index_cbo, string res_con, int index_period, int index_price, double curr_value_to)
        {
            List<Firstitems> listresult = new List<Firstitems>();
            // Holds the three f_default values that the unit lookups match. Index 0 is also the
            // fallback value used when no unit carries the value at index 1 or 2.
            List<string> listtypecount = new List<string>();
            listtypecount.Add("مبيع_شراء");
            listtypecount.Add("مبيع");
            listtypecount.Add("شراء");
            Units_class uc = new Units_class();
            uc.db = db;
            Groups_class gc = new Groups_class();
            gc.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            string s = "";
            // Union removes duplicate rows from the combined result, even though only the second
            // half has a group by. Each item, store, branch and f_mandob_id combination therefore
            // appears once.
            s = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "  and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)";
            // The not-in subquery does not apply res_con. An item with incoming bills in the same
            // store and branch, even outside this filter, is therefore left out of the second half.
            s += "    union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id from bills_view " + res_con + "   and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select b2.f_item_id from bills_view b2 where b2.f_store_id=bills_view.f_store_id and b2.f_branch_id=bills_view.f_branch_id and (b2.f_bill_type=2 or b2.f_bill_type=3 or b2.f_bill_type=4 or b2.f_bill_type=7)) group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";
            DataTable boxoftable = db.pSelect(s);
            for (int s1 = 0; s1 < boxoftable.Rows.Count; s1++)
            {
                // Reports the share of rows handled so far, from 1 to 100. With 4 rows the values
                // are 25, 50, 75 and 100. Integer division truncates, so 3 rows give 33, 66 and
                // 100.
                backgroundWorker1.ReportProgress((s1 + 1) * 100 / boxoftable.Rows.Count);
                int f_item_id = Convert.ToInt32(boxoftable.Rows[s1]["f_item_id"]);

                // Reads the item's own row only for f_is_frozen, and Rows[0] assumes that the item
                // still has a row in tbl_items.
                DataTable dt2 = db.pSelect("select * from tbl_items where f_item_id =" + f_item_id);
                Boolean f_is_frozen = Convert.ToBoolean(dt2.Rows[0]["f_is_frozen"]);
                // With checkBox1 ticked, frozen items are dropped before any unit or quantity
                // query runs for them.
                if (checkBox1.Checked == true)
                {
                    if (f_is_frozen == true)
                    {
                        continue;
                    }
                }
                //جلب الاسم
                string f_item_name = boxoftable.Rows[s1]["f_item_name"].ToString();
                //جلب الرمز
                string f_item_symbol = boxoftable.Rows[s1]["f_item_symbol"].ToString();
                //جلب اسم المستودع
                int f_store_id = Convert.ToInt32(boxoftable.Rows[s1]["f_store_id"]);
                string f_store_name = sc.getStoretName(f_store_id);
                //جلب اسم المجموعة
                int f_group_id = Convert.ToInt32(boxoftable.Rows[s1]["f_group_id"]);
                string f_group_name = gc.getGrouptName(f_group_id);
                //جلب اسم الواحدة
                int id_unit = 0;
                // index_cbo 0 asks for the unit whose f_default equals listtypecount[0]. When no
                // unit matches, Rows[0] throws and the catch falls back to the unit whose
                // f_unit_rate is 1.
                if (index_cbo == 0)//افتراضي تلقائي
                {
                    try
                    {
                        id_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", listtypecount[0], false).Rows[0][0]);
                    }
                    catch (Exception er)
                    {
                        id_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_unit_rate=1").Rows[0][0]);

                    }

                }
                else if (index_cbo == 1)
                {
                    // index_cbo 1 and 2 look for the unit marked with listtypecount[1] or
                    // listtypecount[2]. If there is none, they fall back to the unit marked with
                    // listtypecount[0]. An exception thrown inside that fallback is not caught
                    // here.
                    try
                    {
                        id_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + f_item_id + " and  f_default=@default", "@default", listtypecount[1], false).Rows[0][0]);
                    }
                    catch (Exception er)
                    {
                        id_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and   f_default=@default", "@default", listtypecount[0], false).Rows[0][0]);

                    }
                }
                else if (index_cbo == 2)
                {
                    try
                    {
                        id_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_default=@default", "@default", listtypecount[2], false).Rows[0][0]);

                    }
                    catch (Exception er)
                    {
                        id_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + f_item_id + " and f_default=@default", "@default", listtypecount[0], false).Rows[0][0]);

                    }

                }
                else
                {
                    // Any other index_cbo picks a unit by position. index_cbo minus 2 is a 1-based
                    // position among the item's units in ascending f_unit_id order, capped at the
                    // unit count. For example, index_cbo 4 gives position 2, the second unit. With
                    // index_cbo 6 and an item of 3 units, position 4 is capped to 3.
                    DataTable dt1 = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + f_item_id);
                    int count = Convert.ToInt32(dt1.Rows[0][0]);
                    int index = index_cbo - 2;
                    if (index > count)
                        index = count;//غير مسموح تطلع ضمن القيمة
                    id_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " order by f_unit_id ASC").Rows[index - 1][0]);
                }
                string f_unit_name = uc.get_unit_name(id_unit);
                // The rate is looked up by unit name and item. It is used below to divide the
                // base-unit quantity into the chosen unit and is passed to the price lookup.
                double f_unit_rate = uc.get_unit_Rate(f_unit_name, f_item_id);

                //حساب الكمية
                double Qount_now = 0;
                int f_branch_id = Convert.ToInt32(boxoftable.Rows[s1]["f_branch_id"]);
                int f_mandob_id = 0;
                // A null or non-numeric f_mandob_id makes Convert.ToInt32 throw, which leaves 0.
                // get_count_now then uses its f_mandob_id<>-1 condition instead of an exact match.
                try
                {
                    f_mandob_id = Convert.ToInt32(boxoftable.Rows[s1]["f_mandob_id"]);
                }
                catch (Exception err)
                {

                }
                double count_box = 0;
                // Qount_now is the net quantity in base units, and count_box receives the net of
                // the plain f_count sums. Both cover only the range from first_date to end_date.
                Qount_now = get_count_now(f_item_id, f_store_id, f_branch_id, f_mandob_id, ref count_box);
                // The zero and negative filters test the base-unit quantity before conversion. An
                // item whose quantity rounds to 0 in the chosen unit can therefore still be
                // listed.
                if (check_morasad.Checked)
                {
                    if ((Qount_now == 0))
                    {
                        continue;
                    }
                }

                if (check_neg.Checked)
                {
                    if ((Qount_now < 0))
                    {
                        continue;
                    }
                }
                double f_price = 0;
                // Each case from 0 to 14 passes a different price column name to get_one_prices,
                // together with the currency value and the unit rate. Any other index_price leaves
                // f_price at 0, so the row total is 0.
                switch (index_price)
                {
                    case 0:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_avg_price", f_unit_rate);
                        break;
                    case 1:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_sell_price", f_unit_rate);
                        break;
                    case 2:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_buy_price", f_unit_rate);
                        break;
                    case 3:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_ngmla_price", f_unit_rate);
                        break;
                    case 4:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_gmla_price", f_unit_rate);
                        break;
                    case 5:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_export_price", f_unit_rate);
                        break;
                    case 6:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_moaz_price", f_unit_rate);
                        break;
                    case 7:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy", f_unit_rate);
                        break;
                    case 8:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_buy_safi", f_unit_rate);
                        break;
                    case 9:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_buy", f_unit_rate);
                        break;
                    case 10:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_min_price_buy", f_unit_rate);
                        break;
                    case 11:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell", f_unit_rate);
                        break;
                    case 12:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_last_price_sell_safi", f_unit_rate);
                        break;
                    case 13:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_max_price_sell", f_unit_rate);
                        break;
                    case 14:
                        f_price = uc.get_one_prices(f_unit_name, f_item_id, curr_value_to, "f_min_price_sell", f_unit_rate);
                        break;
                }

                // The total is computed from the quantity already rounded to 3 places. For
                // example, 25 base units at rate 12 give 2.083, and at price 6 the total is 12.498
                // rather than 12.5.
                double quunt1 = Math.Round((Qount_now / f_unit_rate), 3);
                double f_total = Math.Round((quunt1 * f_price), 3);
                // count_box is passed next to the converted quantity, but unlike quunt1 it is not
                // divided by the unit rate.
                listresult.Add(new Firstitems(f_item_name, f_item_symbol, f_group_name, f_unit_name, f_store_name, count_box, quunt1, f_price, f_total));
            }


            return listresult;

        }

        /// <summary>
        /// Returns the net quantity in base units for one item, store and branch. That is the sum
        /// of (f_w_safi+f_prize)*f_unit_rate over bill types 2, 3, 4 and 7, minus the same sum over
        /// types 1, 5, 6, 8 and 19. Through countbox it also returns the same difference taken on
        /// plain f_count. All four sums filter on the first_date and end_date fields, so the period
        /// must be set before this runs.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_mandob_id, ref double countbox)
        {
            double count_now = 0;

            string mand_con = "";
            // A positive f_mandob_id restricts the sums to that id. Zero or below gives a
            // condition that keeps every row except those with f_mandob_id -1.
            if (f_mandob_id > 0)
                mand_con = "  f_mandob_id=" + f_mandob_id;
            else
                mand_con = " f_mandob_id<>-1";
            //حساب الكمية المبيعات 
            double count_buy_count = 0;


            try
            {
                // The range includes first_date and excludes end_date. end_date is set to the day
                // after the last shown day, so bills dated on that next day are not counted.
                count_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_count)),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + mand_con + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());

            }
            catch (Exception er)
            {

            }
            double count_sell_count = 0;
            try
            {
                count_sell_count = Convert.ToDouble(db.pSelect("select round(sum((f_count)),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + mand_con + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());

            }
            catch (Exception er)
            {

            }


            // For example, f_count sums of 10 and 4 give countbox 6.
            countbox = count_buy_count - count_sell_count;

            double count_buy_unit = 0;
            try
            {
                // Each line's f_w_safi plus f_prize is multiplied by that line's own unit rate, so
                // lines entered in different units add up in base units. For example, a line of 2
                // with prize 1 at rate 12 counts 36.
                count_buy_unit = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + mand_con + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());

            }
            catch (Exception er)
            {

            }


            double count_sell_unit = 0;
            try
            {
                count_sell_unit = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + mand_con + " and f_bill_date >= @firstdate and f_bill_date < @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());

            }
            catch (Exception er)
            {

            }

            // Both sums are rounded to 2 places in SQL before the subtraction. For example, 36
            // minus 11 returns 25.
            count_now = count_buy_unit - count_sell_unit;



            return count_now;
        }



        /// <summary>
        /// Appends the id of every descendant of parentId to resultID, depth first, so each child
        /// is added before its own children are visited. For example, if group 5 has children 7 and
        /// 9 and group 7 has child 12, a call for 5 appends 7, 12 and 9.
        /// </summary>
        private void PopulateTreeView(int parentId)
        {
            string s = "select * from tbl_groups where g_parent_id=" + parentId;
            DataTable dt = db.pSelect(s);
            int id;
            foreach (DataRow row in dt.Rows)
            {
                id = Convert.ToInt32(row["g_id"].ToString());
                resultID.Add(id);
                PopulateTreeView(id);
            }

        }




        /// <summary>
        /// Checks the user's permission, keyed by the form name, an underscore and the button name.
        /// A user without it gets a message and nothing runs. A click while backgroundWorker1 is
        /// busy is ignored, so only one run is active at a time.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class useclass = new Users_class();
            useclass.db = db;
            if (!useclass.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (backgroundWorker1.IsBusy)
                return;

            // Resets the total and its words, then shows an empty progress bar from 0 to 100
            // before the new run.
            txtTotalValue.Button_Text = "0";
            txtCurrArabic.Button_Text = "صفر";
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            Items_class Itemclass = new Items_class();
            Store_Class stc = new Store_Class();
            Groups_class gc = new Groups_class();
            Client_class cc = new Client_class();
            Mandob_class mc = new Mandob_class();
            Itemclass.db = db;
            stc.db = db;
            gc.db = db;
            cc.db = db;
            mc.db = db;

            string f_item_name = txtItemName.Text;
            // Text containing '-' keeps only the part after the first hyphen and before any second
            // one. For example, "A12-Sugar" becomes "Sugar" and "x-y-z" becomes "y".
            if (f_item_name.Contains('-'))
            {
                string[] f = f_item_name.Split('-');
                f_item_name = f[1];
            }
            string g_name = txtGroup.Text;


            if (g_name.Contains('-'))
            {
                string[] g = g_name.Split('-');
                g_name = g[1];
            }
            string f_store_name = txtStore.Text;
            string f_client_name = txtTajer.Text;
            string f_mandob = txtMandob.Text;

            int index_cboUnit = cboUnits.SelectedIndex;
            int f_item_id = 0;
            // Each filter starts with a condition that matches every row except id -1, and the
            // empty catch keeps that condition if a lookup throws. An empty item name switches to
            // f_item_id<>0 instead.
            string item_con = " f_item_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(f_item_name))
                    item_con = " f_item_id<>0";
                else
                {
                    f_item_id = Itemclass.getItemtId(f_item_name);
                    item_con = "f_item_id=" + f_item_id;
                }
            }
            catch (Exception err)
            {
            }
            int f_group_id = 0;
            string group_con = " f_group_id<>-1";
            try
            {
                // A named group matches itself and every descendant found by PopulateTreeView. For
                // group 5 with descendants 7 and 12 the text is "(f_group_id=5)or (f_group_id=7)
                // or (f_group_id=12) ". res_con wraps it in parentheses so the or terms stay
                // inside the and chain.
                if (string.IsNullOrEmpty(g_name))
                    group_con = " f_group_id<>-1";
                else
                {
                    f_group_id = gc.getGrouptId(g_name);
                    group_con = "(f_group_id=" + f_group_id + ")";
                    // resultID is reset before the walk because PopulateTreeView only appends to
                    // it.
                    resultID = new List<int>();
                    PopulateTreeView(f_group_id);
                    for (int i = 0; i < resultID.Count; i++)
                        group_con = group_con + "or (f_group_id=" + resultID[i] + ") ";
                }
            }
            catch (Exception err1)
            {

            }
            int f_store_id = 0;
            string store_con = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(f_store_name))
                {
                    store_con = " f_store_id<>-1";

                }

                else
                {
                    f_store_id = stc.getStoretId(f_store_name);
                    store_con = "f_store_id=" + f_store_id;

                }
            }
            catch (Exception err1)
            {

            }
            int f_client_id = 0;
            string client_con = " f_client_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(f_client_name))
                {
                    client_con = " f_client_id<>-1";

                }

                else
                {
                    f_client_id = cc.getClienttId(f_client_name);
                    client_con = "f_client_id=" + f_client_id;

                }
            }
            catch (Exception err2)
            {

            }
            //فلتر المندوبين
            int f_mandob_id = 0;
            string mandob_con = " f_mandob_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(f_mandob))
                    mandob_con = " f_mandob_id<>-1";
                else
                {
                    f_mandob_id = mc.getmandobtId(f_mandob);
                    mandob_con = " f_mandob_id=" + f_mandob_id;
                }
            }
            catch (Exception err2)
            {

            }

            string branchname = "";
            branchname = txtBranch.Text;
            // While checkAllBranch is unticked, the clause stays on the login branch unless a
            // branch name is typed, and a typed name is turned into its id. With checkAllBranch
            // ticked it becomes f_branch_id<>-111, which passes every branch id other than -111.
            string branch_con = " f_branch_id=" + frm_login.branch_id;
            if (!checkAllBranch.Checked)
            {
                if (string.IsNullOrEmpty(branchname))
                    branch_con = " f_branch_id=" + frm_login.branch_id;
                else
                {
                    Branch_Class bc = new Branch_Class();
                    bc.db = db;
                    int f_branch_id = bc.getbranchtId(branchname);
                    branch_con = " f_branch_id=" + f_branch_id;
                }
            }
            else
            {
                branch_con = " f_branch_id<>-111";
            }
            // For example, with no filters on login branch 3 the clause is "where  f_item_id<>0
            // and ( f_group_id<>-1) and  f_store_id<>-1 and  f_client_id<>-1 and  f_branch_id=3
            // and  f_mandob_id<>-1". get_jard appends its bill type tests to its res_con with "
            // and", so the clause must end on a condition.
            string res_con = "where " + item_con + " and (" + group_con + ") and " + store_con + " and " + client_con + " and " + branch_con + " and " + mandob_con;

            List<Myclass> list = new List<Myclass>();

            int index_price = cbopriceType.SelectedIndex;
            // set_vis_cell runs before the currency value is checked. The price columns'
            // visibility and the index_price field are therefore updated even when the preview
            // then stops.
            set_vis_cell();
            // If txtCurValue is empty or not a number, the preview stops and hides the progress
            // bar. The key filter below still lets through text like "." or "1.2.3".
            double curr_value_to;
            if (!double.TryParse(txtCurValue.Text, out curr_value_to))
            {
                progressBar1.Visible = false;
                return;
            }
            // The worker receives a one-element list whose Myclass holds the clause, the unit
            // index, the period index, the price index and the currency value, in that constructor
            // order.
            list.Add(new Myclass(res_con, index_cboUnit, cboPeriod.SelectedIndex, index_price, curr_value_to));

            backgroundWorker1.RunWorkerAsync(list);
        }
        /// <summary>
        /// Stores the price combo index in the index_price field. It then shows or hides grid
        /// columns 8 and 9, and enables or disables check_col8 and check_col9, according to whether
        /// the user holds the permission named for that price type. The keys follow the same 0 to
        /// 14 order as the price switch in get_jard.
        /// </summary>
        void set_vis_cell()
        {
            Users_class useclass = new Users_class();
            useclass.db = db;
            index_price = cbopriceType.SelectedIndex;
            string price_prev_name = string.Empty;
            switch (index_price)
            {
                case 0://متوسط الكلفة
                    price_prev_name = "price_avg";
                    break;
                case 1://سعر بيع
                    price_prev_name = "price_sell";
                    break;
                case 2://سعر شراء
                    price_prev_name = "price_buy";
                    break;
                case 3://سعر بيع نقدي
                    price_prev_name = "price_ng";
                    break;
                case 4://سعر بيع كرمالة
                    price_prev_name = "price_g";
                    break;
                case 5://سعر تصدير
                    price_prev_name = "price_export";
                    break;
                case 6://سعر معاد
                    price_prev_name = "price_moaz";
                    break;
                case 7:///آخر سعر شراء
                    price_prev_name = "price_last_buy";
                    break;
                case 8:///آخر سعر شراء صافي
                    price_prev_name = "price_last_buy_safi";
                    break;
                case 9:///أكبر سعر شراء
                    price_prev_name = "price_max_buy";
                    break;
                case 10:///أصغر سعر شراء
                    price_prev_name = "price_min_buy";
                    break;
                case 11:///آخر سعر مبيع
                    price_prev_name = "price_last_sell";
                    break;
                case 12:///آخر سعر مبيع صافي
                    price_prev_name = "price_last_sell_safi";
                    break;
                case 13:///أكبر سعر مبيع
                    price_prev_name = "price_max_sell";
                    break;
                case 14:///أصغر سعر مبيع
                    price_prev_name = "price_min_sell";
                    break;
            }
            if (!useclass.is_active(price_prev_name, frm_login.user_id))
            {
                dg_price.Columns[8].Visible = false;
                dg_price.Columns[9].Visible = false;
                check_col8.Enabled = false;
                check_col9.Enabled = false;
            }
            else
            {
                dg_price.Columns[8].Visible = true;
                dg_price.Columns[9].Visible = true;
                check_col8.Enabled = true;
                check_col9.Enabled = true;
            }

        }

        /// <summary>
        /// Shows the form's listresult field in dg_price. An empty list leaves the grid cleared and
        /// hides the progress bar. Otherwise fill_dg writes the rows, calculate refreshes the total
        /// and words, and the bar is hidden.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();

            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            else
            {
                try
                {
                    dg_price.Rows.Add(listresult.Count);
                }
                catch (Exception er)
                {

                    return;
                }
                fill_dg(listresult);
                calculate();
                progressBar1.Visible = false;
            }
        }
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // get_jard reports values from 1 to 100, which fall inside the Maximum of 100 that
            // btn_preview sets.
            progressBar1.Value = e.ProgressPercentage;
        }
        private void simple_checklist_Paint(object sender, PaintEventArgs e)
        {

        }
        private void simple_checklist_Click(object sender, EventArgs e)
        {
           
        }
      

        /// <summary>
        /// Colors each cell by its row index parity, with one fixed color for even rows and another
        /// for odd rows, so neighbouring rows alternate.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.RowIndex % 2) == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Adds the cl_total cells of every grid row, shows the sum rounded to 3 places, then
        /// writes it in Arabic words for the currency chosen in cboCurrency. A cell that throws on
        /// conversion is skipped and adds nothing.
        /// </summary>
        public void calculate()
        {
            double sum = 0;
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    sum = sum + Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);
                }
                catch (Exception er)
                {

                }
            }

            txtTotalValue.Button_Text = Math.Round(sum, 3).ToString();


            // getCurrencyindex maps the currency name to a position in cur_list1, whose five
            // entries are added in a fixed order, so the index has to follow that order. An index
            // outside 0 to 4 throws in the try below, and the words box is emptied.
            int indexcurr = new Currency_Class { db = db }.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> cur_list1 = new List<CurrencyInfo>();
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                // The amount is read back from the rounded text just shown, so the words match the
                // displayed total.
                ToWord toWord = new ToWord(System.Convert.ToDecimal(txtTotalValue.Button_Text), cur_list1[indexcurr]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();

            }
            catch (Exception er)
            {
                txtCurrArabic.Button_Text = string.Empty;

            }
        }

        /// <summary>
        /// Opens frm_first_expand with the rows read back from the grid and the typed branch name,
        /// or the login branch name when none is typed. It also passes the index_price field, which
        /// holds the price index from the last set_vis_cell call.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            List<Firstitems> getlist = getfromdg();
            string curr_value = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
                curr_value = txtBranch.Text;
            else
                curr_value = frm_login.branch_name;

            frm_first_expand ex = new frm_first_expand(getlist, curr_value, index_price);
            ex.ShowDialog();
            return;
        }



        private void shadi_Simple_Group13_Paint(object sender, PaintEventArgs e)
        {

        }




        /// <summary>
        /// Clears dg_price, adds one row per Firstitems and fills the named columns, numbering cl_n
        /// from 1. An empty list leaves the grid empty. If adding the rows throws, the method
        /// returns with the grid cleared.
        /// </summary>
        private void fill_dg(List<Firstitems> listresult)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {

                return;
            }
            try
            {
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception er)
            {

                return;
            }
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                dg_price.Rows[i].Cells["cl_count"].Value = listresult[i].f_count;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].f_value;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].f_price;
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
            }
        }

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void backgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }




        /// <summary>
        /// end_date is always set one day past the last day shown, and the range then excludes
        /// end_date. The second picker shows end_date minus one day.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Today: first_date is midnight today and end_date is midnight tomorrow, so only
            // today's bills fall in range, and both pickers show today.
            if (cboPeriod.SelectedIndex == 0)//اليوم
            {
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);


                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)//الأمس
            {
                // Yesterday: the range ends at today's midnight, so it holds only yesterday.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)//هذا الشهر
            {
                // days_passed is the day of the month minus 1, so subtracting it from today lands
                // on the 1st.
                int days_passed = DateTime.Today.Day - 1;
                int daysInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

                first_date = DateTime.Today.AddDays(-days_passed);
                // For example, on the 10th of a 30-day month, days_passed is 9. That gives a start on the
                // 1st and an end on the 1st of the next month, which is 30 minus 9 equals 21 days
                // ahead.
                end_date = DateTime.Today.AddDays(daysInMonth - days_passed);


                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)//هذا الفصل
            {
                // Quarters start in January, April, July and October. In August, month 8 passes
                // the third test, giving 1 July to 1 October, and the second picker shows 30
                // September. A date in October to December ends on 1 January of the next year.
                int month = DateTime.Today.Month;
                if (month <= 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                }
                else if (month <= 6 && month > 3)
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (month <= 9 && month > 6)
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (month <= 12 && month > 9)
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 4)//هذه السنة
            {
                // From 1 January to midnight tomorrow, so today is included and later dates are
                // not.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)//سنة مالية سابقة
            {
                // Index 5 covers the whole current calendar year, 1 January through 31 December,
                // including dates after today.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)//بين فترتين
            {

                // The custom range is read from both pickers with the time removed. For example,
                // pickers on the 3rd and the 7th give an end_date on the 8th, and the second
                // picker is set back to the 7th.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);

                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)//الكل
            {
                // Starts at the earlier of the oldest bill date and the oldest tbl_sand date. A
                // failed query, or a NULL minimum that Convert.ToDateTime rejects, falls back to
                // yesterday for that source. When the two dates are equal, the tbl_sand date is
                // used, which holds the same value.
                DateTime first_bill_date;
                try
                {
                    first_bill_date = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);

                }
                catch (Exception er)
                {
                    first_bill_date = DateTime.Today.AddDays(-1);
                }
                DateTime first_sanad_date;
                try
                {
                    first_sanad_date = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception er)
                {
                    first_sanad_date = DateTime.Today.AddDays(-1);
                }

                int result = DateTime.Compare(first_bill_date, first_sanad_date);
                if (result < 0)
                    first_date = first_bill_date;
                else
                    first_date = first_sanad_date;

                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            // Both date boxes show the pickers' dates in the current culture's short date format.
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();
            StringBuilder sb2 = new StringBuilder();
            sb2.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb2.ToString();
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // Only the custom range at index 6 opens the calendar. Alt+Down, sent to the focused
            // second picker, drops its calendar down.
            if (cboPeriod.SelectedIndex != 6)
                return;
          
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Label1_Click(object sender, EventArgs e)
        {
            // Same behaviour as shadi_Round_Button1_Click: it opens the second picker's calendar
            // only for the custom range.
            if (cboPeriod.SelectedIndex != 6)
                return;
          
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb.ToString();
            // Rerunning the period handler with null arguments recomputes end_date from the picker
            // when the custom range is chosen. For any other period, the handler sets the picker
            // back to that period's end.
            cboPeriod_SelectedIndexChanged(null, null);
        }

        
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads curr_value for the chosen currency name into txtCurValue, which btn_preview
            // parses as the currency value. If no row matches, Rows[0] throws and the value
            // becomes "1".
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                txtCurValue.Text = dt.Rows[0][0].ToString();
            }
            catch (Exception er)
            {
                txtCurValue.Text = "1";
            }
        }

        private void txtCurValue_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and '.', and discards every
            // other character by setting Handled.
            if (!char.IsControl(e.KeyChar)
              && !char.IsDigit(e.KeyChar)
              && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void shadi_Round_Button4_Click_1(object sender, EventArgs e)
        {
            // Opens select_mandob_frm with the current text and, after it closes, writes its
            // mandob_name back into txtMandob, which btn_preview reads as the f_mandob_id filter.
            select_mandob_frm s1 = new select_mandob_frm(txtMandob.Text);
            s1.ShowDialog();
            txtMandob.Text = s1.mandob_name;
    }

        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, replaces the typed text with what get_mandobs returns for it.
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class manc = new Mandob_class();
                manc.db = db;
                string mname = manc.get_mandobs(txtMandob.Text);
                txtMandob.Text = mname;
            }
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, replaces the typed text with what get_branches returns for it. btn_preview
            // later turns a non-empty name into an id with getbranchtId.
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class brac = new Branch_Class();
                brac.db = db;
                string bname = brac.get_branches(txtBranch.Text);
                txtBranch.Text = bname;
            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            // Opens select_branch_frm with the current text and writes its f_branch_name back into
            // txtBranch after it closes.
            select_branch_frm s1 = new select_branch_frm(txtBranch.Text);
            s1.ShowDialog();
            txtBranch.Text =  s1.f_branch_name;
        }
    }

}
