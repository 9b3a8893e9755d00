/*
 * Drives a bill-entry form for a single bill type. The constructors store the bill id and type,
 * create one database helper and build the controls, and the order constructor can prefill a new
 * bill from an order's remaining quantities. The grid dg_items holds one line per item;
 * calculate_discount walks its rows to refresh price, discount percent, total, discount, extra and
 * net, then calls calculate, Fill_safi_price and numeric_rows. first_id, last_id, prev_id and
 * next_id query tbl_bills for the same bill type, limited by the login branch, to return boundary
 * or neighbouring ids. The three date entry points share one permission check, which applies only
 * when an existing bill is open.
 */
using ShadiControlLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text;

namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        /// <summary>
        /// Database helper created in the constructor before InitializeComponent. Every helper
        /// object the form builds (Users_class, Bill_class, Items_class, Units_class, Branch_Class,
        /// Client_class and others) receives this same instance through its db property.
        /// </summary>
        database db;
        System.Windows.Forms.ImageList imageList1;
        private List<string> items;


        #region MyRegion
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        /// <summary>
        /// Item lines grid. calculate_discount reads and writes its cells by column name, such as
        /// cl_item_name, cl_price, cl_total and cl_safi, so renaming a column breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridView dg_items;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        #endregion


        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.PictureBox pic_find;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.PictureBox pic_set;
        private System.Windows.Forms.PictureBox pic_max;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        /// <summary>
        /// When prefilling from an order, index 0 is selected for cash orders and index 1 for the
        /// rest, so the order of the entries matters.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTypePayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        /// <summary>
        /// Its text is the currency name that calculate_discount looks up in tbl_curr to get both
        /// the currency id and the rate.
        /// </summary>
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
        private TextBox txtIso;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private TextBox txtBian;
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
        /// <summary>
        /// Opened from code by the date handlers. Its CloseUp handler copies the chosen value into
        /// txtDate.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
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
        /// <summary>
        /// An empty text here makes calculate_discount use the login user's branch instead of
        /// looking a branch up by name.
        /// </summary>
        private TextBox txtBranch;
        private Shadi_Label shadi_Label4;
        private Shadi_Round_Button btn_mandob;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txt_mandob;
        private Shadi_Label shadi_Label3;
        /// <summary>
        /// Button_Text holds a number that calculate_discount converts to an index from 0 to 14 to
        /// pick the price column sent to get_discount.
        /// </summary>
        private Shadi_Label lblIndexPrice;
        private Shadi_Label lblPriceType;
        private Shadi_Simple_Group shadi_Simple_Group30;
        private TextBox txtMandobPercent;

        /// <summary>
        /// Backing field for id, where 0 means a new bill. The order constructor prefills only when
        /// id is 0, and the date permission check runs only when id is above 0.
        /// </summary>
        private int id_value;
        public int id
        {
            get { return id_value; }
            set { id_value = value; }
        }
        /// <summary>
        /// Backing field for f_bill_type. Every tbl_bills id query filters on it, and it is part of
        /// the date permission key.
        /// </summary>
        private int bill_type_value;
        public int f_bill_type
        {
            get { return bill_type_value; }
            set { bill_type_value = value; }
        }

        List<int> index_match_list = new List<int>();
        int i = -1;

        string current_item = "";

        #region dg_general_tools
        List<Col_tools_class> listcoltools = new List<Col_tools_class>();
        #endregion

        private System.Windows.Forms.DateTimePicker dateTimePickercell = new System.Windows.Forms.DateTimePicker();
        private System.ComponentModel.IContainer components = null;


        System.Windows.Forms.ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private BackgroundWorker backgroundWorkerColVisible;
        private ToolStripMenuItem del;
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
        private ToolStripMenuItem المجاميعحتىالسطرالمحددToolStripMenuItem;
        private Shadi_Label lbl_tasdeed_state;

        public frm_menus_bills(int id, int f_bill_type)
        {
            // id, f_bill_type and db are all set before InitializeComponent and Load2 run, so code
            // reached from those calls can already read them.
            this.id = id;
            this.f_bill_type = f_bill_type;
            db = new database();

            InitializeComponent();
            Load2();
        }

        /// <summary>
        /// The order a new bill is made from (tbl_bills.f_order_id); 0 for none.
        /// </summary>
        int order_id = 0;

        /// <summary>
        /// Opens bill id as the two-argument form does. An order passes its id and itself in
        /// orders, and the new bill is then filled from orders[0] with what remains of each line;
        /// the bills list passes 0 and an empty list.
        /// </summary>
        public frm_menus_bills(int id, int f_bill_type, int order_id, List<Order_class> orders) : this(id, f_bill_type)
        {
            // order_id is kept even when no prefill happens. The early return skips filling when
            // the list is null or empty, or when an existing bill (id not 0) is being opened, so
            // only new bills are filled from an order.
            this.order_id = order_id;
            if (orders == null || orders.Count == 0 || this.id != 0)
                return;
            // Only the first order in the list is used; any further entries are ignored.
            Order_class o = orders[0];
            List<Bill_detail_class> list = new List<Bill_detail_class>();
            foreach (Order_detail_class d in o.order_detail)
            {
                // The caller has put the quantity still to bill in f_item_value, so the line
                // amounts are worked out again from it.
                double total = Math.Round(d.f_item_value * d.f_item_price, 3);
                // Example: quantity 4 at price 2.5 gives total 10. With a 10% discount and 5%
                // extra, the discount is 1, the extra is 0.5 and the net passed on is 10 - 1 + 0.5
                // = 9.5, each rounded to three places.
                double discount = Math.Round(total * d.f_discount_percent / 100, 3);
                double extra = Math.Round(total * d.f_extra_percent / 100, 3);
                // The remaining quantity is passed three times, in the three slots after the unit
                // rate. The price and the computed total, discount, extra and net go in their
                // slots, and the other numeric arguments are zero.
                list.Add(new Bill_detail_class(d.f_item_id, d.f_item_unit_id, d.f_unit_rate, d.f_item_value, d.f_item_value, d.f_item_value, d.f_item_price, total, 0,
                    d.f_discount_percent, discount, d.f_extra_percent, extra, total - discount + extra, 0, 0, 0, 0, 0));
            }
            // Header fields are filled by turning the order's client, currency, store and branch
            // ids back into display names through helper objects that share db.
            txtClient.Text = new Client_class { db = db }.getClientName(o.f_client_id);
            cboCurrency.Text = new Currency_Class { db = db }.getCurrencyname(o.f_curr_id);
            txtCurValue.Text = o.f_curr_value.ToString();
            txtStore.Text = new Store_Class { db = db }.getStoretName(o.f_store_id);
            txtBranch.Text = new Branch_Class { db = db }.getbranchtName(o.f_branch_id);
            cboTypePayment.SelectedIndex = o.f_is_cash ? 0 : 1;
            txtBian.Text = o.f_order_bian;
            // fill_dg loads the built lines first, then one empty row is added at the bottom for
            // further entry, and numeric_rows runs over the finished set of rows.
            fill_dg(list);
            dg_items.Rows.Add();
            numeric_rows();
        }



        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {
           
        }

        /// <summary>
        /// Rows are shaded by the parity of the row index: even rows get the grey tone and odd rows
        /// the warm tone. The colour is chosen again each time a cell is formatted, so the stripes
        /// follow the current row index.
        /// </summary>
        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        
                if (e.RowIndex % 2 == 0)
                {
                     e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
                }
                else
                {
                     e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);

                }
                // we have set the alternate row colors programatically
            
        }
                

            

        private void shadi_Simple_Group16_Paint(object sender, PaintEventArgs e)
        {

        }

        private void shadi_Label27_Click(object sender, EventArgs e)
        {
             
            // For an existing bill (id above 0), Users_class.is_active checks the login user
            // against a key made of the form's Name, then f_bill_type, an underscore and
            // btn_date's Name. If the check fails, a message dialog is shown and the picker stays
            // closed. New bills skip the check.
            Users_class ucs = new Users_class();
            ucs.db = db;
            if (id > 0)
                if (!ucs.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
                {
                    message ms = new message("ليس لديك صلاحية الوصول ");
                    ms.ShowDialog();
                    return;
                }

            // Focusing the picker and sending Alt+Down makes it open its calendar drop-down as if
            // the user had pressed those keys. This needs the picker to have focus first.
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");

        }

        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {
           
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            
                // When the calendar closes, the picked date, in the current culture's short date
                // format, becomes txtDate's button text. This is how the selection reaches the
                // visible label.
                StringBuilder str = new StringBuilder();
                str.Append(dateTimePicker1.Value.ToShortDateString());
                txtDate.Button_Text = str.ToString();
            
        }

        /// <summary>
        /// This path opens the date drop-down with the same permission check that the other two
        /// date entry points apply.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            Users_class ucs = new Users_class();
            ucs.db = db;
            if (id > 0)
                if (!ucs.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
                {
                    message ms = new message("ليس لديك صلاحية الوصول ");
                    ms.ShowDialog();
                    return;
                }

            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            // Third date entry point, with the same key, the same id above 0 condition and the
            // same Alt+Down opening as the label and picture box handlers.
            Users_class ucs = new Users_class();
            ucs.db = db;
            if (id > 0)
                if (!ucs.is_active(this.Name + f_bill_type + "_" + btn_date.Name, frm_login.user_id))
                {
                    message ms = new message("ليس لديك صلاحية الوصول ");
                    ms.ShowDialog();
                    return;
                }

            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void frm_buy_bills_Shown(object sender, EventArgs e)
        {
            
            // Moves focus to the item grid when this handler runs, so typing goes straight to the
            // item lines.
            dg_items.Focus();
        }
     
        /// <summary>
        /// Reprices every grid line for client_id. It reads two switches from tbl_customize_range,
        /// resolves the branch and the currency, and gets a value r from Bill_class.get_ras only
        /// when discounts are active. For each row it then asks get_discount for a price and a
        /// discount percent and rewrites the line amounts.
        /// </summary>
        private void calculate_discount(int client_id)
        {
            Bill_class bill_n = new Bill_class();
            bill_n.db = db;
            Items_class itm = new Items_class();
            itm.db = db;
            Units_class units = new Units_class();
            units.db = db;
            string branch_name = txtBranch.Text;
            int branch_id;
            Branch_Class br = new Branch_Class();
            br.db = db;
            double r = 0;

           
            // Both switches start false. If the settings table has no row or the value cannot be
            // converted, the empty catch keeps that feature off rather than stopping the method.
            bool discount_active = false;
            bool point_active = false;
            try { 
             discount_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
            }catch(Exception ex) { }

            try
            {
                point_active = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception ex) { }
            // An empty branch box falls back to frm_login.branch_id; otherwise the branch name is
            // resolved to its id through Branch_Class.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = br.getbranchtId(branch_name);
            }

            // The currency id and rate come from two lookups by the name shown in cboCurrency.
            // These lines are outside any try, so if no row matches, Rows[0] throws and no row
            // gets repriced.
            int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0].ToString());
            if (discount_active)
            {

                // r stays 0 when discounts are off, and that 0 is what get_discount receives for
                // every row.
                r = bill_n.get_ras(point_active, client_id, branch_id, curr_id, curr_value);
            }

            // lblIndexPrice holds the selected price-list index, from 0 to 14, and the index picks
            // the price column passed to get_discount. An index outside 0..14 leaves price_field empty. A
            // non-numeric label makes Convert.ToInt32 throw before the loop starts.
            int pr = Convert.ToInt32(lblIndexPrice.Button_Text);
            string price_field = "";
            switch (pr)
            {
                case 0:
                    price_field = "f_avg_price";
                    break;
                case 1:
                    price_field = "f_sell_price";
                    break;
                       
                case 2:
                    price_field = "f_buy_price";
                    break;
                case 3:
                    price_field = "f_ngmla_price";
                    break;
                case 4:
                    price_field = "f_gmla_price";
                    break;
                case 5:
                    price_field = "f_export_price";
                    break;
                case 6:
                    price_field = "f_moaz_price";
                    break;
                case 7:
                    price_field = "f_last_price_buy";
                    break;
                case 8:
                    price_field = "f_last_price_buy_safi";
                    break;
                case 9:
                    price_field = "f_max_price_buy";
                    break;
                case 10:
                    price_field = "f_min_price_buy";
                    break;
                case 11:
                    price_field = "f_last_price_sell";
                    break;
                case 12:
                    price_field = "f_last_price_sell_safi";
                    break;
                case 13:
                    price_field = "f_max_price_sell";
                    break;
                case 14:
                    price_field = "f_min_price_sell";
                    break;

            }
         
            // Each row runs inside its own try. A failure part-way leaves that row partly updated
            // and the loop moves on to the next row. The loop variable i hides the form's field of
            // the same name inside this loop.
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    double price = 0;
                    double disc = 0;
                    string item_name = Convert.ToString( dg_items.Rows[i].Cells["cl_item_name"].Value);
                    int item_id = 0;
                    // Rows whose item name resolves to an id of 0 or less are skipped. If the
                    // lookup throws instead, item_id stays 0 and the row carries on with that id.
                    try
                    {
                         item_id = itm.getItemtId(item_name);
                        if (item_id <= 0)
                            continue;
                    }
                    catch(Exception ex) { }

                            int unit_id = units.get_unit_id(Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value), item_id);
                            // get_discount writes price and disc through ref. The checks further
                            // down treat a value of 0 or less in either one as absent, so the row
                            // keeps its own price or percent.
                            bill_n.get_discount(r, item_id, client_id, frm_login.user_id, unit_id, curr_value, discount_active,price_field, ref price, ref disc);


                            // Each cell read falls back to 0 when the cell is empty or not
                            // numeric. ToString on a null Value, or a failed Parse, lands in the
                            // empty catch and leaves the default in place.
                            double extra_percent = 0;
                            try
                            {
                                extra_percent = Double.Parse(dg_items.Rows[i].Cells["cl_extra_percent"].Value.ToString());
                            }catch(Exception ex) { }

                            double qut = 0;
                            try
                            {
                                qut = Double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                            }
                            catch (Exception ex) { }
                            double unit_price = 0;
                            try
                            {
                                unit_price = Double.Parse(dg_items.Rows[i].Cells["cl_price"].Value.ToString());
                            }
                            catch (Exception ex) { }
                            double present= 0;
                            try
                            {
                                present = Double.Parse(dg_items.Rows[i].Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception ex) { }

                            // Example: if get_discount returns price 0, a grid price of 12 is
                            // written back unchanged; if it returns 11, the grid price becomes 11.
                            // The discount percent follows the same rule.
                            if (price > 0)
                                dg_items.Rows[i].Cells["cl_price"].Value = price;
                            else
                                dg_items.Rows[i].Cells["cl_price"].Value = unit_price;

                            if (disc > 0)
                                dg_items.Rows[i].Cells["cl_discount_percent"].Value = disc;
                            else
                                dg_items.Rows[i].Cells["cl_discount_percent"].Value = present;

                            // The order matters because discount and extra read the freshly
                            // written price and total. The discount and the extra are both taken
                            // on the line total. Example: price 10, net quantity 5, discount 10%,
                            // extra 2% gives total 50, discount 5, extra 1, safi 46.
                            dg_items.Rows[i].Cells["cl_total"].Value = Math.Round(Double.Parse(dg_items.Rows[i].Cells["cl_price"].Value.ToString())* qut, 3);
                            dg_items.Rows[i].Cells["cl_discount"].Value = Math.Round(Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value) * Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount_percent"].Value)/ 100, 3);
                            dg_items.Rows[i].Cells["cl_extra"].Value = Math.Round(Double.Parse(dg_items.Rows[i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 3);
                            // The net is read back from the total, extra and discount cells just
                            // written, so a change to any of those three formulas carries through
                            // here. It is rounded to three places.
                            dg_items.Rows[i].Cells["cl_safi"].Value = Math.Round(Double.Parse(dg_items.Rows[i].Cells["cl_total"].Value.ToString()) + Double.Parse(dg_items.Rows[i].Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_items.Rows[i].Cells["cl_discount"].Value.ToString()), 3);
                      

                   
                }
                catch
                {
                   
                }

            }

       
         
                // These run once after the loop, even if every row failed, because row errors are
                // caught inside the loop. calculate runs before Fill_safi_price, and numeric_rows
                // runs last.
                calculate();
                Fill_safi_price();
            numeric_rows();
            
        }

        private void frm_buy_bills_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the id after current_id among bills of this type. LEAD is used over the filtered
        /// set in a subquery, so the neighbour is taken only within the same bill type and branch
        /// filter, not across the whole table.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                string afulter = "";
                int current_branch = frm_login.branch_id;
                // A login branch above 1 limits the set to that branch. Branch 1 or lower widens
                // it to every branch id of 1 or more.
                if (current_branch > 1)
                {
                    afulter = " and f_branch_id=" + current_branch + "";
                }
                else
                    afulter = " and f_branch_id>=" + 1 + "";
                // Example: ids 5, 9 and 12 in the filtered set with current_id 9 give prev_id 5
                // and next_id 12.
                string s = "select prev_id, next_id,id from " +
               "(select lag(id) over (order by id) as prev_id," +
               "lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type="+f_bill_type+ afulter+") as t "+
               "where id=" + current_id + "";
                DataTable dt = db.pSelect(s);
                // On the last bill, next_id is NULL, and Convert.ToInt32 of DBNull throws. The
                // catch then returns current_id, which also happens when current_id is not in the
                // set and Rows[0] throws.
                return Convert.ToInt32(dt.Rows[0]["next_id"]);
            }
            catch (Exception ex)
            {
                return current_id;
            }

        }


        /// <summary>
        /// Largest id for this bill type under the same branch filter. With no matching bills, MAX
        /// gives NULL, the conversion throws and 0 is returned.
        /// </summary>
        private int last_id()
        {
            try
            {

                string afulter = "";
                int current_branch = frm_login.branch_id;
                if (current_branch > 1)
                {
                    afulter = " and f_branch_id=" + current_branch + "";
                }
                else
                    afulter = " and f_branch_id>=" + 1 + "";

                string s = "select max(id)as max_id from tbl_bills where f_bill_type=" + f_bill_type + afulter + "";
                DataTable dt = db.pSelect(s);
                return Convert.ToInt32(dt.Rows[0]["max_id"]);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Smallest id for this bill type under the same branch filter. It returns 0 when no bill
        /// matches, for the same reason as last_id.
        /// </summary>
        private int first_id()
        {
            try
            {

                string afulter = "";
                int current_branch = frm_login.branch_id;
                if (current_branch > 1)
                {
                    afulter = " and f_branch_id=" + current_branch + "";
                }
                else
                    afulter = " and f_branch_id>=" + 1 + "";

                string s = "select min(id)as min_id from tbl_bills where f_bill_type=" + f_bill_type + afulter + "";
                DataTable dt = db.pSelect(s);
                return Convert.ToInt32(dt.Rows[0]["min_id"]);
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Mirror of next_id using LAG. On the first bill, or when current_id is not in the
        /// filtered set, it returns current_id unchanged.
        /// </summary>
        private int prev_id(int current_id)
        {
            try
            {

                string afulter = "";
                int current_branch = frm_login.branch_id;
                if (current_branch > 1)
                {
                    afulter = " and f_branch_id=" + current_branch + "";
                }
                else
                    afulter = " and f_branch_id>=" + 1 + "";

                string s = "select prev_id, next_id,id from " +
               "(select lag(id) over (order by id) as prev_id," +
               "lead(id) over (order by id) as next_id,id from tbl_bills where f_bill_type=" + f_bill_type + afulter + ") as t " +
               "where id=" + current_id + "";
                DataTable dt = db.pSelect(s);
                return Convert.ToInt32(dt.Rows[0]["prev_id"]);
            }
            catch (Exception ex)
            {
                return current_id;
            }
        }
    }
}
