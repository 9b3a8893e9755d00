/*
 * Shows a caller-supplied list of Expire records in a read-only grid, one row per record, and lets
 * the user step through rows whose item name starts with the search text. The constructor stores
 * the list and branch, builds the controls, and then calls load(). load() fills the grid and
 * starts a background worker, which reads column-visibility settings from tbl_form_setting and
 * applies them once it completes. num_match rebuilds the list of matching row indexes, and
 * select_match moves the cursor i around that list. A right-click on a row opens a menu that
 * checks the user's permission before opening Frm_Items or frm_move_items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_expire_expand : Form
    {
        private database db;
        /// <summary>
        /// The order of steps matters. listresult must be assigned and InitializeComponent must run
        /// before load(), because load reads the list and touches dg_price and the worker. The grid
        /// is therefore filled before the form is shown, not in the Load handler.
        /// </summary>
        public frm_expire_expand(List<Expire> listresult, string branch)
        {
            this.branch = branch;
            this.listresult = listresult;
            db = new database();
            InitializeComponent();

            load();
        }
        public string branch { get; set; }

        private void frm_expire_expand_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The placeholder text acts as a marker. The box is cleared only while it still holds the
        /// placeholder, so real search text survives when the box regains focus.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        /// <summary>
        /// When the lookup result contains a dash, the second dash-separated piece replaces the
        /// search text. For example, "A12-Milk" becomes "Milk", and "A-B-C" becomes "B". The search
        /// then runs exactly like a forward step.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class c = new Items_class();
                c.db = db;
                string item_id = "";
                string result = c.get_items(txt_search.Text, 2, false, ref item_id);
                if (result.Contains('-'))
                {
                    string[] item_arr = result.Split(new char[] { '-' });
                    txt_search.Text = item_arr[1];
                }
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// An empty box resets the match highlight and hides the navigation buttons. Any text shows
        /// them again, without searching yet.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (String.IsNullOrEmpty(txt_search.Text))
            {
                clear_selection();
                lbl_match_num.Button_Text = "";
                shadi_Simple_Group5.Visible = false;
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
            else
            {
                pic_erase.Visible = true;
                pic_next.Visible = true;
                pic_prev.Visible = true;
            }
        }

        /// <summary>
        /// Restoring the placeholder here also stops select_match, which returns early on that
        /// text.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }
        /// <summary>
        /// Holds the position of the current match inside index_match_list. It starts at -1, so the
        /// first forward step lands on 0. It is only wrapped, never reset when the search text
        /// changes.
        /// </summary>
        int i = -1;
        /// <summary>
        /// Sets the item-name cells back to the grid's default selection colors, undoing the yellow
        /// and green that select_match applies.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow r in dg_price.Rows)
            {
                r.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                r.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Matches on column 1 (cl_item_name) by case-insensitive prefix, and rebuilds
        /// index_match_list on every call. If a cell value is null, ToString throws and the catch
        /// ends the scan, keeping the partial count and list.
        /// </summary>
        private int num_match()
        {
            int num = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow r in dg_price.Rows)
                {
                    if (r.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(r.Index);
                        num++;
                    }
                }
            }
            catch (Exception ex) { }
            return num;
        }
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Recounts the matches on every call, then moves i by one step and wraps it. For example,
        /// with 3 matches and i=2, a forward step gives 3, which wraps to 0; with i=0, a backward
        /// step gives -1, which wraps to 2. With zero matches the list lookup throws and the catch
        /// leaves no row selected, while the label still shows the zero count.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
                return;
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;
            lbl_match_num.Button_Text = num_match() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();
                if (is_next) i++; else i--;
                if (i > index_match_list.Count - 1) i = 0;
                else if (i < 0) i = index_match_list.Count - 1;

                int index = index_match_list[i];
                // Scrolls the grid so the matched row becomes the top visible row.
                dg_price.FirstDisplayedScrollingRowIndex = index;
                dg_price.Rows[index].Cells[1].Selected = true;
                // These style colors show only while the cell is selected, so earlier matches lose
                // the highlight once ClearSelection deselects them.
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;

            }
            catch (Exception ex) { }
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }

        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Requires the current user to be active for "Frm_Items". The row is read from
        /// SelectedRows[0], which CellMouseDown fills by selecting the right-clicked row. The item
        /// id is resolved from the displayed name.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class p_class = new Users_class { db = db };
            if (p_class.is_active("Frm_Items", frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name))
                return;
            Items_class ic = new Items_class();
            ic.db = db;
            int f_item_id = ic.getItemtId(item_name);
            Melrero.Frm_Items ip = new Frm_Items(f_item_id, "", "");
            ip.Show();
        }

        /// <summary>
        /// Checks the user's permission for "frm_move_items". The row's symbol and name are joined
        /// with a dash, the same format get_items returns, and passed with the form's branch and
        /// the row's store name.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class p_class = new Users_class { db = db };
            if (p_class.is_active("frm_move_items", frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string f_store_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
            if (string.IsNullOrEmpty(item_name))
                return;
            string item_id_symbol = symbol + '-' + item_name;
            frm_move_items op = new frm_move_items(item_id_symbol, branch, f_store_name);
            op.Show();
        }

        /// <summary>
        /// Right-clicks on the header (RowIndex -1) show no menu. CellMouseDown fires before this
        /// handler, so the clicked row is already selected when the menu opens.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// On a header click the row index is -1, so the row lookup throws and the catch leaves the
        /// selection unchanged.
        /// </summary>
        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (Exception ex)
                {

                }
            }

        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while the grid or the
        /// search box has focus.
        /// </summary>
        private void frm_expire_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }
        /// <summary>
        /// Written by DoWork on the worker thread and read by RunWorkerCompleted on the UI thread
        /// only after the work finishes.
        /// </summary>
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }
        /// <summary>
        /// Runs on the worker thread, so it must not touch controls. It builds one entry per
        /// settings row for 'frm_expire', taking the ten flag columns and passing false for the
        /// thirteen remaining constructor arguments. A DBNull flag makes Convert.ToBoolean throw,
        /// which surfaces as e.Error in the completed handler.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect($"select * from tbl_form_setting where type_name='frm_expire'");

            List<Col_Form_class> list = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool is_col_visible1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);
                bool is_col_visible2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool is_col_visible3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool is_col_visible4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool is_col_visible5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool is_col_visible6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool is_col_visible7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool is_col_visible8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                bool is_col_visible9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                bool is_col_visible10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);
                list.Add(new Col_Form_class("", is_col_visible1, is_col_visible2, is_col_visible3, is_col_visible4, is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9, is_col_visible10,
                false, false, false, false, false, false, false, false, false, false, false, false, false
               ));
            }
            return list;

        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Columns are addressed by position, so designer order matters: 1 is cl_item_name
            // through 10 is cl_days. Column 0 (cl_n) is never hidden. Only the first settings row
            // is used; if the query failed or returned no rows, the columns keep their visibility.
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
            dg_price.Columns[10].Visible = listcoltools[0].is_col_visible10;

        }
        public List<Expire> listresult { get; set; }
        /// <summary>
        /// Starts the settings query first, so it runs while the rows are filled. The IsBusy guard
        /// prevents a second RunWorkerAsync call while one is running, which would throw.
        /// </summary>
        private void load()
        {
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                return;
            }
            try
            {
                // Adds all the rows in one call, then fills them by index. Any failure here leaves
                // the grid empty.
                dg_price.Rows.Add(listresult.Count);
            }
            catch
            {
                return;
            }
            for (int i = 0; i < listresult.Count; i++)
            {
                // Cells are addressed by column name, so filling does not depend on column order,
                // unlike the visibility handler. The row number is 1-based, so the first record
                // shows 1.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                dg_price.Rows[i].Cells["cl_expire_date"].Value = listresult[i].date_expire;
                dg_price.Rows[i].Cells["cl_days"].Value = listresult[i].days;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].f_value;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].f_price;
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
            }

        }

    }
}
