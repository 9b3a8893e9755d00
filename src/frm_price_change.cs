/*
 * Loads the unit prices of the items matching the item and group filters into listresult, shows
 * them in dg_price for editing, and writes back only the rows that changed. btn_preview_Click
 * reads the rows, fill_dg draws them and, in percent mode, recomputes one price column.
 * btn_save_Click compares the grid against listresult row by row. This comparison depends on the
 * grid rows keeping the same order as listresult, which fill_dg guarantees. After saving, the form
 * reloads the rows from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Repricing (إعادة تسعير المواد): the six list prices of every unit of the chosen items,
    /// edited in the grid and written back to tbl_units by Units_class.update_prices, so the next
    /// bill offers the new prices. frm_price_change_method2 is the same window that fills one
    /// price from another by a percentage.
    /// </summary>
    public partial class frm_price_change : Form
    {
        database db;
        bool by_percent;
        /// <summary>
        /// Holds the prices as last read from the database, one entry per grid row at the same
        /// index. btn_save_Click uses these values as the baseline for detecting changes.
        /// </summary>
        List<ChangePrice> listresult = new List<ChangePrice>();

        public frm_price_change() : this(false)
        {
        }

        /// <summary>
        /// by_percent is stored before load() runs because load() reads it. InitializeComponent
        /// must also come first, since load() touches the controls.
        /// </summary>
        protected frm_price_change(bool by_percent)
        {
            this.by_percent = by_percent;
            db = new database();
            InitializeComponent();
            load();
        }

        void load()
        {
            shadi_Simple_Group13.Visible = by_percent;
            if (by_percent)
            {
                Name = "frm_price_change_method2";
                shadi_Label7.Button_Text = "إعادة تسعير المواد - طريقة 2";
            }
            // Both combos start at index 0, so fill_dg never indexes target with -1.
            cboPrice.SelectedIndex = 0;
            cboBase.SelectedIndex = 0;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            string res_con = "where tbl_items.f_item_id<>0";
            List<object> pairs = new List<object>();
            // The search buttons write the text as "symbol-name", so the part after the dash is
            // the name. Plain text with no dash is used as typed.
            string item_name = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            if (!string.IsNullOrEmpty(item_name))
            {
                Items_class items = new Items_class();
                items.db = db;
                res_con += " and tbl_items.f_item_id=@item";
                // pairs alternates parameter names and values, and pSelect receives it as one flat
                // array.
                pairs.AddRange(new object[] { "@item", items.getItemtId(item_name) });
            }
            string group_name = txtGroup.Text.Contains('-') ? txtGroup.Text.Split('-')[1] : txtGroup.Text;
            if (!string.IsNullOrEmpty(group_name))
            {
                Groups_class groups = new Groups_class();
                groups.db = db;
                res_con += " and tbl_items.f_group_id=@group";
                pairs.AddRange(new object[] { "@group", groups.getGrouptId(group_name) });
            }
            // Replacing the list here makes the save baseline match the rows just read.
            listresult = new List<ChangePrice>();
            DataTable dt = db.pSelect("select tbl_units.*,tbl_items.f_item_name,tbl_items.f_item_symbol from tbl_units inner join tbl_items on tbl_units.f_item_id=tbl_items.f_item_id "
                + res_con + " order by tbl_items.f_item_name,tbl_units.f_unit_rate", pairs.ToArray());
            foreach (DataRow r in dt.Rows)
                listresult.Add(new ChangePrice(Convert.ToInt32(r["f_item_id"]), Convert.ToInt32(r["f_unit_id"]), r["f_item_name"].ToString(), r["f_unit_name"].ToString(),
                    r["f_item_symbol"].ToString(), price(r["f_sell_price"]), price(r["f_buy_price"]), price(r["f_ngmla_price"]), price(r["f_gmla_price"]),
                    price(r["f_export_price"]), price(r["f_moaz_price"])));
            fill_dg();
        }

        static double price(object value)
        {
            // A NULL price reads as 0, so it shows as 0 in the grid and compares as 0 when saving.
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }

        void fill_dg()
        {
            dg_price.Rows.Clear();
            // If no rows match, the grid stays empty.
            if (listresult.Count == 0)
                return;
            double percent = 0;
            if (by_percent)
                double.TryParse(txtPercent.Text, out percent);
            Units_class units = new Units_class();
            units.db = db;
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                ChangePrice c = listresult[i];
                double[] prices = { c.sell, c.buy, c.ng, c.g, c.export, c.moz };
                if (by_percent)
                {
                    // The chosen price (sell, half-wholesale, wholesale, export, distributor) from
                    // the buying price, the average cost or its own value, raised by the percent.
                    int[] target = { 0, 2, 3, 4, 5 };
                    double base_price = cboBase.SelectedIndex == 0 ? c.buy
                        : cboBase.SelectedIndex == 1 ? average(c, units)
                        : prices[target[cboPrice.SelectedIndex]];
                    // For example, a base of 200 with percent 15 gives 200 × 1.15 = 230, and with
                    // -10 it gives 180.
                    double value = base_price * (1 + percent / 100);
                    // Only the grid receives the new value; listresult keeps the price as read.
                    // Saving therefore sees the difference and writes it.
                    prices[target[cboPrice.SelectedIndex]] = checkRound.Checked ? units.round_value(value) : Math.Round(value, 3);
                }
                DataGridViewRow r = dg_price.Rows[i];
                r.Cells["cl_n"].Value = i + 1;
                r.Cells["cl_unit_id"].Value = c.unit_id;
                r.Cells["cl_item_name"].Value = c.item_name;
                r.Cells["cl_item_symbol"].Value = c.item_symbol;
                r.Cells["cl_item_unit"].Value = c.unit_name;
                r.Cells["cl_sell"].Value = prices[0];
                r.Cells["cl_buy"].Value = prices[1];
                r.Cells["cl_ng"].Value = prices[2];
                r.Cells["cl_g"].Value = prices[3];
                r.Cells["cl_export"].Value = prices[4];
                r.Cells["cl_moz"].Value = prices[5];
            }
        }

        /// <summary>
        /// The average cost of the unit in the item's own currency, the currency of its list
        /// prices.
        /// </summary>
        double average(ChangePrice c, Units_class units)
        {
            // Looks up the value of the item's currency, then get_one_prices converts the unit's
            // average price using that value and the unit's rate.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=(select f_currency_id from tbl_items where f_item_id=@item)", new object[] { "@item", c.item_id }).Rows[0][0]);
            return units.get_one_prices(c.unit_name, c.item_id, curr_value, "f_avg_price", units.get_unit_Rate(c.unit_name, c.item_id));
        }

        /// <summary>
        /// Writes the rows whose prices differ from those read, and reads them again.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its typed value is read below rather than its
            // old one.
            if (dg_price.IsCurrentCellDirty)
                dg_price.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dg_price.EndEdit();
            Units_class units = new Units_class();
            units.db = db;
            int saved = 0;
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                DataGridViewRow r = dg_price.Rows[i];
                double[] prices = new double[6];
                string[] cells = { "cl_sell", "cl_buy", "cl_ng", "cl_g", "cl_export", "cl_moz" };
                for (int k = 0; k < 6; k++)
                {
                    // An empty or non-numeric cell stops the loop on that cell. Rows before it
                    // have already been written; the rows from it onward have not.
                    if (!double.TryParse(Convert.ToString(r.Cells[cells[k]].Value), out prices[k]))
                    {
                        dg_price.CurrentCell = r.Cells[cells[k]];
                        toolTipmessage.Show("الرجاء إدخال سعر صحيح", dg_price, 0);
                        toolTipmessage.Show("الرجاء إدخال سعر صحيح", dg_price, 3000);
                        return;
                    }
                }
                // Row i pairs with listresult[i] because fill_dg added the rows in list order.
                ChangePrice c = listresult[i];
                // Exact equality on all six prices means an untouched row causes no write.
                if (prices[0] == c.sell && prices[1] == c.buy && prices[2] == c.ng && prices[3] == c.g && prices[4] == c.export && prices[5] == c.moz)
                    continue;
                units.update_prices(Convert.ToInt32(r.Cells["cl_unit_id"].Value), prices[0], prices[1], prices[2], prices[3], prices[4], prices[5]);
                saved++;
            }
            message m = new message("تم حفظ الأسعار " + saved);
            m.ShowDialog();
            // Reading again refreshes listresult, so the next save compares against what was just
            // stored.
            btn_preview_Click(null, null);
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even and odd rows get different background colours.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void txtPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, one kind of decimal point, the minus sign for a decrease, and
            // control keys such as Backspace. Any other key is discarded.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class items = new Items_class();
                items.db = db;
                string unit = "";
                // Enter replaces the typed text with whatever get_items returns; the unit it fills
                // in is not used here.
                txtItemName.Text = items.get_items(txtItemName.Text, 1, true, ref unit);
            }
        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string s = txtItemName.Text.Contains('-') ? txtItemName.Text.Split('-')[1] : txtItemName.Text;
            // Matches item names with like on the name part of the text, and lets select_item_frm
            // choose one.
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", s, true);
            select_item_frm frm = new select_item_frm(dt, s);
            if (frm.ShowDialog() != DialogResult.Yes) return;
            txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
            // The chosen item is held in static fields, which are cleared after use so the next
            // search starts empty.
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
            // This repeats the item search for groups: the choice becomes "symbol-name", and the
            // static fields of groups_frm are cleared afterwards.
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", s, true);
            groups_frm frm = new groups_frm(dt, s);
            if (frm.ShowDialog() != DialogResult.Yes) return;
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_price_change_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way btn_close does.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
