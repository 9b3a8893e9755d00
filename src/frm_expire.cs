/*
 * Builds an expiry report of stock batches and lets the user search it. get_jard runs on
 * backgroundWorker1: it reads item/store/group/branch/expiry groups from bills_view, then for each
 * one it looks up a unit, a price and the net quantity, and produces an Expire record. The worker
 * receives its settings as a List<Myclass> and leaves the records in listresult. It reports
 * progress once per source row. The item, group, store and client text boxes are filled either by
 * an Enter-key lookup or by a picker dialog. The search box highlights rows whose column-1 text
 * starts with the typed text, and the next and previous buttons cycle through those matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.Diagnostics;
using ShadiControlLibrary;

namespace Melrero {
    public partial class frm_expire : Form {
        /// <summary>
        /// Bill-date range used by get_count_now in both of its sums, so both fields must hold the
        /// wanted period before the background query starts.
        /// </summary>
        private DateTime first_date, end_date;
        /// <summary>
        /// Output of the background query; get_jard replaces it with a new list on the worker
        /// thread.
        /// </summary>
        List<Expire> listresult = new List<Expire>();
        /// <summary>
        /// Row indexes of dg_price whose column-1 text matches the search box; num_match rebuilds
        /// it on every search step.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// i is the cursor into index_match_list and starts at -1, so the first "next" lands on
        /// match 0. ms receives the stopwatch reading taken at the end of get_jard.
        /// </summary>
        int i = -1, ms = 0;
        /// <summary>
        /// Accumulates group IDs found by PopulateTreeView and is never cleared here, so repeated
        /// calls append to it.
        /// </summary>
        List<int> resultID = new List<int>();
        /// <summary>
        /// When true, the Load handler picks the first period and runs the report immediately.
        /// </summary>
        public Boolean is_alarm { get; set; }
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        /// <summary>
        /// Shared database helper that is handed to every lookup class this form creates.
        /// </summary>
        database db;
        private System.ComponentModel.IContainer components = null;

        private TextBox txtStore;
        private TextBox txtItemName;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private Panel panel2;
        private PictureBox pic_max;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private Shadi_Label lbl_match_num;
        private PictureBox pic_prev;
        private PictureBox pic_next;
        private PictureBox pic_erase;
        private PictureBox pic_find;
        private TextBox txt_search;
        private DataGridView dg_price;
        private Shadi_Round_Button shadi_Round_Button3;
        private Shadi_Simple_Group shadi_Simple_Group11;
        private TextBox txtGroup;
        private Shadi_Label shadi_Label5;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Round_Button shadi_Round_Button5;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private Shadi_Simple_Group shadi_Simple_Group10;
        private Shadi_Label shadi_Label3;
        private Shadi_Label shadi_Label4;
        private ToolTip toolTip5;
        private ToolTip toolTip6;
        private ToolTip toolTip4;
        private ToolTip toolTip3;
        private ToolTip toolTip2;
        private ToolTip toolTip1;
        private BackgroundWorker backgroundWorker1;
        private Panel panel1;
        private Shadi_Round_Button btn_print;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_preview;
        private Shadi_Label shadi_Label7;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private PictureBox pictureBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private ImageList imageList1;
        private ToolTip tool_tip_find;
        private ToolTip toolTipmessage;
        private ToolTip tool_tip_clear;
        private ToolTip tool_tip_set;
        private ToolTip tool_tip_max;
        private ToolTip tool_tip_perv;
        private ToolTip tool_tip_next;
        private ToolStripMenuItem dgToolsToolStripMenuItem;
        private ContextMenuStrip menu_dg_tools;
        private Shadi_Simple_Group shadi_Simple_Group15;
        private Shadi_Label shadi_Label8;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private Shadi_Round_Button btn_date;
        private Shadi_Label txtDatefirst;
        private DateTimePicker dateTimePicker1;
        private Shadi_Label shadi_Label10;
        private Shadi_Simple_Group shadi_Simple_Group19;
        private ComboBox cboUnits;
        private Shadi_Label shadi_Label11;
        private Shadi_Label txtTotalValue;
        private Shadi_Label shadi_Label15;
        private Shadi_Round_Button shadi_Round_Button7;
        private Shadi_Label shadi_Label19;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private TextBox txtClient;
        private ComboBox cboPeriod;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Label txtDateend;
        private DateTimePicker dateTimePicker2;
        private Shadi_Label shadi_Label9;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox cbopriceType;
        private Shadi_Label shadi_Label2;
        private Shadi_Label shadi_Label1;
        private Shadi_Simple_Group shadi_Simple_Group16;
        private TextBox txtCurValue;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private ComboBox cboCurrency;
        private Shadi_Label shadi_Label6;
        private Shadi_Label txtCurrArabic;
        private Shadi_Simple_Group shadi_Simple_Group18;
        private Shadi_Simple_Group shadi_Simple_Group21;
        private Shadi_Label shadi_Label16;
        private Shadi_Round_Button shadi_Round_Button6;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private Panel panelV;
        private Panel panel4;
        private PictureBox pictureBox6;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private CheckBox check_col1;
        private CheckBox check_col10;
        private CheckBox check_col8;
        private CheckBox check_col9;
        private CheckBox check_col6;
        private CheckBox check_col5;
        private CheckBox check_col4;
        private CheckBox check_col3;
        private CheckBox check_col2;
        private CheckBox check_col7;
        private PictureBox pic_set;
        private BackgroundWorker backgroundWorkerColVisible;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_group;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_store;
        private DataGridViewTextBoxColumn cl_expire_date;
        private DataGridViewTextBoxColumn cl_value;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private DataGridViewTextBoxColumn cl_days;

        /// <summary>
        /// The database helper is created before InitializeComponent and load(), so anything those
        /// calls run can already use db.
        /// </summary>
        public frm_expire(Boolean is_alarm) {
            this.is_alarm = is_alarm;
            this.db = new database();
            InitializeComponent();
            load();
        }

        private void checkComboBox1_CheckStateChanged(object sender, EventArgs e) {
        }

        private void panel1_Paint(object sender, PaintEventArgs e) {
        }

        private void comboBox1_DropDown(object sender, EventArgs e) {
        }

        private void checkComboBox1_DropDownClosed(object sender, EventArgs e) {
        }


        private void shadi_Label13_Click(object sender, EventArgs e) {
        }

        private void shadi_Simple_Group4_Paint(object sender, PaintEventArgs e) {
        }

        private void shadi_Round_Button9_Click(object sender, EventArgs e) {
        }

        private void checkedListBox2_SelectedValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// On Enter, replaces the typed text with the result of the item lookup; all_code is filled
        /// by reference and is not used afterwards.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Items_class c = new Items_class();
                c.db = db;
                String all_code = "", s = c.get_items(txtItemName.Text, -1, true, ref all_code);
                txtItemName.Text = s;

            }
        }

        /// <summary>
        /// Opens the item picker filtered by name, using the text after the hyphen when the box
        /// already holds a "symbol-name" value.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e) {
            string all_txt = txtItemName.Text;

            // For example, "A12-Milk" splits to ["A12","Milk"] and only "Milk" is searched. With
            // more than one hyphen, only the second piece is kept.
            if (txtItemName.Text.Contains('-')) {
                string[] str = txtItemName.Text.Split('-');
                all_txt = str[1];
            }

            // The text is passed as parameter @a of the LIKE filter rather than being concatenated
            // into the SQL.
            DataTable dtbl = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", all_txt, true);
            select_item_frm s = new select_item_frm(dtbl, all_txt);

            // The picker reports its choice through static fields on select_item_frm. They are
            // read only when the dialog returns Yes.
            if (s.ShowDialog() == DialogResult.Yes) {

                txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;

                // Resets the static selection so that the next picker session does not start with
                // this choice.
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;
            }
        }

        /// <summary>
        /// On Enter, replaces the group text with the Groups_class lookup result.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Groups_class gc = new Groups_class();
                gc.db = db;
              
                string s = gc.get_groups(txtGroup.Text);
                txtGroup.Text = s;

            }
        }

        /// <summary>
        /// Same flow as the item picker: it searches groups by the name part after the hyphen,
        /// shows the result as "symbol-name" and then clears the static choice.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e) {
            string all_txt = txtGroup.Text;

            if (txtGroup.Text.Contains('-')) {
                string[] str = txtGroup.Text.Split('-');
                all_txt = str[1];
            }
            DataTable dtbl = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", all_txt, true);
            groups_frm s = new groups_frm(dtbl, all_txt);
            if (s.ShowDialog() == DialogResult.Yes) {
                txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
                groups_frm.g_symbol = "";
                groups_frm.g_name = "";
                groups_frm.g_id = 0;
            }
        }

        /// <summary>
        /// On Enter, resolves the branch first, because the store lookup is limited to one branch.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Branch_Class branch= new Branch_Class();
                branch.db = db;
                string branchname = txtBranch.Text;
                // The initial value is always overwritten: an empty branch box means the logged-in
                // branch, otherwise the branch is looked up by name.
                int branchid = 1;
                if (string.IsNullOrEmpty(branchname))
                    branchid = frm_login.branch_id;
                else
                    branchid = branch.getbranchtId(branchname);

                Store_Class gc = new Store_Class();
                gc.db = db;

                // Replaces the store text with the lookup result for that branch.
                string s = gc.get_stories(txtStore.Text, branchid);
                txtStore.Text = s;

            }
        }

        /// <summary>
        /// Resolves the branch in the same way as txtStore_KeyDown, then opens the store picker for
        /// that branch.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e) {
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            string branchname = txtBranch.Text;
            int branchid = 1;
            if (string.IsNullOrEmpty(branchname))
                branchid = frm_login.branch_id;
            else
                branchid = branch.getbranchtId(branchname);

            // The store box is overwritten with the dialog's f_store_name however the dialog
            // closes.
            select_store_frm s = new select_store_frm(txtStore.Text, branchid);
            s.ShowDialog();
            txtStore.Text = s.f_store_name;
        }

        /// <summary>
        /// Restores the normal selection colours on column 1 of every row, undoing the yellow/green
        /// highlight that select_match sets.
        /// </summary>
        void clear_selection() {
            foreach (DataGridViewRow dr in dg_price.Rows) {
                dr.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                dr.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Counts rows whose column-1 text starts with the search text, ignoring case under the
        /// invariant culture, and records their indexes.
        /// </summary>
        int num_match() {
            int count = 0;
            // A new list is created on every call, so stale indexes from an earlier search or
            // earlier grid contents never remain.
            index_match_list = new List<int>();
            try {
                dg_price.ClearSelection();
                foreach (DataGridViewRow dr in dg_price.Rows) {
                    // If a cell value is null, ToString throws. The empty catch then ends the
                    // scan, and the count reached so far is returned.
                    if (dr.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, CultureInfo.InvariantCulture)) {
                        index_match_list.Add(dr.Index);
                        count++;
                    }
                }
            } catch (Exception ) {
            }

            return count;
        }
        /// <summary>
        /// Moves the match cursor forward or back, wraps it at either end, scrolls to that row and
        /// highlights its column-1 cell.
        /// </summary>
        void select_match(Boolean is_next) {
            if (string.IsNullOrEmpty(txt_search.Text))
                return;

            // Ignores the placeholder text that txt_search_Leave puts back into an empty box.
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;

            // Recounts on every step, so edits to the search text or the grid are picked up before
            // the cursor moves.
            lbl_match_num.Button_Text = (num_match()).ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try {
                dg_price.ClearSelection();
                // The cursor i keeps its value between calls, which is what makes repeated
                // next/previous clicks step through the matches.
                if (is_next)
                    i++;
                else
                    i--;

                // Wraparound example with 3 matches: next from i=2 gives 3, which resets to 0;
                // previous from i=0 gives -1, which becomes 2. With no matches the next line
                // throws and the empty catch leaves nothing selected.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;
                // Setting FirstDisplayedScrollingRowIndex scrolls the grid so the matched row is
                // the top visible row.
                int row = index_match_list[i];
                dg_price.FirstDisplayedScrollingRowIndex = row;
                dg_price.Rows[row].Cells[1].Selected = true;
                // These per-cell colours persist after the cell is deselected, which is why
                // clear_selection resets them.
                dg_price.Rows[row].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[row].Cells[1].Style.SelectionForeColor = Color.Green;
                
            } catch (Exception ) {
            }
        }

        /// <summary>
        /// In alarm mode the report runs on load with the first period, calling the preview handler
        /// with null sender and args.
        /// </summary>
        private void frm_tas_jard_Load(object sender, EventArgs e) {
            if (is_alarm) {
                cboPeriod.SelectedIndex = 0;
                btn_preview_Click(null, null);
            }
        }

        private void frm_tas_jard_Shown(object sender, EventArgs e) {
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e) {
        }

        /// <summary>
        /// Opens the client picker with the typed text and mode 2, then copies the chosen client
        /// name back into the box.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e) {
            select_client_frm csf = new select_client_frm(txtClient.Text, 2);
            csf.ShowDialog();
            txtClient.Text = csf.client_name;
        }

        /// <summary>
        /// On Enter, replaces the client text with the Client_class lookup result in mode 2.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Client_class c = new Client_class();
                c.db = db;
                string s = c.get_clients(txtClient.Text, 2);
                txtClient.Text = s;
            }
        }

        /// <summary>
        /// Only when the period combo is at index 6 does this focus the first date picker and open
        /// its calendar.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e) {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker1.Select();
            // "%{DOWN}" is SendKeys notation for Alt+Down, the key that drops down a
            // DateTimePicker calendar.
            SendKeys.Send("%{DOWN}");
        }

        private void txtDate_Click(object sender, EventArgs e) {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Shows the picked date in the first-date label in short date format, then reruns the
        /// period-change handler.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e) {
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Clears the placeholder text and the match count when the search box gains focus, so the
        /// user types into an empty box.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e) {
            if (txt_search.Text.Equals("بحث عن مادة")) {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_ImeModeChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// On Enter, resolves the typed text through the item lookup. If the result is
        /// "symbol-name", only the name is kept, because matching compares against column 1. The
        /// search then runs as a "next" step.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Items_class c = new Items_class();
                c.db = db;
                String all_code = "";
               String s=c.get_items(txt_search.Text,2,false, ref all_code);
                if (s.Contains('-')) {
                    string[] k = s.Split('-');
                    txt_search.Text = k[1];
                }
                pic_find_Click(null, null);
            }


        }

        /// <summary>
        /// After every key release, an empty box clears the highlights and hides the match panel
        /// and navigation icons; any text shows the icons again.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e) {
            if (string.IsNullOrEmpty(txt_search.Text)) {
                clear_selection();
                lbl_match_num.Button_Text = "";
                shadi_Simple_Group5.Visible = false;
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            } else {
                pic_erase.Visible = true;
                pic_next.Visible = true;
                pic_prev.Visible = true;
            }
        }

        /// <summary>
        /// Puts the placeholder back when focus leaves an empty box, and hides the navigation
        /// icons.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(txt_search.Text)) {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }

        private void pic_prev_Click(object sender, EventArgs e) {
            select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e) {
            select_match(true);
        }

        /// <summary>
        /// Clears the search and its highlights and returns focus to the box. The cursor i is not
        /// reset, because select_match wraps it anyway.
        /// </summary>
        private void pic_erase_Click(object sender, EventArgs e) {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }

        private void pic_find_Click(object sender, EventArgs e) {
            select_match(true);
        }


        private void dg_price_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
        }

        private void btn_close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Runs on the worker thread. Only the first Myclass in the argument list is read, and its
        /// fields become the arguments of get_jard.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            List<Myclass> list = new List<Myclass>();
            list = (List<Myclass>)e.Argument;
            int index_cbo = list[0].index;
            string res_con = list[0].res_con;
            int index_period = list[0].index_period;
            int index_price = list[0].index_price;
            double curr_value_to = list[0].curr_value_to;

            // Assigns the shared field directly from the worker thread; it is read after the
            // worker completes.
            listresult = get_jard(index_cbo, res_con, index_period, index_price, curr_value_to);

        }

        /// <summary>
        /// Builds one Expire record per item/store/group/branch/expiry group. res_con is appended
        /// as the WHERE part of the query, index_cbo selects the unit, index_price selects the
        /// price column and curr_value_to is passed to the price lookup.
        /// </summary>
        List<Expire> get_jard(int index_cbo, string res_con, int index_period, int index_price, double curr_value_to) {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            List<Expire> list = new List<Expire>();
            List<string> default_list = new List<string>();
            // The three f_default values that unit selection modes 0, 1 and 2 search for, in that
            // order.
            default_list.Add("مبيع_شراء"); default_list.Add("مبيع"); default_list.Add("شراء");
            Units_class uc = new Units_class();
            uc.db = db;
            Groups_class gc = new Groups_class();
            gc.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;
            Currency_Class cc = new Currency_Class();
            cc.db = db;
            DataTable dt;
            string query = "";
            // Grouping by expiry as well as item and store gives one row per batch, so one item
            // with two expiry dates produces two report lines.
            query = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_expire from bills_view " + res_con +
                " group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_expire ";
            dt = db.pSelect(query);
            for (int i = 0; i < dt.Rows.Count; i++) {
                // Example with 3 rows: the worker reports 33, 66 and 100 percent.
                backgroundWorker1.ReportProgress(((i + 1) * 100) / dt.Rows.Count);
                int item_id = Convert.ToInt32(dt.Rows[i]["f_item_id"]);
                DataTable dt_item = db.pSelect("select * from tbl_items where f_item_id =" + item_id);
                string name = dt.Rows[i]["f_item_name"].ToString();
                string code = dt.Rows[i]["f_item_symbol"].ToString();
                int f_store_id = Convert.ToInt32(dt.Rows[i]["f_store_id"]);
                string store = sc.getStoretName(f_store_id);
                int group_id = Convert.ToInt32(dt.Rows[i]["f_group_id"]);
                string groupname = gc.getGrouptName(group_id);
                int f_unit_id = 0;
                // Unit choice: modes 0 to 2 look for the unit whose f_default is the matching
                // default_list entry, with a fallback if that query finds no row.
                if (index_cbo == 0) {
                    try {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and f_default=@default"
                        , "@default", default_list[0], false).Rows[0][0]);
                    } catch (Exception ) {

                        // The Rows[0] access throws when no unit matches, so the catch falls back
                        // to the unit with rate 1. Modes 1 and 2 fall back to default_list[0]
                        // instead.
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_unit_rate=1").Rows[0][0]);
                    }
                } else if (index_cbo == 1) {
                    try {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + item_id + " and  f_default=@default"
                        , "@default", default_list[1], false).Rows[0][0]);
                    } catch (Exception ) {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and   f_default=@default"
                        , "@default", default_list[0], false).Rows[0][0]);
                    }
                } else if (index_cbo == 2) {
                    try {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id + " and  f_default=@default"
                        , "@default", default_list[2], false).Rows[0][0]);
                    } catch (Exception ) {
                        f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + item_id + " and f_default=@default",
                        "@default", default_list[0], false).Rows[0][0]);
                    }
                } else {
                    // Modes from 3 upward pick a unit by its position in the item's unit list:
                    // index_cbo 3 selects the first unit, 4 the second, and so on.
                    DataTable dt_count = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + item_id);
                    int id = Convert.ToInt32(dt_count.Rows[0][0]);
                    // The position is capped at the unit count. For example, index_cbo 7 with 3
                    // units gives 5, capped to 3, which selects the third unit.
                    int index = index_cbo - 2;
                    if (index > id) {
                        index = id;
                    }
                    f_unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + item_id).Rows[index - 1][0]);
                }
                string unit = uc.get_unit_name(f_unit_id);
                // The unit's rate converts base quantities into this unit and is also passed to
                // the price lookup.
                double rate = uc.get_unit_Rate(unit, item_id);
                int branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                int mandob_id = 0;
                try {
                    mandob_id = Convert.ToInt32(dt.Rows[i]["f_mandob_id"]); 
                } catch (Exception) {
                }

                double price = 0;
                // Each index 0–14 names the price column to read. Any other index leaves price at
                // 0, so that row's total is 0.
                switch (index_price) {
                    case 0:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_avg_price", rate);
                        break;
                    case 1:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_sell_price", rate);
                        break;
                    case 2:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_buy_price", rate);
                        break;
                    case 3:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_ngmla_price", rate);
                        break;

                    case 4:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_gmla_price", rate);
                        break;

                    case 5:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_export_price", rate);
                        break;
                    case 6:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_moaz_price", rate);
                        break;
                    case 7:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_last_price_buy", rate);
                        break;
                    case 8:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_last_price_buy_safi", rate);
                        break;
                    case 9:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_max_price_buy", rate);
                        break;
                    case 10:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_min_price_buy", rate);
                        break;
                    case 11:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_last_price_sell", rate);
                        break;
                    case 12:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_last_price_sell_safi", rate);
                        break;
                    case 13:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_max_price_sell", rate);
                        break;
                    case 14:
                        price = uc.get_one_prices(unit, item_id, curr_value_to, "f_min_price_sell", rate);
                        break;
                }

                // The batch quantity is the net of the two bill sums in get_count_now for this
                // item, store, branch and expiry date.
                DateTime dt_expire = Convert.ToDateTime(dt.Rows[i]["f_expire"]);
                double count = get_count_now(item_id, f_store_id, branch_id, dt_expire);

                // Example: 25 base units at rate 12 give 2.08 of this unit, and that rounded
                // figure is multiplied by the price to give the total.
                double count_unit = Math.Round(count / rate, 2);
                double total = count_unit * price;
                // Days left until expiry counted from midnight today; it is negative once the date
                // has passed and 0 on the day itself.
                double days = (dt_expire - DateTime.Today).TotalDays;
                list.Add(new Expire(name, code, groupname, unit, store,
                    dt_expire, count_unit, price, total, days));
            }
            stopWatch.Stop();
            // Stores the stopwatch reading in the form field ms once the loop has finished.
            ms = stopWatch.Elapsed.Milliseconds;
            return list;
        }

        /// <summary>
        /// Returns the sum from the first bill-type group minus the sum from the second, each
        /// summing (value + prize) * unit rate in base units, restricted to one item, store, branch
        /// and expiry date, and to bill dates between first_date and end_date.
        /// </summary>
        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id, DateTime expire) {
            double count = 0;
            double sell = 0;
            try {
                sell = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 " +
                    "or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id +
                    "and f_expire=@expire  and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            } catch (Exception) {
            }
            double buy = 0;

            try {
                buy = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 " +
                    "or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id +
                    "and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire, "@firstdate", first_date, "@enddate", end_date).Rows[0][0].ToString());
            } catch (Exception) {
            }
            // Example: a first sum of 40 and a second of 15 give 25. If only the second group has
            // bills, the result is negative.
            count = sell - buy;
            return count;
        }

        /// <summary>
        /// Walks the group tree depth first from parentId and adds every descendant group ID to
        /// resultID; parentId itself is not added.
        /// </summary>
        void PopulateTreeView(int parentId) {
            string q = "select * from tbl_groups where g_parent_id=" + parentId;
            DataTable dt = db.pSelect(q);
            foreach (DataRow r in dt.Rows) {
                int id = Convert.ToInt32((r["g_id"]).ToString());
                resultID.Add(id);
                // Each child's subtree is fully collected before the next sibling, so IDs appear
                // in depth-first order.
                PopulateTreeView(id); // recursive call
            }
        }
    }
}
