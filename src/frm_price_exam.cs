/*
 * Looks up one item's price in a chosen unit and its stock balance per store and branch, with the
 * database work running on a background worker. Three triggers start a lookup: loading with a
 * preset item name, pressing Enter in the name box, and changing the unit combo. Each one resets
 * the display and passes the item name and combo index to the worker. The worker resolves the item
 * id and unit, sets the price and unit_name fields, and builds a list of Jard rows from bill sums.
 * The completed handler then shows the price, hidden unless the user has the matching permission,
 * and fills the grid and its total. A trigger that arrives while the worker is busy is dropped,
 * though the display has already been reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Dialog that owns one database instance and hands it to every helper class it creates, so all
    /// queries go through the same object.
    /// </summary>
    public class frm_price_exam : Form
    {
        /// <summary>
        /// Shared with each Units_class, Store_Class, Branch_Class, Items_class and Users_class
        /// instance through their db field.
        /// </summary>
        database db;

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txtItemName;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label lblPrice;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private ComboBox cboUnits;
        private ShadiControlLibrary.Shadi_Label lbUnit;
        private DataGridView dg_win;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Label lbl_raseed;
        private BackgroundWorker backgroundWorker1;
        private NewProgressBar progressBar1;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item;
        private DataGridViewTextBoxColumn cl_store;
        private DataGridViewTextBoxColumn cl_branch;
        private DataGridViewTextBoxColumn cl_count;
        private ShadiControlLibrary.Shadi_Label lb_type;

        /// <summary>
        /// Passed unchanged to get_one_prices when the price is computed.
        /// </summary>
        public double curr_value_to { get; set; }

        /// <summary>
        /// Selects both which price get_one_prices returns and which title and permission code the
        /// completed handler uses.
        /// </summary>
        public string price_type { get; set; }

        /// <summary>
        /// Passed only to get_items when the user presses Enter in the name box.
        /// </summary>
        public int f_bill_type { get; set; }

        /// <summary>
        /// When not empty at Load, this name is used as-is without going through get_items, and a
        /// lookup starts in the default unit.
        /// </summary>
        public string f_item_name { get; set; }

        /// <summary>
        /// Written by DoWork on the worker thread and read by RunWorkerCompleted, which the worker
        /// raises only after DoWork has returned.
        /// </summary>
        private List<Jard> listresult = new List<Jard>();
        /// <summary>
        /// Reset at the start of get_price and left at 0 if any lookup step throws.
        /// </summary>
        private double price = 0.0;
        private string unit_name = string.Empty;
        /// <summary>
        /// With end_date, this spans the full DateTimePicker range; nothing here narrows it, so the
        /// bill sums cover every date.
        /// </summary>
        private DateTime first_date = DateTimePicker.MinimumDateTime;
        private DateTime end_date = DateTimePicker.MaximumDateTime;
        private IContainer components = null;

        /// <summary>
        /// Properties are set before InitializeComponent, so they are ready by the time the Load
        /// handler reads f_item_name.
        /// </summary>
        public frm_price_exam(double curr_value_to, string price_type, int f_bill_type, string f_item_name)
        {
            this.curr_value_to = curr_value_to;
            this.price_type = price_type;
            this.f_bill_type = f_bill_type;
            this.f_item_name = f_item_name;
            db = new database();
            InitializeComponent();
        }

        private void frm_price_exam_Load(object sender, EventArgs e)
        {
            // Unlike the Enter path, index 0 is passed directly here rather than the combo's
            // index, because Shown has not yet filled the combo.
            if (!string.IsNullOrEmpty(f_item_name))
            {
                progressBar1.Maximum = 100;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                dg_win.Rows.Clear();
                lbl_raseed.Button_Text = "رصبد المادة : 0";
                lblPrice.Button_Text = "0";
                lbUnit.Button_Text = string.Empty;
                lb_type.Button_Text = string.Empty;
                string item_name = f_item_name;
                txtItemName.Text = item_name;
                int index_co = 0;
                var list = new List<Myclass> { new Myclass(item_name, index_co) };
                // RunWorkerAsync throws if the worker is already running, so a request made while
                // busy is skipped instead.
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync(list);
                }
            }
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                progressBar1.Maximum = 100;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                dg_win.Rows.Clear();
                lbl_raseed.Button_Text = "رصبد المادة : 0";
                lblPrice.Button_Text = "0";
                lbUnit.Button_Text = string.Empty;
                lb_type.Button_Text = string.Empty;
                Items_class items_class = new Items_class();
                items_class.db = db;
                string item_code = "";
                // The name returned by get_items replaces the typed text and becomes the lookup
                // name; item_code is filled but not used here.
                string item_name = items_class.get_items(txtItemName.Text, f_bill_type, true, ref item_code);
                txtItemName.Text = item_name;
                int index_co = cboUnits.SelectedIndex;
                var list = new List<Myclass> { new Myclass(item_name, index_co) };
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync(list);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It resolves the item id from the name and picks a unit from
        /// the combo index. It then sets the price and unit_name fields and returns get_jard's
        /// rows. Any exception, for example an unknown name where Rows[0] has no row, is caught and
        /// an empty list is returned with price 0 and no unit.
        /// </summary>
        private List<Jard> get_price(string name, int index_cbo)
        {
            List<Jard> list = new List<Jard>();
            price = 0.0;
            unit_name = string.Empty;
            try
            {
                Units_class units_class = new Units_class();
                units_class.db = db;
                List<string> default_types = new List<string>();
                default_types.Add("مبيع_شراء");
                default_types.Add("مبيع");
                default_types.Add("شراء");
                int unit_id = 0;
                int item_id = 0;
                string item_name = "";
                // Only the second part of a dashed name is used, so "A12-Chair" looks up "Chair"
                // and "A-B-C" looks up "B".
                if (name.Contains('-'))
                {
                    string[] parts = name.Split('-');
                    item_name = parts[1];
                }
                else
                {
                    item_name = name;
                }
                item_id = Convert.ToInt32(db.pSelect("select f_item_id from tbl_items where f_item_name=@a", "@a", item_name, false).Rows[0][0]);
                switch (index_cbo)
                {
                    // Index 0 prefers the unit marked with the first default-type string; if no
                    // such row exists, Rows[0] throws and the unit with f_unit_rate=1 is used
                    // instead.
                    case 0:
                        try
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and f_default=@default", "@default", default_types[0], false).Rows[0][0]);
                        }
                        catch (Exception)
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_unit_rate=1").Rows[0][0]);
                        }
                        break;
                    // Indexes 1 and 2 try the second or third default-type string and fall back to
                    // the first; if the fallback also finds no row, the outer catch returns an
                    // empty list.
                    case 1:
                        try
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + item_id + " and  f_default=@default", "@default", default_types[1], false).Rows[0][0]);
                        }
                        catch (Exception)
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and   f_default=@default", "@default", default_types[0], false).Rows[0][0]);
                        }
                        break;
                    case 2:
                        try
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_default=@default", "@default", default_types[2], false).Rows[0][0]);
                        }
                        catch (Exception)
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + item_id + " and f_default=@default", "@default", default_types[0], false).Rows[0][0]);
                        }
                        break;
                    // Indexes 3 and up are the numbered units that Shown appends, mapped to the
                    // item's units ordered by f_unit_id. For example, index 3 gives unit_index 1,
                    // which is Rows[0], the first unit. An item with 2 units selected at index 6
                    // gives unit_index 4, which is clamped to 2, so Rows[1], its last unit, is
                    // used.
                    default:
                        {
                            int units_count = Convert.ToInt32(db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + item_id).Rows[0][0]);
                            int unit_index = index_cbo - 2;
                            if (unit_index > units_count)
                            {
                                unit_index = units_count;
                            }
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " order by f_unit_id ASC").Rows[unit_index - 1][0]);
                            break;
                        }
                }

                string unit = "";
                unit = units_class.get_unit_name(unit_id);
                double unit_Rate = units_class.get_unit_Rate(unit, item_id);
                // The unit rate is read before the price because get_one_prices takes it as an
                // argument.
                price = units_class.get_one_prices(unit, item_id, curr_value_to, price_type, unit_Rate);
                unit_name = unit;
                return get_jard(item_id, index_cbo);
            }
            catch (Exception)
            {
                return list;
            }
        }

        /// <summary>
        /// Builds one Jard per store and branch where the item has bills. The union keeps rows with
        /// bill types 2, 3, 4 or 7. It adds rows with types 1, 5, 6, 8 or 19 only when the subquery
        /// finds no rows of the first group for that item, and union drops duplicate rows.
        /// </summary>
        private List<Jard> get_jard(int f_item_id, int index_cbo)
        {
            List<Jard> list = new List<Jard>();
            List<string> default_types = new List<string>();
            default_types.Add("مبيع_شراء");
            default_types.Add("مبيع");
            default_types.Add("شراء");
            Units_class units_class = new Units_class();
            units_class.db = db;
            Store_Class store_Class = new Store_Class();
            store_Class.db = db;
            Branch_Class branch_Class = new Branch_Class();
            branch_Class.db = db;
            string sql = "";
            sql = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_branch_id from bills_view  where f_item_id=" + f_item_id + "  and  (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)    union select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_branch_id from bills_view where f_item_id=" + f_item_id + "   and (f_bill_type=1 or f_bill_type=5 or f_bill_type=6or f_bill_type=8 or f_bill_type=19) and f_item_id not in(select f_item_id from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)) group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_branch_id";
            DataTable dataTable = db.pSelect(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Reports cumulative percent, so 4 rows report 25, 50, 75 and 100; with zero rows
                // the loop body never runs, so there is no division by zero.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dataTable.Rows.Count);
                string item_name = dataTable.Rows[i]["f_item_name"].ToString();
                string item_symbol = dataTable.Rows[i]["f_item_symbol"].ToString();
                int store_id = Convert.ToInt32(dataTable.Rows[i]["f_store_id"]);
                string getStoretName = store_Class.getStoretName(store_id);
                int branch_id = Convert.ToInt32(dataTable.Rows[i]["f_branch_id"]);
                string getbranchtName = branch_Class.getbranchtName(branch_id);
                int unit_id = 0;
                // Repeats get_price's unit choice for each row; the result depends only on the
                // item and the index, so every row uses the same unit.
                switch (index_cbo)
                {
                    case 0:
                        try
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", default_types[0], false).Rows[0][0]);
                        }
                        catch (Exception)
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_unit_rate=1").Rows[0][0]);
                        }
                        break;
                    case 1:
                        try
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + f_item_id + " and  f_default=@default", "@default", default_types[1], false).Rows[0][0]);
                        }
                        catch (Exception)
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and   f_default=@default", "@default", default_types[0], false).Rows[0][0]);
                        }
                        break;
                    case 2:
                        try
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_default=@default", "@default", default_types[2], false).Rows[0][0]);
                        }
                        catch (Exception)
                        {
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + f_item_id + " and f_default=@default", "@default", default_types[0], false).Rows[0][0]);
                        }
                        break;
                    default:
                        {
                            int units_count = Convert.ToInt32(db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + f_item_id).Rows[0][0]);
                            int unit_index = index_cbo - 2;
                            if (unit_index > units_count)
                            {
                                unit_index = units_count;
                            }
                            unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " order by f_unit_id ASC").Rows[unit_index - 1][0]);
                            break;
                        }
                }

                string unit = units_class.get_unit_name(unit_id);
                double unit_Rate = units_class.get_unit_Rate(unit, f_item_id);
                double count_now = 0.0;
                double first_count = 0.0;
                double f_buy_count = 0.0;
                double f_sold_count = 0.0;
                count_now = get_count_now(f_item_id, store_id, branch_id, ref f_buy_count, ref f_sold_count);
                // first_count stays 0.0 here, so first_balance is 0 and f_total equals
                // current_balance. Dividing base units by the unit rate converts the balance, so
                // 120 base units at rate 12 give 10.
                double first_balance = Math.Round(first_count / unit_Rate, 3);
                double current_balance = Math.Round(count_now / unit_Rate, 3);
                double f_total = first_balance + current_balance;
                list.Add(new Jard(item_name, item_symbol, "", unit, getStoretName, getbranchtName, first_balance, current_balance, f_buy_count, f_sold_count, f_total));
            }
            return list;
        }

        /// <summary>
        /// Sums buy-side bill types (2, 3, 4, 7) and sell-side bill types (1, 5, 6, 8, 19) for one
        /// item, store and branch within the date range. Each sum is (f_w_safi + f_prize) *
        /// f_unit_rate, rounded to 2 places. It returns buy minus sell, so 50 bought and 20 sold
        /// give 30.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, ref double f_buy_count, ref double f_sold_count)
        {
            try
            {
                f_buy_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            try
            {
                f_sold_count = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            return f_buy_count - f_sold_count;
        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also fires when Shown sets SelectedIndex to 0, and at that point it starts a lookup for
        /// the current text unless the Load lookup is still running.
        /// </summary>
        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            dg_win.Rows.Clear();
            lbl_raseed.Button_Text = "رصبد المادة : 0";
            lblPrice.Button_Text = "0";
            lbUnit.Button_Text = string.Empty;
            lb_type.Button_Text = string.Empty;
            int index_co = cboUnits.SelectedIndex;
            // Passes the box text as it stands, without get_items, so a name that was typed but
            // never confirmed with Enter is looked up directly.
            var list = new List<Myclass> { new Myclass(txtItemName.Text, index_co) };
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync(list);
            }
        }

        private void frm_price_exam_Shown(object sender, EventArgs e)
        {
            // Finds the largest number of units any item has, so the combo can offer that many
            // numbered entries after the three fixed ones.
            DataTable dataTable = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int max_units = 0;
            try
            {
                max_units = Convert.ToInt32(dataTable.Rows[0][0]);
            }
            catch (Exception)
            {
            }
            // If the query fails or returns NULL, max_units stays 0 and only the three fixed
            // entries remain.
            for (int i = 1; i <= max_units; i++)
            {
                cboUnits.Items.Add("الواحدة " + i);
            }
            cboUnits.SelectedIndex = 0;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only the first element of the list is read; the list is just the carrier for
            // RunWorkerAsync's single argument.
            List<Myclass> args = (List<Myclass>)e.Argument;
            string name = args[0].name;
            int index_cbo = args[0].index_co;
            listresult = get_price(name, index_cbo);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string price_title = "";
            string permission_code = "";
            // An unrecognised price_type leaves both the title and the permission code empty, and
            // the empty code is still passed to is_active.
            switch (price_type)
            {
                case "f_avg_price":
                    price_title = "متوسط سعر الشراء";
                    permission_code = "price_avg";
                    break;
                case "f_sell_price":
                    price_title = "سعر المبيع";
                    permission_code = "price_sell";
                    break;
                case "f_ngmla_price":
                    price_title = "سعر نصف الجملة";
                    permission_code = "price_ng";
                    break;
                case "f_gmla_price":
                    price_title = "سعر الجملة";
                    permission_code = "price_g";
                    break;
                case "f_export_price":
                    price_title = "سعر التصدير";
                    permission_code = "price_export";
                    break;
                case "f_moaz_price":
                    price_title = "سعر الموزع";
                    permission_code = "price_moaz";
                    break;
                case "f_buy_price":
                    price_title = "سعر الشراء";
                    permission_code = "price_buy";
                    break;
                case "f_last_price_buy":
                    price_title = "آخر سعر شراء";
                    permission_code = "price_last_buy";
                    break;
                case "f_last_price_buy_safi":
                    price_title = "آخر سعر شراء صافي";
                    permission_code = "price_last_buy_safi";
                    break;
                case "f_last_price_sell":
                    price_title = "آخر سعر مبيع";
                    permission_code = "price_last_sell";
                    break;
                case "f_last_price_sell_safi":
                    price_title = "آخر سعر مبيع صافي";
                    permission_code = "price_last_sell_safi";
                    break;
                case "f_max_price_buy":
                    price_title = "أعلى سعر شراء";
                    permission_code = "price_max_buy";
                    break;
                case "f_min_price_buy":
                    price_title = "أقل سعر شراء";
                    permission_code = "price_min_buy";
                    break;
                case "f_max_price_sell":
                    price_title = "أعلى سعر مبيع";
                    permission_code = "price_max_sell";
                    break;
                case "f_min_price_sell":
                    price_title = "أقل سعر مبيع";
                    permission_code = "price_min_sell";
                    break;
            }

            Users_class users_class = new Users_class();
            users_class.db = db;
            lb_type.Button_Text = price_title;
            // The price is shown only if the logged-in user has the permission for this price
            // type; otherwise the label shows "---" while the unit and the grid are still filled.
            if (!users_class.is_active(permission_code, frm_login.user_id))
            {
                lblPrice.Button_Text = "---";
            }
            else
            {
                lblPrice.Button_Text = price.ToString();
            }
            lbUnit.Button_Text = "لكل " + unit_name;
            dg_win.Rows.Clear();
            // With no rows, for example an unknown item, the progress bar is hidden and the
            // balance label keeps the zero text set by the trigger.
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            double total = 0.0;
            try
            {
                // Adds all rows at once and then fills them by index, so row i always matches
                // listresult[i].
                dg_win.Rows.Add(listresult.Count);
                for (int i = 0; i < listresult.Count; i++)
                {
                    dg_win.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_win.Rows[i].Cells["cl_item"].Value = listresult[i].f_item_name;
                    dg_win.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                    dg_win.Rows[i].Cells["cl_branch"].Value = listresult[i].f_branch_name;
                    dg_win.Rows[i].Cells["cl_count"].Value = listresult[i].f_total;
                    // The total is summed in display order and shown unrounded, although each
                    // f_total was already rounded to 3 places.
                    total += listresult[i].f_total;
                }
                lbl_raseed.Button_Text = "رصيد المادة : " + total;
            }
            catch (Exception)
            {
                return;
            }
            progressBar1.Visible = false;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; the percentages from get_jard stay within 1 to 100, matching
            // the Maximum set by each trigger.
            progressBar1.Value = e.ProgressPercentage;
        }

        private void txtItemName_TextChanged(object sender, EventArgs e)
        {
        }

        private void shadi_Simple_Group19_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Colours rows by whether the row index is even or odd, so the colours alternate down the
        /// grid.
        /// </summary>
        private void dg_win_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            }
            else
            {
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
            }
        }

        /// <summary>
        /// Disposes the designer container and the components registered with it, then lets the
        /// base form dispose its controls.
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
        /// Builds and lays out the controls and wires the handlers for Load, Shown, KeyDown,
        /// SelectedIndexChanged, cell formatting and the worker events. WorkerReportsProgress must
        /// stay true, or the ReportProgress calls in get_jard throw.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle itemStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle storeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle branchStyle = new DataGridViewCellStyle();
            shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtItemName = new TextBox();
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            lb_type = new ShadiControlLibrary.Shadi_Label();
            lbUnit = new ShadiControlLibrary.Shadi_Label();
            lblPrice = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboUnits = new ComboBox();
            dg_win = new DataGridView();
            cl_n = new DataGridViewTextBoxColumn();
            cl_item = new DataGridViewTextBoxColumn();
            cl_store = new DataGridViewTextBoxColumn();
            cl_branch = new DataGridViewTextBoxColumn();
            cl_count = new DataGridViewTextBoxColumn();
            shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            lbl_raseed = new ShadiControlLibrary.Shadi_Label();
            backgroundWorker1 = new BackgroundWorker();
            progressBar1 = new NewProgressBar();
            shadi_Simple_Group5.SuspendLayout();
            ((ISupportInitialize)shadi_Label3).BeginInit();
            shadi_Simple_Group9.SuspendLayout();
            shadi_Simple_Group1.SuspendLayout();
            ((ISupportInitialize)lb_type).BeginInit();
            ((ISupportInitialize)lbUnit).BeginInit();
            ((ISupportInitialize)lblPrice).BeginInit();
            shadi_Simple_Group19.SuspendLayout();
            ((ISupportInitialize)dg_win).BeginInit();
            shadi_Simple_Group3.SuspendLayout();
            ((ISupportInitialize)lbl_raseed).BeginInit();
            SuspendLayout();
            // 
            // shadi_Simple_Group5
            // 
            shadi_Simple_Group5.BackColor = Color.Transparent;
            shadi_Simple_Group5.Color1 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group5.Color2 = Color.FromArgb(187, 187, 237);
            shadi_Simple_Group5.Controls.Add(shadi_Label3);
            shadi_Simple_Group5.Location = new Point(0, 1);
            shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            shadi_Simple_Group5.Size = new Size(897, 54);
            shadi_Simple_Group5.TabIndex = 28;
            // 
            // shadi_Label3
            // 
            shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            shadi_Label3.Animation = true;
            shadi_Label3.BackColor = Color.Transparent;
            shadi_Label3.Button_Text = "فحص سعر و كمية المادة";
            shadi_Label3.Color_Main = Color.Maroon;
            shadi_Label3.Color_Out = Color.White;
            shadi_Label3.Dock = DockStyle.Fill;
            shadi_Label3.FONT = new Font("Tahoma", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            shadi_Label3.Location = new Point(0, 0);
            shadi_Label3.Margin = new Padding(1);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            shadi_Label3.Size = new Size(897, 54);
            shadi_Label3.TabIndex = 5;
            shadi_Label3.TabStop = false;
            // 
            // shadi_Simple_Group9
            // 
            shadi_Simple_Group9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group9.BackColor = Color.Transparent;
            shadi_Simple_Group9.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group9.Color2 = Color.White;
            shadi_Simple_Group9.Controls.Add(txtItemName);
            shadi_Simple_Group9.Location = new Point(489, 78);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new Size(400, 42);
            shadi_Simple_Group9.TabIndex = 72;
            // 
            // txtItemName
            // 
            txtItemName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtItemName.BorderStyle = BorderStyle.None;
            txtItemName.Font = new Font("Times New Roman", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtItemName.Location = new Point(4, 9);
            txtItemName.Name = "txtItemName";
            txtItemName.RightToLeft = RightToLeft.Yes;
            txtItemName.Size = new Size(393, 27);
            txtItemName.TabIndex = 1;
            txtItemName.TextAlign = HorizontalAlignment.Center;
            txtItemName.TextChanged += new EventHandler(txtItemName_TextChanged);
            txtItemName.KeyDown += new KeyEventHandler(txtItemName_KeyDown);
            // 
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = Color.Transparent;
            shadi_Simple_Group1.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = Color.White;
            shadi_Simple_Group1.Controls.Add(lb_type);
            shadi_Simple_Group1.Controls.Add(lbUnit);
            shadi_Simple_Group1.Controls.Add(lblPrice);
            shadi_Simple_Group1.Location = new Point(9, 126);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new Size(884, 353);
            shadi_Simple_Group1.TabIndex = 74;
            // 
            // lb_type
            // 
            lb_type.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            lb_type.Animation = false;
            lb_type.BackColor = Color.Transparent;
            lb_type.Button_Text = "٠";
            lb_type.Color_Main = Color.Black;
            lb_type.Color_Out = Color.White;
            lb_type.FONT = new Font("Tahoma", 28.2f, FontStyle.Bold);
            lb_type.Location = new Point(7, 3);
            lb_type.Name = "lb_type";
            lb_type.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            lb_type.Size = new Size(870, 51);
            lb_type.TabIndex = 2;
            lb_type.TabStop = false;
            // 
            // lbUnit
            // 
            lbUnit.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            lbUnit.Animation = false;
            lbUnit.BackColor = Color.Transparent;
            lbUnit.Button_Text = "";
            lbUnit.Color_Main = Color.Black;
            lbUnit.Color_Out = Color.White;
            lbUnit.FONT = new Font("Tahoma", 28.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbUnit.Location = new Point(6, 262);
            lbUnit.Name = "lbUnit";
            lbUnit.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            lbUnit.Size = new Size(870, 86);
            lbUnit.TabIndex = 1;
            lbUnit.TabStop = false;
            // 
            // lblPrice
            // 
            lblPrice.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            lblPrice.Animation = false;
            lblPrice.BackColor = Color.Transparent;
            lblPrice.Button_Text = "٠";
            lblPrice.Color_Main = Color.Crimson;
            lblPrice.Color_Out = Color.White;
            lblPrice.FONT = new Font("Tahoma", 48f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPrice.Location = new Point(6, 56);
            lblPrice.Name = "lblPrice";
            lblPrice.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            lblPrice.Size = new Size(870, 202);
            lblPrice.TabIndex = 0;
            lblPrice.TabStop = false;
            // 
            // shadi_Simple_Group19
            // 
            shadi_Simple_Group19.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group19.BackColor = Color.Transparent;
            shadi_Simple_Group19.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group19.Color2 = Color.White;
            shadi_Simple_Group19.Controls.Add(cboUnits);
            shadi_Simple_Group19.Location = new Point(8, 78);
            shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            shadi_Simple_Group19.Size = new Size(401, 42);
            shadi_Simple_Group19.TabIndex = 80;
            shadi_Simple_Group19.Paint += new PaintEventHandler(shadi_Simple_Group19_Paint);
            // 
            // cboUnits
            // 
            cboUnits.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboUnits.DisplayMember = "Arabic1CurrencyName";
            cboUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUnits.FlatStyle = FlatStyle.Flat;
            cboUnits.Font = new Font("Times New Roman", 12f);
            cboUnits.FormattingEnabled = true;
            cboUnits.Items.AddRange(new object[] { "الواحدة الافتراضية", "واحدة المبيع", "واحدة الشراء" });
            cboUnits.Location = new Point(8, 6);
            cboUnits.Name = "cboUnits";
            cboUnits.RightToLeft = RightToLeft.Yes;
            cboUnits.Size = new Size(385, 30);
            cboUnits.TabIndex = 2;
            cboUnits.ValueMember = "CurrencyID";
            cboUnits.SelectedIndexChanged += new EventHandler(cboUnits_SelectedIndexChanged);
            // 
            // dg_win
            // 
            dg_win.AllowUserToAddRows = false;
            dg_win.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_win.BackgroundColor = Color.White;
            dg_win.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8f);
            headerStyle.ForeColor = Color.Black;
            headerStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dg_win.ColumnHeadersDefaultCellStyle = headerStyle;
            dg_win.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_win.Columns.AddRange(new DataGridViewColumn[] { cl_n, cl_item, cl_store, cl_branch, cl_count });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8f);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.MediumSlateBlue;
            cellStyle.SelectionForeColor = Color.White;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dg_win.DefaultCellStyle = cellStyle;
            dg_win.Location = new Point(8, 5);
            dg_win.MultiSelect = false;
            dg_win.Name = "dg_win";
            dg_win.ReadOnly = true;
            dg_win.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8f);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dg_win.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dg_win.RowHeadersVisible = false;
            dg_win.RowTemplate.Height = 26;
            dg_win.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dg_win.Size = new Size(874, 123);
            dg_win.TabIndex = 81;
            dg_win.CellFormatting += new DataGridViewCellFormattingEventHandler(dg_win_CellFormatting);
            // 
            // cl_n
            // 
            cl_n.HeaderText = "م";
            cl_n.Name = "cl_n";
            cl_n.ReadOnly = true;
            cl_n.Width = 50;
            // 
            // cl_item
            // 
            itemStyle.Font = new Font("Tahoma", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cl_item.DefaultCellStyle = itemStyle;
            cl_item.HeaderText = "المادة";
            cl_item.Name = "cl_item";
            cl_item.ReadOnly = true;
            cl_item.Width = 200;
            // 
            // cl_store
            // 
            storeStyle.Font = new Font("Tahoma", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cl_store.DefaultCellStyle = storeStyle;
            cl_store.HeaderText = "المستودع";
            cl_store.Name = "cl_store";
            cl_store.ReadOnly = true;
            cl_store.Width = 200;
            // 
            // cl_branch
            // 
            branchStyle.Font = new Font("Tahoma", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cl_branch.DefaultCellStyle = branchStyle;
            cl_branch.HeaderText = "الفرع";
            cl_branch.Name = "cl_branch";
            cl_branch.ReadOnly = true;
            cl_branch.Width = 200;
            // 
            // cl_count
            // 
            cl_count.HeaderText = "الكمية";
            cl_count.Name = "cl_count";
            cl_count.ReadOnly = true;
            // 
            // shadi_Simple_Group2
            // 
            shadi_Simple_Group2.BackColor = Color.Transparent;
            shadi_Simple_Group2.Color1 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group2.Color2 = Color.FromArgb(187, 187, 237);
            shadi_Simple_Group2.Location = new Point(-4, 483);
            shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            shadi_Simple_Group2.Size = new Size(897, 5);
            shadi_Simple_Group2.TabIndex = 82;
            // 
            // shadi_Simple_Group3
            // 
            shadi_Simple_Group3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group3.BackColor = Color.Transparent;
            shadi_Simple_Group3.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group3.Color2 = Color.White;
            shadi_Simple_Group3.Controls.Add(lbl_raseed);
            shadi_Simple_Group3.Controls.Add(dg_win);
            shadi_Simple_Group3.Location = new Point(9, 493);
            shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            shadi_Simple_Group3.Size = new Size(884, 219);
            shadi_Simple_Group3.TabIndex = 83;
            // 
            // lbl_raseed
            // 
            lbl_raseed.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            lbl_raseed.Animation = false;
            lbl_raseed.BackColor = Color.Transparent;
            lbl_raseed.Button_Text = "رصيد المادة :0";
            lbl_raseed.Color_Main = Color.Crimson;
            lbl_raseed.Color_Out = Color.White;
            lbl_raseed.FONT = new Font("Tahoma", 28.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_raseed.Location = new Point(8, 134);
            lbl_raseed.Name = "lbl_raseed";
            lbl_raseed.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            lbl_raseed.Size = new Size(870, 82);
            lbl_raseed.TabIndex = 82;
            lbl_raseed.TabStop = false;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar1.BackColor = Color.FromArgb(192, 192, 255);
            progressBar1.Location = new Point(0, 58);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(897, 10);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 84;
            progressBar1.Visible = false;
            // 
            // frm_price_exam
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(901, 720);
            Controls.Add(progressBar1);
            Controls.Add(shadi_Simple_Group3);
            Controls.Add(shadi_Simple_Group2);
            Controls.Add(shadi_Simple_Group19);
            Controls.Add(shadi_Simple_Group1);
            Controls.Add(shadi_Simple_Group9);
            Controls.Add(shadi_Simple_Group5);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_price_exam";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frm_price_exam_Load);
            Shown += new EventHandler(frm_price_exam_Shown);
            shadi_Simple_Group5.ResumeLayout(false);
            ((ISupportInitialize)shadi_Label3).EndInit();
            shadi_Simple_Group9.ResumeLayout(false);
            shadi_Simple_Group9.PerformLayout();
            shadi_Simple_Group1.ResumeLayout(false);
            ((ISupportInitialize)lb_type).EndInit();
            ((ISupportInitialize)lbUnit).EndInit();
            ((ISupportInitialize)lblPrice).EndInit();
            shadi_Simple_Group19.ResumeLayout(false);
            ((ISupportInitialize)dg_win).EndInit();
            shadi_Simple_Group3.ResumeLayout(false);
            ((ISupportInitialize)lbl_raseed).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Carries the item name and combo index from a UI trigger to DoWork as one object.
        /// </summary>
        public class Myclass
        {
            public string name { get; set; }

            public int index_co { get; set; }

            public Myclass(string name, int index_co)
            {
                this.name = name;
                this.index_co = index_co;
            }
        }
    }
}
