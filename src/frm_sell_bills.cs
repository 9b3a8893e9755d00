/*
 * A sales-bill screen for one bill type, which opens an existing bill or starts a new one, and can
 * fill a new bill from the first sales order or price quotation it is given. Every constructor
 * runs the two-argument one first; that one builds the database helper and the controls, then
 * load2 fills in the defaults and opens or clears the bill. The order and quotation constructors
 * then turn each source line into a Bill_detail_class and hand the header and lines to fill_from.
 * The navigation helpers find the first, last, previous and next bill of the same type, limited by
 * the login branch. The date handlers check a user right before opening the calendar.
 */
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Melrero
{
    public partial class frm_sell_bills : Form
    {
        database db;
        List<string> items;
        private List<int> index_match_list = new List<int>();
        int i = -1;
        String current_item = "";
        double current_w_safi = 0;
        List<Col_tools_class> listcoltools = new List<Col_tools_class>();
        DateTimePicker dateTimePickercell = new DateTimePicker();
        /// <summary>
        /// 0 means a new bill, and fill_from acts only then. When positive, load2 opens that bill
        /// and then sets this to -1. The date handlers check rights only while it is positive.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Picks the tbl_bills_set row that holds the default store, currency and pricing mode. It
        /// also limits navigation to bills of this type and forms part of the permission key. With
        /// type 19 it turns on the table and hall fields.
        /// </summary>
        public int f_bill_type { get; set; }

        /// <summary>
        /// The order matters: db must exist before load2 runs its queries, and InitializeComponent
        /// must run before load2 sets the controls.
        /// </summary>
        public frm_sell_bills(int id, int f_bill_type)
        {
            this.id = id;
            this.f_bill_type = f_bill_type;
            db = new database();
            InitializeComponent();
            load2();

        }

        /// <summary>
        /// The sales order the bill is made from (tbl_bills.f_order_id); 0 for none.
        /// </summary>
        int order_id = 0;

        /// <summary>
        /// Opens bill id as the two-argument form does. A sales order passes its id and itself in
        /// orders, and a new bill is then filled from orders[0] with what remains of each line;
        /// the other callers pass 0 and an empty list.
        /// </summary>
        public frm_sell_bills(int id, int f_bill_type, int order_id, List<Order_class> orders) : this(id, f_bill_type)
        {
            // Stored before the empty-list return, so the bill keeps its order id even when no
            // lines are copied.
            this.order_id = order_id;
            // With a null or empty list the screen stays as the two-argument constructor left it.
            if (orders == null || orders.Count == 0)
                return;
            // Only the first order in the list is used; any others are ignored.
            Order_class o = orders[0];
            List<Bill_detail_class> list = new List<Bill_detail_class>();
            foreach (Order_detail_class d in o.order_detail)
            {
                // The caller has put the quantity still to bill in f_item_value, so the line
                // amounts are worked out again from it.
                double total = Math.Round(d.f_item_value * d.f_item_price, 3);
                // Example: value 4 at price 2.5 gives total 10; 5% discount gives 0.5 and 2% extra
                // gives 0.2, each rounded to 3 decimals.
                double discount = Math.Round(total * d.f_discount_percent / 100, 3);
                double extra = Math.Round(total * d.f_extra_percent / 100, 3);
                // The remaining quantity goes into three arguments. The net passed is total −
                // discount + extra, which is 10 − 0.5 + 0.2 = 9.7 in the example.
                list.Add(new Bill_detail_class(d.f_item_id, d.f_item_unit_id, d.f_unit_rate, d.f_item_value, d.f_item_value, d.f_item_value, d.f_item_price, total, 0,
                    d.f_discount_percent, discount, d.f_extra_percent, extra, total - discount + extra, 0, 0, 0, 0, 0));
            }
            // A cash order sets payment index 0 and a non-cash order sets 1. The order has no
            // bill-level discount or extra, so both are passed as 0.
            fill_from(o.f_client_id, o.f_curr_id, o.f_curr_value, o.f_store_id, o.f_branch_id, o.f_is_cash ? 0 : 1, o.f_order_bian, 0, 0, list);
        }

        /// <summary>
        /// Opens a new bill filled from a price quotation (shows[0]).
        /// </summary>
        public frm_sell_bills(int id, int f_bill_type, List<Show_class> shows) : this(id, f_bill_type)
        {
            // A null or empty list leaves the screen as the two-argument constructor set it.
            if (shows == null || shows.Count == 0)
                return;
            Show_class s = shows[0];
            List<Bill_detail_class> list = new List<Bill_detail_class>();
            // Unlike the order path, quotation lines keep their stored total, discount, extra and
            // net as they are, and also carry f_prize.
            foreach (Show_detail_class d in s.show_detail)
                list.Add(new Bill_detail_class(d.f_item_id, d.f_item_unit_id, d.f_unit_rate, d.f_item_value, d.f_item_value, d.f_item_value, d.f_item_price, d.f_total, 0,
                    d.f_discount_percent, d.f_discount, d.f_extra_percent, d.f_extra, d.f_safi, 0, d.f_prize, 0, 0, 0));
            // Payment index 2 is the same default load2 sets. The quotation's own discount and
            // extra go to the bill-level fields.
            fill_from(s.f_client_id, s.f_curr_id, s.f_curr_value, s.f_store_id, s.f_branch_id, 2, s.f_show_bian, s.f_show_discount, s.f_show_extra, list);
        }

        /// <summary>
        /// Puts another document's header and lines on the new bill, as the user would type them.
        /// </summary>
        void fill_from(int client_id, int curr_id, double curr_value, int store_id, int branch_id, int type_payment, string bian,
            double bill_discount, double bill_extra, List<Bill_detail_class> list)
        {
            // Runs only while id is still 0 after load2. An opened bill has id -1 by then, so its
            // data is never overwritten by the source document.
            if (id != 0)
                return;
            // Each id is turned into the display name by a helper class that shares this form's
            // db.
            txtClient.Text = new Client_class { db = db }.getClientName(client_id);
            cboCurrency.Text = new Currency_Class { db = db }.getCurrencyname(curr_id);
            txtCurValue.Text = curr_value.ToString();
            txtStore.Text = new Store_Class { db = db }.getStoretName(store_id);
            txtBranch.Text = new Branch_Class { db = db }.getbranchtName(branch_id);
            // A SelectedIndex outside the combo's items throws ArgumentOutOfRangeException.
            cboTypePayment.SelectedIndex = type_payment;
            txtBian.Text = bian;
            txtBillDiscount.Button_Text = bill_discount.ToString();
            txtBillExtra.Button_Text = bill_extra.ToString();
            fill_dg(list);
            // A blank row is added after the copied lines, and numeric_rows runs last so it sees
            // the grid as filled.
            dg_items.Rows.Add();
            numeric_rows();
        }

        /// <summary>
        /// Fills the bill screen: currency list, default currency, pricing mode, store, branch
        /// and date, then opens the bill in id or starts a new one.
        /// </summary>
        private void load2()
        {
            // The three lookups start on thread-pool tasks so they run while the date is set. Each
            // .Result below blocks until its query is done.
            var curr = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr"));
            // The subquery picks the store configured in tbl_bills_set for this bill type, passed
            // as parameter @t.
            var store = Task.Factory.StartNew(() => db.pSelect("select * from tbl_store where id=(select f_store_id from tbl_bills_set where f_bill_type=@t)", new object[] { "@t", f_bill_type }));
            var currr = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=@t)", new object[] { "@t", f_bill_type }));

            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            // The currency list must be bound before SelectedIndex is set; curr_index is the
            // default currency's place in that list. Binding raises SelectedIndexChanged, whose
            // handler looks the rate up by the shown name, so the name column is set first.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = curr.Result;
            // If tbl_bills_set has no row for this type, or its currency is missing, Rows[0]
            // throws here.
            cboCurrency.SelectedIndex = Convert.ToInt32(currr.Result.Rows[0]["curr_index"]);

            // The pricing-mode label is an Arabic prefix followed by the configured name. This
            // query and the next run on the UI thread, and both read Rows[0][0] of tbl_bills_set.
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=@t", new object[] { "@t", f_bill_type }).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=@t", new object[] { "@t", f_bill_type }).Rows[0][0]);

            // Index 2 is the default payment type; the order path replaces it with 0 or 1.
            cboTypePayment.SelectedIndex = 2;

            DataTable dt = store.Result;
            // With no store configured for the type, txtStore keeps its current text.
            if (dt.Rows.Count > 0)
                txtStore.Text = dt.Rows[0]["f_store_name"].ToString();
            // The branch shown comes from the login session, not from the bill settings.
            txtBranch.Text = frm_login.branch_name;

            if (id > 0)
            {
                btn_cancel_state();
                current_bill(id);
                // Resetting id to -1 puts the screen in view mode on the opened bill.
                id = -1;
            }
            else
            {
                // Called directly with null sender and event arguments to clear the screen for a
                // new bill.
                btn_new_Click(null, null);
            }
            // RunWorkerAsync throws InvalidOperationException while the worker is running, so it
            // is started only when idle.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {

        }




        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even rows are drawn grey and odd rows a light peach, which alternates the row
            // colours.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void shadi_Simple_Group16_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the date picker's calendar. While an existing bill is shown (id &gt; 0), the user
        /// needs the right keyed by form name, bill type and btn_date.Name.
        /// </summary>
        private void shadi_Label27_Click(object sender, EventArgs e)
        {
            Users_class sh = new Users_class();
            sh.db = db;
            if (id > 0)
                if (!sh.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
                {
                    message ss = new message("ليس لديك صلاحية الوصول ");
                    ss.ShowDialog();
                    return;
                }
            dateTimePicker1.Select();
            // "%{DOWN}" sends Alt+Down, which drops down the calendar. The picker is selected
            // first so the keys reach it.
            SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Copies the chosen date, in short date format, to the label that shows it.
            System.Text.StringBuilder dt = new System.Text.StringBuilder();
            dt.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = dt.ToString();
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // Opens the calendar with the same right check as the label and button handlers.
            Users_class sh = new Users_class();
            sh.db = db;
            if (id > 0)
                if (!sh.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
                {
                    message ss = new message("ليس لديك صلاحية الوصول ");
                    ss.ShowDialog();
                    return;
                }
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Same right check and calendar opening as the label and picture handlers.
        /// </summary>
        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            Users_class sh = new Users_class();
            sh.db = db;
            if (id > 0)
                if (!sh.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
                {
                    message ss = new message("ليس لديك صلاحية الوصول ");
                    ss.ShowDialog();
                    return;
                }
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }


        /// <summary>
        /// Runs once the form is first shown: it gives the grid focus and sets the Arabic tooltips
        /// on the toolbar pictures.
        /// </summary>
        private void frm_buy_bills_Shown(object sender, EventArgs e)
        {

            dg_items.Focus();
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            tool_tip_set.SetToolTip(pic_set, "إخفاء وإظهار الحقول");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
        }

        private void frm_buy_bills_Load(object sender, EventArgs e)
        {
            // The else belongs to the inner if. For bill type 19 the table and hall fields are
            // shown only for the restaurant-and-café company type and hidden otherwise; other bill
            // types leave them as they are.
            if (f_bill_type == 19)
                if (select_company_file.company_type.Equals("مطاعم ومقاهي"))
                {

                    lbl_table.Visible = true;
                    lbl_hole.Visible = true;
                    shadi_Simple_Group16.Visible = true;
                    shadi_Simple_Group25.Visible = true;
                }
                else
                {

                    lbl_table.Visible = false;
                    lbl_hole.Visible = false;
                    shadi_Simple_Group16.Visible = false;
                    shadi_Simple_Group25.Visible = false;
                }

        }




        /// <summary>
        /// Returns the id of the bill that follows current_id among bills of this type in the
        /// allowed branches, or current_id when there is none.
        /// </summary>
        int next_id(int current_id)
        {
            try
            {
                String sql_branch = "";
                int b_id = frm_login.branch_id;
                // A branch id above 1 limits the search to that branch; otherwise any branch with
                // id 1 or more is included.
                if (b_id > 1)
                {

                    sql_branch = " and f_branch_id=" + b_id;
                }
                else
                    sql_branch = " and f_branch_id>=1";

                // lag and lead are worked out in the subquery after the type and branch filter, so
                // neighbours are taken from the filtered bills only. Filtering on id in the same
                // query would leave one row with no neighbours. Example: ids 3, 7, 9 with current
                // 7 give prev 3 and next 9.
                string cmd = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type=" + f_bill_type + sql_branch + ") as t where id=" + current_id;


                DataTable dt = db.pSelect(cmd);

                // For the last bill next_id is NULL, and Convert.ToInt32 of DBNull throws. An id
                // outside the set gives no row. In both cases the catch returns current_id.
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception e)
            {
                return current_id;
            }

        }
        /// <summary>
        /// Highest bill id of this type in the allowed branches, with the same branch rule as
        /// next_id.
        /// </summary>
        int last_id()
        {
            try
            {
                String sql_branch = "";
                int b_id = frm_login.branch_id;
                if (b_id > 1)
                {

                    sql_branch = " and f_branch_id=" + b_id;
                }
                else
                    sql_branch = " and f_branch_id>=1";


                string cmd = "select max(id)as max_id from tbl_bills where f_bill_type=" + f_bill_type + sql_branch;
                DataTable dt = db.pSelect(cmd);

                // With no matching bills max() returns NULL, the conversion throws, and the method
                // returns 0.
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception e)
            {
                return 0;
            }

        }
        /// <summary>
        /// Lowest bill id of this type in the allowed branches; returns 0 when there are none, as
        /// last_id does.
        /// </summary>
        int first_id()
        {
            try
            {
                String sql_branch = "";
                int b_id = frm_login.branch_id;
                if (b_id > 1)
                {

                    sql_branch = " and f_branch_id=" + b_id;
                }
                else
                    sql_branch = " and f_branch_id>=1";
                string cmd = "select min(id)as min_id from tbl_bills where f_bill_type=" + f_bill_type + sql_branch;
                DataTable dt = db.pSelect(cmd);

                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception e)
            {
                return 0;
            }

        }
        /// <summary>
        /// Mirror of next_id: returns the previous bill's id under the same filter.
        /// </summary>
        int prev_id(int current_id)
        {
            try
            {
                String sql_branch = "";
                int b_id = frm_login.branch_id;
                if (b_id > 1)
                {

                    sql_branch = " and f_branch_id=" + b_id;
                }
                else
                    sql_branch = " and f_branch_id>=1";

                string cmd = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type=" + f_bill_type + sql_branch + ") as t where id=" + current_id;


                DataTable dt = db.pSelect(cmd);

                // For the first bill prev_id is NULL (ids 3, 7, 9 with current 3), so the catch
                // returns current_id and navigation stays put.
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception e)
            {
                return current_id;
            }

        }


        /// <summary>
        /// The form's controls and grid columns. The constructor runs InitializeComponent before
        /// load2 because load2 reads and sets many of them.
        /// </summary>
        private IContainer components = null;
        private ImageList imageList1;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private DataGridView dg_items;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private PictureBox pic_find;
        private TextBox txt_search;
        private PictureBox pic_set;
        private PictureBox pic_max;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private Shadi_Simple_Group shadi_Simple_Group13;
        private ComboBox cboTypePayment;
        private Shadi_Label shadi_Label8;
        private Shadi_Label shadi_Label9;
        private Shadi_Label shadi_Label7;
        private Shadi_Simple_Group shadi_Simple_Group10;
        private TextBox txtCurValue;
        private Shadi_Label shadi_Label6;
        private Shadi_Simple_Group shadi_Simple_Group11;
        private ComboBox cboCurrency;
        private Shadi_Round_Button btn_client;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private TextBox txtClient;
        private Shadi_Label shadi_Label2;
        private Shadi_Round_Button btn_store;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private TextBox txtStore;
        private Shadi_Label shadi_Label1;
        private Panel panel5;
        private Shadi_Round_Button shadi_Round_Button6;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Round_Button shadi_Round_Button3;
        private Shadi_Simple_Group shadi_Simple_Group26;
        private Shadi_Round_Button btn_search;
        private Shadi_Label txtCreatedBy;
        private Shadi_Label txtDateCreated;
        private Shadi_Simple_Group simple_groups;
        private Shadi_Simple_Group shadi_Simple_Group15;
        private TextBox txtIso;
        private Shadi_Label shadi_Label11;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private TextBox txtBian;
        private Shadi_Label shadi_Label10;
        private Shadi_Simple_Group shadi_Simple_Group18;
        private Shadi_Simple_Group shadi_Simple_Group21;
        private Shadi_Label shadi_Label13;
        private Shadi_Simple_Group shadi_Simple_Group22;
        private Shadi_Label shadi_Label14;
        private Shadi_Simple_Group shadi_Simple_Group27;
        private Shadi_Label shadi_Label18;
        private Shadi_Simple_Group shadi_Simple_Group28;
        private Shadi_Label shadi_Label19;
        private Shadi_Simple_Group shadi_Simple_Group24;
        private Shadi_Label shadi_Label17;
        private Shadi_Simple_Group shadi_Simple_Group23;
        private Shadi_Label shadi_Label15;
        private Shadi_Label txtCurrArabic;
        private Shadi_Round_Button btn_payment;
        private Shadi_Label txtRemailn;
        private Shadi_Label txtPayment;
        private Shadi_Label txtPenExtra;
        private Shadi_Label txtPenDiscount;
        private Shadi_Label txtBillSum;
        private Shadi_Label txtPenSum;
        private Panel panel2;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private Shadi_Round_Button btn_print;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_delete;
        private Shadi_Round_Button btn_cancel;
        private Shadi_Round_Button btn_save;
        private Shadi_Round_Button btn_update;
        private Shadi_Round_Button btn_new;
        private DateTimePicker dateTimePicker1;
        private Shadi_Label txtDate;
        private Shadi_Round_Button btn_date;
        private Shadi_Label txtTypePayment;
        private Shadi_Label txtCurrency;
        private PictureBox pic_prev;
        private PictureBox pic_next;
        private PictureBox pic_erase;
        private ContextMenuStrip menu_dg_tools;
        private ToolStripMenuItem dgToolsToolStripMenuItem;
        private Panel panel3;
        private CheckBox check_safi_price;
        private CheckBox check_safi;
        private CheckBox check_extra;
        private CheckBox check_extra_p;
        private CheckBox check_discount;
        private CheckBox check_discount_p;
        private CheckBox check_prize;
        private Panel panel4;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox1;
        private PictureBox pictureBox10;
        private Shadi_Round_Button btn_mov;
        private Shadi_Label txt_id;
        private Shadi_Label txt_bill_no;
        private Shadi_Round_Button btn_extra_bill;
        private Shadi_Round_Button btn_discount_bill;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private Shadi_Label shadi_Label12;
        private Shadi_Simple_Group shadi_Simple_Group20;
        private Shadi_Label shadi_Label16;
        private Shadi_Label txtBillExtra;
        private Shadi_Label txtBillDiscount;
        private Shadi_Label lbl_match_num;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private ToolTip tool_tip_next;
        private ToolTip tool_tip_perv;
        private ToolTip tool_tip_max;
        private ToolTip tool_tip_set;
        private ToolTip tool_tip_clear;
        private ToolTip tool_tip_find;
        private ToolTip toolTipmessage;
        private BackgroundWorker backgroundWorker1;
        private Shadi_Round_Button btn_branch;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private Shadi_Label shadi_Label4;
        private Shadi_Round_Button btn_mandob;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txt_mandob;
        private Shadi_Label shadi_Label3;
        private Shadi_Label lblPriceType;
        private Shadi_Label lblIndexPrice;
        private Shadi_Simple_Group shadi_Simple_Group30;
        private TextBox txtMandobPercent;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private ToolStripMenuItem del;
        private BackgroundWorker backgroundWorkerColVisible;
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
        private Shadi_Simple_Group shadi_Simple_Group4;
        private Shadi_Label lblsumvalue;
        private Shadi_Label shadi_Label20;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private Shadi_Label lblnumpen;
        private Shadi_Label shadi_Label22;
        private ToolStripMenuItem multiselcet;
        private Shadi_Label lbl_hole;
        private Shadi_Label lbl_table;
        private Shadi_Label lbl_hole_name;
        private Shadi_Simple_Group shadi_Simple_Group16;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private Shadi_Label lbl_table_name;
        private ToolStripMenuItem المجموعحتىهناToolStripMenuItem;
        private Shadi_Round_Button btn_win;
        private Shadi_Label lbl_tasdeed_state;
        /// <summary>
        /// Line columns of dg_items; each Bill_detail_class line fills one row.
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

    }


}
