/*
 * Drives an opening-stock report screen. The preview button turns the filter boxes into one SQL
 * where-clause and hands it, with the unit, period, price-type and currency-rate choices, to
 * backgroundWorker1. When that worker finishes, the grid is filled from the listresult field and
 * calculate totals it and spells the total in words. The period combo sets the first_date and
 * end_date fields that get_count_now queries with. Column visibility is read from tbl_form_setting
 * on a second worker, and each column check box writes its state back. The print button copies the
 * visible grid cells into an RDLC report with header values from tbl_print_setting.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System;

namespace Melrero
{
    /// <summary>
    /// The report logic of frm_first_items (its .2 and .3 parts) on the opening-stock form: its
    /// own get_jard and get_count_now read the opening-stock bills; the rest runs as in
    /// frm_first_items, with the permissions of frm_first_items that frm_main opens it with.
    /// </summary>
    public partial class frm_first_items2 : Form
    {
        /// <summary>
        /// Opening stock for one item, store and branch over the period from first_date to
        /// end_date: the quantity on its opening-stock bills (type 3), the bills get_jard lists.
        /// A sum that fails is left at 0, so when there are no rows and the SQL sum returns null,
        /// it counts as 0.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, int f_mandob_id, ref double countbox)
        {
            // Both sums below use the same filter and the same parameter array, so the quantity
            // passed back in countbox and the returned value always describe the same set of bill
            // lines.
            double count_now = 0;

            string mand_con = "";
            // A positive f_mandob_id limits the bills to that one agent. Zero or a negative id
            // uses a condition meant to match every row, so the bills are not filtered by agent.
            if (f_mandob_id > 0)
                mand_con = "  f_mandob_id=@mandob";
            else
                mand_con = " f_mandob_id<>-1";
            // Parameter names and values alternate in pairs. @mandob is passed even when mand_con
            // does not use it.
            object[] values = { "@item", f_item_id, "@store", f_store_id, "@branch", f_branch_id, "@mandob", f_mandob_id, "@firstdate", first_date, "@enddate", end_date };
            double count_buy_count = 0;


            try
            {
                // The range includes first_date and excludes end_date. end_date is set to the day
                // after the last shown day, so bills dated on that next day are not counted.
                count_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_count)),2) from bills_view where f_bill_type=3 and f_item_id=@item and f_store_id=@store and f_branch_id=@branch and " + mand_con + " and f_bill_date >= @firstdate and f_bill_date < @enddate", values).Rows[0][0].ToString());

            }
            catch (Exception er)
            {

            }


            // countbox is the raw line count, with no unit rate applied. It fills the f_count
            // column of the result.
            countbox = count_buy_count;

            try
            {
                // The returned value is the quantity after the unit rate is applied. For a line
                // with f_w_safi 4, f_prize 1 and f_unit_rate 12, it adds (4+1)*12 = 60.
                count_now = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where f_bill_type=3 and f_item_id=@item and f_store_id=@store and f_branch_id=@branch and " + mand_con + " and f_bill_date >= @firstdate and f_bill_date < @enddate", values).Rows[0][0].ToString());

            }
            catch (Exception er)
            {

            }

            return count_now;
        }



        /// <summary>
        /// Walks the group tree depth-first from parentId and appends every descendant group id to
        /// the resultID field, children before the rest of their siblings. The caller must set
        /// resultID to a fresh list first. The walk only ends if the g_parent_id links form a tree.
        /// </summary>
        private void PopulateTreeView(int parentId)
        {
            DataTable dt = db.pSelect("select * from tbl_groups where g_parent_id=@parent", new object[] { "@parent", parentId });
            int id;
            foreach (DataRow row in dt.Rows)
            {
                id = Convert.ToInt32(row["g_id"].ToString());
                resultID.Add(id);
                // Recursing here adds grandchildren and deeper levels, not just direct children.
                PopulateTreeView(id);
            }

        }




        /// <summary>
        /// Builds the report filter from the text boxes and starts backgroundWorker1. The grid and
        /// totals are filled later, in backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class useclass = new Users_class();
            useclass.db = db;
            // The permission key is the form prefix plus this button's control name. Without that
            // right, nothing is cleared and no query runs.
            if (!useclass.is_active("frm_first_items_" + btn_preview.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // Only one report runs at a time. A second click while the worker is busy does
            // nothing, so it cannot restart the worker.
            if (backgroundWorker1.IsBusy)
                return;

            // The total and its wording are reset before the run. If the run returns no rows, they
            // stay at zero.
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
            // Names are typed as "symbol-name". Only the part after the first dash is kept, so
            // "A12-Sugar" gives "Sugar". A name that itself contains a dash keeps only its second
            // piece.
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
            string item_con = " f_item_id<>-1";
            try
            {
                // With no item name, the condition keeps every row whose f_item_id is not 0. If
                // the name lookup throws, item_con keeps its starting value, so the report is not
                // filtered by item.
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
                if (string.IsNullOrEmpty(g_name))
                    group_con = " f_group_id<>-1";
                else
                {
                    f_group_id = gc.getGrouptId(g_name);
                    // The chosen group and all its subgroups are combined with OR. For group 5
                    // with children 7 and 9 this gives "(f_group_id=5)or (f_group_id=7) or
                    // (f_group_id=9) ", which res_con wraps in parentheses so the ORs do not mix
                    // with the ANDs.
                    group_con = "(f_group_id=" + f_group_id + ")";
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
                    // If the store lookup throws, store_con keeps its starting condition, so the
                    // store filter is dropped.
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
                    // As with the other lookups, a failed client lookup drops the client filter
                    // rather than stopping the preview.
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
                    // The agent condition built here is used in res_con. get_count_now builds its
                    // own agent condition from the id it is given.
                    f_mandob_id = mc.getmandobtId(f_mandob);
                    mandob_con = " f_mandob_id=" + f_mandob_id;
                }
            }
            catch (Exception err2)
            {

            }

            string branchname = "";
            branchname = txtBranch.Text;
            // By default the report is limited to the branch the user logged in with.
            string branch_con = " f_branch_id=" + frm_login.branch_id;
            if (!checkAllBranch.Checked)
            {
                if (string.IsNullOrEmpty(branchname))
                    branch_con = " f_branch_id=" + frm_login.branch_id;
                else
                {
                    Branch_Class bc = new Branch_Class();
                    bc.db = db;
                    // This branch lookup is outside any try block, so an exception here leaves
                    // btn_preview_Click before the worker starts, with the progress bar still
                    // showing.
                    int f_branch_id = bc.getbranchtId(branchname);
                    branch_con = " f_branch_id=" + f_branch_id;
                }
            }
            else
            {
                // With all branches checked, the condition uses a value meant to match every
                // branch id.
                branch_con = " f_branch_id<>-111";
            }
            // For an empty form and branch 2 this gives "where  f_item_id<>0 and ( f_group_id<>-1)
            // and  f_store_id<>-1 and  f_client_id<>-1 and  f_branch_id=2 and  f_mandob_id<>-1".
            string res_con = "where " + item_con + " and (" + group_con + ") and " + store_con + " and " + client_con + " and " + branch_con + " and " + mandob_con;

            List<Myclass> list = new List<Myclass>();

            // This local hides the index_price field. The field itself is set in set_vis_cell on
            // the next line.
            int index_price = cbopriceType.SelectedIndex;
            // Price-column permissions are applied before the run starts, so the grid already
            // shows or hides columns 8 and 9 for the chosen price type.
            set_vis_cell();
            // If txtCurValue is empty or not a number, the preview stops and hides the progress
            // bar. The key filter below still lets through text like "." or "1.2.3".
            double curr_value_to;
            if (!double.TryParse(txtCurValue.Text, out curr_value_to))
            {
                progressBar1.Visible = false;
                return;
            }
            // All the choices are packed into one Myclass in a list. RunWorkerAsync passes that
            // list to the worker's DoWork handler as e.Argument, so the worker does not read the
            // controls itself.
            list.Add(new Myclass(res_con, index_cboUnit, cboPeriod.SelectedIndex, index_price, curr_value_to));

            backgroundWorker1.RunWorkerAsync(list);
        }
        /// <summary>
        /// Maps the price-type index to its permission name and shows or hides grid columns 8 and 9
        /// by that right. In the print table those columns become f_price and f_total. An index
        /// outside 0 to 14 leaves the name empty.
        /// </summary>
        void set_vis_cell()
        {
            Users_class useclass = new Users_class();
            useclass.db = db;
            // This stores the price type in the field that pic_max_Click passes on to the expanded
            // view.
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
                // Disabling check_col8 and check_col9 makes their CheckedChanged handlers return
                // at once, so the column settings cannot show these columns again.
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
        /// Runs on the UI thread once the worker ends. It reads the listresult field, not e.Result.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();

            // With no rows the grid stays empty and the totals keep the zero set when the preview
            // started.
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            else
            {
                try
                {
                    // fill_dg clears and adds the rows again, so only its rows stay in the grid.
                    dg_price.Rows.Add(listresult.Count);
                }
                catch (Exception er)
                {

                    return;
                }
                fill_dg(listresult);
                // calculate reads the cl_total cells that fill_dg just wrote, so it must run after
                // fill_dg.
                calculate();
                progressBar1.Visible = false;
            }
        }
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The worker reports progress as a percentage, which matches the Maximum of 100 set in
            // btn_preview_Click.
            progressBar1.Value = e.ProgressPercentage;
        }
        private void simple_checklist_Paint(object sender, PaintEventArgs e)
        {

        }
        private void simple_checklist_Click(object sender, EventArgs e)
        {
           
        }
      

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate between two background colors by even or odd row index. The color is
            // set on each format pass, not stored in the row.
            if ((e.RowIndex % 2) == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Adds up every cl_total cell, shows the sum rounded to three places, then writes it out
        /// in Arabic words for the chosen currency.
        /// </summary>
        public void calculate()
        {
            double sum = 0;
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    // A cell that is empty or not a number throws and is skipped, so it adds
                    // nothing. Totals 10.5 and 2.25 give 12.75.
                    sum = sum + Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);
                }
                catch (Exception er)
                {

                }
            }

            txtTotalValue.Button_Text = Math.Round(sum, 3).ToString();


            // The currency's index from the lookup selects from the five CurrencyInfo entries
            // below, so that index must follow the same order: Syria, USA, Europe, UAE, Saudi
            // Arabia.
            int indexcurr = new Currency_Class { db = db }.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> cur_list1 = new List<CurrencyInfo>();
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            cur_list1.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                // An index outside 0 to 4, or a total that does not convert, ends in the catch
                // below and leaves the wording empty.
                ToWord toWord = new ToWord(System.Convert.ToDecimal(txtTotalValue.Button_Text), cur_list1[indexcurr]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();

            }
            catch (Exception er)
            {
                txtCurrArabic.Button_Text = string.Empty;

            }
        }

        /// <summary>
        /// Opens the enlarged view with the grid rows, the chosen branch (or the login branch when
        /// the box is empty) and the price type stored by set_vis_cell.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            List<Firstitems> getlist = getfromdg();
            string curr_value = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
                curr_value = txtBranch.Text;
            else
                curr_value = frm_login.branch_name;

            frm_first2_expand ex = new frm_first2_expand(getlist, curr_value, index_price);
            ex.ShowDialog();
            return;
        }



        private void shadi_Simple_Group13_Paint(object sender, PaintEventArgs e)
        {

        }




        /// <summary>
        /// Rewrites the grid from listresult: the row number starts at 1, then each Firstitems
        /// field goes into its named column. Column names are used, so the columns can be in any
        /// order.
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
                // All rows are added at once, and the loop below fills them by index.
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
            // Index 0 covers today only, from today to tomorrow. The second picker shows today.
            if (cboPeriod.SelectedIndex == 0)//اليوم
            {
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);


                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)//الأمس
            {
                // Index 1 covers yesterday only. end_date is today, which is excluded.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)//هذا الشهر
            {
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
                int month = DateTime.Today.Month;
                if (month <= 3)
                {
                    // Quarter bounds run from the first day of the quarter to the first day of the
                    // next one. In month 5 this gives the fourth month to the seventh, and the
                    // second picker shows the last day of the sixth month.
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
                    // The fourth quarter ends at the first day of the next year.
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 4)//هذه السنة
            {
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                // Index 4, the default set in load, runs from the start of the year through today.
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)//سنة مالية سابقة
            {
                // Index 5 covers the whole current calendar year, including days after today.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)//بين فترتين
            {

                // In the custom range, the pickers themselves give the dates. Adding a day and
                // taking it off again leaves the second picker as chosen while end_date stays
                // exclusive.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);

                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)//الكل
            {
                DateTime first_bill_date;
                try
                {
                    // Index 7 starts at the earlier of the first bill date and the first sanad
                    // date. A query that fails, or an empty table whose null min will not convert,
                    // falls back to yesterday.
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
                // When the two dates are equal, the sanad date is used; it is the same day.
                if (result < 0)
                    first_date = first_bill_date;
                else
                    first_date = first_sanad_date;

                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            // The text boxes always show the pickers, whichever branch ran. A selected index
            // outside 0 to 7 leaves the dates as they were.
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();
            StringBuilder sb2 = new StringBuilder();
            sb2.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb2.ToString();
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // Only the custom range lets the user pick an end date. Alt+Down is sent to open the
            // second picker's calendar.
            if (cboPeriod.SelectedIndex != 6)
                return;
          
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Label1_Click(object sender, EventArgs e)
        {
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
            // Running the period handler again makes a custom-range end date take effect in
            // end_date. With a preset period selected, the handler resets the pickers to the
            // preset.
            cboPeriod_SelectedIndexChanged(null, null);
        }

        
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the exchange rate for the chosen currency into txtCurValue, which
            // btn_preview_Click parses. If no row matches, the index throws and the rate falls
            // back to 1.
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
            // Only digits, control keys such as Backspace, and the dot are let through. Pasted
            // text is not filtered here.
            if (!char.IsControl(e.KeyChar)
              && !char.IsDigit(e.KeyChar)
              && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void shadi_Round_Button4_Click_1(object sender, EventArgs e)
        {
            // After the picker dialog closes, its chosen agent name replaces the box text.
            select_mandob_frm s1 = new select_mandob_frm(txtMandob.Text);
            s1.ShowDialog();
            txtMandob.Text = s1.mandob_name;
    }

        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class manc = new Mandob_class();
                manc.db = db;
                // Pressing Enter replaces the typed text with whatever get_mandobs returns for it.
                string mname = manc.get_mandobs(txtMandob.Text);
                txtMandob.Text = mname;
            }
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class brac = new Branch_Class();
                brac.db = db;
                // Pressing Enter replaces the typed text with whatever get_branches returns for
                // it, as with agents.
                string bname = brac.get_branches(txtBranch.Text);
                txtBranch.Text = bname;
            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm s1 = new select_branch_frm(txtBranch.Text);
            s1.ShowDialog();
            txtBranch.Text =  s1.f_branch_name;
        }


        /// <summary>
        /// Copies the grid into a ten-column table and shows it in the report viewer with header
        /// parameters. It uses the same "frm_first_items_" permission key as preview.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            bool userActive = user.is_active("frm_first_items_" + btn_print.Name, frm_login.user_id);
            if (userActive == false)
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
                return;
            }

            DataTable dtsrc = new DataTable();
            dtsrc.TableName = "xx";

            dtsrc.Columns.Add("n");
            dtsrc.Columns.Add("f_item_name");
            dtsrc.Columns.Add("f_item_symbol");
            dtsrc.Columns.Add("f_group_name");
            dtsrc.Columns.Add("f_unit_name");
            dtsrc.Columns.Add("f_store_name");
            dtsrc.Columns.Add("f_count");
             dtsrc.Columns.Add("f_value");
             dtsrc.Columns.Add("f_price");
            dtsrc.Columns.Add("f_total");

            DataRow dr;

            foreach (DataGridViewRow row in dg_price.Rows)
            {
                dr = dtsrc.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Each cell goes to the table column with its own ColumnIndex, so the table
                    // columns above must stay in grid column order. Hidden cells print as "---",
                    // which keeps price columns blocked by set_vis_cell hidden in print too.
                    if(cell.Visible== true) dr[cell.ColumnIndex]=cell.Value;
                    else dr[cell.ColumnIndex] = "---";

                }

                dtsrc.Rows.Add(dr);

            }
           
            // An empty grid prints nothing.
            if (dtsrc.Rows.Count == 0) { return; };

             
            // Header values come from the first row of tbl_print_setting.
            DataTable dt = db.pSelect("select * from tbl_print_setting");
          

            byte[] theByte = dt.Rows[0]["logo"] as byte[];
            // The logo is passed to the report as a Base64 string, or as an empty string when the
            // setting has no logo bytes.
            string strBase64 = theByte == null ? "" : Convert.ToBase64String(theByte);

            string company = Convert.ToString(dt.Rows[0]["company"]);
            string phone1 = Convert.ToString(dt.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dt.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dt.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dt.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dt.Rows[0]["fax"]);
            string address = Convert.ToString(dt.Rows[0]["address"]);
            string notice = Convert.ToString(dt.Rows[0]["notice"]);
            string segelt = Convert.ToString(dt.Rows[0]["segelt"]);
            string segels = Convert.ToString(dt.Rows[0]["segels"]);

            string tel = "";
            string mob = "";
            int defaultsize = Convert.ToInt32(dt.Rows[0]["defaultsize"]);


            // Two numbers are joined with a dash, and one alone is used as is. phone1 "111" with
            // an empty phone2 gives "111".
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                tel = phone1 + "-" + phone2;
            }
            else
            {
                tel = phone1 + phone2;
            }


            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mob = mobile1 + "-" + mobile2;
            }
            else
            {
                mob = mobile1 + mobile2;
            }


            // The registration values get their label prefix only when they are present, so empty
            // ones print nothing.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }

            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            ReportParameter[] rptParams = new ReportParameter[16];
            
            rptParams[0] = new ReportParameter("title", "بضاعة أول المدة");
            
           
            rptParams[1] = new ReportParameter("branch", "الفرع:" + txtBranch.Text);
            rptParams[2] = new ReportParameter("company", company);
            rptParams[3] = new ReportParameter("phone", tel);
            rptParams[4] = new ReportParameter("mobile", mob);
            rptParams[5] = new ReportParameter("fax", fax);
            rptParams[6] = new ReportParameter("segelt", segelt);
            rptParams[7] = new ReportParameter("segels", segels);

            rptParams[8] = new ReportParameter("address", address);
            rptParams[9] = new ReportParameter("notice", notice);

            rptParams[10] = new ReportParameter("logo", strBase64);
            rptParams[11] = new ReportParameter("subtitle", "من: " +
                dateTimePicker1.Value.ToShortDateString() + " إلى:" +
                dateTimePicker2.Value.ToShortDateString());
           
            rptParams[12] = new ReportParameter("total_value","قيمة البضاعة:"+ txtTotalValue.Button_Text);
            rptParams[13] = new ReportParameter("total_value_arabic",txtCurrArabic.Button_Text);
            rptParams[14] = new ReportParameter("curr", "العملة:" + cboCurrency.Text);
            rptParams[15] = new ReportParameter("pricetype", "نمط التسعير:" + cbopriceType.Text);

            reportviewerlast frm = new reportviewerlast(dtsrc);

            // defaultsize 0 selects the A4 layout and 1 the A5 layout. Any other value leaves the
            // viewer's own report.
            if (defaultsize == 0)
            {
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportlastA4.rdlc";
            }
            else if (defaultsize == 1)
            {
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportlastA5.rdlc";
            }

            // Parameters are set after the layout is chosen, so they are checked against that
            // report's definition. All 16 names must exist in it.
            frm.reportViewer1.LocalReport.SetParameters(rptParams);
           
            frm.ShowDialog();

        }

        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// A right-click selects the row under the cursor on mouse down, before the click event, so
        /// dg_price_CellMouseClick then finds a selected row and opens the menu.
        /// </summary>
        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    // Clicking a header gives a row or column index of -1. That throws here and is
                    // ignored.
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (Exception) { }
            }


        }

       

        /// <summary>
        /// Opens the item card for the selected row after checking the "Frm_Items" right. The item
        /// id is found again from the item name shown in the grid.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            bool userActive = user.is_active("Frm_Items", frm_login.user_id);
            if (userActive == false)
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
                return;
            }

            string itemname = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(itemname)) return;
            Items_class item = new Items_class();
            item.db = db;
            int itemId = item.getItemtId(itemname);

            Frm_Items frm = new Frm_Items(itemId,"","");
            frm.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            bool userActive = user.is_active("frm_move_items", frm_login.user_id);
            if (userActive == false)
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();

                return;
            }
            string itemname = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string itemsymbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string store = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
            string selected_branch = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
                selected_branch = txtBranch.Text;
            else selected_branch = frm_login.branch_name;
            if (string.IsNullOrEmpty(itemname)) return;
            // Rebuilds the "symbol-name" form of the item that the item text boxes use, and passes
            // the chosen branch (or the login branch when the box is empty) and the row's store.
            string item = itemsymbol + "-" + itemname;
            frm_move_items frm = new frm_move_items(item, selected_branch, store);
            frm.Show();
        }

      

        /// <summary>
        /// Escape closes the form, Ctrl+S runs the preview and Ctrl+P prints. The handlers are
        /// called directly with null arguments, so their permission checks still apply.
        /// </summary>
        private void frm_first_items2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if(e.Control && e.KeyCode.ToString()=="S")
            {
                btn_preview_Click(null, null);
            }
            
                     else if(e.Control && e.KeyCode.ToString()=="P")
           {
             btn_print_Click(null, null);
            }
           
        }

       
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // Each change of Checked fires that box's CheckedChanged handler, which shows or hides
            // its column and saves the setting.
            foreach (CheckBox check in panelV.Controls.OfType<CheckBox>())
            {
                check.Checked = true;
            }
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox check in panelV.Controls.OfType<CheckBox>())
            {
                check.Checked = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }

        /// <summary>
        /// Toggles the column panel and, when it is shown, places it left of the settings icon at
        /// the icon's mid-height. The settings are then read again on the worker.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible) panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + (pic_set.Height / 2);
            }
            col_visible();
            // If the worker is still busy from an earlier start, this click does not read the
            // settings again.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread and only stores the list. The grid is changed in the
            // completed handler, back on the UI thread.
            listcoltools = col_visible();
        }

        /// <summary>
        /// Reads this form's rows from tbl_form_setting into Col_Form_class objects holding nine
        /// column flags, with the other flags false. A null flag makes Convert.ToBoolean throw, and
        /// the worker reports that as e.Error.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name=@a", "@a", this.Name, false);
            
            List<Col_Form_class> col = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
               
                bool col1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);

                bool col2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);

                bool col3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);

                bool col4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);

                bool col5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);

                bool col6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                
                bool col7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool col8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);

                bool col9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                col.Add(new Col_Form_class("", col1, col2, col3, col4, col5, col6, col7, col8, col9,false,false,false,false,false,false,false,false,false,false,false,false,false,false));

            }
            return col;
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This reads only the first settings row for this form; if the query failed or
            // returned no rows, the columns keep their visibility. Grid column 0 is never hidden
            // by these settings.
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0) return;
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            

         

            // Setting Checked fires each box's CheckedChanged handler, which shows or hides the
            // same column again and writes the value back to the settings.
            check_col1.Checked = listcoltools[0].is_col_visible1;

            check_col2.Checked = listcoltools[0].is_col_visible2;

            check_col3.Checked = listcoltools[0].is_col_visible3;

            check_col4.Checked = listcoltools[0].is_col_visible4;

            check_col5.Checked = listcoltools[0].is_col_visible5;

            check_col6.Checked = listcoltools[0].is_col_visible6;
            check_col7.Checked = listcoltools[0].is_col_visible7;
            check_col8.Checked = listcoltools[0].is_col_visible8;

            check_col9.Checked = listcoltools[0].is_col_visible9;
           
            // This runs last so the price-type permission can hide columns 8 and 9 again after the
            // saved settings may have shown them.
            set_vis_cell();
         }

        private void check_col1_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides column 1 and saves the choice under this form's name and column
            // number 1. The next handlers do the same for their own column.
            if (check_col1.Checked) dg_price.Columns[1].Visible = true;
            else dg_price.Columns[1].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col1.Checked, this.Name, 1);
        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked) dg_price.Columns[2].Visible = true;
            else dg_price.Columns[2].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked) dg_price.Columns[3].Visible = true;
            else dg_price.Columns[3].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked) dg_price.Columns[4].Visible = true;
            else dg_price.Columns[4].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked) dg_price.Columns[5].Visible = true;
            else dg_price.Columns[5].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked) dg_price.Columns[6].Visible = true;
            else dg_price.Columns[6].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked) dg_price.Columns[7].Visible = true;
            else dg_price.Columns[7].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col7.Checked, this.Name, 7);
        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when set_vis_cell has disabled the box, so a column the price permission
            // hides is not shown and the setting is not saved.
            if (!check_col8.Enabled) return;
            if (check_col8.Checked) dg_price.Columns[8].Visible = true;
            else dg_price.Columns[8].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col8.Checked, this.Name, 8);
        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {
            // The same permission guard as column 8 applies to column 9.
            if (!check_col9.Enabled) return;
            if (check_col9.Checked) dg_price.Columns[9].Visible = true;
            else dg_price.Columns[9].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col9.Checked, this.Name, 9);
        }

       

        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {
            // Column 10 follows check_col9's Enabled and Checked state, and it is saved under
            // column number 10.
            if (!check_col9.Enabled) return;
            if (check_col9.Checked) dg_price.Columns[10].Visible = true;
            else dg_price.Columns[10].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col9.Checked, this.Name, 10);
        }

        private void checkAllBranch_CheckedChanged(object sender, EventArgs e)
        {
            // Checking all branches empties and locks the branch box and its picker button, so
            // btn_preview_Click builds the all-branches condition. Unchecking puts back the login
            // branch.
            if (checkAllBranch.Checked)
            {
                txtBranch.Text = "";
                txtBranch.Enabled = false;
                txtBranch.BackColor = System.Drawing.Color.White;
                shadi_Round_Button6.Enabled = false;

            }
            else
            {
                txtBranch.Text = frm_login.branch_name;
                txtBranch.Enabled = true;
                txtBranch.BackColor = System.Drawing.Color.White;
                shadi_Round_Button6.Enabled = true;
            }
        }

        private void cbopriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }

        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

       

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The standard WinForms dispose: components are released only on an explicit Dispose,
            // then the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


      
       

        #region class function
        /// <summary>
        /// Sets up the form. It starts the column-settings read, loads currencies and their rate,
        /// fills the unit choices, and selects the default period and price type.
        /// </summary>
        private void load()
        {

            // The settings read runs while the rest of the setup continues. Its completed handler
            // applies the columns when it ends.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }


            
            DataTable dtc = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dtc;
            cboCurrency.DisplayMember = "curr_name";
            // Currencies are listed in curr_id order and the first one is selected. The handler is
            // then called directly so txtCurValue holds its rate.
            cboCurrency.SelectedIndex = 0;
            cboCurrency_SelectedIndexChanged(null, null);

            txtBranch.Text = frm_login.branch_name;

            // Finds the most units any single item has. That many unit choices are added, so an
            // item with three units gives the choices 1 to 3.
            DataTable dt = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int count = 0;
            try
            {
                count = Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception) { }

            for (int i = 1; i <= count; i++)
            {
                cboUnits.Items.Add("الواحدة " + i);
            }
            cboUnits.SelectedIndex = 0;

            // Selecting index 4 fires cboPeriod_SelectedIndexChanged, which sets first_date and
            // end_date to the start of the year through today before any preview runs.
            cboPeriod.SelectedIndex = 4;

            cbopriceType.SelectedIndex = 0;
            this.tool_tip_next.SetToolTip(pic_next, "التالي");
            this.tool_tip_perv.SetToolTip(pic_prev, "السابق");
            this.tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            this.tool_tip_clear.SetToolTip(pic_erase, "مسح");
            this.tool_tip_find.SetToolTip(pic_find, "بحث");

         
        }
        
        #endregion
    }
}
