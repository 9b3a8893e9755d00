/*
 * A Windows Forms window that shows one bill of the type in f_bill_type, read from tbl_bills with
 * its lines from tbl_bills_detail. current_bill loads the header into text boxes and labels and
 * the lines into the dg_items grid. next_id, prev_id, first_id and last_id give neighbouring ids
 * within the same bill type and branch scope. The second constructor can instead fill a new bill
 * from a purchase order. One database object, created in the constructor, is handed to every
 * helper class, and the id, f_bill_type and the logged-in branch and user from frm_login steer
 * every query and access check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Melrero
{
    public partial class frm_buy_bills : Form
    {
        /// <summary>
        /// Created in the constructor before InitializeComponent; each helper class (Client_class,
        /// Currency_Class, Store_Class and the rest) receives this same instance through its db
        /// member, so every lookup and query in the form goes through it.
        /// </summary>
        database db;
        List<String> items;

        private ImageList imageList1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        /// <summary>
        /// Grid of bill lines; current_bill and the order constructor address its cells by column
        /// name (cl_id, cl_count, cl_price and so on), so renaming a column breaks those lookups at
        /// run time rather than at compile time.
        /// </summary>
        private DataGridView dg_items;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private PictureBox pic_find;
        private TextBox txt_search;
        private PictureBox pic_set;
        private PictureBox pic_max;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private ComboBox cboTypePayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private TextBox txtClient;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Round_Button btn_store;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private TextBox txtStore;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private Panel panel5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        private ShadiControlLibrary.Shadi_Round_Button btn_search;
        /// <summary>
        /// Filled by current_bill with the creating user's name taken from the bill's movement row
        /// with f_mov_type 0.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtCreatedBy;
        /// <summary>
        /// Filled by current_bill with that same movement row's date followed by its long time
        /// string.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtDateCreated;
        private ShadiControlLibrary.Shadi_Simple_Group simple_groups;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private TextBox txtIso;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private TextBox txtBian;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group27;
        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group28;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group24;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group23;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Label txtCurrArabic;
        private ShadiControlLibrary.Shadi_Round_Button btn_payment;
        private ShadiControlLibrary.Shadi_Label txtRemailn;
        private ShadiControlLibrary.Shadi_Label txtPayment;
        private ShadiControlLibrary.Shadi_Label txtPenExtra;
        private ShadiControlLibrary.Shadi_Label txtPenDiscount;
        private ShadiControlLibrary.Shadi_Label txtBillSum;
        private ShadiControlLibrary.Shadi_Label txtPenSum;
        private Panel panel2;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Label txtDate;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtTypePayment;
        private ShadiControlLibrary.Shadi_Label txtCurrency;
        private PictureBox pic_prev;
        private PictureBox pic_next;
        private PictureBox pic_erase;
        private ContextMenuStrip menu_dg_tools;
        private ToolStripMenuItem dgToolsToolStripMenuItem;
        private PictureBox pictureBox10;
        private ShadiControlLibrary.Shadi_Round_Button btn_mov;
        /// <summary>
        /// Shows the tbl_bills id of the loaded bill, which is a different value from the
        /// f_bill_number shown in txt_bill_no.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txt_id;
        private ShadiControlLibrary.Shadi_Label txt_bill_no;
        private ShadiControlLibrary.Shadi_Round_Button btn_extra_bill;
        private ShadiControlLibrary.Shadi_Round_Button btn_discount_bill;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group20;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Label txtBillExtra;
        private ShadiControlLibrary.Shadi_Label txtBillDiscount;
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ToolTip tool_tip_next;
        private ToolTip tool_tip_perv;
        private ToolTip tool_tip_max;
        private ToolTip tool_tip_set;
        private ToolTip tool_tip_clear;
        private ToolTip tool_tip_find;
        private ToolTip toolTipmessage;
        /// <summary>
        /// Opened by sending Alt+Down after it is selected; its CloseUp handler copies the chosen
        /// date into txtDate, and current_bill sets its Value to the bill date so the drop-down
        /// opens on that date.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private BackgroundWorker backgroundWorker1;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Round_Button btn_mandob;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txt_mandob;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label lblIndexPrice;
        private ShadiControlLibrary.Shadi_Label lblPriceType;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group30;
        private TextBox txtMandobPercent;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private ToolStripMenuItem del;
        private BackgroundWorker backgroundWorkerColVisible;
        private BackgroundWorker backgroundWorkerSAve;
        private BackgroundWorker backgroundWorkerCalc;
        private Button button1;
        private Panel panel3;
        private Panel panel4;
        private PictureBox pictureBox1;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private CheckBox check_safi_price;
        private CheckBox check_safi;
        private CheckBox check_extra;
        private CheckBox check_extra_p;
        private CheckBox check_discount;
        private CheckBox check_discount_p;
        private CheckBox check_prize;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel6;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private ToolStripMenuItem أسعارالمادةToolStripMenuItem;
        private ToolStripMenuItem متوسطالشراءToolStripMenuItem;
        private ToolStripMenuItem سعرالمبيعToolStripMenuItem;
        private ToolStripMenuItem سعرنصفالجملةToolStripMenuItem;
        private ToolStripMenuItem سعرالجملةToolStripMenuItem;
        private ToolStripMenuItem سعرالتصديرToolStripMenuItem;
        private ToolStripMenuItem سعرالموزعToolStripMenuItem;
        private ToolStripMenuItem سعرالشراءToolStripMenuItem;
        private ToolStripMenuItem آخرسعرشراءToolStripMenuItem;
        private ToolStripMenuItem آخرسعرشراءصافيToolStripMenuItem;
        private ToolStripMenuItem آخرسعرمبيعToolStripMenuItem;
        private ToolStripMenuItem آخرسعرمبيعصافيToolStripMenuItem;
        private ToolStripMenuItem أعلىسعرشراءToolStripMenuItem;
        private ToolStripMenuItem أقلسعرشراءToolStripMenuItem;
        private ToolStripMenuItem أعلىسعرمبيعToolStripMenuItem;
        private ToolStripMenuItem أقلسعرمبيعToolStripMenuItem;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Label lblsumvalue;
        private ShadiControlLibrary.Shadi_Label shadi_Label20;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Label lblnumpen;
        private ShadiControlLibrary.Shadi_Label shadi_Label22;
        private ToolStripMenuItem multiselcet;
        private ToolStripMenuItem المجاميعحتىالسطرالمحددToolStripMenuItem;
        /// <summary>
        /// Set by current_bill to one of three captions chosen by f_tasdeed_type 0, 1 or 2; any
        /// other value leaves the previous caption in place.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lbl_tasdeed_state;
        /// <summary>
        /// Holds the tbl_bills_detail id of each loaded line, written by current_bill from the
        /// detail row's id column.
        /// </summary>
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_count;
        private DataGridViewTextBoxColumn cl_w_ka;
        private DataGridViewTextBoxColumn cl_w_safi;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private DataGridViewTextBoxColumn cl_w_discount;
        private DataGridViewTextBoxColumn cl_discount_percent;
        private DataGridViewTextBoxColumn cl_discount;
        private DataGridViewTextBoxColumn cl_extra_percent;
        private DataGridViewTextBoxColumn cl_extra;
        private DataGridViewTextBoxColumn cl_safi;
        private DataGridViewTextBoxColumn cl_safi_price;
        private DataGridViewTextBoxColumn cl_prize;

        /// <summary>
        /// Backing field for id; 0 marks a new bill, which lets the order constructor fill the form
        /// and lets the date handlers skip the access check, while a value above 0 is the tbl_bills
        /// id of a saved bill.
        /// </summary>
        int m_id;
        /// <summary>
        /// Backing field for f_bill_type; it filters every tbl_bills query in the form and is part
        /// of the permission key, and the Shown handler picks a window title for the values 2, 3
        /// and 5.
        /// </summary>
        int m_bill_type;
        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public int f_bill_type
        {
            get { return m_bill_type; }
            set { m_bill_type = value; }
        }

        List<int> index_match_list = new List<int>();
        int i_match = -1;
        string current_item = "";
        string current_unit = "";

        List<Col_tools_class> listcoltools = new List<Col_tools_class>();
        DateTimePicker dateTimePickercell = new DateTimePicker();

        private IContainer components = null;

        /// <summary>
        /// id and f_bill_type are stored and db is created before InitializeComponent and load2
        /// run, so any code those two reach finds the fields ready.
        /// </summary>
        public frm_buy_bills(int id , int f_bill_type)
        {
            this.id = id;
            this.f_bill_type = f_bill_type;
            db = new database();
            InitializeComponent();
            load2();
        }

        /// <summary>
        /// The order a new bill is made from (tbl_bills.f_order_id); 0 for none.
        /// </summary>
        int order_id = 0;

        /// <summary>
        /// Opens bill id as the two-argument form does. A purchase order passes its id and itself
        /// in orders, and the new bill is then filled from orders[0] with what remains of each
        /// line; the bills list passes 0 and an empty list.
        /// </summary>
        public frm_buy_bills(int id, int f_bill_type, int order_id, List<Order_class> orders) : this(id, f_bill_type)
        {
            this.order_id = order_id;
            // A missing or empty list, or a non-zero id for an existing bill, leaves the form as
            // the two-argument constructor loaded it; order_id is stored on the line before either
            // way.
            if (orders == null || orders.Count == 0 || this.id != 0)
                return;
            // Only the first order in the list is read; any further entries are ignored.
            Order_class o = orders[0];
            List<Bill_detail_class> list = new List<Bill_detail_class>();
            foreach (Order_detail_class d in o.order_detail)
            {
                // The caller has put the quantity still to bill in f_item_value, so the line
                // amounts are worked out again from it.
                double total = Math.Round(d.f_item_value * d.f_item_price, 3);
                // Example: quantity 4 at price 2.5 gives a total of 10; a 5 percent discount gives
                // 0.5 and a 2 percent extra gives 0.2, each rounded to three decimals.
                double discount = Math.Round(total * d.f_discount_percent / 100, 3);
                double extra = Math.Round(total * d.f_extra_percent / 100, 3);
                // The remaining quantity is passed in three positions, and the net line amount is
                // total - discount + extra, so the example above gives 10 - 0.5 + 0.2 = 9.7.
                list.Add(new Bill_detail_class(d.f_item_id, d.f_item_unit_id, d.f_unit_rate, d.f_item_value, d.f_item_value, d.f_item_value, d.f_item_price, total, 0,
                    d.f_discount_percent, discount, d.f_extra_percent, extra, total - discount + extra, 0, 0, 0, 0, 0));
            }
            // Header fields are filled with names looked up from the order's ids, each through a
            // helper that is given the shared db.
            txtClient.Text = new Client_class { db = db }.getClientName(o.f_client_id);
            cboCurrency.Text = new Currency_Class { db = db }.getCurrencyname(o.f_curr_id);
            txtCurValue.Text = o.f_curr_value.ToString();
            txtStore.Text = new Store_Class { db = db }.getStoretName(o.f_store_id);
            txtBranch.Text = new Branch_Class { db = db }.getbranchtName(o.f_branch_id);
            // A cash order selects index 0 and any other order selects index 1, the same mapping
            // current_bill uses for saved bills.
            cboTypePayment.SelectedIndex = o.f_is_cash ? 0 : 1;
            txtBian.Text = o.f_order_bian;
            // After the order lines are placed in the grid, one blank row is appended behind them,
            // and numeric_rows runs on the full set of rows.
            fill_dg(list);
            dg_items.Rows.Add();
            numeric_rows();
        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows alternate colour by index parity; rows 0 and 2 get the first colour and rows 1
            // and 3 the second, whatever their content.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);

            
        }

        private void shadi_Simple_Group16_Paint(object sender, PaintEventArgs e)
        {

        }

        private void shadi_Label27_Click(object sender, EventArgs e)
        {
            Users_class u=new Users_class();
            u.db = db;
            // The permission check runs only for a saved bill (id > 0); its key is the form's
            // Name, then the bill type, an underscore and the date button's name, checked for the
            // logged-in user.
            if (id > 0)
                if (u.is_active(this.Name + f_bill_type + "_"+btn_date.Name, frm_login.user_id) == false)
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
            // The picker must hold focus before Alt+Down is sent, or the keystroke goes to
            // whichever control is focused and no drop-down opens.
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Fires when the drop-down closes and writes the picked value as a short date into
        /// txtDate; the StringBuilder holds that single string.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder build = new StringBuilder();
            build.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = build.ToString();
        }

        /// <summary>
        /// This opener runs the same access check as the label and the date button.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            Users_class u=new Users_class();
            u.db = db;
            // Same key and same rule as the other date openers: new bills (id 0) open the picker
            // without any check.
            if (id > 0)
                if (u.is_active(this.Name + f_bill_type + "_"+btn_date.Name, frm_login.user_id) == false)
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
            dateTimePicker1.Select(); 
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            Users_class u=new Users_class();
            u.db = db;
            // A third entry point to the same date picker, guarded by the same permission key.
            if (id > 0)
                if (u.is_active(this.Name + f_bill_type + "_"+btn_date.Name, frm_login.user_id) == false)
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Focus goes to the grid first; bill types other than 2, 3 and 5 keep the title the form
        /// already had.
        /// </summary>
        private void frm_buy_bills_Shown(object sender, EventArgs e)
        {
            dg_items.Focus();
            if (f_bill_type == 2)
                this.Text = "المشتريات";
            else if (f_bill_type == 3)
                this.Text = "بضاعة أول المدة";
            else if (f_bill_type == 5)
                this.Text = "مرتجع مشتريات";
        }

        private void frm_buy_bills_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Uses lag and lead over the bills of this type and branch scope, ordered by id, and
        /// returns the lead of the current row.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                string branch_str = "";
                int branch_id = frm_login.branch_id;
                // A logged-in branch id above 1 limits the query to that branch; a branch id of 1
                // or less allows every branch with id 1 or more.
                if (branch_id > 1)
                {
                    branch_str = " and f_branch_id=" + branch_id;
                }
                else
                    branch_str = " and f_branch_id>=1";

                // Example: with ids 4, 7 and 9 in scope, id 7 yields next_id 9.
                string w = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type=" + f_bill_type + branch_str + ") as t where id=" + current_id + "";
                DataTable dt = db.pSelect(w);
                // For the last bill lead is NULL and Convert.ToInt32 throws on DBNull; if
                // current_id is not in the scope, Rows[0] throws. Either way the catch returns
                // current_id, so navigation stays on the same bill.
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        /// <summary>
        /// Returns the highest bill id in scope; when no bill exists max is NULL, the conversion
        /// throws and the catch returns 0.
        /// </summary>
        private int last_id()
        {
            try
            {
                string branch_str = "";
                int branch_id = frm_login.branch_id;
                if (branch_id > 1)
                {
                    branch_str = " and f_branch_id=" + branch_id;
                }
                else
                    branch_str = " and f_branch_id>=1";

                string w = "select max(id)as max_id from tbl_bills where f_bill_type=" + f_bill_type + branch_str + "";

                DataTable dt = db.pSelect(w);
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the lowest bill id in scope, with the same branch rule; no bills gives a NULL
        /// min, and the catch then returns 0.
        /// </summary>
        private int first_id()
        {
            try
            {
                string branch_str = "";
                int branch_id = frm_login.branch_id;
                if (branch_id > 1)
                {
                    branch_str = " and f_branch_id=" + branch_id;
                }
                else
                    branch_str = " and f_branch_id>=1";

                string w = "select min(id)as min_id from tbl_bills where f_bill_type=" + f_bill_type + branch_str + "";

                DataTable dt = db.pSelect(w);
                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Mirrors next_id using lag; with ids 4, 7 and 9, id 7 yields 4, while id 4 has a NULL
        /// lag, so the catch returns 4 itself.
        /// </summary>
        private int prev_id(int current_id)
        {
            try
            {
                string branch_str = "";
                int branch_id = frm_login.branch_id;
                if (branch_id > 1)
                {
                    branch_str = " and f_branch_id=" + branch_id;
                }
                else
                    branch_str = " and f_branch_id>=1";

                string w = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type=" + f_bill_type +branch_str+ ") as t where id=" + current_id + "";
                DataTable dt = db.pSelect(w);
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        /// <summary>
        /// Loads the bill into every header control and the grid, then renumbers the rows and
        /// recalculates; the helper objects are created once per call and all share db.
        /// </summary>
        private void current_bill(int id)
        {
            Client_class client = new Client_class(); client.db = db;
            Currency_Class curr = new Currency_Class(); curr.db = db;
            Store_Class store = new Store_Class(); store.db = db;
            Items_class item = new Items_class(); item.db = db;
            Units_class unit = new Units_class(); unit.db = db;

            DataTable dt_bill = db.pSelect("select * from tbl_bills where id=" + id + " and f_bill_type=" + f_bill_type + "");
            // The detail query filters only by bill id; the header query above also requires the
            // matching bill type, and its row count decides whether anything is shown.
            DataTable dt_bill_detail = db.pSelect("select * from tbl_bills_detail where f_bill_id=" + id + " order by id asc");
            // The early return comes before the grid is cleared, so asking for an id that is
            // missing or of another type leaves the previous bill on screen.
            if (dt_bill.Rows.Count == 0)
                return;

            dg_items.Rows.Clear();

            // f_tasdeed_type selects the payment-state caption: 0, 1 and 2 each have their own
            // text.
            int tasdeed_type = Convert.ToInt32(dt_bill.Rows[0]["f_tasdeed_type"]);
            if (tasdeed_type == 0)
            {
                lbl_tasdeed_state.Button_Text = "مسدد ";
            }
            else if (tasdeed_type == 1)
            {
                lbl_tasdeed_state.Button_Text = "غير مسدد ";
            }
            else if (tasdeed_type == 2)
            {
                lbl_tasdeed_state.Button_Text = " غير مسدد جزئي ";
            }

            int bill_no = Convert.ToInt32(dt_bill.Rows[0]["f_bill_number"].ToString());
            double bill_total = Convert.ToDouble(dt_bill.Rows[0]["f_bill_total"].ToString());
            double bill_discount = Convert.ToDouble(dt_bill.Rows[0]["f_bill_discount"].ToString());
            double bill_extra = Convert.ToDouble(dt_bill.Rows[0]["f_bill_extra"].ToString());
            double bill_safi = Convert.ToDouble(dt_bill.Rows[0]["f_bill_safi"].ToString());
            
            bool is_cash = Convert.ToBoolean(dt_bill.Rows[0]["f_is_cash"].ToString());
            string bill_date = dt_bill.Rows[0]["f_bill_date"].ToString();
            // The date is parsed from the column's string form; bill_date on the line above keeps
            // that raw string as well.
            DateTime dt = Convert.ToDateTime(dt_bill.Rows[0]["f_bill_date"].ToString());


            string bill_bian = Convert.ToString(dt_bill.Rows[0]["f_bill_bian"]);
            string bill_iso = Convert.ToString(dt_bill.Rows[0]["f_bill_iso"]);

            int client_id = Convert.ToInt32(dt_bill.Rows[0]["f_client_id"].ToString());
            string client_name = client.getClientName(client_id);

            int curr_id = Convert.ToInt32(dt_bill.Rows[0]["f_curr_id"].ToString());
            string curr_name = curr.getCurrencyname(curr_id);
            
            double curr_val = Convert.ToDouble(dt_bill.Rows[0]["f_curr_value"].ToString());

            int store_id = Convert.ToInt32(dt_bill.Rows[0]["f_store_id"].ToString());
            string store_name = store.getStoretName(store_id);

            double payment = Convert.ToDouble(dt_bill.Rows[0]["f_payment"].ToString());
            double remain = Convert.ToDouble(dt_bill.Rows[0]["f_remain"].ToString());

            int branch_id = Convert.ToInt32(dt_bill.Rows[0]["f_branch_id"].ToString());

            double mandob_discount = Convert.ToDouble(dt_bill.Rows[0]["f_mandob_discount"]);

            int f_factory_id = Convert.ToInt32(dt_bill.Rows[0]["f_factory_id"]);
            // A bill with a factory id above 0 gets its update and delete buttons disabled and
            // greyed.
            if (f_factory_id > 0)
            {
                btn_update.Enabled = false;
                btn_update.Up_Color = Color.Silver;
                btn_update.Up_Color2 = Color.Silver;
                btn_delete.Enabled = false;
                btn_delete.Up_Color = Color.Silver;
                btn_delete.Up_Color2 = Color.Silver;
            }
            else
            {
                // The else branch re-enables the buttons with their normal two colours. This is
                // needed because the same buttons stay in use when moving from a locked bill to an
                // ordinary one.
                btn_update.Enabled = true;
                btn_update.Up_Color = Color.FromArgb(228, 228, 248);
                btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
                btn_delete.Enabled = true;
                btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
                btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
            }

            txtMandobPercent.Text = mandob_discount.ToString();

            Branch_Class bc = new Branch_Class(); bc.db = db;
            string branch_name = bc.getbranchtName(branch_id);
            txtBranch.Text = branch_name;

            string mandob_name = "";
            // A NULL f_mandob_id turns into an empty string, and Convert.ToInt32 throws on it; the
            // empty catch leaves mandob_name empty, as it does for any failure in the lookup.
            try
            {
                int mandob_id = Convert.ToInt32(dt_bill.Rows[0]["f_mandob_id"].ToString());
                Mandob_class man = new Mandob_class(); man.db = db;
                mandob_name = man.getmandobName(mandob_id);

            }
            catch (Exception)
            {
            }

            txt_mandob.Text = mandob_name;

            // The first movement row with f_mov_type 0 supplies the creator and the creation time;
            // if no such row exists, Rows[0] throws, and nothing in this method catches it.
            DataTable dt_mov = db.pSelect("select * from tbl_bill_mov where f_mov_type=0 and  f_bill_id=" + id);
            int f_user_id = Convert.ToInt32(dt_mov.Rows[0]["f_user_id"].ToString());
            string user_name = db.pSelect("select user_name from tbl_users where id=" + f_user_id).Rows[0][0].ToString();
            txtCreatedBy.Button_Text = "منشأ من قبل المستخدم " + user_name;
            DateTime dt_date = Convert.ToDateTime(dt_mov.Rows[0]["f_date"].ToString());

            string d_date = dt_date.Date.ToShortDateString();
            string d_time = dt_date.ToLongTimeString();
            // Combines the short date and the long time of the creation timestamp into one label.
            txtDateCreated.Button_Text = d_date + " " + d_time;

            // All rows are added in one call and then filled by index, so grid row i holds detail
            // row i in ascending id order; with no detail rows the grid stays empty after the
            // clear.
            if (dt_bill_detail.Rows.Count > 0)
                dg_items.Rows.Add(dt_bill_detail.Rows.Count);
            for (int i = 0; i < dt_bill_detail.Rows.Count; i++)
            {
                int item_id = Convert.ToInt32(dt_bill_detail.Rows[i]["f_item_id"].ToString());
                string item_name_group = item.get_item(item_id);
                string item_name = "";
                string item_symbol = "";

                // get_item's text is split on hyphens into symbol and name. Example: "A12-Bolt"
                // gives symbol "A12" and name "Bolt", while "A12-Bolt-M6" drops "M6". Text without
                // a hyphen leaves both cells empty.
                if (item_name_group.Contains('-'))
                {
                    string[] item_name_symbol_group = item_name_group.Split('-');
                    item_name = item_name_symbol_group[1];
                    item_symbol = item_name_symbol_group[0];
                }

                int b_id = Convert.ToInt32(dt_bill_detail.Rows[i]["id"].ToString());

                int item_unit_id = Convert.ToInt32(dt_bill_detail.Rows[i]["f_item_unit_id"].ToString());
                string item_unit = unit.get_unit_name(item_unit_id);

                double count = Convert.ToDouble(dt_bill_detail.Rows[i]["f_count"].ToString());
                double w_ka = Convert.ToDouble(dt_bill_detail.Rows[i]["f_w_ka"].ToString());
                double w_safi = Convert.ToDouble(dt_bill_detail.Rows[i]["f_w_safi"].ToString());
                double price = Convert.ToDouble(dt_bill_detail.Rows[i]["f_item_price"].ToString());
                double total = Convert.ToDouble(dt_bill_detail.Rows[i]["f_total"].ToString());

                double discount_percent = Convert.ToDouble(dt_bill_detail.Rows[i]["f_discount_percent"].ToString());
                double discount = Convert.ToDouble(dt_bill_detail.Rows[i]["f_discount"].ToString());

                double extra_percent = Convert.ToDouble(dt_bill_detail.Rows[i]["f_extra_percent"].ToString());
                double extra = Convert.ToDouble(dt_bill_detail.Rows[i]["f_extra"].ToString());


                double safi = Convert.ToDouble(dt_bill_detail.Rows[i]["f_safi"].ToString());
                double safi_price = Convert.ToDouble(dt_bill_detail.Rows[i]["f_safi_price"].ToString());
                double prize = Convert.ToDouble(dt_bill_detail.Rows[i]["f_prize"].ToString());
                double w_discount = Convert.ToDouble(dt_bill_detail.Rows[i]["f_w_discount"].ToString());
                
                dg_items.Rows[i].Cells["cl_w_discount"].Value = w_discount;

                dg_items.Rows[i].Cells["cl_id"].Value = b_id;
                dg_items.Rows[i].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;
                dg_items.Rows[i].Cells["cl_item_unit"].Value = item_unit;

                dg_items.Rows[i].Cells["cl_count"].Value = count;
                dg_items.Rows[i].Cells["cl_w_safi"].Value = w_safi;
                dg_items.Rows[i].Cells["cl_w_ka"].Value = w_ka;
                dg_items.Rows[i].Cells["cl_price"].Value = price;
                dg_items.Rows[i].Cells["cl_total"].Value = total;

                dg_items.Rows[i].Cells["cl_discount_percent"].Value = discount_percent;
                dg_items.Rows[i].Cells["cl_discount"].Value = discount;
                dg_items.Rows[i].Cells["cl_extra_percent"].Value = extra_percent;
                dg_items.Rows[i].Cells["cl_extra"].Value = extra;

                dg_items.Rows[i].Cells["cl_safi"].Value = safi;
                dg_items.Rows[i].Cells["cl_safi_price"].Value = safi_price;

                dg_items.Rows[i].Cells["cl_prize"].Value = prize;
            }

            // Header controls are filled only after the grid, and each uses the values read above;
            // the currency name goes to both the label and the combo box.
            txtCurValue.Text = curr_val.ToString();
            txtBian.Text = bill_bian.ToString();
            txtIso.Text = bill_iso.ToString();

            txtCurrency.Button_Text = curr_name;
            cboCurrency.Text = curr_name;
            txtStore.Text = store_name;
            // A cash bill sets the label and selects index 0; any other bill selects index 1. This
            // matches the order constructor.
            if (is_cash == true)
            {
                txtTypePayment.Button_Text = "نقدا";
                cboTypePayment.SelectedIndex = 0;
            }
            else
            {
                txtTypePayment.Button_Text = "آجل";
                cboTypePayment.SelectedIndex = 1;
            }

            // The label and dateTimePicker1 both take the bill date, so reopening the picker
            // starts on that date rather than on the last one picked.
            txtDate.Button_Text = dt.ToShortDateString();
            dateTimePicker1.Value = dt;
            txtClient.Text = client_name;
            // The bill number comes from f_bill_number; the id label shows the argument id, the
            // tbl_bills key.
            txt_bill_no.Button_Text = bill_no.ToString();
            txt_id.Button_Text = Convert.ToString(id);

            txtBillDiscount.Button_Text = bill_discount.ToString();
            txtBillExtra.Button_Text = bill_extra.ToString();
            
            txtPayment.Button_Text = payment.ToString();
            txtRemailn.Button_Text = remain.ToString();
            // numeric_rows and then calculate run last, once every cell and header field is in
            // place; payment and remain are written from the stored values just before them.
            numeric_rows();
            calculate();
        }
    }
}
