/*
 * Builds a price list for every unit of the items that match an optional item and group filter,
 * converted by the rate in the currency box. The preview button builds a SQL condition and its
 * parameters on the UI thread. A background worker fetches the items, units and per-unit prices
 * into listresult, and the completion handler copies listresult into the grid. The constructor
 * loads the currencies and column visibility before the Load event can start an automatic preview.
 * The expand and double-click handlers reuse listresult and the grid rows.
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
    /// The price list (قائمة الأسعار): for each item and unit, the list prices of tbl_units and
    /// the prices taken from the bills (last, highest and lowest buying and selling price, average
    /// cost), from Units_class.get_unit_prices_st, in the chosen currency. Opened from the menu
    /// with an empty key, or from the cash screens for one item with its branch and store, in
    /// which case it shows that item at once.
    /// </summary>
    public partial class frm_price_list : Form
    {
        database db;
        string key;
        string branch;
        string store;
        /// <summary>
        /// Replaced as a whole by the worker, then read by the completion handler and the expand
        /// button; until the first run it is an empty list.
        /// </summary>
        List<Dictionary<string, string>> listresult = new List<Dictionary<string, string>>();

        /// <summary>
        /// Branch and store become empty strings and are only passed on to frm_move_items on a
        /// double-click.
        /// </summary>
        public frm_price_list(string key) : this(key, "", "")
        {
        }

        public frm_price_list(string key, string branch, string store)
        {
            this.key = key;
            this.branch = branch;
            this.store = store;
            db = new database();
            InitializeComponent();
            // load runs after InitializeComponent because it sets the combo box, text boxes and
            // grid columns that InitializeComponent creates.
            load();
        }

        void load()
        {
            DataTable dt = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt;
            cboCurrency.DisplayMember = "curr_name";
            // Index 0 requires tbl_curr to hold at least one row.
            cboCurrency.SelectedIndex = 0;
            // Calling the handler here fills txtCurValue with the first currency's value before
            // any preview reads it.
            cboCurrency_SelectedIndexChanged(null, null);
            txtItemName.Text = key;
            // Columns 5 to 17 are shown to users who hold the permission of that price.
            string[] keys = { "price_sell", "price_buy", "price_ng", "price_g", "price_export", "price_moaz", "price_last_buy", "price_max_buy",
                "price_min_buy", "price_last_sell", "price_max_sell", "price_min_sell", "price_avg" };
            Users_class us = new Users_class();
            us.db = db;
            for (int i = 0; i < keys.Length; i++)
                dg_price.Columns[5 + i].Visible = us.is_active(keys[i], frm_login.user_id);
        }

        private void frm_price_list_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor, so an item passed in as key is previewed with the
            // currency value and column visibility already set.
            if (!string.IsNullOrEmpty(key))
                btn_preview_Click(null, null);
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync cannot start a worker that is still running, so a repeated click or
            // Ctrl+S during a run is ignored.
            if (backgroundWorker1.IsBusy)
                return;
            // The always-present first condition lets each filter below be appended with " and".
            string res_con = "where f_item_id<>0";
            List<object> pairs = new List<object>();
            // Text chosen from a list has the form "symbol-name", so "A12-Sugar" gives "Sugar";
            // Split takes only the part between the first and second hyphen, so "A12-Tea-Green"
            // gives "Tea".
            string item_name = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            if (!string.IsNullOrEmpty(item_name))
            {
                Items_class items = new Items_class();
                items.db = db;
                res_con += " and f_item_id=@item";
                // pairs alternates parameter names and values, and pSelect receives it as one flat
                // array.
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
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            backgroundWorker1.RunWorkerAsync(new object[] { res_con, pairs.ToArray(), Convert.ToDouble(txtCurValue.Text) });
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] arg = (object[])e.Argument;
            // Runs off the UI thread and shares the form's db object with it.
            listresult = get_prices((string)arg[0], (object[])arg[1], (double)arg[2]);
        }

        List<Dictionary<string, string>> get_prices(string res_con, object[] pairs, double curr_value_to)
        {
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            Units_class units = new Units_class();
            units.db = db;
            Groups_class groups = new Groups_class();
            groups.db = db;
            string sql = "select f_item_id,f_item_name,f_item_symbol,f_group_id from tbl_items " + res_con + " order by f_item_name";
            DataTable items = db.pSelect(sql, pairs);
            for (int i = 0; i < items.Rows.Count; i++)
            {
                // With 4 items this reports 25, 50, 75 and 100; the loop body runs only when Count
                // is above zero, so the division is never by zero.
                backgroundWorker1.ReportProgress((i + 1) * 100 / items.Rows.Count);
                int f_item_id = Convert.ToInt32(items.Rows[i]["f_item_id"]);
                string group_name = groups.getGrouptName(Convert.ToInt32(items.Rows[i]["f_group_id"]));
                // Ordering by f_unit_rate lists each item's units from the smallest rate upward.
                DataTable dt_units = db.pSelect("select f_unit_name,f_unit_rate from tbl_units where f_item_id=@item order by f_unit_rate", new object[] { "@item", f_item_id });
                foreach (DataRow unit in dt_units.Rows)
                {
                    // One dictionary is produced per unit, so an item with no rows in tbl_units
                    // adds nothing to the list.
                    Dictionary<string, string> dic = units.get_unit_prices_st(unit["f_unit_name"].ToString(), f_item_id, curr_value_to, Convert.ToDouble(unit["f_unit_rate"]));
                    dic["f_item_name"] = items.Rows[i]["f_item_name"].ToString();
                    dic["f_item_symbol"] = items.Rows[i]["f_item_symbol"].ToString();
                    dic["group_name"] = group_name;
                    dic["unit_name"] = unit["f_unit_name"].ToString();
                    list.Add(dic);
                }
            }
            return list;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged is raised on the UI thread, so the progress bar can be set here
            // directly.
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            // Clearing first means an empty result leaves the grid empty instead of showing the
            // previous run.
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
                return;
            string[] cells = { "cl_price_sell", "cl_price_buy", "cl_price_ng", "cl_price_g", "cl_price_export", "cl_price_moaz", "cl_price_last_buy", "cl_price_max_buy",
                "cl_price_min_buy", "cl_price_last_sell", "cl_price_max_sell", "cl_price_min_sell", "cl_ave" };
            // keys[k] fills cells[k], so the two arrays must keep the same length and order; a key
            // absent from a dictionary throws KeyNotFoundException.
            string[] keys = { "f_sell_price", "f_buy_price", "f_ngmla_price", "f_gmla_price", "f_export_price", "f_moaz_price", "f_last_price_buy", "f_max_price_buy",
                "f_min_price_buy", "f_last_price_sell", "f_max_price_sell", "f_min_price_sell", "f_avg_price" };
            // All rows are added in one call and then filled by index, which relies on the grid
            // having been cleared above.
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                Dictionary<string, string> dic = listresult[i];
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = dic["f_item_name"];
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = dic["f_item_symbol"];
                dg_price.Rows[i].Cells["cl_group"].Value = dic["group_name"];
                dg_price.Rows[i].Cells["cl_item_unit"].Value = dic["unit_name"];
                for (int k = 0; k < cells.Length; k++)
                    dg_price.Rows[i].Cells[cells[k]].Value = dic[keys[k]];
            }
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // The expanded form receives the same list object, holding the result of the last
            // completed run.
            frm_price_expand f = new frm_price_expand(listresult);
            f.Show();
        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives index -1.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow r = dg_price.Rows[e.RowIndex];
            // Rebuilds the "symbol-name" text in the same form the item box uses and passes the
            // branch and store given to the constructor.
            frm_move_items f = new frm_move_items(r.Cells["cl_item_symbol"].Value + "-" + r.Cells["cl_item_name"].Value, branch, store);
            f.Show();
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd row indexes get different background colours.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // When no currency matches the selected name, the rate falls back to "1".
            txtCurValue.Text = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "1";
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys, digits and '.' are accepted, but the number of dots is not
            // limited.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class items = new Items_class();
                items.db = db;
                string unit = "";
                // Enter replaces the typed text with what get_items returns, and the unit it sets
                // through ref is not used.
                txtItemName.Text = items.get_items(txtItemName.Text, 1, true, ref unit);
            }
        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string s = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", s, true);
            select_item_frm frm = new select_item_frm(dt, s);
            // The chosen item comes back through static fields of select_item_frm, which are
            // cleared afterwards so the next search starts blank.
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
            // The group is read from static fields of groups_frm in the same "symbol-name" form
            // and then reset the same way.
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_price_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form and Ctrl+S runs the same preview as the button, including its
            // busy check.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.S)
                btn_preview_Click(null, null);
        }
    }
}
