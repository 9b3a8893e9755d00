/*
 * Shows the items in the list passed to the constructor in a grid, in one of two modes chosen by a
 * flag: items under their minimum (with the shortage) or items over a maximum (with the surplus).
 * The constructor stores its arguments and builds the controls, then load fills the grid and
 * starts a background worker that reads column-visibility settings from the database and applies
 * them when it finishes. The search box steps through rows whose item name starts with the typed
 * text, using a list of matching row indexes and a cursor shared by find, next and previous. A
 * right-click menu opens an item card or item movement form for the selected row after a
 * permission check.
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
    public partial class frm_min_expand : Form
    {
        /// <summary>
        /// Backing field for branch, which is later handed to frm_move_items.
        /// </summary>
        String _branch;

        public String branch
        {
            get { return _branch; }
            set { _branch = value; }
        }
        /// <summary>
        /// Row indexes in dg_price whose item name starts with the search text; num_match rebuilds
        /// it on every select_match call.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Cursor into index_match_list. Starting at -1 makes the first "next" land on index 0; it
        /// is kept across searches and select_match wraps it back into range.
        /// </summary>
        int i = -1;
        /// <summary>
        /// This one database instance is handed to every Items_class and Users_class created here.
        /// </summary>
        database db;
        public  List<Result> listresult;
        /// <summary>
        /// True for minimum/shortage mode, false for maximum/surplus mode; it picks the column
        /// headers, the sign of the computed column and the settings key read in col_visible.
        /// </summary>
        bool is_from_min;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread in RunWorkerCompleted;
        /// it starts as an empty list so the completed handler has something to test.
        /// </summary>
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();

        /// <summary>
        /// Fields are set before load because load reads listresult and is_from_min, and
        /// InitializeComponent must run first because load uses the grid, tooltips and worker it
        /// creates.
        /// </summary>
        public frm_min_expand(List<Result> listresult, bool is_from_min,String branch)
        {
            this.branch = branch;
            this.listresult = listresult;
            this.is_from_min = is_from_min;
            db = new database();
            InitializeComponent();
            load();
        }

        /// <summary>
        /// Closes the form; the Escape key also comes here through frm_min_expand_KeyDown.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Colours by row parity: even row indexes (0, 2, 4…) get the grey background and odd ones
        /// the tan one, for every cell as it is formatted.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frm_min_expand_Load(object sender, EventArgs e)
        {

        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Removes the placeholder on focus so typing doesn't append to it; the same literal is
        /// checked in select_match and put back in txt_search_Leave.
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
        /// On Enter the text is resolved through Items_class.get_items. If the result contains a
        /// dash, the piece after the first dash becomes the search text, e.g. "A12-Sugar" becomes
        /// "Sugar", and then the search runs as a first "next".
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items_class = new Items_class();
                items_class.db = db;
                String symbol = "";
                String searchTerm= items_class.get_items(txt_search.Text, 1,false, ref symbol);
                if(searchTerm.Contains('-'))
                {
                    String[] parts = searchTerm.Split('-');
                    txt_search.Text =parts[1];
                }
                pic_find_Click(null, null);
            }
        }
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {

            // Return already searched in KeyDown, so KeyUp only marks it handled.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
            // Empty text hides the navigation icons and the match count; any other text shows
            // erase, next and previous.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                clear_selection();
                lbl_match_num.Button_Text = "";
                pic_erase.Visible = false;
                shadi_Simple_Group5.Visible = false;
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
        /// Puts the placeholder back when focus leaves an empty box, so txt_search_Enter can
        /// recognise and clear it again.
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
        /// Resets the selection colours of the cell at column index 2 in every row to the same
        /// colours as the grid's default style.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow item in dg_price.Rows)
            {
                item.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                item.Cells[2].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Rebuilds index_match_list with rows whose column 1 value starts with the search text,
        /// ignoring case under the invariant culture, and returns the count. Example: "su" matches
        /// "Sugar" and "SUGAR CANE". A null cell makes ToString throw; the catch ends the scan and
        /// keeps the matches found before that row.
        /// </summary>
        private int num_match()
        {
            int match_count = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow item in dg_price.Rows)
                {

                    if (item.Cells[1].Value.ToString().StartsWith(txt_search.Text,true,System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(item.Index);
                        match_count++;
                    }

                }

            }
            catch (Exception)
            {

            }
            return match_count;
        }


        /// <summary>
        /// Does nothing for empty text or the placeholder. Otherwise it recounts the matches, shows
        /// the count, moves the cursor one step and wraps it. Example with 3 matches: next from 2
        /// goes to 3 and wraps to 0, and previous from 0 goes to -1 and wraps to 2. With no matches
        /// the list lookup throws, the catch swallows it and nothing is selected.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
                return;

            if (txt_search.Text.Equals("بحث عن مادة"))
                return;
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            int selected_index;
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
                {
                    i = index_match_list.Count - 1;
                }
                selected_index = index_match_list[i];
                // The match is scrolled to the top row and then given a yellow-on-green selection
                // style, which stays on that cell afterwards.
                dg_price.FirstDisplayedScrollingRowIndex = selected_index;
                dg_price.Rows[selected_index].Cells[1].Selected = true;
                dg_price.Rows[selected_index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[selected_index].Cells[1].Style.SelectionForeColor = Color.Green;

            }
            catch (Exception)
            {

            }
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
        /// Clears the search, returns focus to the box, hides the count and resets the selection
        /// colours.
        /// </summary>
        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }

        /// <summary>
        /// Find is the same as stepping to the next match.
        /// </summary>
        private void pic_find_Click(object sender, EventArgs e)
        {

            select_match(true);
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CellMouseDown runs before this and selects the right-clicked row, so the menu normally
        /// opens for that row; with no selected row, no menu appears.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// A right press makes the clicked cell current and selects its row. A header cell has
        /// index -1, so Rows[-1] throws and the catch ignores it.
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
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The item card opens only if is_active grants "Frm_Items" to the logged-in user. The item
        /// id is looked up from the selected row's name, and an empty name opens nothing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class()
            {
                db = db
            };
            if (!users_Class.is_active("Frm_Items", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();

            }
            else
            {


                String item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(item_name))
                    return;
                Items_class items_Class = new Items_class();
                items_Class.db = db;
                int item_id = items_Class.getItemtId(item_name);
                Frm_Items frm_Items = new Frm_Items(item_id, "", "");

                frm_Items.Show();
            }
        }

        /// <summary>
        /// The item is passed as symbol, dash and name (e.g. "A12" and "Sugar" give "A12-Sugar"),
        /// together with this form's branch and the row's store name.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class()
            {
                db = db
            };
            if (!users_Class.is_active("frm_move_items", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();

            }
            else
            {
                String item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                String item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
                string store_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
                if (string.IsNullOrEmpty(item_name))
                    return;
                string item = item_symbol + "-" + item_name;
                frm_move_items frm_Items = new frm_move_items(item,branch, store_name);

                frm_Items.Show();
            }
        }
        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while a child control
        /// has focus.
        /// </summary>
        private void frm_min_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.Escape)
            {

                pic_max_Click(null,null);
            }
        }

        /// <summary>
        /// Starts the settings worker, sets the headers and tooltips, then clears the grid. An
        /// empty list returns here, leaving the grid with no rows.
        /// </summary>
        private void load()
        {
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();
            if (is_from_min)
            {
                dg_price.Columns["cl_min"].HeaderText = "الحد الأدنى";
                dg_price.Columns["cl_min_value"].HeaderText = "كمية النواقص";
            }
            else
            {
                dg_price.Columns["cl_min"].HeaderText = "الحد الأعلى";
                dg_price.Columns["cl_min_value"].HeaderText = "كمية الفائض";
            }
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {

                return;
            }
            // All rows are added at once; with AllowUserToAddRows off, indexes 0 to Count-1 are
            // exactly these new rows. cl_n gets a 1-based serial number.
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_ras"].Value = listresult[i].f_count_now;
                dg_price.Rows[i].Cells["cl_min"].Value = listresult[i].f_min;
                // In min mode the shortage is f_min minus f_count_now; in max mode cl_min holds the
                // maximum and the surplus is f_count_now minus it. Example: f_min 10, f_count_now 4
                // gives 6; with a maximum of 10 and a count of 14 it gives 4.
                dg_price.Rows[i].Cells["cl_min_value"].Value = is_from_min ? (listresult[i].f_min - listresult[i].f_count_now) : (listresult[i].f_count_now - listresult[i].f_min);
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
            }
        }

        /// <summary>
        /// Runs on a worker thread and only reads the database and assigns the field; the grid is
        /// changed in the completed handler on the UI thread.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        /// <summary>
        /// Reads the settings rows for "frm_min_list" or "frm_max_list". Each row becomes one
        /// Col_Form_class holding its eight visibility flags, with every other flag false. A DBNull
        /// flag makes Convert.ToBoolean throw, and the worker then ends without replacing
        /// listcoltools.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            String type_name = "";
            if (is_from_min)
                type_name = "frm_min_list";
            else
                type_name = "frm_max_list";
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='" + type_name + "'");
            List<Col_Form_class> liststatus = new List<Col_Form_class>();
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
                liststatus.Add(new Col_Form_class
                    ("", is_col_visible1, is_col_visible2, is_col_visible3, is_col_visible4, is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8
                    , false, false, false, false, false, false, false, false, false, false, false, false, false, false, false));
            }

            return liststatus;
        }

        /// <summary>
        /// Only the first settings row is used; flags 1 to 8 map to grid columns 1 to 8, so column
        /// 0 (cl_n) keeps the visibility set in the designer. With no settings, the designer
        /// defaults stay.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (listcoltools == null || listcoltools.Count == 0)
                return;

            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible =listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
        }
    }
}
