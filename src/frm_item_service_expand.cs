/*
 * Shows a prepared list of item rows in a read-only-style grid and lets the user search it by name
 * prefix, step through matches and open item screens from a right-click menu. The constructor
 * stores the list, branch and store, and Load copies each list entry into one grid row. The search
 * box, find, next, previous and erase buttons all feed select_match, which recounts matches
 * through num_match and moves a shared cursor over the matching row indexes. The right-click
 * handlers first select the clicked row so the two menu items can read SelectedRows[0], check the
 * user's permission and open another form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Melrero
{
    public partial class frm_item_service_expand : Form
    {
        database db;
        public List<Items_service> listresult { get; set; }

        public string branch { get; set; }
        public string store { get; set; }

        /// <summary>
        /// The fields are set before InitializeComponent, and the single database instance is
        /// handed to every helper class this form creates.
        /// </summary>
        public frm_item_service_expand(List<Items_service> listresult, String branch, String store)
        {
            this.branch = branch;
            this.store = store;
            this.listresult = listresult;
            db = new database();
            InitializeComponent();
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rows.Add(count) creates all rows at once, then each row is filled by the same index i as
        /// its list entry, so grid row order matches list order.
        /// </summary>
        private void frm_item_service_expand_Load(object sender, EventArgs e)
        {
            dg_price.Rows.Clear();
            // With an empty list the grid stays empty and the progress bar stays hidden.
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }

            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                // Entries with no item_name_in get a grey background and show sell price, diff and
                // percent; entries that have one get olive text on white with those three cells
                // blanked.
                if(string.IsNullOrEmpty(listresult[i].item_name_in))
                {
                    dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    dg_price.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 244, 247);
                    dg_price.Rows[i].Cells["cl_price_sell"].Value = listresult[i].sell_price;
                    dg_price.Rows[i].Cells["cl_diff"].Value = listresult[i].diff;
                    dg_price.Rows[i].Cells["cl_percent"].Value = listresult[i].percent;
                    
                }else
                {
                    dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.OliveDrab;
                    dg_price.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dg_price.Rows[i].Cells["cl_price_sell"].Value = "";
                    dg_price.Rows[i].Cells["cl_diff"].Value = "";
                    dg_price.Rows[i].Cells["cl_percent"].Value = "";
                }
                
                // The row number is 1-based, so list entry 0 shows as 1.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_in"].Value = listresult[i].item_name_in;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].item_group;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].item_unit;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].value;
                dg_price.Rows[i].Cells["cl_coast_price"].Value = listresult[i].coast;
            }
            
           
        }

        /// <summary>
        /// Removes the placeholder prompt the designer puts in the box, so typing starts from an
        /// empty field.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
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
                Items_class iclass = new Items_class();
                iclass.db = db;
                string msg_rerurn = "";
                // get_items resolves the typed text; a result containing a hyphen is split and the
                // segment after the first hyphen (for "A-B", "B") replaces the box text before
                // searching.
                string result_search_item = iclass.get_items(txt_search.Text, -1, false, ref msg_rerurn);

                if (result_search_item.Contains('-'))
                {

                    string[] words = result_search_item.Split('-');
                    txt_search.Text = words[1];
                }
                // Enter then behaves like the find button, stepping to the next match.
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Navigation buttons are shown only while the box has text; clearing it also restores the
        /// normal selection colours and hides the match counter.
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
        /// Restores the placeholder on leaving an empty box, which select_match then ignores.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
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
        /// Resets column 1 (item name) selection colours to the grid's default selection colours,
        /// undoing the yellow/green highlight set by select_match.
        /// </summary>
        void clear_selection()
        {
            foreach (DataGridViewRow row in dg_price.Rows)
            {
                row.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[1].Style.SelectionForeColor = Color.White;

            }
        }

        /// <summary>
        /// Rebuilds index_match_list from scratch on every call and returns its count; a row
        /// matches when its item name starts with the box text, compared case-insensitively with
        /// the invariant culture.
        /// </summary>
        int num_match()
        {
            int num = 0;

            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {

                    // A row whose name cell is null throws here, and the empty catch ends the scan
                    // with the matches found so far.
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        num++;
                    }

                }

            }
            catch (Exception ex)
            {
            }
            return num;

        }

        /// <summary>
        /// Match row indexes and the cursor i persist between calls; i starts at -1 so the first
        /// forward step lands on match 0.
        /// </summary>
        List<int> index_match_list = new List<int>();
        int i = -1;
        void select_match(bool is_next)
        {
            if (String.IsNullOrEmpty(txt_search.Text))
                return;
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;
            // The count is recomputed before every step, so edits to the search text take effect
            // on the next click.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;

            try
            {
                dg_price.ClearSelection();

                if (is_next)
                    i++;
                else
                    i--;

                // The cursor wraps: with 3 matches, stepping forward from 2 gives 3, which becomes
                // 0; stepping back from 0 gives -1, which becomes 2.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                // With no matches the list is empty, this indexing throws, and the catch leaves
                // the grid with its selection cleared.
                int int_row_index = index_match_list[i];
                // Scrolls the match to the top of the visible area before selecting and
                // highlighting its name cell.
                dg_price.FirstDisplayedScrollingRowIndex = int_row_index;
                dg_price.Rows[int_row_index].Cells[1].Selected = true;
                dg_price.Rows[int_row_index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[int_row_index].Cells[1].Style.SelectionForeColor = Color.Green;



            }
            catch (Exception ex)
            {
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Users_class uclass = new Users_class();
            uclass.db = db;
            // Access is checked against the form name and the logged-in user id; without it only a
            // message dialog is shown.
            if (!uclass.is_active("Frm_Items", frm_login.user_id))
            {
                message this_message = new message("ليس لديك صلاحية الوصول ");
                this_message.ShowDialog();

            }
            else
            {



                if (dg_price.SelectedRows.Count == 0)
                    return;
                // Falls back to the cl_item_in cell when the name cell is empty; the name is then
                // turned into an id for Frm_Items.
                string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(item_name))
                {
                    item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_in"].Value);
                }
                
                if (string.IsNullOrEmpty(item_name))
                    return;

                Items_class icalss = new Items_class();
                icalss.db = db;

                int item_id = icalss.getItemtId(item_name);
                Frm_Items piece = new Frm_Items(item_id, "", "");
                piece.Show();
            }

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class uclass = new Users_class();
            uclass.db = db;
            if (!uclass.is_active("frm_move_items", frm_login.user_id))
            {
                message this_message = new message("ليس لديك صلاحية الوصول ");
                this_message.ShowDialog();

            }
            else
            {

                if (dg_price.SelectedRows.Count == 0)
                    return;
                string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(item_name))
                {
                    item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_in"].Value);
                }
                
                // The symbol and name are joined with a hyphen, the same "symbol-name" shape that
                // the search box splits on.
                string s_item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
                if (string.IsNullOrEmpty(item_name))
                    return;

                string s_item_name_and_symbol = s_item_symbol+"-"+item_name;

                frm_move_items piece = new frm_move_items(s_item_name_and_symbol, branch, store); 
                piece.Show();
            }

        }

        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);

            }
        }

        /// <summary>
        /// Right-clicking a cell makes its row current and selected before the menu opens, which
        /// the menu handlers depend on; clicks on headers have a -1 row or column index and the
        /// catch ignores them.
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

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so Escape closes the form even while the grid or
        /// search box has focus.
        /// </summary>
        private void frm_item_service_expand_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }


        }
    }
}
