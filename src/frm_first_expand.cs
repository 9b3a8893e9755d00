/*
 * Shows a supplied list of item rows in a read-only grid. It adds prefix search over item names, a
 * right-click menu that opens item forms, and per-column visibility. The constructor stores its
 * arguments, builds the controls and calls load(), which starts a background query for the column
 * settings and fills the grid on the UI thread. When the query completes, its handler applies the
 * settings to columns 1 to 9, and then set_vis_cell decides columns 8 and 9 from the user's
 * permission for the chosen price kind. The search state lives in index_match_list and i, which
 * num_match and select_match share.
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
    public partial class frm_first_expand : Form
    {
        /// <summary>
        /// One database instance, created in the constructor and handed to every helper class this
        /// form builds, including the query that runs on the background worker.
        /// </summary>
        database db;

        /// <summary>
        /// The rows that fill_dg writes into the grid, once, from load().
        /// </summary>
        public List<Firstitems> list { get; set; }
        public string branch { get; set; }
        /// <summary>
        /// Picks the permission key that set_vis_cell checks. Values 0 to 14 each map to a key, and
        /// no other value is given one.
        /// </summary>
        public int index_price { get; set; }

        /// <summary>
        /// db must exist before load() starts the worker, which queries it. InitializeComponent
        /// must run before load(), because load uses the worker and the grid that it creates.
        /// </summary>
        public frm_first_expand(List<Firstitems> list, string branch, int index_price)
        {
            this.branch = branch;
            this.index_price = index_price;
            this.list = list;
            db = new database();
            InitializeComponent();
            load();
        }

        private void load()
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is still running,
            // so the start is guarded.
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();
            // The grid fills now, while the settings query is still running. Column visibility
            // changes only later, when the completion handler runs on the UI thread.
            fill_dg(list);
        }

        /// <summary>
        /// Grid row indices whose item name starts with the search text. num_match rebuilds the
        /// list on every search step.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Position of the current match within index_match_list. It starts at -1, so the first
        /// forward step lands on entry 0. Changing the search text does not reset it; select_match
        /// wraps it into range instead.
        /// </summary>
        int i = -1;

        private void txt_search_Enter(object sender, EventArgs e)
        {
            // The placeholder is compared by exact text, here, in txt_search_Leave and in
            // select_match. A change to the placeholder must be made in all three places and in
            // the Designer's initial Text.
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items_class = new Items_class();
                items_class.db = db;
                string name = "";
                // The typed text is resolved through get_items. If the result contains '-', only
                // the segment after the first dash is kept: "A12-Sugar" becomes "Sugar", and
                // "A-B-C" becomes "B". This is the same symbol-dash-name form that
                // toolStripMenuItem2_Click builds.
                string return_ = items_class.get_items(txt_search.Text, 1, false, ref name);

                if (return_.Contains('-'))
                {
                    string[] split = return_.Split(new char[] { '-' });
                    txt_search.Text = split[1];
                }
                // After the text is replaced, this steps forward to the next match, exactly as a
                // click on the find button does.
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Return is searched on KeyDown only, so one Enter press moves forward through the
        /// matches once.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Emptying the box by keyboard removes the match highlights and hides the counter and
            // the navigation buttons. Any other text shows the buttons again.
            if (string.IsNullOrEmpty(txt_search.Text))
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
        /// Puts the placeholder back only when the box is left empty, so that a real search term
        /// survives losing focus.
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
        /// Puts back the grid's default selection colours on the name column. select_match
        /// overrides them per cell with yellow and green, and those cell styles persist until this
        /// runs.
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
        /// Counts the rows whose column-1 value starts with the search text, ignoring case under
        /// the invariant culture, and records their indices. If a name cell is null, ToString
        /// throws, the scan stops, and the count found so far is returned.
        /// </summary>
        private int num_match()
        {
            int num = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true,
                        System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        num++;
                    }
                }
            }
            catch (Exception) { }

            return num;
        }

        /// <summary>
        /// Example: with matches at rows [4, 9, 15] and i = -1, a forward step makes i = 0 and
        /// shows row 4. After three more forward steps i = 3, which is past the end, so it wraps to
        /// row 4 again. A backward step from i = 0 wraps to i = 2, which is row 15. With no
        /// matches, the index lookup throws, the exception is caught, and only the zero count is
        /// shown.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text =
                num_match() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            int index;
            try
            {
                dg_price.ClearSelection();
                if (is_next)
                    i++;
                else
                    i--;
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;
                index = index_match_list[i];

                // Scrolls the grid so that the match is the top visible row, then highlights only
                // its name cell.
                dg_price.FirstDisplayedScrollingRowIndex = index;
                dg_price.Rows[index].Cells[1].Selected = true;
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception) { }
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
        /// After Clear, the Focus call raises txt_search_Enter, which does nothing because the text
        /// is no longer the placeholder.
        /// </summary>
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

        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dg_price_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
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
        /// Also reached from Escape through frm_first_expand_KeyDown.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rows are added by count in one call and then filled by index. Cells are addressed by
        /// column name, but the search and visibility code addresses columns by position (1 and 1
        /// to 9), so reordering the Designer columns breaks those parts. An empty list, or a
        /// failure in Rows.Add, leaves the grid empty.
        /// </summary>
        private void fill_dg(List<Firstitems> listresult)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {

            }
            else
            {
                try
                {
                    dg_price.Rows.Add(listresult.Count);
                }
                catch (Exception) { return; }

                for (int i = 0; i < listresult.Count; i++)
                {
                    // The numbering is 1-based display numbering taken from the list position. It
                    // is not a value from the item.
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
        }

        private void frm_tas_jard_expand_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Alternates the row colour by row-index parity: rows 0, 2, 4 get grey and rows 1, 3, 5
        /// get beige.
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
        /// CellMouseDown fires before this event and selects the row under the cursor, so the menu
        /// opens only over a selected row. Both menu handlers rely on that for SelectedRows[0].
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Clicks on a header give a row or column index of -1. The indexer then throws and the
        /// exception is caught, so no row is selected.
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
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Access is checked against the "Frm_Items" key for the logged-in user. The item id is
        /// then looked up from the selected row's name.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            string name = Convert.ToString(
                dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(name)) return;
            Items_class items = new Items_class();
            items.db = db;
            int id = items.getItemtId(name);
            Frm_Items frm = new Frm_Items(id, "", "");
            frm.Show();
        }

        /// <summary>
        /// Access is checked against the "frm_move_items" key. The item is passed on as
        /// "symbol-name" together with this form's branch and the row's store.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            string name = Convert.ToString(
                dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(
                dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string store = Convert.ToString(
                dg_price.SelectedRows[0].Cells["cl_store"].Value);
            if (string.IsNullOrEmpty(name))
                return;
            string item = symbol + "-" + name;
            frm_move_items frm_move_ = new frm_move_items(item, branch, store);
            frm_move_.Show();
        }

        /// <summary>
        /// Works from any focused control, because the Designer sets KeyPreview, so the form sees
        /// key presses first.
        /// </summary>
        private void frm_first_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on a worker thread and only queries the database, with no control access. The
        /// result reaches the UI only through listcoltools in the completion handler.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();

        /// <summary>
        /// Builds one entry per settings row that has type_name 'frm_first_items'. Only the nine
        /// grid flags come from the row, and the remaining fourteen flags are set to false. A null
        /// flag makes Convert.ToBoolean throw, and that exception surfaces as e.Error in the
        /// completion handler.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_first_items'");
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

                list.Add(new Col_Form_class("", is_col_visible1,
                    is_col_visible2, is_col_visible3, is_col_visible4,
                    is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9,
                    false, false, false, false, false,
                    false, false, false, false, false,
                    false, false, false, false));
            }
            return list;
        }

        /// <summary>
        /// Runs on the UI thread after col_visible() has filled listcoltools. Columns 1 to 9 map to
        /// is_col_visible1 to 9, and column 0 (the row number) is never hidden. Only the first
        /// settings row is used. If the query failed or returned no rows, the default columns are kept.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0)
            {
                set_vis_cell();
                return;
            }
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            // This runs last, so the permission check decides columns 8 and 9 (price and total)
            // even when the settings row asked for them.
            set_vis_cell();
        }

        /// <summary>
        /// Maps index_price to a permission key. For example, 1 gives "price_sell". The user's
        /// access to that key then shows or hides both columns 8 and 9 together.
        /// </summary>
        private void set_vis_cell()
        {
            Users_class user_class = new Users_class();
            user_class.db = db;
            string name = string.Empty;

            switch (index_price)
            {
                case 0: //متوسط
                    name = "price_avg";
                    break;
                case 1: //بيع
                    name = "price_sell";
                    break;
                case 2: //شراء
                    name = "price_buy";
                    break;
                case 3: //نقدي
                    name = "price_ng";
                    break;
                case 4: //أجل
                    name = "price_g";
                    break;
                case 5: //تصدير
                    name = "price_export";
                    break;
                case 6: // معوز 
                    name = "price_moaz";
                    break;
                case 7: // الشراء الاخيرة
                    name = "price_last_buy";
                    break;
                case 8: // الشراء الافتتاحية
                    name = "price_last_buy_safi";
                    break;
                case 9: // اكبر شراء 
                    name = "price_max_buy";
                    break;
                case 10: //اقل شراء
                    name = "price_min_buy";
                    break;
                case 11: // البيع الاخيرة
                    name = "price_last_sell";
                    break;
                case 12: // البيع الافتتاحية 
                    name = "price_last_sell_safi";
                    break;
                case 13: // اكبر بيع
                    name = "price_max_sell";
                    break;
                case 14: //  اقل بيع 
                    name = "price_min_sell";
                    break;
            }

            if (!user_class.is_active(name, frm_login.user_id))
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
