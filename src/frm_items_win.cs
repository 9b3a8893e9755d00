/*
 * Shows a profit report for items. The user filters it by item, group, store, client and branch,
 * picks a period and a price type, and sets a currency rate. Each lookup text box resolves its
 * typed text when Enter is pressed, and each round button opens a picker dialog that writes its
 * choice back into the box. The preview button checks permission, builds a SQL condition for each
 * filter, packs them with the period index, price index and rate into one Myclass, and starts
 * backgroundWorker1, whose DoWork stores get_win's result in listresult. A search box steps
 * through grid rows whose name cell starts with the typed text, using the shared cursor i and the
 * list index_match_list.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_items_win : Form
    {
        /// <summary>
        /// Report rows returned by get_win. The assignment happens in backgroundWorker1_DoWork, on
        /// the worker thread.
        /// </summary>
        List<WinItemsClass> listresult = new List<WinItemsClass>();
        /// <summary>
        /// Grid row indexes whose column 1 starts with the search text. num_match rebuilds this
        /// list on every search step.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Position in index_match_list of the current match. It starts at -1, so the first "next"
        /// step moves it to 0. It is kept between searches, and select_match wraps it into range.
        /// </summary>
        int i = -1;
        /// <summary>
        /// Ids of every descendant group of the chosen group, gathered by PopulateTreeView.
        /// btn_preview_Click resets the list before each fill.
        /// </summary>
        List<int> resultID = new List<int>();
        int ms = 0;

        List<Col_Form_class> listcoltools = new List<Col_Form_class>();

        private Shadi_Round_Button btn_date;
        private Shadi_Label shadi_Label9;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Label txtDateend;
        private DateTimePicker dateTimePicker2;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private Shadi_Label shadi_Label16;
        private Shadi_Round_Button shadi_Round_Button6;
        private Shadi_Round_Button shadi_Round_Button7;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private Shadi_Label shadi_Label19;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private TextBox txtClient;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private Shadi_Label txtDatefirst;
        private DateTimePicker dateTimePicker1;
        private Shadi_Label shadi_Label10;
        private Shadi_Label shadi_Label8;
        private Shadi_Simple_Group shadi_Simple_Group15;
        private ComboBox cboPeriod;
        private Shadi_Round_Button shadi_Round_Button3;
        private Shadi_Simple_Group shadi_Simple_Group11;
        private TextBox txtGroup;
        private TextBox txtItemName;
        private ToolTip toolTip5;
        private ToolTip toolTip4;
        private ToolTip toolTip3;
        private ImageList imageList1;
        private ToolTip tool_tip_find;
        private ToolTip toolTipmessage;
        private ToolTip tool_tip_clear;
        private ToolTip tool_tip_set;
        private ToolTip tool_tip_max;
        private TextBox txtStore;
        private ToolTip tool_tip_perv;
        private ContextMenuStrip menu_dg_tools;
        private ToolStripMenuItem dgToolsToolStripMenuItem;
        private ToolTip toolTip1;
        private BackgroundWorker backgroundWorker1;
        private ToolTip tool_tip_next;
        private Shadi_Label shadi_Label5;
        private PictureBox pic_next;
        private Shadi_Label lbl_match_num;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private NewProgressBar progressBar1;
        private Panel panel2;
        private PictureBox pic_max;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private PictureBox pic_prev;
        private PictureBox pic_erase;
        private PictureBox pic_find;
        private TextBox txt_search;
        private Shadi_Round_Button btn_print;
        private Shadi_Round_Button btn_close;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private DataGridView dg_price;
        private Shadi_Round_Button btn_preview;
        private Panel panel1;
        private Shadi_Label shadi_Label7;
        private PictureBox pictureBox2;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private TableLayoutPanel tableLayoutPanel1;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Round_Button shadi_Round_Button5;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private Shadi_Simple_Group shadi_Simple_Group10;
        private Shadi_Label shadi_Label3;
        private Shadi_Label shadi_Label4;
        private ToolTip toolTip2;
        private ToolTip toolTip6;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private ComboBox cbopriceType;
        private Shadi_Label shadi_Label2;
        private Shadi_Label shadi_Label6;
        private Shadi_Simple_Group shadi_Simple_Group16;
        private TextBox txtCurValue;
        private Shadi_Simple_Group shadi_Simple_Group18;
        private ComboBox cboCurrency;
        private Shadi_Label shadi_Label11;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private Shadi_Label shadi_Label20;
        private Shadi_Simple_Group shadi_Simple_Group22;
        private Shadi_Label txtWin;
        private Shadi_Label shadi_Label18;
        private Shadi_Label shadi_Label14;
        private Shadi_Simple_Group shadi_Simple_Group19;
        private Shadi_Label txtTotalCoast;
        private Shadi_Label shadi_Label12;
        private Shadi_Label txtCurrArabic;
        private Shadi_Simple_Group shadi_Simple_Group21;
        private Shadi_Label txtTotalSell;
        private Shadi_Label shadi_Label15;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_group;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_total_sell;
        private DataGridViewTextBoxColumn cl_coast_price;
        private DataGridViewTextBoxColumn cl_count_sell;
        private DataGridViewTextBoxColumn cl_total_coast;
        private DataGridViewTextBoxColumn cl_win;
        private DataGridViewTextBoxColumn cl_win_percent;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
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
        private IContainer components = null;

        /// <summary>
        /// Shared database helper. It is handed to every lookup class and used directly for the
        /// period, currency and picker queries.
        /// </summary>
        database db;
        /// <summary>
        /// Start of the chosen period. cboPeriod_SelectedIndexChanged sets it together with
        /// end_date.
        /// </summary>
        DateTime first_date;
        /// <summary>
        /// Exclusive end of the period. It is always the day after the last day shown in
        /// dateTimePicker2.
        /// </summary>
        DateTime end_date;

        public frm_items_win()
        {

            // The database is created before InitializeComponent and load() run, so any handler
            // fired during setup already finds db assigned.
            db = new database();

         
            InitializeComponent();
            load();
        }
        /// <summary>
        /// On Enter, asks Items_class.get_items to resolve the typed item text and replaces the box
        /// contents with the result.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class it = new Items_class();
                it.db = db;
                string result_ref = "";
                string result = it.get_items(txtItemName.Text, 1, true,ref result_ref);
                txtItemName.Text = result;
            }
        }

        /// <summary>
        /// Opens the item picker filtered by name. The box may hold "symbol-name", as written
        /// below, so only the part after the first dash is used as the name. For example,
        /// "A12-Sugar" searches for "Sugar".
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {

            
            string temp = txtItemName.Text;

            if (txtItemName.Text.Contains('-'))
            {
                string[] s = txtItemName.Text.Split('-');
                temp = s[1];
            }


            // The name is passed as the @a parameter of the LIKE query, not joined into the SQL
            // text.
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", temp, true);
            select_item_frm x = new select_item_frm(dt, temp);
            DialogResult xr = x.ShowDialog();

            if (xr == DialogResult.Yes)
            {
                // The picker returns its choice through static fields. After they are copied into
                // the box they are reset, so the next picker run does not start with a stale
                // selection.
                txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;

            }

        }


        /// <summary>
        /// On Enter, resolves the typed group text through Groups_class.get_groups and writes the
        /// result back.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Groups_class it = new Groups_class();
                it.db = db;
                string result = it.get_groups(txtGroup.Text);
                txtGroup.Text = result;
            }
        }

        /// <summary>
        /// Same flow as the item picker but for groups: it strips the "symbol-" prefix, queries
        /// tbl_groups by name, and then clears the static fields of groups_frm once they are read.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {

            
            string temp = txtGroup.Text;

            if (txtGroup.Text.Contains('-'))
            {
                string[] s = txtGroup.Text.Split('-');
                temp = s[1];
            }


            DataTable dt = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", temp, true);
            groups_frm x = new groups_frm(dt, temp);
            DialogResult xr = x.ShowDialog();

            if (xr == DialogResult.Yes)
            {
                txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
                groups_frm.g_symbol = "";
                groups_frm.g_name = "";
                groups_frm.g_id = 0;

            }

        }

        /// <summary>
        /// On Enter, resolves the store text within one branch. That is the branch named in
        /// txtBranch, or the logged-in branch when txtBranch is empty.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class br = new Branch_Class();
                br.db = db;

                string brancha = txtBranch.Text;
                int branch_id = 1;
                if (string.IsNullOrEmpty(brancha))
                    branch_id = frm_login.branch_id;
                else
                    branch_id = br.getbranchtId(brancha);

                Store_Class it = new Store_Class();
                it.db = db;


                string result = it.get_stories(txtStore.Text, branch_id);
                txtStore.Text = result;
            }
        }

        /// <summary>
        /// Opens the store picker limited to the same branch rule as txtStore_KeyDown and copies
        /// the chosen store name back. The box is overwritten even when the dialog is closed
        /// without a choice, with whatever f_store_name holds.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {

          
            Branch_Class br = new Branch_Class();
            br.db = db;

            string brancha = txtBranch.Text;
            int branch_id = 1;
            if (string.IsNullOrEmpty(brancha))
                branch_id = frm_login.branch_id;
            else
                branch_id = br.getbranchtId(brancha);

            select_store_frm x = new select_store_frm(txtStore.Text,branch_id);
            x.ShowDialog();
            txtStore.Text = x.f_store_name;
        }

        /// <summary>
        /// On Enter, resolves the client text through Client_class.get_clients with mode 2 and
        /// writes the result back.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class br = new Client_class();
                br.db = db;
              
                string result = br.get_clients(txtClient.Text,2);
                txtClient.Text = result;
            }
        }

        /// <summary>
        /// Opens the client picker with mode 2 and copies client_name back after the dialog closes,
        /// whatever the dialog result.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            
            select_client_frm x = new select_client_frm(txtClient.Text,2);
            x.ShowDialog();
            txtClient.Text = x.client_name;
        }

        /// <summary>
        /// On Enter, resolves the typed branch name through Branch_Class.get_branches. The store
        /// lookups and the preview read this box to choose a branch.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class br = new Branch_Class();
                br.db = db;
                string result = br.get_branches(txtBranch.Text);
                txtBranch.Text = result;
            }
        }

        /// <summary>
        /// Opens the branch picker and copies f_branch_name back after the dialog closes.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm x = new select_branch_frm(txtBranch.Text);
            x.ShowDialog();
            txtBranch.Text = x.f_branch_name;
        }

        private void frm_items_win_Load(object sender, EventArgs e)
        {





        }

        /// <summary>
        /// Sets first_date and end_date for the chosen period, with end_date exclusive, then shows
        /// the inclusive range in the two pickers and the two date labels. Indexes 0 and 1 are
        /// one-day periods, so both pickers show the same day.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 0)//اليوم
            {
              
                first_date= DateTime.Today;
                end_date= DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;

            }
            else if (cboPeriod.SelectedIndex == 1)//الامس
            {
                first_date= DateTime.Today.AddDays(-1);
                end_date= DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)//هذا الشهر
            {

                // Days to step back to reach the first of the month. For example, on 15 March this
                // is 14, and with 31 days in March end_date becomes today plus 17 days, which is 1
                // April, while dateTimePicker2 shows 31 March.
                int startDayOfTheMonth = DateTime.Today.Day - 1;

                int lastDayOfTheMonth = System.DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                 first_date= DateTime.Today.AddDays(-startDayOfTheMonth);
                 end_date= DateTime.Today.AddDays(lastDayOfTheMonth - startDayOfTheMonth);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);


            }
            else if (cboPeriod.SelectedIndex == 3)//هذا الريع
            {
                // Picks the quarter from the month. Months 1–3 map to January to April, and so on.
                // For October to December, end_date rolls into 1 January of the next year.
                int month = DateTime.Today.Month;
                if (month <= 3)
                {
                     first_date= new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);

                     end_date= new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                }
                else if (month <= 6 && month > 3)
                {
                     first_date= new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);

                     end_date= new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                }
                else if (month <= 9 && month > 6)
                {
                     first_date= new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);

                     end_date= new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (month <= 12 && month > 9)
                {
                     first_date= new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);

                     end_date= new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 4)//هذه السنه
            {
                 // From 1 January up to and including today. end_date is tomorrow, so today's
                 // records are inside the exclusive bound.
                 first_date= new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                 end_date= DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }

            else if (cboPeriod.SelectedIndex == 5)//العام الماضى
            {
                first_date = new DateTime(DateTime.Today.Year - 1, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1); 

            }
            else if (cboPeriod.SelectedIndex == 6)//يتراوح بين
            {
                // Custom range: it reads the pickers as they stand, drops their time of day, and
                // makes the end exclusive by adding one day.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 7)//للابد
            {

                // From the earliest bill date or voucher date, whichever is older, up to today. If
                // either query throws, for example when MIN returns a null value that
                // Convert.ToDateTime rejects, that source falls back to yesterday.
                DateTime minbill, minsanad;
                try
                {
                   minbill =  Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    minbill=DateTime.Today.AddDays(-1);
                    
                }

                try
                {
                    minsanad= Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]);
                }
                catch (Exception ex)
                {
                    minsanad=DateTime.Today.AddDays(-1);
                }
                // A compare result of zero or more means minbill is not earlier than minsanad, so
                // minsanad is taken. Either way first_date is the earlier of the two.
                int compare= DateTime.Compare(minbill, minsanad);
               if (compare>=0)
                first_date = minsanad;
               else
               first_date = minbill;

                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }

            // The labels always show the pickers' short dates. Any index not listed above leaves
            // the fields unchanged but still refreshes the labels.
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());

            txtDatefirst.Button_Text = s.ToString();

            StringBuilder ss = new StringBuilder();
            ss.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = ss.ToString();




        }

        /// <summary>
        /// Loads the rate for the chosen currency name from tbl_curr. If no row matches, Rows[0]
        /// throws and the rate falls back to "1", so amounts are left unscaled.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt_c= db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text,false);
            try{
                txtCurValue.Text=dt_c.Rows[0][0].ToString();
                
            }
            catch(Exception ex){
            txtCurValue.Text="1";
            }

        }


        /// <summary>
        /// Clears the placeholder text when the search box gains focus, so typing starts from an
        /// empty box. Real search text is kept.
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
        /// On Enter, resolves the typed text through get_items. When the result has the
        /// "symbol-name" form, only the name part is kept, because num_match compares against the
        /// name column. It then jumps to the next match.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                Items_class mc = new Items_class();
                mc.db = db;
                string result_ref = "";
                string result = mc.get_items(txt_search.Text, 1, false, ref result_ref);

                if (result.Contains('-'))
                {
                    string[] ss = result.Split('-');

                    txt_search.Text = ss[1];

                }
                pic_find_Click(null, null);


            }
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp also fires for Enter after KeyDown has already searched, so Enter is only
            // marked handled here and steps through the matches once.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
            // An empty box removes highlights and hides the match counter and the navigation
            // icons. Any text shows the icons again.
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
        /// Puts the placeholder back when the box is left empty. select_match ignores that text, so
        /// it is never searched.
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
        /// Clears the search, keeps focus in the box, and restores the normal selection colours of
        /// the name column.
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
        /// <summary>
        /// Sets every name cell back to the grid's regular selection colours, undoing the yellow
        /// and green highlight that select_match applies to one cell.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow row in dg_price.Rows)
            {
                row.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[1].Style.SelectionForeColor = Color.White;

            }
        }
        /// <summary>
        /// Counts rows whose column 1 starts with the search text, ignoring case under the
        /// invariant culture, and records their indexes in a fresh index_match_list. If a cell
        /// value is null, ToString throws and the scan stops. The count found up to that row is
        /// then returned.
        /// </summary>
        private int num_match()
        {
            int n = 0;
            index_match_list = new List<int>();
            try
            {

                dg_price.ClearSelection();

                foreach (DataGridViewRow row in dg_price.Rows)
                {
                    if (row.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        n++;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return n;

        }
        /// <summary>
        /// Shows the match count, then moves the cursor i forward or back through index_match_list
        /// with wraparound. For example, with 3 matches, "next" from 2 goes to 0 and "prev" from 0
        /// goes to 2.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;

            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            int selectedrowindex;
            try
            {
                dg_price.ClearSelection();
                if (is_next)
                    i += 1;
                else
                    i -= 1;

                // With no matches, Count - 1 is -1, so i becomes 0 and the index lookup below
                // throws. The catch leaves the grid with no selection while the label reads 0.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                selectedrowindex = index_match_list[i];

                // Scrolls the match to the top of the visible rows before selecting it, then
                // colours only that cell so it stands out from the normal selection.
                dg_price.FirstDisplayedScrollingRowIndex = selectedrowindex;
                dg_price.Rows[selectedrowindex].Cells[1].Selected = true;
                dg_price.Rows[selectedrowindex].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[selectedrowindex].Cells[1].Style.SelectionForeColor = Color.Green;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Adds every descendant group id below parentId to resultID, depth first. For example,
        /// group 5 with child 7, which has child 9, adds 7 and then 9. The caller must empty
        /// resultID beforehand.
        /// </summary>
        void PopulateTreeView(int parentId)
        {

            string query = "select * from tbl_groups where g_parent_id=" + parentId;
            DataTable dt = db.pSelect(query);

            int id;
            foreach (DataRow row in dt.Rows)
            {
                id = Convert.ToInt32(row["g_id"].ToString());
                resultID.Add(id);
                PopulateTreeView(id);

            }
         
                
        }       

        /// <summary>
        /// Runs the report. The user must hold the permission named by the form name, an underscore
        /// and this button's name. A second click while the worker is still running is ignored.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class uc = new Users_class();
            uc.db = db;

            if (!uc.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
                return;
            }

            if (backgroundWorker1.IsBusy) return;

            // Resets the totals to zero before the new run, so figures from an earlier report are
            // not shown beside new results.
            txtTotalSell.Button_Text = "0";
            txtWin.Button_Text = "0";
            txtTotalCoast.Button_Text = "0";
            txtCurrArabic.Button_Text = "صفر";


            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;



            Items_class vc = new Items_class();
            Store_Class sc = new Store_Class();
            Groups_class gc = new Groups_class();
            Client_class cc = new Client_class();

            Mandob_class mm = new Mandob_class();




            vc.db = db;
            sc.db = db;
            gc.db = db;
            cc.db = db;

            mm.db = db;
            string temp = txtItemName.Text;
            if (txtItemName.Text.Contains('-'))
            {
                string[] s = txtItemName.Text.Split('-');
                temp = s[1];
            }



            string temp1 = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
            {
                string[] s = txtGroup.Text.Split('-');
                temp1 = s[1];
            }

            string temp2 = txtStore.Text;

            string temp3 = txtClient.Text;

            // Each filter below starts from a condition that lets any value through. If its lookup
            // throws, the catch keeps that value, so a failed lookup widens the report instead of
            // stopping it.
            int itemId = 0;
            string item_con = " f_item_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(temp))
                    item_con = " f_item_id<>0";
                else
                {
                    itemId = vc.getItemtId(temp);
                    item_con = "f_item_id=" + itemId;

                }
            }
            catch (Exception ex)
            {
                
            }
            // A chosen group also matches all of its subgroups. For example, group 5 with
            // descendants 7 and 9 gives "(f_group_id=5)or (f_group_id=7) or (f_group_id=9) ",
            // which res_con wraps in parentheses so the ORs stay inside the AND chain.
            int groupId =0;
            string group_con = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(temp1))
                    group_con = " f_group_id<>-1";
                else
                {
                    groupId = gc.getGrouptId(temp1);
                    group_con = "(f_group_id=" + groupId + ")" ;
                    resultID = new List<int>();
                    PopulateTreeView(groupId);
                    for (int ii = 0; ii < resultID.Count; ii++)
                        group_con = group_con + "or (f_group_id="+resultID[ii]+") ";


                }
            }
            catch (Exception ex)
            {

            }

            int storeId =0;
            string store_con = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(temp2))
                    store_con = " f_store_id<>-1";
                else
                {
                    storeId = sc.getStoretId(temp2);
                    store_con = "f_store_id=" + storeId;

                }
            }
            catch (Exception ex)
            {

            }

            int clientId = 0;
            string client_con = " f_client_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(temp3))
                    client_con = " f_client_id<>-1";
                else
                {
                    clientId = cc.getClienttId(temp3);
                    client_con = "f_client_id=" + clientId;

                }
            }
            catch (Exception ex) { }
     

            // Read the branch text that decides the branch condition below.
            string brancha;
            brancha = "";
            brancha = txtBranch.Text;


            // With no branch typed the report is limited to the logged-in branch, as the store
            // lookups use.
            string branch_con = " f_branch_id=" + frm_login.branch_id;

            if (string.IsNullOrEmpty(brancha))
                branch_con = " f_branch_id=" + frm_login.branch_id;
            else
            {
                Branch_Class br = new Branch_Class();
                br.db = db;
                int branch_id = br.getbranchtId(brancha);
                branch_con = " f_branch_id=" + branch_id;

            }


            // Joins the filters into one WHERE clause. The second clause is the same but without
            // the item condition.
            string res_con = "where " + item_con + " and (" + group_con+") and " + store_con + " and " + client_con + " and " + branch_con;
            string res_con_without_item = "where (" + group_con + ") and " + store_con + " and " + client_con + " and " + branch_con;

            // The worker takes one argument, so all inputs travel as the single Myclass in this
            // list.
            List<Myclass> ist_perm = new List<Myclass>();

            int index1,index2;
            index1 = cboPeriod.SelectedIndex;
            index2 = cbopriceType.SelectedIndex;

            // If the rate box is empty or not a number, the preview stops before the worker
            // starts and hides the progress bar, so the report does not run.
            double curr_value_to;
            if (!double.TryParse(txtCurValue.Text, out curr_value_to))
            {
                progressBar1.Visible = false;
                return;
            }
           
             ist_perm.Add(new Myclass(res_con,res_con_without_item,index1,index2,curr_value_to));

             // The SQL strings, combo indexes and rate are read on the UI thread before the worker
             // starts, because DoWork must not read controls.
             backgroundWorker1.RunWorkerAsync(ist_perm);

        }

        private void shadi_Simple_Group12_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs on a background thread. It unpacks the single Myclass built by btn_preview_Click
        /// and passes its fields to get_win.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            List<Myclass> li = new List<Myclass>();
            li = (List<Myclass>)e.Argument;
            string temp = li[0].res_con;
            int index1 = li[0].index_period;
            int index2 = li[0].index_price;
            double curr_value_to = li[0].curr_value_to;

            string res_con_without_item = li[0].res_con_without_item;


           
           // The result is kept in the listresult field, so it is available on the form once the
           // worker has finished.
           listresult = get_win(temp, res_con_without_item, index1, index2, curr_value_to);

        }

    }
}
