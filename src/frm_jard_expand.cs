/*
 * Shows a list of Jard records in a grid, lets the user find rows by item-name prefix, and opens
 * other item forms from a right-click menu. The constructor fills the grid from the list it is
 * given. At the same time a BackgroundWorker reads column-visibility settings, which are applied
 * when it completes. Searching runs through select_match: num_match rebuilds index_match_list with
 * the row indices whose name matches, and the field i steps through that list. clear_selection
 * undoes the yellow highlight that select_match leaves on name cells.
 */
namespace Melrero
{
    public class frm_jard_expand : System.Windows.Forms.Form
    {
        private database db;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pic_max;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        private System.Windows.Forms.PictureBox pic_prev;
        private System.Windows.Forms.PictureBox pic_next;
        private System.Windows.Forms.PictureBox pic_erase;
        private System.Windows.Forms.PictureBox pic_find;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_store;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_input;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_output;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_ras_now;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prev_ras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;

        /// <summary>
        /// Rows to display; the constructor sets it and load passes it to fill_dg once.
        /// </summary>
        private System.Collections.Generic.List<Jard> _list;
        public System.Collections.Generic.List<Jard> list
        {
            get => _list;
            set => _list = value;
        }

        /// <summary>
        /// Passed on to frm_move_items together with the row's store.
        /// </summary>
        private string _branch;
        public string branch
        {
            get => _branch;
            set => _branch = value;
        }

        /// <summary>
        /// Grid row indices whose item name starts with the search text. num_match replaces this
        /// list on every search.
        /// </summary>
        private System.Collections.Generic.List<int> index_match_list = new();

        /// <summary>
        /// Cursor into index_match_list. It is -1 before the first search and is not reset when the
        /// search text changes; select_match wraps it into range instead.
        /// </summary>
        private int i = -1;

        /// <summary>
        /// Written on the worker thread by DoWork and read in RunWorkerCompleted.
        /// </summary>
        private System.Collections.Generic.List<Col_Form_class> listcoltools = new();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// db must exist before load starts the worker, because col_visible queries through it.
        /// InitializeComponent must run before load, which uses the grid and the worker.
        /// </summary>
        public frm_jard_expand(System.Collections.Generic.List<Jard> list, string branch)
        {
            this.list = list;
            this.branch = branch;
            db = new database();
            InitializeComponent();
            load();
        }
        /// <summary>
        /// Clears the search box only while it holds the placeholder text. Leave, select_match and
        /// the designer use the same literal, so all of them must change together.
        /// </summary>
        private void txt_search_Enter(object sender, System.EventArgs e)
        {
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        /// <summary>
        /// Enter first resolves the typed text through Items_class.get_items. If the result
        /// contains '-', the part after the first dash becomes the search text; for example
        /// "A12-Bolt" gives "Bolt". The search then moves to the next match.
        /// </summary>
        private void txt_search_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                Items_class item_class = new()
                {
                    db = db
                };
                string service = "";
                string result_item = item_class.get_items(txt_search.Text, 1, false, ref service);
                if (System.Linq.Enumerable.Contains(result_item, '-'))
                {
                    string[] txt = result_item.Split('-');
                    txt_search.Text = txt[1];
                }

                // Only this handler calls pic_find_Click for Enter, so one press of Enter runs
                // select_match once.
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Runs after every key. An empty box removes the highlights, hides the match counter and
        /// hides the erase, next and previous buttons; any text shows those buttons again.
        /// </summary>
        private void txt_search_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Puts the placeholder back when focus leaves an empty box, so the next Enter event clears
        /// it again.
        /// </summary>
        private void txt_search_Leave(object sender, System.EventArgs e)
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
        /// Resets the selection colors of column 1, the item-name column, on every row to the
        /// grid's default of MediumSlateBlue on White. This undoes the yellow and green that
        /// select_match leaves in cell styles.
        /// </summary>
        private void clear_selection()
        {
            foreach (System.Windows.Forms.DataGridViewRow r in dg_price.Rows)
            {
                r.Cells[1].Style.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
                r.Cells[1].Style.SelectionForeColor = System.Drawing.Color.White;
            }

        }
        /// <summary>
        /// Counts rows whose item name starts with the search text, ignoring case under the
        /// invariant culture, and records their indices. A row whose name cell is null throws on
        /// ToString; the catch ends the scan there, so later rows are neither counted nor recorded.
        /// </summary>
        private int num_match()
        {
            int num = 0;
            index_match_list = new();
            try
            {
                dg_price.ClearSelection();
                foreach (System.Windows.Forms.DataGridViewRow r in dg_price.Rows)
                {
                    if (r.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(r.Index);

                        num++;
                    }
                }
            }
            catch (System.Exception) { }
            return num;
        }
        /// <summary>
        /// Shows the match count, then moves i forward or back with wraparound and scrolls to that
        /// row. With three matches, next from i = 2 gives 3, which wraps to 0, and previous from 0
        /// gives -1, which wraps to 2. With no matches the index 0 is out of range; the catch
        /// leaves nothing selected.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match() + " تطابق";
            shadi_Simple_Group5.Visible = true;

            int index_selected;

            try
            {
                dg_price.ClearSelection();

                if (is_next)
                    i++;
                else
                    i--;
                // The upper bound is checked first, so a stale i larger than the new list, such as
                // 5 with two matches, restarts at 0.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                index_selected = index_match_list[i];

                // Scrolls the match to the top, then selects only its name cell and colors it
                // through the cell style, which keeps that color until clear_selection runs.
                dg_price.FirstDisplayedScrollingRowIndex = index_selected;
                dg_price.Rows[index_selected].Cells[1].Selected = true;
                dg_price.Rows[index_selected].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Yellow;
                dg_price.Rows[index_selected].Cells[1].Style.SelectionForeColor = System.Drawing.Color.Green;
            }
            catch (System.Exception) { }
        }

