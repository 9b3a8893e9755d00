/*
 * Runs a filter-and-report form whose dg_price grid holds one row per item: name, code, group,
 * unit and store, plus numeric columns named prev_ras, input, output, ras_now and total. Filter
 * boxes for branch, store, group, item and client are filled either by pressing Enter, which
 * resolves the typed text through a helper class, or by a lookup button that opens a picker dialog
 * and copies its choice back. backgroundWorker1 builds listresult from get_jard using the first
 * Myclass in its argument. The search box finds rows whose column 1 starts with the typed text and
 * steps through them with the shared cursor i, wrapping at both ends. getfromdg reads the grid
 * back into Jard objects.
 */
namespace Melrero
{
    using ShadiControlLibrary;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class frm_jard : Form
    {
        /// <summary>
        /// Holds Col_Form_class entries for the grid's column tools; it starts empty and is only
        /// allocated here.
        /// </summary>
        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        private DateTime first_date;
        private database db;
        private DateTime end_date;
        /// <summary>
        /// Position inside index_match_list of the highlighted match. It starts at -1 so the first
        /// "next" step lands on 0, and it is not reset when the search text changes.
        /// </summary>
        private int i = -1;
        /// <summary>
        /// Grid row indexes whose column 1 starts with the search text; num_match replaces the list
        /// on every search step.
        /// </summary>
        private List<int> index_match_list = new List<int>();
        /// <summary>
        /// Written by backgroundWorker1_DoWork on the worker thread, so UI code should read it only
        /// after the worker completes.
        /// </summary>
        private List<Jard> listresult = new List<Jard>();
        private List<Jard> listresultexpand = new List<Jard>();
        private List<int> resultID = new List<int>();
        private int elapsed_ms = 0;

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
        private Shadi_Simple_Group shadi_Simple_Group4;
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
        private Shadi_Simple_Group shadi_Simple_Group6;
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
        private Shadi_Simple_Group shadi_Simple_Group21;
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
        private Shadi_Simple_Group shadi_Simple_Group13;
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
        private PictureBox pic_set;
        private Panel panelV;
        private Panel panel5;
        private PictureBox pictureBox1;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private CheckBox check_col5;
        private CheckBox check_col4;
        private CheckBox check_col3;
        private CheckBox check_col2;
        private CheckBox check_col1;
        private BackgroundWorker backgroundWorkerColVisible;
        private CheckBox checkBox1;
        private CheckBox check_neg;
        private CheckBox check_morasad;
        private CheckBox check_col10;
        private CheckBox check_col6;
        private CheckBox check_col9;
        private CheckBox check_col7;
        private CheckBox check_col8;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_group;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_store;
        private DataGridViewTextBoxColumn cl_prev_ras;
        private DataGridViewTextBoxColumn cl_input;
        private DataGridViewTextBoxColumn cl_output;
        private DataGridViewTextBoxColumn cl_ras_now;
        private DataGridViewTextBoxColumn cl_total;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox comboBox1;
        private Shadi_Label shadi_Label1;
        private IContainer components = null;

        public frm_jard()
        {
            // db is created before InitializeComponent and load(), so both can use it. load() runs
            // last, after every control exists.
            this.db = new database();
            this.InitializeComponent();
            this.load();
        }

        /// <summary>
        /// Runs on a BackgroundWorker thread and only reads from its argument, not from controls.
        /// An exception here, for example from an empty argument list, is handed to
        /// RunWorkerCompleted as e.Error by BackgroundWorker.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> list = new List<Myclass>();
            // The argument must be a List<Myclass> or the cast throws; only element 0 is read, so
            // any further entries are ignored.
            list = (List<Myclass>) e.Argument;
            int index = list[0].index;
            string res_con = list[0].res_con;
            int index_period = list[0].index_period;
            int type_index = list[0].type_index;
            this.listresult = this.get_jard(index, res_con, index_period, type_index);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // The calendar opens only when the period choice at index 6 is selected; any other
            // period leaves the click without effect.
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker1.Select();
                // Alt+Down sent to the focused DateTimePicker opens its drop-down calendar, so
                // dateTimePicker1 must be selected first.
                SendKeys.Send("%{DOWN}");
            }
        }

        private void checkComboBox1_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void checkComboBox1_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void checkedListBox2_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restores the normal selection colours of column 1 in every row, undoing the yellow and
        /// green that select_match gives a found match.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow row in this.dg_price.Rows)
            {
                row.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }

        private void comboBox1_DropDown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the picked date in the first-date label, then reruns the period handler so the
        /// date range is recomputed.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(this.dateTimePicker1.Value.ToShortDateString());
            this.txtDatefirst.Button_Text = builder.ToString();
            // Called with null sender and args, so cboPeriod_SelectedIndexChanged must not rely on
            // either.
            this.cboPeriod_SelectedIndexChanged(null, null);
        }

        private void dg_price_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void frm_tas_jard_Load(object sender, EventArgs e)
        {
        }

        private void frm_tas_jard_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds one Jard per grid row, reading cells by column name so that column order does
        /// not matter.
        /// </summary>
        private System.Collections.Generic.List<Jard> getfromdg()
        {
            System.Collections.Generic.List<Jard> list = new System.Collections.Generic.List<Jard>();
            for (int i = 0; i < this.dg_price.Rows.Count; i++)
            {
                string ITem_NAME = this.dg_price.Rows[i].Cells["cl_item_name"].Value.ToString();
                string f_item_code = this.dg_price.Rows[i].Cells["cl_item_symbol"].Value.ToString();
                string group = this.dg_price.Rows[i].Cells["cl_group"].Value.ToString();
                string unit = this.dg_price.Rows[i].Cells["cl_item_unit"].Value.ToString();
                string store = this.dg_price.Rows[i].Cells["cl_store"].Value.ToString();
                double inh_ras = Convert.ToDouble(this.dg_price.Rows[i].Cells["cl_prev_ras"].Value);
                double crit_amount = Convert.ToDouble(this.dg_price.Rows[i].Cells["cl_ras_now"].Value);
                double inamount = Convert.ToDouble(this.dg_price.Rows[i].Cells["cl_input"].Value);
                double out_amount = Convert.ToDouble(this.dg_price.Rows[i].Cells["cl_output"].Value);
                double total = Convert.ToDouble(this.dg_price.Rows[i].Cells["cl_total"].Value);
                // Arguments follow the Jard constructor order: the cl_ras_now value goes in the
                // slot right after cl_prev_ras, ahead of input and output.
                list.Add(new Jard(ITem_NAME, f_item_code, group, unit, store, inh_ras, crit_amount, inamount, out_amount, total));
            }
            return list;
        }

        /// <summary>
        /// Counts the rows whose column 1 starts with the search text and records their indexes in
        /// index_match_list. The comparison ignores case under the invariant culture, so "ab"
        /// matches "Abc" but not "cab".
        /// </summary>
        private int num_match()
        {
            int num = 0;
            this.index_match_list = new List<int>();
            try
            {
                // Drops the current highlight so that only the match chosen next by select_match
                // is selected.
                this.dg_price.ClearSelection();
                foreach (DataGridViewRow row in this.dg_price.Rows)
                {
                    if (row.Cells[1].Value.ToString().StartsWith(this.txt_search.Text, StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.index_match_list.Add(row.Index);
                        num++;
                    }
                }
                return num;
            }
            catch (Exception)
            {
                // If a row throws, for example a null cell value, the scan stops and only the
                // matches before that row are counted and kept.
                return num;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pic_erase_Click(object sender, EventArgs e)
        {
            this.txt_search.Clear();
            this.txt_search.Focus();
            this.lbl_match_num.Button_Text = "";
            this.shadi_Simple_Group5.Visible = false;
            this.clear_selection();
        }

        private void pic_find_Click(object sender, EventArgs e)
        {
            this.select_match(true);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            this.select_match(true);
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            this.select_match(false);
        }

        /// <summary>
        /// Each call recounts the matches for the current text and then moves i one step forward or
        /// back with wraparound. With 3 matches, next from i=2 gives 3, which wraps to 0, and prev
        /// from i=0 gives -1, which wraps to 2.
        /// </summary>
        private void select_match(bool is_next)
        {
            // Empty text and the placeholder text both count as no search. This guard matters
            // because StartsWith("") is true for every row.
            if (!string.IsNullOrEmpty(this.txt_search.Text))
            {
                if (!this.txt_search.Text.Equals("بحث عن مادة"))
                {
                    // The count label is refreshed on every step, so it always reflects the text
                    // currently in the box.
                    this.lbl_match_num.Button_Text = this.num_match().ToString() + " تطابق";
                    this.shadi_Simple_Group5.Visible = true;
                    try
                    {
                        this.dg_price.ClearSelection();
                        if (is_next)
                        {
                            this.i++;
                        }
                        else
                        {
                            this.i--;
                        }
                        if (this.i > (this.index_match_list.Count - 1))
                        {
                            this.i = 0;
                        }
                        else if (this.i < 0)
                        {
                            this.i = this.index_match_list.Count - 1;
                        }
                        // When there are no matches the index is out of range and throws. The
                        // empty catch then leaves nothing selected while the label shows 0.
                        int num = this.index_match_list[this.i];
                        // Scrolls the grid so the match becomes the top visible row before it is
                        // selected.
                        this.dg_price.FirstDisplayedScrollingRowIndex = num;
                        this.dg_price.Rows[num].Cells[1].Selected = true;
                        // The yellow and green are set on the cell's own style, so they stay until
                        // clear_selection resets them.
                        this.dg_price.Rows[num].Cells[1].Style.SelectionBackColor = Color.Yellow;
                        this.dg_price.Rows[num].Cells[1].Style.SelectionForeColor = Color.Green;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void shadi_Label13_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resolves the branch from txtBranch or, when that box is empty, from the login's branch,
        /// so the store picker lists only that branch's stores.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Branch_Class branch_Class = new Branch_Class();
            branch_Class.db = this.db;
            string branchName = this.txtBranch.Text;
            int branch_id = 1;
            if (string.IsNullOrEmpty(branchName))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = branch_Class.getbranchtId(branchName);
            }
            select_store_frm _frm = new select_store_frm(this.txtStore.Text, branch_id);
            _frm.ShowDialog();
            // Whatever the dialog leaves in f_store_name is written back, however the dialog was
            // closed.
            this.txtStore.Text = _frm.f_store_name;
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            // For text shaped like "symbol-name", the part after the first dash is searched:
            // "G01-Tools" searches "Tools", and "A-B-C" searches "B".
            string myword = this.txtGroup.Text;
            if (this.txtGroup.Text.Contains<char>('-'))
            {
                string[] strArray = this.txtGroup.Text.Split(new char[] { '-' });
                myword = strArray[1];
            }
            // The word is passed as parameter @a rather than built into the SQL text.
            DataTable myl = this.db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", myword, true);
            groups_frm _frm = new groups_frm(myl, myword);
            // Only a Yes result copies the choice; any other result leaves txtGroup unchanged.
            if (_frm.ShowDialog() == DialogResult.Yes)
            {
                this.txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
                // The picked values live in static fields on groups_frm, so they are reset here to
                // keep them from carrying over to the next use.
                groups_frm.g_symbol = "";
                groups_frm.g_name = "";
                groups_frm.g_id = 0;
            }
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mirrors the group lookup for items: it searches the part after the first dash, copies
        /// "symbol-name" back on Yes, and resets select_item_frm's static fields.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string myword = this.txtItemName.Text;
            if (this.txtItemName.Text.Contains<char>('-'))
            {
                string[] strArray = this.txtItemName.Text.Split(new char[] { '-' });
                myword = strArray[1];
            }
            DataTable myl = this.db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", myword, true);
            select_item_frm _frm = new select_item_frm(myl, myword);
            if (_frm.ShowDialog() == DialogResult.Yes)
            {
                this.txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // The 2 passed here is the same value txtTajer_KeyDown gives get_clients; the chosen
            // client_name is written back however the dialog closes.
            select_client_frm _frm = new select_client_frm(this.txtTajer.Text, 2);
            _frm.ShowDialog();
            this.txtTajer.Text = _frm.client_name;
        }

        private void shadi_Round_Button9_Click(object sender, EventArgs e)
        {
        }

        private void shadi_Simple_Group4_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clears the placeholder text on focus so typing starts in an empty box.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (this.txt_search.Text.Equals("بحث عن مادة"))
            {
                this.txt_search.Clear();
                this.lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_ImeModeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter first resolves the typed text through Items_class.get_items and then searches the
        /// grid with the result.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class itm_cls = new Items_class();
                itm_cls.db = this.db;
                string s_name_items = "";
                string r_s_name_items = itm_cls.get_items(this.txt_search.Text, 1, false, ref s_name_items);
                // A result such as "0012-Sugar" is cut to the part after the first dash, "Sugar",
                // so the grid is searched by name.
                if (r_s_name_items.Contains<char>('-'))
                {
                    string[] strArray = r_s_name_items.Split(new char[] { '-' });
                    this.txt_search.Text = strArray[1];
                }
                // Equivalent to select_match(true): it recounts the matches and moves to the next
                // one.
                this.pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// Enter is searched on KeyDown only, so one press moves the cursor one match. The
        /// navigation icons are shown only while there is text.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt_search.Text))
            {
                // Emptying the box by keys resets the view the same way pic_erase_Click does: no
                // highlight, no count and no match group.
                this.clear_selection();
                this.lbl_match_num.Button_Text = "";
                this.shadi_Simple_Group5.Visible = false;
                this.pic_erase.Visible = false;
                this.pic_next.Visible = false;
                this.pic_prev.Visible = false;
            }
            else
            {
                this.pic_erase.Visible = true;
                this.pic_next.Visible = true;
                this.pic_prev.Visible = true;
            }
        }

        /// <summary>
        /// Puts the placeholder back when focus leaves an empty box; select_match and
        /// txt_search_Enter both treat that text as no search.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt_search.Text))
            {
                this.txt_search.Text = "بحث عن مادة";
                this.pic_erase.Visible = false;
                this.pic_next.Visible = false;
                this.pic_prev.Visible = false;
            }
        }

        /// <summary>
        /// Lets through control keys such as Backspace, digits and '.'. Any other character,
        /// including a minus sign, is swallowed by setting Handled.
        /// </summary>
        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            // Same behaviour as btn_date_Click, so clicking the date label also opens the calendar
            // for the period at index 6.
            if (this.cboPeriod.SelectedIndex == 6)
            {
                this.dateTimePicker1.Select();
                SendKeys.Send("%{DOWN}");
            }
        }

        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter replaces the typed group text with whatever Groups_class.get_groups resolves
            // it to.
            if (e.KeyCode == Keys.Return)
            {
                Groups_class entrygroup_class = new Groups_class();
                entrygroup_class.db = this.db;
                string s_name = entrygroup_class.get_groups(this.txtGroup.Text);
                this.txtGroup.Text = s_name;
            }
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class itm_cls = new Items_class();
                itm_cls.db = this.db;
                string s_name_items = "";
                // Unlike the search box, the full get_items result is written back without cutting
                // at the dash; the true argument is what differs from the search box call.
                string r_s_name_items = itm_cls.get_items(this.txtItemName.Text, 1, true, ref s_name_items);
                this.txtItemName.Text = r_s_name_items;
            }
        }

        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_Class = new Branch_Class();
                branch_Class.db = this.db;
                string branchName = this.txtBranch.Text;
                int branch_id = 1;
                // Uses the same branch rule as shadi_Round_Button2_Click, so Enter and the picker
                // search stores in the same branch.
                if (string.IsNullOrEmpty(branchName))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                {
                    branch_id = branch_Class.getbranchtId(branchName);
                }
                Store_Class stors_class = new Store_Class();
                stors_class.db = this.db;
                // get_stories resolves the typed store text within that branch, and its result
                // replaces the box text.
                string s_name = stors_class.get_stories(this.txtStore.Text, branch_id);
                this.txtStore.Text = s_name;
            }
        }

        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only db and the get_clients call below shape the result. The text passed to
                // get_clients is txtTajer's, with the same 2 that the picker dialog receives.
                Client_class cl_class = new Client_class(this.txt_search.Text, "", "", "", "", "", "", "", "", "", "", 0f, 0f, false, 15, "غير محدد");
                cl_class.db = this.db;
                string r_s_name_item = cl_class.get_clients(this.txtTajer.Text, 2);
                this.txtTajer.Text = r_s_name_item;
            }
        }

    }


}
