/*
 * Shows a ready-made list of per-item sales, cost and profit figures in a grid, with a prefix
 * search over item names and a right-click menu that opens other item forms. The constructor
 * stores the list, branch and store, builds the controls, then calls load(), which fills one row
 * per list entry. load() also starts a background worker that reads column-visibility settings
 * from the database and applies them to grid columns 1 to 10 when it finishes. The search picture,
 * the next and previous pictures and the Enter key all go through select_match, which recounts the
 * matches in column 1 and moves a shared cursor through them, wrapping at either end. Escape or
 * the corner picture closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ShadiControlLibrary;
using System.Collections.Generic;
using System.Linq;

namespace Melrero
{
    public partial class frm_win_items_expand : Form
    {

        /// <summary>
        /// InitializeComponent must run before load(), because load() uses dg_price, progressBar1
        /// and the background worker that it creates.
        /// </summary>
        public frm_win_items_expand(List<WinItemsClass> listresult, string branch, string store)
        {
            this.listresult = listresult;
            this.branch = branch;
            this.store = store;
            InitializeComponent();
            load();
        }
        /// <summary>
        /// Each entry becomes one grid row, in list order. An empty list leaves the grid empty.
        /// </summary>
        public List<WinItemsClass> listresult { get; set; }
        /// <summary>
        /// branch and store are not used for display. They are passed unchanged to frm_move_items
        /// from the second context-menu item.
        /// </summary>
        public string branch { get; set; }
        public string  store { get; set; }
        /// <summary>
        /// Shared by the Items_class and Users_class lookups and by col_visible, which runs on the
        /// worker thread.
        /// </summary>
        database db = new database();

        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_win_items_expand_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the exact placeholder text is cleared, so a search the user already typed survives
        /// refocusing.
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
        /// On Enter, get_items resolves the typed text. If its result contains a dash, the second
        /// dash-separated part replaces the text; for example "A12-Sugar" becomes "Sugar". This is
        /// the same symbol-name form that toolStripMenuItem2_Click builds. The search then runs as
        /// if the search picture was clicked.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class cs = new Items_class();
                cs.db = db;
                string columname = "";
                string result = cs.get_items(txt_search.Text, 1, false, ref columname);
                if (result.Contains('-'))
                {
                    string[] itemsname = result.Split('-');
                    txt_search.Text = itemsname[1];
                }
                pic_find_Click(null, null);

            }


        }

        /// <summary>
        /// Runs after every key, so the erase, next and previous pictures appear as soon as there
        /// is text. When the text is emptied, the match label and the column-1 highlight colours
        /// are reset.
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
        /// Puts the placeholder back only when the box is left empty. txt_search_Enter relies on
        /// this exact text to clear it again.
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
        /// select_match sets per-cell selection colours of yellow and green on column 1. Those stay
        /// on the cell until this resets each row's column-1 cell to the grid's default
        /// MediumSlateBlue and white.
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
        /// Rebuilds index_match_list with the indexes of rows whose column-1 value starts with the
        /// search text, ignoring case under the invariant culture. If any row throws, the exception
        /// is swallowed, the scan ends there, and the matches found so far are returned.
        /// </summary>
        int num_match()
        {
            int count = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        count++;
                    }
                }

            }
            catch (Exception)
            { }

            return count;
        }


        /// <summary>
        /// Returns early for empty or placeholder text. Otherwise the matches are recounted on
        /// every call and the shared index i is stepped and wrapped. With 3 matches, next from i=2
        /// gives 3, which wraps to 0; previous from 0 gives -1, which wraps to 2. With 0 matches, i
        /// becomes 0 and index_match_list[0] throws, which is caught, so the label reads 0 and
        /// nothing is selected. i is kept between searches, so new text continues from the old
        /// position wrapped into the new range.
        /// </summary>
        void select_match(bool is_next)
        {

            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();

                if (is_next)
                    i++;
                else i--;
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;


                int index = index_match_list[i];

                // Scrolls the matched row to the top of the view before selecting its name cell
                // and colouring it.
                dg_price.FirstDisplayedScrollingRowIndex = index;
                dg_price.Rows[index].Cells[1].Selected = true;
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;


            }
            catch (Exception)
            { }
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
        /// Applied on every paint, so rows alternate between two back colours by even or odd row
        /// index, whatever their content.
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
        /// <summary>
        /// Opens the item card only if is_active grants "Frm_Items" to the logged-in user;
        /// otherwise a message is shown and nothing opens. The selected row comes from
        /// dg_price_CellMouseDown, and the item id is looked up by item name.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();

            us.db = db;

            if (!us.is_active("Frm_Items", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            if (dg_price.SelectedRows.Count == 0) return;

            string itemname = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);


            if (string.IsNullOrEmpty(itemname)) return;
            Items_class items = new Items_class();
            items.db = db;
            int id = items.getItemtId(itemname);
            Frm_Items f = new Frm_Items(id, "", "");
            f.Show();
        }

        /// <summary>
        /// Checks permission for "frm_move_items" in the same way. It then passes a "symbol-name"
        /// key, together with this form's branch and store, to the movement form.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();

            us.db = db;

            if (!us.is_active("frm_move_items", frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            if (dg_price.SelectedRows.Count == 0) return;

            string itemname = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string itemsymbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);


            if (string.IsNullOrEmpty(itemname)) return;
            string columnitem = itemsymbol + "-" + itemname;
            frm_move_items f = new frm_move_items(columnitem,branch,store);
            f.Show();
        }

        /// <summary>
        /// The context menu appears at the screen cursor position. The mouse-down handler has
        /// already selected the row under it, which the menu items read.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// A right click on a header gives row index -1. Rows[-1] then throws and is caught, so the
        /// selection stays unchanged.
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
                { }
            }
        }

      
        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches this handler even while the grid or the
        /// search box has focus.
        /// </summary>
        private void frm_win_items_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }

        /// <summary>
        /// Only the settings list is built on the worker thread. The grid columns are changed in
        /// RunWorkerCompleted, which BackgroundWorker raises back on the thread that started it.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
             listcoltools = col_visible();
        }
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        /// <summary>
        /// Each tbl_form_setting row for 'frm_items_win' becomes one Col_Form_class. Its first ten
        /// visibility flags come from is_col_visible1 to is_col_visible10, and every remaining flag
        /// is false.
        /// </summary>
        List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_items_win'");

                List<Col_Form_class> itg_cols = new List<Col_Form_class>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    bool cv1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);
                    bool cv2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                    bool cv3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                    bool cv4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                    bool cv5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                    bool cv6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                    bool cv7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                    bool cv8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                    bool cv9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                    bool cv10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);

                    itg_cols.Add(new Col_Form_class("",
                                                       cv1,cv2,cv3,cv4,cv5,cv6,cv7,cv8,cv9,cv10
                                                       ,false,false,false,false,false,false,false,false,false,false
                                                       ,false,false,false
                                                       
                                                       ));
                }

                return itg_cols;
       }

        /// <summary>
        /// Only the first settings row is used. Flag n drives grid column n, so column 0 (the row
        /// number) is never hidden, and with no settings every column stays visible.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (listcoltools == null || listcoltools.Count == 0) return;
        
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

        /// <summary>
        /// Both fields are shared by num_match and select_match. i starts at -1 so that the first
        /// "next" lands on match 0.
        /// </summary>
        List<int> index_match_list = new List<int>();
        int  i = -1;
        /// <summary>
        /// The worker starts before the rows are filled and is skipped if it is already busy. All
        /// rows are added in one call and then filled by column name, with cl_n numbered from 1.
        /// The loop's own i is separate from the match cursor field.
        /// </summary>
        void load()
        {

            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();

            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }

            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].item_group;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].item_unit;
                dg_price.Rows[i].Cells["cl_total_sell"].Value = listresult[i].sell;
                dg_price.Rows[i].Cells["cl_coast_price"].Value = listresult[i].coast;
                dg_price.Rows[i].Cells["cl_count_sell"].Value = listresult[i].count_sell;
                dg_price.Rows[i].Cells["cl_total_coast"].Value = listresult[i].total_coast;
                dg_price.Rows[i].Cells["cl_win"].Value = listresult[i].win;
                dg_price.Rows[i].Cells["cl_win_percent"].Value = listresult[i].win_percent;
            }
            progressBar1.Visible = false;
        }
    }
}
