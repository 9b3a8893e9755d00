/*
 * Runs the sell screen for one table's bill, of bill type 19: it loads an existing bill or starts
 * a new one, shows the header in labels, shows the detail lines in the dg_point grid, and offers a
 * numeric keypad that edits txtKey. On load, clear() fills default header values from the
 * bill-type settings, the table and the branch. After that, a bill id above zero loads that bill
 * through current_bill. Otherwise the next daily bill number is worked out and up to five
 * configured items are passed to get_items. Every helper class gets the form's single db instance
 * before use. Closing asks for confirmation while is_update is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Management;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Id of the table this bill belongs to. clear() uses it to find the table name and,
        /// through tbl_table, its hole.
        /// </summary>
        public int f_table_id { get; set; }
        /// <summary>
        /// Id of the bill to open. Load treats any value above zero as an existing bill; zero or
        /// less starts a new one.
        /// </summary>
        public int f_bill_id { get; set; }
        /// <summary>
        /// Bill number shown in txtBillNo. For an existing bill it comes from the caller; for a new
        /// bill Load replaces it with today's highest number plus one.
        /// </summary>
        public int f_bill_number { get; set; }
        /// <summary>
        /// One database instance, made in the constructor. It is handed to every helper class
        /// through its db field, so all lookups in this form share it.
        /// </summary>
        public database db;
        /// <summary>
        /// Detail lines that fill_dg renders into the grid, one grid row per entry in the same
        /// order. clear_list empties it.
        /// </summary>
        List<Bill_detail_class> list = new List<Bill_detail_class>();
        List<OrderMatbakh_class> list_matbakh = new List<OrderMatbakh_class>();
        List<string> items;
        /// <summary>
        /// Filled once at the end of Load from fill_old_list, after the grid holds either the
        /// loaded bill or an empty new bill.
        /// </summary>
        List<OrderMatbakh_class> list_old = new List<OrderMatbakh_class>();
        List<OrderMatbakh_class> list_now = new List<OrderMatbakh_class>();
        List<Button> list_group = new List<Button>();
        List<Button> list_items = new List<Button>();
        /// <summary>
        /// While true, closing the form asks for confirmation before it discards changes.
        /// </summary>
        bool is_update = false;
        /// <summary>
        /// fill_D reads header values from the first entry only. clear_list empties the list and
        /// passes it to fill_D so that the header falls back to defaults.
        /// </summary>
        List<My> listD = new List<My>();
        /// <summary>
        /// Counts the detail rows loaded by current_bill, one per row; clear_list resets it to 0.
        /// </summary>
        int row = 0;
        bool is_item_prize = false; 
        /// <summary>
        /// The database object is created before InitializeComponent, so db is ready for any
        /// handler that runs while the form loads. Passing 0 as f_bill_id opens the form on a new
        /// bill.
        /// </summary>
        public frm_sell_cash_table(int f_table_id, int f_bill_id, int f_bill_number)
        {
            this.f_table_id = f_table_id;
            this.f_bill_id = f_bill_id;
            this.f_bill_number = f_bill_number;
            db = new database();
            
            InitializeComponent();
        }
      

        /// <summary>
        /// The zero key always appends, so an empty box becomes "0" and a box holding "0" becomes
        /// "00".
        /// </summary>
        private void shadi_Round_Button29_Click(object sender, EventArgs e)
        {
            txtKey.Text = txtKey.Text + "0";
        }

        /// <summary>
        /// A lone "0" is replaced rather than extended, so "0" becomes "9" and not "09"; any other
        /// text gets the digit appended, so "12" becomes "129". The keys for 8 through 1 below
        /// follow the same rule.
        /// </summary>
        private void shadi_Round_Button9_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "0" && !string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "9";
            }
            else
            {
                txtKey.Text = txtKey.Text + "9";
            }
        }

        /// <summary>
        /// Digit 8: "0" becomes "8", and "3" becomes "38".
        /// </summary>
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

        /// <summary>
        /// Digit 7: "0" becomes "7", and an empty box becomes "7".
        /// </summary>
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

        /// <summary>
        /// Digit 6: "0" becomes "6", and "10" becomes "106".
        /// </summary>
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

        /// <summary>
        /// Digit 5, with the same replace-or-append rule as the other digit keys.
        /// </summary>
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

        /// <summary>
        /// Digit 4, with the same replace-or-append rule as the other digit keys.
        /// </summary>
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

        /// <summary>
        /// Digit 3, with the same replace-or-append rule as the other digit keys.
        /// </summary>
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

        /// <summary>
        /// Digit 2, with the same replace-or-append rule as the other digit keys.
        /// </summary>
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

        /// <summary>
        /// Digit 1, with the same replace-or-append rule as the other digit keys.
        /// </summary>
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

        /// <summary>
        /// Backspace deletes the character to the left of the caret. The caret position is saved
        /// first because assigning Text moves the caret. With "123" and the caret at 3, the result
        /// is "12" with the caret at 2. With the caret at 0, Remove gets index -1 and throws; the
        /// empty catch then leaves the text unchanged.
        /// </summary>
        private void shadi_Round_Button30_Click(object sender, EventArgs e)
        {
            try
            {
                int d = txtKey.SelectionStart;
                txtKey.Text = txtKey.Text.Remove(txtKey.SelectionStart - 1, 1);
                txtKey.SelectionStart = d - 1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clears the whole keypad entry, not just one character.
        /// </summary>
        private void shadi_Round_Button31_Click(object sender, EventArgs e)
        {
            txtKey.Clear();
        }

        private void shadi_Round_Button18_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Opens the named serial port at 38400 baud, 8 data bits, no parity, one stop bit, with
        /// DTR on. It writes one fixed three-character sequence and closes the port again. Because
        /// the encoding is Unicode, each character goes out as UTF-16 bytes. Nothing here catches
        /// errors, so a missing or busy port throws from Open back to the caller.
        /// </summary>
        void opencomdraw(string com)
        {
            System.Text.Encoding encoding = System.Text.Encoding.Unicode;

            ////// define new serial port object
            System.IO.Ports.SerialPort SP_COM = new System.IO.Ports.SerialPort();

            ////// define port name
            SP_COM.PortName = com;
            SP_COM.Encoding = encoding;
            SP_COM.BaudRate = 38400;
            SP_COM.Parity = System.IO.Ports.Parity.None;
            SP_COM.DataBits = 8;
            SP_COM.StopBits = System.IO.Ports.StopBits.One;
            SP_COM.DtrEnable = true;
            SP_COM.Open();
            SP_COM.Write(char.ConvertFromUtf32(28699) + char.ConvertFromUtf32(9472) + char.ConvertFromUtf32(3365));
            SP_COM.Close();

        }

        /// <summary>
        /// Only users whose "frm_matbakh" permission is active, checked for the logged-in user id,
        /// may open that form. Others get a modal no-access message. The form opens with Show, not
        /// ShowDialog, so this sell screen stays usable at the same time.
        /// </summary>
        private void shadi_Round_Button19_Click(object sender, EventArgs e)
        {
            Users_class v = new Users_class();
            v.db = db;
            if (!v.is_active("frm_matbakh", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                frm_matbakh frm = new frm_matbakh();
                frm.Show();
            }

        }
        /// <summary>
        /// Resets the bill to empty. fill_D with the now empty listD calls clear() and returns
        /// early, so the header goes back to its defaults. Then the grid is emptied and the row
        /// counter returns to 0.
        /// </summary>
        void clear_list()
        {
            
            
            list.Clear();
            listD.Clear();
            fill_D(listD);
            dg_point.Rows.Clear();
            row = 0;
        }
        /// <summary>
        /// Rebuilds the grid from the given list. The grid is cleared first and one row is added
        /// per entry, so row i always matches list[i]. The cl_id and cl_id_row cells are not set
        /// here.
        /// </summary>
        void fill_dg(List<Bill_detail_class> list)
        {
            dg_point.Rows.Clear();
            Items_class item = new Items_class();
            item.db = db;
            Units_class unit = new Units_class();
            unit.db = db;
            for (int i = 0; i < list.Count; i++)
            {
                dg_point.Rows.Add();
                string item_name = item.get_item(list[i].f_item_id);
                string item_symbol = "";
                // An item name with a hyphen is split: the part before the first hyphen goes to
                // the symbol column and the second part becomes the name. "A-Burger" gives symbol
                // "A" and name "Burger". "A-B-C" gives name "B", and "C" is not shown.
                if (item_name.Contains('-'))
                {
                    string[] parts = item_name.Split('-');
                    item_name = parts[1];
                    item_symbol = parts[0];
                    
                }
                dg_point.Rows[i].Cells["cl_item_name"].Value = item_name;
                dg_point.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;
                string f_unit = unit.get_unit_name(list[i].f_item_unit_id);
                dg_point.Rows[i].Cells["cl_item_unit"].Value = f_unit;
                dg_point.Rows[i].Cells["cl_item_value"].Value = list[i].f_item_value;
                dg_point.Rows[i].Cells["cl_price"].Value = list[i].f_item_price;
                dg_point.Rows[i].Cells["cl_total"].Value = list[i].f_total;
                dg_point.Rows[i].Cells["cl_discount_percent"].Value = list[i].f_discount_percent;
                dg_point.Rows[i].Cells["cl_discount"].Value = list[i].f_discount;
                dg_point.Rows[i].Cells["cl_extra_percent"].Value = list[i].f_extra_percent;
                dg_point.Rows[i].Cells["cl_extra"].Value = list[i].f_extra;
                dg_point.Rows[i].Cells["cl_safi"].Value = list[i].f_safi;
                dg_point.Rows[i].Cells["cl_safi_price"].Value = list[i].f_safi_price;
                dg_point.Rows[i].Cells["cl_prize"].Value = list[i].f_prize;
                dg_point.Rows[i].Cells["cl_expire"].Value = list[i].f_expire;
                dg_point.Rows[i].Cells["cl_serial"].Value = list[i].f_serial;
                dg_point.Rows[i].Cells["cl_raf"].Value = list[i].f_raf;
                dg_point.Rows[i].Cells["cl_item_weight"].Value = list[i].f_w;
                dg_point.Rows[i].Cells["cl_item_degree"].Value = list[i].f_degree;
                dg_point.Rows[i].Cells["cl_item_tarkeeb"].Value = list[i].f_tarkeeb;
                dg_point.Rows[i].Cells["cl_item_style"].Value = list[i].f_style;
            }
            // Row numbering runs after all rows exist, so every row gets its number.
            numeric_rows();
        }
        /// <summary>
        /// clear() runs first, so every header field starts from its default. For an empty list the
        /// header stays at those defaults. Otherwise the values of the first entry replace them,
        /// and any later entries are ignored. The table and hole labels keep the values clear()
        /// set.
        /// </summary>
        void fill_D(List<My> list)
        {
            clear();

            if (list.Count == 0)
            {
                return;
            }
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
        }
        /// <summary>
        /// Resets the header to its defaults. The price type, currency and fallback store come from
        /// the tbl_bills_set row for bill type 19, the table and hole names come from f_table_id,
        /// and the branch and user come from the login. txtBillNo and txtbillId are left as they
        /// are.
        /// </summary>
        void clear()
        {
            Currency_Class c = new Currency_Class();
            c.db = db;
            Table_class table = new Table_class();
            table.db = db;
            Hole_class hole = new Hole_class();
            hole.db = db;
            // Rows[0] is read below without a check, so a settings row for bill type 19 must
            // exist, or this method throws.
            DataTable t = db.pSelect("select * from tbl_bills_set where f_bill_type=19");
            txtPenDiscount.Button_Text = "0";
            txtPenExtra.Button_Text = "0";
            txtBillDiscount.Button_Text = "0";
            txtBillExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            lbl_price_type.Button_Text = Convert.ToString(t.Rows[0]["price_type_name"]);
            int curr = Convert.ToInt32(t.Rows[0]["f_curr_id"]);
            txtCurrency.Button_Text = c.getCurrencyname(curr);
            lblTable.Button_Text= table.getTableName(f_table_id);
            // The hole is found through the table's f_hole_id, so f_table_id must match a row in
            // tbl_table.
            DataTable table_t = db.pSelect("select f_hole_id from tbl_table where id=" + f_table_id);
            int hole_id = Convert.ToInt32(table_t.Rows[0][0]);
            string hole_name = hole.getHoletName(hole_id);
            lblHole.Button_Text = hole_name;
            txtBranch.Button_Text = frm_login.branch_name;
            txtUser.Button_Text= frm_login.user_name;
            txtClient.Button_Text = "";
            Store_Class s = new Store_Class();
            s.db = db;
            // The starting value 1 is always replaced below, either by the branch's store or by
            // the fallback.
            int store_id =1;
            DataTable t_store = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id);
            // When the branch has no row in tbl_store_branch, Rows[0] throws and the catch uses
            // the f_store_id of the bill-type settings instead. For example, a branch with no
            // store mapping shows the settings store.
            try
            {
                store_id = Convert.ToInt32(t_store.Rows[0]["f_store_id"]);
            }
            catch (Exception) { store_id = Convert.ToInt32(t.Rows[0]["f_store_id"]); }
            
            string store_name = s.getStoretName(store_id);
            txtStore.Button_Text = store_name;
        }
        /// <summary>
        /// clear() must run first: it sets the defaults that current_bill partly overwrites, and
        /// that a new bill keeps.
        /// </summary>
        private void frm_sell_cash_Load(object sender, EventArgs e)
        {
            
            clear();
            // Bill numbers start again each day. The query filters on today's day, month and year
            // and bill type 19. When no bill matches, MAX returns NULL, the conversion below
            // throws, and the catch leaves max at 0, so the first bill gets number 1. If today's
            // highest is 41, the new bill gets 42.
            DataTable dt = db.pSelect("select max(f_bill_number) from tbl_bills where Day(f_bill_date)=" + DateTime.Now.Day + " and Month(f_bill_date)=@month and Year(f_bill_date)=@year and f_bill_type=19", new object[] { "@month", DateTime.Now.Month, "@year", DateTime.Now.Year });
            // Opening an existing bill. current_bill writes the bill number from the stored row,
            // and the line after it replaces that with the number the caller passed. The daily
            // maximum queried above is used only on the new-bill path.
            if (f_bill_id > 0)
            {
               
                current_bill(f_bill_id);
                txtBillNo.Button_Text = Convert.ToString(f_bill_number);
                
            }
            else
            {
                // A new bill has no stored id yet, so the id label shows "0".
                txtbillId.Button_Text = "0";
                int max = 0;
                try
                {
                    max = Convert.ToInt32(dt.Rows[0][0].ToString());
                }
                catch (Exception) { }
                // For example, a daily maximum of 41 gives 42, and a failed conversion leaves max
                // at 0, which gives 1.
                f_bill_number = max + 1;
                txtBillNo.Button_Text = Convert.ToString(f_bill_number);
               
                // Rows[0] is read without a check, so tbl_rest_setting must have a row. Names are
                // looked up for all five ids, but only ids above zero are passed on to get_items.
                DataTable rest_setting = db.pSelect("select f_item_id1,f_item_id2,f_item_id3,f_item_id4,f_item_id5 from tbl_rest_setting");
                Items_class items_class = new Items_class();
                items_class.db = db;
                List<string> items_list = new List<string>();
                int item_id1 = Convert.ToInt32(rest_setting.Rows[0]["f_item_id1"]);
                int item_id2 = Convert.ToInt32(rest_setting.Rows[0]["f_item_id2"]);
                int item_id3 = Convert.ToInt32(rest_setting.Rows[0]["f_item_id3"]);
                int item_id4 = Convert.ToInt32(rest_setting.Rows[0]["f_item_id4"]);
                int item_id5 = Convert.ToInt32(rest_setting.Rows[0]["f_item_id5"]);
                string item1 = items_class.get_item(item_id1);
                string item2 = items_class.get_item(item_id2);
                string item3 = items_class.get_item(item_id3);
                string item4 = items_class.get_item(item_id4);
                string item5 = items_class.get_item(item_id5);
                if (item_id1 > 0)
                    get_items(item1, items_list);
                if (item_id2 > 0)
                    get_items(item2, items_list);
                if (item_id3 > 0)
                    get_items(item3, items_list);
                if (item_id4 > 0)
                    get_items(item4, items_list);
                if (item_id5 > 0)
                    get_items(item5, items_list);
            }
            // Runs on both paths, after the grid holds the loaded or empty bill.
            list_old = fill_old_list();
        }

        /// <summary>
        /// Loads the stored bill with this id and type 19 into the header and grid. Only detail
        /// rows with f_item_merge_id = 0 are shown. Each grid row gets values from the detail row,
        /// plus the expiry and serial flags and several attributes taken from the item's own
        /// record. At the end it numbers the rows and runs calculate. The bill row must exist, or
        /// the Rows[0] reads throw to the caller.
        /// </summary>
        void current_bill(int id)
        {
           
            Client_class c= new Client_class();
            c.db = db;
            Currency_Class cur= new Currency_Class();
            cur.db = db;
            Store_Class s= new Store_Class();
            s.db = db;
            Items_class it = new Items_class();
            it.db = db;
            Units_class u = new Units_class();
            u.db = db;
            dg_point.Rows.Clear();
            DataTable table = db.pSelect("select * from tbl_bills where id=" + id + " and f_bill_type=19");
            DataTable table1 = db.pSelect("select * from tbl_bills_detail where f_item_merge_id=0 and  f_bill_id=" + id);
            int number = Convert.ToInt32(table.Rows[0]["f_bill_number"].ToString());
        
            double total = Convert.ToDouble(table.Rows[0]["f_bill_total"].ToString());
            double discount = Convert.ToDouble(table.Rows[0]["f_bill_discount"].ToString());
            double extra = Convert.ToDouble(table.Rows[0]["f_bill_extra"].ToString());
            double safi = Convert.ToDouble(table.Rows[0]["f_bill_safi"].ToString());
            bool is_cash = Convert.ToBoolean(table.Rows[0]["f_is_cash"].ToString());
            DateTime date = Convert.ToDateTime(table.Rows[0]["f_bill_date"].ToString());
            string bian = Convert.ToString(table.Rows[0]["f_bill_bian"]);
            string iso = Convert.ToString(table.Rows[0]["f_bill_iso"]);
            int supplier_id = Convert.ToInt32(table.Rows[0]["f_client_id"].ToString());
            string supplier_name = c.getClientName(supplier_id);
            int curr = Convert.ToInt32(table.Rows[0]["f_curr_id"].ToString());
            string curr_name = cur.getCurrencyname(curr);
            double value = Convert.ToDouble(table.Rows[0]["f_curr_value"].ToString());
            int store_id = Convert.ToInt32(table.Rows[0]["f_store_id"].ToString());
            string store_name = s.getStoretName(store_id);
            double pay = Convert.ToDouble(table.Rows[0]["f_payment"].ToString());
            double remain = Convert.ToDouble(table.Rows[0]["f_remain"].ToString());
            int branch = Convert.ToInt32(table.Rows[0]["f_branch_id"].ToString());
            double mandob_discount = Convert.ToDouble(table.Rows[0]["f_mandob_discount"]);
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            string bl = bc.getbranchtName(branch);
            txtBranch.Button_Text = bl;
            string mandob = "";
            // If f_mandob_id is null, its empty text fails to convert and the catch leaves the
            // name empty.
            try
            {
                int mandob_id = Convert.ToInt32(table.Rows[0]["f_mandob_id"].ToString());
                Mandob_class pay_class = new Mandob_class();
                pay_class.db = db;
                mandob = pay_class.getmandobName(mandob_id);
            }
            catch (Exception) { }
            
            // Adding all rows in one call keeps grid index j equal to the detail row index. The
            // guard matters because Add with a count of 0 throws.
            if (table1.Rows.Count > 0)
                dg_point.Rows.Add(table1.Rows.Count);
            for (int j = 0; j < table1.Rows.Count; j++)
            {
                int item_id = Convert.ToInt32(table1.Rows[j]["f_item_id"].ToString());
                string item_id_name = it.get_item(item_id);
                string item_symbol = "";
                string item_name = item_id_name;
                if (item_id_name.Contains('-'))
                {
                    string[] parts = item_id_name.Split('-');
                    item_name = parts[1];
                    item_symbol = parts[0];
                }
                int id_raw = Convert.ToInt32(table1.Rows[j]["id"].ToString());
                int unit_id = Convert.ToInt32(table1.Rows[j]["f_item_unit_id"].ToString());
                string unit_name = u.get_unit_name(unit_id);
                double item_value = Convert.ToDouble(table1.Rows[j]["f_item_value"].ToString());
                double item_price = Convert.ToDouble(table1.Rows[j]["f_item_price"].ToString());
                double item_total = Convert.ToDouble(table1.Rows[j]["f_total"].ToString());
                double item_d_perc = Convert.ToDouble(table1.Rows[j]["f_discount_percent"].ToString());
                double item_d = Convert.ToDouble(table1.Rows[j]["f_discount"].ToString());
                double item_e_perc = Convert.ToDouble(table1.Rows[j]["f_extra_percent"].ToString());
                double item_e = Convert.ToDouble(table1.Rows[j]["f_extra"].ToString());
                double item_safi = Convert.ToDouble(table1.Rows[j]["f_safi"].ToString());
                double item_safi_price = Convert.ToDouble(table1.Rows[j]["f_safi_price"].ToString());
                int is_prize = Convert.ToInt32(table1.Rows[j]["f_prize"].ToString());
                // Converted for every row, even for items without expiry, so a null f_expire,
                // which becomes empty text, throws here.
                DateTime item_expire = Convert.ToDateTime(table1.Rows[j]["f_expire"].ToString());
                string serial = Convert.ToString(table1.Rows[j]["f_serial"]);
                int f_id_row = Convert.ToInt32(table1.Rows[j]["f_id_row"].ToString());
                dg_point.Rows[j].Cells["cl_id"].Value = id_raw;
                dg_point.Rows[j].Cells["cl_item_name"].Value = item_name;
                dg_point.Rows[j].Cells["cl_item_symbol"].Value = item_symbol;
                dg_point.Rows[j].Cells["cl_item_unit"].Value = unit_name;
                dg_point.Rows[j].Cells["cl_item_value"].Value = item_value;
                dg_point.Rows[j].Cells["cl_price"].Value = item_price;
                dg_point.Rows[j].Cells["cl_total"].Value = item_total;
                dg_point.Rows[j].Cells["cl_discount_percent"].Value = item_d_perc;
                dg_point.Rows[j].Cells["cl_discount"].Value = item_d;
                dg_point.Rows[j].Cells["cl_extra_percent"].Value = item_e_perc;
                dg_point.Rows[j].Cells["cl_extra"].Value = item_e;
                dg_point.Rows[j].Cells["cl_safi"].Value = item_safi;
                dg_point.Rows[j].Cells["cl_safi_price"].Value = item_safi_price;
                dg_point.Rows[j].Cells["cl_prize"].Value = is_prize;
                dg_point.Rows[j].Cells["cl_id_row"].Value = f_id_row;
                // The flags are read from the item master for each row. An expiry date is shown
                // only when the item has the expiry flag, and a serial only when it has the serial
                // flag; otherwise the cell is empty.
                bool is_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id).Rows[0][0].ToString());
                bool is_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id).Rows[0][0].ToString());
                if (is_expire)
                    dg_point.Rows[j].Cells["cl_expire"].Value = item_expire.ToShortDateString();
                else
                    dg_point.Rows[j].Cells["cl_expire"].Value = string.Empty;
                if (is_serial)
                    dg_point.Rows[j].Cells["cl_serial"].Value = serial;
                else
                    dg_point.Rows[j].Cells["cl_serial"].Value = string.Empty;
                // Weight, raf, degree, tarkeeb and style come from the item's current record, not
                // from the stored detail row.
                DataTable t = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                string w = t.Rows[0]["f_item_weight"].ToString();
                string raf = t.Rows[0]["f_item_raf"].ToString();
                string degree = t.Rows[0]["f_item_degree"].ToString();
                string tarkeeb = t.Rows[0]["f_item_tarkeeb"].ToString();
                string style = t.Rows[0]["f_item_style"].ToString();
                dg_point.Rows[j].Cells["cl_item_weight"].Value = w;
                dg_point.Rows[j].Cells["cl_raf"].Value = raf;
                dg_point.Rows[j].Cells["cl_item_degree"].Value = degree;
                dg_point.Rows[j].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                dg_point.Rows[j].Cells["cl_item_style"].Value = style;
                // row is not reset here, so a second call without clear_list keeps counting from
                // the previous total.
                row++;
            }
           
            txtStore.Button_Text = store_name;
            // The stored cash flag presses exactly one of the two toggle buttons and releases the
            // other.
            if (is_cash)
            {
                shadi_RxButton1.Is_Down = true;
                shadi_RxButton2.Is_Down = false;
            }
            else
            {
                shadi_RxButton1.Is_Down = false;
                shadi_RxButton2.Is_Down = true;
            }
            txtClient.Button_Text = supplier_name;
            txtBillNo.Button_Text = number.ToString();
            txtbillId.Button_Text = Convert.ToString(id);
            txtBillDiscount.Button_Text = discount.ToString();
            txtBillExtra.Button_Text = extra.ToString();
            // Numbering and calculate run only after every row has been filled, so the totals
            // cover the whole grid.
            numeric_rows();
            calculate();
        }
        /// <summary>
        /// base.OnFormClosing runs first. A Windows shutdown always closes without a prompt. When
        /// is_update is true, Yes lets the form close and No cancels the close. Any other dialog
        /// result leaves Cancel as it was. When is_update is false, closing is allowed.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // return without showing message when windows shutdown
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;

            // if form has changed -> ask before closing without saving
            if (is_update)
            {
                MyDialogResult_frm fr = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                switch (fr.ShowDialog())
                {
                    case DialogResult.Yes:
                        break;
                    case DialogResult.No:
                        e.Cancel = true;
                        break;
                }
            }
          
            
            else
                e.Cancel = false;
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem del;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private System.ComponentModel.BackgroundWorker backgrounditems;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button31;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button30;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button29;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button17;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button25;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button12;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button11;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button9;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button10;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button26;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        /// <summary>
        /// Entry box that the keypad handlers edit. Backspace works at the caret position, while
        /// the digit keys always append at the end.
        /// </summary>
        private System.Windows.Forms.TextBox txtKey;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button19;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button13;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button38;
        /// <summary>
        /// Bill-level extra. clear() resets it to "0"; current_bill and fill_D overwrite it.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtBillExtra;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        /// <summary>
        /// Bill-level discount, handled the same way as the bill-level extra.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtBillDiscount;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Label txtPenDiscount;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Label txtPenSum;
        private ShadiControlLibrary.Shadi_Label txtBillSum;
        private ShadiControlLibrary.Shadi_Label txtPenExtra;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button22;
        /// <summary>
        /// Grid for the bill's detail lines. Its cells are read and written by column Name strings
        /// such as "cl_item_name", so renaming a column breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridView dg_point;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button36;
        private ShadiControlLibrary.Shadi_Label txtClient;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Label txtBranch;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.PictureBox pictureBox7;
        private ShadiControlLibrary.Shadi_Label txtUser;
        private ShadiControlLibrary.Shadi_Label lbl_price_type;
        private System.Windows.Forms.PictureBox pictureBox6;
        private ShadiControlLibrary.Shadi_Label txtCurrency;
        private System.Windows.Forms.PictureBox pictureBox8;
        private ShadiControlLibrary.Shadi_Label txtStore;
        private ShadiControlLibrary.Shadi_Label txtPoinNum;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel14;
        public System.ComponentModel.BackgroundWorker backgroundGroup;
        public NewProgressBar progressBar1;
        private NewProgressBar progressBar2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        /// <summary>
        /// Hole name. Only clear() sets it, through the table's f_hole_id.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lblHole;
        /// <summary>
        /// Table name. Only clear() sets it, from f_table_id.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lblTable;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        /// <summary>
        /// Stored bill id as text: "0" for a new bill, or the loaded id after current_bill.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtbillId;
        /// <summary>
        /// Bill number as text. For an existing bill, Load finally sets it to the caller's number.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtBillNo;
        /// <summary>
        /// Pressed for a cash bill; current_bill keeps it opposite to shadi_RxButton2.
        /// </summary>
        private ShadiControlLibrary.Shadi_RxButton shadi_RxButton1;
        /// <summary>
        /// Pressed for a bill that is not cash, the opposite of shadi_RxButton1.
        /// </summary>
        private ShadiControlLibrary.Shadi_RxButton shadi_RxButton2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        /// <summary>
        /// Id of the stored detail row. Only current_bill fills it; fill_dg leaves it empty.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        /// <summary>
        /// Symbol part taken from the item name before the first hyphen, or empty when the name has
        /// no hyphen.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
        /// <summary>
        /// Short date, filled only for items that have the expiry flag.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_expire;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_raf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_degree;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_tarkeeb;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_style;
        /// <summary>
        /// The detail row's f_id_row value, filled only by current_bill.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id_row;
    }
}
