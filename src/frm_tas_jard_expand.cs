/*
 * Shows a list of TasJard stock-count rows in a grid where the current quantity can be typed in,
 * and hands the edited rows back through the public list property when the form is closed with its
 * button or Escape. The constructor stores its inputs and builds the controls, then load starts a
 * background read of column-visibility settings and fills the grid from list. When an edit in the
 * current-quantity column ends, the difference and total of that row are recalculated. A search
 * box steps through rows whose item name starts with the typed text, and a right-click menu opens
 * item screens after a permission check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;
using Font = System.Drawing.Font;
namespace Melrero
{
    public class frm_tas_jard_expand : Form
    {
        public string branch { get; set; }
        database db;
        /// <summary>
        /// Rows shown on open; pic_max_Click replaces it with the rows read back from the grid, so
        /// it holds the edited data once the form has closed.
        /// </summary>
        public List<TasJard> list { get; set; }
        /// <summary>
        /// Chooses which price-permission name set_vis_cell checks; values 0 to 14 each map to one
        /// name.
        /// </summary>
        public int index_price { get; set; }
        /// <summary>
        /// Row indexes of the current search matches, rebuilt by num_match on every find, next or
        /// previous.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Position in index_match_list of the highlighted match; it starts at -1 so the first
        /// forward search lands on 0, and it keeps its value between searches.
        /// </summary>
        int i = -1;
        /// <summary>
        /// Filled on the worker thread by col_visible and read on the UI thread once the worker has
        /// completed.
        /// </summary>
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        Shadi_Simple_Group shadi_Simple_Group1;
        private Panel panel2;
        NewProgressBar progressBar1;
        PictureBox pic_max;
        Shadi_Simple_Group shadi_Simple_Group2;
        Shadi_Simple_Group shadi_Simple_Group5;
        Shadi_Label lbl_match_num;
        PictureBox pic_prev;
        PictureBox pic_next;
        PictureBox pic_erase;
        PictureBox pic_find;
        TextBox txt_search;
        DataGridView dg_price;
        ContextMenuStrip menu_items;
        ToolStripMenuItem toolStripMenuItem1;
        ToolStripMenuItem toolStripMenuItem2;
        System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_group;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_store;
        private DataGridViewTextBoxColumn cl_expire_date;
        private DataGridViewTextBoxColumn cl_serial;
        private DataGridViewTextBoxColumn cl_value;
        private DataGridViewTextBoxColumn cl_value_now;
        private DataGridViewTextBoxColumn cl_diff;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private DataGridViewTextBoxColumn cl_raf;
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run before load, because load uses the worker and the grid that
        /// it creates.
        /// </summary>
        public frm_tas_jard_expand(List<TasJard> list, string branch, int index_price)
        {
            this.branch = branch;
            this.list = list;
            this.index_price = index_price;
            db = new database();
            InitializeComponent();
            load();
        }

        /// <summary>
        /// Clears the placeholder text that InitializeComponent sets and txt_search_Leave restores,
        /// so typing does not append to it.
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
        /// On Enter, the text is passed to Items_class.get_items; if the result contains a dash,
        /// the part after the first dash (up to any further dash) becomes the search text, and then
        /// a forward search runs.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class ic = new Items_class();
                ic.db = db;
                string message = "";
                string result = ic.get_items(txt_search.Text, 2, false, ref message);
                if (result.Contains('-'))
                {
                    string[] res_split = result.Split('-');

                    txt_search.Text = res_split[1];
                }
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Emptying the box removes the yellow highlight and hides the match count and the
        /// navigation icons; any text shows the icons again.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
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
        /// Puts the placeholder back only when the box is left empty, so a real search term stays
        /// in the box.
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
        /// Sets column 1 selection colours back to the grid default (MediumSlateBlue on White),
        /// undoing the yellow-and-green highlight that select_match applies.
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
        /// Rebuilds index_match_list from scratch and returns its count; the match is a
        /// case-insensitive prefix test on the item name in column 1 using the invariant culture.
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
                    // For example, "ab" matches "Abc" and "abd" but not "cab".
                    if (!row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                        continue;

                    index_match_list.Add(row.Index);
                    num++;
                }
            }
            catch (Exception ex)
            {

            }
            return num;
        }
        /// <summary>
        /// Shared by find, next and previous; it counts matches, then moves the cursor i one step
        /// forward or back with wrap-around before scrolling to the row and highlighting it.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
                return;
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;

            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();

                if (is_next)
                    i++;
                else
                    i--;
                // Wrap example with 3 matches: moving forward from i = 2 gives 3, which resets to
                // 0; moving back from i = 0 gives -1, which becomes 2.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;
                // When nothing matches, this lookup throws and the empty catch leaves the grid
                // with no selection.
                int row = index_match_list[i];

                // Scrolling first keeps the matched row in view before its cell is selected and
                // recoloured.
                dg_price.FirstDisplayedScrollingRowIndex = row;
                dg_price.Rows[row].Cells[1].Selected = true;

                dg_price.Rows[row].Cells[1].Style.SelectionBackColor = Color.Yellow;

                dg_price.Rows[row].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception ex)
            {

            }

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

        /// <summary>
        /// Column 9 is cl_value_now, the current quantity. Values that fail to convert count as 0.
        /// Example: quantity 10, counted 7 and price 2.5 give a difference of 3 and a total of 7.5.
        /// </summary>
        private void dg_price_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int colNum = e.ColumnIndex;
            int rowNum = e.RowIndex;
            if (colNum == 9)
            {
                double displayed_value = 0;
                double value = 0;
                try
                {
                    value = Convert.ToDouble(dg_price.CurrentRow.Cells["cl_value"].Value);
                }
                catch (Exception ex)
                {

                }
                double diff = 0;
                try
                {
                    displayed_value = Convert.ToDouble(dg_price.CurrentCell.Value);

                }
                catch (Exception ex)
                {

                }
                double price = 0;
                try
                {
                    price = Convert.ToDouble(dg_price.CurrentRow.Cells["cl_price"].Value);
                }
                catch (Exception ex)
                {

                }
                // The sign follows fill_dg and getfromdg: recorded quantity minus current
                // quantity.
                diff = value - displayed_value;

                dg_price.CurrentRow.Cells["cl_diff"].Value = diff;
                dg_price.CurrentRow.Cells["cl_total"].Value = diff * price;
            }



        }

        /// <summary>
        /// Rows alternate in colour: even indexes get a light blue-grey and odd indexes white.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// Hooks the key filter onto the editing control each time a cell edit starts; the filter
        /// itself decides which column it applies to.
        /// </summary>
        private void dg_price_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);//Add to the KeyTextBox object the function Control_KeyPress to send only numbers
            }
            catch (Exception ex)
            {

            }


        }
        /// <summary>
        /// The check on column 9 is needed because cl_raf can also be edited, and it must still
        /// accept free text.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            //validating the textbox for number, with one decimal point outside the selected text//
            if (dg_price.CurrentCell.ColumnIndex == 9) //Desired Column
            {
                TextBox box = (TextBox)sender;
                // The selected text is removed before looking for a dot because a keystroke
                // replaces it: with "1.5" and ".5" selected, typing '.' is allowed because "1" has
                // no dot.
                if ((!char.IsControl(e.KeyChar) && !(char.IsDigit(e.KeyChar)) && e.KeyChar != '.') || (e.KeyChar == '.' && box.Text.Remove(box.SelectionStart, box.SelectionLength).Contains('.')))
                {
                    e.Handled = true;
                }
            }

        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Hides the price and total columns (11 and 12) unless the logged-in user is active for
        /// the price type chosen by index_price. It runs after the saved column settings are
        /// applied, so a missing permission overrides them.
        /// </summary>
        private void set_vis_cell()
        {
            Users_class uc = new Users_class();
            uc.db = db;
            string type_name = string.Empty;
            switch (index_price)
            {
                case 0:
                    type_name = "price_avg";
                    break;
                case 1:
                    type_name = "price_sell";
                    break;
                case 2:
                    type_name = "price_buy";
                    break;
                case 3:
                    type_name = "price_ng";
                    break;
                case 4:
                    type_name = "price_g";
                    break;
                case 5:
                    type_name = "price_export";
                    break;
                case 6:
                    type_name = "price_moaz";
                    break;
                case 7:
                    type_name = "price_last_buy";
                    break;
                case 8:
                    type_name = "price_last_buy_safi";
                    break;
                case 9:
                    type_name = "price_max_buy";
                    break;
                case 10:
                    type_name = "price_min_buy";
                    break;
                case 11:
                    type_name = "price_last_sell";
                    break;
                case 12:
                    type_name = "price_last_sell_safi";
                    break;
                case 13:
                    type_name = "price_max_sell";
                    break;
                case 14:
                    type_name = "price_min_sell";
                    break;

            }
            if (!uc.is_active(type_name, frm_login.user_id))
            {
                dg_price.Columns[11].Visible = false;
                dg_price.Columns[12].Visible = false;
            }

        }

        /// <summary>
        /// Copies the grid back into list before closing, so the edits can be read from the
        /// property; Escape reaches here too through the form KeyDown handler.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.list = getfromdg();
            this.Close();

        }
        /// <summary>
        /// Clears the grid first so it can be called again, then adds all the rows in one call and
        /// fills every cell by column name.
        /// </summary>
        private void fill_dg(List<TasJard> listresult)
        {
            dg_price.Rows.Clear();

            if (listresult.Count == 0)
            {
                return;
            }
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < list.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                dg_price.Rows[i].Cells["cl_expire_date"].Value = listresult[i].date_expire;
                dg_price.Rows[i].Cells["cl_serial"].Value = listresult[i].f_serial;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].f_value;
                dg_price.Rows[i].Cells["cl_value_now"].Value = listresult[i].f_value_now;
                // The difference starts as recorded minus current quantity, the same rule used by
                // dg_price_CellEndEdit.
                dg_price.Rows[i].Cells["cl_diff"].Value = listresult[i].f_value - listresult[i].f_value_now;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].f_price;
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
                dg_price.Rows[i].Cells["cl_raf"].Value = listresult[i].raf;
            }


        }
        /// <summary>
        /// Builds new TasJard objects from the grid cells. The difference is recalculated from the
        /// two quantity cells instead of being read from cl_diff.
        /// </summary>
        private List<TasJard> getfromdg()
        {
            List<TasJard> lst = new List<TasJard>();
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                string f_item_name = dg_price.Rows[i].Cells["cl_item_name"].Value.ToString();
                string f_item_symbol = dg_price.Rows[i].Cells["cl_item_symbol"].Value.ToString();
                string f_group_name = dg_price.Rows[i].Cells["cl_group"].Value.ToString();
                string f_unit_name = dg_price.Rows[i].Cells["cl_item_unit"].Value.ToString();
                string f_store_name = dg_price.Rows[i].Cells["cl_store"].Value.ToString();
                string date_expire = dg_price.Rows[i].Cells["cl_expire_date"].Value.ToString();
                string f_serial = dg_price.Rows[i].Cells["cl_serial"].Value.ToString();
                double f_value = Convert.ToDouble(dg_price.Rows[i].Cells["cl_value"].Value);
                double f_value_now = Convert.ToDouble(dg_price.Rows[i].Cells["cl_value_now"].Value);
                double f_price = Convert.ToDouble(dg_price.Rows[i].Cells["cl_price"].Value);
                double f_total = Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);
                // Convert.ToString turns a null shelf cell into an empty string, so an empty
                // cl_raf cell does not stop the copy.
                string f_raf = Convert.ToString(dg_price.Rows[i].Cells["cl_raf"].Value);
                lst.Add(new TasJard(f_item_name, f_item_symbol, f_group_name, f_unit_name, f_store_name, date_expire, f_serial, f_value, f_value_now, f_value - f_value_now, f_price, f_total, f_raf));
            }
            return lst;
        }

        private void frm_tas_jard_expand_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the item card for the right-clicked row. SelectedRows[0] depends on
        /// dg_price_CellMouseDown having selected that row; with single full-row selection there is
        /// at most one.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Users_class uc = new Users_class();
            uc.db = db;
            if (!uc.is_active("Frm_Items", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }
            string f_item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(f_item_name))
                return;
            Items_class Ic = new Items_class();
            Ic.db = db;
            // The item is looked up by its name, so the grid name must match what getItemtId
            // expects.
            int id = Ic.getItemtId(f_item_name);
            Frm_Items fi = new Frm_Items(id, "", "");
            fi.Show();


        }

        /// <summary>
        /// Opens the item-movement screen for the right-clicked row after the same style of
        /// permission check. The item is passed as symbol, dash, name, and the branch and store of
        /// the row are passed with it.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            Users_class uc = new Users_class();
            uc.db = db;
            if (!uc.is_active("frm_move_items", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string f_store_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);

            if (string.IsNullOrEmpty(item_name))
                return;
            string item = item_symbol + "-" + item_name;

            frm_move_items fmi = new frm_move_items(item, branch, f_store_name);
            fmi.Show();

            return;


        }

        private void dg_price_CellLeave(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// The menu appears only when a row is selected, which dg_price_CellMouseDown ensures for
        /// right-clicks on cells.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// A right-click makes the clicked cell current and selects its row, so the menu handlers
        /// act on the row under the cursor. A click on a header gives index -1, and the catch
        /// ignores it.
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

        private void frm_tas_jard_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it only reads the database and stores the result; the grid
        /// is changed in the completion handler.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }
        /// <summary>
        /// Reads every settings row for 'frm_tas_jard' and keeps flags 1 to 7 and 11 to 13, passing
        /// false for the other constructor slots; the completion handler uses only the first row.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_tas_jard'");
            List<Col_Form_class> lst = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool a1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);
                bool a2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool a3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool a4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool a5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool a6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool a7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool a11 = Convert.ToBoolean(dt.Rows[i]["is_col_visible11"]);
                bool a12 = Convert.ToBoolean(dt.Rows[i]["is_col_visible12"]);
                bool a13 = Convert.ToBoolean(dt.Rows[i]["is_col_visible13"]);
                lst.Add(new Col_Form_class("", a1, a2, a3, a4, a5, a6, a7, false, false, false, a11, a12, a13, false, false, false, false, false, false, false, false, false, false));
            }
            return lst;
        }

        /// <summary>
        /// Raised back on the UI thread, so grid columns can be touched here. Only the first
        /// settings row is used; if the query failed or returned no rows, only the price
        /// permissions are applied.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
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
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12;
            dg_price.Columns[13].Visible = listcoltools[0].is_col_visible13;
            set_vis_cell();
        }

        private void menu_items_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts the settings worker only if it is idle, then fills the grid on the current
        /// thread; column visibility is applied when the worker completes, whenever the fill
        /// finishes.
        /// </summary>
        void load()
        {

            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();

            fill_dg(list);
        }


        /// <summary>
        /// The order in Columns.AddRange sets the numeric indexes used elsewhere: 1 is item name, 9
        /// current quantity, 11 price, 12 total and 13 shelf. Only cl_value_now and cl_raf are left
        /// editable. KeyPreview lets the form see Escape before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_match_num = new ShadiControlLibrary.Shadi_Label();
            this.pic_prev = new System.Windows.Forms.PictureBox();
            this.pic_next = new System.Windows.Forms.PictureBox();
            this.pic_erase = new System.Windows.Forms.PictureBox();
            this.pic_find = new System.Windows.Forms.PictureBox();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_store = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_expire_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value_now = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_diff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_raf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.panel2);
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Simple_Group2);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1678, 857);
            this.shadi_Simple_Group1.TabIndex = 33;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Location = new System.Drawing.Point(0, 54);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1674, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Location = new System.Drawing.Point(1613, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 40);
            this.panel2.TabIndex = 24;
            // 
            // pic_max
            // 
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.Location = new System.Drawing.Point(1622, 4);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(46, 50);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabIndex = 37;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group5);
            this.shadi_Simple_Group2.Controls.Add(this.pic_prev);
            this.shadi_Simple_Group2.Controls.Add(this.pic_next);
            this.shadi_Simple_Group2.Controls.Add(this.pic_erase);
            this.shadi_Simple_Group2.Controls.Add(this.pic_find);
            this.shadi_Simple_Group2.Controls.Add(this.txt_search);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(10, 7);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1592, 42);
            this.shadi_Simple_Group2.TabIndex = 36;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.LightGoldenrodYellow;
            this.shadi_Simple_Group5.Controls.Add(this.lbl_match_num);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(227, 4);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(122, 32);
            this.shadi_Simple_Group5.TabIndex = 11;
            this.shadi_Simple_Group5.Visible = false;
            // 
            // lbl_match_num
            // 
            this.lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Middle;
            this.lbl_match_num.Animation = true;
            this.lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            this.lbl_match_num.Button_Text = "";
            this.lbl_match_num.Color_Main = System.Drawing.Color.Black;
            this.lbl_match_num.Color_Out = System.Drawing.Color.White;
            this.lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_match_num.Location = new System.Drawing.Point(3, 2);
            this.lbl_match_num.Name = "lbl_match_num";
            this.lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_match_num.Size = new System.Drawing.Size(117, 28);
            this.lbl_match_num.TabIndex = 67;
            this.lbl_match_num.TabStop = false;
            // 
            // pic_prev
            // 
            this.pic_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_prev.Image = global::Melrero.Properties.Resources.prev2;
            this.pic_prev.Location = new System.Drawing.Point(167, 3);
            this.pic_prev.Name = "pic_prev";
            this.pic_prev.Size = new System.Drawing.Size(51, 33);
            this.pic_prev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_prev.TabIndex = 4;
            this.pic_prev.TabStop = false;
            this.pic_prev.Visible = false;
            this.pic_prev.ClientSizeChanged += new System.EventHandler(this.pic_prev_ClientSizeChanged);
            this.pic_prev.Click += new System.EventHandler(this.pic_prev_Click);
            // 
            // pic_next
            // 
            this.pic_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_next.Image = global::Melrero.Properties.Resources.next2;
            this.pic_next.Location = new System.Drawing.Point(114, 3);
            this.pic_next.Name = "pic_next";
            this.pic_next.Size = new System.Drawing.Size(51, 33);
            this.pic_next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_next.TabIndex = 3;
            this.pic_next.TabStop = false;
            this.pic_next.Visible = false;
            this.pic_next.Click += new System.EventHandler(this.pic_next_Click);
            // 
            // pic_erase
            // 
            this.pic_erase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_erase.Image = global::Melrero.Properties.Resources.erase;
            this.pic_erase.Location = new System.Drawing.Point(62, 3);
            this.pic_erase.Name = "pic_erase";
            this.pic_erase.Size = new System.Drawing.Size(51, 33);
            this.pic_erase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_erase.TabIndex = 2;
            this.pic_erase.TabStop = false;
            this.pic_erase.Visible = false;
            this.pic_erase.Click += new System.EventHandler(this.pic_erase_Click);
            // 
            // pic_find
            // 
            this.pic_find.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_find.Image = global::Melrero.Properties.Resources.search;
            this.pic_find.Location = new System.Drawing.Point(3, 3);
            this.pic_find.Name = "pic_find";
            this.pic_find.Size = new System.Drawing.Size(51, 33);
            this.pic_find.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_find.TabIndex = 1;
            this.pic_find.TabStop = false;
            this.pic_find.Click += new System.EventHandler(this.pic_find_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_search.Location = new System.Drawing.Point(357, 10);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(1217, 23);
            this.txt_search.TabIndex = 10;
            this.txt_search.Text = "بحث عن مادة";
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_group,
            this.cl_item_unit,
            this.cl_store,
            this.cl_expire_date,
            this.cl_serial,
            this.cl_value,
            this.cl_value_now,
            this.cl_diff,
            this.cl_price,
            this.cl_total,
            this.cl_raf});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new System.Drawing.Point(3, 71);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1664, 783);
            this.dg_price.TabIndex = 2;
            this.dg_price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellContentClick);
            this.dg_price.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellEndEdit);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            this.dg_price.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellLeave);
            this.dg_price.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_price_CellMouseClick);
            this.dg_price.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_price_CellMouseDown);
            this.dg_price.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_price_EditingControlShowing);
            // 
            // menu_items
            // 
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(153, 74);
            this.menu_items.Opening += new System.ComponentModel.CancelEventHandler(this.menu_items_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 24);
            this.toolStripMenuItem1.Text = "بطاقة مادة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 24);
            this.toolStripMenuItem2.Text = "حركة مادة";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // backgroundWorkerColVisible
            // 
            this.backgroundWorkerColVisible.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerColVisible_DoWork);
            this.backgroundWorkerColVisible.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerColVisible_RunWorkerCompleted);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "المادة";
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "الرمز";
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            // 
            // cl_group
            // 
            this.cl_group.HeaderText = "الصنف";
            this.cl_group.Name = "cl_group";
            this.cl_group.ReadOnly = true;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الواحدة";
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 150;
            // 
            // cl_store
            // 
            this.cl_store.HeaderText = "المستودع";
            this.cl_store.Name = "cl_store";
            this.cl_store.ReadOnly = true;
            // 
            // cl_expire_date
            // 
            this.cl_expire_date.HeaderText = "تاريخ الصلاحية";
            this.cl_expire_date.Name = "cl_expire_date";
            this.cl_expire_date.ReadOnly = true;
            // 
            // cl_serial
            // 
            this.cl_serial.HeaderText = "رقم تسلسلي";
            this.cl_serial.Name = "cl_serial";
            this.cl_serial.ReadOnly = true;
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "الكمية";
            this.cl_value.Name = "cl_value";
            this.cl_value.ReadOnly = true;
            // 
            // cl_value_now
            // 
            this.cl_value_now.HeaderText = "الكمية الحالية";
            this.cl_value_now.Name = "cl_value_now";
            // 
            // cl_diff
            // 
            this.cl_diff.HeaderText = "الفرق";
            this.cl_diff.Name = "cl_diff";
            this.cl_diff.ReadOnly = true;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "الافرادي";
            this.cl_price.Name = "cl_price";
            this.cl_price.ReadOnly = true;
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.Name = "cl_total";
            this.cl_total.ReadOnly = true;
            // 
            // cl_raf
            // 
            this.cl_raf.HeaderText = "الرف";
            this.cl_raf.Name = "cl_raf";
            // 
            // frm_tas_jard_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1678, 857);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_tas_jard_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_tas_jard_expand_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_tas_jard_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
