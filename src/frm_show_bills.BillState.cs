/*
 * Keeps the quotation screen's state and moves it between three modes through id: view (-1), new
 * (0) and edit (the quotation id). btn_new_Click and btn_update_Click unlock the controls through
 * SetReadonly1 and swap the button sets; cancel and btn_cancel_state lock them again. current_bill
 * fills the header and the grid from tbl_show and tbl_show_detail. Grid edits flow from
 * dg_items_CellEndEdit or dg_items_KeyDown into item_in_row and row_amounts for the line, then
 * into calculate for the totals; calculate_discount reprices the lines for a client. check
 * validates before saving, getDataTable and fill_list turn the grid into detail objects, and the
 * id helpers walk the quotations inside the login branch's scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    /// <summary>
    /// The first half of the price quotation screen (tbl_show, settings bill type 27): fields,
    /// constructor, loading a quotation, navigation, new/update/cancel and the totals. It follows
    /// frm_sell_bills, whose grid handling is adapted to this grid (quantity in cl_item_value).
    /// </summary>
    public partial class frm_show_bills : Form
    {
        /// <summary>
        /// One database object, shared by every helper class the methods create (clients, items,
        /// units, branches and so on), and made in the constructor before anything reads it.
        /// </summary>
        database db;
        private List<int> index_match_list = new List<int>();
        /// <summary>
        /// -1 means no position is selected yet.
        /// </summary>
        int i = -1;
        /// <summary>
        /// Name compared in item_in_row: when the chosen item equals it, the row keeps its unit,
        /// price and quantity. item_in_row resets it to an empty string after each lookup.
        /// </summary>
        String current_item = "";
        List<Col_tools_class> listcoltools = new List<Col_tools_class>();
        /// <summary>
        /// 0 while a new quotation is typed, the quotation id while one is edited, -1 in view mode.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Key into tbl_bills_set (default currency, pricing mode) and into tbl_col_tools (column
        /// visibility). The constructor always sets it to 27.
        /// </summary>
        public int f_bill_type { get; set; }

        private Shadi_Simple_Group shadi_Simple_Group24;
        private Shadi_Label shadi_Label14;
        /// <summary>
        /// Quotation-level discount shown as text. It is set by clearText and current_bill and read
        /// by calculate, where text that does not parse counts as 0.
        /// </summary>
        private Shadi_Label txtBillDiscount;

        /// <summary>
        /// Opens quotation id, or starts a new one when id is 0 or less.
        /// </summary>
        public frm_show_bills(int id)
        {
            this.id = id;
            // Quotations use the bill settings and column settings of type 27.
            this.f_bill_type = 27;
            // The database object is created before InitializeComponent and load2, so it already
            // exists when they run.
            db = new database();
            InitializeComponent();
            load2();
        }

        #region Private Functions
        /// <summary>
        /// Each name is looked up from its stored id through the helper classes, which all share
        /// db.
        /// </summary>
        void current_bill(int id)
        {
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

            // Both queries run before the existence check. The detail rows are ordered by id, so
            // grid row x always matches detail row x.
            DataTable tbl_show = db.pSelect("select * from tbl_show where id=@id", new object[] { "@id", id });
            DataTable tbl_show_detail = db.pSelect("select * from tbl_show_detail where f_show_id=@id order by id asc", new object[] { "@id", id });
            // An id with no quotation leaves the screen as it was.
            if (tbl_show.Rows.Count == 0)
                return;
            // The grid is cleared only once the quotation is known to exist, so a missing id keeps
            // the old lines on screen.
            dg_items.Rows.Clear();

            DataRow h = tbl_show.Rows[0];
            int f_show_number = Convert.ToInt32(h["f_show_number"]);
            double f_show_discount = Convert.ToDouble(h["f_show_discount"]);
            double f_show_extra = Convert.ToDouble(h["f_show_extra"]);
            DateTime f_show_date = Convert.ToDateTime(h["f_show_date"]);
            string f_show_bian = Convert.ToString(h["f_show_bian"]);
            int f_client_id = Convert.ToInt32(h["f_client_id"]);
            int f_curr_id = Convert.ToInt32(h["f_curr_id"]);
            double f_curr_value = Convert.ToDouble(h["f_curr_value"]);
            int f_store_id = Convert.ToInt32(h["f_store_id"]);
            int f_branch_id = Convert.ToInt32(h["f_branch_id"]);

            for (int x = 0; x < tbl_show_detail.Rows.Count; x++)
            {
                DataRow d = tbl_show_detail.Rows[x];
                dg_items.Rows.Add();
                string i_name = item.get_item(Convert.ToInt32(d["f_item_id"]));
                string i_name_2 = "";
                string symbol = "";
                // Items are stored as "symbol-name"; the grid shows the two parts apart.
                if (i_name.Contains('-'))
                {
                    // For "A12-Bolt", ss[0] is "A12" and ss[1] is "Bolt". A name without a dash
                    // leaves both cells empty, and only the first two parts are ever used.
                    string[] ss = i_name.Split('-');
                    i_name_2 = ss[1];
                    symbol = ss[0];
                }
                // cl_id holds the detail row's own id, not the item id.
                dg_items.Rows[x].Cells["cl_id"].Value = Convert.ToInt32(d["id"]);
                dg_items.Rows[x].Cells["cl_item_name"].Value = i_name_2;
                dg_items.Rows[x].Cells["cl_item_symbol"].Value = symbol;
                dg_items.Rows[x].Cells["cl_item_unit"].Value = u.get_unit_name(Convert.ToInt32(d["f_item_unit_id"]));
                // Stored amounts are shown exactly as saved; row_amounts is not run, so a saved
                // line keeps its own total, discount and net.
                dg_items.Rows[x].Cells["cl_item_value"].Value = Convert.ToDouble(d["f_item_value"]);
                dg_items.Rows[x].Cells["cl_price"].Value = Convert.ToDouble(d["f_item_price"]);
                dg_items.Rows[x].Cells["cl_total"].Value = Convert.ToDouble(d["f_total"]);
                dg_items.Rows[x].Cells["cl_discount_percent"].Value = Convert.ToDouble(d["f_discount_percent"]);
                dg_items.Rows[x].Cells["cl_discount"].Value = Convert.ToDouble(d["f_discount"]);
                dg_items.Rows[x].Cells["cl_extra_percent"].Value = Convert.ToDouble(d["f_extra_percent"]);
                dg_items.Rows[x].Cells["cl_extra"].Value = Convert.ToDouble(d["f_extra"]);
                dg_items.Rows[x].Cells["cl_safi"].Value = Convert.ToDouble(d["f_safi"]);
                dg_items.Rows[x].Cells["cl_prize"].Value = Convert.ToDouble(d["f_prize"]);
            }

            // The currency is chosen before its rate is shown: choosing it puts today's rate in
            // txtCurValue, and the quotation keeps the rate it was saved with.
            string text_currency = currency.getCurrencyname(f_curr_id);
            txtCurrency.Button_Text = text_currency;
            cboCurrency.Text = text_currency;
            txtCurValue.Text = f_curr_value.ToString();
            txtBian.Text = f_show_bian;
            txtStore.Text = store.getStoretName(f_store_id);
            txtBranch.Text = branch.getbranchtName(f_branch_id);
            txtClient.Text = client.getClientName(f_client_id);
            dateTimePicker1.Value = f_show_date;
            txtDate.Button_Text = f_show_date.ToShortDateString();
            txt_bill_no.Button_Text = f_show_number.ToString();
            txt_id.Button_Text = Convert.ToString(id);
            // The quotation discount and extra are set before calculate, which reads them back
            // from these labels.
            txtBillDiscount.Button_Text = f_show_discount.ToString();
            txtBillExtra.Button_Text = f_show_extra.ToString();
            numeric_rows();
            // The line sums and the amount in words are not loaded from the database; calculate
            // works them out again from the loaded lines.
            calculate();
        }
        #endregion

        /// <summary>
        /// Walks the control tree and makes every text box, grid and round button read-only or
        /// editable; "simple_groups" (navigation) and "panel1" (the buttons) are left out.
        /// </summary>
        private void SetReadonly1(Control c, Boolean read_only)
        {
            // The grid and the currency follow the mode: a read-only screen shows the currency as
            // a label, and an editable one shows the combo box.
            dg_items.ReadOnly = read_only;
            txtCurrency.Visible = read_only;
            cboCurrency.Visible = !read_only;
            // These columns stay read-only in both modes: row number, unit, symbol and net are
            // filled by code, never typed.
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;
            dg_items.Columns["cl_safi"].ReadOnly = true;

            // Only leaf controls are changed. Text boxes get ReadOnly and keep a white back colour
            // in both modes; round buttons are disabled when read-only; other leaf controls are
            // untouched.
            foreach (Control c2 in c.Controls)
            {
                // The two named containers are skipped along with all their children, so
                // navigation and the button panel keep their own state.
                if ((c2 is Shadi_Simple_Group) && c2.Name == "simple_groups")
                {
                }
                else if ((c2 is Panel) && c2.Name == "panel1")
                { }
                else if (c2.HasChildren)
                {
                    // Recursion covers nested containers, so controls at any depth follow the
                    // mode.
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
        /// Resets the header to the defaults of the quotation settings (bill type 27).
        /// </summary>
        private void clearText()
        {
            // The default currency comes from the quotation settings, and its curr_index is used
            // directly as the combo index. Setting SelectedIndex to a new index raises
            // SelectedIndexChanged, which loads that currency's rate and recomputes the totals.
            DataTable dt_curr = db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=@f_bill_type)", new object[] { "@f_bill_type", f_bill_type });
            cboCurrency.SelectedIndex = Convert.ToInt32(dt_curr.Rows[0]["curr_index"]);
            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            // The branch defaults to the login branch. bill_number reads this text, which is why
            // btn_new_Click calls clearText before bill_number.
            txtBranch.Text = frm_login.branch_name;
            txtBian.Clear();
            txtClient.Clear();
            txtBillDiscount.Button_Text = "0";
            txtBillExtra.Button_Text = "0";
            txtPenDiscount.Button_Text = "0";
            txtPenExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            txtCurrArabic.Button_Text = "صفر ";
            // This placeholder is the same text that txt_search_Enter and txt_search_Leave compare
            // against.
            txt_search.Text = "بحث عن مادة";
            // The pricing mode name and its index both come from the quotation settings.
            // lblIndexPrice is later converted to an integer and passed to price_column.
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=@f_bill_type", new object[] { "@f_bill_type", f_bill_type }).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=@f_bill_type", new object[] { "@f_bill_type", f_bill_type }).Rows[0][0]);
            // Any pending cell edit is committed before the rows are cleared.
            dg_items.CommitEdit(new DataGridViewDataErrorContexts());
            dg_items.Rows.Clear();
        }

        /// <summary>
        /// Proposes max + 1 as the quotation number, within the branch when numbering is per
        /// branch.
        /// </summary>
        private void bill_number()
        {
            // The global maximum is taken first and replaced by the branch maximum when numbering
            // is per branch.
            DataTable dt = db.pSelect("select max(f_show_number) from tbl_show");
            bool is_branch_tarkeem = Convert.ToBoolean(db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting").Rows[0][0]);
            if (is_branch_tarkeem)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                // An empty branch text falls back to the login branch id.
                int brnch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : b.getbranchtId(txtBranch.Text);
                dt = db.pSelect("select max(f_show_number) from tbl_show where f_branch_id=@branch_id", new object[] { "@branch_id", brnch_id });
            }
            int number = 0;
            try
            {
                // With no quotations the maximum is NULL, its text is empty and Convert.ToInt32
                // throws, so number stays 0 and the proposal is 1. A maximum of 41 gives 42.
                number = Convert.ToInt32(dt.Rows[0][0].ToString());
            }
            catch (Exception) { }
            txt_bill_no.Button_Text = Convert.ToString(number + 1);
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // id 0 marks a new quotation, which also lets dg_items_KeyDown handle Enter again.
            id = 0;
            cboCurrency.Visible = true;
            txtCurrency.Visible = false;
            // New, delete, update, print and generate are disabled and greyed while typing,
            // leaving only save and cancel active.
            foreach (Shadi_Round_Button b in new[] { btn_new, btn_delete, btn_update, btn_print, btn_generate_bill })
            {
                b.Enabled = false;
                b.Up_Color = Color.Silver;
                b.Up_Color2 = Color.Silver;
            }
            foreach (Shadi_Round_Button b in new[] { btn_save, btn_cancel })
            {
                b.Enabled = true;
                b.Up_Color = Color.FromArgb(228, 228, 248);
                b.Up_Color2 = Color.FromArgb(187, 187, 237);
            }
            // The proposed id is max(id) + 1 over all quotations.
            int show_id = 0;
            try
            {
                // NULL is handled as in bill_number, so an empty table proposes id 1. The number
                // is only shown here and is not reserved.
                show_id = Convert.ToInt32(db.pSelect("select max(id) from tbl_show").Rows[0][0].ToString());
            }
            catch (Exception) { }
            txt_id.Button_Text = Convert.ToString(show_id + 1);

            // Order matters: clearText sets the branch text that bill_number reads, and both run
            // before SetReadonly1 unlocks the controls.
            clearText();
            bill_number();
            SetReadonly1(this, false);
            // One blank row is added and the focus is put on its item-name cell (column 2), where
            // typing begins.
            dg_items.Rows.Add();
            numeric_rows();
            dg_items.CurrentCell = dg_items[2, 0];
        }

        /// <summary>
        /// Numbers the rows from 1 in cl_n.
        /// </summary>
        private void numeric_rows()
        {
            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                // Numbers are written on every row, the blank last row included. A failure on one
                // row is ignored and the loop goes on.
                try
                {
                    dg_items.Rows[x].Cells["cl_n"].Value = (x + 1);
                }
                catch (Exception) { }
            }
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate is looked up by the currency's shown name, then the totals are worked out
            // again in that currency.
            DataTable currency = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            txtCurValue.Text = currency.Rows[0][0].ToString();
            calculate();
        }

        /// <summary>
        /// Edits the quotation shown in txt_id; nothing happens when none is shown.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            // An empty txt_id or 0 means no quotation is shown, so editing is refused.
            if (String.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
                return;
            // id takes the shown quotation's id, switching the screen from view to edit mode.
            // Unlike btn_new_Click, the fields keep their loaded values.
            id = Convert.ToInt32(txt_id.Button_Text);
            foreach (Shadi_Round_Button b in new[] { btn_new, btn_delete, btn_update, btn_print, btn_generate_bill })
            {
                b.Enabled = false;
                b.Up_Color = Color.Silver;
                b.Up_Color2 = Color.Silver;
            }
            foreach (Shadi_Round_Button b in new[] { btn_save, btn_cancel })
            {
                b.Enabled = true;
                b.Up_Color = Color.FromArgb(228, 228, 248);
                b.Up_Color2 = Color.FromArgb(187, 187, 237);
            }
            SetReadonly1(this, false);
            // One blank row is appended so lines can be added to the quotation.
            dg_items.Rows.Add();
            numeric_rows();
        }

        /// <summary>
        /// Puts the buttons back in view mode: save and cancel off, the rest on.
        /// </summary>
        void btn_cancel_state()
        {
            // Reverses the button swap done by btn_new_Click and btn_update_Click; the default up
            // colours restore the normal look.
            foreach (Shadi_Round_Button b in new[] { btn_new, btn_delete, btn_update, btn_print, btn_generate_bill })
            {
                b.Enabled = true;
                b.Up_Color = Color.FromArgb(228, 228, 248);
                b.Up_Color2 = Color.FromArgb(187, 187, 237);
            }
            foreach (Shadi_Round_Button b in new[] { btn_save, btn_cancel })
            {
                b.Enabled = false;
                b.Up_Color = Color.Silver;
                b.Up_Color2 = Color.Silver;
            }
        }

        /// <summary>
        /// View mode with an empty screen; id -1 marks that no quotation is being typed.
        /// </summary>
        private void cancel()
        {
            // The buttons are reset before the controls are locked; clearText then empties the
            // header and the grid.
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            // Set last, after clearText, so dg_items_KeyDown sees view mode and ignores Enter from
            // now on.
            id = -1;
        }

        /// <summary>
        /// Drops what is being typed and shows the last quotation of the branch scope.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            cancel();
            // With no quotation in scope, last_id returns 0, current_bill finds no row, and the
            // cleared screen stays.
            txt_id.Button_Text = "";
            txt_bill_no.Button_Text = "";
            current_bill(last_id());
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter has already searched in KeyDown, so it is only marked handled here.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
            // An emptied search box clears the highlighted matches and hides the match count and
            // the navigation icons.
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
            // The placeholder is put back only when the box is left empty.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
            // The placeholder set on Leave is cleared, so it is never searched for.
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        /// <summary>
        /// The quotation lines of the grid table (getDataTable). A row whose item, unit or amounts
        /// do not convert, such as the blank last row, is left out.
        /// </summary>
        List<Show_detail_class> fill_list(DataTable dat, double curr_value_to, int id_branch, int f_store_id, DateTime date)
        {
            // Item and unit ids are found by name, so the table must hold the item name as the
            // grid shows it.
            Items_class it = new Items_class();
            it.db = db;
            Units_class u = new Units_class();
            u.db = db;
            List<Show_detail_class> list = new List<Show_detail_class>();
            for (int x = 0; x < dat.Rows.Count; x++)
            {
                try
                {
                    int item_id = it.getItemtId(Convert.ToString(dat.Rows[x]["item"]));
                    int unit_id = u.get_unit_id(Convert.ToString(dat.Rows[x]["unit"]), item_id);
                    double unit_rate = u.get_unit_Rate(dat.Rows[x]["unit"].ToString(), item_id);
                    // Quantity, price, total and net are required: if any of them fails to
                    // convert, the outer catch drops the whole row.
                    double value = Convert.ToDouble(dat.Rows[x]["value"]);
                    double price = Convert.ToDouble(dat.Rows[x]["price"]);
                    double total = Convert.ToDouble(dat.Rows[x]["total"]);
                    double discount_percent = 0, discount = 0, extra_percent = 0, extra = 0, prize = 0;
                    // The discount fields are read as a pair. If the percent converts but the
                    // amount does not, the percent is kept and the amount stays 0; the extras
                    // follow the same rule.
                    try
                    {
                        discount_percent = Convert.ToDouble(dat.Rows[x]["discountpercent"]);
                        discount = Convert.ToDouble(dat.Rows[x]["discount"]);
                    }
                    catch (Exception) { }
                    try
                    {
                        extra_percent = Convert.ToDouble(dat.Rows[x]["extrapercent"]);
                        extra = Convert.ToDouble(dat.Rows[x]["extra"]);
                    }
                    catch (Exception) { }
                    double safi = Convert.ToDouble(Convert.ToString(dat.Rows[x]["safi"]));
                    try
                    {
                        prize = Convert.ToDouble(dat.Rows[x]["prize"]);
                    }
                    catch (Exception) { }
                    // Each kept row becomes one detail object, and the list keeps the grid's row
                    // order.
                    list.Add(new Show_detail_class(item_id, unit_id, unit_rate, value, price, total, discount_percent, discount, extra_percent, extra, safi, prize));
                }
                catch (Exception) { }
            }
            return list;
        }

        /// <summary>
        /// The grid as a table, column by column in the grid's order.
        /// </summary>
        DataTable getDataTable()
        {
            // The columns are added without a type, so they hold text; fill_list converts the
            // values back to numbers.
            DataTable dt = new DataTable();
            dt.TableName = "xx";
            foreach (string name in new[] { "id", "n", "item", "symbol", "unit", "value", "price", "total", "discountpercent", "discount", "extrapercent", "extra", "safi", "prize" })
                dt.Columns.Add(name);
            foreach (DataGridViewRow dr in dg_items.Rows)
            {
                DataRow row = dt.NewRow();
                // Cells are copied by ColumnIndex, so grid column 5 lands in "value" and column 13
                // in "prize". Reordering the grid's columns changes which name each value ends up
                // under.
                foreach (DataGridViewCell cell in dr.Cells)
                    row[cell.ColumnIndex] = cell.Value;
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// Checks the quotation before it is saved, stopping at the first fault and pointing at it.
        /// </summary>
        public bool check()
        {
            // Header checks run first, in order: rate, then store (required and must exist), then
            // client and branch, which may be empty but must exist when typed.
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                toolTipmessage.Show("الرجاء ادخال قيمة التعادل", txtCurValue, 5000);
                txtCurValue.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtStore.Text))
            {
                toolTipmessage.Show("الرجاء اختر مستودع", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
            if (db.pSelect("select * from tbl_store where f_store_name=@a", "@a", txtStore.Text).Rows.Count == 0)
            {
                toolTipmessage.Show("المستودع غير موجود", txtStore, 5000);
                txtStore.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(txtClient.Text) && db.pSelect("select * from tbl_client where client_name=@a", "@a", txtClient.Text).Rows.Count == 0)
            {
                toolTipmessage.Show("العميل غير موجود", txtClient, 5000);
                txtClient.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty(txtBranch.Text) && db.pSelect("select * from tbl_branch where f_branch_name=@a", "@a", txtBranch.Text).Rows.Count == 0)
            {
                toolTipmessage.Show("الفرع غير موجود", txtBranch, 5000);
                txtBranch.Focus();
                return false;
            }
            // The empty-grid check runs before the line loop.
            if (is_datagrid_empty(dg_items))
            {
                toolTipmessage.Show("الجدول فارغ", shadi_Simple_Group1, 5000);
                dg_items.Focus();
                return false;
            }
            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                // Rows with nothing from column 2 on, such as the last blank row, are skipped.
                if (is_all_cell_empty(x))
                    continue;
                // For each line the first failing check wins, in this order: name empty, name not
                // in tbl_items, unit empty, quantity not a non-zero number (text such as "abc" or
                // "0"), price empty. column names the cell to point at.
                string name = Convert.ToString(dg_items.Rows[x].Cells["cl_item_name"].Value);
                string fault = null;
                string column = "cl_item_name";
                if (string.IsNullOrEmpty(name))
                    fault = "الرجاء ادخل اسم المادة في السطر رقم : ";
                else if (db.pSelect("select * from tbl_items where f_item_name=@name", "@name", name).Rows.Count == 0)
                    fault = "المادة غير موجودة  في السطر رقم : ";
                else if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[x].Cells["cl_item_unit"].Value)))
                {
                    fault = "الرجاء ادخل الوحدة في السطر رقم : ";
                    column = "cl_item_unit";
                }
                else if (!double.TryParse(Convert.ToString(dg_items.Rows[x].Cells["cl_item_value"].Value), out double value) || value == 0)
                {
                    fault = "الكمية صفر في السطر رقم : ";
                    column = "cl_item_value";
                }
                else if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[x].Cells["cl_price"].Value)))
                {
                    fault = "الرجاء ادخل السعر في السطر رقم : ";
                    column = "cl_price";
                }
                if (fault != null)
                {
                    // The message ends with the 1-based row number, so grid row 0 is reported as
                    // 1.
                    message msg = new message(fault + (x + 1).ToString());
                    msg.ShowDialog();
                    // The faulty cell is selected only when it is shown, since its column may be
                    // hidden through the column settings.
                    if (dg_items.Rows[x].Cells[column].Visible)
                        dg_items.Rows[x].Cells[column].Selected = true;
                    return false;
                }
            }
            return true;
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // The column panel toggles. When opened, its right edge sits at pic_set's left edge
            // and its top at pic_set's vertical middle.
            if (panel3.Visible)
                panel3.Visible = false;
            else
            {
                panel3.Visible = true;
                panel3.Left = pic_set.Left - panel3.Width;
                panel3.Top = pic_set.Top + pic_set.Height / 2;
            }
            // The worker is started only when idle, since RunWorkerAsync throws while a run is
            // still in progress.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private void frm_buy_bills_Enter(object sender, EventArgs e)
        {
        }

        private void frm_buy_bills_Activated(object sender, EventArgs e)
        {
        }

        private void frm_buy_bills_Load(object sender, EventArgs e)
        {
        }

        private void frm_buy_bills_Shown(object sender, EventArgs e)
        {
            // The tool tips are set once the form is shown, after the grid takes the focus.
            dg_items.Focus();
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_set.SetToolTip(pic_set, "إخفاء وإظهار الحقول");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
        }

        /// <summary>
        /// The saved column visibility of the quotation grid.
        /// </summary>
        List<Col_tools_class> col_visible()
        {
            // One entry per saved column name and visibility flag for this bill type; a column
            // with no saved row is absent from the list.
            DataTable dt = db.pSelect("select * from tbl_col_tools where f_bill_type=@f_bill_type", new object[] { "@f_bill_type", f_bill_type });
            List<Col_tools_class> l = new List<Col_tools_class>();
            for (int x = 0; x < dt.Rows.Count; x++)
                l.Add(new Col_tools_class(dt.Rows[x]["col_name"].ToString(), Convert.ToBoolean(dt.Rows[x]["is_visible"]), -1));
            return l;
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the column and keeps the choice for the quotation grid.
        /// </summary>
        void set_column(CheckBox check, string column)
        {
            // The column's visibility changes at once, and the choice is then written for
            // f_bill_type through Col_tools_class.update.
            dg_items.Columns[column].Visible = check.Checked;
            Col_tools_class c = new Col_tools_class();
            c.update(check.Checked, column, f_bill_type);
        }

        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            // Each check box maps to one grid column, so an amount and its percentage are hidden
            // or shown separately.
            set_column(check_discount_p, "cl_discount_percent");
        }

        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            set_column(check_discount, "cl_discount");
        }

        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            set_column(check_extra_p, "cl_extra_percent");
        }

        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            set_column(check_extra, "cl_extra");
        }

        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            set_column(check_safi, "cl_safi");
        }

        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            set_column(check_prize, "cl_prize");
        }

        private void pictureBox8_Click_1(object sender, EventArgs e)
        {
            // Each box that changes raises its CheckedChanged, so every column is shown and its
            // setting written, one box at a time.
            foreach (CheckBox c in panel3.Controls.OfType<CheckBox>())
                c.Checked = true;
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            // Works like the show-all handler in reverse: every box that was checked hides its
            // column and stores the change.
            foreach (CheckBox c in panel3.Controls.OfType<CheckBox>())
                c.Checked = false;
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        private void pic_erase_Click(object sender, EventArgs e)
        {
            // Clearing the search hides the match group and the highlights, and keeps the focus in
            // the box for a new search.
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }

        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Bands are chosen by row index parity: row 0 and other even rows get the first
            // colour, odd rows the second.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void shadi_Label27_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            // Alt+Down is sent to the focused picker, which opens its calendar drop-down; both
            // date controls open it this way.
            SendKeys.Send("%{DOWN}");
        }

        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            // The label copies the picked date, in the short date format, only when the calendar
            // closes.
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
        }

        /// <summary>
        /// Sums the lines into the totals: quotation value = lines total - line discounts + line
        /// extras - quotation discount + quotation extra; then the value in Arabic words.
        /// </summary>
        void calculate()
        {
            // Each of the three sums skips a cell that fails to convert. A null cell, such as one
            // in the blank last row, converts to 0.
            double sum_discount = 0, sum_extra = 0, sum_total = 0;
            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                try { sum_discount += Convert.ToDouble(dg_items.Rows[x].Cells["cl_discount"].Value); } catch (Exception) { }
                try { sum_extra += Convert.ToDouble(dg_items.Rows[x].Cells["cl_extra"].Value); } catch (Exception) { }
                try { sum_total += Convert.ToDouble(dg_items.Rows[x].Cells["cl_total"].Value); } catch (Exception) { }
            }
            txtPenDiscount.Button_Text = sum_discount.ToString();
            txtPenExtra.Button_Text = sum_extra.ToString();
            txtPenSum.Button_Text = sum_total.ToString();
            double bill_discount = 0, bill_extra = 0;
            try { bill_discount = Double.Parse(txtBillDiscount.Button_Text); } catch (Exception) { }
            try { bill_extra = Double.Parse(txtBillExtra.Button_Text); } catch (Exception) { }
            txtBillSum.Button_Text = Convert.ToString(sum_total - bill_discount + bill_extra - sum_discount + sum_extra);

            // The combo's currency index picks one of the five word currencies. An index outside 0
            // to 4, or a sum that does not convert to decimal, leaves the words empty.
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
        /// Prices the lines again for the chosen client (customer prices and discount tiers) and
        /// works the totals out again.
        /// </summary>
        void calculate_discount(int client_id)
        {
            Bill_class b = new Bill_class();
            b.db = db;
            Items_class it = new Items_class();
            it.db = db;
            Units_class u = new Units_class();
            u.db = db;
            Branch_Class bb = new Branch_Class();
            bb.db = db;
            bool is_active = false, is_point = false;
            // Both flags stay false when tbl_customize_range has no row or a value fails to
            // convert.
            try { is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]); } catch (Exception) { }
            try { is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]); } catch (Exception) { }
            // The branch comes from the text box, or from the login branch when the box is empty,
            // and is passed to get_ras.
            int branch_id = string.IsNullOrEmpty(txtBranch.Text) ? frm_login.branch_id : bb.getbranchtId(txtBranch.Text);
            DataTable curr = db.pSelect("select curr_id,curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text);
            // An unknown currency name ends the repricing with nothing changed.
            if (curr.Rows.Count == 0)
                return;
            int currency_id = Convert.ToInt32(curr.Rows[0][0]);
            double currency_value = Convert.ToDouble(curr.Rows[0][1]);
            double ras = 0;
            // ras is computed only when the customization is active; otherwise 0 is passed to
            // get_discount.
            if (is_active)
                ras = b.get_ras(is_point, client_id, branch_id, currency_id, currency_value);
            // The pricing mode index is turned into a tbl_units column name; an index out of range
            // gives an empty name.
            string price_type = price_column(Convert.ToInt32(lblIndexPrice.Button_Text));
            for (int x = 0; x < dg_items.Rows.Count; x++)
            {
                try
                {
                    int item_id = it.getItemtId(Convert.ToString(dg_items.Rows[x].Cells["cl_item_name"].Value));
                    // Rows without a known item, such as the blank last row, are skipped.
                    if (item_id <= 0)
                        continue;
                    int unit_id = u.get_unit_id(Convert.ToString(dg_items.Rows[x].Cells["cl_item_unit"].Value), item_id);
                    double dis_price = 0, dis_percentage = 0;
                    b.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, currency_value, is_active, price_type, ref dis_price, ref dis_percentage);
                    // Only positive results replace the row's price and discount percent, so a 0
                    // from get_discount keeps the typed values. row_amounts then recomputes the
                    // line from whatever the row holds.
                    if (dis_price > 0)
                        dg_items.Rows[x].Cells["cl_price"].Value = dis_price;
                    if (dis_percentage > 0)
                        dg_items.Rows[x].Cells["cl_discount_percent"].Value = dis_percentage;
                    row_amounts(x);
                }
                catch (Exception) { }
            }
            calculate();
            numeric_rows();
        }

        /// <summary>
        /// The price column of tbl_units that pricing mode index (lblIndexPrice) stands for.
        /// </summary>
        static string price_column(int index_price)
        {
            // Array position is the pricing mode index: 0 is f_avg_price, 1 is f_sell_price, and
            // so on up to 14, f_min_price_sell.
            string[] columns = { "f_avg_price", "f_sell_price", "f_buy_price", "f_ngmla_price", "f_gmla_price", "f_export_price", "f_moaz_price",
                "f_last_price_buy", "f_last_price_buy_safi", "f_max_price_buy", "f_min_price_buy", "f_last_price_sell", "f_last_price_sell_safi",
                "f_max_price_sell", "f_min_price_sell" };
            // An index below 0 or above 14 gives an empty string instead of throwing.
            return index_price >= 0 && index_price < columns.Length ? columns[index_price] : "";
        }

        /// <summary>
        /// Works a line's total, discount, extra and net out from its quantity, price and
        /// percentages, each rounded to 2 decimals.
        /// </summary>
        void row_amounts(int row, double? given_total = null)
        {
            DataGridViewCellCollection c = dg_items.Rows[row].Cells;
            double value = 0, price = 0, discount = 0, extra = 0;
            // Each input that is missing or fails to parse counts as 0.
            try { value = double.Parse(c["cl_item_value"].Value.ToString()); } catch (Exception) { }
            try { price = double.Parse(c["cl_price"].Value.ToString()); } catch (Exception) { }
            try { discount = double.Parse(c["cl_discount_percent"].Value.ToString()); } catch (Exception) { }
            try { extra = double.Parse(c["cl_extra_percent"].Value.ToString()); } catch (Exception) { }
            // A total typed by the user is kept; otherwise it is quantity times price.
            double total = given_total ?? Math.Round(value * price, 2);
            c["cl_total"].Value = total;
            // Example: quantity 3 and price 12.5 give a total of 37.5. A 10% discount gives 3.75,
            // a 4% extra gives 1.5, and the net is 37.5 + 1.5 - 3.75 = 35.25.
            c["cl_discount"].Value = Math.Round(total * discount / 100, 2);
            c["cl_extra"].Value = Math.Round(total * extra / 100, 2);
            // The net reads back the two rounded amounts just written, so it matches what the row
            // shows.
            c["cl_safi"].Value = Math.Round(total + (double)c["cl_extra"].Value - (double)c["cl_discount"].Value, 2);
        }

        /// <summary>
        /// Works the edited row out again from the column edited (indexes as getRealColIndex): the
        /// item name fills unit, symbol, price, quantity 1 and its free units; quantity, price and
        /// the percentages recompute the amounts; a total gives the price back, an amount its
        /// percentage. Then the totals, and the focus moves one column on.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column indexes match getDataTable: 2 item name, 5 quantity, 6 price, 7 total, 8
            // discount %, 9 discount, 10 extra %, 11 extra.
            int cur_col = e.ColumnIndex;
            int cur_row = e.RowIndex;
            DataGridViewCellCollection c = dg_items.Rows[cur_row].Cells;
            try
            {
                if (cur_col == 2)
                {
                    // An item that cannot be found ends the handler early, so the totals are not
                    // recomputed and the focus does not move.
                    if (!item_in_row(cur_row))
                        return;
                    // insertRow runs only after the row has been filled from the item.
                    insertRow();
                }
                else if (cur_col == 5 || cur_col == 6 || cur_col == 8 || cur_col == 10)
                {
                    row_amounts(cur_row);
                }
                else if (cur_col == 7)
                {
                    double value = 0;
                    try { value = double.Parse(c["cl_item_value"].Value.ToString()); } catch (Exception) { }
                    // Editing the total: a total of 100 with quantity 3 gives a price of 33.33,
                    // and the typed 100 stays as the total rather than 3 × 33.33.
                    double total = double.Parse(c["cl_total"].Value.ToString());
                    // A zero quantity gives price 0 instead of a division by zero.
                    c["cl_price"].Value = value != 0 ? Math.Round(total / value, 2) : 0;
                    row_amounts(cur_row, total);
                }
                else if (cur_col == 9 || cur_col == 11)
                {
                    double total = 0;
                    try { total = double.Parse(c["cl_total"].Value.ToString()); } catch (Exception) { }
                    string amount = cur_col == 9 ? "cl_discount" : "cl_extra";
                    string percent = cur_col == 9 ? "cl_discount_percent" : "cl_extra_percent";
                    // Editing an amount gives its percent back: a discount of 15 on a total of 200
                    // gives 7.5%, and a total of 0 gives 0%. The net is worked out here without
                    // row_amounts, so the typed amount is kept.
                    c[percent].Value = total != 0 ? Math.Round(double.Parse(c[amount].Value.ToString()) * 100 / total, 2) : 0;
                    double discount = double.Parse(c["cl_discount"].Value.ToString());
                    double extra = double.Parse(c["cl_extra"].Value.ToString());
                    c["cl_safi"].Value = Math.Round(total + extra - discount, 2);
                }
            }
            catch (Exception)
            { }
            // The totals are recomputed after every edit, including edits whose row work failed,
            // but not after the early return for a missing item.
            calculate();
            try
            {
                // The focus moves one column on by index; past the last column the assignment
                // throws and the catch ignores it.
                dg_items.CurrentCell = dg_items[cur_col + 1, cur_row];
                // An Up keystroke is queued only when the edited row is not the last one and the
                // edited column is not the item name.
                if (dg_items.Rows.Count - 1 != cur_row && cur_col != 2)
                    SendKeys.Send("{UP}");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Looks up the item typed in the name cell of the row and fills the row from it; false
        /// when nothing was chosen (the cell is then cleared).
        /// </summary>
        bool item_in_row(int row)
        {
            DataGridViewCellCollection c = dg_items.Rows[row].Cells;
            Items_class items_class = new Items_class();
            items_class.db = db;
            Units_class unit_class = new Units_class();
            unit_class.db = db;
            Bill_class bill_class = new Bill_class();
            bill_class.db = db;
            string unit_defult = "";
            // get_items returns the match as "symbol-name" and may also give a default unit
            // through unit_defult. An empty or dashless result clears the name cell and reports
            // false.
            string unit_all = items_class.get_items(Convert.ToString(c["cl_item_name"].Value), 1, false, ref unit_defult);
            if (string.IsNullOrEmpty(unit_all) || !unit_all.Contains('-'))
            {
                c["cl_item_name"].Value = "";
                return false;
            }
            // For "A12-Bolt", arr[0] "A12" becomes the symbol and arr[1] "Bolt" the name.
            string[] arr = unit_all.Split('-');
            string item_symbol = arr[0];
            string item_name = arr[1];
            int item_id = 0;
            try
            {
                // If the id lookup fails, item_id stays 0.
                item_id = items_class.getItemtId(item_name);
            }
            catch (Exception) { }
            // Without a unit from the lookup, the item's default sales unit is used, else its
            // unit of rate 1.
            string unit_name = unit_defult;
            if (string.IsNullOrEmpty(unit_name))
            {
                try
                {
                    // When the first query finds no row, Rows[0] throws and the catch runs the
                    // second query.
                    unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@item_id and( f_default=N'مبيع_شراء' or f_default=N'مبيع')", new object[] { "@item_id", item_id }).Rows[0][0].ToString();
                }
                catch (Exception)
                {
                    unit_name = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@item_id and f_unit_rate=1", new object[] { "@item_id", item_id }).Rows[0][0].ToString();
                }
            }
            // The unit rate feeds both the price lookup and the prize.
            double unit_rate = unit_class.get_unit_Rate(unit_name, item_id);
            double price = 0;
            try
            {
                // The price is read at the chosen currency's rate from the pricing mode's column;
                // any failure leaves it at 0.
                double currate = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                price = unit_class.get_one_prices(unit_name, item_id, currate, price_column(Convert.ToInt32(lblIndexPrice.Button_Text)), unit_rate);
            }
            catch (Exception) { }
            // The row is filled again only when another item was chosen than the one it held.
            if (!item_name.Equals(Convert.ToString(current_item)))
            {
                c["cl_item_unit"].Value = unit_name;
                c["cl_item_symbol"].Value = item_symbol;
                c["cl_price"].Value = price;
                // A new item starts with quantity 1 and no percentages, so row_amounts makes the
                // total equal the price and the net equal the total.
                c["cl_item_value"].Value = 1;
                c["cl_discount_percent"].Value = 0;
                c["cl_extra_percent"].Value = 0;
                row_amounts(row);
                // The prize is worked out for quantity 1, after row_amounts has filled the
                // amounts.
                c["cl_prize"].Value = bill_class.calculate_prize(1, item_id, unit_rate);
            }
            // The name cell is rewritten with the bare name, without the symbol, whether or not
            // the row was refilled.
            c["cl_item_name"].Value = item_name;
            current_item = "";
            return true;
        }

        /// <summary>
        /// Enter in the grid: an item name is looked up as on leaving the cell, then the focus
        /// moves to the next shown column (or the name of the next row).
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            // View mode (id -1), keys other than Enter, and a grid with no current cell are left
            // to the grid's default handling.
            if (id < 0 || e.KeyCode != Keys.Return || dg_items.CurrentCell == null)
                return;
            // The key press is suppressed, so this handler alone decides where the focus goes.
            e.SuppressKeyPress = true;
            int cur_row = dg_items.CurrentCell.RowIndex;
            if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
            {
                // A typed but uncommitted name is committed first, so item_in_row reads the new
                // text.
                if (dg_items.IsCurrentCellDirty)
                    dg_items.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (!item_in_row(cur_row))
                    return;
                insertRow();
                calculate();
            }
            try
            {
                // getnextcol gives -1 past the last shown column, and the indexer then throws. The
                // catch moves to the name cell of the next row, adding a row first when on the
                // last one.
                dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), cur_row];
            }
            catch (Exception)
            {
                if (dg_items.Rows.Count - 1 == cur_row)
                    dg_items.Rows.Add(1);
                dg_items.CurrentCell = dg_items[2, cur_row + 1];
            }
        }

        private int getRealColIndex(string name)
        {
            // Returns -1 for an unknown name, so getnextcol then starts from column 0.
            return dg_items.Columns.Contains(name) ? dg_items.Columns[name].Index : -1;
        }

        /// <summary>
        /// The index of the first shown column after the named one, or -1.
        /// </summary>
        private int getnextcol(string name)
        {
            // Hidden columns are skipped: after cl_total (7), with cl_discount_percent hidden, 9
            // is returned.
            for (int x = getRealColIndex(name) + 1; x < dg_items.Columns.Count; x++)
            {
                if (dg_items.Columns[x].Visible)
                    return x;
            }
            return -1;
        }

        /// <summary>
        /// Navigation over the quotations of the branch scope: branch ids above 1 see their own
        /// branch, branch 1 sees all. A miss keeps the current quotation (or 0).
        /// </summary>
        string branch_scope()
        {
            // Branch ids above 1 filter on @branch_id. Otherwise every quotation with a branch id
            // of 1 or more is in scope, and @branch_id goes unused.
            return frm_login.branch_id > 1 ? " f_branch_id=@branch_id" : " f_branch_id>=1";
        }

        int next_id(int current_id)
        {
            try
            {
                // With no later quotation, min(id) is NULL, Convert.ToInt32 throws and the current
                // id is returned, so navigation stops at the end.
                return Convert.ToInt32(db.pSelect("select min(id) from tbl_show where id>@id and" + branch_scope(), new object[] { "@id", current_id, "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        int prev_id(int current_id)
        {
            try
            {
                // Works like next_id in the other direction: the nearest lower id, or the current
                // id when already at the start.
                return Convert.ToInt32(db.pSelect("select max(id) from tbl_show where id<@id and" + branch_scope(), new object[] { "@id", current_id, "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }

        int last_id()
        {
            try
            {
                // An empty scope gives NULL and so 0, which current_bill treats as no quotation.
                return Convert.ToInt32(db.pSelect("select max(id) from tbl_show where" + branch_scope(), new object[] { "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        int first_id()
        {
            try
            {
                // The lowest id in scope, or 0 when there is none.
                return Convert.ToInt32(db.pSelect("select min(id) from tbl_show where" + branch_scope(), new object[] { "@branch_id", frm_login.branch_id }).Rows[0][0]);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
