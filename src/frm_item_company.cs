/*
 * Collects report filters (item, group, store, branch, company, price type, currency) and computes
 * result rows on a background worker. Each filter text box resolves the typed text when Enter is
 * pressed, using a helper class that is given the form's single database instance. The button
 * beside each box opens a picker dialog, and the choice is written back into the box as text.
 * Picker searches drop a "symbol-name" prefix before matching by name. Rows come from get_jard,
 * run by backgroundWorker1 with settings unpacked from its argument, and are stored in listresult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_item_company : Form
    {
        private DateTime first_date;
        private DateTime end_date;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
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
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDatefirst;
        private DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Label txtDateend;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private TabPage tabPage2;
        private TextBox txtBranch;
        private CheckBox checkBox1;
        private ShadiControlLibrary.Shadi_Label txtTotalValue;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private CheckBox check_neg;
        private CheckBox check_morasad;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private ComboBox cboUnits;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txtItemName;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group25;
        private TextBox txt_company;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private TextBox txtGroup;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private TextBox txtStore;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private PictureBox pic_find;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private PictureBox pictureBox1;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private PictureBox pic_set;
        private PictureBox pic_erase;
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        private PictureBox pic_prev;
        private PictureBox pic_next;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private DataGridView dg_price;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private TextBox txt_search;
        private NewProgressBar progressBar1;
        private Panel panel2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private CheckBox check_col1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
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
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private BackgroundWorker backgroundWorker1;
        private TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private ComboBox cbopriceType;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group16;
        private TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Label shadi_Label20;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private ShadiControlLibrary.Shadi_Label txtWin;
        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ShadiControlLibrary.Shadi_Label txtTotalCoast;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group20;
        private ShadiControlLibrary.Shadi_Label txtTotalSell;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group23;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Label shadi_Label21;
        private CheckBox check_col12;
        private CheckBox check_col11;
        private CheckBox check_col10;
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
        private CheckBox check_col15;
        private CheckBox check_col14;
        private CheckBox check_col13;
        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        private IContainer components = null;

        /// <summary>
        /// Holds the rows from the latest get_jard run. backgroundWorker1_DoWork replaces the whole
        /// list rather than adding to it, so each run drops the earlier rows.
        /// </summary>
        List<Item_Company_class> listresult = new List<Item_Company_class>();
        int xx = 0;
        /// <summary>
        /// Shared by the whole form: each lookup helper created below gets this same instance
        /// through its db field.
        /// </summary>
        database db;
        public frm_item_company()
        {
            // Created before InitializeComponent and load2, so db is already set when either of
            // them runs.
            db = new database();
            InitializeComponent();
            load2();
        }
        List<int> resultID = new List<int>();
        List<int> index_match_list = new List<int>();
        
        int i = -1;
        
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the typed text goes to get_items with the arguments 1 and true, and the
            // box is overwritten with the string that call returns.
            if (e.KeyCode == Keys.Return)
            {
                Items_class s = new Items_class();
                s.db = db;
                string name_item = "";
                string name_item1 = s.get_items(txtItemName.Text, 1, true, ref name_item);
                txtItemName.Text = name_item1;
            }
        }

        /// <summary>
        /// Opens the item picker for the current text and, on Yes, writes the chosen item back as
        /// symbol-name.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string itemnamea = txtItemName.Text;
            // Chosen entries are shown as symbol-name, so only the part after the first hyphen
            // becomes the search text. With no hyphen the whole text is searched. For example,
            // "A12-Sugar" searches for "Sugar", and "A-B-C" searches for "B".
            if(txtItemName.Text.Contains('-'))
            {
                string[] parts = txtItemName.Text.Split('-');
                itemnamea = parts[1];
            }
            
            // Parameterized LIKE on the item name. The id, symbol and name columns go to the
            // picker together with the search text.
            System.Data.DataTable d = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a",
                "@a", itemnamea, true);
            select_item_frm n = new select_item_frm(d,itemnamea);
            DialogResult q= n.ShowDialog();
            // Only a Yes result copies the choice; any other result leaves the text box as it was.
            if (q == DialogResult.Yes)
            {
                // The picker returns its choice through static fields on select_item_frm. They are
                // cleared after reading so the next picker does not start with this selection.
                txtItemName.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;
                return;
            }
        }

        private void txtGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, get_groups resolves the typed group and its return value replaces the box
            // text.
            if (e.KeyCode == Keys.Return)
            {
                Groups_class s = new Groups_class();
                s.db = db;
                string name_item = s.get_groups(txtGroup.Text);
                txtGroup.Text = name_item;

            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            string group_name = txtGroup.Text;
            // Same symbol-name handling as the item picker: "G1-Drinks" searches for "Drinks", and
            // text without a hyphen is searched whole.
            if (txtGroup.Text.Contains('-'))
            {
                string[] parts = txtGroup.Text.Split('-');
                group_name = parts[1];
            }
            System.Data.DataTable d = db.pSelect("select g_id,g_symbol,g_name from tbl_groups where g_name like @a",
                "@a", group_name, true);
            groups_frm n = new groups_frm(d,group_name);
            DialogResult q = n.ShowDialog();
            if (q == DialogResult.Yes)
            {
                // groups_frm also returns its choice through static fields, which are reset here
                // after copying for the same reason as the item picker.
                txtGroup.Text = groups_frm.g_symbol + "-" + groups_frm.g_name;
                groups_frm.g_symbol = "";
                groups_frm.g_name = "";
                groups_frm.g_id = 0;
                return;
            }
        }

        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                // Stores are looked up within a branch. An empty branch box falls back to the
                // logged-in branch in frm_login.branch_id; otherwise getbranchtId maps the branch
                // name to its id. The starting value 1 is replaced on both paths.
                string branch_name = txtBranch.Text;
                int branch_id = 1;
                if (string.IsNullOrEmpty(branch_name) == true)
                {
                    branch_id = frm_login.branch_id;
                }
                else
                    branch_id = b.getbranchtId(branch_name);
                Store_Class s = new Store_Class();
                s.db = db;
                // The store text is resolved together with the branch id chosen above.
                string name_item = s.get_stories(txtStore.Text,branch_id);
                txtStore.Text = name_item;
            }
        }

        /// <summary>
        /// Opens the store picker for the current store text within the branch chosen by the same
        /// rule as the Enter handler.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Branch_Class s = new Branch_Class();
            s.db = db;
            string branch_name = txtBranch.Text;
            int branch_id = 1;
            // Same branch rule as txtStore_KeyDown, so the picker gets the same branch id that the
            // Enter lookup would use.
            if (string.IsNullOrEmpty(branch_name) == true)
            {
                branch_id = frm_login.branch_id;
            }
            else
                branch_id = s.getbranchtId(branch_name);


            select_store_frm n = new select_store_frm(txtStore.Text,branch_id);
            n.ShowDialog();
            // The dialog result is not checked: once the dialog closes, the box takes whatever
            // f_store_name holds.
            txtStore.Text = n.f_store_name;
        }

        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The company helper is built with the typed text as its first value and empty
                // strings for the other nine. Only get_companies is called, and its return value
                // replaces the text.
                Company_Factory_class s = new Company_Factory_class(txt_company.Text, "", "", "", "", "", "","", "", "");
                s.db = db;
                string name_com = s.get_companies(txt_company.Text);
                txt_company.Text = name_com;

            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            // The picker opens with an empty search string, so the current text of txt_company is
            // not passed to it.
            select_company_frm n = new select_company_frm("");
            DialogResult d = n.ShowDialog();
            
            // Only Yes writes company_name into the box. No, and any other result, leave it
            // unchanged.
            switch(d)
            {
                case DialogResult.Yes:
                    txt_company.Text = n.company_name;
                    break;
                case DialogResult.No:
                    break;
            }
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On Enter, get_branches resolves the branch text. The store lookups read
                // txtBranch, so changing it changes which branch their searches use.
                Branch_Class s = new Branch_Class();
                s.db = db;
                string name_item = s.get_branches(txtBranch.Text);
                txtBranch.Text = name_item;
            }
        }

        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            // Opens the branch picker seeded with the current branch text and copies f_branch_name
            // back however the dialog was closed.
            select_branch_frm n = new select_branch_frm(txtBranch.Text);
            n.ShowDialog();
            txtBranch.Text = n.f_branch_name;
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the exchange rate for the chosen currency by exact name match.
            DataTable d = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // If no row comes back, Rows[0] throws and the rate falls back to "1". The same
            // fallback covers any other exception raised while reading the first cell.
            try
            {
                txtCurValue.Text = d.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                txtCurValue.Text = "1";
            }        
        }

        /// <summary>
        /// Runs on the worker's thread. The caller passes a List&lt;Myclass&gt;, and every setting
        /// is read from its first element, so an empty list throws here.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
           List<Myclass> info = new List<Myclass>();
            info = (List<Myclass>)e.Argument;
            // The first element carries all the settings: the grouping index, the filter condition
            // with and without the item part, the period and price-type indexes, the target
            // currency rate and the company id.
            int index_together = info[0].index;
            string res_con = info[0].res_con;
            int index_period = info[0].index_period;
            int index_price = info[0].index_price;
            double curr_value_to = info[0].curr_value_to;
            int f_company_id = info[0].f_company_id;
            string res_con_without_item = info[0].res_con_without_item;
            // The output goes to the listresult field rather than to e.Result. The field is
            // replaced only when get_jard returns, so code that reads listresult should wait until
            // the worker has finished.
            listresult = get_jard(f_company_id, index_together, res_con,res_con_without_item, index_period,index_price, curr_value_to);
        }
    }
}
