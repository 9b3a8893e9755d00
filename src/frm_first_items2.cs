/*
 * Builds a report of items that appear on bills of type 3, with one row per item, store, branch
 * and f_mandob_id, and lets the user set filters and search the resulting grid. Filter text boxes
 * for item, group, store and client are resolved either by pressing Enter, which calls a lookup
 * class, or by a picker dialog whose selection is copied back into the box. The report itself is
 * produced on backgroundWorker1, which unpacks a Myclass argument and calls get_jard; get_jard
 * queries the bills, picks a unit and a price per row, and stores the rows in listresult. The
 * search box scans dg_price by name prefix, keeping the matching row indexes in index_match_list
 * and a cursor i that cycles through them.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Linq.Expressions;
using System.Linq;
namespace Melrero
{
    public partial class frm_first_items2 : Form
    {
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
        private TextBox txtTajer;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Label shadi_Label18;
        private Shadi_Simple_Group shadi_Simple_Group24;
        private TextBox txtMandob;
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
        private TabPage tabPage2;
        private Panel panel3;
        private BackgroundWorker backgroundWorkerColVisible;
        private Panel panelV;
        private Panel panel5;
        private PictureBox pictureBox1;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private CheckBox check_col8;
        private CheckBox check_col9;
        private CheckBox check_col6;
        private CheckBox check_col5;
        private CheckBox check_col4;
        private CheckBox check_col3;
        private CheckBox check_col2;
        private CheckBox check_col1;
        private CheckBox check_col7;
        private PictureBox pic_set;
        private CheckBox checkAllBranch;
        private CheckBox check_morasad;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_group;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_store;
        private DataGridViewTextBoxColumn cl_count;
        private DataGridViewTextBoxColumn cl_value;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private IContainer components = null;

        /// <summary>
        /// Written on the worker thread by backgroundWorker1_DoWork; each run replaces the whole
        /// list rather than appending to it.
        /// </summary>
        List<Firstitems> listresult = new List<Firstitems>();
        List<Firstitems> listresultexpand = new List<Firstitems>();
        /// <summary>
        /// Row indexes in dg_price whose item name starts with the search text; num_match rebuilds
        /// it on every search step, and select_match reads it.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Cursor into index_match_list, starting at -1 so that the first "next" step lands on
        /// index 0. It keeps its value across searches and is pulled back into range by the
        /// wrap-around in select_match.
        /// </summary>
        int i = -1;
      
        List<int> resultID = new List<int>();
        int index_price = 0;
        public string branch { get; set; }
        public bool is_all_branch { get; set; }
        public int currindex { get; set; }
        public int pricindex { get; set; }
        public int periodindex { get; set; }
        public bool is_mor { get; set; }
        public bool is_neg { get; set; }
        private DateTime first_date;
        private DateTime end_date;
        database db;
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        /// <summary>
        /// Stores every report option before anything else runs, and creates db before
        /// InitializeComponent and load(), so any handler or load step that uses db finds it
        /// already set.
        /// </summary>
        public frm_first_items2(string branch, bool is_all_branch, int currindex, int pricindex, int periodindex, bool is_mor, bool is_neg)
        {
            this.is_all_branch = is_all_branch;
            this.branch = branch;
            this.currindex = currindex;
            this.pricindex = pricindex;
            this.periodindex = periodindex;
            this.is_mor = is_mor;
            this.is_neg = is_neg;
            db = new database();
            InitializeComponent();
            load();
        }

        private void checkComboBox1_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }


        private void comboBox1_DropDown(object sender, EventArgs e)
        {

        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {

        }

        private void checkComboBox1_DropDownClosed(object sender, EventArgs e)
        {

        }

        private void shadi_Label13_Click(object sender, EventArgs e)
        {

        }

        private void shadi_Simple_Group4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void shadi_Round_Button9_Click(object sender, EventArgs e)
        {

        }

        private void checkedListBox2_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, replaces the typed text with whatever Items_class.get_items resolves it to.
        /// Here the third argument is true; the search box passes false instead. items_days_num is
        /// filled by reference but is not used afterwards.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class i_cl = new Items_class();
                i_cl.db = db;
                string items_days_num = "";
                string itm_name = i_cl.get_items(txtItemName.Text, 1 , true, ref items_days_num);
                txtItemName.Text = itm_name;
            }
        }

        /// <summary>
        /// Opens the item picker with the name part of the box. For "12-Bolt", Split('-')[1] gives
        /// "Bolt"; for "A-B-C" only "B" is kept, and text without a dash is passed through whole.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string item_name = txtItemName.Text;
            if (txtItemName.Text.Contains('-'))
            {
                string[] t_val = txtItemName.Text.Split('-');
                item_name = t_val[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", item_name, true);
            select_item_frm nf = new select_item_frm(dt, item_name);
            DialogResult drl = nf.ShowDialog();
            // Anything other than Yes, for example closing the dialog, leaves the box unchanged.
            if (drl != DialogResult.Yes) return;
            // The picker returns its choice through static fields. They are read here and then
            // reset, so the next dialog, or another form, does not see this selection left over.
            txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
            select_item_frm.f_item_name = "";
            select_item_frm.f_item_symbol = "";
            select_item_frm.f_item_id = 0;
        }

        /// <summary>
        /// On Enter, resolves the typed group text through Groups_class.get_groups and writes the
        /// result back.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Groups_class g_cl = new Groups_class();
                g_cl.db = db;
                 string gn = g_cl.get_groups(txtGroup.Text);
                txtGroup.Text = gn;
            }
        }

        /// <summary>
        /// Group picker, working the same way as the item picker: it sends the part after the first
        /// dash, accepts only a Yes result, then clears the static selection fields on groups_frm.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string g_name = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
            {
                string[] t_val = txtGroup.Text.Split('-');
                g_name = t_val[1];
            }
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", g_name, true);
            groups_frm nf = new groups_frm(dt, g_name);
            DialogResult drl = nf.ShowDialog();
            if (drl != DialogResult.Yes) return;
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;

        }

        /// <summary>
        /// On Enter, resolves the store text within one branch. An empty branch box falls back to
        /// the logged-in branch; otherwise the branch id is looked up by the name in txtBranch.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Store_Class store = new Store_Class();
                store.db = db;
                Branch_Class branchc = new Branch_Class();
                branchc.db = db;
                 string store_name = txtBranch.Text;
                 // The initial value of 1 is always overwritten by one of the two branches below.
                 int f_branch_id = 1;
                if (String.IsNullOrEmpty(store_name))
                {
                    f_branch_id = frm_login.branch_id;
                }
                else
                    f_branch_id = branchc.getbranchtId(store_name);
                 string store_disply_name = store.get_stories(txtStore.Text, f_branch_id);
                txtStore.Text = store_disply_name;
            }
        }

        /// <summary>
        /// Resolves the branch the same way as txtStore_KeyDown, then opens the store picker for
        /// that branch.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Branch_Class branchc = new Branch_Class();
            branchc.db = db;
            string store_name = txtBranch.Text;
            int f_branch_id = 1;
            if (String.IsNullOrEmpty(store_name))
            {
                f_branch_id = frm_login.branch_id;
            }
            else
                f_branch_id = branchc.getbranchtId(store_name);
            select_store_frm nf = new select_store_frm(txtStore.Text, f_branch_id);
            // The dialog result is ignored, so txtStore always takes nf.f_store_name, whatever it
            // holds once the dialog closes.
            nf.ShowDialog();
            txtStore.Text = nf.f_store_name;
        }
        /// <summary>
        /// Resets the name-column selection colours on every row, undoing the yellow and green
        /// highlight that select_match applies. The style stays set on each cell, so it must be
        /// reset explicitly.
        /// </summary>
        void clear_selection()
        {
            foreach (DataGridViewRow item in dg_price.Rows)
            {
                item.Cells["cl_item_name"].Style.SelectionBackColor = Color.MediumSlateBlue;
                item.Cells["cl_item_name"].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Counts rows whose item name starts with the search text, ignoring case and using
        /// invariant culture. For "ba", "Bar" and "bat" match but "Abacus" does not. Match indexes
        /// are recorded in grid order.
        /// </summary>
        int num_match()
        {
            int count = 0;
            // A fresh list each call, so matches from an earlier search never mix with the current
            // ones.
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    // A row with a null name cell throws here. The catch then ends the scan, and
                    // only the matches found before that row are counted.
                    if (row.Cells["cl_item_name"].Value.ToString().StartsWith(txt_search.Text, true, CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        count++;
                    }
                }
            }
            catch (Exception)
            {

            }
            return count;
        }

        /// <summary>
        /// Moves to the next or previous match and highlights it. Matches are recounted on every
        /// call, so edits to the grid or to the search text are picked up.
        /// </summary>
        void select_match(bool is_next)
        {
            if (String.IsNullOrEmpty(txt_search.Text)) return;
            // Ignores the placeholder text that txt_search_Leave puts into an empty box, so the
            // prompt itself is never searched for.
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();
                if (is_next)
                    i++;
                else
                    i--;
                // Wraps at both ends. With 3 matches, "next" from i=2 gives 3, which wraps to 0,
                // and "prev" from 0 gives -1, which wraps to 2. If an older search left i=5 and
                // there are now 2 matches, "next" gives 6, which wraps to 0.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;
                // With no matches, i becomes 0 and this index throws. The catch below leaves the
                // grid with no selection while the label shows the zero count.
                int index = index_match_list[i];
                // Scrolls so that the matched row becomes the first visible row.
                dg_price.FirstDisplayedScrollingRowIndex = index;
                dg_price.Rows[index].Cells["cl_item_name"].Selected = true;
                dg_price.Rows[index].Cells["cl_item_name"].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells["cl_item_name"].Style.SelectionForeColor = Color.Green;

            }
            catch (Exception w)
            {

            }
        }

        private void frm_tas_jard_Load(object sender, EventArgs e)
        {

        }

        private void frm_tas_jard_Shown(object sender, EventArgs e)
        {

        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Opens the client picker seeded with the current text and 1. The dialog result is
        /// ignored, so txtTajer always takes n.client_name.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm n = new select_client_frm(txtTajer.Text, 1);
            n.ShowDialog();
            txtTajer.Text = n.client_name;
        }

        /// <summary>
        /// On Enter, resolves the typed client text through Client_class.get_clients with the same
        /// second argument, 1.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class c = new Client_class();
                c.db = db;
                string nm = c.get_clients(txtTajer.Text, 1);
                txtTajer.Text = nm;
            }
        }

        /// <summary>
        /// Only when cboPeriod is on entry 6 does clicking open the date picker. It focuses
        /// dateTimePicker1 and sends Alt+Down, which drops the calendar open. For any other period
        /// the click does nothing.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6) return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// After a date is chosen, shows it in short date form on the label, then re-runs the
        /// period change handler with null arguments so the period logic sees the new date.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = s.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Clears the placeholder when the box gains focus, so the user types into an empty box.
        /// Real search text is left as it is.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_ImeModeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, resolves the text through get_items with false as the third argument. If the
        /// result has the "symbol-name" form, only the part after the first dash is kept, so the
        /// text can prefix-match cl_item_name values. Then the first match is selected.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class i_cl = new Items_class();
                i_cl.db = db;
                string items_days_num = "";
                string itm_name = i_cl.get_items(txt_search.Text, 1, false, ref items_days_num);
                if (itm_name.Contains('-'))
                {
                    string[] t_val = itm_name.Split('-');
                    txt_search.Text = t_val[1];
                }
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Shows the erase, next and previous icons only while the box has text. Emptying it also
        /// removes highlights and hides the match counter group.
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
        /// Puts the placeholder back when focus leaves an empty box. select_match and
        /// txt_search_Enter both test for this exact text.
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

        /// <summary>
        /// Clears the search, returns focus to the box and removes highlights. It hides the counter
        /// group but leaves the arrows visible until the next KeyUp.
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
        /// Find behaves the same as "next", advancing the cursor one match each press.
        /// </summary>
        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void dg_price_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the first Myclass in the argument list is read; any further elements are ignored.
        /// get_jard calls ReportProgress, so backgroundWorker1 must have WorkerReportsProgress
        /// enabled, or that call throws.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> list = new List<Myclass>();
            list = (List<Myclass>)e.Argument;
            int index = list[0].index;
            string res_con = list[0].res_con;
            int index_period = list[0].index_period;
            int index_price = list[0].index_price;
            double curr_value_to = list[0].curr_value_to;
            // Replaces listresult wholesale with this run's rows.
            listresult = get_jard(index, res_con, index_period, index_price, curr_value_to);
        }


    



        /// <summary>
        /// Rebuilds report rows from the grid's current cells, in display order, using the same
        /// argument order as the Firstitems constructor. A null text cell throws on ToString, while
        /// a null numeric cell converts to 0.
        /// </summary>
        private List<Firstitems> getfromdg()
        {
            List<Firstitems> list = new List<Firstitems>();
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                string f_item_name = dg_price.Rows[i].Cells["cl_item_name"].Value.ToString();
                string f_item_symbol = dg_price.Rows[i].Cells["cl_item_symbol"].Value.ToString();
                string f_group_name = dg_price.Rows[i].Cells["cl_group"].Value.ToString();
                string f_unit_name = dg_price.Rows[i].Cells["cl_item_unit"].Value.ToString();
                string f_store_name = dg_price.Rows[i].Cells["cl_store"].Value.ToString();
                double f_count = Convert.ToDouble(dg_price.Rows[i].Cells["cl_count"].Value);
                double f_unit_rate = Convert.ToDouble(dg_price.Rows[i].Cells["cl_value"].Value);
                double f_price = Convert.ToDouble(dg_price.Rows[i].Cells["cl_price"].Value);
                double f_total = Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);
                list.Add((new Firstitems(f_item_name, f_item_symbol, f_group_name, f_unit_name, f_store_name, f_count, f_unit_rate, f_price, f_total)));
            }
            return list;

        }

        /// <summary>
        /// Produces one report row per grouped bill row. index_cbo picks the display unit,
        /// index_price picks the price column, and curr_value_to is passed on to the price lookup.
        /// Each row's stock count comes from get_count_now.
        /// </summary>
        private List<Firstitems> get_jard(int index_cbo, string res_con, int index_period, int index_price, double curr_value_to)
        {
            List<Firstitems> reslist = new List<Firstitems>();
            // Three f_default labels for tbl_units. Entry 0 is also the fallback when the label
            // for index_cbo 1 or 2 finds no unit.
            List<string> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
            Units_class u = new Units_class();
            u.db = db;
            Groups_class g = new Groups_class();
            g.db = db;
            Store_Class s = new Store_Class();
            s.db = db;
            Currency_Class c = new Currency_Class();
            c.db = db;
            DataTable dt;
            string s_i = "";

            // res_con is placed straight after the FROM clause and is followed by " and", so it
            // must already start a WHERE clause. For example, "where f_branch_id=2" becomes "...
            // where f_branch_id=2 and (f_bill_type=3) group by ...". Grouping gives one row per
            // item, store, branch and f_mandob_id combination.
            s_i = "select f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id " +
           "from bills_view " + res_con + "  and  ( f_bill_type=3 )  group by  f_item_id ,f_store_id,f_item_name,f_item_symbol,f_group_id,f_branch_id,f_mandob_id";
            dt = db.pSelect(s_i);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Reports whole-number percentages: with 4 rows it reports 25, 50, 75 and 100. An
                // empty result never reports and returns an empty list.
                backgroundWorker1.ReportProgress(((i + 1) * 100) / dt.Rows.Count);
                int f_item_id = Convert.ToInt32(dt.Rows[i]["f_item_id"]);
                // item_table is fetched for every row but not read afterwards.
                DataTable item_table = db.pSelect("select * from tbl_items where f_item_id =" + f_item_id);
                string f_item_name = dt.Rows[i]["f_item_name"].ToString();
                string f_item_symbol = dt.Rows[i]["f_item_symbol"].ToString();
                int store_id = Convert.ToInt32(dt.Rows[i]["f_store_id"]);
                string store_name = s.getStoretName(store_id);
                int group_id = Convert.ToInt32(dt.Rows[i]["f_group_id"]);
                string group_name = g.getGrouptName(group_id);
                int sub_unit = 0;

                // Entry 0 picks the unit marked with the first default label. If that lookup finds
                // no row, indexing Rows[0] throws and the unit with rate 1 is used instead.
                if (index_cbo == 0)
                {
                    try { sub_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", list[0], false).Rows[0][0]); }
                    catch (Exception w)
                    { sub_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_unit_rate=1").Rows[0][0]); }
                }
                else if (index_cbo == 1)
                {
                    try { sub_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id =" + f_item_id + " and  f_default=@default", "@default", list[1], false).Rows[0][0]); }
                    catch (Exception w)
                    { sub_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and   f_default=@default", "@default", list[0], false).Rows[0][0]); }
                }
                else if (index_cbo == 2)
                {
                    try { sub_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and  f_default=@default", "@default", list[2], false).Rows[0][0]); }
                    catch (Exception w)
                    { sub_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where  f_item_id=" + f_item_id + " and f_default=@default", "@default", list[0], false).Rows[0][0]); }
                }
                else
                {
                    // Entries 3 and up pick the nth unit by ascending f_unit_id, clamped to the
                    // item's unit count. index_cbo 5 gives unit_index 3; an item with 2 units
                    // clamps to 2 and reads Rows[1], its second unit.
                    DataTable dt_unit_num = db.pSelect("select count(f_unit_id)as countid from tbl_units where f_item_id=" + f_item_id);
                    int unit_num = Convert.ToInt32(dt_unit_num.Rows[0][0]);
                    int unit_index = index_cbo - 2;

                    if (unit_index > unit_num)
                    {
                        unit_index = unit_num;
                    }
                    sub_unit = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " order by f_unit_id ASC").Rows[unit_index - 1][0]);
                }
                string sub_unit_name = u.get_unit_name(sub_unit);
                // The rate of the chosen unit. It is used below both to convert the stock count
                // and to scale the price.
                double uni_val1 = u.get_unit_Rate(sub_unit_name, f_item_id);
                double count_f = 0;
                
                int f_branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                int f_mandob_id = 0;
               
                // A null or non-numeric f_mandob_id leaves 0 instead of stopping the run.
                try { f_mandob_id = Convert.ToInt32(dt.Rows[i]["f_mandob_id"]); }
                catch (Exception w) { }
                double count_d = 0;
           
                 
                // Returns one count and fills count_d by reference. The two values go into
                // different Firstitems arguments below.
                count_f = get_count_now(f_item_id, store_id, f_branch_id, f_mandob_id,ref count_d);
             

                // When check_morasad is ticked, combinations whose count_f is zero are left out of
                // the report.
                if (check_morasad.Checked && count_f == 0)
                {
                }
                else
                {

                    double price = 0;
                    // Each index from 0 to 14 reads a different price column through
                    // get_one_prices. Any other index leaves price at 0, which makes the row total
                    // 0.
                    switch (index_price)
                    {
                        case 0:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_avg_price", uni_val1);
                            break;
                        case 1:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_sell_price", uni_val1);
                            break;
                        case 2:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_buy_price", uni_val1);
                            break;
                        case 3:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_ngmla_price", uni_val1);
                            break;
                        case 4:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_gmla_price", uni_val1);
                            break;
                        case 5:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_export_price", uni_val1);
                            break;
                        case 6:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_moaz_price", uni_val1);
                            break;
                        case 7:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_last_price_buy", uni_val1);
                            break;
                        case 8:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_last_price_buy_safi", uni_val1);
                            break;
                        case 9:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_max_price_buy", uni_val1);
                            break;
                        case 10:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_min_price_buy", uni_val1);
                            break;
                        case 11:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_last_price_sell", uni_val1);
                            break;
                        case 12:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_last_price_sell_safi", uni_val1);
                            break;
                        case 13:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_max_price_sell", uni_val1);
                            break;
                        case 14:
                            price = u.get_one_prices(sub_unit_name, f_item_id, curr_value_to, "f_min_price_sell", uni_val1);
                            break;

                    }
                    // Converts the count into the chosen unit, rounded to 3 places: 25 with a unit
                    // rate of 12 gives 2.083, and the total is then 2.083 times the price.
                    double all_count = Math.Round(count_f / uni_val1, 3);
                    double total = all_count * price;
                    // count_d goes in the slot that getfromdg fills from cl_count, and all_count
                    // in the slot it fills from cl_value.
                    reslist.Add((new Firstitems(f_item_name, f_item_symbol, group_name, sub_unit_name, store_name, count_d , all_count, price, total)));
                }
            }
            return reslist;
        }
    }
}
