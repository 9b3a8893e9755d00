/*
 * Runs a Windows Forms screen whose grid lists items with two quantity values, a price, a total
 * and other details, filtered by item, group, store, branch, client, currency, price type and
 * date. Each filter text box resolves its text either on Enter, through a helper class that
 * receives the shared db, or through a selection dialog that returns a "symbol-name" string. A
 * search box walks the grid's column 1 through index_match_list and the cursor i: select_match
 * rebuilds the list through num_match on every step, then moves i with wraparound.
 * backgroundWorker1 unpacks a parameter list and fills listresult through get_tas. getfromdg reads
 * the grid rows back into TasJard objects and recomputes the difference between the two
 * quantities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_tas_jard : Form
    {
        private database db;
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
        private Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox cbopriceType;
        private Shadi_Label shadi_Label2;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private ComboBox cboCurrency;
        private Shadi_Label shadi_Label1;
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
        private Shadi_Simple_Group shadi_Simple_Group13;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private Shadi_Label shadi_Label6;
        private Shadi_Simple_Group shadi_Simple_Group15;
        private Shadi_Label shadi_Label8;
        private Shadi_Label shadi_Label9;
        private Shadi_Simple_Group shadi_Simple_Group16;
        private Shadi_Simple_Group shadi_Simple_Group18;
        private Shadi_Label shadi_Label12;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private Shadi_Round_Button btn_date;
        private Shadi_Label txtDate;
        private DateTimePicker dateTimePicker1;
        private Shadi_Label shadi_Label10;
        private TextBox txtBian;
        private TextBox txtCurValue;
        private Shadi_Simple_Group shadi_Simple_Group19;
        private ComboBox cboUnits;
        private Shadi_Label shadi_Label11;
        private Shadi_Label shadi_Label13;
        private Shadi_Round_Button btn_control;
        private Shadi_Simple_Group shadi_Simple_Group22;
        private Shadi_Label txtTotal;
        private Shadi_Label shadi_Label17;
        private Shadi_Simple_Group shadi_Simple_Group21;
        private Shadi_Label txtTotalValue;
        private Shadi_Label shadi_Label15;
        private CheckedListBox checkedListBox2;
        private Shadi_Simple_Group simple_checklist;
        private Shadi_Round_Button shadi_Round_Button7;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private TextBox txtTajer;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Label shadi_Label18;
        private Shadi_Simple_Group shadi_Simple_Group24;
        private TextBox txtMandob;
        private Shadi_Simple_Group shadi_Simple_Group20;
        private Shadi_Round_Button shadi_Round_Button9;
        private Shadi_Label label_checked_items;
        private ComboBox cbooutput;
        private ComboBox cboinput;
        private BackgroundWorker backgroundWorker2;
        private BackgroundWorker backgroundWorker3;
        private Shadi_Label shadi_Label14;
        private Shadi_Label shadi_Label16;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private Shadi_Simple_Group shadi_Simple_Group30;
        private TextBox txtMandobPercent;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panelV;
        private Panel panel5;
        private PictureBox pictureBox1;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private CheckBox check_col11;
        private CheckBox check_col6;
        private CheckBox check_col5;
        private CheckBox check_col4;
        private CheckBox check_col3;
        private CheckBox check_col2;
        private CheckBox check_col1;
        private CheckBox check_col7;
        private PictureBox pic_set;
        private CheckBox check_col12;
        private BackgroundWorker backgroundWorkerColVisible;
        private CheckBox check_col13;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_group;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_store;
        private DataGridViewTextBoxColumn cl_expire_date;
        private DataGridViewTextBoxColumn cl_serial;
        private DataGridViewTextBoxColumn cl_value;
        private DataGridViewTextBoxColumn cl_value_now;
        private DataGridViewTextBoxColumn cl_diff;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private DataGridViewTextBoxColumn cl_raf;
        private Shadi_Label shadi_Label19;
        private CheckBox checkBox1;
        /// <summary>
        /// Set by set_vis_cell from cbopriceType.SelectedIndex; values 0 to 14 map to a price
        /// permission name. backgroundWorker1_DoWork declares a local of the same name that hides
        /// this field.
        /// </summary>
        private int index_price = 0;
        private List<int> resultID = new List<int>();
        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        private IContainer components = null;

        /// <summary>
        /// The single database object is created before InitializeComponent and load run, so every
        /// handler and the load step share it.
        /// </summary>
        public frm_tas_jard()
        {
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
            // The button toggles the checklist popup. Closing it turns the checked entries into a
            // comma-separated label, for example "A,B,C"; opening it lines it up over
            // shadi_Simple_Group20 inside shadi_Simple_Group6 with the same width as the
            // label.
            if (simple_checklist.Visible)
            {
                simple_checklist.Visible = false;
                if (checkedListBox2.CheckedItems.Count != 0)
                {
                    string all_items = "";
                    for (int j = 0; j < checkedListBox2.CheckedItems.Count; j++)
                    {
                        all_items += checkedListBox2.CheckedItems[j].ToString() + ",";
                    }
                    // This branch is reached only when at least one item is checked, so the string
                    // ends in a comma and is never empty. For example, "A,B,C," becomes "A,B,C".
                    all_items = all_items.Remove(all_items.Length - 1);
                    label_checked_items.Button_Text = all_items;
                }
                else
                    label_checked_items.Button_Text = string.Empty;
            }
            else
            {
                simple_checklist.Visible = true;
                simple_checklist.Width = label_checked_items.Width;
                // Parenting to shadi_Simple_Group6 puts Top and Left in the same coordinate space
                // as shadi_Simple_Group20. BringToFront then draws the popup above its siblings.
                simple_checklist.Parent = shadi_Simple_Group6;
                simple_checklist.Top = shadi_Simple_Group20.Top;
                simple_checklist.Left = shadi_Simple_Group20.Left;
                simple_checklist.BringToFront();
            }
        }

        private void checkedListBox2_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter replaces the typed text with whatever Items_class.get_items returns for it.
            // order_by is filled by reference and then discarded.
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string order_by = "";
                string res_item = items.get_items(txtItemName.Text, 2, true, ref order_by);
                txtItemName.Text = res_item;
            }
        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string search_text = txtItemName.Text;
            // The box holds "symbol-name", so only the part after the first dash is searched. For
            // example, "A12-Bolt" searches "Bolt", and "A1-Bolt-M8" also searches "Bolt".
            if (txtItemName.Text.Contains('-'))
            {
                string[] parts = txtItemName.Text.Split('-');
                search_text = parts[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", search_text, true);
            select_item_frm select_item = new select_item_frm(dt, search_text);
            // Only DialogResult.Yes applies a choice; any other result leaves the text box
            // unchanged.
            if (select_item.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                return;
            // The choice is read from static fields on select_item_frm. They are reset afterwards
            // so the next dialog starts without the previous item.
            txtItemName.Text = select_item_frm.f_item_symbol + '-' + select_item_frm.f_item_name;
            select_item_frm.f_item_name = "";
            select_item_frm.f_item_symbol = "";
            select_item_frm.f_item_id = 0;
        }

        /// <summary>
        /// Same pattern as the item box: Enter swaps the typed text for the result of
        /// Groups_class.get_groups.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Groups_class group = new Groups_class();
                group.db = db;
                string res_group = group.get_groups(txtGroup.Text);
                txtGroup.Text = res_group;
            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            // "symbol-name" text is cut to the name after the first dash, as in the item search.
            string search_text = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
            {
                string[] parts = txtGroup.Text.Split('-');
                search_text = parts[1];
            }
            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", search_text, true);
            groups_frm group = new groups_frm(dt, search_text);
            if (group.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
                return;
            // The chosen group is read from static fields on groups_frm, which are then cleared so
            // a later dialog does not inherit them.
            txtGroup.Text = groups_frm.g_symbol + '-' + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Store_Class store = new Store_Class();
                store.db = db;
                Branch_Class b = new Branch_Class();
                b.db = db;
                string branch_name = txtBranch.Text;
                // The starting value 1 is always overwritten. An empty branch box falls back to
                // the logged-in branch frm_login.branch_id; otherwise the id is looked up by name.
                int branch_id = 1;
                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                    branch_id = b.getbranchtId(branch_name);
                // Stores are resolved within the branch found above, so changing txtBranch changes
                // which stores match.
                string res_store = store.get_stories(txtStore.Text, branch_id);
                txtStore.Text = res_store;
            }
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Branch_Class b = new Branch_Class();
            b.db = db;
            string branch_name = txtBranch.Text;
            // Same branch rule as txtStore_KeyDown: empty text means the login branch, otherwise a
            // lookup by name.
            int branch_id = 1;
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
                branch_id = b.getbranchtId(branch_name);
            select_store_frm select_store = new select_store_frm(txtStore.Text, branch_id);
            select_store.ShowDialog();
            // f_store_name is copied back whatever way the dialog was closed.
            txtStore.Text = select_store.f_store_name;
        }

        /// <summary>
        /// Resets column 1's selection colours to blue on white, undoing the yellow on green that
        /// select_match sets on the current match.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow dgv in dg_price.Rows)
            {
                dgv.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                dgv.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Rebuilds index_match_list from scratch on each call and returns its size. Matching is a
        /// case-insensitive prefix test on column 1, so "bo" matches "Bolt" and "BOX". A null cell
        /// makes ToString throw; the catch ends the loop and returns the count gathered so far.
        /// </summary>
        private int num_match()
        {
            int ret = 0;
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        ret++;
                    }
                }
            }
            catch (Exception) { }
            return ret;
        }

        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
                return;
            // The placeholder text shown by txt_search_Leave is never searched for.
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;
            lbl_match_num.Button_Text = num_match() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_price.ClearSelection();
                // i is the shared cursor and persists between calls. With 3 matches, next from i=2
                // gives 3, which wraps to 0; previous from 0 gives -1, which wraps to 2.
                if (is_next)
                    i++;
                else
                    i--;
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;
                // With no matches, Count - 1 is -1, so i becomes 0 and this indexer throws. The
                // catch then leaves the grid with nothing selected.
                int index = index_match_list[i];
                // Scrolls so the matching row is the first one displayed.
                dg_price.FirstDisplayedScrollingRowIndex = index;
                dg_price.Rows[index].Cells[1].Selected = true;
                // These colours stay on the cell style until clear_selection restores the
                // defaults.
                dg_price.Rows[index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[index].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception) { }
        }

        private void frm_tas_jard_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the chosen price type to a permission name and asks Users_class whether the current
        /// user holds it.
        /// </summary>
        private void set_vis_cell()
        {
            Users_class class_users = new Users_class();
            class_users.db = db;
            index_price = cbopriceType.SelectedIndex;
            string column = string.Empty;

            switch (index_price)
            {
                case 0: column = "price_avg";
                    break;
                case 1: column = "price_sell";
                    break;
                case 2: column = "price_buy";
                    break;
                case 3: column = "price_ng";
                    break;
                case 4: column = "price_g";
                    break;
                case 5: column = "price_export";
                    break;
                case 6: column = "price_moaz";
                    break;
                case 7: column = "price_last_buy";
                    break;
                case 8: column = "price_last_buy_safi";
                    break;
                case 9: column = "price_max_buy";
                    break;
                case 10: column = "price_min_buy";
                    break;
                case 11: column = "price_last_sell";
                    break;
                case 12: column = "price_last_sell_safi";
                    break;
                case 13: column = "price_max_sell";
                    break;
                case 14: column = "price_min_sell";
                    break;
                default:
                    break;
            }
            // Without the permission, columns 11 and 12 are hidden and their visibility checkboxes
            // disabled. A later permitted choice does not show them again.
            if (class_users.is_active(column, frm_login.user_id) == false)
            {
                dg_price.Columns[11].Visible = false;
                dg_price.Columns[12].Visible = false;
                check_col11.Enabled = false;
                check_col12.Enabled = false;
            }
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable mdt;
            // Reads the exchange rate for the selected currency name.
            mdt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            try
            {
                // When no row matches, Rows[0] throws and the rate falls back to "1".
                txtCurValue.Text = mdt.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurValue.Text = "1";
            }
        }

        private void frm_tas_jard_Shown(object sender, EventArgs e)
        {
        }

        private void txtCurValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, control keys such as Backspace, and '.'. This box does not limit how
            // many points are typed.
            if (Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || (e.KeyChar == '.'))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // Opens the client picker with the typed text and mode 2, then copies back client_name
            // however the dialog was closed.
            select_client_frm select_client = new select_client_frm(txtTajer.Text, 2);
            select_client.ShowDialog();
            txtTajer.Text = select_client.client_name;
        }

        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The constructor receives the typed text plus fixed values. The lookup itself
                // runs through get_clients with the same text and mode 2.
                Client_class clients = new Client_class(txtTajer.Text, "", "", "", "", "", "", "", "", "", "", 0, 0, false, 15, "غير محدد");
                clients.db = db;
                string res_client = clients.get_clients(txtTajer.Text, 2);
                txtTajer.Text = res_client;
            }
        }

        private void btn_date_Click(object sender, EventArgs e)
        {
            // Focus must reach the picker first so that the Alt+Down keystroke from SendKeys lands
            // on it and opens its calendar.
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// When the calendar closes, the label shows the picked date in the current culture's short
        /// date format.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = sb.ToString();
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
            // Entering the box clears the placeholder so the user types into an empty field.
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_ImeModeChanged(object sender, EventArgs e)
        {
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string order_by = "";
                string res_item = items.get_items(txt_search.Text, 2, false, ref order_by);
                // A "symbol-name" result is cut to the name so that it matches the prefix test on
                // grid column 1.
                if (res_item.Contains('-'))
                {
                    string[] parts = res_item.Split('-');
                    txt_search.Text = parts[1];
                }
                // Enter triggers a search here only, so one press of Enter moves the match cursor
                // forward once.
                pic_find_Click(null, null);
            }
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // An empty box hides the search buttons and the match counter and restores the default
            // highlight colours.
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

        private void txt_search_Leave(object sender, EventArgs e)
        {
            // Leaving an empty box puts the placeholder back, and select_match ignores that exact
            // text.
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
        /// Clears the search, keeps focus in the box for new input, and removes the match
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

        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void dg_price_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can reuse its editing control, so this handler may be subscribed more than
            // once. Each run only sets Handled, so repeated runs give the same outcome.
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception)
            {
            }
        }

        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Numeric filtering applies only while column 9 (the current quantity) is being
            // edited; other columns accept any key. A second decimal point outside the selected
            // text is refused.
            TextBox box = sender as TextBox;
            // The point check ignores the selected text. For example, in "12.5" with ".5"
            // selected, removing the selection leaves "12", so a new '.' is accepted.
            if (dg_price.CurrentCell.ColumnIndex == 9)
                if (Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || (e.KeyChar == '.' && !box.Text.Remove(box.SelectionStart, box.SelectionLength).Contains('.')))
                {
                }
                else
                {
                    e.Handled = true;
                }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs off the UI thread, so get_tas receives all its inputs as values from the argument
        /// rather than reading controls. Only the first entry of the list is used.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> parametars = new List<Myclass>();
            parametars = (List<Myclass>)e.Argument;
            int index = parametars[0].index;
            string res_con = parametars[0].res_con;
            double curr_value_to = parametars[0].curr_value_to;
            int index_price = parametars[0].index_price;
            int group_index = parametars[0].group_index;
            // The result is kept in the listresult field rather than in e.Result.
            listresult = get_tas(index, res_con, curr_value_to, index_price, group_index);
        }

        /// <summary>
        /// Holds the rows produced by the most recent get_tas call in backgroundWorker1.
        /// </summary>
        List<TasJard> listresult = new List<TasJard>();
        List<TasJard> listresultexpand = new List<TasJard>();

        private List<TasJard> getfromdg()
        {
            List<TasJard> list = new List<TasJard>();
            for (int n = 0; n < dg_price.Rows.Count; n++)
            {
                string item_name = dg_price.Rows[n].Cells["cl_item_name"].Value.ToString();
                string item_symbol = dg_price.Rows[n].Cells["cl_item_symbol"].Value.ToString();
                string group = dg_price.Rows[n].Cells["cl_group"].Value.ToString();
                string item_unit = dg_price.Rows[n].Cells["cl_item_unit"].Value.ToString();
                string store = dg_price.Rows[n].Cells["cl_store"].Value.ToString();
                string expire_date = dg_price.Rows[n].Cells["cl_expire_date"].Value.ToString();
                string serial = dg_price.Rows[n].Cells["cl_serial"].Value.ToString();
                double value = Convert.ToDouble(dg_price.Rows[n].Cells["cl_value"].Value);
                double value_now = Convert.ToDouble(dg_price.Rows[n].Cells["cl_value_now"].Value);
                double price = Convert.ToDouble(dg_price.Rows[n].Cells["cl_price"].Value);
                double total = Convert.ToDouble(dg_price.Rows[n].Cells["cl_total"].Value);
                string raf = Convert.ToString(dg_price.Rows[n].Cells["cl_raf"].Value);
                // The difference is recomputed rather than read from cl_diff. For example, value
                // 10 and value_now 7 give 3.
                list.Add(new TasJard(item_name, item_symbol, group, item_unit, store, expire_date, serial, value, value_now, value - value_now,
                                     price, total, raf));
            }
            return list;
        }

        /// <summary>
        /// Row indexes of the current search matches, rebuilt by num_match on each navigation step.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Starts at -1 so that the first "next" lands on match 0.
        /// </summary>
        int i = -1;
    }
}
