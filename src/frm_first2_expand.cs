/*
 * A read-only grid of item rows (name, symbol, group, unit, store, count, net weight, unit price,
 * total) with a prefix search over item names, a right-click menu that opens the item card or
 * item-movement forms, and per-user column visibility. The constructor stores the list, branch and
 * price index, builds the controls and then calls load, which fills the grid at once while a
 * background worker reads stored column flags. When the worker finishes, those flags set the
 * visibility of columns 1 to 9, and set_vis_cell then shows or hides the price and total columns
 * by the current user's permission for the chosen price kind. Search state is shared through
 * index_match_list and the cursor i.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;  

namespace Melrero
{
    public partial class frm_first2_expand : Form
    {
        /// <summary>
        /// One connection object, created in the constructor and handed to every helper class this
        /// form creates (items, users, column settings).
        /// </summary>
        private database db;
        /// <summary>
        /// The properties are assigned before InitializeComponent and load, because load passes
        /// list straight to fill_dg; a null list would throw there on the Count check.
        /// </summary>
        public frm_first2_expand(List<Firstitems> list, string branch, int index_price)
        {
            this.branch = branch;
            this.index_price = index_price;
            this.list = list;
            db = new database();

            // Must run before load, which uses the grid and the background worker that
            // InitializeComponent creates.
            InitializeComponent();
            load();
        }
        /// <summary>
        /// Grid row indexes whose item name matches the search text, rebuilt by num_match on every
        /// search step.
        /// </summary>
        private List<int> index_match_list = new List<int>();
        /// <summary>
        /// Position in index_match_list of the current match; starting at -1 makes the first
        /// forward step land on match 0.
        /// </summary>
        private int i = -1;
        /// <summary>
        /// Column flags read by the background worker; it starts empty, so the completion handler
        /// keeps the designer's columns if the worker never replaces it.
        /// </summary>
        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();

        #region properties
        List<Firstitems> _list;
        public List<Firstitems> list
        {
            get { return _list; }
            set { _list = value; }
        }

        string _branch;
        public string branch
        {
            get { return _branch; }
            set { _branch = value; }
        }

        int _index_price;
        /// <summary>
        ///='price_avg'+ - sell - buy - ng - g - 
        ///export - moaz - last_buy - last_buy_safi - max_buy - min_buy
        ///last_sell - last_sell_safi - max_sell - min_sell)
        /// </summary>
        public int index_price
        {
            get { return _index_price; }
            set { _index_price = value; }
        }
        #endregion
        /// <summary>
        /// البحث عن كلمة
        /// </summary>
        #region search
        private void txt_search_Enter(object sender, EventArgs e)
        {
            // The box shows placeholder text while empty; it is cleared on entry so typing does
            // not append to it.
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                this.lbl_match_num.Button_Text = "";
            }
        }
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter first resolves the typed text through the item lookup; a result of the
                // form "symbol-name" is split on '-' and its second piece replaces the search
                // text, so the search then runs on the item name. Pieces after a second hyphen are
                // dropped.
                Items_class item_class = new Items_class();
                item_class.db = db;
                string msg1 = "";
                string item_symbol_name = item_class.get_items(txt_search.Text, 1, false, ref msg1);
                if (item_symbol_name.Contains('-'))
                {
                    string[] ar = item_symbol_name.Split('-');
                    txt_search.Text = ar[1];
                }
                // Runs the same forward search as the find button.
                pic_find_Click(null, null);
            }
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires after the edit, so this sees the current text; the erase, next and
            // previous buttons appear only while there is text.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                // Resets the highlight colours left on name cells by earlier matches.
                this.clear_selection();
                this.lbl_match_num.Button_Text = "";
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

        private void txt_search_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder so the empty box looks as it did on load; select_match
            // ignores the placeholder text.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }
        /// <summary>
        /// Puts the selection colours of every name cell (column 1) back to the grid's default
        /// MediumSlateBlue on White, undoing the Yellow on Green that select_match sets.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow row in dg_price.Rows)
            {
                row.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }
        /// <summary>
        /// Counts rows whose item name starts with the search text, ignoring case under the
        /// invariant culture, and records each one's index. For names "Apple", "apricot", "Banana"
        /// and text "ap", rows 0 and 1 match and 2 is returned.
        /// </summary>
        private int num_match()
        {
            var num_match = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    // A cell whose Value is null throws here; the catch ends the scan and the
                    // count found so far is returned.
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        num_match++;
                    }
                }
            }
            catch (Exception ex) { }
            return num_match;
        }

        /// <summary>
        /// المطابقة
        /// </summary>
        /// <param name="is_next">بحث عن التالي</param>
        private void select_match(bool is_next)
        {
            // Empty text or the placeholder means no search is run and the match label is left
            // unchanged.
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            // The matches are recounted on every step, so edits to the search text take effect
            // without a reset; i itself is not reset and keeps its old position, wrapped into the
            // new range below.
            this.lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();
                if (is_next)
                    i++;
                else
                    i--;
                // Wraps the cursor at both ends. With 3 matches, a forward step from i = 2 gives
                // 3, which becomes 0; a backward step from 0 gives -1, which becomes 2. With no
                // matches i ends as 0 or -1, the list lookup throws, and the catch leaves nothing
                // selected.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                var index = index_match_list[i];
                // Scrolls the matched row to the top before selecting its name cell and painting
                // it Yellow on Green; that style stays on the cell until clear_selection runs.
                dg_price.FirstDisplayedScrollingRowIndex = index;
                dg_price.Rows[index].Cells[1].Selected = true;
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception ex) { }
        }

        private void pic_prev_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        /// <summary>
        /// Clears the text and match count and removes match highlights; focus returns to the box
        /// so a new search can be typed at once.
        /// </summary>
        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            this.lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            this.clear_selection();
        }

        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        #endregion
        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }
        private void dg_price_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }


        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Closes the form; Escape reaches the same handler through the form's KeyDown.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Rebuilds the grid from the list: old rows are removed, an empty list leaves the grid
        /// empty, and Rows.Add(count) creates all blank rows at once before the loop fills them by
        /// column name.
        /// </summary>
        private void fill_dg(List<Firstitems> listresult)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
                return;
            try
            {
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception ex)
            {
                return;
            }

            for (var i = 0; i < listresult.Count; i++)
            {
                // The first column holds a 1-based running number, so items 0, 1, 2 are shown as
                // 1, 2, 3.
                dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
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

        private void frm_tas_jard_expand_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler wired to the grid: even row indexes get a grey background and odd ones a light
        /// tan, giving alternating bands.
        /// </summary>
        private void dg_price_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The menu opens at the screen position of the cursor and only when a row is selected;
        /// CellMouseDown has already selected the row under the cursor.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);

            }
        }

        /// <summary>
        /// Right mouse down moves the current cell and full-row selection to the clicked row, so
        /// the menu handlers read that row through SelectedRows[0]. A click on a header gives index
        /// -1, which throws and is swallowed, leaving the selection as it was.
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
                { }
            }
        }

        /// <summary>
        /// Opens the item card for the selected row after checking that the logged-in user may use
        /// "Frm_Items"; a user without it gets a message box and nothing opens.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class usercls = new Users_class();
            usercls.db = db;

            if (usercls.is_active("Frm_Items", frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            var item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name)) return;
            Items_class item = new Items_class();
            item.db = db;
            // The item id is looked up by the name shown in the row, not by its symbol.
            var item_id = item.getItemtId(item_name);
            Frm_Items frm1 = new Frm_Items(item_id, "", "");
            frm1.Show();
        }

        /// <summary>
        /// Opens item movement for the selected row after checking the user may use
        /// "frm_move_items".
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class usercls = new Users_class();
            usercls.db = db;
            if (usercls.is_active("frm_move_items", frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            var item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            var item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            var store_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
            if (string.IsNullOrEmpty(item_name)) return;
            // Rebuilds the same "symbol-name" form that txt_search_KeyDown splits apart; with
            // symbol "A12" and name "Rice" this gives "A12-Rice", passed with this form's branch
            // and the row's store name.
            var item_symbol_name = item_symbol + "-" + item_name;
            frm_move_items frm = new frm_move_items(item_symbol_name, branch, store_name);
            frm.Show();
        }

        /// <summary>
        /// KeyPreview is on, so the form receives Escape before the focused control.
        /// </summary>
        private void frm_first_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.pic_max_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on a worker thread: it only reads the database and assigns the field, leaving all
        /// grid changes to the completion handler. If col_visible throws, the field keeps its old
        /// value and e.Error carries the exception.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }
        /// <summary>
        /// Reads the stored settings rows for this form and turns each one into a Col_Form_class
        /// holding its nine column flags; the trailing fourteen arguments are always false. A null
        /// flag value makes Convert.ToBoolean throw, which ends the work with an error.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_first_items2'");
            List<Col_Form_class> ListColtools_temp = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var col_name1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);
                var col_name2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                var col_name3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                var col_name4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                var col_name5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                var col_name6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                var col_name7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                var col_name8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                var col_name9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);

                ListColtools_temp.Add(new Col_Form_class("",
col_name1, col_name2, col_name3, col_name4, col_name5, col_name6, col_name7, col_name8, col_name9,
false, false, false, false, false, false, false, false, false, false, false, false, false, false));
            }
            return ListColtools_temp;

        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The indexes follow the column order added in the designer. Column 0 (the row number)
            // is never hidden. Only the first row for 'frm_first_items2' in tbl_form_setting is
            // used; if the query failed or returned no rows, the default columns are kept.
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0)
            {
                set_vis_cell();
                return;
            }
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;//item
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;//symbol
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;//group
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;//unit
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;//store
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;//count
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;//w
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;//price
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;//total
            // Called after the stored flags so the price and total columns end up following the
            // user's permission, whatever the settings row said for them.
            set_vis_cell();
        }

        /// <summary>
        /// Maps index_price to a permission key, for example 2 to "price_buy" and 14 to
        /// "price_min_sell", then shows or hides both the unit price (column 8) and total (column
        /// 9) together by whether the current user holds that key.
        /// </summary>
        private void set_vis_cell()
        {
            Users_class usc = new Users_class();
            usc.db = db;

            string auth_colum = string.Empty;
            switch (index_price)
            {
                case 0:
                    auth_colum = "price_avg";
                    break;
                case 1:
                    auth_colum = "price_sell";
                    break;
                case 2:
                    auth_colum = "price_buy";
                    break;
                case 3:
                    auth_colum = "price_ng";
                    break;
                case 4:
                    auth_colum = "price_g";
                    break;
                case 5:
                    auth_colum = "price_export";
                    break;
                case 6:
                    auth_colum = "price_moaz";
                    break;
                case 7:
                    auth_colum = "price_last_buy";
                    break;
                case 8:
                    auth_colum = "price_last_buy_safi";
                    break;
                case 9:
                    auth_colum = "price_max_buy";
                    break;
                case 10:
                    auth_colum = "price_min_buy";
                    break;
                case 11:
                    auth_colum = "price_last_sell";
                    break;
                case 12:
                    auth_colum = "price_last_sell_safi";
                    break;
                case 13:
                    auth_colum = "price_max_sell";
                    break;
                case 14:
                    auth_colum = "price_min_sell";
                    break;
            }
            if (usc.is_active(auth_colum, frm_login.user_id) == false)
            {
                dg_price.Columns[8].Visible = false;
                dg_price.Columns[9].Visible = false;
            }
            else
            {
                dg_price.Columns[8].Visible = true;
                dg_price.Columns[9].Visible = true;
            }

        }
    }

}
