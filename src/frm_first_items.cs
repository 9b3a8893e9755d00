/*
 * Shows a report grid of items (name, symbol, group, unit, store, count, value, price, total) with
 * filter boxes for item, group, store, branch and client. Pressing Enter in a filter box resolves
 * its text through a lookup helper, and the buttons beside each box open a selection dialog. A
 * background worker passes a packed argument list to get_jard and keeps the rows in listresult.
 * getfromdg reads the grid back into Firstitems objects. The search box steps through matching
 * rows using a list of matching row indexes and a cursor that num_match and select_match share,
 * wrapping at both ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Melrero
{
    public partial class frm_first_items : Form
    {
        DateTime first_date, end_date;
        /// <summary>
        /// The one connection for this form, set in the constructor before any handler can run; it
        /// is handed to each lookup helper and used directly for the item and group queries.
        /// </summary>
        database db;
        private System.Windows.Forms.TextBox txtStore;
        private System.Windows.Forms.TextBox txtItemName;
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
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.TextBox txtGroup;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.ToolTip toolTip5;
        private System.Windows.Forms.ToolTip toolTip6;
        private System.Windows.Forms.ToolTip toolTip4;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.ToolTip tool_tip_next;
        private System.Windows.Forms.ToolStripMenuItem dgToolsToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menu_dg_tools;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private System.Windows.Forms.ComboBox cboUnits;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Label txtTotalValue;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group25;
        private System.Windows.Forms.TextBox txtTajer;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group24;
        private System.Windows.Forms.TextBox txtMandob;
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.ComboBox cbopriceType;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group16;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private System.Windows.Forms.CheckBox check_neg;
        private System.Windows.Forms.CheckBox check_morasad;
        private ShadiControlLibrary.Shadi_Label txtCurrArabic;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.TextBox txtBranch;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        private System.Windows.Forms.Panel panelV;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.CheckBox check_col9;
        private System.Windows.Forms.CheckBox check_col8;
        private System.Windows.Forms.CheckBox check_col7;
        private System.Windows.Forms.CheckBox check_col5;
        private System.Windows.Forms.CheckBox check_col4;
        private System.Windows.Forms.CheckBox check_col3;
        private System.Windows.Forms.CheckBox check_col2;
        private System.Windows.Forms.CheckBox check_col1;
        private System.Windows.Forms.PictureBox pic_set;
        private System.Windows.Forms.CheckBox checkAllBranch;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox check_col6;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_store;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        /// <summary>
        /// These properties hold the constructor arguments until the Load handler, which copies
        /// them onto the combos and check boxes when is_from_money is set.
        /// </summary>
        public bool is_from_money { get; set; }
        public string branch { get; set; }
        public bool is_all_branch { get; set; }
        public int currindex { get; set; }
        public int pricindex { get; set; }
        public int periodindex { get; set; }
        public bool is_mor { get; set; }
        public bool is_neg { get; set; }
        List<Firstitems> listresult = new List<Firstitems>();
        List<Firstitems> listresultexpand = new List<Firstitems>();

        /// <summary>
        /// Rebuilt by num_match on every search step, so it holds the grid row indexes that match
        /// the current search text and the current grid contents.
        /// </summary>
        List<Int32> index_match_list = new List<Int32>();
        /// <summary>
        /// The position of the search cursor within index_match_list. It starts at -1 so the first
        /// forward step lands on match 0, and it is not reset when the search text changes, so a
        /// new search continues from the old position (wrapped into range).
        /// </summary>
        Int32 i = -1;
        List<Int32> resultID = new List<int>();
        Int32 index_price = 0;

        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The arguments are stored before InitializeComponent so they are already set when the
        /// controls exist and the Load handler reads them; load() runs last, after both db and the
        /// controls are ready.
        /// </summary>
        public frm_first_items(bool is_from_money, string branch, bool is_all_branch, int currindex, int pricindex, int periodindex, bool is_mor, bool is_neg)
        {
            this.is_from_money = is_from_money;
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
        /// Enter replaces the typed text with whatever Items_class.get_items returns for it; the
        /// by-ref other_text is filled but not used here.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class c = new Items_class();
                c.db = db;
                string other_text = "";
                string res = c.get_items(txtItemName.Text, 1, true, ref other_text);

                txtItemName.Text = res;
            }
        }

        /// <summary>
        /// Opens the item picker filtered by name. Text in symbol-name form is cut to the part
        /// after the first dash, so "A12-Sugar" searches for "Sugar".
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string item_name = txtItemName.Text;
            if (txtItemName.Text.Contains('-'))
            {
                string[] parts = txtItemName.Text.Split('-');
                item_name = parts[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", item_name, true);

            select_item_frm frm = new select_item_frm(dt, item_name);
            DialogResult result = frm.ShowDialog();
            // Any result other than Yes, such as closing the dialog, leaves the box unchanged.
            if (result != DialogResult.Yes)
                return;


            // The picker returns its choice through static fields. They are reset right after use,
            // so a later dialog or lookup does not see this selection.
            txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
            select_item_frm.f_item_id = 0;
            select_item_frm.f_item_name = "";
            select_item_frm.f_item_symbol = "";
        }

        /// <summary>
        /// Same Enter lookup as the item box, resolved through Groups_class.get_groups.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                Groups_class c = new Groups_class();
                c.db = db;
                string res = c.get_groups(txtGroup.Text);

                txtGroup.Text = res;
            }
        }

        /// <summary>
        /// Group picker, same flow as the item picker: the text is cut after the first dash, only a
        /// Yes result is applied, and the static selection fields are reset afterwards.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string group_name = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
            {
                string[] parts = txtGroup.Text.Split('-');
                group_name = parts[1];
            }
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", group_name, true);
            
            groups_frm frm = new groups_frm(dt, group_name);
            DialogResult result = frm.ShowDialog();
            if (result != DialogResult.Yes)
                return;

                    txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
                    groups_frm.g_id = 0;
                    groups_frm.g_name = "";
                    groups_frm.g_symbol = "";
            
        }

        /// <summary>
        /// Store names are resolved within one branch. An empty branch box means the logged-in
        /// branch (frm_login.branch_id); otherwise the branch name is turned into an id. The
        /// initial value 1 is overwritten on both paths.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Store_Class c = new Store_Class();
                c.db = db;
                Branch_Class b = new Branch_Class();
                b.db = db;
                string branch_str = txtBranch.Text;
                int branch = 1;
                if (string.IsNullOrEmpty(branch_str))
                {
                    branch = frm_login.branch_id;
                }
                else
                    branch = b.getbranchtId(branch_str);
                string res = c.get_stories(txtStore.Text, branch);

                txtStore.Text = res;
            }
        }

        /// <summary>
        /// Resolves the branch the same way as the store Enter lookup, then opens the store picker
        /// for that branch. The box always takes f_store_name, whatever way the dialog was closed.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Branch_Class b = new Branch_Class();
            b.db = db;
            string branch_str = txtBranch.Text;
            int branch = 1;
            if (string.IsNullOrEmpty(branch_str))
            {
                branch = frm_login.branch_id;
            }
            else
                branch = b.getbranchtId(branch_str);

            select_store_frm frm = new select_store_frm(txtStore.Text, branch);
            frm.ShowDialog();
            txtStore.Text = frm.f_store_name;
        }

        /// <summary>
        /// Undoes the yellow and green highlight that select_match puts on column 1 by setting
        /// every row's selection colours there back to slate blue on white.
        /// </summary>
        void clear_selection()
        {
            foreach (DataGridViewRow row in dg_price.Rows)
            {

                row.Cells[1].Style.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
                row.Cells[1].Style.SelectionForeColor = System.Drawing.Color.White;
            }
        }
       
        /// <summary>
        /// Counts the rows whose column 1 text starts with the search text, ignoring case with
        /// invariant rules, and records their indexes. For example, "su" matches "Sugar" and
        /// "SUNFLOWER" but not "Brown sugar". If a cell throws, such as on a null value, the scan
        /// stops and the count up to that row is returned.
        /// </summary>
        Int32 num_match()
        {

            int num = 0;
            index_match_list = new List<Int32>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        num++;
                    }
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Moves the search cursor one match forward or back and shows that row. The empty box and
        /// the placeholder text do nothing, and the matches are recounted on every call so that
        /// grid changes are picked up.
        /// </summary>
        void select_match(bool is_next)
        {

            if (string.IsNullOrEmpty(txt_search.Text))
                return;
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;
            // The label shows the fresh match count followed by a fixed suffix, and the group
            // holding it is made visible.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();
                if (is_next)
                    i++;
                else
                    i--;
                // The cursor wraps. With 3 matches, a forward step from 2 goes to 0 and a back
                // step from 0 goes to 2. With no matches, the index lookup below throws and is
                // caught, so nothing is selected.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                int index1 = index_match_list[i];
                // Scrolls the matched row to the top before selecting its cell, so the match is on
                // screen even in a long grid.
                dg_price.FirstDisplayedScrollingRowIndex = index1;
                dg_price.Rows[index1].Cells[1].Selected = true;
                // The colour is set on the cell's own style, so it remains after the cursor moves
                // on and shows again whenever that cell is selected, until clear_selection resets
                // it.
                dg_price.Rows[index1].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Yellow;
                dg_price.Rows[index1].Cells[1].Style.SelectionForeColor = System.Drawing.Color.Green;
            }
            catch (Exception)
            {
            }
        }
        


        #region---------screen control

      

        /// <summary>
        /// Only when opened with is_from_money does the form restore the currency, price type,
        /// period and option check boxes from the constructor values and run the preview straight
        /// away. Otherwise the controls keep their designer defaults.
        /// </summary>
        private void frm_tas_jard_Load(object sender, EventArgs e)
        {
            if (is_from_money)
            {
                cboCurrency.SelectedIndex = currindex;
                cbopriceType.SelectedIndex = pricindex;
                cboPeriod.SelectedIndex = periodindex;
                check_morasad.Checked = is_mor;
                check_neg.Checked = is_neg;
                checkAllBranch.Checked = is_all_branch;
                // With all branches checked, the branch box is cleared, and the store lookups then
                // fall back to the logged-in branch.
                if (is_all_branch)
                {
                    txtBranch.Clear();
                }
                else
                    txtBranch.Text = branch;
                btn_preview_Click(null,null);
            }

            

            
        }

        private void frm_tas_jard_Shown(object sender, EventArgs e)
        {
           

        }

       
       
        #endregion

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

       

        /// <summary>
        /// Opens the client picker with the typed text and the fixed argument 1, then copies
        /// client_name back into the box whatever way the picker closed.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm frm = new select_client_frm(txtTajer.Text, 1);
            frm.ShowDialog();
            txtTajer.Text = frm.client_name;
        }

        /// <summary>
        /// Enter resolves the typed client text through Client_class.get_clients with the same
        /// fixed argument 1 as the picker.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Enter)
            {
                Client_class c = new Client_class();
                c.db = db;
                string res = c.get_clients(txtTajer.Text, 1);

                txtTajer.Text = res;
            }
        }

        /// <summary>
        /// Opens the start date calendar only when the period combo is at index 6; at any other
        /// period the button does nothing. Focusing the picker and sending Alt+Down drops its
        /// calendar open.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Same behaviour as the date button, for clicks on the date label itself.
        /// </summary>
        private void txtDate_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex != 6)
                return;
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Once the calendar closes, the chosen date is shown in short date form, and the period
        /// handler is run again so it picks up the new date.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();

            cboPeriod_SelectedIndexChanged(null, null);


        }



        /// <summary>
        /// Clears the placeholder when the box gains focus, so typing starts from empty, and blanks
        /// the old match count.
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
        /// Enter resolves the text through Items_class.get_items with the flag set to false. A
        /// result in symbol-name form is cut to the name after the first dash, because num_match
        /// compares against column 1 text by prefix. The search then advances one match.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Items_class c = new Items_class();
                c.db = db;
                string other_text = "";
                string res = c.get_items(txt_search.Text, 1, false, ref other_text);
                if (res.Contains('-'))
                {
                    string[] parts = res.Split('-');
                    txt_search.Text = parts[1];
                }
                // Only KeyDown calls the find handler for Enter, so a single Enter press steps
                // forward once.
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Runs after every key. An empty box clears the highlight and hides the count and the
        /// arrows; any text shows the erase and arrow buttons again.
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
        /// Puts the placeholder back when the box is left empty. select_match recognises that exact
        /// text and ignores it.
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

        /// <summary>
        /// Empties the search, keeps focus in the box for new typing, and removes the count and any
        /// highlight.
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
        /// Finding is the same as stepping forward one match, so repeated clicks cycle through the
        /// matches.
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
        /// Runs on the worker thread. Only the first element of the Myclass list is read; its
        /// index, condition string, period, price index and currency rate are passed to get_jard,
        /// and the result replaces listresult.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<Myclass> args = (List<Myclass>)e.Argument;
            int index = args[0].index;
            string res_con = args[0].res_con;
            int index_period = args[0].index_period;
            int price_index = args[0].index_price;
            double curr_value_to = args[0].curr_value_to;
            listresult = get_jard(index, res_con, index_period, price_index, curr_value_to);
        }
        /// <summary>
        /// Builds one Firstitems per grid row, reading cells by column name rather than position.
        /// The symbol cell fills the second constructor argument, and count is passed before value
        /// even though value is read first. The loop's own i hides the search cursor field, so that
        /// field is left untouched.
        /// </summary>
        private List<Firstitems> getfromdg()
        {
            List<Firstitems> l = new List<Firstitems>();
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                
                string _title = (dg_price.Rows[i].Cells["cl_item_name"].Value).ToString();
                string _unit_name = (dg_price.Rows[i].Cells["cl_item_symbol"].Value).ToString(); 
                string _groupnam = (dg_price.Rows[i].Cells["cl_group"].Value).ToString(); 
                string _unit = (dg_price.Rows[i].Cells["cl_item_unit"].Value).ToString(); 
                string _storenam = (dg_price.Rows[i].Cells["cl_store"].Value).ToString(); 
                double _value = Convert.ToDouble(dg_price.Rows[i].Cells["cl_value"].Value); 
                double _count = Convert.ToDouble(dg_price.Rows[i].Cells["cl_count"].Value); 
                double _price= Convert.ToDouble(dg_price.Rows[i].Cells["cl_price"].Value); 
                double _total = Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);

               l.Add(new Firstitems(_title, _unit_name, _groupnam, _unit, _storenam, _count, _value, _price, _total));

            }

            return l;

        }

       
        
    }

   
}
