/*
 * Shows a read-only grid of item prices built from a list of dictionaries, with a prefix search
 * over item names and a right-click menu that opens other item forms. The constructor fills the
 * grid through load, which also starts a background query of saved column settings; when that
 * finishes, the UI thread applies the settings and then hides price columns the current user has
 * no permission for. Searching rebuilds index_match_list from the grid, and the shared cursor i
 * steps through it, wrapping at both ends. The fields db and listcoltools are shared between the
 * UI thread and the worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_price_expand : Form
    {
        #region Vars
        /// <summary>
        /// Grid row indexes whose item name starts with the search text, in grid order; replaced
        /// with a new list on every search step.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Position in index_match_list of the highlighted match; -1 before any search, so the
        /// first "next" lands on 0. It is not reset when the search text changes.
        /// </summary>
        int i = -1;
        /// <summary>
        /// Source rows, one dictionary per grid row; load reads 17 fixed keys from each, so a
        /// missing key throws.
        /// </summary>
        List<Dictionary<string, string>> listdic;
        database db;

        /// <summary>
        /// Written by the worker's DoWork and read in RunWorkerCompleted on the UI thread; only
        /// element 0 is used.
        /// </summary>
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        #endregion

        /// <summary>
        /// db must exist before load because load starts the worker that queries it, and
        /// InitializeComponent must run first because load fills controls it creates.
        /// </summary>
        public frm_price_expand(List<Dictionary<string, string>> listdic)
        {
            db = new database();
            this.listdic = listdic;
            InitializeComponent();
            load();
        }

        #region Methods
        /// <summary>
        /// Only ever hides columns and never shows one, so a column hidden by the saved settings
        /// stays hidden; run after the settings, the permission rule wins. Columns 5 to 17 are the
        /// price columns; columns 0 to 4 are untouched.
        /// </summary>
        void set_vis_cell()
        {
            Users_class us = new Users_class();
            us.db = db;
            if (!us.is_active("price_sell",frm_login.user_id))
            {
                dg_price.Columns[5].Visible = false;
            }
            if (!us.is_active("price_buy", frm_login.user_id))
            {
                dg_price.Columns[6].Visible = false;
            }
            if (!us.is_active("price_ng", frm_login.user_id))
            {
                dg_price.Columns[7].Visible = false;
            }
            if (!us.is_active("price_g", frm_login.user_id))
            {
                dg_price.Columns[8].Visible = false;
            }
            if (!us.is_active("price_export", frm_login.user_id))
            {
                dg_price.Columns[9].Visible = false;
            }
            if (!us.is_active("price_moaz", frm_login.user_id))
            {
                dg_price.Columns[10].Visible = false;
            }
            if (!us.is_active("price_last_buy", frm_login.user_id))
            {
                dg_price.Columns[11].Visible = false;
            }
            if (!us.is_active("price_max_buy", frm_login.user_id))
            {
                dg_price.Columns[12].Visible = false;
            }
            if (!us.is_active("price_min_buy", frm_login.user_id))
            {
                dg_price.Columns[13].Visible = false;
            }
            if (!us.is_active("price_last_sell", frm_login.user_id))
            {
                dg_price.Columns[14].Visible = false;
            }
            if (!us.is_active("price_max_sell", frm_login.user_id))
            {
                dg_price.Columns[15].Visible = false;
            }
            if (!us.is_active("price_min_sell", frm_login.user_id))
            {
                dg_price.Columns[16].Visible = false;
            }
            if (!us.is_active("price_avg", frm_login.user_id))
            {
                dg_price.Columns[17].Visible = false;
            }
            
        }
        #endregion

        /// <summary>
        /// Closes the form; Escape in frm_price_expand_KeyDown reaches the same path, which works
        /// because KeyPreview is set.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frm_price_expand_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stripes rows by index parity: rows 0, 2, 4 get the first colour and rows 1, 3, 5 the
        /// second.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.RowIndex) % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241,224, 214);
        }

        /// <summary>
        /// The box starts with the placeholder text; it is cleared on focus so typing doesn't
        /// append to it, and the match counter is blanked with it.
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
            if (e.KeyCode == Keys.Enter)
            {
                Items_class it = new Items_class();
                it.db = db;
                string item_symbol = "";
                // item_symbol is passed by reference and filled by the call, but only the returned
                // string is used here.
                string result = it.get_items(txt_search.Text, 1, false, ref item_symbol);
                // When the result has a dash, the part after the first dash (up to any next dash)
                // becomes the search text, e.g. "A12-Bolt" gives "Bolt"; otherwise the typed text
                // is searched as is.
                if (result.Contains('-'))
                {
                    string[]names = result.Split('-');
                    txt_search.Text = names[1];
                }
                
                // KeyUp only marks Enter handled, so one Enter press advances the match once.
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Runs after every key release, so the navigation icons track whether the box currently
        /// has text; emptying it also undoes the match highlight and hides the counter.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
            }
            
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
        /// Restores the placeholder only when the box is empty; select_match ignores the
        /// placeholder, so clicking find afterwards does nothing.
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

        /// <summary>
        /// Clicking the search bar background also steps to the next match.
        /// </summary>
        private void shadi_Simple_Group2_Click(object sender, EventArgs e)
        {
            select_match(true);
        }
        
        /// <summary>
        /// Resets the name cell's per-cell selection colours to the grid's default selection
        /// colours, undoing the yellow and green set by select_match.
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
        /// Case-insensitive prefix test with invariant culture, so "bo" matches "Bolt". Any
        /// exception, for instance from a null name cell, ends the scan and the count so far is
        /// returned, with the list holding the same rows.
        /// </summary>
        int num_match()
        {
            int num_of_match = 0;
            index_match_list = new List<int>();
            
            try
            {
                // Clears the grid selection before rescanning so no stale row stays selected while
                // the list is rebuilt.
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text,true,CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        num_of_match++;
                    }
                }
            }
            catch (Exception)
            {
                
            }
            return num_of_match;
        }

        /// <summary>
        /// Recounts matches on every call, then moves i one step and wraps: with 3 matches, next
        /// from 2 gives 3, which becomes 0, and prev from 0 gives -1, which becomes 2. With no
        /// matches, i becomes 0, indexing the empty list throws, the catch swallows it, and nothing
        /// is selected while the label shows 0.
        /// </summary>
        void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            int index;
            try
            {
                dg_price.ClearSelection();
                if (is_next) i++;
                else i--;
                // The upper check also pulls i back to 0 when an earlier search left it beyond the
                // end of a shorter new list.
                if (i > index_match_list.Count - 1) i = 0;
                else if (i < 0) i = index_match_list.Count - 1;

                index = index_match_list[i];

                // Scrolls so the match is the top visible row before it is selected, keeping it on
                // screen.
                dg_price.FirstDisplayedScrollingRowIndex = index;

                dg_price.Rows[index].Cells[1].Selected = true;
                // The colours are set on the cell's own style, so they persist on that cell until
                // clear_selection resets them.
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch(Exception)
            {
                
            }

        }

        /// <summary>
        /// The find icon and Enter in the box both step to the next match rather than restarting
        /// from the first.
        /// </summary>
        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        /// <summary>
        /// Opens the item card for the selected row, after checking the user's right to that form.
        /// SelectedRows[0] relies on CellMouseDown having selected the right-clicked row, with
        /// single full-row selection.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class ucls = new Users_class() { db = db };
            if (!ucls.is_active("Frm_Items", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(item_name)) return;
                Items_class it = new Items_class();
                it.db = db;
                // The item is looked up by its displayed name, not by symbol.
                int id = it.getItemtId(item_name);
                Frm_Items frm = new Frm_Items(id, "", "");
                frm.Show();
            }
        }

        /// <summary>
        /// Opens the item movement form keyed by "symbol-name", e.g. symbol A12 and name Bolt give
        /// "A12-Bolt"; an empty name stops before the form is built.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class ucls = new Users_class() { db = db };
            if (!ucls.is_active("frm_move_items", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
                string item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
                if (string.IsNullOrEmpty(item_name)) return;
                string item_symbol_no = item_symbol + "-" + item_name;
                frm_move_items frm = new frm_move_items(item_symbol_no, "", "");
                frm.Show();
            }
        }

        /// <summary>
        /// The menu appears at the screen cursor position; CellMouseDown has already run, so the
        /// row under the cursor is selected by then.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                menu_items.Show(Cursor.Position.X,Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Right-clicking a header gives a row or column index of -1, so the indexing throws and
        /// the catch leaves the selection as it was.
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

        private void frm_price_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it only queries the database and stores the result; the grid
        /// is touched only in RunWorkerCompleted.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }
        /// <summary>
        /// Reads every saved settings row for the price list screen and turns each into a
        /// Col_Form_class with its 17 column flags in order, followed by six false flags; a null or
        /// non-boolean cell makes Convert.ToBoolean throw, which reaches RunWorkerCompleted as
        /// e.Error.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_price_list'");
            // This local list shadows the field, and the loop's i shadows the search cursor; the
            // field is set only by DoWork.
            List<Col_Form_class> listcoltools = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool Check_Box_00 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);
                bool Check_Box_01 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool Check_Box_02 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool Check_Box_03 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool Check_Box_04 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool Check_Box_05 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool Check_Box_06 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool Check_Box_07 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                bool Check_Box_08 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                bool Check_Box_09 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);
                bool Check_Box_10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible11"]);
                bool Check_Box_11 = Convert.ToBoolean(dt.Rows[i]["is_col_visible12"]);
                bool Check_Box_12 = Convert.ToBoolean(dt.Rows[i]["is_col_visible13"]);
                bool Check_Box_13 = Convert.ToBoolean(dt.Rows[i]["is_col_visible14"]);
                bool Check_Box_14 = Convert.ToBoolean(dt.Rows[i]["is_col_visible15"]);
                bool Check_Box_15 = Convert.ToBoolean(dt.Rows[i]["is_col_visible16"]);
                bool Check_Box_16 = Convert.ToBoolean(dt.Rows[i]["is_col_visible17"]);
                listcoltools.Add(new Col_Form_class("", Check_Box_00, Check_Box_01, Check_Box_02, Check_Box_03, Check_Box_04, Check_Box_05, Check_Box_06, Check_Box_07, Check_Box_08, Check_Box_09, Check_Box_10, Check_Box_11, Check_Box_12, Check_Box_13, Check_Box_14, Check_Box_15, Check_Box_16, false, false, false, false, false, false));
            }
            return listcoltools;
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Column indexes 1..17 follow the designer order (cl_item_name..cl_ave), so
            // is_col_visibleN drives Columns[N]; only the first settings row is used, and with no
            // settings row only the permission rules are applied.
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0)
            {
                set_vis_cell();
                return;
            }
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1 ;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2 ;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3 ;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4 ;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5 ;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6 ;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7 ;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8 ;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9 ;
            dg_price.Columns[10].Visible = listcoltools[0].is_col_visible10 ;
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11 ;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12 ;
            dg_price.Columns[13].Visible = listcoltools[0].is_col_visible13 ;
            dg_price.Columns[14].Visible = listcoltools[0].is_col_visible14 ;
            dg_price.Columns[15].Visible = listcoltools[0].is_col_visible15 ;
            dg_price.Columns[16].Visible = listcoltools[0].is_col_visible16 ;
            dg_price.Columns[17].Visible = listcoltools[0].is_col_visible17 ;
            
            set_vis_cell();
        }
        
        /// <summary>
        /// Starts the settings query first so it runs while the rows are filled; IsBusy guards
        /// against starting a worker that is already running.
        /// </summary>
        private void load()
        {
            if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();
            dg_price.Rows.Clear();
            // An empty list returns here, so the tooltips below are never attached and the
            // progress bar keeps its designer state.
            if (listdic.Count == 0) return;
            // Adds all rows at once and then fills cells by column name, so reordering the
            // designer columns doesn't change what goes where.
            dg_price.Rows.Add(listdic.Count);
            Dictionary<string, string> dic = new Dictionary<string, string>();
            for (int i = 0; i < listdic.Count; i++)
            {
                // Row numbers are 1-based for display while the row index stays 0-based.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dic = listdic[i];

                dg_price.Rows[i].Cells["cl_item_name"].Value = dic["f_item_name"];
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = dic["f_item_symbol"];
                dg_price.Rows[i].Cells["cl_group"].Value = dic["group_name"];
                dg_price.Rows[i].Cells["cl_item_unit"].Value = dic["unit_name"];
                dg_price.Rows[i].Cells["cl_price_sell"].Value = dic["f_sell_price"];
                dg_price.Rows[i].Cells["cl_price_buy"].Value = dic["f_buy_price"];
                dg_price.Rows[i].Cells["cl_price_ng"].Value = dic["f_ngmla_price"];
                dg_price.Rows[i].Cells["cl_price_g"].Value = dic["f_gmla_price"];
                dg_price.Rows[i].Cells["cl_price_export"].Value = dic["f_export_price"];
                dg_price.Rows[i].Cells["cl_price_moaz"].Value = dic["f_moaz_price"];
                dg_price.Rows[i].Cells["cl_price_last_buy"].Value = dic["f_last_price_buy"];
                dg_price.Rows[i].Cells["cl_price_max_buy"].Value = dic["f_max_price_buy"];
                dg_price.Rows[i].Cells["cl_price_min_buy"].Value = dic["f_min_price_buy"];
                dg_price.Rows[i].Cells["cl_price_last_sell"].Value = dic["f_last_price_sell"];
                dg_price.Rows[i].Cells["cl_price_max_sell"].Value = dic["f_max_price_sell"];
                dg_price.Rows[i].Cells["cl_price_min_sell"].Value = dic["f_min_price_sell"];
                dg_price.Rows[i].Cells["cl_ave"].Value = dic["f_avg_price"];
            }

            progressBar1.Visible = false;
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_max, "تصغير الشاشة");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
        }
    }
}
