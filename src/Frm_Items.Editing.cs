/*
 * Loads one stored item into this form, and handles the form's navigation, lookups and three
 * editing grids. current_item is the central method. The first/last/previous/next buttons, the
 * search box and the item-number box each work out an item id and pass it to current_item, which
 * clears dg_units, dg_maz and dg_barcode and refills them and the text fields from tbl_items and
 * its related tables. The grids share one Enter pattern: move one column right, then wrap to
 * column 1 of the next row, adding a row after the last one. Deleting unit or merge rows records
 * their stored ids in unit_del and merge_del before removing the rows. Many handlers behave
 * differently depending on whether the form's id field is zero or more.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;
using System.Security;

namespace Melrero
{
    public partial class Frm_Items : Form
    {
        /// <summary>
        /// Returns the highest f_item_id in tbl_items. MAX over an empty table yields NULL, and
        /// Convert.ToInt32 rejects DBNull, so the catch returns 0. Any query failure also returns
        /// 0.
        /// </summary>
        int last_id()
        {
            try
            {
                string SQLQuery = "select max(f_item_id)as max_id from tbl_items ";
                DataTable tbl = db.pSelect(SQLQuery);
                return Convert.ToInt32( tbl.Rows[0]["max_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the lowest f_item_id in the same way as last_id. An empty table or a failed
        /// query gives 0.
        /// </summary>
        int first_id()
        {
            try
            {
                string SQLQuery = "select min(f_item_id)as min_id from tbl_items ";
                DataTable tbl = db.pSelect(SQLQuery);
                return Convert.ToInt32(tbl.Rows[0]["min_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Finds the id that comes just before current_id when tbl_items is ordered by f_item_id.
        /// If the item is not found, or it is already the first item, this returns current_id, so
        /// the caller stays on the same item.
        /// </summary>
        int prev_id(int current_id)
        {
            try
            {
                // lag and lead are computed over the whole ordered table in the inner query,
                // before the outer WHERE keeps one row. That is why the neighbours come from all
                // items. Putting the filter inside the subquery would leave lag with nothing to
                // look back at. next_id is selected but never read here.
                string SQLQuery =
                    "select prev_id, next_id,f_item_id from (select lag(f_item_id) over (order by f_item_id) as prev_id,lead(f_item_id) over (order by f_item_id) as next_id,f_item_id from tbl_items) as t where f_item_id="
                    + current_id;
                DataTable tbl = db.pSelect(SQLQuery);

                // Example: with ids 3, 7 and 9, current_id 7 returns 3. For current_id 3, lag is
                // NULL and Convert.ToInt32 throws, so the catch returns 3.
                return Convert.ToInt32( tbl.Rows[0]["prev_id"]);
            }
            catch (Exception)
            {
                // An id with no matching row makes Rows[0] throw, and this also returns
                // current_id.
                return current_id;
            }

        }

        /// <summary>
        /// Shows or hides each price column of dg_units according to one permission key per column,
        /// checked through Users_class.is_active for the logged-in user id.
        /// </summary>
        void set_vis_cell()
        {
            Users_class u=new Users_class();
            u.db = db;
            // Columns are addressed by position, 3 through 8, one key each. If the dg_units
            // columns are reordered, each key will hide a different column.
            if (!u.is_active("price_sell", frm_login.user_id))
                dg_units.Columns[3].Visible = false;
            else
                dg_units.Columns[3].Visible = true;

            if (!u.is_active("price_buy", frm_login.user_id))
                dg_units.Columns[4].Visible = false;
            else
                dg_units.Columns[4].Visible = true;

            if (!u.is_active("price_ng", frm_login.user_id))
                dg_units.Columns[5].Visible = false;
            else
                dg_units.Columns[5].Visible = true;

            if (!u.is_active("price_g", frm_login.user_id))
                dg_units.Columns[6].Visible = false;
            else
                dg_units.Columns[6].Visible = true;

            if (!u.is_active("price_export", frm_login.user_id))
                dg_units.Columns[7].Visible = false;
            else
                dg_units.Columns[7].Visible = true;

            if (!u.is_active("price_moaz", frm_login.user_id))
                dg_units.Columns[8].Visible = false;
            else
                dg_units.Columns[8].Visible = true;
        }

        /// <summary>
        /// Fills the whole form for f_item_id. It reads the item row plus its units, merge rows,
        /// store-1 max/min row and barcodes, then resolves the currency, group and company names.
        /// It fills the three grids and then sets the text boxes and check boxes last.
        /// </summary>
        void current_item(int f_item_id)
        {
            // The grids are cleared before the lookup. So an id with no tbl_items row, such as the
            // 0 that the lookups return on failure, leaves the grids empty while the text fields
            // keep the previous item's values.
            dg_maz.Rows.Clear();
            dg_units.Rows.Clear();
            dg_barcode.Rows.Clear();

            DataTable tbl = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id);
            DataTable tbl_unit = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id);
            DataTable tbl_merge = db.pSelect("select * from tbl_merge where f_item_id=" + f_item_id);
            // Only the row for f_store_id 1 is read. The code reads Rows[0] of this table later
            // without a guard, so it expects the row to exist.
            DataTable tbl_max = db.pSelect("select * from tbl_items_max_min where f_item_id=" + f_item_id + " and f_store_id=1");
            DataTable tbl_bar = db.pSelect("select * from tbl_barcode where f_item_id=" + f_item_id);
            if (tbl.Rows.Count == 0)
            {
                return;
            }

            string item_symbol = Convert.ToString(tbl.Rows[0]["f_item_symbol"]);

            // If f_item_no is empty or not a number, item_no stays 0, and 0 is what txt_bill_no
            // then shows.
            int item_no = 0;
            try
            {
                item_no = Convert.ToInt32(tbl.Rows[0]["f_item_no"]);
            }
            catch (Exception ee)
            { }
            string item_name = Convert.ToString(tbl.Rows[0]["f_item_name"]);

            int currency_id = Convert.ToInt32(tbl.Rows[0]["f_currency_id"]);

            // The currency name lookup takes Rows[0] directly, so it expects f_currency_id to
            // match a tbl_curr row.
            string curr_name = db.pSelect("select curr_name from tbl_curr where curr_id=" + currency_id).Rows[0][0].ToString();

            int group_id = Convert.ToInt32(tbl.Rows[0]["f_group_id"]);
            Groups_class gg = new Groups_class();
            gg.db = db;
            string group_name = gg.getGrouptName(group_id);

            int company_id = Convert.ToInt32(tbl.Rows[0]["f_company_id"]);

            // If no company matches, company_name stays empty and txt_company is cleared.
            string company_name = "";
            try
            {
                company_name = Convert.ToString(db.pSelect("select company_name from tbl_factory_company where id=" + company_id).Rows[0][0]);
            }
            catch (Exception ee)
            { }
            string raf = Convert.ToString(tbl.Rows[0]["f_item_raf"]);
            string degree = Convert.ToString(tbl.Rows[0]["f_item_degree"]);
            string tarkeeb = Convert.ToString(tbl.Rows[0]["f_item_tarkeeb"]);

            string style = Convert.ToString(tbl.Rows[0]["f_item_style"]);

            string weight = Convert.ToString(tbl.Rows[0]["f_item_weight"]);

            // float.Parse with no culture argument uses the current culture's decimal separator
            // when reading these stored values.
            float max = float.Parse(tbl_max.Rows[0]["f_max"].ToString());

            float min = float.Parse(tbl_max.Rows[0]["f_min"].ToString());

            float gift_y = float.Parse(tbl.Rows[0]["f_bouns1"].ToString());

            float gift_y_f = float.Parse(tbl.Rows[0]["f_bouns2"].ToString());

            int points = Convert.ToInt32(tbl.Rows[0]["f_points"]);
            int points_v = Convert.ToInt32(tbl.Rows[0]["f_points_Value"]);

            for (int i = 0; i < tbl_bar.Rows.Count; i++)
            {
                dg_barcode.Rows.Add();
                // cl_n holds a 1-based running number. numeric_rows also numbers the row headers
                // at the end of this method.
                dg_barcode.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_barcode.Rows[i].Cells["cl_barcode_g"].Value = Convert.ToString(tbl_bar.Rows[i]["f_barcode"]);
            }

            for (int i = 0; i < tbl_unit.Rows.Count; i++)
            {
                dg_units.Rows.Add();
                dg_units.Rows[i].Cells["cl_id"].Value = Convert.ToString(tbl_unit.Rows[i]["f_unit_id"]);
                dg_units.Rows[i].Cells["cl_unit_name"].Value = Convert.ToString(tbl_unit.Rows[i]["f_unit_name"]);
                dg_units.Rows[i].Cells["cl_unit_value"].Value = Convert.ToString(tbl_unit.Rows[i]["f_unit_rate"]);
                dg_units.Rows[i].Cells["cl_price_sell"].Value = Convert.ToString(tbl_unit.Rows[i]["f_sell_price"]);
                dg_units.Rows[i].Cells["cl_price_buy"].Value = Convert.ToString(tbl_unit.Rows[i]["f_buy_price"]);
                dg_units.Rows[i].Cells["cl_price_ng"].Value = Convert.ToString(tbl_unit.Rows[i]["f_ngmla_price"]);
                dg_units.Rows[i].Cells["cl_price_g"].Value = Convert.ToString(tbl_unit.Rows[i]["f_gmla_price"]);
                dg_units.Rows[i].Cells["cl_price_export"].Value = Convert.ToString(tbl_unit.Rows[i]["f_export_price"]);
                dg_units.Rows[i].Cells["cl_price_moaz"].Value = Convert.ToString(tbl_unit.Rows[i]["f_moaz_price"]);
                dg_units.Rows[i].Cells["cl_barcode"].Value = Convert.ToString(tbl_unit.Rows[i]["f_barcode"]);
                // When f_default holds the fixed marker string, the cell is shown blank. Any other
                // value is copied into the cell as stored.
                if (Convert.ToString(tbl_unit.Rows[i]["f_default"]).Equals("مبيع_شراء"))
                    dg_units.Rows[i].Cells["cl_default"].Value = "";
                else
                    dg_units.Rows[i].Cells["cl_default"].Value = Convert.ToString(tbl_unit.Rows[i]["f_default"]);
            }

            Items_class it = new Items_class();
            it.db = db;
            for (int i = 0; i < tbl_merge.Rows.Count; i++)
            {
                dg_maz.Rows.Add();
                dg_maz.Rows[i].Cells["cl_m_id"].Value = Convert.ToString(tbl_merge.Rows[i]["f_merge_id"]);
                // get_item's text is split on '-' and index 1 is kept. For example, "A12-Bolt"
                // shows as "Bolt". This works because names typed here cannot contain '-'.
                dg_maz.Rows[i].Cells["cl_item_merged_name"].Value = it.get_item(Convert.ToInt32(tbl_merge.Rows[i]["f_item_in_id"])).Split('-')[1];
                // The unit name comes from a separate query for each merge row, keyed by
                // f_unit_in_id. Rows[0] must exist.
                string unit_name = Convert.ToString(db.pSelect("select f_unit_name from tbl_units where f_unit_id=" + Convert.ToInt32(tbl_merge.Rows[i]["f_unit_in_id"])).Rows[0][0]);
                dg_maz.Rows[i].Cells["cl_item_merged_unit"].Value = unit_name;
                dg_maz.Rows[i].Cells["cl_item_merged_value"].Value = Convert.ToString(tbl_merge.Rows[i]["f_value_in"]);
            }

            // These flags go through Convert.ToBoolean, so the columns must hold values that
            // convert to bool, such as bit columns.
            bool has_serial = Convert.ToBoolean(tbl.Rows[0]["f_has_serial"]);

            bool has_expire = Convert.ToBoolean(tbl.Rows[0]["f_has_expire"]);

            bool is_maz = Convert.ToBoolean(tbl.Rows[0]["f_is_service"]);

            bool is_notvalid = Convert.ToBoolean(tbl.Rows[0]["f_is_frozen"]);

            bool is_tas = Convert.ToBoolean(tbl.Rows[0]["f_is_tas"]);

            txtItemSymbol.Text = item_symbol;
            txtItemName.Text = item_name;
            txt_group.Text = group_name;
            txt_company.Text = company_name;
            txt_raf.Text = raf;
            txt_degree.Text = degree;
            txt_tarkeeb.Text = tarkeeb;
            txt_style.Text = style;
            txt_notice.Text = weight;

            check_has_date.Checked = has_expire;
            check_hasSerial.Checked = has_serial;
            check_is_notactive.Checked = is_notvalid;
            check_isMaz.Checked = is_maz;
            check_is_Tas.Checked = is_tas;

            txt_min.Text = Convert.ToString(min);
            txt_max.Text = Convert.ToString(max);
            txt_gifty.Text = Convert.ToString(gift_y);
            txt_givty_for.Text = Convert.ToString(gift_y_f);
            txt_points.Text = Convert.ToString(points);
            txt_points_value.Text = Convert.ToString(points_v);

            // txt_id.Button_Text is the value the navigation buttons parse to find the current id,
            // so it must be set for previous and next to work.
            txt_id.Button_Text = Convert.ToString(f_item_id);
            txt_bill_no.Button_Text = Convert.ToString(item_no);
            combo_curr.Text = curr_name;

            // Only the barcode grid gets header numbers here.
            numeric_rows(dg_barcode);
        }
        /// <summary>
        /// Opens the group picker over all tbl_groups rows. On Yes, it shows "symbol-name" in
        /// txt_group and generates a new item symbol from the chosen group's id and symbol.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            string SQLQuery = "select g_id,g_symbol,g_name from tbl_groups ";
            DataTable tbl = db.pSelect(SQLQuery);
            groups_frm frm = new groups_frm(tbl,"");
            Items_class ic = new Items_class();
            ic.db = db;
            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    string r = groups_frm.g_symbol + "-" + groups_frm.g_name;
                    txt_group.Text = r;

                    txtItemSymbol.Text = ic.generate_item_symbol(groups_frm.g_id, groups_frm.g_symbol);
                    // The selection is passed back through static fields on groups_frm. Clearing
                    // them means a later dialog starts with no chosen group.
                    groups_frm.g_name = "";
                    groups_frm.g_symbol = "";
                    groups_frm.g_id = 0;
                    break;
                case DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// On Enter, replaces the typed group text with what Groups_class.get_groups returns. If
        /// that text has the "symbol-name" form, it generates an item symbol and moves focus to
        /// txtItemSymbol with its text selected.
        /// </summary>
        private void txt_group_KeyDown(object sender, KeyEventArgs e)
        {
            Items_class ic = new Items_class();
            ic.db = db;
            if (e.KeyCode == Keys.Return)
            {
                Groups_class gg = new Groups_class();
                gg.db = db;
                string group_text = gg.get_groups(txt_group.Text);
                txt_group.Text = group_text;
                string g_sym = "";
                string g_name = "";

                // Example: "G1-Tools" gives the symbol "G1" and the name "Tools". The group id is
                // then looked up by the name part, not by the symbol. Text without '-' leaves
                // txtItemSymbol unchanged.
                if (group_text.Contains('-'))
                {
                    string[] splited = group_text.Split('-');
                    g_sym = splited[0];
                    g_name = splited[1];
                    int group_id = gg.getGrouptId(g_name);

                    txtItemSymbol.Text = ic.generate_item_symbol(group_id, g_sym);

                    txtItemSymbol.Focus();
                    txtItemSymbol.SelectAll();
                }
            }
        }

        /// <summary>
        /// Opens the company picker. Only a Yes result copies frm.company_name into txt_company.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            select_company_frm frm = new select_company_frm("");
            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    txt_company.Text = frm.company_name;
                    break;
                case DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// On Enter, replaces the company text with the result of get_companies and moves focus to
        /// txt_raf, whatever that result is.
        /// </summary>
        private void txt_company_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The typed text fills the first constructor argument, and the other nine are
                // empty strings.
                Company_Factory_class cfc = new Company_Factory_class(txt_company.Text,"","","","","","","","","");
                cfc.db = db;
                string company_text = cfc.get_companies(txt_company.Text);
                txt_company.Text = company_text;
                txt_raf.Focus();
                txt_raf.SelectAll();
            }
        }

        /// <summary>
        /// Moves to the next item. If the form's id field is zero or more, this click only runs
        /// btn_cancel_Click and does not move.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            if (id >= 0)
            {
                btn_cancel_Click(null, null);
                return;
            }
            // If txt_id is empty or not a number, current_id stays 0, and next_id starts from 0.
            int current_id = 0;
            try
            {
                current_id = Convert.ToInt32(txt_id.Button_Text);
            }
            catch (Exception ee)
            {
            }
            current_item(next_id(current_id));
        }

        /// <summary>
        /// Moves to the previous item through prev_id. It follows the same rule as the next button:
        /// when id is zero or more, the click only cancels.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (id >= 0)
            {
                btn_cancel_Click(null, null);
                return;
            }
            int current_id = 0;
            try
            {
                current_id = Convert.ToInt32(txt_id.Button_Text);
            }
            catch (Exception ee)
            {
            }
            current_item(prev_id(current_id));
        }

        /// <summary>
        /// Unlike the next and previous buttons, this calls cancel() and still goes on to load the
        /// last item.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();
            current_item(last_id());
        }

        /// <summary>
        /// Calls cancel() when id is zero or more, then loads the lowest id from first_id.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                cancel();
            current_item(first_id());
        }

        /// <summary>
        /// Only digits, '.' and control characters such as Backspace get through. The number of
        /// dots typed is not checked.
        /// </summary>
        private void txt_min_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-and-dot filter as txt_min.
        /// </summary>
        private void txt_max_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-and-dot filter as txt_min.
        /// </summary>
        private void txt_gifty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-and-dot filter as txt_min.
        /// </summary>
        private void txt_givty_for_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows digits only, with no '.', which matches current_item reading f_points as a whole
        /// number.
        /// </summary>
        private void txt_points_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-and-dot filter as txt_min.
        /// </summary>
        private void txt_points_value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void dg_units_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Hooks Control_KeyPress onto the editing control each time a dg_units cell goes into edit
        /// mode.
        /// </summary>
        private void dg_units_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception ee)
            {
            }
        }
        /// <summary>
        /// The same editing control can serve several columns, so each key press checks the current
        /// column. Only columns 2 through 8 get the digit-and-dot filter, and other columns accept
        /// any key.
        /// </summary>
        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_units.CurrentCell.ColumnIndex == 2 || dg_units.CurrentCell.ColumnIndex == 3 || dg_units.CurrentCell.ColumnIndex == 4 ||
                dg_units.CurrentCell.ColumnIndex == 5 || dg_units.CurrentCell.ColumnIndex == 6 || dg_units.CurrentCell.ColumnIndex == 7 ||
                dg_units.CurrentCell.ColumnIndex == 8)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Alternates the background colour by row index. Even rows get the first colour and odd
        /// rows the second.
        /// </summary>
        private void dg_maz_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// Uses the same alternating row colours as dg_maz.
        /// </summary>
        private void dg_units_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// Blocks '-' in item names. Lookups elsewhere split "prefix-name" text on '-' and keep
        /// index 1, so a dash in a name would cut the name short.
        /// </summary>
        private void txtItemName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' )
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Removes each selected row of dg_maz and adds its cl_m_id to merge_del, so the stored
        /// merge row can be found again after the grid row is gone.
        /// </summary>
        void delfrommerge()
        {
            foreach (DataGridViewCell oneCell in dg_maz.SelectedCells)
            {
                try
                {
                    if (oneCell.Selected)
                    {
                        // If cl_m_id is empty or not numeric, this throws. The catch then removes
                        // the row without recording an id.
                        int m_id = Convert.ToInt32(dg_maz.Rows[oneCell.RowIndex].Cells["cl_m_id"].Value.ToString());
                        merge_del.Add(m_id);
                        dg_maz.Rows.RemoveAt(oneCell.RowIndex);
                    }
                }
                catch (Exception ee)
                {
                    // A cell whose row has already been removed reports RowIndex -1. The guard
                    // skips such cells.
                    if (oneCell.RowIndex >= 0)
                        dg_maz.Rows.RemoveAt(oneCell.RowIndex);
                }
            }
        }
        /// <summary>
        /// Works like delfrommerge for dg_units. It records cl_id values in unit_del before
        /// removing each selected row.
        /// </summary>
        void delfromunit()
        {
            foreach (DataGridViewCell oneCell in dg_units.SelectedCells)
            {
                try
                {
                    if (oneCell.Selected)
                    {
                        int m_id = Convert.ToInt32(dg_units.Rows[oneCell.RowIndex].Cells["cl_id"].Value.ToString());
                        unit_del.Add(m_id);
                        dg_units.Rows.RemoveAt(oneCell.RowIndex);
                    }
                }
                catch (Exception ee)
                {
                    if (oneCell.RowIndex >= 0)
                        dg_units.Rows.RemoveAt(oneCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the selected barcode rows. No ids are recorded, unlike the unit and merge grids.
        /// </summary>
        void delfrombar()
        {
            foreach (DataGridViewCell oneCell in dg_barcode.SelectedCells)
            {
                try
                {
                    if (oneCell.Selected)
                    {
                        dg_barcode.Rows.RemoveAt(oneCell.RowIndex);
                    }
                }
                catch (Exception ee)
                {
                    if (oneCell.RowIndex >= 0)
                        dg_barcode.Rows.RemoveAt(oneCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// The Delete key removes the selected merge rows.
        /// </summary>
        private void dg_maz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                delfrommerge();
            }
        }

        /// <summary>
        /// The Delete key removes the selected unit rows, unless the current row's unit value is 1.
        /// </summary>
        private void dg_units_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The check reads only the current row's cl_unit_value. An empty value converts to
                // 0, so it does not block the delete.
                if(Convert.ToDouble(dg_units.CurrentRow.Cells["cl_unit_value"].Value)==1)
                return;
                delfromunit();
            }
        }

        /// <summary>
        /// After a dg_maz cell edit, resolves an item name typed into column 1, then moves the
        /// current cell one column right, wrapping to the next row.
        /// </summary>
        private void dg_maz_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Items_class itc = new Items_class();
            itc.db = db;
            int columnindex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            if (columnindex == 1)
            {
                string item_unit = "";
                // The text from get_items is expected in "first-second" form: the part after the
                // dash goes into the cell, and the ref item_unit fills the unit column. An empty
                // result clears the cell and skips the move.
                string item_return = itc.get_items(Convert.ToString(dg_maz.CurrentCell.Value), 2, false, ref item_unit);
                if (string.IsNullOrEmpty(item_return))
                {
                    dg_maz.CurrentCell.Value = "";
                    return;
                }
                if (item_return.Contains('-'))
                {
                    string[] splited = item_return.Split('-');
                    string manufacture_price = splited[0];
                    string manufacture_name = splited[1];
                    dg_maz.CurrentCell.Value = manufacture_name;
                    dg_maz.CurrentRow.Cells["cl_item_merged_unit"].Value = item_unit;
                }
            }
            try
            {
                // Moving to the next column on the same row can fail in two ways. An
                // InvalidOperationException from setting CurrentCell during the edit is ignored.
                // Any other exception, such as stepping past the last column, is handled by the
                // wrap below.
                dg_maz.CurrentCell = dg_maz[columnindex + 1, rowIndex];
                // Enter ends the edit and the grid also steps down a row. The queued Up key brings
                // focus back to the edited row. On the last row there is nothing to undo.
                if (!(dg_maz.Rows.Count - 1 == rowIndex))
                    SendKeys.Send("{UP}");
            }
            catch (InvalidOperationException ex)
            {
            }
            catch (Exception ex)
            {
                // Example: with four columns, ending an edit in column 3 of row 2 finds no column
                // 4, so the current cell becomes column 1 of row 3. On the last row, a row is
                // added first.
                if (dg_maz.Rows.Count - 1 == rowIndex)
                {
                    try
                    {
                        dg_maz.Rows.Add(1);
                        dg_maz.CurrentCell = dg_maz[1, rowIndex + 1];
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        dg_maz.CurrentCell = dg_maz[1, rowIndex + 1];
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, resolves the item name or unit in the current merge-grid cell, then moves to
        /// the next cell with the same wrap as dg_maz_CellEndEdit.
        /// </summary>
        private void dg_maz_KeyDown(object sender, KeyEventArgs e)
        {
            Items_class itc = new Items_class();
            itc.db = db;
            Units_class uc = new Units_class();
            uc.db = db;
            if (e.KeyCode == Keys.Return)
            {
                int rowIndex = dg_maz.CurrentCell.RowIndex;
                int columnindex = dg_maz.CurrentCell.ColumnIndex;
                if (dg_maz.CurrentCell.OwningColumn.Name.Equals("cl_item_merged_name"))
                {
                    string item_unit = "";
                    string item_return = itc.get_items(Convert.ToString(dg_maz.CurrentCell.Value), 2, false, ref item_unit);
                    if (string.IsNullOrEmpty(item_return))
                    {
                        dg_maz.CurrentCell.Value = "";
                        return;
                    }
                    if (item_return.Contains('-'))
                    {
                        string[] splited = item_return.Split('-');
                        string manufacture_price = splited[0];
                        string manufacture_name = splited[1];
                        dg_maz.CurrentCell.Value = manufacture_name;
                        dg_maz.CurrentRow.Cells["cl_item_merged_unit"].Value = item_unit;
                    }
                }

                if (dg_maz.CurrentCell.OwningColumn.Name.Equals("cl_item_merged_unit"))
                {
                    int item_id = 0;
                    try
                    {
                        // If the name cannot be resolved, item_id stays 0, and the unit query
                        // below then looks for units of item 0.
                        item_id = itc.getItemtId(Convert.ToString(dg_maz.CurrentRow.Cells["cl_item_merged_name"].Value));
                    }
                    catch (Exception ex)
                    {
                    }
                    DataTable tbl = db.pSelect("select * from tbl_units where f_item_id=" + item_id);
                    string item_return = "";
                    // When the item has more than one unit, get_units gets an empty first argument
                    // and the typed text second. Otherwise the typed text is passed for both.
                    if (tbl.Rows.Count > 1)
                    {
                        item_return = uc.get_units("", Convert.ToString(dg_maz.CurrentCell.Value), item_id);
                    }
                    else
                        item_return = uc.get_units(Convert.ToString(dg_maz.CurrentCell.Value), Convert.ToString(dg_maz.CurrentCell.Value), item_id);
                    dg_maz.CurrentCell.Value = item_return;
                }
                try
                {
                    dg_maz.CurrentCell = dg_maz[columnindex + 1, rowIndex];
                    if (!(dg_maz.Rows.Count - 1 == rowIndex))
                        SendKeys.Send("{UP}");
                }
                catch (InvalidOperationException ex)
                {
                }
                catch (Exception ex)
                {
                    if (dg_maz.Rows.Count - 1 == rowIndex)
                    {
                        dg_maz.Rows.Add(1);

                        dg_maz.CurrentCell = dg_maz[1, rowIndex + 1];
                    }
                    else
                        dg_maz.CurrentCell = dg_maz[1, rowIndex + 1];
                }
            }

        }

        /// <summary>
        /// Hooks Control_KeyPress2 onto the dg_maz editing control each time a cell starts editing.
        /// </summary>
        private void dg_maz_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress2);
            }
            catch (Exception ee)
            {
            }

        }

        /// <summary>
        /// Only dg_maz column 3 is limited to digits, '.' and control keys.
        /// </summary>
        void Control_KeyPress2(object sender, KeyPressEventArgs e)
        {
            if (dg_maz.CurrentCell.ColumnIndex == 3)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Looks up the text in txt_search with get_items in mode -11 and writes the result back
        /// into the box. It then takes the name part and loads that item.
        /// </summary>
        private void btn_find_Click(object sender, EventArgs e)
        {
            Items_class itc = new Items_class();
            itc.db = db;
            string item_unit = "";
            string item_return = itc.get_items(txt_search.Text, -11, false, ref item_unit);
            txt_search.Text = item_return;
            string m_name = "";
            // Example: "A12-Bolt" gives "Bolt". Text without '-' is used whole as the name passed
            // to getItemtId.
            if (txt_search.Text.Contains('-'))
            {
                string[] splited = txt_search.Text.Split('-');
                m_name = splited[1];
            }
            else
                m_name = txt_search.Text;
            int item_id = itc.getItemtId(m_name);
            current_item(item_id);
        }

        /// <summary>
        /// On Enter, runs the same lookup and load as btn_find_Click.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class itc = new Items_class();
                itc.db = db;
                string item_unit = "";
                string item_return = itc.get_items(txt_search.Text, -11, false, ref item_unit);
                txt_search.Text = item_return;
                string m_name = "";
                if (txt_search.Text.Contains('-'))
                {
                    string[] splited = txt_search.Text.Split('-');
                    m_name = splited[1];
                }
                else
                    m_name = txt_search.Text;
                int item_id = itc.getItemtId(m_name);
                current_item(item_id);
            }
        }

        /// <summary>
        /// Writes 1-based numbers into the row headers of dg, then widens the header column to fit
        /// them.
        /// </summary>
        void numeric_rows(DataGridView dg)
        {
            foreach (DataGridViewRow row in dg.Rows)
            {
                try
                {
                    // The new-row placeholder is skipped, so it gets no number.
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    row.HeaderCell.Value = (row.Index + 1).ToString();
                }
                catch (Exception ee)
                {

                }
            }

            // Without this resize, larger numbers could be cut off in the header column.
            dg.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        }

        /// <summary>
        /// Marks this toggle button as down, passes false and its own name to getRxButton, shows
        /// panel_barcodes through getSimpleGroup, and moves focus into the barcode grid.
        /// </summary>
        private void shadi_RxButton5_Click_1(object sender, EventArgs e)
        {
            shadi_RxButton5.Is_Down = true;
            getRxButton(false, "shadi_RxButton5");
            getSimpleGroup("panel_barcodes");
            dg_barcode.Focus();
        }

        /// <summary>
        /// Adds an empty barcode row only when id is zero or more, then renumbers the headers.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (id >= 0)
            {
                dg_barcode.Rows.Add();
                numeric_rows(dg_barcode);
            }
        }

        /// <summary>
        /// Uses the same move-right-then-wrap logic after a barcode edit as dg_maz_CellEndEdit,
        /// then renumbers the rows, since a row may have been added.
        /// </summary>
        private void dg_barcode_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int columnindex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            try
            {
                dg_barcode.CurrentCell = dg_barcode[columnindex + 1, rowIndex];
                if (!(dg_barcode.Rows.Count - 1 == rowIndex))
                    SendKeys.Send("{UP}");
            }
            catch (InvalidOperationException ex)
            {
            }
            catch (Exception ex)
            {
                if (dg_barcode.Rows.Count - 1 == rowIndex)
                {
                    try
                    {
                        dg_barcode.Rows.Add(1);
                        dg_barcode.CurrentCell = dg_barcode[1, rowIndex + 1];
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        dg_barcode.CurrentCell = dg_barcode[1, rowIndex + 1];
                    }
                    catch
                    {
                    }
                }
            }
            numeric_rows(dg_barcode);
        }

        /// <summary>
        /// On Enter, moves the barcode grid one column right, or to column 1 of the next row,
        /// adding a row after the last one.
        /// </summary>
        private void dg_barcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the grid's own Enter handling, so this handler needs
                // no Up key to correct the row, unlike the dg_maz handlers.
                e.SuppressKeyPress = true;
                int columnindex = dg_barcode.CurrentCell.ColumnIndex;
                int rowIndex = dg_barcode.CurrentCell.RowIndex;
                try
                {
                    dg_barcode.CurrentCell = dg_barcode[columnindex + 1, rowIndex];

                }
                catch (InvalidOperationException ex)
                {
                }
                catch (Exception ex)
                {
                    if (dg_barcode.Rows.Count - 1 == rowIndex)
                    {
                        dg_barcode.Rows.Add(1);

                        dg_barcode.CurrentCell = dg_barcode[1, rowIndex + 1];
                    }
                    else
                        dg_barcode.CurrentCell = dg_barcode[1, rowIndex + 1];
                }
            }
            numeric_rows(dg_barcode);
        }

        /// <summary>
        /// The Delete key removes the selected barcode rows only when id is zero or more.
        /// </summary>
        private void dg_barcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (id >= 0)
                if (e.KeyCode == Keys.Delete)
                {
                    delfrombar();
                }
        }

        /// <summary>
        /// Catches dashes that get past txtItemName_KeyPress, such as pasted text.
        /// </summary>
        private void txtItemName_TextChanged(object sender, EventArgs e)
        {
            if (txtItemName.Text.Contains('-'))
            {
                // Setting Text raises TextChanged again. The second pass finds no '-' and stops.
                txtItemName.Text = txtItemName.Text.Replace('-', '_');
            }
        }

        private void check_hasSerial_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Allows digits and control keys only, so textBox1 holds a plain item number.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, finds the f_item_id whose f_item_no equals the typed number and loads that
        /// item.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int item_id = 0;
                if (!string.IsNullOrEmpty(textBox1.Text))
                {
                    try
                    {
                        // No matching row, or a number too large for Int32 such as 99999999999,
                        // throws here. item_id then stays 0, and current_item(0) runs.
                        item_id = Convert.ToInt32(db.pSelect("select f_item_id from tbl_items where f_item_no=" + Convert.ToInt32(textBox1.Text)).Rows[0][0]);
                    }
                    catch (Exception ee)
                    { }

                    current_item(Convert.ToInt32(item_id));
                }
            }
        }

        /// <summary>
        /// Uses the same item-number lookup as textBox1_KeyDown, started from the button.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            int item_id = 0;
            if (!string.IsNullOrEmpty(textBox1.Text))
            {
                try
                {
                    item_id = Convert.ToInt32(db.pSelect("select f_item_id from tbl_items where f_item_no=" + Convert.ToInt32(textBox1.Text)).Rows[0][0]);
                }
                catch (Exception ee)
                { }
                current_item(Convert.ToInt32(item_id));
            }
        }

        /// <summary>
        /// When id is zero or more, passes this field's name and the name of its paired group to
        /// setColorEnterLeve. Otherwise it calls NonsetColorEnterLeve for the whole form.
        /// </summary>
        private void txtItemName_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txtItemName.Name, shadi_Simple_Group6.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for combo_curr and its paired group.
        /// </summary>
        private void combo_curr_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, combo_curr.Name, shadi_Simple_Group15.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for txt_min.
        /// </summary>
        private void txt_min_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txt_min.Name, shadi_Simple_Group24.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for txt_points_value.
        /// </summary>
        private void txt_points_value_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txt_points_value.Name, shadi_Simple_Group22.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for txt_max.
        /// </summary>
        private void txt_max_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txt_max.Name, shadi_Simple_Group14.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for txt_gifty.
        /// </summary>
        private void txt_gifty_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txt_gifty.Name, shadi_Simple_Group17.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for txt_givty_for.
        /// </summary>
        private void txt_givty_for_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txt_givty_for.Name, shadi_Simple_Group18.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for txt_group.
        /// </summary>
        private void txt_group_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txt_group.Name, shadi_Simple_Group7.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }

        /// <summary>
        /// Follows the same rule as txtItemName_Enter, for txtItemSymbol.
        /// </summary>
        private void txtItemSymbol_Enter(object sender, EventArgs e)
        {
            if (id >= 0)
                Users_class.setColorEnterLeve(this, txtItemSymbol.Name, shadi_Simple_Group4.Name);
            else
                Users_class.NonsetColorEnterLeve(this);
        }
    }
}
