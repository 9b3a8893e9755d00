/*
 * Lets the user edit the line items of a bill in a full-screen grid and hands the edited list back
 * to the caller. The caller passes in a list of Bill_detail_class along with bill-level settings.
 * When the form is shown, frm_buy_expand_Shown restores column visibility from tbl_col_tools,
 * fills one grid row per line plus a trailing blank row, and applies per-user read-only rules.
 * Editing a name, count, weight, price, total or percentage cell recalculates the dependent cells
 * of that row. Fill_safi_price then reprices the row's net unit cost from the grid-wide sums kept
 * by calculate and the bill's own discount and extra. Closing through pic_min or Escape rebuilds
 * list from the grid with fill_list; the search box, context menu and multi-select add rows or
 * inspect the current one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Melrero
{
    public partial class frm_monakala_expand : Form
    {
        /// <summary>
        /// Grid row indexes whose item name starts with the search text. num_match rebuilds it from
        /// scratch on each search, and select_match steps through it using the field i.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// Cursor into index_match_list, kept between searches. It starts at -1 so the first
        /// forward search lands on index 0. select_match wraps it at both ends, and nothing resets
        /// it when the search text changes.
        /// </summary>
        int i = -1;
        /// <summary>
        /// Created once in the constructor and assigned to the db field of every Items_class,
        /// Units_class, Bill_class and Users_class instance this form creates, so all lookups share
        /// one database object.
        /// </summary>
        private database db;
        /// <summary>
        /// The line list received from the caller. pictureBox3_Click replaces it with the rows read
        /// back from the grid just before closing, and the caller reads it back through the list
        /// property.
        /// </summary>
        private List<Bill_detail_class> _list;
        /// <summary>
        /// Bill-level discount and extra amounts, set only by the constructor. Fill_safi_price
        /// spreads them over each row in proportion to the row's share of the bill's net sum.
        /// </summary>
        private double _bill_discount;
        private double _bill_extra;
        /// <summary>
        /// pen_discount, pen_extra and sum_pen hold the grid-wide sums of cl_discount, cl_extra and
        /// cl_total. calculate overwrites them, and Fill_safi_price reads them right after calling
        /// it.
        /// </summary>
        private double _pen_discount;
        private double _pen_extra;
        private double _sum_pen;
        /// <summary>
        /// A negative id makes the grid read-only in Shown. It also makes the Enter-key handler,
        /// row deletion and multi-select return early, and it hides the delete and multi-select
        /// menu entries.
        /// </summary>
        private int _id;
        /// <summary>
        /// Passed unchanged to the price and discount lookups (get_ras, get_discount,
        /// get_one_prices) and to frm_price_exam.
        /// </summary>
        private double _curr_value_to;
        private string _res_con;
        /// <summary>
        /// Bill type key. It selects tbl_col_tools and tbl_bills_set rows, is passed to item
        /// searches, and is concatenated into the permission names checked through
        /// Users_class.is_active.
        /// </summary>
        private int _f_bill_type;
        /// <summary>
        /// Chooses which stored price field supplies a new line's unit price. The switch statements
        /// map 0 to 14 to field names; any other value leaves the field name empty in get_discount
        /// calls and leaves the price at 0 in the unit-change path.
        /// </summary>
        private int _index_price;
        private int _client_id;
        private int _id_branch;
        private int _curr_id_to;
        private string _parent_name;
        private string _branch;
        private string _store;
        /// <summary>
        /// Item name the name cell held when editing began, captured by dg_items_CellBeginEdit.
        /// CellEndEdit compares it with the resolved name to decide whether to reload the row, then
        /// resets it to empty.
        /// </summary>
        string current_item = "";
        /// <summary>
        /// Hidden by DateTimePickerClose and by dg_items_CellLeave.
        /// </summary>
        private DateTimePicker dateTimePickercell = new DateTimePicker();


        /// <summary>
        /// Public wrappers over the backing fields. The constructor sets all of them, and
        /// pictureBox3_Click writes list before closing so the caller can read the edited lines.
        /// </summary>
        public List<Bill_detail_class> list { get => _list; set => _list = value; }
        public double bill_discount { get => _bill_discount; set => _bill_discount = value; }
        public double bill_extra { get => _bill_extra; set => _bill_extra = value; }
        public double pen_discount { get => _pen_discount; set => _pen_discount = value; }
        public double pen_extra { get => _pen_extra; set => _pen_extra = value; }
        public double sum_pen { get => _sum_pen; set => _sum_pen = value; }
        public int id { get => _id; set => _id = value; }
        public double curr_value_to { get => _curr_value_to; set => _curr_value_to = value; }
        public string res_con { get => _res_con; set => _res_con = value; }
        public int f_bill_type { get => _f_bill_type; set => _f_bill_type = value; }
        public int index_price { get => _index_price; set => _index_price = value; }
        public int client_id { get => _client_id; set => _client_id = value; }
        public int id_branch { get => _id_branch; set => _id_branch = value; }
        public int curr_id_to { get => _curr_id_to; set => _curr_id_to = value; }
        public string parent_name { get => _parent_name; set => _parent_name = value; }
        public string branch { get => _branch; set => _branch = value; }
        public string store { get => _store; set => _store = value; }

        /// <summary>
        /// Only stores the arguments and builds the database object and controls; the list
        /// reference is kept as given. Grid filling is deferred to frm_buy_expand_Shown, so the
        /// grid is empty until the form is first shown.
        /// </summary>
        public frm_monakala_expand(string parent_name, string branch, string store, List<Bill_detail_class> list,
         double bill_discount, double bill_extra, int id, double curr_value_to
          , string res_con, int f_bill_type, int index_price, int client_id, int id_branch, int curr_id_to)
        {
            this.branch = branch;
            this.store = store;
            this.parent_name = parent_name;
            this.list = list;
            this.bill_discount = bill_discount;
            this.bill_extra = bill_extra;
            this.id = id;
            this.curr_value_to = curr_value_to;
            this.res_con = res_con;
            this.f_bill_type = f_bill_type;
            this.index_price = index_price;
            this.client_id = client_id;
            this.id_branch = id_branch;
            this.curr_id_to = curr_id_to;

            // Created before InitializeComponent. Event handlers wired in the Designer that reach
            // the database can therefore find db set once the form starts raising events.
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Reads the saved visibility of each grid column for the current bill type and applies it
        /// to both the column and its checkbox in panel3. It runs on Shown and again each time the
        /// settings panel is toggled.
        /// </summary>
        private void col_visible()
        {
            // One row per stored column setting, filtered by f_bill_type; an empty result leaves
            // the Designer defaults in place.
            DataTable dt = db.pSelect("select * from tbl_col_tools where f_bill_type=" + f_bill_type);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string col_name = dt.Rows[i]["col_name"].ToString();
                bool value = Convert.ToBoolean(dt.Rows[i]["is_visible"]);
                // The stored col_name is used directly as the grid column name, so table values
                // must match the Designer column names such as cl_discount.
                dg_items.Columns[col_name].Visible = value;
                // Setting Checked raises CheckedChanged only when the value actually changes. That
                // handler sets the column's visibility again and writes the same value back
                // through Col_tools_class.update.
                switch (col_name)
                {
                    case "cl_discount_percent":
                        check_discount_p.Checked = value;
                        break;
                    case "cl_discount":
                        check_discount.Checked = value;
                        break;
                    case "cl_extra_percent":
                        check_extra_p.Checked = value;
                        break;
                    case "cl_extra":
                        check_extra.Checked = value;
                        break;
                    case "cl_safi":
                        check_safi.Checked = value;
                        break;
                    case "cl_safi_price":
                        check_safi_price.Checked = value;
                        break;
                    case "cl_prize":
                        check_prize.Checked = value;
                        break;
                    // Columns without a checkbox in panel3, such as cl_price, only have their
                    // visibility changed.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Closing the window replaces list with what the grid now holds. The caller reads the
        /// result through the list property after the form closes. A line that can't be read was
        /// shown by fill_list, and the window stays open so that it can be put right.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // fill_list returns null after it has already shown a message for the first bad row.
            List<Bill_detail_class> lines = fill_list();
            // On a bad row the form stays open and list keeps its previous contents, so the caller
            // never sees a partial list.
            if (lines == null) return;
            // Only a fully parsed grid replaces the caller-visible list, and only then does the
            // form close.
            list = lines;
            this.Close();
        }

        /// <summary>
        /// Builds the returned line list from the grid. Each row is parsed in its own try. A row
        /// with no item name, such as the trailing empty row, is dropped; a row with an item and an
        /// unparsable mandatory cell stops the list: its number is shown and null is returned.
        /// Discount and extra pairs default to 0 when either cell fails to parse. The prize
        /// defaults to 0 when its cell fails to parse.
        /// </summary>
        private List<Bill_detail_class> fill_list()
        {
            // Lookup helpers that turn the displayed item name and unit name back into ids and a
            // unit rate for each row.
            Items_class items_c = new Items_class();
            items_c.db = db;
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            var list = new List<Bill_detail_class>();
            // Walks every grid row, including the trailing blank row that fill_dg and insertRow
            // keep at the end; that row fails parsing and is dropped by the empty-name check in
            // the catch.
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    // The item id is looked up from the displayed name, not from the hidden cl_id
                    // cell. Rows whose names were edited therefore resolve to the newly chosen
                    // item.
                    int item_id = items_c.getItemtId(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value));
                    int unit_id = unit_c.get_unit_id(Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value), item_id);
                    // Uses Value.ToString() directly, so a null unit cell throws here and the row
                    // goes to the outer catch.
                    double rate = unit_c.get_unit_Rate(dg_items.Rows[i].Cells["cl_item_unit"].Value.ToString(), item_id);
                    double f_count = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_count"].Value));
                    double f_w_safi = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_safi"].Value));
                    double f_w_ka = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_ka"].Value));
                    double f_w_discount = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_discount"].Value));
                    double f_price = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_price"].Value));
                    double f_total = Convert.ToDouble(Convert.ToString(dg_items.Rows[i].Cells["cl_total"].Value));
                    double f_discount_percent = 0;
                    double f_discount = 0;
                    // The discount percent and amount share one try. If the percent parses and the
                    // amount fails, the percent keeps its parsed value while the amount stays 0.
                    try
                    {
                        f_discount_percent = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_discount_percent"].Value));
                        f_discount = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_discount"].Value));
                    }
                    catch (Exception ex) { }
                    double f_extra_percent = 0;
                    double f_extra = 0;
                    try
                    {
                        f_extra_percent = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_extra_percent"].Value));
                        f_extra = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_extra"].Value));
                    }
                    catch (Exception ex) { }

                    // cl_safi and cl_safi_price are mandatory. A failure here sends the row to the
                    // outer catch even though the discount, extra and prize cells are optional.
                    double f_safi = Convert.ToDouble(Convert.ToString(dg_items.Rows[i].Cells["cl_safi"].Value));
                    double f_safi_price = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_safi_price"].Value));

                    double f_prize = 0;
                    try
                    {
                        f_prize = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_prize"].Value));
                    }
                    catch (Exception ex) { }
                    // The arguments follow the Bill_detail_class constructor order: ids and rate,
                    // then count, gross and net weight, price, total, weight discount, discount
                    // pair, extra pair, net, net price and prize.
                    list.Add(new Bill_detail_class(item_id, unit_id, rate,
                        f_count, f_w_ka, f_w_safi, f_price, f_total, f_w_discount,
                       f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize, 0, 0, 0));
                }
                catch (Exception ex)
                {
                    // A row with no item name is treated as blank and skipped. Only a named row
                    // with a bad mandatory cell stops the whole read.
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value)))
                        continue;
                    // The one-based row number (i + 1) is appended to the exception text, so it
                    // matches the cl_n number shown in the grid.
                    message m = new message(ex.Message + " في السطر رقم : " + (i + 1).ToString());
                    m.ShowDialog();
                    return null;
                }
            }
            // An empty grid, or one holding only blank rows, yields an empty list rather than
            // null.
            return list;
        }

        /// <summary>
        /// CommitEdit first pushes any value still in an editing control into its cell before rows
        /// are removed. The IsNewRow test would keep the grid's own add-row, which this grid
        /// disables through AllowUserToAddRows.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            DataGridViewDataErrorContexts dgvdec = new DataGridViewDataErrorContexts();
            dg.CommitEdit(dgvdec);
            foreach (DataGridViewRow dr in dg.Rows)
            {
                if (!dr.IsNewRow)
                    dg.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// Rebuilds the grid from a Bill_detail_class list, one row per entry in list order, then
        /// appends one blank row for typing a new item.
        /// </summary>
        private void fill_dg(List<Bill_detail_class> list)
        {
            // The grid is cleared first, so row index i matches list index i in the loop below.
            clearDataGridView(dg_items);
            Items_class items_c = new Items_class();
            items_c.db = db;
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            for (int i = 0; i < list.Count; i++)
            {
                dg_items.Rows.Add();
                // get_item returns a display string. When it contains '-', the part before the
                // first dash becomes the symbol and the second part becomes the name; any further
                // dash-separated pieces are dropped.
                string item = items_c.get_item(list[i].f_item_id);
                string symbol = "";
                if (item.Contains('-'))
                {
                    string[] arr = item.Split('-');
                    item = arr[1];
                    symbol = arr[0] + "";

                }
                // The hidden cl_id column keeps the item id, while the visible name and symbol
                // columns show the split parts.
                dg_items.Rows[i].Cells["cl_id"].Value = list[i].f_item_id;
                dg_items.Rows[i].Cells["cl_item_name"].Value = item;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = symbol;
                // The unit is shown by name. fill_list later turns that name back into an id
                // together with the item id.
                string unit = unit_c.get_unit_name(list[i].f_item_unit_id);
                dg_items.Rows[i].Cells["cl_item_unit"].Value = unit;
                dg_items.Rows[i].Cells["cl_w_safi"].Value = list[i].f_w_safi;
                dg_items.Rows[i].Cells["cl_w_ka"].Value = list[i].f_w_ka;
                dg_items.Rows[i].Cells["cl_count"].Value = list[i].f_count;
                dg_items.Rows[i].Cells["cl_w_discount"].Value = list[i].f_w_discount;
                dg_items.Rows[i].Cells["cl_price"].Value = list[i].f_item_price;

                dg_items.Rows[i].Cells["cl_total"].Value = list[i].f_total;
                dg_items.Rows[i].Cells["cl_discount_percent"].Value = list[i].f_discount_percent;
                dg_items.Rows[i].Cells["cl_discount"].Value = list[i].f_discount;
                dg_items.Rows[i].Cells["cl_extra_percent"].Value = list[i].f_extra_percent;
                dg_items.Rows[i].Cells["cl_extra"].Value = list[i].f_extra;

                dg_items.Rows[i].Cells["cl_safi"].Value = list[i].f_safi;
                dg_items.Rows[i].Cells["cl_safi_price"].Value = list[i].f_safi_price;
                dg_items.Rows[i].Cells["cl_prize"].Value = list[i].f_prize;
            }
            // The trailing blank row is where a new item name is typed; frm_buy_expand_Shown also
            // relies on row 0 existing when the list is empty.
            dg_items.Rows.Add();

        }

        /// <summary>
        /// Adds a fresh blank row only when the last row already has an item name, so repeated
        /// calls never stack blank rows. It then renumbers cl_n.
        /// </summary>
        private void insertRow()
        {
            // Null, DBNull, empty and whitespace-only names all count as blank, and the method
            // then does nothing.
            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == null ||
                dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value
                    || String.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString()))
            {

            }
            else
            {
                dg_items.Rows.Add();
                // Renumbers every row so the new row gets the next cl_n value.
                numeric_rows();
            }
        }

        /// <summary>
        /// Clears the placeholder text when the box gains focus, so typing starts in an empty box,
        /// and blanks the match-count label.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();

                lbl_match_num.Button_Text = "";

            }

        }

        /// <summary>
        /// Restores the placeholder when focus leaves an empty box and hides the erase, next and
        /// previous buttons that KeyUp had shown.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }

        }

        /// <summary>
        /// Resets the name column (index 2) selection colours of every row to the grid defaults
        /// from the Designer, undoing the yellow and green highlight that select_match puts on the
        /// cell style.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                row.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                row.Cells[2].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Counts rows whose item name starts with the search text and records their indexes in a
        /// new index_match_list.
        /// </summary>
        private int num_match()
        {
            int count = 0;
            index_match_list = new List<int>();
            try
            {

                //fist clear selection all 
                dg_items.ClearSelection();

                //second select rows done contain text only
                foreach (DataGridViewRow row in dg_items.Rows)
                {
                    // The comparison ignores case and uses the invariant culture: for example, the
                    // text "ab" matches "Abc" but not "cab". A row whose name cell is null throws
                    // here, and the catch ends the scan with the count reached so far.
                    if (row.Cells[2].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
                        count++;
                    }
                }

            }
            catch (Exception ex)
            {

            }

            return count;
        }

        /// <summary>
        /// Moves to the next or previous match of the search text, wrapping around, and scrolls to
        /// and highlights it. It does nothing while the box is empty or shows the placeholder.
        /// </summary>
        private void select_match(bool is_next)
        {
            if (String.IsNullOrEmpty(txt_search.Text)) return;
            if (txt_search.Text.Equals("بحث عن مادة")) return;
            // Recounting on every step keeps the match list in line with grid edits made since the
            // last search.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;

            try
            {

                //first clear selection 
                dg_items.ClearSelection();

                //second loop over result
                if (is_next)
                    i++;
                else
                    i--;
                // Wrap example with 3 matches: from i = 2, Next makes i 3, which is reset to 0;
                // from i = 0, Previous makes i -1, which becomes 2.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;




                // With no matches the list is empty and i becomes 0. The index then throws, the
                // catch swallows it, and nothing is selected.
                int rowIndex = index_match_list[i];
                // Scrolls the matched row to the top of the visible area before selecting its name
                // cell.
                dg_items.FirstDisplayedScrollingRowIndex = rowIndex;
                dg_items.Rows[rowIndex].Cells[2].Selected = true;
                // The highlight colours are stored on the cell's own style, so they stay until
                // clear_selection resets them.
                dg_items.Rows[rowIndex].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[rowIndex].Cells[2].Style.SelectionForeColor = Color.Green;



            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter is searched by KeyDown alone. The buttons shown follow whether the box has text.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after each key release: an emptied box clears highlights and the count and
            // hides the navigation buttons, while any text shows them.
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

        /// <summary>
        /// Checks every checkbox in panel3. Each one whose state changes raises its CheckedChanged
        /// handler, which shows its column and saves the setting.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            foreach (CheckBox cb in panel3.Controls.OfType<CheckBox>())
            {
                cb.Checked = true;
            }
            
        }

        /// <summary>
        /// Unchecks every checkbox in panel3, which hides the matching columns and saves each
        /// change through the per-checkbox handlers.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox cb in panel3.Controls.OfType<CheckBox>())
            {
                cb.Checked = false;
            }
           
        }


        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the discount-percent column to match the checkbox and saves the choice
        /// per bill type through Col_tools_class.update. The six handlers below follow the same
        /// pattern for their own columns.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {

            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;
            else
                dg_items.Columns["cl_discount_percent"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_discount_p.Checked, "cl_discount_percent", f_bill_type);
        }

        /// <summary>
        /// Same pattern for the discount amount column.
        /// </summary>
        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {

            if (check_discount.Checked)
                dg_items.Columns["cl_discount"].Visible = true;
            else
                dg_items.Columns["cl_discount"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_discount.Checked, "cl_discount", f_bill_type);
        }

        /// <summary>
        /// Same pattern for the extra-percent column.
        /// </summary>
        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {

            if (check_extra_p.Checked)
                dg_items.Columns["cl_extra_percent"].Visible = true;
            else
                dg_items.Columns["cl_extra_percent"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_extra_p.Checked, "cl_extra_percent", f_bill_type);
        }
        /// <summary>
        /// Same pattern for the extra amount column.
        /// </summary>
        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {

            if (check_extra.Checked)
                dg_items.Columns["cl_extra"].Visible = true;
            else
                dg_items.Columns["cl_extra"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_extra.Checked, "cl_extra", f_bill_type);
        }
        /// <summary>
        /// Same pattern for the net amount column.
        /// </summary>
        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {

            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_safi.Checked, "cl_safi", f_bill_type);
        }
        /// <summary>
        /// Same pattern for the net unit price column.
        /// </summary>
        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {

            if (check_safi_price.Checked)
                dg_items.Columns["cl_safi_price"].Visible = true;
            else
                dg_items.Columns["cl_safi_price"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_safi_price.Checked, "cl_safi_price", f_bill_type);
        }
        /// <summary>
        /// Same pattern for the prize column.
        /// </summary>
        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {

            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_prize.Checked, "cl_prize", f_bill_type);
        }

        private void check_expire_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void check_serial_CheckedChanged(object sender, EventArgs e)
        {
           
        }
        private void check_raf_CheckedChanged(object sender, EventArgs e)
        {
            
        }
        private void check_w_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void check_degree_CheckedChanged(object sender, EventArgs e)
        {
            
        }
        private void check_tarkeeb_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void check_style_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the column-settings panel without changing any column.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Runs once when the form first appears; the order of the steps below matters.
        /// </summary>
        private void frm_buy_expand_Shown(object sender, EventArgs e)
        {
            dg_items.Focus();
            // Column visibility is applied before the rows are filled, so hidden columns never
            // show briefly with data.
            col_visible();
            // Fills the grid from the list received in the constructor.
            fill_dg(list);

            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_min, "ملئ الشاشة");
            tool_tip_set.SetToolTip(pic_set, "إخفاء وإظهار الحقول");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
            // Puts the caret on the first row's name cell. Row 0 always exists because fill_dg
            // ends by adding a blank row.
            dg_items.CurrentCell = dg_items[2, 0];
            // Numbers the rows in cl_n, including the trailing blank row.
            numeric_rows();
            // A bill id of 0 or more allows editing; a negative id turns the grid into a read-only
            // view.
            if (id >= 0)
                dg_items.ReadOnly = false;
            else 
                dg_items.ReadOnly = true;
            // Runs after the grid-wide ReadOnly flag is set and makes specific columns read-only
            // on top of it.
            setprevRows();
        }

        /// <summary>
        /// Locks the computed columns (net, net price, unit, row number, symbol) and then locks
        /// price, discount, extra and prize columns for users who lack the matching permission.
        /// </summary>
        private void setprevRows()
        {
            Users_class u = new Users_class();
            u.db = db;
            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_safi_price"].ReadOnly = true;
            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;
            // The permission name is parent_name, then the bill type number, then a suffix; for
            // bill type 3 it reads parent_name followed by "3_price". One check locks both
            // cl_price and cl_total.
            if (!u.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_price"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_total"].ReadOnly = true;
            }

            // The "_pen_discount" permission controls both the discount percent and discount
            // amount columns.
            if (!u.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount_percent"].ReadOnly = true;
            }
            if (!u.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount"].ReadOnly = true;
            }

            // The "_pen_extra" permission controls the extra-percent column.
            if (!u.is_active(parent_name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra_percent"].ReadOnly = true;
            }
            if (!u.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra"].ReadOnly = true;
            }
            if (!u.is_active(this.Name + f_bill_type + "_prize", frm_login.user_id))
            {
                dg_items.Columns["cl_prize"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Writes 1, 2, 3 and so on into cl_n, following the current row order. It is called after
        /// adding rows so the numbers stay consecutive.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    dg_items.Rows[i].Cells["cl_n"].Value = i + 1;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Toggles the column-settings panel. When opening it, the panel is placed to the left of
        /// pic_set.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {

            if (panel3.Visible == true)
                panel3.Visible = false;
            else
            {
                panel3.Visible = true;
                // The panel's right edge meets pic_set's left edge and its top sits at pic_set's
                // vertical middle. With pic_set at left 1260, top 4 and height 50, a 274-wide
                // panel gets left 986 and top 29.
                panel3.Left = pic_set.Left - panel3.Width;
                panel3.Top = pic_set.Top + pic_set.Height/2;
            }
            // Re-reads the stored column settings each time the panel is toggled, so the
            // checkboxes reflect the table.
            col_visible();

        }

        /// <summary>
        /// Clears the search box and keeps focus in it, hides the match count and removes the
        /// highlight from every name cell.
        /// </summary>
        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }
        private void shadi_Simple_Group2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frm_buy_expand_Activated(object sender, EventArgs e)
        {

        }

        private void dg_items_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps a column name to its position in the Designer's column order (cl_id is 0, cl_n is
        /// 1, cl_item_name is 2 and so on). cl_id, cl_n and unknown names give -1.
        /// </summary>
        private int getRealColIndex(string name)
        {
            switch (name)
            {
                case "cl_item_name": return 2;
                case "cl_item_symbol": return 3;
                case "cl_item_unit": return 4;
                case "cl_count": return 5;
                case "cl_w_ka": return 6;
                case "cl_w_safi": return 7;
                case "cl_price": return 8;
                case "cl_total": return 9;
                case "cl_w_discount": return 10;
                case "cl_discount_percent": return 11;
                case "cl_discount": return 12;
                case "cl_extra_percent": return 13;
                case "cl_extra": return 14;
                case "cl_safi": return 15;
                case "cl_safi_price": return 16;
                case "cl_prize": return 17;
                default: return -1;
            }

        }
      
        /// <summary>
        /// Sums the discount, extra and total cells over all rows into pen_discount, pen_extra and
        /// sum_pen. Fill_safi_price calls it first, and it also runs after row deletions.
        /// </summary>
        private void calculate()
        {
            double sum_discount = 0.0;
            double sum_extra = 0.0;
            double sum_safi = 0.0;


            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    try
                    {
                        sum_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        sum_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception ex) { }
                    try
                    {
                        sum_safi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception ex)
                    { }
                }
                catch (Exception t)
                { }
            }

            // The properties are overwritten, not added to, so each call reflects the grid as it
            // stands.
            pen_discount = sum_discount;
            pen_extra = sum_extra;
            sum_pen = sum_safi;

        }

        /// <summary>
        /// Recomputes cl_safi_price for row i: the row's net amount per unit of net weight plus
        /// prize, adjusted by the bill-level discount and extra in proportion to the row's share of
        /// the bill.
        /// </summary>
        private void Fill_safi_price(int i)
        {
            calculate();
            try
            {
                double safi = 0;
                try
                {
                    // A missing or non-numeric net weight counts as 0, which leads to a net price
                    // of 0 below.
                    safi = double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                }
                catch (Exception ex) { }
                double prize = 0.0;
                try
                {
                    prize =
                    double.Parse(dg_items.Rows[i].Cells["cl_prize"].Value.ToString());
                }
                catch (Exception ex) { }
                // Prize units are added to the net weight, so free units lower the net unit price.
                double safi_w = safi + prize;
                // If cl_safi can't be parsed, the outer catch skips the write and the old
                // cl_safi_price stays in place.
                double safi_w_total = double.Parse(dg_items.Rows[i].Cells["cl_safi"].Value.ToString());
                // The bill base for spreading the bill-level amounts is the sum of totals, less
                // line discounts, plus line extras.
                double s_pen = (sum_pen - pen_discount + pen_extra);
                double safi_p;
                // Example: a cl_safi of 75.24 over a weight of 39.6 gives 1.9 per unit. With a
                // base of 100, a bill discount of 10 and no extra, the result is 1.9 - 0.19 =
                // 1.71. A zero base or zero weight gives 0.
                if (s_pen != 0 && safi_w != 0)
                    safi_p = safi_w_total / safi_w - safi_w_total / safi_w * bill_discount / s_pen + safi_w_total / safi_w * bill_extra / s_pen;
                else
                    safi_p = 0;
                // Rounded to three decimals, like the other money cells the handlers write.
                dg_items.Rows[i].Cells["cl_safi_price"].Value = Math.Round(safi_p, 3);


            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Finds the first visible column after the named one and returns its position. With
        /// cl_price (8) as input and cl_total visible, it returns 9. It returns -1 when no visible
        /// column follows.
        /// </summary>
        private int getnextcol(string name)
        {
            int index = getRealColIndex(name);
            // The loop index is itself a column position, so it starts one past the named column's
            // position.
            for (int i = index+1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible)
                {
                   return getRealColIndex(dg_items.Columns[i].Name);
                }
            }


            return -1;
        }

        /// <summary>
        /// Recalculates dependent cells of the edited row according to which column was edited (by
        /// position, as in getRealColIndex), then moves the caret on and reprices the row's net
        /// unit cost.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            int col = e.ColumnIndex;
            int iRow = e.RowIndex;
            Items_class items_c = new Items_class();
            items_c.db = db;
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            // Names of the default-unit markers used in the unit queries below; only the first two
            // entries are used in those queries.
            var list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
            Bill_class bills = new Bill_class();
            bills.db = db;

            try
            {

                // Name column: resolves the typed text to an item and, for a newly chosen item,
                // loads unit, symbol, price and discount.
                if (col == 2)
                {
                    string unit_name = "";
                    // get_items may also report a unit through unit_name, which then takes
                    // priority over the default-unit lookup.
                    string items = items_c.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);

                    // When nothing is resolved, the typed text is erased and the rest of the
                    // handler, including navigation and Fill_safi_price, is skipped.
                    if (String.IsNullOrEmpty(items))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    // A result without '-' leaves the typed text as it is and goes straight to
                    // insertRow.
                    if (items.Contains('-'))
                    {

                        string[] arr = items.Split('-');
                        string symbol = arr[0];
                        string item = arr[1];
                        int item_id = 0;
                        try
                        {
                            item_id = items_c.getItemtId(item);
                        }
                        catch (Exception ex) { }
                       
                        string unit = "";
                        // Without a unit from the search, the item's unit marked with one of the
                        // first two default markers is used.
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception ex)
                            {
                                // If the first query returns no rows, Rows[0] throws and the unit
                                // whose rate is 1 is used instead.
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else unit = unit_name;

                        double rate = unit_c.get_unit_Rate(unit, item_id);


                        string price_filed = "";

                        try
                        {
                            // Maps index_price to the stored price field name that get_discount
                            // reads.
                            switch (index_price)
                            {
                                //السعر الافرادي

                                case 0:  //متوسط الشراء
                                    price_filed = "f_avg_price";
                                    break;

                                case 1: //سعر المبيع
                                    price_filed = "f_sell_price";
                                    break;

                                case 2: // سعر الشراء
                                    price_filed = "f_buy_price";
                                    break;

                                case 3:  // سعر نصف الجملة
                                    price_filed = "f_ngmla_price";
                                    break;

                                case 4:  // سعر الجملة
                                    price_filed = "f_gmla_price";
                                    break;

                                case 5:  // سعر التصدير    
                                    price_filed = "f_export_price";
                                    break;

                                case 6: // سعر الموزع
                                    price_filed = "f_moaz_price";
                                    break;

                                case 7: // آخر سعر شراء
                                    price_filed = "f_last_price_buy";
                                    break;

                                case 8: // آخر سعر شراء صافي
                                    price_filed = "f_last_price_buy_safi";
                                    break;

                                case 9: // أعلى سعر شراء
                                    price_filed = "f_max_price_buy";
                                    break;

                                case 10: // أقل سعر شراء
                                    price_filed = "f_min_price_buy";
                                    break;

                                case 11: // آخر سعر مبيع
                                    price_filed = "f_last_price_sell";
                                    break;

                                case 12: // آخر سعر مبيع صافي
                                    price_filed = "f_last_price_sell_safi";
                                    break;

                                case 13: // أعلى سعر مبيع
                                    price_filed = "f_max_price_sell";
                                    break;

                                case 14: // أقل سعر مبيع
                                    price_filed = "f_min_price_sell";
                                    break;
                            }
                        }
                        catch (Exception ex) { }

                        double ras = 0;
                        bool is_ras_active = false;
                        bool raswork_b_alotahm = false;
                        // The two settings come from the first row of tbl_customize_range; a
                        // missing row or value leaves them false.
                        try
                        {
                            is_ras_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex) { }
                        try
                        {
                            raswork_b_alotahm = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex)
                        { }
                        // The value from get_ras is fetched only when that setting is active;
                        // otherwise 0 is passed to get_discount.
                        if (is_ras_active)
                        {
                            ras = bills.get_ras(raswork_b_alotahm, client_id, id_branch, curr_id_to, curr_value_to);
                        }

                        // The unit id, together with the item and client, is what get_discount
                        // uses to fill price and discount_p.
                        int unit_id = unit_c.get_unit_id(unit, item_id);
                        double price = 0.0, discount_p = 0.0;

                        // Re-confirming the same item that was in the cell when editing began
                        // keeps the row's existing count, weights and amounts.
                        if (!item.Equals(Convert.ToString(current_item)))
                        {
                            // price and discount_p come back through ref; they stay 0 when
                            // get_discount sets nothing.
                            bills.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id,
                               curr_value_to, is_ras_active, price_filed, ref price, ref discount_p);

                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            // A newly chosen item starts with a count and weights of 1 and no
                            // weight discount, so its total equals the unit price. Its net amount
                            // is price less the looked-up discount percent.
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                            dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount_p;
                            // Example: a price of 20 with a 5% discount gives a discount of 1 and
                            // a net amount of 19.
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(price * discount_p / 100, 3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value =
                                Math.Round(price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                            if (dg_items.Columns.Contains("cl_raf"))
                            {
                                DataTable t = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                                string raf = t.Rows[0]["f_item_raf"].ToString();
                                string w = t.Rows[0]["f_item_weight"].ToString();
                                string degree = t.Rows[0]["f_item_degree"].ToString();
                                string tarkeeb = t.Rows[0]["f_item_tarkeeb"].ToString();
                                string style = t.Rows[0]["f_item_style"].ToString();
                                dg_items.CurrentRow.Cells["cl_raf"].Value = raf;
                                dg_items.CurrentRow.Cells["cl_item_weight"].Value = w;
                                dg_items.CurrentRow.Cells["cl_item_degree"].Value = degree;
                                dg_items.CurrentRow.Cells["cl_item_tarkeeb"].Value = tarkeeb;
                                dg_items.CurrentRow.Cells["cl_item_style"].Value = style;
                            }


                            double new_rate = unit_c.get_unit_Rate(unit, item_id);
                            dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                        }

                        // The cell keeps only the item name, not the symbol-name string that
                        // get_items returned.
                        dg_items.CurrentCell.Value = item;
                        // Cleared so the next edit of another row's name is compared against that
                        // row's own starting value.
                        current_item = "";
                    }
                    // Adds a new blank row once this row has a name, so typing can continue below.
                    insertRow();

                }
                else if (col == 5)
                {
                    // Count column (5): reapplies the gross-to-net weight rule, then recomputes
                    // prize, total, discount, extra and net amount.
                    int item_id = 0;
                    try
                    {
                        item_id = items_c.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    // A missing item resolves to id 0 and is passed to the rate lookup as it is.
                    double rate = unit_c.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);
                    // The prize is recalculated from the row's net weight and the unit rate once
                    // the weight has been recomputed below.

                    double price = 0;
                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double dis = 0;
                    try
                    {
                        dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double ext = 0;
                    try
                    {
                        ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double count = 0;
                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    try
                    {
                        dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    try
                    {
                        ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }

                    // Example: a count of 2 and a gross weight of 44 give 44 - 4 = 40. A 1% weight
                    // discount then removes 0.4, leaving 39.6 as the net weight.
                    double q1 = count * 2;
                    double qs_wka = w_ka - q1;
                    // The reduced weight never goes below 0. For example, a count of 10 with a
                    // gross weight of 15 gives 0.
                    if (qs_wka < 0) qs_wka = 0;
                    double w_d = 0;
                    try
                    {
                        w_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());

                    }
                    catch (Exception ex) { }

                    double w_d_value = qs_wka * w_d / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(qs_wka - w_d_value, 3);
                    // The prize is recomputed by Bill_class.calculate_prize from the new net
                    // weight, the item and the unit rate.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = bills.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate);
                    // The line total here multiplies the price by the net weight after the weight
                    // discount (39.6 in the example), as in cl_w_safi. With a price of 2, the
                    // total is 79.2.
                    dg_items.CurrentRow.Cells["cl_total"].Value
                        = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (qs_wka - w_d_value), 3);

                    // Discount and extra are percentages of the new total. cl_safi is total +
                    // extra - discount, each rounded to three decimals. Example: the total of 79.2
                    // with 5% discount and 0% extra gives 3.96 and 75.24.
                    dg_items.CurrentRow.Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * dis / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * ext / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) +
                        double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) -
                        double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }
                else if (col == 6)
                {
                    // Gross-weight column (6): the same recalculation as for the count column.
                    int item_id = 0;
                    try
                    {
                        item_id = items_c.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    double rate =
                        unit_c.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);

                    double price = 0;
                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double dis = 0;
                    try
                    {
                        dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double ext = 0;
                    try
                    {
                        ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double count = 0;
                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ex) { }


                    try
                    {
                        dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    try
                    {
                        ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }

                    double q1 = count * 2;
                    double qs_wka = w_ka - q1;
                    if (qs_wka < 0) qs_wka = 0;
                    double w_d = 0;
                    try
                    {
                        w_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());

                    }
                    catch (Exception ex) { }

                    // The net weight is the reduced weight less its percentage weight discount.
                    // The total again uses the net weight times the price.
                    double w_d_value = qs_wka * w_d / 100;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(qs_wka - w_d_value, 3);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = bills.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate);
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (qs_wka - w_d_value), 3);

                    dg_items.CurrentRow.Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * dis / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * ext / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) +
                        double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) -
                        double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }
                else if (col == 8)
                {
                    // Price column (8): the net weight is not recomputed; the total is the new
                    // price times the current net weight.
                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double dis = 0;
                    try
                    {
                        dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double ext = 0;
                    try
                    {
                        ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    double prize = 0;
                    try
                    {
                        prize =
                        double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception ex) { }

                    // Example: a price of 2.5 times a net weight of 39.6 gives a total of 99.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w, 3);

                    dg_items.CurrentRow.Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * dis / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * ext / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) +
                        double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) -
                        double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                else if (col == 9)
                {
                    // Total column (9): the entered total is kept, and either the price or the net
                    // weight is derived from it according to the bill type setting.
                    double dis = 0;
                    try
                    {
                        dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double ext = 0;
                    try
                    {
                        ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double prize = 0;
                    try
                    {
                        prize =
                        double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double pri = 0;
                    try
                    {
                        pri =
                        double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // tbl_bills_set decides, per bill type, whether the price follows a changed
                    // total. A missing row throws, and the outer catch skips the rest of this
                    // branch.
                    bool auto = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    if (auto)
                    {
                        // With a net weight of 40, a total of 100 gives a price of 2.5. A zero
                        // weight sets the price to 0.
                        if (w != 0.0)
                            dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / w, 3);
                        else
                            dg_items.CurrentRow.Cells["cl_price"].Value = 0;

                    }
                    else
                    {
                        // Otherwise the weight is derived: a total of 100 at a price of 2.5 gives
                        // 40, and a zero price sets the weight to 0.
                        if (pri != 0.0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / pri, 3);
                        else
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;
                    }
                    // Discount and extra are taken from the entered total in the current cell, not
                    // from a recomputed one.
                    dg_items.CurrentRow.Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * dis / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * ext / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) +
                        double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) -
                        double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                else if (col == 10)
                {
                    // Weight-discount column (10): rebuilds the net weight from count and gross
                    // weight, then the total and the percentage-based amounts.
                    double dis = 0;
                    try
                    {
                        dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double ext = 0;
                    try
                    {
                        ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    double w_d = 0;
                    try
                    {
                        w_d = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());

                    }
                    catch (Exception ex) { }
                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double count = 0;
                    try
                    {
                        count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // Editing the weight-discount percentage (col 10) reapplies the gross-to-net
                    // rule. w_d_value is computed from the difference after the floor at 0 is
                    // applied.
                    double q1 = count * 2;
                    double qs_wka = w_ka - q1;
                    if (qs_wka < 0) qs_wka = 0;
                    double w_d_value = qs_wka * w_d / 100;
                    // A zero weight discount stores the reduced weight directly; the else branch
                    // gives the same number when w_d is 0.
                    if (w_d == 0) dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(qs_wka, 3);
                    else
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(qs_wka - w_d_value, 3);
                    // The total is rounded to two decimals in this branch and to three elsewhere.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), 2);
                    dg_items.CurrentRow.Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * dis / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * ext / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) +
                        double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) -
                        double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                }
                // Discount-percent column (11): recomputes the discount amount from the current
                // total and the net from total + extra - discount.
                if (col == 11)
                {
                    double extr = 0;
                    try
                    {
                        extr =
                            double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // If the percent cell holds no number, Parse throws and the outer catch leaves
                    // the discount and net unchanged.
                    dg_items.CurrentRow.Cells["cl_discount"].Value =
                                        Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total +
                           extr -
                           double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                // Discount-amount column (12): derives the percent from the entered amount. For
                // example, a discount of 5 on a total of 200 gives 2.5%.
                if (col == 12)
                {
                    double extr = 0;
                    try
                    {
                        extr =
                            double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    // With a total of 0 the double division yields an infinite or NaN value, which
                    // is written to the cell instead of throwing.
                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value =
                                      Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / total, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total +
                           extr -
                           double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                // Extra-percent column (13): the extra amount follows the percent, and the net is
                // total + extra - the current discount.
                if (col == 13)
                {
                    double disc = 0;
                    try
                    {
                        disc =
                            double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    dg_items.CurrentRow.Cells["cl_extra"].Value =
                                        Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total +
                           double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) -
                          disc, 3);
                }
                // Extra-amount column (14): derives the percent from the amount. For example, an
                // extra of 10 on a total of 200 gives 5%.
                if (col == 14)
                {
                    double disc = 0;
                    try
                    {
                        disc =
                            double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value =
                                      Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / total, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(total +
                           double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())-
                          disc, 3);
                }
                if (col == 17)
                {

                    double w = 0;
                    try
                    {
                        w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ex) { }
                    double prize = 0.0;
                    try
                    {
                        prize =
                        double.Parse(dg_items.CurrentCell.Value.ToString());
                    }
                    catch (Exception ex) { }
                }
            }
            catch (Exception ex)
            { }


            // Moves the caret one column to the right on the same row after any edit.
            try
            {
                // Changing CurrentCell inside CellEndEdit can raise InvalidOperationException in
                // WinForms; that case is swallowed below.
                dg_items.CurrentCell = dg_items[col + 1, e.RowIndex];

                // On any row but the last, an edit outside the name column queues an Up arrow key
                // press.
                if (!(dg_items.Rows.Count - 1 == iRow))
                {
                    if (col != 2)
                    {
                        SendKeys.Send("{UP}");
                    }
                }
            }
            catch (System.InvalidOperationException ex) { }
            catch (Exception ex)
            {
                // Other failures, such as stepping past the last column, also queue an Up arrow
                // key press.
                SendKeys.Send("{UP}");
            }

            // Recomputes the net unit price of the edited row only after all the cell updates
            // above are done, because Fill_safi_price reads cl_safi, cl_w_safi and cl_prize as
            // they now stand. The value is written before the handler returns.
            Fill_safi_price(iRow);


        }

        /// <summary>
        /// Builds one MySerial entry per distinct cl_serial value in the grid. Each entry carries
        /// countinBill's sum over all rows except iRow.
        /// </summary>
        public List<MySerial> getserialBill(int iRow)
        {
            List<MySerial> ms = new List<MySerial>();
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    string serial = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    // The count is computed for every row, including duplicates, but only the
                    // first occurrence of a serial is added.
                    double count = countinBill(serial, iRow);

                    // Checks for duplicates with is_in_list, a linear search.
                    bool b = is_in_list(ms, serial);
                    if (!b)
                        ms.Add(new MySerial(serial, count));



                }
                catch (Exception ex) { }
            }
            return ms;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive string equality on the serial field.
        /// </summary>
        public bool is_in_list(List<MySerial> result, string serial)
        {
            for (int i = 0; i < result.Count; i++)
            {
                if (serial == result[i].serial)
                {
                    return true;
                }
            }


            return false;
        }

        /// <summary>
        /// Adds up, over every row except iRow, the net weight times the unit rate of rows whose
        /// cl_serial equals serial.
        /// </summary>
        public double countinBill(string serial, int iRow)
        {
            Items_class items_c = new Items_class();
            items_c.db = db;
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            double count = 0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    // The excluded row lets the total leave out the line currently being edited.
                    if (iRow == i) continue;
                    string s = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    int item_id = items_c.getItemtId(dg_items.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unit = Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value);
                    double rate = unit_c.get_unit_Rate(unit, item_id);
                    // Example: two matching rows with net weights 3 and 2 and rates 1 and 12 give
                    // 3 + 24 = 27.
                    if (s == serial)
                        count += Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value) * rate;
                }
                catch (Exception ex) { }
            }
            return count;

        }

        /// <summary>
        /// Handles Enter in the grid: the name and unit columns are resolved and repriced, then the
        /// caret jumps to the next visible column or to the next row.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            Bill_class bills = new Bill_class();
            bills.db = db;
            var list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");

            // A read-only bill (negative id) ignores every key here.
            if (id < 0) return;

            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps the grid from applying its own Enter move, so
                // the navigation below decides where the caret goes.
                e.SuppressKeyPress = true;
                int iRow = dg_items.CurrentCell.RowIndex;
                Items_class items_c = new Items_class();
                items_c.db = db;
                Units_class unit_c = new Units_class();
                unit_c.db = db;
                // Name column: the same item resolution and default-unit choice as in CellEndEdit.
                if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                {
                    string unit_name = "";
                    string items = items_c.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                    if (String.IsNullOrEmpty(items))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    if (items.Contains('-'))
                    {

                        string[] arr = items.Split('-');
                        string symbol = arr[0];
                        string item = arr[1];
                        int item_id = 0;
                        try
                        {
                            item_id = items_c.getItemtId(item);
                        }
                        catch (Exception ex) { }

                        string unit = "";
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception ex)
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else unit = unit_name;

                        double rate = unit_c.get_unit_Rate(unit, item_id);


                        string price_filed = "";

                        try
                        {
                            switch (index_price)
                            {
                                //السعر الافرادي

                                case 0:  //متوسط الشراء
                                    price_filed = "f_avg_price";
                                    break;

                                case 1: //سعر المبيع
                                    price_filed = "f_sell_price";
                                    break;

                                case 2: // سعر الشراء
                                    price_filed = "f_buy_price";
                                    break;

                                case 3:  // سعر نصف الجملة
                                    price_filed = "f_ngmla_price";
                                    break;

                                case 4:  // سعر الجملة
                                    price_filed = "f_gmla_price";
                                    break;

                                case 5:  // سعر التصدير    
                                    price_filed = "f_export_price";
                                    break;

                                case 6: // سعر الموزع
                                    price_filed = "f_moaz_price";
                                    break;

                                case 7: // آخر سعر شراء
                                    price_filed = "f_last_price_buy";
                                    break;

                                case 8: // آخر سعر شراء صافي
                                    price_filed = "f_last_price_buy_safi";
                                    break;

                                case 9: // أعلى سعر شراء
                                    price_filed = "f_max_price_buy";
                                    break;

                                case 10: // أقل سعر شراء
                                    price_filed = "f_min_price_buy";
                                    break;

                                case 11: // آخر سعر مبيع
                                    price_filed = "f_last_price_sell";
                                    break;

                                case 12: // آخر سعر مبيع صافي
                                    price_filed = "f_last_price_sell_safi";
                                    break;

                                case 13: // أعلى سعر مبيع
                                    price_filed = "f_max_price_sell";
                                    break;

                                case 14: // أقل سعر مبيع
                                    price_filed = "f_min_price_sell";
                                    break;
                            }
                        }
                        catch (Exception ex) { }

                        double ras = 0;
                        bool is_ras_active = false;
                        bool raswork_b_alotahm = false;
                        try
                        {
                            is_ras_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex) { }
                        try
                        {
                            raswork_b_alotahm = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex)
                        { }
                        if (is_ras_active)
                        {
                            ras = bills.get_ras(raswork_b_alotahm, client_id, id_branch, curr_id_to, curr_value_to);
                        }

                        int unit_id = unit_c.get_unit_id(unit, item_id);

                        double price = 0.0, discount_p = 0.0;


                        // Unlike CellEndEdit, the price and discount are looked up before deciding
                        // whether to reload the row.
                        bills.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id,
                           curr_value_to, is_ras_active, price_filed, ref price, ref discount_p);

                        // The row is reloaded unless the cell text equals the resolved symbol, so
                        // entering an item by its exact symbol keeps the row's existing values.
                        if (!symbol.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                        {
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount_p;
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(price * discount_p / 100, 3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                            double one_rate = unit_c.get_unit_Rate(unit, item_id);
                            dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                        }
                        // The cell is replaced by the bare item name.
                        dg_items.CurrentCell.Value = item;

                    }
                    insertRow();

                }

                // Unit column: lets the user pick a unit and, if it changed, reprices the row for
                // the new unit.
                if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                {
                    int item_id = 0;
                    try
                    {
                        item_id = items_c.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                    }
                    catch (Exception ex) { };
                    // Counts the item's units. A missing item resolves to id 0 and gives its own
                    // count.
                    DataTable dt1 = db.pSelect("select * from tbl_units where f_item_id=" + item_id);
                    string return_val = "";
                    // With more than one unit, get_units is called with an empty first argument;
                    // with one unit, the current text is passed as both arguments.
                    if (dt1.Rows.Count > 1)
                    {
                        return_val = unit_c.get_units("", Convert.ToString(dg_items.CurrentCell.Value), item_id);
                    }
                    else
                        return_val = unit_c.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), item_id);
                    // When the returned unit equals the current text, price and amounts are left
                    // as they are.
                    if (!return_val.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                    {

                        double one_rate = unit_c.get_unit_Rate(return_val, item_id);
                        dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                        double new_rate = unit_c.get_unit_Rate(return_val, item_id);
                        double price = 0;
                        try
                        {
                            // The price for the new unit comes from get_one_prices with the field
                            // chosen by index_price and the new unit's rate.
                            switch (index_price)
                            {
                                //السعر الافرادي

                                case 0:  //متوسط الشراء
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_avg_price", new_rate);
                                    break;

                                case 1: //سعر المبيع
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_sell_price", new_rate);
                                    break;

                                case 2: // سعر الشراء
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_buy_price", new_rate);
                                    break;

                                case 3:  // سعر نصف الجملة
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_ngmla_price", new_rate);
                                    break;

                                case 4:  // سعر الجملة
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_gmla_price", new_rate);
                                    break;

                                case 5:  // سعر التصدير    
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_export_price", new_rate);
                                    break;

                                case 6: // سعر الموزع
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_moaz_price", new_rate);
                                    break;

                                case 7: // آخر سعر شراء
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_last_price_buy", new_rate);

                                    break;

                                case 8: // آخر سعر شراء صافي
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_last_price_buy_safi", new_rate);
                                    break;

                                case 9: // أعلى سعر شراء
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_max_price_buy", new_rate);
                                    break;

                                case 10: // أقل سعر شراء
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_min_price_buy", new_rate);

                                    break;

                                case 11: // آخر سعر مبيع
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_last_price_sell", new_rate);

                                    break;

                                case 12: // آخر سعر مبيع صافي
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_last_price_sell_safi", new_rate);
                                    break;

                                case 13: // أعلى سعر مبيع
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_max_price_sell", new_rate);
                                    break;

                                case 14: // أقل سعر مبيع
                                    price = unit_c.get_one_prices(return_val, item_id, curr_value_to, "f_min_price_sell", new_rate);

                                    break;
                            }
                        }
                        catch (Exception ex)
                        { }

                        // An index_price outside 0 to 14 leaves price at 0, which is written as
                        // is.
                        dg_items.CurrentRow.Cells["cl_price"].Value = price;

                        double w = 0;
                        try
                        {
                            w = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double dis = 0;
                        try
                        {
                            dis = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                        }
                        catch (Exception ex) { }
                        double ext = 0;
                        try
                        {
                            ext = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());

                        }
                        catch (Exception ex) { }

                        // The total uses the existing net weight. Example: a new unit price of 30
                        // times a weight of 2 gives 60.
                        dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w, 3);

                        dg_items.CurrentRow.Cells["cl_discount"].Value =
                                Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * dis / 100, 3);
                        dg_items.CurrentRow.Cells["cl_extra"].Value =
                                Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * ext / 100, 3);
                        dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) +
                            double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) -
                            double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                    }
                    // Stores the unit returned by the lookup, changed or not.
                    dg_items.CurrentCell.Value = return_val;

                }


                // getnextcol returns -1 after the last visible column, so the indexer throws and
                // the catch moves to the next row.
                try
                {
                    dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), iRow];
                }
                catch (Exception ex)
                {
                    // On the last row a new row is added first so the caret has somewhere to go;
                    // otherwise it moves to the next row's name column.
                    if (dg_items.Rows.Count - 1 == iRow)
                    {
                        dg_items.Rows.Add(1);
                        dg_items.CurrentCell = dg_items[2, iRow + 1];
                    }
                    else dg_items.CurrentCell = dg_items[2, iRow + 1];
                }


                // As in CellEndEdit, the net unit price of the row is recalculated after
                // navigation.
                Fill_safi_price(iRow);
            }
        }

        /// <summary>
        /// Even-indexed rows get one background colour and odd-indexed rows another, so rows
        /// alternate.
        /// </summary>
        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// Attaches Control_KeyPress to the editing control each time a cell starts editing, so
        /// typed keys are filtered.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Filters typed characters by column position. Weight, price, amount and percentage
        /// columns (6 to 16) accept digits, '.' and control keys, while count (5) and prize (17)
        /// accept only digits and control keys.
        /// </summary>
        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_items.CurrentCell.ColumnIndex == 6 || dg_items.CurrentCell.ColumnIndex == 7 || dg_items.CurrentCell.ColumnIndex == 8 || dg_items.CurrentCell.ColumnIndex == 9 || dg_items.CurrentCell.ColumnIndex == 10 || dg_items.CurrentCell.ColumnIndex == 11 || dg_items.CurrentCell.ColumnIndex == 12 || dg_items.CurrentCell.ColumnIndex == 13 || dg_items.CurrentCell.ColumnIndex == 14 || dg_items.CurrentCell.ColumnIndex == 15 || dg_items.CurrentCell.ColumnIndex == 16)
                if (!char.IsControl(e.KeyChar)
              && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            // Count and prize therefore can't be typed with a decimal point.
            if (dg_items.CurrentCell.ColumnIndex == 17 || dg_items.CurrentCell.ColumnIndex == 5)
                if (!char.IsControl(e.KeyChar)
              && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }

        }

        /// <summary>
        /// Enter in the search box resolves the text through the item search, replaces it with the
        /// item name when the result has a '-', then finds the next match.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items_c = new Items_class();
                items_c.db = db;
                string un = "";
                string items = items_c.get_items(txt_search.Text, f_bill_type, false, ref un);
                // The second dash-separated part is the name, the same split used in the grid
                // handlers.
                if (items.Contains('-'))
                {
                    string[] arr = items.Split('-');
                    string item = arr[1];
                    txt_search.Text = item;
                }
                // Passes null for sender and arguments; pic_find_Click uses neither.
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// A search button press always steps forward.
        /// </summary>
        private void pic_find_Click(object sender, EventArgs e)
        {

            select_match(true);
        }

        /// <summary>
        /// Steps to the previous match, wrapping to the last one.
        /// </summary>
        private void pic_prev_Click(object sender, EventArgs e)
        {

            select_match(false);

        }

        /// <summary>
        /// Steps to the next match, wrapping to the first one.
        /// </summary>
        private void pic_next_Click(object sender, EventArgs e)
        {

            select_match(true);
        }

        /// <summary>
        /// Remembers the name cell's value before editing so CellEndEdit can tell an unchanged item
        /// from a new one.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int col = dg_items.CurrentCell.ColumnIndex;
            if (col == 2)
            {
                try
                {
                    // A null cell throws on ToString, and current_item keeps its previous value.
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Opens the item card for the current row's item if the user has the "Frm_Items"
        /// permission and the row has a name.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            if (String.IsNullOrEmpty(item)) return;
            Items_class items_c = new Items_class();
            items_c.db = db;
            int item_id = items_c.getItemtId(item);
            // The item form is shown without a modal owner, so this grid stays usable while it is
            // open.
            Frm_Items item_fo = new Frm_Items(item_id, "", "");
            item_fo.Show();
        }

        /// <summary>
        /// Opens the item movement window for the current row. It needs the "frm_move_items"
        /// permission and passes "symbol-name" together with the branch and store received in the
        /// constructor.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }


            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            if (String.IsNullOrEmpty(item)) return;
            string fullitem = symbol + "-" + item;

            frm_move_items item_fo = new frm_move_items(fullitem, branch, store);
            item_fo.Show();
        }

        /// <summary>
        /// Only checks the "frm_price_list" permission and shows a message when it is missing;
        /// nothing else happens.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Context-menu delete: requires the parent's "_delete_row" permission for this bill type
        /// and an editable bill, then removes the selected rows and refreshes the sums.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (id < 0) return;
            delfromunit();
            // Recomputes pen_discount, pen_extra and sum_pen after rows are gone.
            calculate();

        }

        /// <summary>
        /// Shows the context menu on right-click, hiding delete and multi-select for read-only
        /// bills.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!(id < 0))
                {
                    menu_items.Items["del"].Visible = true;
                    // Multi-select is offered only on the last row, where selectmulti writes its
                    // rows.
                    if (e.RowIndex == dg_items.Rows.Count - 1)
                    {
                        menu_items.Items["multiselcet"].Visible = true;
                    }
                    else
                    {
                        menu_items.Items["multiselcet"].Visible = false;
                    }
                }
                else
                {
                    menu_items.Items["del"].Visible = false;
                    menu_items.Items["multiselcet"].Visible = false;
                }

                // Uses the screen cursor position, so the menu opens where the click happened.
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// On right-click, moves the current cell to the clicked cell and selects its row before
        /// CellMouseClick opens the menu. The menu handlers then act on the clicked row.
        /// </summary>
        private void dg_items_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dg_items.CurrentCell = dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_items.Rows[e.RowIndex].Selected = true;
                    dg_items.Focus();
                }
                catch (Exception ex) { }

            }

        }

        /// <summary>
        /// Removes the rows of the selected cells, each once and from the bottom up, so the
        /// indexes still to be removed do not shift. A right click selects every cell of its row.
        /// </summary>
        private void delfromunit()
        {
            foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(r => r).ToList())
            {
                dg_items.Rows.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Delete on key release runs the same permission check, read-only check, removal and sum
        /// refresh as the menu entry.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class u = new Users_class();
                u.db = db;

                if (!u.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
                {
                    message m = new message("ليس لديك صلاحية الوصول ");
                    m.ShowDialog();
                    return;
                }
                if (id < 0) return;
                delfromunit();
                calculate();

            }
        }
        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void DateTimePickerChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the shared date picker when its drop-down closes.
        /// </summary>
        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// Escape closes the window the same way as pic_min, reading the grid back into list first.
        /// KeyPreview in the Designer lets the form see the key before the focused control.
        /// </summary>
        private void frm_monakala_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pictureBox3_Click(null, null);
            }
        }

        /// <summary>
        /// Hides the shared date picker whenever the caret leaves a cell.
        /// </summary>
        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// Opens frm_price_exam as a dialog for the current row's item ("symbol-name") with the
        /// sell-price field, after checking "frm_price_list". The other price entries below differ
        /// only in the field name passed.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            // curr_value_to and f_bill_type are passed with the field name to the dialog.
            frm_price_exam p = new frm_price_exam(curr_value_to, "f_sell_price", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same as the sell-price entry with f_avg_price.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_avg_price", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_ngmla_price.
        /// </summary>
        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_ngmla_price", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_gmla_price.
        /// </summary>
        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_gmla_price", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_export_price.
        /// </summary>
        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_export_price", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_moaz_price.
        /// </summary>
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_moaz_price", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_buy_price.
        /// </summary>
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_buy_price", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_last_price_buy.
        /// </summary>
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_last_price_buy", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_last_price_buy_safi.
        /// </summary>
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_last_price_buy_safi", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_last_price_sell.
        /// </summary>
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_last_price_sell", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_last_price_sell_safi.
        /// </summary>
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_last_price_sell_safi", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_max_price_buy.
        /// </summary>
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_max_price_buy", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_min_price_buy.
        /// </summary>
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_min_price_buy", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_max_price_sell.
        /// </summary>
        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_max_price_sell", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Same pattern with f_min_price_sell.
        /// </summary>
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Items_class items_c = new Items_class();
            items_c.db = db;
            string item = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string fullitem = symbol + "-" + item;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items_c.getItemtId(item);


            frm_price_exam p = new frm_price_exam(curr_value_to, "f_min_price_sell", f_bill_type, fullitem);
            p.ShowDialog();
        }

        /// <summary>
        /// Puts the caret on the last row's name cell, whose text selectmulti uses as the search,
        /// then runs the multi-item pick.
        /// </summary>
        private void multiselcet_Click(object sender, EventArgs e)
        {
            this.dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];

            this.selectmulti();

        }

        /// <summary>
        /// Searches for several items at once and appends each one as a new priced row at the
        /// bottom of the grid.
        /// </summary>
        private void selectmulti()
        {
            Bill_class bills = new Bill_class();
            bills.db = db;
            var list = new List<string>();
            Store_Class store = new Store_Class();
            store.db = db;
            Client_class client_c = new Client_class();
            client_c.db = db;
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
            // Read-only bills add nothing.
            if (id < 0) return;

            {
                int iRow = dg_items.CurrentCell.RowIndex;
                Items_class items_c = new Items_class();
                items_c.db = db;
                Units_class unit_c = new Units_class();
                unit_c.db = db;
                string unit_name = "";

                // get_items_multi returns a list of items with item_symbol and item_name, searched
                // with the last row's name text.
                var listitem = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                // The work runs on a 100 ms WinForms timer tick on the UI thread. Show returns
                // first, so the loading window can appear before the loop starts.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 100; // specify interval time as you want
                frm_load_items frm = new frm_load_items();
                frm.BringToFront();
                frm.Show();
                // The handler captures listitem, unit_name and the helper objects created above.
                t.Tick += delegate
                {

                    // Stopping the timer first makes the tick body run once.
                    t.Stop();
                    for (int i = 0; i < listitem.Count; i++)
                    {
                        // Each pass writes into the current last row, which insertRow at the end
                        // of the pass has just added.
                        int row = dg_items.Rows.Count - 1;
                        // The string always contains '-', so the blank check below never matches
                        // here.
                        var items = listitem[i].item_symbol + "-" + listitem[i].item_name;
                        if (String.IsNullOrEmpty(items))
                        {
                            dg_items.Rows[row].Cells["cl_item_name"].Value = "";
                            return;
                        }
                        if (items.Contains('-'))
                        {

                            string[] arr = items.Split('-');
                            string symbol = listitem[i].item_symbol;
                            string item = listitem[i].item_name;
                            int item_id = 0;
                            try
                            {

                                item_id = items_c.getItemtId(item);

                            }
                            catch (Exception ex) { }

                            string unit = "";
                            if (string.IsNullOrEmpty(unit_name))
                            {
                                try
                                {
                                    unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                                }
                                catch (Exception ex)
                                {
                                    unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else unit = unit_name;

                            double rate = unit_c.get_unit_Rate(unit, item_id);


                            string price_filed = "";

                            try
                            {
                                switch (index_price)
                                {
                                    //السعر الافرادي

                                    case 0:  //متوسط الشراء
                                        price_filed = "f_avg_price";
                                        break;

                                    case 1: //سعر المبيع
                                        price_filed = "f_sell_price";
                                        break;

                                    case 2: // سعر الشراء
                                        price_filed = "f_buy_price";
                                        break;

                                    case 3:  // سعر نصف الجملة
                                        price_filed = "f_ngmla_price";
                                        break;

                                    case 4:  // سعر الجملة
                                        price_filed = "f_gmla_price";
                                        break;

                                    case 5:  // سعر التصدير    
                                        price_filed = "f_export_price";
                                        break;

                                    case 6: // سعر الموزع
                                        price_filed = "f_moaz_price";
                                        break;

                                    case 7: // آخر سعر شراء
                                        price_filed = "f_last_price_buy";
                                        break;

                                    case 8: // آخر سعر شراء صافي
                                        price_filed = "f_last_price_buy_safi";
                                        break;

                                    case 9: // أعلى سعر شراء
                                        price_filed = "f_max_price_buy";
                                        break;

                                    case 10: // أقل سعر شراء
                                        price_filed = "f_min_price_buy";
                                        break;

                                    case 11: // آخر سعر مبيع
                                        price_filed = "f_last_price_sell";
                                        break;

                                    case 12: // آخر سعر مبيع صافي
                                        price_filed = "f_last_price_sell_safi";
                                        break;

                                    case 13: // أعلى سعر مبيع
                                        price_filed = "f_max_price_sell";
                                        break;

                                    case 14: // أقل سعر مبيع
                                        price_filed = "f_min_price_sell";
                                        break;
                                }
                            }
                            catch (Exception ex) { }

                            double ras = 0;
                            bool is_ras_active = false;
                            bool raswork_b_alotahm = false;
                            try
                            {
                                is_ras_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception ex) { }
                            try
                            {
                                raswork_b_alotahm = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception ex)
                            { }
                            if (is_ras_active)
                            {
                                ras = bills.get_ras(raswork_b_alotahm, client_id, id_branch, curr_id_to, curr_value_to);
                            }

                            int unit_id = unit_c.get_unit_id(unit, item_id);
                            double price = 0.0, discount_p = 0.0;

                            bills.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id,
                               curr_value_to, is_ras_active, price_filed, ref price, ref discount_p);

                            // Fills the same defaults as a single newly chosen item: count and
                            // weights 1, no weight discount, total equal to the price, and
                            // discount from discount_p.
                            dg_items.Rows[row].Cells["cl_item_unit"].Value = unit;
                            dg_items.Rows[row].Cells["cl_item_symbol"].Value = symbol;
                            dg_items.Rows[row].Cells["cl_price"].Value = price;
                            dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                            dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                            dg_items.Rows[row].Cells["cl_count"].Value = 1;
                            dg_items.Rows[row].Cells["cl_total"].Value = price;
                            dg_items.Rows[row].Cells["cl_safi_price"].Value = price;
                            dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                            dg_items.Rows[row].Cells["cl_discount_percent"].Value = discount_p;
                            dg_items.Rows[row].Cells["cl_discount"].Value = Math.Round(price * discount_p / 100, 3);
                            dg_items.Rows[row].Cells["cl_safi"].Value =
                                Math.Round(price - double.Parse(dg_items.Rows[row].Cells["cl_discount"].Value.ToString()), 3);



                            double one_rate = unit_c.get_unit_Rate(unit, item_id);
                            dg_items.Rows[row].Cells["cl_prize"].Value = 0;
                            // The name is written last; insertRow checks this cell to decide
                            // whether to add the next blank row.
                            dg_items.Rows[row].Cells["cl_item_name"].Value = item;

                        }

                        // Reprices the row's net unit cost with the sums as they stand after this
                        // row is filled.
                        Fill_safi_price(row);
                        // Adds the blank row the next pass will fill and renumbers cl_n.
                        insertRow();

                    }
                    // Closes the loading window after all items are added.
                    frm.Close();



                };
                t.Start();
            }
        }

        /// <summary>
        /// Shows the running totals of total, discount, extra and net from the first row through
        /// the current row in frm_total_info.
        /// </summary>
        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the current row's index through its first cell.
            int row = dg_items.CurrentRow.Cells[0].RowIndex;
            double sum1 = 0;
            double sum2 = 0;
            double sum3 = 0;
            double sum4 = 0;
            for (int i = 0; i <= row; i++)
            {
                sum1 += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                sum2 += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                sum3 += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                sum4 += Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);
            }
            // The four sums are passed in the order total, discount, extra, net.
            frm_total_info frm = new frm_total_info(sum1, sum2, sum3, sum4);
            frm.ShowDialog();
        }
    }
}
