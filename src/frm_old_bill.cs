/*
 * Lists earlier bills and lets the user open one in another form or print it straight to a
 * printer. is_from_point decides every step: in sales mode the grid shows bills of type 1 and
 * printing adds prices, barcodes and the client's balance; in table mode it shows one table's
 * closed bills and prints a simpler layout to the printer set for the bill's hole. Load binds the
 * grid, and the buttons and keyboard shortcuts read the hidden id of the selected row. print
 * builds a line DataTable and a ReportParameter array from many single-value queries, then picks a
 * report layout by the stored bill size. The client balance comes from get_ras and sum_mad_da_now,
 * which total vouchers and non-cash bills into debit and credit sums in the bill's currency.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
namespace Melrero
{
    public partial class frm_old_bill : Form
    {
        /// <summary>
        /// One database object serves every query in the form and is handed to each helper class
        /// through its db field, so all lookups share it.
        /// </summary>
        private Melrero.database db;
        /// <summary>
        /// Despite its name, in table mode Load treats this value as a table id: it goes to
        /// getTableName and is matched against f_table_id.
        /// </summary>
        public int bill_id { get; set; }
        /// <summary>
        /// Chooses the mode used by Load, preview and print: true works with sales bills of type 1,
        /// false with the closed bills of one table.
        /// </summary>
        public bool is_from_point { get; set; }
        /// <summary>
        /// Both values are stored here and only read later in Load and in the click handlers, so
        /// they must be given when the form is built.
        /// </summary>
        public frm_old_bill(int bill_id,bool is_from_point)
        {
            db = new database();
            this.bill_id = bill_id;
            this.is_from_point = is_from_point;
            InitializeComponent();
        }

 

        /// <summary>
        /// The designer wires this to the group's Paint event; the body is empty, so the group
        /// draws itself unchanged.
        /// </summary>
        private void shadi_Simple_Group3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Also reached from the Escape key through frm_old_bill_KeyDown with null arguments, which
        /// this handler does not use.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_old_bill_Load(object sender, EventArgs e)
        {
            // Sales mode lists every bill with f_bill_type 1, open or closed, with no table or
            // branch filter.
            if (is_from_point)
            {
                shadi_Label3.Button_Text = "فواتير المبيعات السابقة ";
                // The selected column names match the DataPropertyName of the four grid columns,
                // so binding fills them; id lands in the hidden cl_id column that the buttons
                // read.
                DataTable dt = db.pSelect("select id,f_bill_number,f_bill_date,f_bill_safi from tbl_bills where (" + " f_bill_type=1)");
                dg_currency.DataSource = dt;
            }
            else
            {
                // Table mode puts the table's name from Table_class into the header text.
                Table_class ct=new Table_class();
                ct.db = db;
                string name = ct.getTableName(bill_id);
                shadi_Label3.Button_Text = "فواتير الطاولة " + name + " السابقة";
                // Only this table's bills with f_is_still_open 'false' are listed, so a bill still
                // open on the table does not appear.
                DataTable dt = db.pSelect("select id,f_bill_number,f_bill_date,f_bill_safi from tbl_bills where f_table_id=" + bill_id.ToString() +
                " and f_is_still_open='false'");
                dg_currency.DataSource = dt;
            }
           
        }

        /// <summary>
        /// Bands the rows: even indexes 0, 2, 4 get a light blue-grey back colour and odd ones
        /// white, set on each formatting call for each cell.
        /// </summary>
        private void dg_currency_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = Color.White;

        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            int id = 0;
            // With no selected row, SelectedRows[0] throws; the empty catch swallows it and
            // nothing opens.
            try
            {
                 // MultiSelect is off and selection is by full row, so SelectedRows holds at most
                 // one row and index 0 is the chosen bill.
                 id = Convert.ToInt32(dg_currency.SelectedRows[0].Cells["cl_id"].Value);
                // An empty order list is passed to the bill form.
                List<Order_class> dt_store = new List<Order_class>();
                //1 مبيعات 19 طاولات
                if (is_from_point)
                {
                    // The second argument is the bill kind code described in the comment above;
                    // Show opens the form modeless, so several bills can be open at once.
                    frm_sell_bills f = new frm_sell_bills(id, 1, 0, dt_store);
                    f.Show();
                }
                else
                {
                    frm_sell_bills f = new frm_sell_bills(id, 19, 0, dt_store);
                    f.Show();
                }

            }
            catch (Exception r)
            {

            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                // Any exception inside print, such as a missing row in one of its lookups, also
                // ends in this empty catch, so the click just prints nothing.
                id = Convert.ToInt32(dg_currency.SelectedRows[0].Cells["cl_id"].Value);
                print(id);
            }
            catch (Exception r)
            {

            }
        }
        /// <summary>
        /// Balance of a client in one currency up to a cutoff: total debit minus total credit of
        /// entries dated strictly before date.
        /// </summary>
        public double get_ras(int f_client_id, int f_curr_id_to, double f_curr_value_to, int f_branch_id, System.DateTime date)
        {
            double sum_mad = 0;
            double sum_da = 0;
            // Both sums start at zero here because sum_mad_da_now adds onto the values it receives
            // rather than resetting them.
            sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, f_client_id, f_branch_id, date);

            // Example: debits of 150 and credits of 100 give 50; a negative result means credits
            // exceed debits.
            double mablagh_al_ras = sum_mad - sum_da;
            return mablagh_al_ras;
        }
        public void sum_mad_da_now(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id,System.DateTime date)
        {
            Currency_Class c = new Currency_Class();
            c.db = db;

            // Voucher rows carry their own f_mad and f_da columns, so they feed the debit and
            // credit sums directly.
            DataTable dt = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and " +
            " f_client_id=" + f_client_id.ToString() + "and f_branch_id=" + f_branch_id.ToString()+" and f_sanad_date<@date ","@date",date);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int f_curr_id_sand = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                // Each row runs its own tbl_curr query for its currency's rate; a currency id with
                // no tbl_curr row makes Rows[0] throw and ends the whole sum.
                double f_curr_value_sand = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id_sand.ToString()).Rows[0][0]);
                // Amounts already in the target currency are added unchanged; the rest go through
                // convertCurrency with the row's rate and the target rate.
                if (f_curr_id_sand == f_curr_id_to)
                {
                    sum_mad = sum_mad + Convert.ToDouble(dt.Rows[i]["f_mad"]);
                    sum_da = sum_da + Convert.ToDouble(dt.Rows[i]["f_da"]);
                }
                else
                { 
                    sum_mad = sum_mad + c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), f_curr_value_sand, f_curr_value_to);
                    sum_da = sum_da + c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), f_curr_value_sand, f_curr_value_to);
                }
            }
            // Only bills with f_is_cash 'false' enter the balance.
            DataTable dt_bill = db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id.ToString() + "and f_branch_id=" + f_branch_id.ToString() + " and  f_is_cash='false' " +
                " and f_bill_date<@date","@date",date);
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {
                int f_curr_id_bill = Convert.ToInt32(dt_bill.Rows[i]["f_curr_id"]);
                double f_curr_value_bill = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id_bill.ToString()).Rows[0][0]);
                // The bill type decides which side the net total and the payment go to; types
                // outside both lists below are skipped.
                int f_bill_type = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
                //بيع وطاولات ومرتجع مبيعات
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6  || f_bill_type == 8
                  || f_bill_type == 19)
                {
                    // For types 1, 5, 6, 8 and 19 the net total f_bill_safi is debit and f_payment
                    // credit: a bill of 100 with 30 paid, in the target currency, adds 100 and 30,
                    // a net 70 owed.
                    if (f_curr_id_bill == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                        sum_da = sum_da + Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                    }
                    else 
                    { 
                        sum_mad = sum_mad + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value_bill, f_curr_value_to);
                        sum_da = sum_da + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), f_curr_value_bill, f_curr_value_to);
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {
                    // For types 2, 3, 4 and 7 the sides swap: a bill of 50 with nothing paid adds
                    // 50 to the credit sum, lowering the balance by 50.
                    if (f_curr_id_bill == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                        sum_da = sum_da + Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                    }
                    else
                    { 
                        sum_mad = sum_mad + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), f_curr_value_bill, f_curr_value_to);
                        sum_da = sum_da + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value_bill, f_curr_value_to);
                    }
                }


            }
        }

        /// <summary>
        /// Prints one bill without a preview. Each mode builds its own line table and parameter
        /// set, reading every tbl_bills field with a separate query keyed by f_bill_id; a missing
        /// row anywhere throws back to the click handler.
        /// </summary>
        private void print(int f_bill_id)
        {
            //sell
            if (is_from_point)
            {
                Users_class u = new Users_class();
                u.db = db;

                // Beyond the ten columns copied from the bill, price_customer and barcode carry
                // each line's current sell price and barcode.
                DataTable dt_ready = new DataTable();
                dt_ready.Columns.Add("item");
                dt_ready.Columns.Add("symbol");
                dt_ready.Columns.Add("unit");
                dt_ready.Columns.Add("value");
                dt_ready.Columns.Add("price");
                dt_ready.Columns.Add("total");
                dt_ready.Columns.Add("discount");
                dt_ready.Columns.Add("extra");
                dt_ready.Columns.Add("safi");
                dt_ready.Columns.Add("prize");
                dt_ready.Columns.Add("price_customer");
                dt_ready.Columns.Add("barcode");



                // Only lines with f_item_merge_id 0 are printed in sales mode; the select's column
                // order is relied on by position when rows are copied below.
                DataTable dt_bill = db.pSelect("select f_item_name,f_item_symbol,f_unit_name,f_item_value,f_item_price,f_total,f_discount,f_extra,f_prize,f_safi from bills_view where  f_item_merge_id=0 and f_bill_id=" + f_bill_id.ToString());
                string name_tax = string.Empty;
                try
                {
                    // If this read fails, name_tax stays empty; its value fills both the total_pay
                    // and total_remain parameters.
                    name_tax = Convert.ToString(db.pSelect("select f_bill_iso from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                }
                catch { }
                Items_class it = new Items_class();
                it.db = db;
                Units_class ut = new Units_class();
                ut.db = db;
                // The bill's stored currency id and rate drive both the line prices and the client
                // balance below.
                int f_curr_id = Convert.ToInt32(db.pSelect("select f_curr_id from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double f_curr_value = Convert.ToDouble(db.pSelect("select f_curr_value from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                for (int i = 0; i < dt_bill.Rows.Count; i++)
                {
                    // The item is found by its name and the unit by its name within that item; the
                    // sell price comes from f_sell_price with the unit rate and the bill's stored
                    // currency value.
                    int item_id = it.getItemtId(Convert.ToString(dt_bill.Rows[i]["f_item_name"]));
                    string unit = Convert.ToString(dt_bill.Rows[i]["f_unit_name"]);
                    double unit_rate = ut.get_unit_Rate(unit, item_id);
                    double item_price = ut.get_one_prices(unit, item_id, f_curr_value, "f_sell_price", unit_rate);
                    int f_unit_id = ut.get_unit_id(unit, item_id);
                    // Takes the barcode from the first tbl_units row for that item and unit; with
                    // no such row, Rows[0] throws and the bill is not printed.
                    string barcode = Convert.ToString(db.pSelect("select f_barcode from tbl_units where f_item_id=" + item_id.ToString() + " and f_unit_id=" + f_unit_id.ToString()).Rows[0][0]);
                    // The first ten values are copied by position, so the select above and the
                    // dt_ready columns must stay in the same order.
                    dt_ready.Rows.Add(
                    Convert.ToString(dt_bill.Rows[i][0]),
                    Convert.ToString(dt_bill.Rows[i][1]),
                    Convert.ToString(dt_bill.Rows[i][2]),
                    Convert.ToString(dt_bill.Rows[i][3]),
                    Convert.ToString(dt_bill.Rows[i][4]),
                    Convert.ToString(dt_bill.Rows[i][5]),
                    Convert.ToString(dt_bill.Rows[i][6]),
                    Convert.ToString(dt_bill.Rows[i][7]),
                    Convert.ToString(dt_bill.Rows[i][8]),
                    Convert.ToString(dt_bill.Rows[i][9]),
                    item_price,
                    barcode
                                                       );
                }
                // A bill with no printable lines is not printed at all.
                if (dt_ready.Rows.Count == 0) return;
                DataTable dt = db.pSelect("select * from tbl_print_setting");
                // Only the first tbl_print_setting row is read; with no stored logo the logo text is empty.
                Byte[] logo = dt.Rows[0]["logo"] as Byte[];
                string logo_base64 = logo == null ? "" : Convert.ToBase64String(logo);
                string company = Convert.ToString(dt.Rows[0]["company"]);
                string phone1 = Convert.ToString(dt.Rows[0]["phone1"]);
                string phone2 = Convert.ToString(dt.Rows[0]["phone2"]);
                string mobile1 = Convert.ToString(dt.Rows[0]["mobile1"]);
                string mobile2 = Convert.ToString(dt.Rows[0]["mobile2"]);
                string fax = Convert.ToString(dt.Rows[0]["fax"]);
                string address = Convert.ToString(dt.Rows[0]["address"]);
                string notice = Convert.ToString(dt.Rows[0]["notice"]);
                string notice2 = Convert.ToString(dt.Rows[0]["notice2"]);
                string segelt = Convert.ToString(dt.Rows[0]["segelt"]);
                string segels = Convert.ToString(dt.Rows[0]["segels"]);
                string phone = "";
                // billsize picks the report layout below: 0 the A4 resource, 1 the A5 one, any
                // other value the "8" one; 2 also selects the shorter info block.
                int bill_size = Convert.ToInt32(dt.Rows[0]["billsize"]);
                // Joins the phones: "111" and "222" give "111-222"; with only one set, plain
                // concatenation yields that one, since Convert.ToString turns a DBNull into "".
                if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
                {
                    phone = phone1 + "-" + phone2;
                }
                else
                {
                    phone = phone1 + phone2;
                }
                string mobile = "";
                if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
                {
                    mobile = mobile1 + "-" + mobile2;
                }
                else
                {
                    mobile = mobile1 + mobile2;
                }
                // The prefixes are added only when a value exists, so empty registration fields
                // add no label.
                if (!string.IsNullOrEmpty(segelt)) { segelt = "س.ت:" + segelt; }
                if (!string.IsNullOrEmpty(segels)) { segels = "س.ص:" + segels; }
                string info = "";
                // Full block: address, then Tel and Mob on one line, then both registration labels
                // on a third. Size 2 keeps only the first non-empty phone and mobile, e.g. address
                // "X", phone1 "", phone2 "222", mobile1 "333" gives "X\r\nTel:222   Mob:333".
                if (bill_size != 2)
                {
                    info = address;
                    if (!string.IsNullOrEmpty(address)) { info = info + "\r\n"; }
                    if (!string.IsNullOrEmpty(phone)) info = info + "Tel:" + phone;
                    if (!string.IsNullOrEmpty(mobile)) info = info + "   Mob:" + mobile;
                    if (!string.IsNullOrEmpty(segels)) info = info + "\r\n" + segels;
                    if (!string.IsNullOrEmpty(segelt)) info = info + "   " + segelt;
                }
                else
                {
                    info = address;
                    if (!string.IsNullOrEmpty(address)) { info = info + "\r\n"; }
                    if (!string.IsNullOrEmpty(phone1)) info = info + "Tel:" + phone1;
                    else if (!string.IsNullOrEmpty(phone2)) info = info + "Tel:" + phone2;
                    if (!string.IsNullOrEmpty(mobile1)) info = info + "   Mob:" + mobile1;
                    else if (!string.IsNullOrEmpty(mobile2)) info = info + "   Mob:" + mobile2;
                }


                bool is_cash = Convert.ToBoolean(db.pSelect("select f_is_cash from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                DateTime bill_date = Convert.ToDateTime(db.pSelect("select f_bill_date from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double bill_safi = Convert.ToDouble(db.pSelect("select f_bill_safi from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                int client_id = Convert.ToInt32(db.pSelect("select f_client_id from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);

                // f_bill_day is a day count added to the bill date for est_date below; 0 leaves
                // that date blank.
                int exp_days = Convert.ToInt32(db.pSelect(" select f_bill_day from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double ras = 0;
                // Uses the undated overload, so every voucher and every non-cash bill of this
                // client in the login branch counts, this bill included when it qualifies,
                // converted to the bill's currency.
                ras = get_ras(client_id, f_curr_id, f_curr_value, frm_login.branch_id);
               
                Client_class cl = new Client_class();
                cl.db = db;
                Table_class tb = new Table_class();
                tb.db = db;
                string client_name = cl.getClientName(client_id);
                // All 29 slots, indexes 0 to 28, are filled below before SetParameters; a new
                // parameter needs a larger array and a filled slot.
                ReportParameter[] rptParams = new ReportParameter[29];
                // The title depends on the bill's f_is_cash flag.
                if (is_cash)
                    rptParams[0] = new ReportParameter("title", "فاتورة مبيعات نقدا ");
                else
                    rptParams[0] = new ReportParameter("title", "فاتورة مبيعات آجل ");
                rptParams[1] = new ReportParameter("notice", notice);

                string bill_number = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                string bill_bian = Convert.ToString(db.pSelect("select f_bill_bian from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                
                double f_bill_discount_master = Convert.ToDouble(db.pSelect("select f_bill_discount from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double f_bill_extra_master = Convert.ToDouble(db.pSelect("select f_bill_extra from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double master_discount = Convert.ToDouble(db.pSelect("select sum(f_discount) from tbl_bills_detail where f_bill_id=" + f_bill_id.ToString()).Rows[0][0]);
                double master_extra = Convert.ToDouble(db.pSelect("select sum(f_extra) from tbl_bills_detail where f_bill_id=" + f_bill_id.ToString()).Rows[0][0]);
                double total_bill = Convert.ToDouble(db.pSelect("select f_bill_total from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double total_item = Convert.ToDouble(db.pSelect("select sum(f_item_value) from tbl_bills_detail where f_bill_id=" + f_bill_id.ToString()).Rows[0][0]);
                int rows_count = dt_bill.Rows.Count;
                Currency_Class cu = new Currency_Class();
                cu.db = db;
                string curr_name = cu.getCurrencyname(f_curr_id);
                string curr_symbol = Convert.ToString(db.pSelect("select curr_symbol from tbl_curr where curr_id=" + f_curr_id.ToString()).Rows[0][0].ToString());
                // currcode is used below as a direct index into the currency list.
                int currcode = cu.getCurrencyindex(curr_name);

                List<CurrencyInfo> currencies = new List<CurrencyInfo>();

                // You can use the Currencies enumerator to find your currency
                String strnumber = "";
                // The add order fixes the indexes: 0 Iraq, 1 USA, 2 Europe, 3 UAE, 4 SaudiArabia.
                // Any other currcode throws inside the try, and the words stay empty.
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

                try
                {
                    // The words are built from the absolute balance, not the bill total: a balance
                    // of -70 is written as 70, while the ras parameter keeps its sign.
                    ToWord num_to_word = new ToWord(Convert.ToDecimal(Math.Abs(ras)), currencies[currcode]);
                    strnumber = num_to_word.ConvertToArabic();
                }
                catch (Exception h)
                {
                    strnumber = string.Empty;
                }

                rptParams[2] = new ReportParameter("billno", bill_number);
                rptParams[3] = new ReportParameter("billdate", bill_date.ToShortDateString());
                rptParams[4] = new ReportParameter("billdiscount", f_bill_discount_master.ToString());
                rptParams[5] = new ReportParameter("billextra", f_bill_extra_master.ToString());
                rptParams[6] = new ReportParameter("billvalue", bill_safi.ToString()+" "+curr_symbol);
                rptParams[7] = new ReportParameter("arabic", strnumber);
                rptParams[8] = new ReportParameter("user", frm_login.user_name );
                // Both discount levels are added: line discounts 5 and a bill discount 10 give 15;
                // extras are combined the same way.
                double totaldiscount = master_discount + f_bill_discount_master;
                rptParams[9] = new ReportParameter("totaldiscount", totaldiscount.ToString());
                double totalextra = master_extra + f_bill_extra_master;
                rptParams[10] = new ReportParameter("totalextra", totalextra.ToString());
                rptParams[11] = new ReportParameter("totalbill", total_bill.ToString());
                rptParams[12] = new ReportParameter("ras", ras.ToString() + " " + curr_symbol);
                rptParams[13] = new ReportParameter("total_pay", name_tax);
                rptParams[14] = new ReportParameter("total_remain", name_tax);
                rptParams[15] = new ReportParameter("rastitle", "إجمالي ديون العميل");
                
                // A bill of no client (the point's cash customer) prints with these left empty.
                DataTable dt_client = db.pSelect("select * from tbl_client where id="+client_id.ToString());
                bool has_client = dt_client.Rows.Count > 0;
                string customer_name = has_client ? Convert.ToString(dt_client.Rows[0]["client_name"]) : "";
                string customer_address = has_client ? Convert.ToString(dt_client.Rows[0]["client_address"]) : "";
                string customer_phone = has_client ? Convert.ToString(dt_client.Rows[0]["client_mobile"]) : "";
                rptParams[16] = new ReportParameter("client_name", customer_name);
                rptParams[17] = new ReportParameter("client_address", customer_address);
                rptParams[18] = new ReportParameter("client_phone", customer_phone);
                rptParams[19] = new ReportParameter("client_type", "اسم العميل");
                rptParams[20] = new ReportParameter("notice2", notice2);
                rptParams[21] = new ReportParameter("bian", bill_bian);

                // Six colours are read from the first tbl_color_bill row as packed integers; an
                // empty table throws here.
                DataTable dt_color = db.pSelect("select * from tbl_color_bill");
                int top_r = Convert.ToInt32(dt_color.Rows[0]["top_r"]);
                int top_r2 = Convert.ToInt32(dt_color.Rows[0]["top_r2"]);
                int top_l = Convert.ToInt32(dt_color.Rows[0]["top_l"]);
                int bottom_r = Convert.ToInt32(dt_color.Rows[0]["bottom_r"]);
                int bottom_l = Convert.ToInt32(dt_color.Rows[0]["bottom_l"]);
                int bottom_l2 = Convert.ToInt32(dt_color.Rows[0]["bottom_l2"]);
                // Color.FromArgb(int) unpacks the value, and only R, G and B are written as two
                // hex digits each, so alpha is dropped: 16711680 gives "FF0000", which becomes
                // "#FF0000" below.
                Color c = Color.FromArgb(top_r);
                string clr1;
                clr1 = c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");

                Color c1 = Color.FromArgb(top_r2);
                string clr2;
                clr2 = c1.R.ToString("X2") + c1.G.ToString("X2") + c1.B.ToString("X2");

                Color c2 = Color.FromArgb(top_l);
                string clr3;
                clr3 = c2.R.ToString("X2") + c2.G.ToString("X2") + c2.B.ToString("X2");

                Color c3 = Color.FromArgb(bottom_r);
                string clr4;
                clr4 = c3.R.ToString("X2") + c3.G.ToString("X2") + c3.B.ToString("X2");

                Color c4 = Color.FromArgb(bottom_l);
                string clr5;
                clr5 = c4.R.ToString("X2") + c4.G.ToString("X2") + c4.B.ToString("X2");

                Color c5 = Color.FromArgb(bottom_l2);
                string clr6;
                clr6 = c5.R.ToString("X2") + c5.G.ToString("X2") + c5.B.ToString("X2");


                rptParams[22] = new ReportParameter("topr", "#" + clr1);
                rptParams[23] = new ReportParameter("topr2", "#" + clr2);
                rptParams[24] = new ReportParameter("topl", "#" + clr3);
                rptParams[25] = new ReportParameter("bottomr", "#" + clr4);
                rptParams[26] = new ReportParameter("bottoml", "#" + clr5);
                rptParams[27] = new ReportParameter("bottoml2", "#" + clr6);
                // est_date is the bill date plus f_bill_day days: a bill with 30 days prints its
                // date plus 30, while 0 days prints an empty string.
                DateTime nexdate = bill_date.AddDays(exp_days);
                if(exp_days==0)
                rptParams[28] = new ReportParameter("est_date", "");
                else
                rptParams[28] = new ReportParameter("est_date", nexdate.ToShortDateString());
                // The report form gets the line table; the layout resource is then chosen from
                // bill_size.
                reportviewerbills f = new reportviewerbills(dt_ready);
                if (bill_size == 0)
                {
                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA4.rdlc";

                }
                else if (bill_size == 1)
                {
                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA5.rdlc";

                }
                else
                {
                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbillssell8.rdlc";

                }
                f.reportViewer1.LocalReport.SetParameters(rptParams);
                f.DataTable1BindingSource.DataSource = dt_ready;
                // A new PrinterSettings reports the system default printer, and sales bills go
                // there.
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                string defaultPrinter = ps.PrinterName;

                // The viewer form f is never shown; the local report and the printer name go
                // straight to AutoPrint.Print.
                AutoPrint.Print(f.reportViewer1.LocalReport,defaultPrinter);
            }
            //table
            else
            {
                // Table mode uses ten columns with no price or barcode, and takes all bill lines
                // whatever their merge id.
                Users_class u = new Users_class();
                u.db = db;
                DataTable dt_ready = new DataTable();
                dt_ready.Columns.Add("item");
                dt_ready.Columns.Add("symbol");
                dt_ready.Columns.Add("unit");
                dt_ready.Columns.Add("value");
                dt_ready.Columns.Add("price");
                dt_ready.Columns.Add("total");
                dt_ready.Columns.Add("discount");
                dt_ready.Columns.Add("extra");
                dt_ready.Columns.Add("safi");
                dt_ready.Columns.Add("prize");


                DataTable dt_bill = db.pSelect("select f_item_name,f_item_symbol,f_unit_name,f_item_value,f_item_price,f_total,f_discount,f_extra,f_prize,f_safi from" +
                    " bills_view where f_bill_id=" + f_bill_id.ToString());


                for (int i = 0; i < dt_bill.Rows.Count; i++)
                {
                    dt_ready.Rows.Add(
                                    Convert.ToString(dt_bill.Rows[i][0]),
                                    Convert.ToString(dt_bill.Rows[i][1]),
                                    Convert.ToString(dt_bill.Rows[i][2]),
                                    Convert.ToString(dt_bill.Rows[i][3]),
                                    Convert.ToString(dt_bill.Rows[i][4]),
                                    Convert.ToString(dt_bill.Rows[i][5]),
                                    Convert.ToString(dt_bill.Rows[i][6]),
                                     Convert.ToString(dt_bill.Rows[i][7]),
                                    Convert.ToString(dt_bill.Rows[i][8]),
                                    Convert.ToString(dt_bill.Rows[i][9])
                                      );
                }
                // As in sales mode, a bill with no lines is not printed.
                if (dt_ready.Rows.Count == 0) return;
                // The first print-setting row again supplies the header data; here company, info
                // and logo are passed to the report.
                DataTable dt = db.pSelect("select * from tbl_print_setting");
                Byte[] logo = dt.Rows[0]["logo"] as Byte[];
                string logo_base64 = logo == null ? "" : Convert.ToBase64String(logo);
                string company = Convert.ToString(dt.Rows[0]["company"]);
                string phone1 = Convert.ToString(dt.Rows[0]["phone1"]);
                string phone2 = Convert.ToString(dt.Rows[0]["phone2"]);
                string mobile1 = Convert.ToString(dt.Rows[0]["mobile1"]);
                string mobile2 = Convert.ToString(dt.Rows[0]["mobile2"]);
                string fax = Convert.ToString(dt.Rows[0]["fax"]);
                string address = Convert.ToString(dt.Rows[0]["address"]);
                string notice = Convert.ToString(dt.Rows[0]["notice"]);
                string segelt = Convert.ToString(dt.Rows[0]["segelt"]);
                string segels = Convert.ToString(dt.Rows[0]["segels"]);
                string phone = "";
                // Same layout rule as sales mode: 0 A4, 1 A5, anything else the "8" layout, with 2
                // choosing the short info block.
                int bill_size = Convert.ToInt32(dt.Rows[0]["billsize"]);
                if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
                {
                    phone = phone1 + "-" + phone2;
                }
                else
                {
                    phone = phone1 + phone2;
                }
                string mobile = "";
                if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
                {
                    mobile = mobile1 + "-" + mobile2;
                }
                else
                {
                    mobile = mobile1 + mobile2;
                }
                if (!string.IsNullOrEmpty(segelt)) { segelt = "س.ت:" + segelt; }
                if (!string.IsNullOrEmpty(segels)) { segels = "س.ص:" + segels; }
                string info = "";
                if (bill_size != 2)
                {
                    info = address;
                    if (!string.IsNullOrEmpty(address)) { info = info + "\r\n"; }
                    if (!string.IsNullOrEmpty(phone)) info = info + "Tel:" + phone;
                    if (!string.IsNullOrEmpty(mobile)) info = info + "   Mob:" + mobile;
                    if (!string.IsNullOrEmpty(segels)) info = info + "\r\n" + segels;
                    if (!string.IsNullOrEmpty(segelt)) info = info + "   " + segelt;
                }
                else
                {
                    info = address;
                    if (!string.IsNullOrEmpty(address)) { info = info + "\r\n"; }
                    if (!string.IsNullOrEmpty(phone1)) info = info + "Tel:" + phone1;
                    else if (!string.IsNullOrEmpty(phone2)) info = info + "Tel:" + phone2;
                    if (!string.IsNullOrEmpty(mobile1)) info = info + "   Mob:" + mobile1;
                    else if (!string.IsNullOrEmpty(mobile2)) info = info + "   Mob:" + mobile2;
                }



                // Client, table and hole ids come from the bill row; the hole later picks the
                // printer.
                int client_id = Convert.ToInt32(db.pSelect("select f_client_id from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                int table_id = Convert.ToInt32(db.pSelect("select f_table_id from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                int f_hole_id = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                Client_class cl = new Client_class();
                cl.db = db;
                Table_class tb = new Table_class();
                tb.db = db;
                string table_name = tb.getTableName(table_id);
                string client_name = cl.getClientName(client_id);
                // All 17 slots, indexes 0 to 16, are filled below; unlike sales mode, the Arabic
                // labels are baked into the values.
                ReportParameter[] rptParams = new ReportParameter[17];
                string f_title = "فاتورة الطاولة " + table_name;

                rptParams[0] = new ReportParameter("title", f_title
                    );
                rptParams[1] = new ReportParameter("company", company);
                rptParams[2] = new ReportParameter("info", info);
                rptParams[3] = new ReportParameter("notice", notice);
                string bill_number = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                DateTime bill_date = Convert.ToDateTime(db.pSelect("select f_bill_date from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double f_bill_discount_master = Convert.ToDouble(db.pSelect("select f_bill_discount from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double f_bill_extra_master = Convert.ToDouble(db.pSelect("select f_bill_extra from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double f_bill_safi_master = Convert.ToDouble(db.pSelect("select f_bill_safi from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                double master_discount = Convert.ToDouble(db.pSelect("select sum(f_discount) from tbl_bills_detail where f_bill_id=" + f_bill_id.ToString()).Rows[0][0]);
                double master_extra = Convert.ToDouble(db.pSelect("select sum(f_extra) from tbl_bills_detail where f_bill_id=" + f_bill_id.ToString()).Rows[0][0]);
                double total_bill = Convert.ToDouble(db.pSelect("select f_bill_total from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                int f_curr_id = Convert.ToInt32(db.pSelect("select f_curr_id from tbl_bills where id=" + f_bill_id.ToString()).Rows[0][0]);
                Currency_Class cu = new Currency_Class();
                cu.db = db;
                string curr_name = cu.getCurrencyname(f_curr_id);
                // Same five-entry list and index rule as in sales mode: a currcode outside 0 to 4
                // leaves the words empty.
                int currcode = cu.getCurrencyindex(curr_name);

                List<CurrencyInfo> currencies = new List<CurrencyInfo>();

                // You can use the Currencies enumerator to find your currency
                String strnumber = "";
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
                currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

                try
                {
                    // In table mode the words spell out the bill's net total rather than a client
                    // balance.
                    ToWord num_to_word = new ToWord(Convert.ToDecimal(f_bill_safi_master), currencies[currcode]);
                    strnumber = num_to_word.ConvertToArabic();
                }
                catch (Exception h)
                {
                    strnumber = string.Empty;
                }

                rptParams[4] = new ReportParameter("billno", "رقم الفاتورة : " + bill_number);
                rptParams[5] = new ReportParameter("billdate", "تاريخ الفاتورة : " + bill_date.ToShortDateString());
                rptParams[6] = new ReportParameter("pendiscount", "خصم الأقلام : " + master_discount.ToString());
                rptParams[7] = new ReportParameter("penextra", "إضافي الأقلام : " + master_extra.ToString());
                rptParams[8] = new ReportParameter("billdiscount", "خصم الفاتورة : " + f_bill_discount_master.ToString());
                rptParams[9] = new ReportParameter("billextra", "إضافي الفاتورة: " + f_bill_extra_master.ToString());
                rptParams[10] = new ReportParameter("billvalue", f_bill_safi_master.ToString());
                rptParams[11] = new ReportParameter("arabic", strnumber);
                // The logo travels as base64 text, empty when no logo is stored.
                rptParams[12] = new ReportParameter("logo", logo_base64);
                rptParams[13] = new ReportParameter("user", "المستخدم : " + frm_login.user_name);
                double totaldiscount = master_discount + f_bill_discount_master;
                rptParams[14] = new ReportParameter("totaldiscount", totaldiscount.ToString());
                double totalextra = master_extra + f_bill_extra_master;
                rptParams[15] = new ReportParameter("totalextra", totalextra.ToString());
                rptParams[16] = new ReportParameter("totalbill", total_bill.ToString());
                reportviewerbills f = new reportviewerbills(dt_ready);
                if (bill_size == 0)
                {
                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA4.rdlc";

                }
                else if (bill_size == 1)
                {
                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA5.rdlc";

                }
                else
                {
                    f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbills8.rdlc";

                }
                f.reportViewer1.LocalReport.SetParameters(rptParams);
                f.DataTable1BindingSource.DataSource = dt_ready;
                // The printer is the default_printer of the tbl_hole row for the bill's f_hole_id;
                // a missing row throws back to the click handler.
                DataTable dt_printer = db.pSelect("select * from tbl_hole where id =" + f_hole_id.ToString());
                string default_printer = Convert.ToString(dt_printer.Rows[0]["default_printer"]);

                AutoPrint.Print(f.reportViewer1.LocalReport, default_printer);
            }
        }
        /// <summary>
        /// Same as the dated overload but with no cutoff, so every matching entry counts; print
        /// uses this one.
        /// </summary>
        public double get_ras(int f_client_id, int f_curr_id_to, double f_curr_value_to, int f_branch_id)
        {
            double sum_mad = 0;
            double sum_da = 0;
            sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, f_client_id, f_branch_id);

            double mablagh_al_ras = sum_mad - sum_da;
            return mablagh_al_ras;
        }
        /// <summary>
        /// Same totals and sign rules as the dated version, without the date filter on vouchers and
        /// bills; it also adds onto the sums passed in.
        /// </summary>
        public void sum_mad_da_now(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id)
        {
            Currency_Class c = new Currency_Class();
            c.db = db;

            DataTable dt = db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and " +
                " f_client_id=" + f_client_id.ToString() + "and f_branch_id=" + f_branch_id.ToString());
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int f_curr_id_sand = Convert.ToInt32(dt.Rows[i]["f_curr_id"]);
                double f_curr_value_sand = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id_sand.ToString()).Rows[0][0]);
                if (f_curr_id_sand == f_curr_id_to)
                {
                    sum_mad = sum_mad + Convert.ToDouble(dt.Rows[i]["f_mad"]);
                    sum_da = sum_da + Convert.ToDouble(dt.Rows[i]["f_da"]);
                }
                else
                {
                    sum_mad = sum_mad + c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_mad"]), f_curr_value_sand, f_curr_value_to);
                    sum_da = sum_da + c.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_da"]), f_curr_value_sand, f_curr_value_to);
                }
            }
            DataTable dt_bill = db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id.ToString() + "and f_branch_id=" + f_branch_id.ToString() + " and  f_is_cash='false'");
            for (int i = 0; i < dt_bill.Rows.Count; i++)
            {
                int f_curr_id_bill = Convert.ToInt32(dt_bill.Rows[i]["f_curr_id"]);
                double f_curr_value_bill = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id_bill.ToString()).Rows[0][0]);
                int f_bill_type = Convert.ToInt32(dt_bill.Rows[i]["f_bill_type"]);
                //بيع وطاولات ومرتجع مبيعات
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8
                  || f_bill_type == 19)
                {
                    if (f_curr_id_bill == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                        sum_da = sum_da + Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value_bill, f_curr_value_to);
                        sum_da = sum_da + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), f_curr_value_bill, f_curr_value_to);
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {
                    if (f_curr_id_bill == f_curr_id_to)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt_bill.Rows[i]["f_payment"]);
                        sum_da = sum_da + Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_payment"]), f_curr_value_bill, f_curr_value_to);
                        sum_da = sum_da + c.convertCurrency(Convert.ToDouble(dt_bill.Rows[i]["f_bill_safi"]), f_curr_value_bill, f_curr_value_to);
                    }
                }


            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the grid: Escape closes,
        /// Ctrl+S opens the bill and Ctrl+P prints it, each by calling the button handler with null
        /// arguments.
        /// </summary>
        private void frm_old_bill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if(e.Control && e.KeyCode.ToString()=="S")
            {
                btn_preview_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "P")
            {
                btn_print_Click(null, null);
            }
        }
    }
}