        private void pic_prev_ClientSizeChanged(object sender, System.EventArgs e)
        {

        }

        private void pic_prev_Click(object sender, System.EventArgs e)
        {
            select_match(false);
        }

        private void pic_next_Click(object sender, System.EventArgs e)
        {
            select_match(true);
        }

        /// <summary>
        /// Empties the box and returns focus to it, hides the counter and removes the highlights.
        /// The three buttons stay visible until the next KeyUp with empty text.
        /// </summary>
        private void pic_erase_Click(object sender, System.EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }

        private void pic_find_Click(object sender, System.EventArgs e)
        {
            select_match(true);
        }

        private void dg_price_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        private void dg_price_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);
        }

        private void dg_price_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {

        }

        private void dg_price_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Closes the form. The Escape handler also calls this.
        /// </summary>
        private void pic_max_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Rows.Add(int) requires a count of at least one, so an empty list returns after clearing.
        /// Otherwise all rows are added in one call and their cells are filled by column name. cl_n
        /// holds the 1-based position.
        /// </summary>
        private void fill_dg(System.Collections.Generic.List<Jard> listresult)
        {
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                return;
            }
            dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                dg_price.Rows[i].Cells["cl_prev_ras"].Value = listresult[i].f_prev_ras;
                dg_price.Rows[i].Cells["cl_ras_now"].Value = listresult[i].f_ras_now;
                dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
                dg_price.Rows[i].Cells["cl_input"].Value = listresult[i].f_input;
                dg_price.Rows[i].Cells["cl_output"].Value = listresult[i].f_output;
            }
        }

        private void frm_tas_jard_expand_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The only formatting handler wired to the grid. It alternates background colors by row
        /// index, so row 0, shown as number 1, gets the grey tone.
        /// </summary>
        private void dg_price_CellFormatting_1(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);
        }

        private void dg_price_CellContentClick_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the context menu at the cursor only when a row is selected. CellMouseDown, which
        /// fires before this handler, selects the row under a right click.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Makes a right click select its row and current cell. On a header cell RowIndex is -1;
        /// indexing Rows with it throws, and the catch skips the selection.
        /// </summary>
        private void dg_price_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Checks the user's access to "Frm_Items" first and stops with a message if access is
        /// denied. It then looks up the item id by the selected row's name and opens Frm_Items for
        /// it.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("Frm_Items", frm_login.user_id))
            {
                message message = new("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }

            string item_name = System.Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name)) return;

            Items_class items_class = new()
            {
                db = db
            };
            int id = items_class.getItemtId(item_name);

            Frm_Items fr = new(id, "", "");
            fr.Show();
        }

        /// <summary>
        /// Checks access to "frm_move_items". It then builds the item key as symbol, a dash, then
        /// name, for example "A12-Bolt", and opens the movement form with this form's branch and
        /// the row's store.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_move_items", frm_login.user_id))
            {
                message message = new("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }

            string item_name = System.Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string item_symbol = System.Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string store = System.Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
            if (string.IsNullOrEmpty(item_name)) return;
            string item = item_symbol + "-" + item_name;
            frm_move_items fr = new(item, branch, store);
            fr.Show();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler even while the grid or
        /// the search box has focus.
        /// </summary>
        private void frm_jard_expand_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                pic_max_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on a worker thread. An exception thrown by the query reaches RunWorkerCompleted as
        /// e.Error.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }
        /// <summary>
        /// Builds one Col_Form_class per settings row, filling only its first ten flags from
        /// is_col_visible1 to is_col_visible10 and passing false for the rest. A null cell makes
        /// Convert.ToBoolean return false.
        /// </summary>
        private System.Collections.Generic.List<Col_Form_class> col_visible()
        {
            System.Data.DataTable tbl = db.pSelect("select * from tbl_form_setting where type_name='frm_jard'");
            System.Collections.Generic.List<Col_Form_class> list = new();
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                bool is_col_visible1 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible1"]);
                bool is_col_visible2 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible2"]);
                bool is_col_visible3 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible3"]);
                bool is_col_visible4 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible4"]);
                bool is_col_visible5 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible5"]);
                bool is_col_visible6 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible6"]);
                bool is_col_visible7 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible7"]);
                bool is_col_visible8 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible8"]);
                bool is_col_visible9 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible9"]);
                bool is_col_visible10 = System.Convert.ToBoolean(tbl.Rows[i]["is_col_visible10"]);

                list.Add(new Col_Form_class("",
                       is_col_visible1, is_col_visible2, is_col_visible3, is_col_visible4, is_col_visible5,
                       is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9, is_col_visible10,
                       false, false, false, false, false, false, false, false, false, false, false, false, false));
            }
            return list;
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Only the first settings row is used. Grid columns 1 to 10 take flags 1 to 10, and
            // column 0, the row number, is never hidden. If the query failed or returned no rows,
            // the columns keep their current visibility.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Starts the settings query only if the worker is idle, then fills the grid at once.
        /// Column visibility changes whenever the query finishes, after the rows are already shown.
        /// </summary>
        private void load()
        {
            if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();
            fill_dg(list);
        }
        /// <summary>
        /// The order of the columns in Columns.AddRange sets the indices that other code relies on.
        /// Cells[1] must be the item name, and Columns[1] to [10] map to the ten visibility flags.
        /// Reordering the columns changes both the search and the settings mapping.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_price = new System.Windows.Forms.DataGridView();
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
            this.cl_input = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ras_now = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prev_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).BeginInit();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group1.Controls.Add(this.panel2);
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Simple_Group2);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1468, 857);
            this.shadi_Simple_Group1.TabIndex = 33;
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.cl_input,
            this.cl_output,
            this.cl_ras_now,
            this.cl_prev_ras,
            this.cl_total});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new System.Drawing.Point(3, 70);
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
            this.dg_price.RowHeadersWidth = 51;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1456, 775);
            this.dg_price.TabIndex = 40;
            this.dg_price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellContentClick_1);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting_1);
            this.dg_price.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_price_CellMouseClick);
            this.dg_price.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_price_CellMouseDown);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.progressBar1.Location = new System.Drawing.Point(0, 54);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1465, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 39;
            this.progressBar1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel2.Location = new System.Drawing.Point(1411, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 40);
            this.panel2.TabIndex = 24;
            // 
            // pic_max
            // 
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.Location = new System.Drawing.Point(1419, 4);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 50);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabIndex = 37;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group5);
            this.shadi_Simple_Group2.Controls.Add(this.pic_prev);
            this.shadi_Simple_Group2.Controls.Add(this.pic_next);
            this.shadi_Simple_Group2.Controls.Add(this.pic_erase);
            this.shadi_Simple_Group2.Controls.Add(this.pic_find);
            this.shadi_Simple_Group2.Controls.Add(this.txt_search);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(9, 7);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1393, 42);
            this.shadi_Simple_Group2.TabIndex = 36;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.LightGoldenrodYellow;
            this.shadi_Simple_Group5.Controls.Add(this.lbl_match_num);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(199, 4);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(107, 32);
            this.shadi_Simple_Group5.TabIndex = 11;
            this.shadi_Simple_Group5.Visible = false;
            // 
            // lbl_match_num
            // 
            this.lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_match_num.Animation = true;
            this.lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            this.lbl_match_num.Button_Text = "";
            this.lbl_match_num.Color_Main = System.Drawing.Color.Black;
            this.lbl_match_num.Color_Out = System.Drawing.Color.White;
            this.lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_match_num.Location = new System.Drawing.Point(3, 2);
            this.lbl_match_num.Name = "lbl_match_num";
            this.lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Numbers;
            this.lbl_match_num.Size = new System.Drawing.Size(102, 28);
            this.lbl_match_num.TabIndex = 67;
            this.lbl_match_num.TabStop = false;
            // 
            // pic_prev
            // 
            this.pic_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_prev.Image = global::Melrero.Properties.Resources.prev2;
            this.pic_prev.Location = new System.Drawing.Point(146, 3);
            this.pic_prev.Name = "pic_prev";
            this.pic_prev.Size = new System.Drawing.Size(45, 33);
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
            this.pic_next.Location = new System.Drawing.Point(100, 3);
            this.pic_next.Name = "pic_next";
            this.pic_next.Size = new System.Drawing.Size(45, 33);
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
            this.pic_erase.Location = new System.Drawing.Point(54, 3);
            this.pic_erase.Name = "pic_erase";
            this.pic_erase.Size = new System.Drawing.Size(45, 33);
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
            this.pic_find.Size = new System.Drawing.Size(45, 33);
            this.pic_find.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_find.TabIndex = 1;
            this.pic_find.TabStop = false;
            this.pic_find.Click += new System.EventHandler(this.pic_find_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_search.Location = new System.Drawing.Point(312, 10);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(1065, 23);
            this.txt_search.TabIndex = 10;
            this.txt_search.Text = "بحث عن مادة";
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // menu_items
            // 
            this.menu_items.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(150, 52);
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
            this.cl_n.MinimumWidth = 6;
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "المادة";
            this.cl_item_name.MinimumWidth = 6;
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "الرمز";
            this.cl_item_symbol.MinimumWidth = 6;
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            this.cl_item_symbol.Width = 125;
            // 
            // cl_group
            // 
            this.cl_group.HeaderText = "الصنف";
            this.cl_group.MinimumWidth = 6;
            this.cl_group.Name = "cl_group";
            this.cl_group.ReadOnly = true;
            this.cl_group.Width = 125;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الواحدة";
            this.cl_item_unit.MinimumWidth = 6;
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 150;
            // 
            // cl_store
            // 
            this.cl_store.HeaderText = "المستودع";
            this.cl_store.MinimumWidth = 6;
            this.cl_store.Name = "cl_store";
            this.cl_store.ReadOnly = true;
            this.cl_store.Width = 125;
            // 
            // cl_input
            // 
            this.cl_input.HeaderText = "الداخل";
            this.cl_input.MinimumWidth = 6;
            this.cl_input.Name = "cl_input";
            this.cl_input.Width = 125;
            // 
            // cl_output
            // 
            this.cl_output.HeaderText = "الخارج";
            this.cl_output.MinimumWidth = 6;
            this.cl_output.Name = "cl_output";
            this.cl_output.Width = 125;
            // 
            // cl_ras_now
            // 
            this.cl_ras_now.HeaderText = "رصيد حالي";
            this.cl_ras_now.MinimumWidth = 6;
            this.cl_ras_now.Name = "cl_ras_now";
            this.cl_ras_now.Width = 125;
            // 
            // cl_prev_ras
            // 
            this.cl_prev_ras.HeaderText = "رصيد سابق";
            this.cl_prev_ras.MinimumWidth = 6;
            this.cl_prev_ras.Name = "cl_prev_ras";
            this.cl_prev_ras.ReadOnly = true;
            this.cl_prev_ras.Width = 125;
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.MinimumWidth = 6;
            this.cl_total.Name = "cl_total";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 125;
            // 
            // frm_jard_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(1468, 857);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_jard_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_tas_jard_expand_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_jard_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).EndInit();
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
