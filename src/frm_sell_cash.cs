/*
 * Runs a cash-sale screen: keypad buttons build input in txtKey, the dg_point grid holds the sale
 * lines, and labels show the bill header and totals. Line values flow from the grid into
 * calculate, which sums line and bill totals and writes the amount in Arabic words, and then into
 * Fill_safi_price, which needs those label values to set each line's net unit price, so the two
 * must run in that order. clear and fill_D reset or restore the header labels from tbl_bills_set
 * and the listD entries, and the counts of list and the grid rows decide whether the form may
 * close. Guarded actions check a permission key through Users_class before they do anything, and
 * the cash drawer opens over a serial port, a CashDrawerClass device or a raw printer command, as
 * tbl_draw_setting says.
 */
using Microsoft.PointOfService;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;
namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        /// <summary>
        /// Shared database handle; each helper class created in the handlers below gets this same
        /// instance through its db field before it is used.
        /// </summary>
        public database db;
        private List<string> items;
        private PictureBox pictureBox1;
        private ToolStripMenuItem del;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private ToolTip toolTipmessage;
        private BackgroundWorker backgrounditems;
        private BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Shadi_Simple_Group shadi_Simple_Group4;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Shadi_Round_Button shadi_Round_Button31;
        private Shadi_Round_Button shadi_Round_Button30;
        private Shadi_Round_Button shadi_Round_Button29;
        private Shadi_Round_Button shadi_Round_Button17;
        private Shadi_Round_Button shadi_Round_Button25;
        private Shadi_Round_Button shadi_Round_Button3;
        private Shadi_Round_Button shadi_Round_Button12;
        private Shadi_Round_Button shadi_Round_Button5;
        private Shadi_Round_Button shadi_Round_Button11;
        private Shadi_Round_Button shadi_Round_Button9;
        private Shadi_Round_Button shadi_Round_Button10;
        private Shadi_Round_Button shadi_Round_Button26;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private TextBox txtKey;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private Panel panel1;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Shadi_Round_Button shadi_Round_Button18;
        private Shadi_Round_Button shadi_Round_Button19;
        private Shadi_Round_Button shadi_Round_Button13;
        private Shadi_Round_Button shadi_Round_Button38;
        private Shadi_Round_Button shadi_Round_Button23;
        private Shadi_Label shadi_Label3;
        private Shadi_Label txtBillExtra;
        private Shadi_Label shadi_Label9;
        private Shadi_Label shadi_Label15;
        private Shadi_Label txtBillDiscount;
        private Shadi_Label shadi_Label14;
        private Shadi_Label txtPenDiscount;
        private Shadi_Label shadi_Label7;
        private Shadi_Label shadi_Label17;
        private Shadi_Label txtPenSum;
        private Shadi_Label txtBillSum;
        private Shadi_Label txtPenExtra;
        private Shadi_Round_Button shadi_Round_Button33;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private Shadi_Label txtBillNo;
        private Shadi_Round_Button shadi_Round_Button22;
        private DataGridView dg_point;
        private Shadi_Round_Button shadi_Round_Button36;
        private Shadi_Label txtClient;
        private PictureBox pictureBox2;
        private Shadi_Label txtBranch;
        private PictureBox pictureBox3;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private Shadi_Label shadi_Label2;
        private PictureBox pictureBox7;
        private Shadi_Label txtUser;
        private Shadi_Label lbl_price_type;
        private PictureBox pictureBox6;
        private Shadi_Label txtCurrency;
        private PictureBox pictureBox8;
        private Shadi_Label txtStore;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Label txtPoinNum;
        private PictureBox pictureBox11;
        private Panel panel2;
        private Panel panel14;
        public BackgroundWorker backgroundGroup;
        public NewProgressBar progressBar1;
        private NewProgressBar progressBar2;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_item_value;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private DataGridViewTextBoxColumn cl_discount_percent;
        private DataGridViewTextBoxColumn cl_discount;
        private DataGridViewTextBoxColumn cl_extra_percent;
        private DataGridViewTextBoxColumn cl_extra;
        private DataGridViewTextBoxColumn cl_safi;
        private DataGridViewTextBoxColumn cl_safi_price;
        private DataGridViewTextBoxColumn cl_prize;
        private DataGridViewTextBoxColumn cl_expire;
        private DataGridViewTextBoxColumn cl_serial;
        private DataGridViewTextBoxColumn cl_raf;
        private DataGridViewTextBoxColumn cl_item_weight;
        private DataGridViewTextBoxColumn cl_item_degree;
        private DataGridViewTextBoxColumn cl_item_tarkeeb;
        private DataGridViewTextBoxColumn cl_item_style;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private Shadi_Label shadi_Label4;
        private Shadi_Label lblsumvalue;
        private Shadi_Label shadi_Label1;
        private Shadi_Label lblnumpen;
        private Shadi_Label txtCurrArabic;
        private IContainer components = null;

        public frm_sell_cash()
        {
            // The handle is created before the controls, so it already exists when any handler or
            // query below runs.
            db = new database();
            InitializeComponent();
        }


        private void shadi_Round_Button29_Click(object sender, EventArgs e)
        {
            // Zero is always appended as typed; a lone leading "0" is replaced only by the other
            // digit buttons.
            txtKey.Text = txtKey.Text + "0";

        }

        private void shadi_Round_Button9_Click(object sender, EventArgs e)
        {
            // A text of exactly "0" is replaced rather than extended, so pressing 9 after 0 gives
            // "9", not "09"; every other digit handler below repeats this rule with its own digit.
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "9";
            }
            else
            {
                txtKey.Text = txtKey.Text + "9";
            }

        }

        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "8";
            }
            else
            {
                txtKey.Text = txtKey.Text + "8";
            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "7";
            }
            else
            {
                txtKey.Text = txtKey.Text + "7";
            }
        }

        private void shadi_Round_Button12_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "6";
            }
            else
            {
                txtKey.Text = txtKey.Text + "6";
            }
        }

        private void shadi_Round_Button11_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "5";
            }
            else
            {
                txtKey.Text = txtKey.Text + "5";
            }
        }

        private void shadi_Round_Button10_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "4";
            }
            else
            {
                txtKey.Text = txtKey.Text + "4";
            }
        }

        private void shadi_Round_Button17_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "3";
            }
            else
            {
                txtKey.Text = txtKey.Text + "3";
            }
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "2";
            }
            else
            {
                txtKey.Text = txtKey.Text + "2";
            }
        }

        private void shadi_Round_Button25_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "1";
            }
            else
            {
                txtKey.Text = txtKey.Text + "1";
            }
        }

        private void shadi_Round_Button30_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the character just before the caret and puts the caret back one place.
                // With the caret at the start, Remove gets index -1 and throws, and the empty
                // catch leaves the text as it was.
                int a = txtKey.SelectionStart;
                txtKey.Text = txtKey.Text.Remove(txtKey.SelectionStart - 1, 1);
                txtKey.SelectionStart = a - 1;
            }
            catch (Exception)
            {
            }
        }

        private void shadi_Round_Button31_Click(object sender, EventArgs e)
        {
            txtKey.Clear();
        }

        private void shadi_Round_Button18_Click(object sender, EventArgs e)
        {
            Users_class a = new Users_class();
            a.db = db;
            // The permission key is checked for the logged-in user; without it, a message is shown
            // and nothing else happens.
            if (!a.is_active("frm_sell_bills19_open_draw", frm_login.user_id))
            {
                message b = new message("ليس لديك صلاحية الوصول ");
                b.ShowDialog();
                return;
            }
            try
            {
                // Drawer settings come from the first row of tbl_draw_setting: connection_index
                // picks the method, and com_name and printer_name feed methods 0 and 2. A missing
                // row or any device failure is caught below, so the button then does nothing.
                DataTable b = db.pSelect("select * from tbl_draw_setting");
                int index = Convert.ToInt32(b.Rows[0]["connection_index"]);
                string com = Convert.ToString(b.Rows[0]["com_name"]);
                string printer_name = Convert.ToString(b.Rows[0]["printer_name"]);
                // Index 0 writes to a serial port, 1 uses a CashDrawerClass device opened under
                // the name "CashDrawer", and 2 sends a raw byte sequence to the named printer; any
                // other index leaves the drawer shut.
                switch (index)
                {
                    case 0:
                        opencomdraw(com);
                        break;
                    case 1:
                        CashDrawerClass drawer = new CashDrawerClass("CashDrawer");
                        drawer.OpenCashDrawer();
                        break;
                    case 2:
                        // Make the drawer open
                        string openDrawerCommand = Encoding.ASCII.GetString(new byte[] { 27, 112, 48, 55, 121 });
                        RawPrinterHelper.SendStringToPrinter(printer_name, openDrawerCommand);
                        break;
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Opens the given port, writes a fixed three-character sequence and closes it again, so
        /// the port is held only for the length of one call. Exceptions are not caught here and
        /// reach the caller's catch.
        /// </summary>
        private void opencomdraw(string com)
        {

            Encoding utf8 = Encoding.Unicode;
            SerialPort comDevice = new SerialPort();
            comDevice.PortName = com;
            // The encoding is UTF-16, so each of the three characters written below goes out as
            // two bytes.
            comDevice.Encoding = utf8;
            // Line settings are fixed at 38400 baud, 8 data bits, no parity and one stop bit, with
            // DTR raised.
            comDevice.BaudRate = 38400;
            comDevice.Parity = Parity.None;
            comDevice.DataBits = 8;
            comDevice.DtrEnable = true;
            comDevice.StopBits = StopBits.One;
            comDevice.Open();
            comDevice.Write(char.ConvertFromUtf32(28699) + char.ConvertFromUtf32(9472) + char.ConvertFromUtf32(3365));
            comDevice.Close();
        }

        private void shadi_Round_Button19_Click(object sender, EventArgs e)
        {
            // Only a Yes answer empties the bill; No and any other result leave the grid
            // untouched.
            MyDialogResult_frm a = new MyDialogResult_frm("متأكد من إالغاء الفاتورة؟");
            switch (a.ShowDialog())
            {
                case DialogResult.Yes:
                    clear_list();
                    txtKey.Focus();
                    break;

                case DialogResult.No:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Empties the detail list, the header snapshots and the grid, then calls fill_D on the now
        /// empty listD, which resets every header label through clear. The row counter goes back to
        /// 0.
        /// </summary>
        private void clear_list()
        {
            list.Clear();
            listD.Clear();
            fill_D(listD);
            dg_point.Rows.Clear();
            row = 0;
        }

        /// <summary>
        /// Detail entries of the open bill; OnFormClosing adds their count to the grid rows when
        /// deciding whether closing is allowed.
        /// </summary>
        private List<Bill_detail_class> list = new List<Bill_detail_class>();
        private List<Button> list_group = new List<Button>();
        private List<Button> list_items = new List<Button>();
        /// <summary>
        /// Header snapshots; fill_D reads only the first entry.
        /// </summary>
        private List<My> listD = new List<My>();
        private int row = 0;

        /// <summary>
        /// clear runs first, so an empty list leaves the labels at their defaults. Otherwise every
        /// header and total label is overwritten with the text of the first entry.
        /// </summary>
        private void fill_D(List<My> list)
        {
            clear();
            if (list.Count == 0) return;
            lbl_price_type.Button_Text = list[0].price_type;
            txtUser.Button_Text = list[0].user;
            txtCurrency.Button_Text = list[0].curr;
            txtBillNo.Button_Text = list[0].bill_no;
            txtPenDiscount.Button_Text = list[0].penDis;
            txtPenExtra.Button_Text = list[0].penExtra;
            txtBillExtra.Button_Text = list[0].billExtra;
            txtBillDiscount.Button_Text = list[0].billDis;
            txtPenSum.Button_Text = list[0].sumPen;
            txtBillSum.Button_Text = list[0].sumSafi;
            txtClient.Button_Text = list[0].client;
            txtPoinNum.Button_Text = list[0].point_num;
            txtBranch.Button_Text = list[0].branch;
            txtStore.Button_Text = list[0].store;
            lblsumvalue.Button_Text = list[0].sumvalue;
            lblnumpen.Button_Text = list[0].numpen;
            txtCurrArabic.Button_Text = list[0].currArabic;
        }

        /// <summary>
        /// Resets the header for a new type-19 bill: totals become "0", the price type and currency
        /// come from the first tbl_bills_set row for type 19, and the branch and user come from
        /// frm_login. That settings row must exist, because Rows[0] is read without a guard.
        /// </summary>
        private void clear()
        {
            Currency_Class currency = new Currency_Class();
            currency.db = db;
            DataTable bill_set = db.pSelect("select * from tbl_bills_set where f_bill_type=19");
            txtPenDiscount.Button_Text = "0";
            txtCurrArabic.Button_Text = "0";
            txtPenExtra.Button_Text = "0";
            txtBillDiscount.Button_Text = "0";
            txtBillExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            lblsumvalue.Button_Text = "0";
            lblnumpen.Button_Text = "0";
            lbl_price_type.Button_Text = Convert.ToString(bill_set.Rows[0]["price_type_name"]);
            int curr = Convert.ToInt32(bill_set.Rows[0]["f_curr_id"]);
            txtCurrency.Button_Text = currency.getCurrencyname(curr);
            txtBranch.Button_Text = frm_login.branch_name;
            txtUser.Button_Text = frm_login.user_name;
            txtClient.Button_Text = "";
            Store_Class store = new Store_Class();
            store.db = db;
            int store_id = 1;
            // The store is the one mapped to the user's branch in tbl_store_branch; when no row
            // exists, Rows[0] throws and the catch takes f_store_id from the bill settings
            // instead.
            DataTable t_store = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id.ToString());
            try
            {
                store_id = Convert.ToInt32(t_store.Rows[0]["f_store_id"]);
            }
            catch (Exception)
            {
                store_id = Convert.ToInt32(bill_set.Rows[0]["f_store_id"]);
            }
            string store_name = store.getStoretName(store_id);
            txtStore.Button_Text = store_name;
        }

        private void frm_sell_cash_Load(object sender, EventArgs e)
        {
            // Header labels are reset before the bill number is written, because clear does not
            // touch txtBillNo.
            clear();
            // The next number is the highest type-19 bill number dated today, plus one. When there
            // is no such bill, the null result fails to convert and numbering starts at 1.
            DataTable a = db.pSelect("select max(f_bill_number) from tbl_bills where Day(f_bill_date)=" + DateTime.Now.Day.ToString() + " and Month(f_bill_date)=@month and Year(f_bill_date)=@year and f_bill_type=19", new object[] { "@month", DateTime.Now.Month, "@year", DateTime.Now.Year });
            int num = 0;
            try
            {
                num = Convert.ToInt32(a.Rows[0][0].ToString());
            }
            catch (Exception)
            {
            }
            txtBillNo.Button_Text = (num + 1).ToString();

        }

        /// <summary>
        /// base.OnFormClosing runs first, so FormClosing subscribers see the event before the check
        /// below sets Cancel.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Check if shutdown or restart is initiated
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;

            // Detail entries and grid rows both count as unsaved work; with 2 grid rows and an
            // empty list, con is 2 and the close is blocked.
            int con = list.Count + dg_point.Rows.Count;
            if (con > 0)
            {
                WindowState = FormWindowState.Maximized;
                BringToFront();
                message mess = new message("لديك فواتير معلقة .الرجاء حفظ الفاتورة");
                mess.ShowDialog();
                e.Cancel = true; // Prevent default form closing
                // When the close comes from Application.Exit, Application.Exit is called again
                // with a CancelEventArgs built from e.Cancel, which is true at this point.
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    System.ComponentModel.CancelEventArgs ev = new System.ComponentModel.CancelEventArgs(e.Cancel);
                    Application.Exit(ev);
                }
            }
            else
                e.Cancel = false;

        }

        private void shadi_Round_Button13_Click(object sender, EventArgs e)
        {
            Users_class a = new Users_class();
            a.db = db;
            if (!a.is_active("frm_sell_bills19_btn_discount_bill", frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
                return;
            }
            frm_keypad keypad;
            // The keypad opens on the current bill discount. Its value is stored as typed, with no
            // numeric check.
            keypad = new frm_keypad(txtBillDiscount.Button_Text, "الرجاء أدخل خصم الفاتورة",true);
            switch (keypad.ShowDialog())
            {
                case DialogResult.Yes:
                    txtBillDiscount.Button_Text = keypad.value;
                    // calculate must run before Fill_safi_price, which reads the totals calculate
                    // has just written. If the typed value is not numeric, calculate counts it as
                    // 0, but Fill_safi_price fails to parse it on every row and leaves each
                    // cl_safi_price as it was.
                    calculate();
                    Fill_safi_price();
                    txtKey.Focus();
                    break;
                case DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// Reprices every grid line for the given client: it reads the range settings, works out
        /// the client's points and asks Bill_class for a new price and discount percent per line,
        /// then rewrites each line's total, discount, extra and net. It ends by recomputing the
        /// bill totals, the net unit prices and the row numbers.
        /// </summary>
        private void calculate_discount(int client_id)
        {
            Bill_class bills = new Bill_class();
            bills.db = db;
            Items_class item = new Items_class();
            item.db = db;
            Units_class unit = new Units_class();
            unit.db = db;
            string branch_name = txtBranch.Button_Text;
            int branch_id;
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            double ras = 0;
            bool is_ac = false;
            bool is_point = false;
            try
            {
                // Both flags default to false when the tbl_customize_range query fails or returns
                // no row.
                is_ac = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            try
            {
                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception ex)
            {
            }
            // An empty branch label falls back to the logged-in branch id; otherwise the id is
            // looked up by the label's name.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = branch.getbranchtId(branch_name);
            }
            // Currency id and rate are read by the currency label's name in two separate queries.
            // No matching row throws here and is not caught.
            int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
            // Points are only worked out when the range is active and a client name is shown;
            // otherwise ras stays 0 and the points label is left unchanged.
            if (is_ac && !string.IsNullOrEmpty(txtClient.Button_Text))
            {
                ras = bills.get_ras(is_point, client_id, branch_id, curr_id, curr_value);
                txtPoinNum.Button_Text = ras.ToString();
            }
            string s = lbl_price_type.Button_Text;
            string price = "";
            // Maps the price-type label to a price column name for get_discount; an unknown label
            // leaves the name empty.
            switch (s)
            {
                case "سعر المبيع":
                    price = "f_sell_price"; break;
                case "سعر الشراء":
                    price = "f_buy_price"; break;
                case "سعر ن جملة":
                    price = "f_ngmla_price"; break;
                case "سعر جملة":
                    price = "f_gmla_price"; break;
                case "سعر التصدير":
                    price = "f_export_price"; break;
                case "سعر الموزع":
                    price = "f_moaz_price"; break;
                default:
                    break;
            }
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                double new_price = 0;
                double new_dis = 0;
                string item_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value);
                int item_id = 0;
                try
                {
                    // If the item name lookup throws, item_id stays 0 and the line is still passed
                    // on with that id.
                    item_id = item.getItemtId(item_name);
                }
                catch (Exception ex)
                {
                }
                int unit_id = unit.get_unit_id(Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value), item_id);
                // get_discount returns the new unit price and discount percent through the ref
                // arguments, both starting at 0.
                bills.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, curr_value, is_ac, price, ref new_price, ref new_dis);
                double extra_percent = 0;
                try
                {
                    // The extra percent and the quantity each fall back to 0 when a cell is empty
                    // or not numeric, so a line with no quantity gets a total of 0.
                    extra_percent = double.Parse(dg_point.Rows[i].Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                double value = 0;
                try
                {
                    value = double.Parse(dg_point.Rows[i].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception ex)
                {
                }

                double price_ = 0;
                try
                {
                    price_ = double.Parse(dg_point.Rows[i].Cells["cl_price"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                double dis_percent = 0;
                try
                {
                    dis_percent = double.Parse(dg_point.Rows[i].Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception ex)
                {
                }
                // The new price and discount percent replace the cell values, and the total,
                // discount, extra and net below are all derived from them.
                dg_point.Rows[i].Cells["cl_price"].Value = new_price;
                dg_point.Rows[i].Cells["cl_discount_percent"].Value = new_dis;
                dg_point.Rows[i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[i].Cells["cl_price"].Value.ToString()) * value, 2);
                // The discount and the extra below are both taken on cl_total. With price 10,
                // quantity 3, discount 5% and extra 2%: total 30, discount 1.5, extra 0.6, safi
                // 29.1.
                dg_point.Rows[i].Cells["cl_discount"].Value = Math.Round(Convert.ToDouble(dg_point.Rows[i].Cells["cl_total"].Value) * Convert.ToDouble(dg_point.Rows[i].Cells["cl_discount_percent"].Value) / 100, 2);
                dg_point.Rows[i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                dg_point.Rows[i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[i].Cells["cl_discount"].Value.ToString()), 2);
            }

            // calculate must come before Fill_safi_price, which reads the label totals calculate
            // writes.
            calculate();
            Fill_safi_price();
            numeric_rows();
        }
        /// <summary>
        /// Sums cl_discount, cl_extra, cl_total and cl_item_value over all lines, with any
        /// unparsable cell counted as 0. It then derives the bill total from those sums and the
        /// bill-level discount and extra, and writes that total in Arabic words.
        /// </summary>
        private void calculate()
        {
            double pdis = 0;
            double pex = 0;
            double psum = 0;
            double sumvalue = 0;
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    try
                    {
                        pdis += double.Parse(dg_point.Rows[i].Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        pex += double.Parse(dg_point.Rows[i].Cells["cl_extra"].Value.ToString());

                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        psum += double.Parse(dg_point.Rows[i].Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        sumvalue += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                catch (Exception ex)
                {

                }
            }
            txtPenDiscount.Button_Text = pdis.ToString();
            txtPenExtra.Button_Text = pex.ToString();
            txtPenSum.Button_Text = psum.ToString();
            lblsumvalue.Button_Text = sumvalue.ToString();
            // The line count label shows every grid row, including any whose cells failed to parse
            // above.
            lblnumpen.Button_Text = dg_point.Rows.Count.ToString();
            // Bill-level discount and extra count as 0 when their labels are not numeric.
            double dis = 0;
            try
            {
                dis = double.Parse(txtBillDiscount.Button_Text);
            }
            catch (Exception ex)
            {
            }
            double ex1 = 0;
            try
            {
                ex1 = double.Parse(txtBillExtra.Button_Text);
            }
            catch (Exception ex)
            {
            }
            // Bill total = line totals − bill discount + bill extra − line discounts + line
            // extras. With line totals 30, line discount 1.5, line extra 0.6 and a bill discount
            // of 2, the result is 27.1.
            txtBillSum.Button_Text = Convert.ToString(double.Parse(txtPenSum.Button_Text) - dis + ex1 - double.Parse(txtPenDiscount.Button_Text) + double.Parse(txtPenExtra.Button_Text));
            Currency_Class a = new Currency_Class();
            a.db = db;
            // The currency index picks from the five CurrencyInfo entries in the order added
            // below, so the lookup has to return 0 to 4.
            int index = a.getCurrencyindex(txtCurrency.Button_Text);
            List<CurrencyInfo> currs = new List<CurrencyInfo>();
            currs.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
            currs.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currs.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currs.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currs.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                // An index outside 0 to 4, or a total that does not convert to decimal, throws,
                // and the catch clears the words label.
                ToWord conv = new ToWord(Convert.ToDecimal(txtBillSum.Button_Text), currs[index]);
                txtCurrArabic.Button_Text = conv.ConvertToArabic();
            }
            catch (Exception ex)
            {
                txtCurrArabic.Button_Text = string.Empty;
            }
        }

        /// <summary>
        /// Sets each line's net unit price: the line net divided by quantity plus prize, then cut
        /// by the bill discount and raised by the bill extra, each in proportion to the total after
        /// line discounts and extras. Any parse failure on a line skips that line and keeps its old
        /// value.
        /// </summary>
        private void Fill_safi_price()
        {
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    double value = 0;
                    try
                    {
                        value = double.Parse(dg_point.Rows[i].Cells["cl_item_value"].Value.ToString());
                    }
                    catch (Exception ex)
                    {

                    }
                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_point.Rows[i].Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception ex)
                    {

                    }
                    // Prize units share the line net with the sold quantity, so 3 sold plus 1
                    // prize spreads the net over 4 units.
                    double vprize = value + prize;
                    double safi_price = double.Parse(dg_point.Rows[i].Cells["cl_safi"].Value.ToString());
                    double bill_dis = double.Parse(txtBillDiscount.Button_Text);
                    double bill_extra = double.Parse(txtBillExtra.Button_Text);
                    double pd_dis = double.Parse(txtPenDiscount.Button_Text);
                    double pd_extra = double.Parse(txtPenExtra.Button_Text);
                    double pd_safi = double.Parse(txtPenSum.Button_Text);
                    // This base is the line totals less line discounts plus line extras, read from
                    // the labels calculate fills.
                    double bill_safi = pd_safi - pd_dis + pd_extra;
                    double price;
                    // A zero base gives a price of 0 instead of dividing by zero.
                    if (bill_safi == 0)
                        price = 0;
                    else
                        price = (safi_price / vprize) - (((safi_price / vprize) * bill_dis) / (bill_safi)) + (((safi_price / vprize) * bill_extra) / (bill_safi));
                    dg_point.Rows[i].Cells["cl_safi_price"].Value = Math.Round(price, 2);
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Writes 1-based sequence numbers into cl_n in grid order, so it must run again after rows
        /// are added or removed.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    dg_point.Rows[i].Cells["cl_n"].Value = (i + 1);
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// After a batch split the line holds only its first batch: its total, discount, extra and
        /// net are worked out again for that quantity.
        /// </summary>
        private void reprice_split_row(DataGridViewRow r, double price, double discount_percent, double extra_percent)
        {
            // The quantity is read straight from cl_item_value; a null cell converts to 0, but a
            // non-numeric text throws here and is not caught.
            r.Cells["cl_total"].Value = Math.Round(price * Convert.ToDouble(r.Cells["cl_item_value"].Value), 2);
            // Discount and extra are both taken on the new total, as in calculate_discount, and
            // each is rounded to 2 places before the net is formed.
            r.Cells["cl_discount"].Value = Math.Round(double.Parse(r.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
            r.Cells["cl_extra"].Value = Math.Round(double.Parse(r.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
            r.Cells["cl_safi"].Value = Math.Round(double.Parse(r.Cells["cl_total"].Value.ToString()) + double.Parse(r.Cells["cl_extra"].Value.ToString()) - double.Parse(r.Cells["cl_discount"].Value.ToString()), 2);
        }

        private void shadi_Round_Button38_Click(object sender, EventArgs e)
        {
            Users_class a = new Users_class();
            a.db = db;
            // Uses its own permission key, separate from the one for the bill discount.
            if (!a.is_active("frm_sell_bills19_btn_extra_bill", frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
                return;
            }
            frm_keypad keypad;
            // The value typed in the keypad is stored as is; it is treated the same way as the
            // bill discount in calculate and Fill_safi_price.
            keypad = new frm_keypad(txtBillExtra.Button_Text, "الرجاء أدخل اضافي الفاتورة",true);
            switch (keypad.ShowDialog())
            {
                case DialogResult.Yes:
                    txtBillExtra.Button_Text = keypad.value;
                    // Same order as for the discount: the totals first, then the net unit prices
                    // that depend on them.
                    calculate();
                    Fill_safi_price();
                    txtKey.Focus();
                    break;
                case DialogResult.No:
                    break;
            }
        }

        private void shadi_Round_Button23_Click(object sender, EventArgs e)
        {
            // Shows the stopscreen form modally, so this form stays blocked until that one closes.
            stopscreen a = new stopscreen();
            a.ShowDialog();
        }
    }
}
