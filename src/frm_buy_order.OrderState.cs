/*
 * Shows one order at a time of the type chosen in the constructor, lets the user start, edit or
 * drop an order, and steps through the orders of that type by id. current_order fills the grid
 * from tbl_order_detail and works out again, for each line, how much has been billed against it.
 * It writes any changed delivered and remaining quantities and the complete flag back, then calls
 * numeric_rows and calculate so the totals follow the grid. The field id carries the mode: -1
 * while viewing, 0 for a new order, and the order's own id while it is edited. set_buttons and
 * SetReadonly1 switch the screen between viewing and typing together, and clearText resets the
 * header to the defaults that tbl_bills_set holds for f_bill_type. The item search keeps the
 * matching grid rows in index_match_list and steps through them with i.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    /// <summary>
    /// The rest of the orders screen (tbl_order; f_order_type 0 purchase orders with settings bill
    /// type 26, 1 sales orders with type 25): the controls its designer creates, the constructor,
    /// loading an order, navigation, new/update/cancel and the totals, after frm_sell_bills and
    /// frm_show_bills.
    /// </summary>
    public partial class frm_buy_order : Form
    {
        List<Col_tools_class> listcoltools = new List<Col_tools_class>();
        /// <summary>
        /// Grid row indexes whose column 2 starts with the search text. num_match rebuilds it on
        /// every search step, and i is a position in this list, not a row index.
        /// </summary>
        private List<int> index_match_list = new List<int>();
        /// <summary>
        /// -1 means no position is selected yet.
        /// </summary>
        int i = -1;

        /// <summary>
        /// Opens order id of this type, or the newest order of the type when id is 0 or less; the
        /// screen is then in view mode (id -1). f_order_type: 0 purchase orders, 1 sales orders.
        /// </summary>
        public frm_buy_order(int id, int f_order_type)
        {
            this.id = id;
            this.f_order_type = f_order_type;
            // Client pricing falls back to these bill settings (index_price 15).
            f_bill_type = f_order_type == 0 ? 26 : 25;
            // Every query in this file, and every lookup helper that current_order and fill_list
            // build, goes through this one db object, which is set here before the controls and
            // Load2 are set up.
            db = new database();
            InitializeComponent();
            Load2();
            // id keeps the requested order while Load2 runs and becomes -1 only afterwards, so the
            // finished screen is in view mode.
            this.id = -1;
        }

        private System.ComponentModel.IContainer components = null;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        /// <summary>
        /// Sum of the ordered quantities (cl_item_value) over all rows, set by calculate.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lblsumvalue;
        private ShadiControlLibrary.Shadi_Label shadi_Label20;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        /// <summary>
        /// Number of rows that is_all_cell_empty does not report as empty, set by calculate.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lblnumpen;
        private ShadiControlLibrary.Shadi_Label shadi_Label22;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        /// <summary>
        /// Sum of cl_value_remain, the quantity of the whole order still to be delivered.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtRemain;
        /// <summary>
        /// The order value in Arabic words, or empty when it cannot be converted. clearText sets
        /// its zero text.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtCurrArabic;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        /// <summary>
        /// Sum of the line totals before discounts and extras.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtPenSum;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        /// <summary>
        /// Order value, which is txtPenSum minus txtPenDiscount plus txtPenExtra. calculate reads
        /// it back for the unpaid rest and for the words.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtBillSum;
        private System.Windows.Forms.TabPage tabPage2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group23;
        /// <summary>
        /// Sum of the line discounts (cl_discount).
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtPenDiscount;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group24;
        /// <summary>
        /// Sum of the line extras (cl_extra).
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtPenExtra;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private System.Windows.Forms.TextBox txtBian;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        /// <summary>
        /// Mirrors dateTimePicker1 as a short date. It is set on load, on reset and when the
        /// calendar closes.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtDateorder;
        /// <summary>
        /// f_order_date of the shown order, reset to now by clearText.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        /// <summary>
        /// f_curr_value holds the rate saved with the order in view mode, or the current rate from
        /// tbl_curr once a currency has been chosen.
        /// </summary>
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        /// <summary>
        /// Shows the currency name in view mode. SetReadonly1 swaps it for cboCurrency while
        /// editing.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtCurrency;
        private System.Windows.Forms.ContextMenuStrip menu_dg_tools;
        private System.Windows.Forms.ToolStripMenuItem dgToolsToolStripMenuItem;
        private System.Windows.Forms.ToolTip tool_tip_next;
        private System.Windows.Forms.PictureBox pic_next;
        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.PictureBox pic_prev;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        private System.Windows.Forms.PictureBox pic_erase;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.PictureBox pic_find;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        /// <summary>
        /// Shows how many rows match the search, inside shadi_Simple_Group5. select_match shows
        /// that group and clearing the search hides it.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        /// <summary>
        /// cl_id holds the tbl_order_detail id of a loaded line. cl_n holds the 1-based row number
        /// written by numeric_rows and is read-only in both modes.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        /// <summary>
        /// Holds a placeholder text whenever it is empty and loses focus. select_match ignores that
        /// text and txt_search_Enter removes it.
        /// </summary>
        private System.Windows.Forms.TextBox txt_search;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private System.Windows.Forms.Panel panel2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.ImageList imageList1;
        private ShadiControlLibrary.Shadi_Simple_Group simple_groups;
        /// <summary>
        /// Shown only while the loaded order has nothing left to deliver; clearText hides it.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        /// <summary>
        /// Shows the id of the shown order, or the next free id for a new order. btn_update reads
        /// it to decide which order to edit.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txt_id;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Round_Button btn_search;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        /// <summary>
        /// f_order_number of the shown order, or the number order_number proposes.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txt_bill_no;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_bills;
        private ShadiControlLibrary.Shadi_Round_Button btn_generate_bill;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        /// <summary>
        /// Mirrors dateTimePicker2 (f_order_tas) as a short date.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtDateTas;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Round_Button btn_store;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.Panel panel3;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private System.Windows.Forms.ContextMenuStrip menuBuy;
        private System.Windows.Forms.ToolStripMenuItem فاتورةمشترياتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فاتورةبضاعةأولالمدةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فاتورةإدخالمستودعToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menuSell;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem فاتورةمبيعاتنقديةToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem del;
        private System.Windows.Forms.ToolStripMenuItem سطرجديدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem متوسطالشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرنصفالجملةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالجملةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالتصديرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالموزعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرشراءصافيToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem آخرسعرمبيعصافيToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أعلىسعرشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أقلسعرشراءToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أعلىسعرمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem أقلسعرمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiselcet;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.PictureBox pictureBox7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group27;
        /// <summary>
        /// f_remain of the order. When cboTypePayment is at index 1, calculate replaces it with
        /// txtBillSum minus txtPayment.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtRemailn;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group28;
        private ShadiControlLibrary.Shadi_Round_Button btn_payment;
        /// <summary>
        /// f_payment of the order. calculate reads it as 0 when it is not a number.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label txtPayment;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group16;
        private ShadiControlLibrary.Shadi_Label txtTypePayment;
        /// <summary>
        /// Set to index 0 when the order's f_is_cash is set and to 1 otherwise; only index 1 makes
        /// calculate work out the unpaid rest. SetReadonly1 shows this combo while editing and
        /// txtTypePayment while viewing.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTypePayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;

        /// <summary>
        /// Shows order id. What has been billed against it so far (get_count) is worked out again
        /// for each line and kept on the line (delivered, remaining); an order with nothing left
        /// is marked complete and shows so.
        /// </summary>
        void current_order(int id)
        {
            // Every lookup helper shares the form's db, so names and ids come from the same
            // database as the order.
            Client_class client = new Client_class();
            client.db = db;
            Currency_Class currency = new Currency_Class();
            currency.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            Items_class item = new Items_class();
            item.db = db;
            Units_class u = new Units_class();
            u.db = db;
            Order_class order = new Order_class();
            order.db = db;

            // The detail query has no type filter. The check on the header row below keeps the
            // lines of an order of the other type from being shown.
            DataTable tbl_order = db.pSelect("select * from tbl_order where id=@id and f_order_type=@f_order_type", new object[] { "@id", id, "@f_order_type", f_order_type });
            DataTable tbl_order_detail = db.pSelect("select * from tbl_order_detail where f_order_id=@id order by id asc", new object[] { "@id", id });
            // An id that is no order of this type leaves the screen as it was.
            if (tbl_order.Rows.Count == 0)
                return;
            // The grid is cleared only once the order exists, so the old lines stay on a miss such
            // as id 0 from an empty last_id.
            dg_items.Rows.Clear();

            DataRow h = tbl_order.Rows[0];
            // Starts true, so an order without lines counts as complete. Any line with something
            // left to deliver clears it.
            bool complete = true;
            for (int x = 0; x < tbl_order_detail.Rows.Count; x++)
            {
                DataRow d = tbl_order_detail.Rows[x];
                int detail_id = Convert.ToInt32(d["id"]);
                int item_id = Convert.ToInt32(d["f_item_id"]);
                double unit_rate = Convert.ToDouble(d["f_unit_rate"]);
                double value = Convert.ToDouble(d["f_item_value"]);
                // Billed so far in this line's unit; the remaining quantity is never below 0.
                double mos = get_count(item_id, unit_rate, id);
                // Example: 10 ordered and 4 billed gives remain 6, and the order is not complete.
                // 10 ordered and 12 billed gives remain 0.
                double remain = Math.Max(value - mos, 0);
                if (remain > 0)
                    complete = false;
                // The line is written back only when the stored delivered or remaining quantity
                // differs, so opening an unchanged order writes nothing for its lines.
                if (mos != Convert.ToDouble(d["f_value_mos"]) || remain != Convert.ToDouble(d["f_value_remain"]))
                    order.update_mos_remain(detail_id, remain, mos);

                // The grid was just emptied, so the row added here is Rows[x] and lines up with
                // detail row x.
                dg_items.Rows.Add();
                string i_name = item.get_item(item_id);
                string i_name_2 = "";
                string symbol = "";
                // The item text is a symbol, a dash and a name: "A1-Bolt" gives symbol "A1" and
                // name "Bolt". With no dash both cells stay empty, and the name cell gets only
                // ss[1], the text after the first dash up to any second one. fill_list later finds
                // the item again from this name cell alone.
                if (i_name.Contains('-'))
                {
                    string[] ss = i_name.Split('-');
                    i_name_2 = ss[1];
                    symbol = ss[0];
                }
                dg_items.Rows[x].Cells["cl_id"].Value = detail_id;
                dg_items.Rows[x].Cells["cl_item_name"].Value = i_name_2;
                dg_items.Rows[x].Cells["cl_item_symbol"].Value = symbol;
                dg_items.Rows[x].Cells["cl_item_unit"].Value = u.get_unit_name(Convert.ToInt32(d["f_item_unit_id"]));
                dg_items.Rows[x].Cells["cl_item_value"].Value = value;
                dg_items.Rows[x].Cells["cl_price"].Value = Convert.ToDouble(d["f_item_price"]);
                dg_items.Rows[x].Cells["cl_total"].Value = Convert.ToDouble(d["f_total"]);
                dg_items.Rows[x].Cells["cl_discount_percent"].Value = Convert.ToDouble(d["f_discount_percent"]);
                dg_items.Rows[x].Cells["cl_discount"].Value = Convert.ToDouble(d["f_discount"]);
                dg_items.Rows[x].Cells["cl_extra_percent"].Value = Convert.ToDouble(d["f_extra_percent"]);
                dg_items.Rows[x].Cells["cl_extra"].Value = Convert.ToDouble(d["f_extra"]);
                dg_items.Rows[x].Cells["cl_safi"].Value = Convert.ToDouble(d["f_safi"]);
                dg_items.Rows[x].Cells["cl_value_mos"].Value = mos;
                dg_items.Rows[x].Cells["cl_value_remain"].Value = remain;
            }
            // As with the lines, the header's f_is_complete is written only when it has changed.
            if (complete != Convert.ToBoolean(h["f_is_complete"]))
                order.update_complete(id, complete);
            shadi_Label3.Visible = complete;

            // The currency is chosen before its rate is shown: choosing it puts today's rate in
            // txtCurValue, and the order keeps the rate it was saved with.
            string text_currency = currency.getCurrencyname(Convert.ToInt32(h["f_curr_id"]));
            txtCurrency.Button_Text = text_currency;
            cboCurrency.Text = text_currency;
            txtCurValue.Text = Convert.ToDouble(h["f_curr_value"]).ToString();
            txtBian.Text = Convert.ToString(h["f_order_bian"]);
            txtStore.Text = store.getStoretName(Convert.ToInt32(h["f_store_id"]));
            txtBranch.Text = branch.getbranchtName(Convert.ToInt32(h["f_branch_id"]));
            txtClient.Text = client.getClientName(Convert.ToInt32(h["f_client_id"]));
            // Each date picker is set first, and its label then copies the picker's short date.
            dateTimePicker1.Value = Convert.ToDateTime(h["f_order_date"]);
            txtDateorder.Button_Text = dateTimePicker1.Value.ToShortDateString();
            dateTimePicker2.Value = Convert.ToDateTime(h["f_order_tas"]);
            txtDateTas.Button_Text = dateTimePicker2.Value.ToShortDateString();
            // A set f_is_cash selects combo index 0 with its matching label text; anything else
            // selects index 1.
            if (Convert.ToBoolean(h["f_is_cash"]))
            {
                txtTypePayment.Button_Text = "نقدا";
                cboTypePayment.SelectedIndex = 0;
            }
            else
            {
                txtTypePayment.Button_Text = "آجل";
                cboTypePayment.SelectedIndex = 1;
            }
            txtPayment.Button_Text = Convert.ToDouble(h["f_payment"]).ToString();
            txtRemailn.Button_Text = Convert.ToDouble(h["f_remain"]).ToString();
            txt_bill_no.Button_Text = Convert.ToString(h["f_order_number"]);
            txt_id.Button_Text = Convert.ToString(id);
            // calculate runs last because it reads the grid, the payment and cboTypePayment. At
            // index 1 it replaces the stored f_remain shown above with the order value minus the
            // payment.
            numeric_rows();
            calculate();
        }

        /// <summary>
        /// The order lines of the grid. A row whose item, unit or amounts do not convert, such as
        /// the blank last row, is left out.
        /// </summary>
        List<Order_detail_class> fill_list()
        {
            Items_class it = new Items_class();
            it.db = db;
            Units_class u = new Units_class();
            u.db = db;
            List<Order_detail_class> list = new List<Order_detail_class>();
            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                DataGridViewCellCollection c = dg_items.Rows[x].Cells;
                try
                {
                    // The item is found by the name cell alone, the part after the dash that
                    // current_order shows.
                    int item_id = it.getItemtId(Convert.ToString(c["cl_item_name"].Value));
                    int unit_id = u.get_unit_id(Convert.ToString(c["cl_item_unit"].Value), item_id);
                    // Calling ToString on an empty unit cell throws, which drops the row. Empty
                    // number cells fail in double.Parse with the same result.
                    double unit_rate = u.get_unit_Rate(c["cl_item_unit"].Value.ToString(), item_id);
                    double value = double.Parse(Convert.ToString(c["cl_item_value"].Value));
                    double price = double.Parse(Convert.ToString(c["cl_price"].Value));
                    double total = double.Parse(Convert.ToString(c["cl_total"].Value));
                    // Discounts, extras and the delivered quantity are optional: a cell that does
                    // not parse leaves its value at 0 without dropping the row. A percent that
                    // parsed is kept even when its amount does not parse.
                    double discount_percent = 0, discount = 0, extra_percent = 0, extra = 0, mos = 0;
                    try
                    {
                        discount_percent = double.Parse(Convert.ToString(c["cl_discount_percent"].Value));
                        discount = double.Parse(Convert.ToString(c["cl_discount"].Value));
                    }
                    catch (Exception) { }
                    try
                    {
                        extra_percent = double.Parse(Convert.ToString(c["cl_extra_percent"].Value));
                        extra = double.Parse(Convert.ToString(c["cl_extra"].Value));
                    }
                    catch (Exception) { }
                    // The net amount is required; a row without it is skipped.
                    double safi = double.Parse(Convert.ToString(c["cl_safi"].Value));
                    try
                    {
                        mos = double.Parse(Convert.ToString(c["cl_value_mos"].Value));
                    }
                    catch (Exception) { }
                    // Same rule as current_order: 5 ordered and 0 delivered, as on a new line,
                    // gives remain 5, and more delivered than ordered gives 0.
                    double remain = Math.Max(value - mos, 0);
                    list.Add(new Order_detail_class(item_id, unit_id, unit_rate, value, price, total, discount_percent, discount, extra_percent, extra, safi, mos, remain));
                }
                catch (Exception) { }
            }
            return list;
        }

        /// <summary>
        /// Walks the control tree and makes every text box, grid and round button read-only or
        /// editable; "simple_groups" (navigation) and "panel1" (the buttons) are left out.
        /// </summary>
        private void SetReadonly1(Control c, Boolean read_only)
        {
            // These grid and combo settings do not depend on c and are applied again on every
            // recursive call.
            dg_items.ReadOnly = read_only;
            txtCurrency.Visible = read_only;
            cboCurrency.Visible = !read_only;
            txtTypePayment.Visible = read_only;
            cboTypePayment.Visible = !read_only;
            // These columns stay read-only in both modes. cl_n, cl_value_mos and cl_value_remain
            // are filled by numeric_rows and current_order rather than typed.
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;
            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_value_mos"].ReadOnly = true;
            dg_items.Columns["cl_value_remain"].ReadOnly = true;

            // A control with children is descended into rather than changed itself, so only leaf
            // text boxes and leaf round buttons are switched.
            foreach (Control c2 in c.Controls)
            {
                // The navigation group and panel1 are skipped together with all their children;
                // set_buttons enables and disables the buttons in panel1.
                if ((c2 is Shadi_Simple_Group) && c2.Name == "simple_groups")
                {
                }
                else if ((c2 is Panel) && c2.Name == "panel1")
                { }
                else if (c2.HasChildren)
                {
                    SetReadonly1(c2, read_only);
                }
                else if (c2 is TextBox)
                {
                    // The search box stays usable in both modes.
                    if (c2.Name == "txt_search")
                        continue;
                    (c2 as TextBox).ReadOnly = read_only;
                    (c2 as TextBox).BackColor = Color.White;
                }
                else if (c2 is Shadi_Round_Button)
                {
                    (c2 as Shadi_Round_Button).Enabled = !read_only;
                }
            }
        }

        /// <summary>
        /// Resets the header to the defaults of the order's bill settings (26 or 25).
        /// </summary>
        private void clearText()
        {
            // The default currency is the one tbl_bills_set names for f_bill_type. Its curr_index
            // is used as the combo position, so the combo items must be in curr_index order.
            // Rows[0] throws when that settings row or currency is missing.
            DataTable dt_curr = db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=@f_bill_type)", new object[] { "@f_bill_type", f_bill_type });
            // When the index actually changes, cboCurrency_SelectedIndexChanged puts that
            // currency's current rate into txtCurValue and runs calculate.
            cboCurrency.SelectedIndex = Convert.ToInt32(dt_curr.Rows[0]["curr_index"]);
            cboTypePayment.SelectedIndex = 0;
            dateTimePicker1.Value = DateTime.Now;
            txtDateorder.Button_Text = dateTimePicker1.Value.ToShortDateString();
            dateTimePicker2.Value = DateTime.Now;
            txtDateTas.Button_Text = dateTimePicker2.Value.ToShortDateString();
            // A cleared order belongs to the logged-in branch, and order_number reads this box.
            txtBranch.Text = frm_login.branch_name;
            txtBian.Clear();
            txtClient.Clear();
            shadi_Label3.Visible = false;
            txtPenDiscount.Button_Text = "0";
            txtPenExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            txtRemain.Button_Text = "0";
            txtPayment.Button_Text = "0";
            txtRemailn.Button_Text = "0";
            lblnumpen.Button_Text = "0";
            lblsumvalue.Button_Text = "0";
            txtCurrArabic.Button_Text = "صفر ";
            // This is the placeholder text that select_match and txt_search_Enter recognise.
            txt_search.Text = "بحث عن مادة";
            // The price type name and index_price come from the same settings row as the default
            // currency. lblIndexPrice keeps the bare index_price value.
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=@f_bill_type", new object[] { "@f_bill_type", f_bill_type }).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=@f_bill_type", new object[] { "@f_bill_type", f_bill_type }).Rows[0][0]);
            dg_items.CommitEdit(new DataGridViewDataErrorContexts());
            dg_items.Rows.Clear();
        }

        /// <summary>
        /// Proposes max + 1 as the order number among orders of this type, within the branch when
        /// numbering is per branch.
        /// </summary>
        private void order_number()
        {
            // @branch_id is always passed, but the query uses it only when the branch filter is
            // appended.
            string where = " where f_order_type=@f_order_type";
            int brnch_id = 0;
            // Reads the first row of tbl_general_setting. Its flag decides whether numbering runs
            // separately in each branch.
            bool is_branch_tarkeem = Convert.ToBoolean(db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting").Rows[0][0]);
            if (is_branch_tarkeem)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                // The branch named in txtBranch is used, and an empty box falls back to the login
                // branch.
                brnch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : b.getbranchtId(txtBranch.Text);
                where += " and f_branch_id=@branch_id";
            }
            int number = 0;
            try
            {
                // With no orders in scope, max() gives no value, the conversion throws and number
                // stays 0, so the first order gets 1. A max of 41 gives 42.
                number = Convert.ToInt32(db.pSelect("select max(f_order_number) from tbl_order" + where, new object[] { "@f_order_type", f_order_type, "@branch_id", brnch_id }).Rows[0][0].ToString());
            }
            catch (Exception) { }
            txt_bill_no.Button_Text = Convert.ToString(number + 1);
        }

        /// <summary>
        /// While editing, every action except save and cancel is switched off. Disabled buttons are
        /// painted silver and enabled ones in the two blue tones.
        /// </summary>
        void set_buttons(bool editing)
        {
            foreach (Shadi_Round_Button b in new[] { btn_new, btn_delete, btn_update, btn_print, btn_bills, btn_generate_bill })
            {
                b.Enabled = !editing;
                b.Up_Color = editing ? Color.Silver : Color.FromArgb(228, 228, 248);
                b.Up_Color2 = editing ? Color.Silver : Color.FromArgb(187, 187, 237);
            }
            foreach (Shadi_Round_Button b in new[] { btn_save, btn_cancel })
            {
                b.Enabled = editing;
                b.Up_Color = editing ? Color.FromArgb(228, 228, 248) : Color.Silver;
                b.Up_Color2 = editing ? Color.FromArgb(187, 187, 237) : Color.Silver;
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // 0 marks a new order. cancel sets -1, and btn_update sets the shown id.
            id = 0;
            set_buttons(true);
            int order_id = 0;
            try
            {
                // The id is taken over all of tbl_order, not just this type, and an empty table
                // shows 1. The id is only shown here; nothing is written.
                order_id = Convert.ToInt32(db.pSelect("select max(id) from tbl_order").Rows[0][0].ToString());
            }
            catch (Exception) { }
            txt_id.Button_Text = Convert.ToString(order_id + 1);
            // clearText must come before order_number, because order_number reads txtBranch, which
            // clearText has just reset to the login branch.
            clearText();
            order_number();
            SetReadonly1(this, false);
            // Adds one blank line to type into. Focus goes to its column 2, the column the item
            // search looks at.
            dg_items.Rows.Add();
            numeric_rows();
            dg_items.CurrentCell = dg_items[2, 0];
        }

        /// <summary>
        /// Edits the order shown in txt_id; nothing happens when none is shown.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            // An empty or zero id means no order is shown, as after cancel or when the table is
            // empty.
            if (String.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
                return;
            id = Convert.ToInt32(txt_id.Button_Text);
            set_buttons(true);
            SetReadonly1(this, false);
            // A blank row is added for new lines, and fill_list skips it while it stays empty.
            dg_items.Rows.Add();
            numeric_rows();
        }

        void btn_cancel_state()
        {
            set_buttons(false);
        }

        /// <summary>
        /// View mode with an empty screen; id -1 marks that no order is being typed.
        /// </summary>
        private void cancel()
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            id = -1;
        }

        /// <summary>
        /// Drops what is being typed and shows the last order of this type.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            cancel();
            // The id and number are blanked first so they stay blank when there is no order of
            // this type. last_id then gives 0, and current_order leaves the cleared screen as it
            // is.
            txt_id.Button_Text = "";
            txt_bill_no.Button_Text = "";
            current_order(last_id());
        }

        /// <summary>
        /// Writes 1, 2, 3 and so on into cl_n for every row, including the blank typing row. A row
        /// whose cell cannot be set is skipped.
        /// </summary>
        private void numeric_rows()
        {
            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                try
                {
                    dg_items.Rows[x].Cells["cl_n"].Value = (x + 1);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Sums the lines into the totals: order value = lines total - line discounts + line
        /// extras; the number of lines, the quantity ordered and the quantity still to deliver;
        /// on credit what is left to pay; then the value in Arabic words.
        /// </summary>
        void calculate()
        {
            double sum_discount = 0, sum_extra = 0, sum_total = 0, sum_value = 0, sum_remain = 0;
            int lines = 0;
            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                DataGridViewCellCollection c = dg_items.Rows[x].Cells;
                // A row counts as a line unless is_all_cell_empty reports it as empty, but the
                // sums below take in every row.
                if (!is_all_cell_empty(x))
                    lines++;
                try { sum_discount += Convert.ToDouble(c["cl_discount"].Value); } catch (Exception) { }
                try { sum_extra += Convert.ToDouble(c["cl_extra"].Value); } catch (Exception) { }
                try { sum_total += Convert.ToDouble(c["cl_total"].Value); } catch (Exception) { }
                try { sum_value += Convert.ToDouble(c["cl_item_value"].Value); } catch (Exception) { }
                try { sum_remain += Convert.ToDouble(c["cl_value_remain"].Value); } catch (Exception) { }
            }
            txtPenDiscount.Button_Text = sum_discount.ToString();
            txtPenExtra.Button_Text = sum_extra.ToString();
            txtPenSum.Button_Text = sum_total.ToString();
            lblnumpen.Button_Text = lines.ToString();
            lblsumvalue.Button_Text = sum_value.ToString();
            txtRemain.Button_Text = sum_remain.ToString();
            // Example: totals of 100 and 50, discounts of 10 and extras of 5 give an order value
            // of 145.
            txtBillSum.Button_Text = Convert.ToString(sum_total - sum_discount + sum_extra);
            // Only index 1 recomputes what is left to pay. With index 0 the box keeps what
            // current_order or clearText put there.
            if (cboTypePayment.SelectedIndex == 1)
            {
                double payment = 0;
                try { payment = Convert.ToDouble(txtPayment.Button_Text); } catch (Exception) { }
                // Example: an order value of 145 and a payment of 45 leave 100.
                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - payment).ToString();
            }

            // The list order must match the index getCurrencyindex returns for the chosen name. An
            // index outside the five entries throws inside the try and, like a failed conversion,
            // leaves the words empty.
            int index = new Currency_Class() { db = db }.getCurrencyindex(cboCurrency.Text);
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(txtBillSum.Button_Text), currencies[index]);
                txtCurrArabic.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception)
            {
                txtCurrArabic.Button_Text = string.Empty;
            }
        }

        /// <summary>
        /// Sets column 2's selection colours on every row back to slate blue on white, undoing the
        /// highlight select_match leaves behind.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow r in dg_items.Rows)
            {
                r.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                r.Cells[2].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// The rows whose item name starts with the search text, ignoring case.
        /// </summary>
        private int num_match()
        {
            // The list is rebuilt and the grid selection cleared on every call, so the count
            // follows the current search text and grid.
            index_match_list = new List<int>();
            dg_items.ClearSelection();
            foreach (DataGridViewRow r in dg_items.Rows)
            {
                // An empty search text would match every row, but select_match never calls this
                // with one.
                if (Convert.ToString(r.Cells[2].Value).StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    index_match_list.Add(r.Index);
            }
            return index_match_list.Count;
        }

        /// <summary>
        /// Goes to the next (or previous) matching row, wrapping at both ends.
        /// </summary>
        private void select_match(bool is_next)
        {
            // Neither an empty box nor the placeholder text is searched.
            if (string.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            // With no match, the count is shown but the selection and i stay as they were.
            if (index_match_list.Count == 0)
                return;
            // Example with 3 matches: from i = 2, next gives 3, which wraps to 0. The first step
            // back from -1 gives -2, which wraps to 2. If the list has shrunk since the last step,
            // an i past its end also wraps to 0.
            if (is_next) i++;
            else i--;
            if (i > index_match_list.Count - 1) i = 0;
            else if (i < 0) i = index_match_list.Count - 1;
            int index = index_match_list[i];
            // Scrolls the match to the top of the grid before selecting it. Its yellow-and-green
            // colours stay until clear_selection runs.
            dg_items.FirstDisplayedScrollingRowIndex = index;
            dg_items.Rows[index].Cells[2].Selected = true;
            dg_items.Rows[index].Cells[2].Style.SelectionBackColor = Color.Yellow;
            dg_items.Rows[index].Cells[2].Style.SelectionForeColor = Color.Green;
        }

        /// <summary>
        /// Navigation over the orders of this type in the branch scope: branch ids above 1 see
        /// their own branch, branch 1 sees all. A miss keeps the current order (or 0).
        /// </summary>
        string order_scope()
        {
            // Begins with a space because callers append it straight after "and" or "where".
            // Example: branch 3 adds "and f_branch_id=@branch_id" with @branch_id set to 3, while
            // branch 1 or below gets only f_branch_id>=1.
            return " f_order_type=@f_order_type" + (frm_login.branch_id > 1 ? " and f_branch_id=@branch_id" : " and f_branch_id>=1");
        }

        /// <summary>
        /// Returns the smallest id above current_id in scope. When there is none, min() gives no
        /// value, the conversion throws and current_id comes back, so stepping past the last order
        /// stays on it.
        /// </summary>
        int next_id(int current_id)
        {
            try
            {
                return Convert.ToInt32(db.pSelect("select min(id) from tbl_order where id>@id and" + order_scope(), new object[] { "@id", current_id, "@f_order_type", f_order_type, "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        /// <summary>
        /// Returns the largest id below current_id in scope. Stepping before the first order stays
        /// on it, for the same reason as in next_id.
        /// </summary>
        int prev_id(int current_id)
        {
            try
            {
                return Convert.ToInt32(db.pSelect("select max(id) from tbl_order where id<@id and" + order_scope(), new object[] { "@id", current_id, "@f_order_type", f_order_type, "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        /// <summary>
        /// Returns 0 when no order is in scope. current_order(0) then finds nothing and changes
        /// nothing.
        /// </summary>
        int last_id()
        {
            try
            {
                return Convert.ToInt32(db.pSelect("select max(id) from tbl_order where" + order_scope(), new object[] { "@f_order_type", f_order_type, "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Works like last_id but with min(), and also returns 0 when there is no order.
        /// </summary>
        int first_id()
        {
            try
            {
                return Convert.ToInt32(db.pSelect("select min(id) from tbl_order where" + order_scope(), new object[] { "@f_order_type", f_order_type, "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate is looked up by the currency's shown name, then the totals are worked out
            // again in that currency.
            DataTable currency = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            // Rows[0] throws when no currency has exactly the combo's text.
            txtCurValue.Text = currency.Rows[0][0].ToString();
            calculate();
        }

        private void btn_new_ChangeUICues(object sender, UICuesEventArgs e)
        {
        }

        private void shadi_Simple_Group4_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The order date opens from its button or its label.
        /// </summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            // Focusing the picker and sending Alt+Down through SendKeys opens its calendar, and
            // dateTimePicker1_CloseUp copies the chosen date to the label.
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void txtDate_Click(object sender, EventArgs e)
        {
            btn_date_Click(sender, e);
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            txtDateorder.Button_Text = dateTimePicker1.Value.ToShortDateString();
        }

        /// <summary>
        /// The delivery date opens from its button or its label.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // Opens dateTimePicker2's calendar the same way, and dateTimePicker2_CloseUp copies
            // the date to txtDateTas.
            dateTimePicker2.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Label3_Click(object sender, EventArgs e)
        {
            shadi_Round_Button1_Click(sender, e);
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            txtDateTas.Button_Text = dateTimePicker2.Value.ToShortDateString();
        }

        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even rows (0, 2, …) get the grey and odd rows the other tone, decided by the row
            // index alone.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void frm_buy_order_Load(object sender, EventArgs e)
        {
        }

        private void frm_buy_order_Shown(object sender, EventArgs e)
        {
            // Once the form is shown, the grid gets focus and the search icons get their tooltips.
            dg_items.Focus();
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
        }

        private void pic_erase_Click(object sender, EventArgs e)
        {
            // Focus goes to the now empty box. txt_search_Leave puts the placeholder back if the
            // box is left empty.
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            // Column 2's highlight colours are reset together with hiding the count.
            clear_selection();
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            // The orders screen opens maximized and has no separate full-screen grid.
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter has already searched in KeyDown, so it is only marked handled here.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
            // An emptied box clears the highlight and hides the count and the erase, next and
            // previous icons. Any text shows the icons again.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                clear_selection();
                lbl_match_num.Button_Text = "";
                shadi_Simple_Group5.Visible = false;
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
            else
            {
                pic_erase.Visible = true;
                pic_next.Visible = true;
                pic_prev.Visible = true;
            }
        }

        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                // Putting the placeholder back keeps select_match from searching while the box is
                // idle.
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is removed, so typed text stays when the box is entered again.
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }
    }
}
