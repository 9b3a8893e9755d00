/*
 * Drives a WinForms voucher screen for one bill type that moves items from one store to a second
 * store. The header and detail lines of a voucher are read from tbl_bills and tbl_bills_detail
 * into the grid, and navigation ids are found with window queries that follow the current login
 * branch. A single database object is shared by every helper class the form creates. Permission
 * keys are built from the form name, the bill type and a suffix, and they decide which buttons,
 * fields and grid columns stay editable. Saved column visibility is read on a background worker
 * and then applied to the grid on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.Linq;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Management;

namespace Melrero
{
    public partial class frm_monakala : Form
    {
        /// <summary>
        /// One connection wrapper for the whole form; each helper class built here (stores,
        /// branches, users, items) is given this same instance through its db property.
        /// </summary>
        database db;

        int f_client_id = -11;
        /// <summary>
        /// Backing fields for the id and f_bill_type properties. An id above 0 counts as a saved
        /// voucher for the date and field permission checks, and the order constructor fills the
        /// form only when id is exactly 0.
        /// </summary>
        int id_, f_bill_type_;
        List<string> items;
        List<int> index_match_list = new List<int>();
        int i = -1;
        string current_item = "";
        /// <summary>
        /// Filled by backgroundWorkerColVisible_DoWork on the worker thread and read only in
        /// RunWorkerCompleted, after that work has finished.
        /// </summary>
        List<Col_tools_class> listcoltools = new List<Col_tools_class>();

        DateTimePicker dateTimePickercell = new DateTimePicker();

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
        private Shadi_Label shadi_Label8;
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
        private Shadi_Simple_Group shadi_Simple_Group24;
        private Shadi_Label shadi_Label17;
        private Shadi_Simple_Group shadi_Simple_Group23;
        private Shadi_Label shadi_Label15;
        private Shadi_Label txtPenExtra;
        private Shadi_Label txtPenDiscount;
        private Shadi_Label txtBillSum;
        private Shadi_Label txtPenSum;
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
        private Shadi_Label lbl_match_num;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private ToolTip tool_tip_next;
        private ToolTip tool_tip_perv;
        private ToolTip tool_tip_max;
        private ToolTip tool_tip_set;
        private ToolTip tool_tip_clear;
        private ToolTip tool_tip_find;
        private ToolTip toolTipmessage;
        private Shadi_Round_Button btn_branch;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private Shadi_Label shadi_Label4;
        private Shadi_Round_Button btn_store2;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txtStore2;
        private Shadi_Label lblIndexPrice;
        private Shadi_Label lblPriceType;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private ToolStripMenuItem del;
        private BackgroundWorker backgroundWorkerColVisible;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private Panel panel6;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private BackgroundWorker backgroundWorker2;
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
        private ToolStripMenuItem المجاميعحتىالسطرالمحددToolStripMenuItem;
        private Shadi_Label lbl_tasdeed_state;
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
        /// Bill type of the vouchers this form shows; it is part of every tbl_bills query here and
        /// of every permission key, so one form class can serve several bill types.
        /// </summary>
        public int f_bill_type
        {
            get
            {
                return f_bill_type_;
            }
            set
            {
                f_bill_type_ = value;
            }
        }

        public int id
        {
            get
            {
                return id_;
            }
            set
            {
                id_ = value;
            }
        }



        /// <summary>
        /// InitializeComponent must run before Load2 so that the controls exist when loading
        /// starts; db is created first so it is ready for any code that needs it.
        /// </summary>
        public frm_monakala(int id, int f_bill_type)
        {
            this.id = id;
            this.f_bill_type = f_bill_type;
            db = new database();
            InitializeComponent();
            Load2();
        }

        /// <summary>
        /// A transfer made from an order: the new transfer takes the order's store, branch,
        /// statement and lines; the user then picks the target store and saves.
        /// </summary>
        public frm_monakala(int id, int f_bill_type, int f_order_id, List<Order_class> orders)
            : this(id, f_bill_type)
        {
            // Fills the form only for a new voucher (id 0) built from at least one order, and only
            // the first order in the list is used.
            if (id != 0 || orders == null || orders.Count == 0) return;
            Order_class order = orders[0];
            txtStore.Text = new Store_Class() { db = db }.getStoretName(order.f_store_id);
            txtBranch.Text = new Branch_Class() { db = db }.getbranchtName(order.f_branch_id);
            txtBian.Text = order.f_order_bian;
            List<Bill_detail_class> list = new List<Bill_detail_class>();
            // Each order line becomes a bill line: weight fields, the weight discount and the
            // trailing values are passed as 0, and the net unit price is safi divided by quantity,
            // so 150 over 3 gives 50. A quantity of 0 gives a price of 0 rather than an infinite
            // or NaN result.
            foreach (Order_detail_class d in order.order_detail)
                list.Add(new Bill_detail_class(d.f_item_id, d.f_item_unit_id, d.f_unit_rate, d.f_item_value, 0, 0, d.f_item_price,
                    d.f_total, 0, d.f_discount_percent, d.f_discount, d.f_extra_percent, d.f_extra, d.f_safi,
                    d.f_item_value == 0 ? 0 : d.f_safi / d.f_item_value, 0, 0, 0, 0));
            fill_dg(list);
            // Adds an empty row after the copied lines.
            dg_items.Rows.Add();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The store list is limited to the branch typed in txtBranch, or to the login branch when
        /// that box is empty. The name returned by the dialog then replaces the target store text.
        /// </summary>
        private void btn_store2_Click(object sender, EventArgs e)
        {
            Branch_Class cls = new Branch_Class() { db = db };
            int branch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : cls.getbranchtId(txtBranch.Text);
            select_store_frm frm = new select_store_frm(txtStore2.Text, branch_id);
            frm.ShowDialog();
            txtStore2.Text = frm.f_store_name;
        }

        private void del_Click(object sender, EventArgs e)
        {
            // Removing rows needs its own permission (form name + bill type + "_delete_row");
            // without it the user sees the access-denied message and nothing changes.
            if (!new Users_class() { db = db }.is_active(this.Name + f_bill_type + "_delete_row", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (id < 0) return;
            // Collects the distinct rows behind the selected cells and removes them from the
            // highest index down, so each removal leaves the indexes still waiting to be removed
            // unchanged. The grid's uncommitted new row is skipped because it cannot be removed.
            foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(r => r).ToList())
                if (!dg_items.Rows[rowIndex].IsNewRow) dg_items.Rows.RemoveAt(rowIndex);
            // Totals and row numbers are recomputed after the removals so they match the rows that
            // are left.
            calculate();
            numeric_rows();
        }

        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only reads the saved column settings; the grid is changed on the UI thread below.
            listcoltools = col_visible();
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Settings for columns the grid does not have are ignored. For the seven optional
            // columns, the matching check box is set to the same visibility so it agrees with the
            // grid.
            foreach (Col_tools_class col in listcoltools)
            {
                if (!dg_items.Columns.Contains(col.col_name)) continue;
                dg_items.Columns[col.col_name].Visible = col.is_visible;
                switch (col.col_name)
                {
                    case "cl_discount_percent": check_discount_p.Checked = col.is_visible; break;
                    case "cl_discount": check_discount.Checked = col.is_visible; break;
                    case "cl_extra_percent": check_extra_p.Checked = col.is_visible; break;
                    case "cl_extra": check_extra.Checked = col.is_visible; break;
                    case "cl_safi": check_safi.Checked = col.is_visible; break;
                    case "cl_safi_price": check_safi_price.Checked = col.is_visible; break;
                    case "cl_prize": check_prize.Checked = col.is_visible; break;
                }
            }
        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Alternates two background colours by row index, so even and odd rows are shaded
            // differently.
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
            // Opens the date picker. Only a saved voucher (id > 0) needs the date permission,
            // which is keyed on btn_date's name; a new voucher can always have its date chosen.
            Users_class u = new Users_class();
            u.db = db;
            if (id > 0)
                if (u.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id) == false)
                {
                    message error = new message("ليس لديك صلاحية الوصول ");
                    error.ShowDialog();
                    return;
                }
            // The picker must have focus before the key combination is sent, otherwise the
            // drop-down would not open on it.
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}"); // ALT + down
        }

        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // Copies the chosen date, in short date format, to the txtDate label, which is the
            // date the user sees.
            StringBuilder chars = new StringBuilder();
            chars.Append(dateTimePicker1.Value.ToShortDateString());
            txtDate.Button_Text = chars.ToString();
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // Like the two date buttons, this checks the date permission for a saved voucher.
            Users_class u = new Users_class();
            // Same permission key and same id > 0 condition as the other two date openers, so all
            // three entry points behave alike.
            u.db = db;
            if (id > 0)
                if (u.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id) == false)
                {
                    message error = new message("ليس لديك صلاحية الوصول ");
                    error.ShowDialog();
                    return;
                }
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}"); // ALT + down
        }

        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            // Third entry point to the date picker, with the same permission rule as the others.
            Users_class u = new Users_class();
            u.db = db;
            if (id > 0)
                if (u.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id) == false)
                {
                    message error = new message("ليس لديك صلاحية الوصول ");
                    error.ShowDialog();
                    return;
                }

            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}"); // ALT + down
        }

        private void frm_buy_bills_Shown(object sender, EventArgs e)
        {
            // Focus goes to the grid so typing can start on the lines at once; the navigation and
            // tool icons get their Arabic tooltips here rather than in the designer.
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
        /// Returns the id that follows current_id among vouchers of this bill type. A login branch
        /// above 1 sees only its own branch; branch 1 or lower sees every branch with id &gt;= 1.
        /// If the query fails, or the next id is null (current_id is the last), or current_id is
        /// not in the set, current_id is returned so the form stays put. Example: ids 4, 7, 9 give
        /// 9 for 7, and 9 for 9.
        /// </summary>
        int next_id(int current_id)
        {
            try
            {
                string w;
                String b = "";
                int br_id = frm_login.branch_id;
                if (br_id > 1)
                {
                    b = " and f_branch_id=" + br_id;

                }
                else b = " and f_branch_id>=1";
                // lead/lag are computed over the whole filtered set before the outer where picks
                // the current row; filtering first would leave no neighbours.
                w = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type=" + f_bill_type + b+") as t where id=" + current_id;
                System.Data.DataTable pr = db.pSelect(w);
                // At the last voucher next_id is DBNull, Convert.ToInt32 throws, and the catch
                // below returns current_id.
                int next_id = Convert.ToInt32(pr.Rows[0]["next_id"]);
                return next_id;
            }
            catch (Exception er)
            {
                return current_id;
            }

        }

        /// <summary>
        /// Highest voucher id for this bill type under the same branch rule as next_id. It returns
        /// 0 when no voucher matches, because a null max becomes an empty string that
        /// Convert.ToInt32 cannot parse, or when the query fails.
        /// </summary>
        int last_id()
        {

            try
            {
                string e;
                String b = "";
                int br_id = frm_login.branch_id;
                if (br_id > 1)
                {
                    b = " and f_branch_id=" + br_id;

                }
                else b = " and f_branch_id>=1";
                e = "select max(id)as max_id from tbl_bills where f_bill_type=" + f_bill_type + b;
                System.Data.DataTable max_id = db.pSelect(e);
                // Appending "" turns a DBNull max into an empty string, so "no rows" ends in the
                // catch and not in a null.
                int max_id2 = Convert.ToInt32(max_id.Rows[0]["max_id"] + "");
                return max_id2;
            }
            catch (Exception ed)
            {
                return 0;
            }
        }


        /// <summary>
        /// Lowest voucher id for this bill type under the same branch filter. It returns 0 when
        /// nothing matches or the query throws, just as last_id does.
        /// </summary>
        int first_id()
        {
            try
            {
                string e;
                String b = "";
                int br_id = frm_login.branch_id;
                if (br_id > 1)
                {
                    b = " and f_branch_id=" + br_id;

                }
                else b = " and f_branch_id>=1";
                e = "select min(id)as min_id from tbl_bills where f_bill_type=" + f_bill_type + b;
                System.Data.DataTable max_id = db.pSelect(e);
                int max_id2 = Convert.ToInt32(max_id.Rows[0]["min_id"] + "");
                return max_id2;
            }
            catch (Exception ed)
            {
                return 0;
            }
        }




        /// <summary>
        /// Mirror of next_id that reads prev_id from the same lag/lead query. At the first voucher
        /// prev_id is null, the conversion throws, and current_id comes back unchanged. Example:
        /// ids 4, 7, 9 give 4 for 7, and 4 for 4.
        /// </summary>
        int prev_id(int current_id)
        {

            try
            {
                string w;
                String b = "";
                int br_id = frm_login.branch_id;
                if (br_id > 1)
                {
                    b = " and f_branch_id=" + br_id;

                }
                else b = " and f_branch_id>=1";
                w = "select prev_id, next_id,id from (select lag(id) over (order by id) as prev_id,lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type=" + f_bill_type + b+") as t where id=" + current_id;
                System.Data.DataTable pr = db.pSelect(w);
                int prev_id = Convert.ToInt32(pr.Rows[0]["prev_id"]);
                return prev_id;
            }
            catch (Exception er)
            {

                return current_id;
            }


        }


        /// <summary>
        /// Loads one voucher into the form: header fields, payment state, creator and creation
        /// time, and detail lines. If no header matches this id and bill type, the method returns
        /// before the grid is cleared, so the form keeps what it showed before.
        /// </summary>
        void current_bill(int id)
        {

            #region classes
            Client_class cl = new Client_class();
            cl.db = db;
            Currency_Class c = new Currency_Class();
            c.db = db;
            Store_Class s = new Store_Class();
            s.db = db;
            // This local i hides the form's int field i inside the method; here it is the items
            // helper.
            Items_class i = new Items_class();
            i.db = db;
            Units_class u = new Units_class();
            u.db = db;
            #endregion

            System.Data.DataTable result = db.pSelect("select * from tbl_bills where id=" + id + " and f_bill_type=" + f_bill_type);
            // Only lines with f_item_merge_id = 0 are loaded, ordered by id, so the grid shows
            // them in the order they were stored.
            System.Data.DataTable result2 = db.pSelect("select * from tbl_bills_detail where f_item_merge_id=0 and f_bill_id=" + id + " order by id asc");
            if (result.Rows.Count == 0) return;
            dg_items.Rows.Clear();
            // f_tasdeed_type 0, 1 and 2 map to the paid, unpaid and partly unpaid labels. Any
            // other value leaves the label as it was.
            int state = Convert.ToInt32(result.Rows[0]["f_tasdeed_type"]);
            if (state == 0)
            {
                lbl_tasdeed_state.Button_Text = "مسدد ";
            }
            else if (state == 1)
            {
                lbl_tasdeed_state.Button_Text = "غير مسدد ";

            }
            else if (state == 2)
            {
                lbl_tasdeed_state.Button_Text = " غير مسدد جزئي ";
            }

            int bill_number = Convert.ToInt32(result.Rows[0]["f_bill_number"] + "");
            double bill_total = Convert.ToDouble(result.Rows[0]["f_bill_total"] + "");

            double bill_discount = Convert.ToDouble(result.Rows[0]["f_bill_discount"] + "");
            double bill_extra = Convert.ToDouble(result.Rows[0]["f_bill_extra"] + "");
            double bill_safi = Convert.ToDouble(result.Rows[0]["f_bill_safi"] + "");
            bool is_cash = Convert.ToBoolean(result.Rows[0]["f_is_cash"] + "");

            DateTime bill_date = Convert.ToDateTime(result.Rows[0]["f_bill_date"] + "");
            string bill_bian = Convert.ToString(result.Rows[0]["f_bill_bian"]);
            string bill_iso = Convert.ToString(result.Rows[0]["f_bill_iso"]);

            int client_id = Convert.ToInt32(result.Rows[0]["f_client_id"] + "");
            string client_name = cl.getClientName(client_id);
            int curr_id = Convert.ToInt32(result.Rows[0]["f_curr_id"] + "");
            string curr_name = c.getCurrencyname(curr_id);
            double curr_value = Convert.ToDouble(result.Rows[0]["f_curr_value"] + "");

            int store_id = Convert.ToInt32(result.Rows[0]["f_store_id"] + "");
            int store_id2 = Convert.ToInt32(result.Rows[0]["f_store_id2"] + "");

            string store_name = s.getStoretName(store_id);
            string store_name2= s.getStoretName(store_id2);
            double payment = Convert.ToDouble(result.Rows[0]["f_payment"] + "");
            double bill_remain = Convert.ToDouble(result.Rows[0]["f_remain"] + "");

            // The voucher's own branch is shown, not the login branch.
            int t_branch_id = Convert.ToInt32(result.Rows[0]["f_branch_id"] + "");
            Branch_Class b = new Branch_Class();
            b.db = db;
            string branch_n = b.getbranchtName(t_branch_id);
            txtBranch.Text = branch_n;

            // The first movement row of type 0 for this voucher gives the creating user and the
            // creation date and time shown at the bottom of the form.
            System.Data.DataTable db1 = db.pSelect("select * from tbl_bill_mov where   f_mov_type=0 and  f_bill_id=" + id);
            int user_id = Convert.ToInt32(db1.Rows[0]["f_user_id"] + "");
            String user_name = db.pSelect("select user_name from tbl_users where id=" + user_id).Rows[0][0] + "";
            txtCreatedBy.Button_Text = "منشأ من قبل المستخدم " + user_name;

            DateTime date_created = Convert.ToDateTime(db1.Rows[0]["f_date"] + "");
            string date = date_created.Date.ToShortDateString();
            string time = date_created.ToLongTimeString();
            txtDateCreated.Button_Text = date + " " + time;


            // All rows are added in one call, so the loop below can write to each row by the same
            // index as the result row.
            if (result2.Rows.Count > 0)
                dg_items.Rows.Add(result2.Rows.Count);

            for (int count = 0; count < result2.Rows.Count; count++)
            {

                int item_id = Convert.ToInt32(result2.Rows[count]["f_item_id"] + "");
                string item_full_name = i.get_item(item_id);
                string item_name = "";
                string item_symbol = "";
                // Item names are stored as "symbol-name": "A12-Bolt" gives symbol A12 and name
                // Bolt. A name with no dash leaves both cells empty, and only the first two parts
                // are used when there are more dashes.
                if (item_full_name.Contains('-'))
                {
                    string[] spl = item_full_name.Split('-');
                    item_name = spl[1];
                    item_symbol = spl[0];
                }

                int row_id = Convert.ToInt32(result2.Rows[count]["id"] + "");
                int f_item_unit_id = Convert.ToInt32(result2.Rows[count]["f_item_unit_id"] + "");
                string item_unit_name = u.get_unit_name(f_item_unit_id);
                double count_1 = Convert.ToDouble(result2.Rows[count]["f_count"] + "");
                double w_safi = Convert.ToDouble(result2.Rows[count]["f_w_safi"] + "");
                double w_ka = Convert.ToDouble(result2.Rows[count]["f_w_ka"] + "");
                double item_price = Convert.ToDouble(result2.Rows[count]["f_item_price"] + "");
                double total = Convert.ToDouble(result2.Rows[count]["f_total"] + "");
                double percent = Convert.ToDouble(result2.Rows[count]["f_discount_percent"] + "");
                double discount = Convert.ToDouble(result2.Rows[count]["f_discount"] + "");
                double extra_percent = Convert.ToDouble(result2.Rows[count]["f_extra_percent"] + "");
                double extra = Convert.ToDouble(result2.Rows[count]["f_extra"] + "");
                double safi = Convert.ToDouble(result2.Rows[count]["f_safi"] + "");
                double safi_price = Convert.ToDouble(result2.Rows[count]["f_safi_price"] + "");
                // The prize cell is always filled with 0 when a voucher is loaded; it is not read
                // from the detail row.
                int prize = 0;
                double w_discount = Convert.ToDouble(result2.Rows[count]["f_w_discount"] + "");
                dg_items.Rows[count].Cells["cl_w_discount"].Value = w_discount;

                dg_items.Rows[count].Cells["cl_id"].Value = row_id;
                dg_items.Rows[count].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[count].Cells["cl_item_symbol"].Value = item_symbol;
                dg_items.Rows[count].Cells["cl_item_unit"].Value = item_unit_name;
                dg_items.Rows[count].Cells["cl_count"].Value = count_1;

                dg_items.Rows[count].Cells["cl_w_safi"].Value = w_safi;
                dg_items.Rows[count].Cells["cl_w_ka"].Value = w_ka;
                dg_items.Rows[count].Cells["cl_price"].Value = item_price;
                dg_items.Rows[count].Cells["cl_total"].Value = total;
                dg_items.Rows[count].Cells["cl_discount_percent"].Value = percent;
                dg_items.Rows[count].Cells["cl_discount"].Value = discount;
                dg_items.Rows[count].Cells["cl_extra_percent"].Value = extra_percent;
                dg_items.Rows[count].Cells["cl_extra"].Value = extra;
                dg_items.Rows[count].Cells["cl_safi"].Value = safi;
                dg_items.Rows[count].Cells["cl_safi_price"].Value = safi_price;
                dg_items.Rows[count].Cells["cl_prize"].Value = prize;
            }



            // Header text boxes are filled after the grid, and numbering and totals run last so
            // that they work on the loaded lines.
            txtBian.Text = bill_bian.ToString();
            txtIso.Text = bill_iso.ToString();
            txtStore.Text = store_name;
            txtStore2.Text = store_name2;
            txtDate.Button_Text = bill_date.ToShortDateString();
            dateTimePicker1.Value = bill_date;
            txt_bill_no.Button_Text = bill_number + "";

            txt_id.Button_Text = Convert.ToString(id);
            numeric_rows();
            calculate();
        }




        /// <summary>
        /// Makes the grid and the controls under c read-only or editable. Four grid columns (row
        /// number, unit, symbol, net weight) are always locked whatever read_only is. Passing null
        /// sets only the grid.
        /// </summary>
        void SetReadonly1(Control c, bool read_only)
        {

            dg_items.ReadOnly = read_only;
        
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;
            dg_items.Columns["cl_w_safi"].ReadOnly = true;
            if (c == null)
                return;
            foreach (Control item in c.Controls)
            {
                // The simple_groups group and panel1 are skipped with all their children, so their
                // controls keep whatever state they already have.
                if (item is Shadi_Simple_Group && item.Name == "simple_groups")
                    continue;

                if (item is Panel && item.Name == "panel1")
                    continue;

                // A control that has children is only searched further; it is not itself made
                // read-only or disabled.
                if (item.HasChildren)
                {
                    SetReadonly1(item, read_only);
                }

                else
                if (item is TextBox)
                {
                    // The search box stays editable so the user can still search while the voucher
                    // is locked.
                    if (item.Name == "txt_search")
                        continue;
                    ((TextBox)item).ReadOnly = read_only;
                    ((TextBox)item).BackColor = Color.White;
                }
                else
              if (item is DataGridView)
                {
                    ((DataGridView)item).ReadOnly = read_only;
                }

                else
               if (item is Shadi_Round_Button)
                {
                    ((Shadi_Round_Button)item).Enabled = !read_only;
                }
            }
        }


        /// <summary>
        /// Locks grid columns from the user's permissions. Net amount and net price are always
        /// locked because they are derived values. The price permission locks price and total,
        /// _pen_discount locks both discount columns, _pen_extra locks both extra columns, and
        /// _prize locks prize. This method only ever sets ReadOnly to true; it never unlocks a
        /// column.
        /// </summary>
        private void setprevRows()
        {
            Users_class up = new Users_class();
            up.db = db;

            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_safi_price"].ReadOnly = true;

            if (!up.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_price"].ReadOnly = true;
            }

            if (!up.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_total"].ReadOnly = true;
            }

            if (!up.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount_percent"].ReadOnly = true;
            }

            if (!up.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount"].ReadOnly = true;
            }

            if (!up.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra_percent"].ReadOnly = true;
            }

            if (!up.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra"].ReadOnly = true;
            }

            if (!up.is_active(this.Name + f_bill_type + "_prize", frm_login.user_id))
            {
                dg_items.Columns["cl_prize"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Applies only to saved vouchers. For a branch, source store or target store field the
        /// user lacks permission for, the text box is made read-only and the button that opens its
        /// picker is disabled, so the value cannot be changed either way. The keys are built from
        /// each text box's name.
        /// </summary>
        private void setPrev()
        {
            if (id <= 0) return;
            Users_class up = new Users_class();
            up.db = db;
            if (!up.is_active(this.Name + f_bill_type + "_" + txtBranch.Name, frm_login.user_id)) { txtBranch.ReadOnly = true; btn_branch.Enabled = false; }

            if (!up.is_active(this.Name + f_bill_type + "_" + txtStore.Name, frm_login.user_id)) { txtStore.ReadOnly = true; btn_store.Enabled = false; }

            if (!up.is_active(this.Name + f_bill_type + "_" + txtStore2.Name, frm_login.user_id)) { txtStore2.ReadOnly = true; btn_store2.Enabled = false; }

        }
    }


}
