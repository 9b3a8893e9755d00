/*
 * Collects report filters for items, groups, stores, branches, clients, currency and period, then
 * runs the calculation on a background worker. Each lookup field works in one of two ways:
 * pressing Enter in its text box passes the typed text to a helper class, which returns a resolved
 * name, or its button opens a selection dialog whose pick is written back into the box. A single
 * database object is created in the constructor and handed to every helper before use. The worker
 * takes its settings from the first element of a Myclass list and stores the result of get_jard in
 * listresult.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_item_client : Form
    {
      
        /// <summary>
        /// Assigned by backgroundWorker1_DoWork from get_jard's return value; because that
        /// assignment happens off the UI thread, it holds the new result only once the worker has
        /// finished.
        /// </summary>
        List<Items_Client_class> listresult = new List<Items_Client_class>();
        int xx = 0;
        List<int> resultID = new List<int>();
        List<int> index_match_list = new List<int>();
        int i = -1;
        DateTime first_date;
        DateTime end_date;
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();

        /// <summary>
        /// Shared connection helper, created once in the constructor; each lookup class below
        /// receives this instance through its db field rather than opening its own.
        /// </summary>
        database db;

        private IContainer components = null;
        private Shadi_Label shadi_Label15;
        private Shadi_Label shadi_Label7;
        private PictureBox pictureBox2;
        private BackgroundWorker backgroundWorkerColVisible;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip menu_items;
        private ContextMenuStrip menu_dg_tools;
        private ToolStripMenuItem dgToolsToolStripMenuItem;
        private ToolTip tool_tip_next;
        private ToolTip tool_tip_perv;
        private ToolTip tool_tip_max;
        private ToolTip tool_tip_set;
        private ToolTip tool_tip_clear;
        private ToolTip toolTipmessage;
        private ToolTip tool_tip_find;
        private ImageList imageList1;
        private ComboBox cboPeriod;
        private Shadi_Simple_Group shadi_Simple_Group15;
        private DateTimePicker dateTimePicker1;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private Shadi_Round_Button btn_date;
        private Shadi_Label txtDatefirst;
        private DateTimePicker dateTimePicker2;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Label txtDateend;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private Shadi_Label shadi_Label9;
        private Shadi_Label shadi_Label10;
        private Shadi_Label shadi_Label8;
        private TabPage tabPage2;
        private TextBox txtBranch;
        private CheckBox checkBox1;
        private Shadi_Label txtTotalValue;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Shadi_Simple_Group shadi_Simple_Group13;
        private CheckBox check_neg;
        private CheckBox check_morasad;
        private Shadi_Label shadi_Label16;
        private Shadi_Round_Button shadi_Round_Button6;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private Shadi_Simple_Group shadi_Simple_Group19;
        private ComboBox cboUnits;
        private Shadi_Label shadi_Label11;
        private Shadi_Simple_Group shadi_Simple_Group4;
        private Shadi_Round_Button shadi_Round_Button7;
        private Shadi_Label shadi_Label19;
        private Shadi_Label shadi_Label3;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txtItemName;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private TextBox txtClient;
        private Shadi_Round_Button shadi_Round_Button5;
        private Shadi_Round_Button shadi_Round_Button3;
        private Shadi_Simple_Group shadi_Simple_Group11;
        private TextBox txtGroup;
        private Shadi_Label shadi_Label5;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Simple_Group shadi_Simple_Group10;
        private TextBox txtStore;
        private Shadi_Label shadi_Label4;
        private PictureBox pic_find;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_preview;
        private PictureBox pictureBox1;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private PictureBox pic_set;
        private PictureBox pic_erase;
        private Shadi_Label lbl_match_num;
        private PictureBox pic_prev;
        private PictureBox pic_next;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private DataGridView dg_price;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private TextBox txt_search;
        private NewProgressBar progressBar1;
        private Panel panel2;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private CheckBox check_col1;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private Panel panelV;
        private Panel panel5;
        private CheckBox check_col6;
        private CheckBox check_col9;
        private CheckBox check_col7;
        private CheckBox check_col8;
        private CheckBox check_col5;
        private CheckBox check_col4;
        private CheckBox check_col3;
        private CheckBox check_col2;
        private ToolTip toolTip5;
        private ToolTip toolTip4;
        private ToolTip toolTip3;
        private ToolTip toolTip2;
        private ToolTip toolTip1;
        private ToolTip toolTip6;
        private Panel panel1;
        private Shadi_Simple_Group shadi_Simple_Group21;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private BackgroundWorker backgroundWorker1;
        private TableLayoutPanel tableLayoutPanel1;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private ComboBox cbopriceType;
        private Shadi_Label shadi_Label1;
        private Shadi_Simple_Group shadi_Simple_Group18;
        private ComboBox cboCurrency;
        private Shadi_Label shadi_Label2;
        private Shadi_Simple_Group shadi_Simple_Group16;
        private TextBox txtCurValue;
        private Shadi_Label shadi_Label6;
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
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total_item_value;
        private DataGridViewTextBoxColumn cl_sell;
        private DataGridViewTextBoxColumn cl_coast;
        private DataGridViewTextBoxColumn cl_win;
        private Shadi_Label shadi_Label20;
        private Shadi_Simple_Group shadi_Simple_Group22;
        private Shadi_Label txtWin;
        private Shadi_Label shadi_Label18;
        private Shadi_Label shadi_Label14;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private Shadi_Label txtTotalCoast;
        private Shadi_Label shadi_Label12;
        private Shadi_Simple_Group shadi_Simple_Group20;
        private Shadi_Label txtTotalSell;
        private Shadi_Label shadi_Label13;
        private Shadi_Simple_Group shadi_Simple_Group23;
        private Shadi_Label shadi_Label17;
        private Shadi_Label shadi_Label21;
        private Shadi_Label shadi_Label23;
        private Shadi_Simple_Group shadi_Simple_Group24;
        private Shadi_Label txtRas;
        private Shadi_Label shadi_Label24;
        private Shadi_Label shadi_Label25;
        private Shadi_Label shadi_Label26;
        private Shadi_Simple_Group shadi_Simple_Group26;
        private Shadi_Label txtDa;
        private Shadi_Label shadi_Label27;
        private Shadi_Simple_Group shadi_Simple_Group27;
        private Shadi_Label txtMad;
        private Shadi_Label shadi_Label22;
        private Shadi_Simple_Group shadi_Simple_Group28;
        private ComboBox cboCurrencyType;
        private CheckBox check_col15;
        private CheckBox check_col14;
        private CheckBox check_col13;
        private CheckBox check_col12;
        private CheckBox check_col11;
        private CheckBox check_col10;
        private Shadi_Label shadi_Label28;
        private Label label2;
        private Label label1;

        /// <summary>
        /// db is assigned before InitializeComponent and load2 so that any code those calls reach,
        /// and every handler later, already finds the database object set.
        /// </summary>
        public frm_item_client()
        {
            db = new database();
            InitializeComponent();
            load2();

        }
        /// <summary>
        /// Only the Enter key triggers a lookup; the typed text is replaced by the name that
        /// get_items returns, and errors is passed by ref for the helper to fill.
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class i = new Items_class();
                i.db = db;
                               string errors="";
                string f_item_name = i.get_items(txtItemName.Text, 1, true,ref errors);
                txtItemName.Text = f_item_name;
            }
        }


        /// <summary>
        /// Opens the item picker seeded with the current text, and on acceptance writes the choice
        /// back as symbol-name.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string f = txtItemName.Text;
            // Text already in symbol-name form is cut down to its name part for the search; for
            // example "A12-Bolt" searches for "Bolt", and "A12-Bolt-Large" also gives "Bolt",
            // since only the second segment is kept.
            if (txtItemName.Text.Contains('-'))
            {
                var parts = txtItemName.Text.Split('-');
                f = parts[1];
            }
            // The search term goes in as the @a parameter of a LIKE match on f_item_name, not by
            // string concatenation.
            DataTable res = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", f,true);
            select_item_frm frm = new select_item_frm(res, f);
            DialogResult dd = frm.ShowDialog();
            // Only DialogResult.Yes counts as a selection; any other close leaves the text box
            // unchanged.
            if (dd != DialogResult.Yes)
                return;
            // The picker exposes its selection through static fields, so they are read here and
            // then cleared to empty and zero, leaving no values from this pick for a later read.
            txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
            select_item_frm.f_item_name = "";
            select_item_frm.f_item_symbol = "";
            select_item_frm.f_item_id = 0;
        }

   

        /// <summary>
        /// Same Enter-to-resolve pattern as the item box, using Groups_class.get_groups on the
        /// group text.
        /// </summary>
        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Groups_class i = new Groups_class();
                i.db = db;
                string f_group_name = i.get_groups(txtGroup.Text);
                txtGroup.Text = f_group_name;
            }
        }

        /// <summary>
        /// Group picker following the item picker's steps: strip to the name part after a dash, run
        /// a LIKE search on g_name, and accept only on Yes.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string f = txtGroup.Text;
            if (txtGroup.Text.Contains('-'))
            {
                var parts = txtGroup.Text.Split('-');
                f = parts[1];
            }
            DataTable res = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a", "@a", f, true);

            groups_frm frm = new groups_frm(res, f);
            DialogResult dd = frm.ShowDialog();
            if (dd != DialogResult.Yes)
                return;
            // The result is written as symbol-name, the same shape the dash split above expects on
            // the next search; the static fields are then reset.
            txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
            groups_frm.g_symbol = "";
            groups_frm.g_name = "";
            groups_frm.g_id = 0;
        }

  

        /// <summary>
        /// Store lookups are scoped to a branch, so the branch is resolved first on every Enter.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                string branch_name = txtBranch.Text;
                // The initial 1 is always overwritten: an empty branch box falls back to the
                // logged-in branch from frm_login.branch_id, otherwise the name is resolved
                // through getbranchtId.
                int branch_id = 1;
                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                    branch_id = b.getbranchtId(branch_name);
                Store_Class st = new Store_Class();
                st.db = db;
                string f_store_name = st.get_stories(txtStore.Text, branch_id);
                txtStore.Text = f_store_name;
            }

        }

        /// <summary>
        /// Uses the same branch resolution as txtStore_KeyDown, then opens the store picker limited
        /// to that branch id.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Branch_Class b = new Branch_Class();
            b.db = db;
            string branch_name = txtBranch.Text;
            int branch_id = 1;
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
                branch_id = b.getbranchtId(branch_name);
            select_store_frm frm = new select_store_frm(txtStore.Text,branch_id);
            frm.ShowDialog();
            // The dialog result is not checked here, so whatever f_store_name holds after the
            // picker closes replaces the store text.
            txtStore.Text = frm.f_store_name;
        }



        /// <summary>
        /// On Enter, resolves the client text through get_clients with the really_clients.client
        /// value and writes the returned name back.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class i = new Client_class();
                i.db = db;
                string client_name = i.get_clients(txtClient.Text,really_clients.client);
                txtClient.Text = client_name;
            }
        }

        /// <summary>
        /// Opens the client picker with the current text and the same really_clients.client value;
        /// client_name replaces the text whatever way the dialog closed.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_client_frm frm = new select_client_frm(txtClient.Text,really_clients.client);
            frm.ShowDialog();
            txtClient.Text = frm.client_name;
        }

        /// <summary>
        /// On Enter, replaces the branch text with the name returned by get_branches.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                string f_branch_name = b.get_branches(txtBranch.Text);
                txtBranch.Text = f_branch_name;
            }
        }

        /// <summary>
        /// Branch picker; like the store and client pickers, its f_branch_name is copied back
        /// without checking how the dialog closed.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();
            txtBranch.Text = frm.f_branch_name;
        }

        /// <summary>
        /// Fills the exchange value for the chosen currency name from tbl_curr.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dtvalue = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // Both a missing row (Rows[0] out of range) and a null table (dtvalue.Rows) throw
            // inside this try, so any failed lookup shows "1" instead of leaving the previous
            // value.
            try
            {
                txtCurValue.Text = dtvalue.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurValue.Text = "1";
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread through BackgroundWorker, so it reads its inputs from
        /// e.Argument rather than from controls. The argument must be a non-empty List of Myclass;
        /// an empty list throws here, and BackgroundWorker reports that exception in
        /// RunWorkerCompleted's Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> inlist = new List<Myclass>();
            inlist = (List<Myclass>)e.Argument;
            // Every setting comes from element 0 alone: period index, condition text with and
            // without the item filter, period and price indexes, target currency value and client
            // id.
            int period = inlist[0].index;
            string res_con = inlist[0].res_con;
            int index_period = inlist[0].index_period;
            int index_price = inlist[0].index_price;
            double curr_value_to = inlist[0].curr_value_to;
            int f_tajer_id = inlist[0].f_tajer_id;
            var res_con_without_item=inlist[0].res_con_without_item;
            // The seven values are passed to get_jard in this order, and its list replaces
            // listresult as a whole rather than being appended to it.
            listresult = get_jard(f_tajer_id, period, res_con,res_con_without_item, index_period, index_price, curr_value_to);
        }
 
    }
}
