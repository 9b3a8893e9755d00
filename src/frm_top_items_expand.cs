/*
 * Shows a supplied list of items in a read-only grid, one numbered row per item, and lets the user
 * step through rows whose item name starts with the search text. The search box, its icons and the
 * match counter all call select_match, which rebuilds the match list on every call and moves a
 * cursor kept in the field i. Right-clicking a row first selects it and then opens a menu whose
 * entries check the user's permission before opening an item form with the selected row's name.
 * Escape and the close icon both close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;

namespace Melrero
{
    public partial class frm_top_items_expand : Form
    {
        #region "prop"
        database db;
        /// <summary>
        /// Grid row indexes of the current matches, rebuilt by num_match on each search step.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Position in index_match_list shared by next and previous; starting at -1 makes the first
        /// forward step land on match 0.
        /// </summary>
        int i = -1;
        public List<TopItems> listresult { get; set; }
        public string branch { get; set; }
        public string store { get; set; }
        #endregion
        /// <summary>
        /// The fields are set before InitializeComponent, so they already hold values when the Load
        /// handler reads listresult.
        /// </summary>
        public frm_top_items_expand(List<TopItems> listresult, string branch, string store)
        {
            this.branch = branch;
            this.store = store;
            this.listresult = listresult;
            db = new database();
            InitializeComponent();
        }

        #region "methodes"
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void frm_top_items_expand_Load(object sender, EventArgs e)
        {
            // Rows.Add(count) creates all rows at once; they are then filled by index, with cl_n
            // numbered from 1, so item 0 shows as row 1.
            dg_price.Rows.Clear();
            // An empty list leaves the grid with no rows.
            if(listresult.Count == 0)
            {
                return;
            }
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].group;
                dg_price.Rows[i].Cells["cl_input_bills"].Value = listresult[i].bill_in;
                dg_price.Rows[i].Cells["cl_output_bills"].Value = listresult[i].bill_out;
                
            }
            progressBar1.Visible = false;
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates backgrounds by row index: even rows (0, 2, …) get the first color and odd
            // rows the second.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
            // Clears the text only when it is the placeholder, so the user's own search text is
            // kept when focus returns.
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class f = new Items_class();
                f.db = db;
                string pr = "";
                string st = f.get_items(txt_search.Text, 1, false, ref pr);
                // A result such as "A12-Bolt" becomes the search text "Bolt"; only the second part
                // is kept, so "A-B-C" gives "B".
                if (st.Contains('-'))
                {
                    string[] its = st.Split(new char[] { '-' });
                    txt_search.Text = its[1];
                }
                // Only KeyDown calls pic_find_Click for Enter, so a single Enter press steps
                // forward once.
                pic_find_Click(null, null);
            }
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Checked after each key release: empty text hides the counter and icons and resets
            // the highlight colors, any text shows the erase, next and previous icons.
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

        private void txt_search_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder so an empty box shows it again after focus leaves.
            if (String.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        void numeric_rows()
        {//تعداد العناصر

            // Renumbers cl_n from 1 in the grid's current row order.
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                try
                {
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                }
                catch (Exception) { }
            }
        }

        void clear_selection()
        {
            // Resets column 1 (item name) to the grid's default selection colors, undoing the
            // yellow and green set by select_match.
            foreach (DataGridViewRow row in dg_price.Rows)
            {
                row.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }

        int num_match()
        {
            int num = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    // Case-insensitive prefix test on the item name. An exception, such as from a
                    // cell with no value, ends the loop and the count found up to then is
                    // returned.
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        num++;
                    }
                }
            }
            catch (Exception) { }
            return num;
        }

        void select_match(bool is_next)
        {
            if (String.IsNullOrEmpty(txt_search.Text))
                return;
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;
            // Matches are recounted on every step, so the label and list follow the current text.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();
                if (is_next)
                    i++;
                else i--;
                // Wraps the cursor: with 3 matches, next from i=2 goes to 0 and previous from i=0
                // goes to 2. With no matches, reading index_match_list throws and the catch leaves
                // nothing selected.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;
                int row_num = index_match_list[i];
                // Scrolls the match to the top of the view before selecting its name cell; the
                // yellow and green stay on that cell until clear_selection runs.
                dg_price.FirstDisplayedScrollingRowIndex = row_num;
                dg_price.Rows[row_num].Cells[1].Selected = true;
                dg_price.Rows[row_num].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[row_num].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception) { }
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

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class() { db = this.db };
            // The permission is checked by form name and the logged-in user's id before the item
            // is looked up.
            if (!user.is_active("Frm_Items", frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
            }
            else
            {
                // Requires a selected row; the menu is only shown when SelectedRows has one, and a
                // right-click selects its row first.
                string item = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                if (String.IsNullOrEmpty(item))
                    return;
                Items_class iclass = new Items_class();
                iclass.db = db;
                // The item form is opened by the id looked up from the displayed item name.
                int itemid = iclass.getItemtId(item);
                Frm_Items frm = new Frm_Items(itemid, "", "") { };
                frm.Show();

            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class() { db = this.db };
            if (!user.is_active("frm_move_items", frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
            }
            else
            {
                string itemname = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                string itemsymbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
                if (String.IsNullOrEmpty(itemname))
                    return;
                // Joins symbol and name with "-", the same separator that the search Enter handler
                // splits on.
                string item = itemsymbol + "-" + itemname;
                frm_move_items frm = new frm_move_items(item, branch, store) { };
                frm.Show();

            }
        }

        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CellMouseDown runs before this handler, so on a right-click the row is already
            // selected when SelectedRows is checked.
            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    // Header cells have a row index of -1; the exception this raises is swallowed
                    // and no row is selected.
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (Exception) { }
            }
        }

        private void frm_top_items_expand_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }
    }
}
