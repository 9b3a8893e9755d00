/*
 * Builds a stock report of item-and-store pairs whose stock breaks the minimum, or the maximum in
 * the derived window, and shows it in a grid. Each text-box filter adds one clause to a
 * parameterised SQL condition. The preview handler packs that condition, its parameters, the
 * branch and the unit choice into a BackgroundWorker call. The worker runs the query and the
 * per-row stock sums, reports progress, and leaves its rows in a shared list. The completion
 * handler copies that list into the grid. The remaining handlers only fill the filter boxes from
 * lookups and dialogs.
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
    /// The shortage list (لائحة النواقص): every item of min_max_view whose stock in its store is
    /// below its minimum, with the same test as frm_main's alarm (has_min). frm_max_list is the
    /// same window over the maximum. Opened from the menu (false) or from the alarm lamp (true,
    /// which shows the list at once).
    /// </summary>
    public partial class frm_min_list : Form
    {
        /// <summary>
        /// One connection object shared by every helper class the form creates, in lookups and in
        /// the worker alike.
        /// </summary>
        database db;
        bool is_alarm;
        /// <summary>
        /// Chooses which limit column is read and how a row qualifies; it is fixed at construction.
        /// </summary>
        bool is_max;
        /// <summary>
        /// Written only by the worker and read by the completion handler and the expand window, so
        /// it holds the last finished run and starts empty.
        /// </summary>
        List<Result> listresult = new List<Result>();

        public frm_min_list(bool is_alarm) : this(is_alarm, false)
        {
        }

        /// <summary>
        /// Derived windows call this with is_max true. load runs after InitializeComponent because
        /// it sets control text and column headers.
        /// </summary>
        protected frm_min_list(bool is_alarm, bool is_max)
        {
            this.is_alarm = is_alarm;
            this.is_max = is_max;
            db = new database();
            InitializeComponent();
            load();
        }

        void load()
        {
            txtBranch.Text = frm_login.branch_name;
            // Index 0 here becomes the index into the defaults array in get_list, so the first
            // unit kind is used until the user changes it.
            cboUnits.SelectedIndex = 0;
            if (is_max)
            {
                // Only the title and two column headers change; the grid column names stay the
                // same, so the completion handler fills them the same way in both windows.
                Name = "frm_max_list";
                shadi_Label7.Button_Text = "لائحة الفائض";
                cl_min.HeaderText = "الحد الأعلى";
                cl_min_value.HeaderText = "كمية الفائض";
            }
        }

        private void frm_min_list_Load(object sender, EventArgs e)
        {
            // Opening from the alarm runs the report at once, using the branch set by load and the
            // default unit.
            if (is_alarm)
                btn_preview_Click(null, null);
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // A second RunWorkerAsync while one is running would throw InvalidOperationException,
            // so a repeated click or Ctrl+S is ignored until the run ends.
            if (backgroundWorker1.IsBusy)
                return;
            // The always-true base condition lets every filter below be appended with a leading
            // "and".
            string res_con = "where f_item_id<>0";
            List<object> pairs = new List<object>();
            // Text in the "symbol-name" form keeps only the part after the first dash, e.g.
            // "A12-Sugar" looks up "Sugar"; text with no dash is used whole.
            string item_name = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            if (!string.IsNullOrEmpty(item_name))
            {
                Items_class items = new Items_class();
                items.db = db;
                res_con += " and f_item_id=@item";
                pairs.AddRange(new object[] { "@item", items.getItemtId(item_name) });
            }
            string group_name = txtGroup.Text.Contains('-') ? txtGroup.Text.Split('-')[1] : txtGroup.Text;
            if (!string.IsNullOrEmpty(group_name))
            {
                Groups_class groups = new Groups_class();
                groups.db = db;
                res_con += " and f_group_id=@group";
                pairs.AddRange(new object[] { "@group", groups.getGrouptId(group_name) });
            }
            if (!string.IsNullOrEmpty(txtStore.Text))
            {
                Store_Class store = new Store_Class();
                store.db = db;
                res_con += " and f_store_id=@store";
                pairs.AddRange(new object[] { "@store", store.getStoretId(txtStore.Text) });
            }
            // The login branch is the default; a name in the branch box overrides it. The result
            // is sent both as @branch and as a separate argument for the stock sums.
            int branch_id = frm_login.branch_id;
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                Branch_Class branch = new Branch_Class();
                branch.db = db;
                branch_id = branch.getbranchtId(txtBranch.Text);
            }
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            pairs.AddRange(new object[] { "@branch", branch_id });
            // The order here, condition, parameters, branch and unit index, is the order DoWork
            // reads back by position. All control values are read now, on the UI thread, so the
            // worker never touches controls.
            backgroundWorker1.RunWorkerAsync(new object[] { res_con, pairs.ToArray(), branch_id, cboUnits.SelectedIndex });
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] arg = (object[])e.Argument;
            // Runs on the worker thread. The list is replaced only when get_list returns, so the
            // completion handler never sees a half-built list.
            listresult = get_list((string)arg[0], (object[])arg[1], (int)arg[2], (int)arg[3]);
        }

        /// <summary>
        /// One row per item and store below its minimum (or above its maximum), counted in the
        /// chosen unit: the default unit, the selling unit or the buying unit (f_default), else the
        /// unit of rate 1. A limit of 0 is no limit, and an item with no stock is left out of the
        /// surplus list but is short of its minimum, as in frm_main's alarms.
        /// </summary>
        List<Result> get_list(string res_con, object[] pairs, int branch_id, int index_unit)
        {
            List<Result> list = new List<Result>();
            string[] defaults = { "مبيع_شراء", "مبيع", "شراء" };
            Units_class units = new Units_class();
            units.db = db;
            Groups_class groups = new Groups_class();
            groups.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            // The subquery drops items that never appear in the chosen branch's bills, even if
            // they have a limit.
            string sql = "select * from min_max_view " + res_con + " and f_item_id in(select f_item_id from bills_view where f_branch_id=@branch)";
            DataTable dt_items = db.pSelect(sql, pairs);
            for (int i = 0; i < dt_items.Rows.Count; i++)
            {
                // Integer percentage after each row; with 50 rows it runs 2, 4 … 100, ending at
                // 100 for any non-empty result.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt_items.Rows.Count);
                int f_item_id = Convert.ToInt32(dt_items.Rows[i]["f_item_id"]);
                double limit = Convert.ToDouble(dt_items.Rows[i][is_max ? "f_max" : "f_min"]);
                if (limit == 0)
                    continue;
                int store_id = Convert.ToInt32(dt_items.Rows[i]["f_store_id"]);
                double count = get_count(f_item_id, store_id, branch_id);
                // Minimum list with a limit of 10: stock 4 is kept and stock 10 is dropped.
                // Maximum list with a limit of 20: stock 25 is kept, while 20 and 0 are dropped.
                if ((is_max && count == 0) || (is_max ? count <= limit : count >= limit))
                    continue;
                // The unit index picks the f_default value to match. When no unit of the item has
                // it, the rate-1 unit is used, and the first row of whichever query ran supplies
                // the unit.
                DataTable dt_unit = db.pSelect("select f_unit_id from tbl_units where f_item_id=@item and f_default=@default", new object[] { "@item", f_item_id, "@default", defaults[index_unit] });
                if (dt_unit.Rows.Count == 0)
                    dt_unit = db.pSelect("select f_unit_id from tbl_units where f_item_id=@item and f_unit_rate=1", new object[] { "@item", f_item_id });
                string unit_name = units.get_unit_name(Convert.ToInt32(dt_unit.Rows[0][0]));
                double unit_rate = units.get_unit_Rate(unit_name, f_item_id);
                Result r = new Result();
                r.f_item_name = dt_items.Rows[i]["f_item_name"].ToString();
                r.f_item_symbol = dt_items.Rows[i]["f_item_symbol"].ToString();
                r.f_group_name = groups.getGrouptName(Convert.ToInt32(dt_items.Rows[i]["f_group_id"]));
                r.f_unit_name = unit_name;
                // Stock and limit are held in rate-1 units and are divided by the chosen unit's
                // rate. With stock 48, limit 60 and rate 12, the row shows 4 and 5.
                r.f_count_now = Math.Round(count / unit_rate, 3);
                r.f_min = Math.Round(limit / unit_rate, 3);
                r.f_store_name = store.getStoretName(store_id);
                list.Add(r);
            }
            return list;
        }

        /// <summary>
        /// Stock of an item in a store over all dates, in units of rate 1: types 2, 3, 4 and 7 in,
        /// types 1, 5, 6, 8 and 19 out (frm_main.get_count).
        /// </summary>
        double get_count(int f_item_id, int f_store_id, int branch_id)
        {
            object[] pairs = { "@item", f_item_id, "@store", f_store_id, "@branch", branch_id };
            // Each movement is weighted by its unit rate, so 3 boxes of rate 12 with no prize
            // count as 36.
            DataTable t_in = db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7) and f_item_id=@item and f_store_id=@store and f_branch_id=@branch", pairs);
            DataTable t_out = db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=@item and f_store_id=@store and f_branch_id=@branch", pairs);
            // A sum over no rows comes back as DBNull, which counts as 0. The result can be
            // negative when more goes out than comes in.
            double input = t_in.Rows.Count > 0 && t_in.Rows[0][0] != DBNull.Value ? Convert.ToDouble(t_in.Rows[0][0]) : 0;
            double output = t_out.Rows.Count > 0 && t_out.Rows[0][0] != DBNull.Value ? Convert.ToDouble(t_out.Rows[0][0]) : 0;
            return input - output;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            // The grid is cleared before the empty check, so a run that finds nothing leaves the
            // grid empty.
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
                return;
            // All rows are added in one call and then filled by index.
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_ras"].Value = listresult[i].f_count_now;
                dg_price.Rows[i].Cells["cl_min"].Value = listresult[i].f_min;
                // The gap is taken as an absolute value, so one formula serves both windows.
                // Minimum 10 with stock 4 gives 6; maximum 20 with stock 25 gives 5.
                dg_price.Rows[i].Cells["cl_min_value"].Value = Math.Abs(listresult[i].f_min - listresult[i].f_count_now);
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
            }
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // Passes the last finished result list, which is empty before any preview, along with
            // the inverse of is_max and the branch text.
            frm_min_expand f = new frm_min_expand(listresult, !is_max, txtBranch.Text);
            f.Show();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even rows get one background colour and odd rows another, giving alternating
            // stripes.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class items = new Items_class();
                items.db = db;
                string unit = "";
                // The unit returned through ref is discarded; only the returned item text is kept.
                txtItemName.Text = items.get_items(txtItemName.Text, 1, true, ref unit);
            }
        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string s = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", s, true);
            select_item_frm frm = new select_item_frm(dt, s);
            // The dialog's choice is read from static fields. They are reset after use so the next
            // dialog opened anywhere starts blank. Any result other than Yes leaves the text
            // unchanged.
            if (frm.ShowDialog() != DialogResult.Yes) return;
            txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
            select_item_frm.f_item_name = "";
            select_item_frm.f_item_symbol = "";
            select_item_frm.f_item_id = 0;
        }

        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Groups_class groups = new Groups_class();
                groups.db = db;
                txtGroup.Text = groups.get_groups(txtGroup.Text);
            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string s = txtGroup.Text.Contains('-') ? txtGroup.Text.Split('-')[1] : txtGroup.Text;
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", s, true);
            groups_frm frm = new groups_frm(dt, s);
            if (frm.ShowDialog() != DialogResult.Yes) return;
            // Same pattern as the item picker: static fields are read, then cleared, and only on
            // Yes.
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

        /// <summary>
        /// Resolves the branch the same way the preview does, so store lookups follow the branch
        /// currently in the box.
        /// </summary>
        int branch_id()
        {
            if (string.IsNullOrEmpty(txtBranch.Text))
                return frm_login.branch_id;
            Branch_Class b = new Branch_Class();
            b.db = db;
            return b.getbranchtId(txtBranch.Text);
        }

        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Store_Class store = new Store_Class();
                store.db = db;
                txtStore.Text = store.get_stories(txtStore.Text, branch_id());
            }
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            select_store_frm frm = new select_store_frm(txtStore.Text, branch_id());
            frm.ShowDialog();
            // Whatever store name the dialog holds when it closes replaces the text, whatever the
            // dialog's result.
            txtStore.Text = frm.f_store_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                txtBranch.Text = b.get_branches(txtBranch.Text);
            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();
            // As with the store picker, the dialog's branch name replaces the text
            // unconditionally.
            txtBranch.Text = frm.f_branch_name;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_min_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window and Ctrl+S runs the same path as the preview button.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.S)
                btn_preview_Click(null, null);
        }
    }
}
