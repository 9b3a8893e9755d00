/*
 * Shows one stored bill of a given f_bill_type in a Windows Forms window, with header fields, a
 * grid of detail lines, and update and delete buttons that are enabled according to the stored
 * bill. The constructor stores id and f_bill_type, creates the shared database object, builds the
 * controls and calls load2. For a new bill, the four-argument constructor then fills the controls
 * from the first order it is given. current_bill reads tbl_bills, tbl_bills_detail, tbl_bill_mov
 * and tbl_users for one id and puts each value into labels, text boxes and grid cells, then
 * numbers the rows and calls calculate. first_id, last_id, prev_id and next_id return neighbouring
 * bill ids of the same type, filtered by the logged-in branch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_positive_bills : Form
    {
        /// <summary>
        /// One database instance for the whole form. Each helper object (Client_class,
        /// Currency_Class, Store_Class, Users_class and the others) is handed this same instance
        /// through its db property before any lookup is made.
        /// </summary>
        database db;

        // tbl_bills tbl_bills_detail tbl_bill_mov
        List<string> items;
        private System.Windows.Forms.ImageList imageList1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.DataGridView dg_items;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.PictureBox pic_find;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.PictureBox pic_set;
        private System.Windows.Forms.PictureBox pic_max;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private System.Windows.Forms.ComboBox cboTypePayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Round_Button btn_store;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private System.Windows.Forms.TextBox txtStore;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.Panel panel5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        private ShadiControlLibrary.Shadi_Round_Button btn_search;
        private ShadiControlLibrary.Shadi_Label txtCreatedBy;
        private ShadiControlLibrary.Shadi_Label txtDateCreated;
        private ShadiControlLibrary.Shadi_Simple_Group simple_groups;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private System.Windows.Forms.TextBox txtIso;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private System.Windows.Forms.TextBox txtBian;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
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
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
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
        private ShadiControlLibrary.Shadi_Round_Button btn_mov;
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
        private DateTimePicker dateTimePicker1;
        private BackgroundWorker backgroundWorker1;
        private ShadiControlLibrary.Shadi_Round_Button btn_mandob;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txt_mandob;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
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
        private ShadiControlLibrary.Shadi_Label lbl_tasdeed_state;
        /// <summary>
        /// current_bill fills these columns through Cells["cl_..."] string lookups, so each
        /// column's Name must keep exactly these values or those assignments fail at run time.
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
        #region اهداف عامة
        /// <summary>
        /// The bill being shown. Zero means a new bill: the order constructor fills controls only
        /// when it is 0, and the date handlers skip the permission check unless it is above 0.
        /// </summary>
        public int id { get => _id; set => _id = value; }
        int _id;
        /// <summary>
        /// Every tbl_bills query in this form filters on this value, and it is also part of the
        /// permission key built in the date handlers. Bills of another type are therefore never
        /// found or navigated to.
        /// </summary>
        public int f_bill_type { get => _f_bill_type; set => _f_bill_type = value; }
        int _f_bill_type;

        #endregion
        #region بحث

        List<int> index_match_list = new List<int>();
        private int i = -1;
        #endregion

        List<Col_tools_class> listcoltools = new List<Col_tools_class>();
        #region تفاصيل عامة

        string current_item = "";

        #endregion
        DateTimePicker dateTimePickercell = new DateTimePicker();
        private System.ComponentModel.IContainer components = null;


        #region بناء الشاشة
        /// <summary>
        /// The steps run in this order: id and f_bill_type are stored, db is created, the controls
        /// are built, then load2 runs. This way the type filter, the database object and the
        /// controls all exist before load2 is called.
        /// </summary>
        public frm_positive_bills(int id, int f_bill_type)
        {

            this.id = id;
            this.f_bill_type = f_bill_type;

            // This must be created before any helper object or query runs, because all of them
            // read it from the db field.
            db = new database();
            InitializeComponent();
            


            // In the four-argument constructor this call has already finished before the order
            // fields are copied in, so anything load2 sets in the controls is overwritten by the
            // order's values.
            load2();
        }

        /// <summary>
        /// The order a new bill is made from (tbl_bills.f_order_id); 0 for none.
        /// </summary>
        int order_id = 0;

        /// <summary>
        /// Opens bill id as the two-argument form does. A purchase order passes its id and itself in orders,
        /// and the new bill is then filled from orders[0] with what remains of each line; the
        /// bills list passes 0 and an empty list.
        /// </summary>
        public frm_positive_bills(int id, int f_bill_type, int order_id, List<Order_class> orders) : this(id, f_bill_type)
        {
            // order_id is stored even when the early return below is taken, so an existing bill
            // opened this way still carries the order id.
            this.order_id = order_id;
            // Nothing is copied from the order when there is no order, or when an existing bill
            // (id not 0) is being opened. Only new bills are filled.
            if (orders == null || orders.Count == 0 || this.id != 0)
                return;
            Order_class o = orders[0];
            List<Bill_detail_class> list = new List<Bill_detail_class>();
            foreach (Order_detail_class d in o.order_detail)
            {
                // The caller has put the quantity still to bill in f_item_value, so the line
                // amounts are worked out again from it.
                double total = Math.Round(d.f_item_value * d.f_item_price, 3);
                // Discount and extra are both taken from the rounded line total. For example, a
                // quantity of 4 at a price of 2.5 gives a total of 10. With 10 percent discount
                // and 5 percent extra, discount is 1, extra is 0.5 and the net amount passed on is
                // 9.5.
                double discount = Math.Round(total * d.f_discount_percent / 100, 3);
                double extra = Math.Round(total * d.f_extra_percent / 100, 3);
                // The remaining quantity is passed three times, in the places where a stored
                // detail carries its count and two weight values. The remaining numeric arguments
                // are all 0.
                list.Add(new Bill_detail_class(d.f_item_id, d.f_item_unit_id, d.f_unit_rate, d.f_item_value, d.f_item_value, d.f_item_value, d.f_item_price, total, 0,
                    d.f_discount_percent, discount, d.f_extra_percent, extra, total - discount + extra, 0, 0, 0, 0, 0));
            }
            // Each name lookup gets its own helper object that shares the form's db, so the
            // order's ids are shown as names, as current_bill shows them.
            txtClient.Text = new Client_class { db = db }.getClientName(o.f_client_id);
            cboCurrency.Text = new Currency_Class { db = db }.getCurrencyname(o.f_curr_id);
            txtCurValue.Text = o.f_curr_value.ToString();
            txtStore.Text = new Store_Class { db = db }.getStoretName(o.f_store_id);
            txtBranch.Text = new Branch_Class { db = db }.getbranchtName(o.f_branch_id);
            // Cash maps to index 0 and credit to index 1, the same mapping current_bill uses when
            // it loads a stored bill.
            cboTypePayment.SelectedIndex = o.f_is_cash ? 0 : 1;
            txtBian.Text = o.f_order_bian;
            // After the order lines are placed in the grid, one empty row is appended for further
            // entry, and the rows are numbered again so the new row gets its number too.
            fill_dg(list);
            dg_items.Rows.Add();
            numeric_rows();
        }
        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Colours each cell by its row position, not by its content. For example, rows 0 and 2 get
        /// the grey shade and rows 1 and 3 get the warm shade, so the banding shifts when rows are
        /// inserted or removed.
        /// </summary>
        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }
        #endregion

        private void shadi_Simple_Group16_Paint(object sender, PaintEventArgs e)
        {

        }



        /// <summary>
        /// Opens the date drop-down for the date button. For an existing bill, this first checks a
        /// per-user permission.
        /// </summary>
        private void shadi_Label27_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db};
            // New bills (id 0) skip the check. The key is the form Name, then f_bill_type, then an
            // underscore and the date button's Name. For example, if the form is named
            // frm_positive_bills and the type is 3, the key is frm_positive_bills3_btn_date.
            if(id>0)
            if (!u.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
            {
                // When the check fails, a modal message is shown and the picker is never opened.
                message msd = new message("ليس لديك صلاحية الوصول ");
                msd.ShowDialog();
                return;
            }
            // The picker must get focus first, because SendKeys sends its keys to the focused
            // control. The %{DOWN} sequence is Alt+Down, which drops the calendar open.
            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");


        }

        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {

        }

   

        /// <summary>
        /// Runs when the calendar closes, and copies the chosen date, in the current culture's
        /// short date format, into the date label. current_bill sets the same label in the same
        /// format.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            StringBuilder s = new StringBuilder();
            s.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = s.ToString();
        }

        /// <summary>
        /// Opens the same drop-down as the date buttons, with no permission check before it.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {

            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Does the same as shadi_Label27_Click: the same permission key built from btn_date.Name,
        /// the same skip for new bills, and the same Alt+Down on the focused picker.
        /// </summary>
        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (id > 0)
                if (!u.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
                {
                    message msd = new message("ليس لديك صلاحية الوصول ");
                    msd.ShowDialog();
                    return;
                }
            dateTimePicker1.Select();
            System.Windows.Forms.SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// Runs when the form is first displayed. It puts focus on the grid and attaches a tooltip
        /// text to each of the six navigation and tool pictures.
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

        }

        /// <summary>
        /// Returns the id that follows current_id among bills of this type in the current branch
        /// filter. When there is no following bill, current_id itself is returned.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                string str = "";
                int branch_id = frm_login.branch_id;
                // A branch id above 1 limits the bills to that branch. A branch id of 1 or less
                // matches every bill whose f_branch_id is at least 1.
                if (branch_id > 1)
                {
                    str = " and f_branch_id=" + branch_id;
                }
                else
                    str = " and f_branch_id>=1";
                // lead and lag are computed over the filtered, id-ordered rows before the outer
                // filter picks current_id. For example, with ids 3, 7 and 12, current 7 gives a
                // previous id of 3 and a next id of 12, even though ids 4 to 6 may belong to other
                // types or branches.
                string sql = "select prev_id, next_id,id from" +
                " (select lag(id) over (order by id) as prev_id," +
                "lead(id) over (order by id) as next_id," +
                "id from tbl_bills where f_bill_type=" + f_bill_type + str + ") as t where id=" + current_id;

                DataTable dt1 = db.pSelect(sql);
                // For the last bill, next_id is NULL and converting it throws. When current_id is
                // outside the filtered set there is no row at all, and Rows[0] throws. Both cases
                // end in the catch below.
                int next_id = Convert.ToInt32(dt1.Rows[0]["next_id"]);
                return next_id;
            }
            catch (Exception)
            {
                // Any failure, whether no row, a NULL neighbour or a query error, leaves the
                // position unchanged by returning the id that was passed in.
                return current_id;
            }

        }

        /// <summary>
        /// Returns the highest bill id of this type under the same branch filter as next_id, or 0
        /// when there is none.
        /// </summary>
        private int last_id()
        {
            try
            {
                string str = "";
                int branch_id = frm_login.branch_id;
                if (branch_id > 1)
                {
                    str = " and f_branch_id=" + branch_id;
                }
                else
                    str = " and f_branch_id>=1";
                // max over no matching rows yields one row holding NULL, so with no bills the
                // conversion throws and 0 is returned.
                string sql = $"select max(id)as max_id from tbl_bills where f_bill_type=" + f_bill_type + str;

                DataTable dt1 = db.pSelect(sql);
                int next_id = Convert.ToInt32(dt1.Rows[0]["max_id"]);
                return next_id;
            }
            catch (Exception)
            {
                // Zero is the same value used for a new bill. A caller cannot tell "no bills"
                // apart from a query failure.
                return 0;
            }

        }
        /// <summary>
        /// Returns the lowest bill id of this type under the same branch filter, or 0 when there is
        /// none.
        /// </summary>
        private int first_id()
        {
            try
            {
                string str = "";
                int branch_id = frm_login.branch_id;
                if (branch_id > 1)
                {
                    str = " and f_branch_id=" + branch_id;
                }
                else
                    str = " and f_branch_id>=1";
                // As in last_id, an empty set gives a NULL min_id, and the catch turns it into 0.
                string sql = $"select min(id)as min_id from tbl_bills where f_bill_type=" + f_bill_type + str;

                DataTable dt1 = db.pSelect(sql);
                int next_id = Convert.ToInt32(dt1.Rows[0]["min_id"]);
                return next_id;
            }
            catch (Exception)

            {
                return 0;
            }

        }
        /// <summary>
        /// Mirror of next_id: the same lag and lead query, reading prev_id instead.
        /// </summary>
        private int prev_id(int current_id)
        {

            try
            {
                string str = "";
                int branch_id = frm_login.branch_id;
                if (branch_id > 1)
                {
                    str = " and f_branch_id=" + branch_id;
                }
                else
                    str = " and f_branch_id>=1";
                string sql = "select prev_id, next_id,id from" +
                " (select lag(id) over (order by id) as prev_id," +
                "lead(id) over (order by id) as next_id," +
                "id from tbl_bills where f_bill_type=" + f_bill_type + str + ") as t where id=" + current_id;
                DataTable dt1 = db.pSelect(sql);
                // For the first bill, prev_id is NULL, the conversion throws, and current_id comes
                // back unchanged. With ids 3, 7 and 12, current 3 stays at 3.
                int prev_id = Convert.ToInt32(dt1.Rows[0]["prev_id"]);
                return prev_id;

            }
            catch (Exception)
            {
                // Any failure returns the id that was passed in, so the caller stays on the
                // current bill.
                return current_id;
            }
        }

        /// <summary>
        /// Loads bill id of this form's type into every header control and the item grid. The grid
        /// is cleared only after the header row is found.
        /// </summary>
        private void current_bill(int id)
        {
            Client_class c = new Client_class();
            c.db = db;
            Currency_Class cur = new Currency_Class();
            cur.db = db;
            Store_Class s = new Store_Class();
            s.db = db;
            Items_class item_class = new Items_class();
            item_class.db = db;
            Units_class u = new Units_class();
            u.db = db;
        
            // The header query is limited to this form's type. The detail query is keyed only by
            // bill id and keeps only rows whose f_item_merge_id is 0. Ordering by id shows lines
            // in the order they were stored.
            string sql = "select * from tbl_bills where id=" + id + " and f_bill_type=" + f_bill_type;
            string sql2 = "select * from tbl_bills_detail where f_item_merge_id=0  and  f_bill_id=" + id + " order by id asc";
            DataTable dt_bills = db.pSelect(sql);
            DataTable dt_bills2 = db.pSelect(sql2);
            // If no bill of this type has this id, the method returns before anything is cleared,
            // so the previous bill stays on screen unchanged.
            if (dt_bills.Rows.Count == 0)
                return;

            dg_items.Rows.Clear();
            // The label gets one of three texts for the values 0, 1 and 2. Any other value leaves
            // the label text from the previously shown bill.
            int f_tasdeed_type = Convert.ToInt32(dt_bills.Rows[0]["f_tasdeed_type"]);
            if (f_tasdeed_type == 0)
            {
                lbl_tasdeed_state.Button_Text = "مسدد " ;
            }
            else if (f_tasdeed_type == 1)
            {
                lbl_tasdeed_state.Button_Text = "غير مسدد ";
            }
            else if (f_tasdeed_type == 2)
            {
                lbl_tasdeed_state.Button_Text = " غير مسدد جزئي ";
            }
            // These columns are read through ToString and then converted. A NULL in any of them
            // becomes an empty string and makes the conversion throw, which ends the load part-way
            // through.
            int f_bill_number = Convert.ToInt32(dt_bills.Rows[0]["f_bill_number"].ToString());
            double f_bill_total = Convert.ToDouble(dt_bills.Rows[0]["f_bill_total"].ToString());
            double f_bill_discount = Convert.ToDouble(dt_bills.Rows[0]["f_bill_discount"].ToString());
            double f_bill_extra = Convert.ToDouble(dt_bills.Rows[0]["f_bill_extra"].ToString());
            double f_bill_safi = Convert.ToDouble(dt_bills.Rows[0]["f_bill_safi"].ToString());
            bool f_is_cash = Convert.ToBoolean(dt_bills.Rows[0]["f_is_cash"].ToString());
            DateTime f_bill_date = Convert.ToDateTime(dt_bills.Rows[0]["f_bill_date"].ToString());
            string f_bill_bian = Convert.ToString(dt_bills.Rows[0]["f_bill_bian"]);
            string f_bill_iso = Convert.ToString(dt_bills.Rows[0]["f_bill_iso"]);
            int f_client_id = Convert.ToInt32(dt_bills.Rows[0]["f_client_id"].ToString());
            string f_client_name = c.getClientName(f_client_id);
            int f_curr_id = Convert.ToInt32(dt_bills.Rows[0]["f_curr_id"].ToString());
            string f_curr_name = cur.getCurrencyname(f_curr_id);
            double f_curr_value = Convert.ToDouble(dt_bills.Rows[0]["f_curr_value"].ToString());
            int f_store_id = Convert.ToInt32(dt_bills.Rows[0]["f_store_id"].ToString());
            string f_store_name = s.getStoretName(f_store_id);
            double f_payment = Convert.ToDouble(dt_bills.Rows[0]["f_payment"].ToString());
            double f_remain = Convert.ToDouble(dt_bills.Rows[0]["f_remain"].ToString());

            int f_branch_id = Convert.ToInt32(dt_bills.Rows[0]["f_branch_id"].ToString());
            int f_input_id = Convert.ToInt32(dt_bills.Rows[0]["f_input_id"].ToString());
            int f_factory_id = Convert.ToInt32(dt_bills.Rows[0]["f_factory_id"].ToString());
            // This value is converted directly from the cell rather than through ToString, and is
            // shown in the percent box as stored.
            double f_mandob_discount = Convert.ToDouble(dt_bills.Rows[0]["f_mandob_discount"]);
            txtMandobPercent.Text = f_mandob_discount.ToString();
            // f_input_id of -1 disables update. The f_factory_id test below leaves update
            // disabled for -1 whatever f_factory_id is.
            if (f_input_id == -1)
            {
                btn_update.Enabled = false;
                btn_update.Up_Color = Color.Silver;
                btn_update.Up_Color2 = Color.Silver;
            }
            else
            {
                btn_update.Enabled = true;
                btn_update.Up_Color = Color.FromArgb(228, 228, 248);
                btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);

            }
            // Outcomes for the update and delete buttons: input -1 with factory 0 gives update off
            // and delete on. Input 5 with factory 2 gives both off. Input 5 with factory 0 gives
            // both on. Silver marks a disabled button, and the two lavender shades mark an enabled
            // one.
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
                // This repeats the f_input_id test so that the factory branch does not re-enable
                // update for a bill with f_input_id -1.
                if (f_input_id != -1)
                {
                btn_update.Enabled = true;
                btn_update.Up_Color = Color.FromArgb(228, 228, 248);
                btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
                }
                btn_delete.Enabled = true;
                btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
                btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
            }
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            string f_branch_name = bc.getbranchtName(f_branch_id);
            txtBranch.Text = f_branch_name;
            string mandob_name = "";
            // A NULL or non-numeric f_mandob_id, or a failed name lookup, is swallowed here, and
            // the name box is left empty.
            try
            {
                int f_mandob_id = Convert.ToInt32(dt_bills.Rows[0]["f_mandob_id"].ToString());
                Mandob_class mc = new Mandob_class();
                mc.db = this.db;
                mandob_name = mc.getmandobName(f_mandob_id);

            }
            catch (Exception)
            {
            }


            txt_mandob.Text = mandob_name;

            // The f_mov_type 0 row supplies the creating user and the creation time. If that row
            // or the user row is missing, Rows[0] throws after the grid has already been cleared.
            DataTable dt_mov = db.pSelect("select * from tbl_bill_mov where f_mov_type=0 and  f_bill_id=" + id);
            int user_id = Convert.ToInt32(dt_mov.Rows[0]["f_user_id"].ToString());
            string user_name = db.pSelect("select user_name from tbl_users where id=" + user_id).Rows[0][0].ToString();
            txtCreatedBy.Button_Text = "منشأ من قبل المستخدم " + user_name;
            // The creation date and time are shown together in one label: the short date first,
            // then the long time.
            DateTime dt = Convert.ToDateTime(dt_mov.Rows[0]["f_date"].ToString());
            string date = dt.Date.ToShortDateString();
            string time = dt.ToLongTimeString();
            txtDateCreated.Button_Text = date + " " + time;

            // Rows.Add(count) requires a count of at least 1, so the guard is needed for a bill
            // with no detail lines. Since the grid was just cleared, rows 0 to n-1 line up with
            // dt_bills2 rows by index.
            if (dt_bills2.Rows.Count > 0)
                dg_items.Rows.Add(dt_bills2.Rows.Count);
            for (int i = 0; i < dt_bills2.Rows.Count; i++)
            {
                // Each detail column is read as text and converted. A NULL in any of them throws,
                // as it does for the header columns.
                int f_item_id = Convert.ToInt32(dt_bills2.Rows[i]["f_item_id"].ToString());
                int f_pill_id = Convert.ToInt32(dt_bills2.Rows[i]["id"].ToString());
                int f_item_unit_id = Convert.ToInt32(dt_bills2.Rows[i]["f_item_unit_id"].ToString());
                string f_item_unit_name = u.get_unit_name(f_item_unit_id);
                double f_count = Convert.ToDouble(dt_bills2.Rows[i]["f_count"].ToString());
                double f_w_ka = Convert.ToDouble(dt_bills2.Rows[i]["f_w_ka"].ToString());
                double f_w_safi = Convert.ToDouble(dt_bills2.Rows[i]["f_w_safi"].ToString());
                double f_item_price = Convert.ToDouble(dt_bills2.Rows[i]["f_item_price"].ToString());
                double f_total = Convert.ToDouble(dt_bills2.Rows[i]["f_total"].ToString());


                double f_discount_percent = Convert.ToDouble(dt_bills2.Rows[i]["f_discount_percent"].ToString());
                double f_discount = Convert.ToDouble(dt_bills2.Rows[i]["f_discount"].ToString());
                double f_extra_percent = Convert.ToDouble(dt_bills2.Rows[i]["f_extra_percent"].ToString());
                double f_extra = Convert.ToDouble(dt_bills2.Rows[i]["f_extra"].ToString());
                double f_safi = Convert.ToDouble(dt_bills2.Rows[i]["f_safi"].ToString());
                double f_safi_price = Convert.ToDouble(dt_bills2.Rows[i]["f_safi_price"].ToString());

                double f_prize = Convert.ToDouble(dt_bills2.Rows[i]["f_prize"].ToString());
                double f_w_discount = Convert.ToDouble(dt_bills2.Rows[i]["f_w_discount"].ToString());
                dg_items.Rows[i].Cells["cl_w_discount"].Value = f_w_discount;

                // cl_id holds the tbl_bills_detail row id, not the item id. The item id is only
                // used for the name lookup below.
                dg_items.Rows[i].Cells["cl_id"].Value = f_pill_id;


                string item_name = item_class.get_item(f_item_id);
                string item_symbol = "";
                string item_has_extra_name = "";

                // The item name is split on '-'. For example, "AB-Bolt" gives the symbol "AB" and
                // the name "Bolt". A name with no '-' leaves both cells empty, and only the first
                // two parts of a longer name are used.
                if (item_name.Contains('-'))
                {
                    string[] three_part = item_name.Split('-');
                    item_has_extra_name = three_part[1];
                    item_symbol = three_part[0];

                }

                dg_items.Rows[i].Cells["cl_item_name"].Value = item_has_extra_name;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;
                dg_items.Rows[i].Cells["cl_item_unit"].Value = f_item_unit_name;

                dg_items.Rows[i].Cells["cl_w_safi"].Value = f_w_safi;
                dg_items.Rows[i].Cells["cl_w_ka"].Value = f_w_ka;
                dg_items.Rows[i].Cells["cl_count"].Value = f_count;

                dg_items.Rows[i].Cells["cl_price"].Value = f_item_price;
                dg_items.Rows[i].Cells["cl_total"].Value = f_total;

                dg_items.Rows[i].Cells["cl_discount_percent"].Value = f_discount_percent;
                dg_items.Rows[i].Cells["cl_discount"].Value = f_discount;

                dg_items.Rows[i].Cells["cl_extra_percent"].Value = f_extra_percent;
                dg_items.Rows[i].Cells["cl_extra"].Value = f_extra;
                dg_items.Rows[i].Cells["cl_safi"].Value = f_safi;

                dg_items.Rows[i].Cells["cl_safi_price"].Value = f_safi_price;
                dg_items.Rows[i].Cells["cl_prize"].Value = f_prize;

            }

            // Header values are copied into the controls only after the grid is filled. The
            // currency name is written to both the label and the combo box.
            txtCurValue.Text = f_curr_value.ToString();
            txtBian.Text = f_bill_bian.ToString();
            txtIso.Text = f_bill_iso.ToString();
            txtCurrency.Button_Text = f_curr_name;
            cboCurrency.Text = f_curr_name;

            txtStore.Text = f_store_name;
            // Cash sets the label text and index 0, and credit sets index 1, which matches the
            // mapping in the order constructor.
            if (f_is_cash)
            {
                txtTypePayment.Button_Text = "نقدا";
                cboTypePayment.SelectedIndex = 0;
            }
            else
            {
                txtTypePayment.Button_Text = "آجل";
                cboTypePayment.SelectedIndex = 1;
            }

            // The picker is set to the stored date as well, so the next drop-down opens at this
            // bill's date instead of the previous one's.
            txtDate.Button_Text = f_bill_date.ToShortDateString();
            dateTimePicker1.Value = f_bill_date;
            txtClient.Text = f_client_name;
            txt_bill_no.Button_Text = f_bill_number.ToString();
            txt_id.Button_Text = Convert.ToString(id);
            // Bill-level discount, extra, payment and remainder are shown as stored. The stored
            // total and net amount are read above, but they are not put into any control here.
            txtBillDiscount.Button_Text = f_bill_discount.ToString();
            txtBillExtra.Button_Text = f_bill_extra.ToString();
            txtPayment.Button_Text = f_payment.ToString();
            txtRemailn.Button_Text = f_remain.ToString();
            // Row numbering and calculate run last, once every grid row and header label holds the
            // loaded bill's values.
            numeric_rows();
            calculate();
        }
    }
}
