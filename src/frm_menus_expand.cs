/*
 * Shows a bill's detail lines in an editable grid, lets the user change them, and hands the edited
 * lines back through the public list property when the close button succeeds. The Shown handler
 * sets column visibility from tbl_col_tools, fills the grid from list, and applies read-only rules
 * from user permissions. Ending a cell edit or pressing Return recomputes the other weight and
 * money cells of that row. Fill_safi_price then spreads the bill-level discount and extra over the
 * row, using sums gathered by calculate. A search box, a column panel and a context menu all work
 * on the same grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.PointOfService;

namespace Melrero
{
    public class frm_menus_expand : Form
    {
        /// <summary>
        /// One database object, made in the constructor. Every helper class in this form gets it
        /// through its db field before use. col_visible and the item-entry paths also query it
        /// directly with SQL text built from field values.
        /// </summary>
        private database db;

        /// <summary>
        /// The lines this form edits. The Shown handler copies them into the grid.
        /// pictureBox3_Click replaces the property with a list rebuilt from the grid, and leaves it
        /// as it was when a row fails to parse.
        /// </summary>
        public List<Bill_detail_class> list { get; set; }
        /// <summary>
        /// Bill-level discount amount. Fill_safi_price takes a share of it off each row's net unit
        /// price, in proportion to that row's part of the bill net.
        /// </summary>
        public double bill_discount { get; set; }
        /// <summary>
        /// Bill-level extra amount, shared out the same way as bill_discount but added instead of
        /// subtracted.
        /// </summary>
        public double bill_extra { get; set; }
        /// <summary>
        /// Sum of cl_discount over every row. Only calculate writes it, and Fill_safi_price reads
        /// it.
        /// </summary>
        public double pen_discount { get; set; }
        /// <summary>
        /// Sum of cl_extra over every row, written by calculate.
        /// </summary>
        public double pen_extra { get; set; }
        /// <summary>
        /// Sum of cl_total over every row, written by calculate. Fill_safi_price takes sum_pen -
        /// pen_discount + pen_extra as the bill net.
        /// </summary>
        public double sum_pen { get; set; }
        /// <summary>
        /// A negative id makes the grid read-only in the Shown handler. The Return handling, row
        /// deletion, the many-items entry and the delete and many-items menu entries all check id
        /// &gt;= 0 first.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Passed unchanged to get_ras, get_discount, get_one_prices and the price windows opened
        /// from the context menu.
        /// </summary>
        public double curr_value_to { get; set; }
        public string res_con { get; set; }
        /// <summary>
        /// Bill type key. It selects rows of tbl_col_tools and tbl_bills_set, is passed to
        /// get_items and frm_price_exam, and goes into every permission key built with parent_name.
        /// </summary>
        public int f_bill_type { get; set; }
        /// <summary>
        /// Picks the price column name used when an item or unit is entered: 0 gives f_avg_price, 1
        /// f_sell_price, and so on up to 14 for f_min_price_sell. Any other value leaves the column
        /// name empty for item entry and the price at 0 for unit entry.
        /// </summary>
        public int index_price { get; set; }
        /// <summary>
        /// Client key passed to get_ras and get_discount when an item's price and discount are
        /// looked up.
        /// </summary>
        public int client_id { get; set; }
        /// <summary>
        /// Passed only to get_ras, together with client_id and curr_id_to.
        /// </summary>
        public int id_branch { get; set; }
        public int curr_id_to { get; set; }
        /// <summary>
        /// Prefix of the permission keys checked by setprevRows, del_Click and dg_items_KeyUp. The
        /// bill type is appended, then a suffix, so parent_name "frm_a" with f_bill_type 2 gives
        /// "frm_a2_price".
        /// </summary>
        public string parent_name { get; set; }
        /// <summary>
        /// Branch and store are passed only to frm_move_items from the context menu.
        /// </summary>
        public string branch { get; set; }
        public string store { get; set; }

        /// <summary>
        /// Item name the cell held when an edit began in cl_item_name, saved by
        /// dg_items_CellBeginEdit. dg_items_CellEndEdit writes a fresh row of defaults only when
        /// the resolved name differs from it, and then resets it to an empty string.
        /// </summary>
        string current_item = "";
        /// <summary>
        /// Hidden again by dg_items_CellLeave and DateTimePickerClose.
        /// </summary>
        DateTimePicker dateTimePickercell = new DateTimePicker();

        /// <summary>
        /// Keeps every argument in the matching property and opens its own database object. The
        /// grid is not filled here. The Shown handler fills it once InitializeComponent has created
        /// the columns that the fill writes into by name.
        /// </summary>
        public frm_menus_expand ( string parent_name , string branch , string store , List<Bill_detail_class> list , double bill_discount , double bill_extra ,
            int id , double curr_value_to , string res_con ,  int f_bill_type , int index_price , int client_id , int id_branch , int curr_id_to  )
        {
            this.parent_name = parent_name;
            this.branch = branch;
            this.store = store;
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

            db = new database();
            InitializeComponent();
        }


      
        /// <summary>
        /// Reads the saved visibility of each column for this bill type and applies it to the grid
        /// and to the matching checkbox in panel3. Setting a checkbox to a new state raises its
        /// CheckedChanged handler, which sets the column again and writes the same value back
        /// through Col_tools_class.update. Names outside the seven in the switch only change the
        /// grid column. It runs when the form is first shown and every time pic_set toggles the
        /// panel, so the checkboxes follow the stored settings.
        /// </summary>
        private void col_visible ()
        {
            DataTable dt = db.pSelect("select * from tbl_col_tools where f_bill_type=" + f_bill_type);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string col_name = dt.Rows[i]["col_name"].ToString();
                bool is_visible = Convert.ToBoolean(dt.Rows[i]["is_visible"]); 
                // The name stored in the table must equal a grid column Name such as cl_discount.
                // The lookup is by name, not by position.
                dg_items.Columns[col_name].Visible= is_visible;
                switch (col_name )
                {
                    case "cl_discount_percent":
                        check_discount_p.Checked = is_visible;
                                break;
                    case "cl_discount":
                        check_discount.Checked = is_visible;
                        break;
                    case "cl_extra_percent":
                        check_extra_p.Checked = is_visible;
                        break;
                    case "cl_extra":
                        check_extra.Checked = is_visible;
                        break;
                    case "cl_safi":
                        check_safi.Checked = is_visible;
                        break;
                    case "cl_safi_price":
                        check_safi_price.Checked = is_visible;
                        break;
                    case "cl_prize":
                        check_prize.Checked = is_visible;
                        break;
                }

            }



        }




        /// <summary>
        /// Wired to the pic_min click and, through frm_menus_expand_KeyDown, to the Escape key, so
        /// both close the form the same way.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // A line that can't be read was shown by fill_list, and the screen stays open so that
            // it can be put right.
            List<Bill_detail_class> lines = fill_list();
            if (lines == null) return;
            // Only a fully parsed list replaces the property, and only then does the form close.
            list = lines;
            this.Close();
        }

        /// <summary>
        /// Rebuilds the bill lines from the grid when the form closes. A row with no item name,
        /// such as the trailing empty row, is left out. A row with an item whose required cells do
        /// not parse stops the list: its number is shown and null is returned.
        /// </summary>
        private List<Bill_detail_class> fill_list()
        {
            // Both helpers get the form's db before use. getItemtId, get_unit_id and get_unit_Rate
            // map the name and unit text of each row back to keys and a rate.
            Items_class items_class = new Items_class();
            items_class.db = db;
            Units_class units_class = new Units_class();
            units_class.db = db;

            List<Bill_detail_class> list = new List<Bill_detail_class>();
            // Every grid row is visited, including the trailing blank row that fill_dg and
            // insertRow keep at the end. That row fails below and is skipped in the catch because
            // its name cell is empty.
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                
                try
                {
                    //  اسماء عناصر الجدول
                    int item_id = items_class.getItemtId(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value));
                    int unit_id = units_class.get_unit_id(Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value) , item_id);
                    // This reads the unit cell with .Value.ToString(), not Convert.ToString, so a
                    // null unit cell throws here and sends the row to the catch.
                    double unit_id_rate = units_class.get_unit_Rate(dg_items.Rows[i].Cells["cl_item_unit"].Value.ToString(), item_id);
                    // From here to cl_total the cells are required. Convert.ToString turns a null
                    // cell into an empty string, and double.Parse of an empty or non-numeric
                    // string throws, so the row is reported unless its name is empty.
                    double w_safi = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_safi"].Value));
                    double w_ka = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_ka"].Value));
                    double item_count = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_count"].Value));
                    double w_discount = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_discount"].Value));
                    double item_price = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_price"].Value));
                    double total = Convert.ToDouble(Convert.ToString(dg_items.Rows[i].Cells["cl_total"].Value));
                    double discount_percent = 0;
                    double discount = 0;
                    // Percent and amount share one try. If the percent parses and the amount does
                    // not, the percent keeps its value and the amount stays 0: cells holding "5"
                    // and "" give discount_percent 5 and discount 0.
                    try
                    {
                                        discount_percent = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_discount_percent"].Value));
                                        discount = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_discount"].Value));
                    }
                    catch (Exception ex) { }
                    double extra_percent = 0;
                    double extra = 0;
                    // The extra pair shares one try the same way, with the same partial result on
                    // failure.
                    try
                    {
                                        extra_percent = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_extra_percent"].Value));
                                        extra = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_extra"].Value));
                    }
                    catch (Exception ex) { }
                    // Net amount and net unit price are required again. An empty cl_safi or
                    // cl_safi_price cell fails the row.
                    double safi = Convert.ToDouble(Convert.ToString(dg_items.Rows[i].Cells["cl_safi"].Value));
                    double safi_price = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_safi_price"].Value));
                    // Gift quantity is read from the cl_prize column, and 0 is used if it does
                    // not parse.
                    double prize = 0;
                    try
                    {
                        prize = double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_prize"].Value));
                    }
                    catch (Exception ex) { }
                    // Every value comes from this row's cells except the three trailing arguments,
                    // which are literal zeros.
                    list.Add(new Bill_detail_class(item_id , unit_id , unit_id_rate, item_count
                                                        , w_ka , w_safi, item_price, total, w_discount, discount_percent, discount,
                                                         extra_percent, extra, safi , safi_price , prize,0,0,0));
                }
                catch (Exception ex)
                {
                    // A failure on a row whose item name is null or empty is ignored, so blank
                    // rows anywhere in the grid never block closing.
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value)))
                        continue;
                    // The row number in the message is 1-based, the same number numeric_rows
                    // writes into cl_n, so row index 3 is reported as 4.
                    message m = new message(ex.Message + " في السطر رقم : " + (i + 1).ToString());
                    m.ShowDialog();
                    // Returning null tells pictureBox3_Click to keep the form open. Rows after the
                    // failing one are not read.
                    return null;
                }
            }
            return list;
        }

        /// <summary>
        /// Empties a grid before refilling. CommitEdit first pushes any value still held in an
        /// editing control into its cell before the rows are removed. Rows flagged IsNewRow are
        /// kept; dg_items has AllowUserToAddRows off, so it has none.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            //  clear all rows
            dg.CommitEdit(default(DataGridViewDataErrorContexts));
            foreach (DataGridViewRow dr in dg.Rows)
            {
                if (!dr.IsNewRow) dg.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// Loads the given lines into dg_items, one row each, then adds one blank row for the next
        /// entry. Each row gets its name and symbol back from the item id and its unit name from
        /// the unit id. The grid therefore shows text, and fill_list later maps that text back to
        /// ids.
        /// </summary>
        private void fill_dg(List<Bill_detail_class>  list )
        {
            clearDataGridView(dg_items);
             Items_class items_class = new Items_class();
            items_class.db = db;
            Units_class units_class = new Units_class();
            units_class.db = db;

            for (int i = 0; i < list.Count; i++)
            {
                
                // Row i exists right after this Add because the grid was emptied first and rows
                // are added in list order.
                dg_items.Rows.Add();
                string item_name = items_class.get_item(list[i].f_item_id);
                string symbol = "";
                // get_item may return text with a symbol before a hyphen: "A12-Sugar" gives symbol
                // "A12" and name "Sugar". Text without a hyphen is kept whole, and the symbol
                // stays empty.
                if (item_name.Contains('-'))
                {
                    string[] names = item_name.Split('-');
                    item_name = names[1];
                    symbol = names[0];
                }
                
                dg_items.Rows[i].Cells["cl_id"].Value = list[i].f_item_id;
                dg_items.Rows[i].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = symbol;
                string unit_name = units_class.get_unit_name(list[i].f_item_unit_id);
                dg_items.Rows[i].Cells["cl_item_unit"].Value = unit_name;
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
            // The blank row where the next item name is typed. insertRow adds another one only
            // after this row has a name. With an empty list this is the only row, which still lets
            // the Shown handler select row 0.
            dg_items.Rows.Add();
        }


        #region search


        /// <summary>
        /// Row indexes of the item-name cells that matched the last count. Every num_match call
        /// rebuilds it.
        /// </summary>
        List<int> index_match_list = new List<int>(); 
        /// <summary>
        /// Position in index_match_list of the match now shown. It starts at -1 so the first
        /// forward step lands on 0, and it is kept between searches. The loop locals named i
        /// elsewhere in this class shadow it.
        /// </summary>
        int i = -1;

        /// <summary>
        /// Clears the placeholder text that the designer puts in txt_search, so typing starts in an
        /// empty box. Real search text is left alone.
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
        /// Puts the placeholder back when the box is left empty, and hides the erase, next and
        /// previous buttons that txt_search_KeyUp shows.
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
        /// Resets the selection colours of column 2, the item-name column, to the grid's default
        /// MediumSlateBlue on White. This undoes the yellow and green that select_match gives a
        /// match.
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
        /// Counts rows whose item-name cell starts with the search text and records their indexes.
        /// Case is ignored under the invariant culture. A null name cell throws inside the loop;
        /// the catch ends the scan there and returns the count so far.
        /// </summary>
        int num_match()
        {
            int num = 0;
            index_match_list = new List<int>();
            try
            {
                dg_items.ClearSelection();

                foreach (DataGridViewRow row in dg_items.Rows)
                {
                    // Prefix test, not substring: "Sug" matches "Sugar", but "gar" does not.
                    if (row.Cells[2].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(row.Index);
        
                        num++;
                    }
                }
            }
            catch (Exception) { }

            return num;
        }

        /// <summary>
        /// Moves the highlight to the next or previous match. The match list is rebuilt on every
        /// call, so edits made between presses are seen. i then wraps: with 3 matches, next from 2
        /// goes to 0, and previous from 0 goes to 2. With no matches the index lookup throws, and
        /// the catch leaves nothing selected.
        /// </summary>
        private void select_match( bool is_next)
        {
            // An empty box or the placeholder text starts no search and leaves the count as it
            // was.
            if (string.IsNullOrEmpty(txt_search.Text))
                return;

            if (txt_search.Text.Equals("بحث عن مادة"))
                return;

            // Writes the count followed by the Arabic word for matches, then shows the group that
            // holds the label.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;

            try
            {
                dg_items.ClearSelection();

                if (is_next)
                    i++;
                else
                    i--;

                // Clamping here keeps a position left over from an earlier search with more
                // matches inside the new list: i = 5 with 2 matches steps to 6 and wraps to 0.
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                int j = index_match_list[i];

                // Scrolls the match to the top of the visible rows before selecting its cell.
                dg_items.FirstDisplayedScrollingRowIndex = j;
                dg_items.Rows[j].Cells[2].Selected = true;
                // These colours stay on the cell's own style until clear_selection resets them.
                dg_items.Rows[j].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[j].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception) { }

        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Return is searched in txt_search_KeyDown. Emptying the box hides the navigation
            // buttons and the match count.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                // When the box is emptied, old highlight colours are cleared so no row stays
                // marked.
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

        #endregion

      

        /// <summary>
        /// Checks every checkbox in panel3. Each change runs that box's CheckedChanged handler, so
        /// the columns are shown and the new state is stored for this bill type.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            //  check all 
            foreach (CheckBox ct in panel3.Controls.OfType<CheckBox>())
            {
                ct.Checked = true;
            }
        }

        /// <summary>
        /// Clears every checkbox in panel3. The same handlers hide each matching column and store
        /// the hidden state.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            // uncheck all
            foreach (CheckBox ct in panel3.Controls.OfType<CheckBox>())
            {
                ct.Checked = false;
            }
        }

        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides cl_discount_percent to match the box and stores the choice for this bill
        /// type through Col_tools_class.update, so col_visible restores it next time. It also runs
        /// when col_visible or the check-all buttons change the box.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;
            else
                dg_items.Columns["cl_discount_percent"].Visible = false;

            Col_tools_class col_tools_class = new Col_tools_class();
            col_tools_class.update(check_discount_p.Checked, "cl_discount_percent", f_bill_type);
        }

        /// <summary>
        /// Same pairing of visibility and stored state for cl_discount.
        /// </summary>
        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount.Checked)
                dg_items.Columns["cl_discount"].Visible = true;
            else
                dg_items.Columns["cl_discount"].Visible = false;

            Col_tools_class col_tools_class = new Col_tools_class();
            col_tools_class.update(check_discount.Checked, "cl_discount", f_bill_type);
        }

        /// <summary>
        /// Same pairing for cl_extra_percent.
        /// </summary>
        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked)
                dg_items.Columns["cl_extra_percent"].Visible = true;
            else
                dg_items.Columns["cl_extra_percent"].Visible = false;

            Col_tools_class col_tools_class = new Col_tools_class();
            col_tools_class.update(check_extra_p.Checked, "cl_extra_percent", f_bill_type);
        }

        /// <summary>
        /// Same pairing for cl_extra.
        /// </summary>
        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra.Checked)
                dg_items.Columns["cl_extra"].Visible = true;
            else
                dg_items.Columns["cl_extra"].Visible = false;

            Col_tools_class col_tools_class = new Col_tools_class();
            col_tools_class.update(check_extra.Checked, "cl_extra", f_bill_type);
        }

        /// <summary>
        /// Same pairing for cl_safi. The column stays read-only whatever its visibility, since
        /// setprevRows locks it.
        /// </summary>
        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;

            Col_tools_class col_tools_class = new Col_tools_class();
            col_tools_class.update(check_safi.Checked, "cl_safi", f_bill_type);
        }

        /// <summary>
        /// Same pairing for cl_safi_price, which Fill_safi_price fills after each edit.
        /// </summary>
        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked)
                dg_items.Columns["cl_safi_price"].Visible = true;
            else
                dg_items.Columns["cl_safi_price"].Visible = false;

            Col_tools_class col_tools_class = new Col_tools_class();
            col_tools_class.update(check_safi_price.Checked, "cl_safi_price", f_bill_type);
        }

        /// <summary>
        /// Same pairing for cl_prize, the gift quantity column.
        /// </summary>
        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;

            Col_tools_class col_tools_class = new Col_tools_class();
            col_tools_class.update(check_prize.Checked, "cl_prize", f_bill_type);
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
        /// Closes the column panel without re-reading settings. pic_set reopens it and reloads
        /// them.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Runs once when the form first appears. fill_dg must come before the current cell is set
        /// to row 0, column 2, because that row exists only after the fill. Numbering and the
        /// permission rules come after the fill, so they apply to the loaded rows.
        /// </summary>
        private void frm_buy_expand_Shown(object sender, EventArgs e)
        {
            dg_items.Focus();
            col_visible();
            fill_dg(list);

            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_min, "ملئ الشاشة");
            tool_tip_max.SetToolTip(pic_min, "ملئ الشاشة");
            tool_tip_set.SetToolTip(pic_set, "إخفاء وإظهار الحقول");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");

         

            // Column 2 is cl_item_name, by its place in the designer column list.
            dg_items.CurrentCell = dg_items[2, 0];
            numeric_rows();
            // A negative id keeps the whole grid read-only. Otherwise cells are editable except
            // the columns that setprevRows locks next.
            if (id >= 0)
                dg_items.ReadOnly = false;
            else
                dg_items.ReadOnly = true;

            setprevRows();
        }



        /// <summary>
        /// Locks the computed columns, then the priced columns the current user may not edit. Each
        /// permission key is parent_name, then the bill type, then a suffix, and is_active is asked
        /// once for each column. One key can lock two columns: _price covers price and total,
        /// _pen_discount covers both discount columns, and _pen_extra covers both extra columns.
        /// </summary>
        void setprevRows ()
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            // These five are read-only for every user. Net, net unit price, unit, row number and
            // symbol are filled by code, not typed.
            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_safi_price"].ReadOnly = true;
            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;

            
            // frm_login.user_id is a static value on the login form. is_active receives it
            // together with the key on each check.
            if (!users_class.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                  dg_items.Columns["cl_price"].ReadOnly = true;
            }
            if (!users_class.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_total"].ReadOnly = true;
            }
            if (!users_class.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount_percent"].ReadOnly = true;
            }
            if (!users_class.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount"].ReadOnly = true;
            }
            if (!users_class.is_active(parent_name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra_percent"].ReadOnly = true;
            }
            if (!users_class.is_active(parent_name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra"].ReadOnly = true;
            }

            if (!users_class.is_active(parent_name + f_bill_type + "_prize", frm_login.user_id))
            {
                dg_items.Columns["cl_prize"].ReadOnly = true;
            }
        }


        /// <summary>
        /// Writes 1-based numbers into cl_n for every row, the blank row included. It is called
        /// after the grid is filled and after insertRow adds a row.
        /// </summary>
        private void numeric_rows ()
        {
            for (int i = Convert.ToInt16(0); i < dg_items.Rows.Count; i++)
            {
                try
                {
                    dg_items.Rows[i].Cells["cl_n"].Value = i + 1;
                }
                catch (Exception EE)
                {
                    
                }
            }

        }
        /// <summary>
        /// pic_set toggles the column panel. When the panel opens, it sits to the left of pic_set
        /// with its top at pic_set's vertical middle. With Left 1260, Top 4, Height 50 and a panel
        /// 274 wide, it goes to Left 986, Top 29. col_visible then reloads the boxes from the
        /// database, whether the panel opened or closed.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (panel3.Visible)
                panel3.Visible = false;
            else
            {
                panel3.Visible = true;
                panel3.Left = (pic_set.Left - panel3.Width);
                panel3.Top = pic_set.Top + pic_set.Height / 2;
            }


            col_visible();
        }

        /// <summary>
        /// Empties the search, hides the count and clears the highlight colours. The erase, next
        /// and previous buttons stay shown until the box is left empty.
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
        
        /// <summary>
        /// Appends one blank row only when the last row already holds an item name, so repeated
        /// calls never stack empty rows. The new row is numbered.
        /// </summary>
        void insertRow()
        {
            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == null
                || dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value
                || string.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString()))
                return;
            dg_items.Rows.Add();
            numeric_rows();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps a column name to its fixed position in the designer column list, where cl_id is 0
        /// and cl_n is 1. dg_items_CellEndEdit and Control_KeyPress test raw column indexes against
        /// these same numbers, so reordering the columns means updating all three places. Names not
        /// listed, such as cl_id and cl_n, give -1.
        /// </summary>
        private int getRealColIndex(string name)
        {
           

            switch (name)
            {
                case "cl_item_name":
                    {
                        return 2;
                    }
                case "cl_item_symbol":
                    {
                        return 3;
                    }
                case "cl_item_unit":
                    {
                        return 4;
                    }
                case "cl_count":
                    {
                        return 5;
                    }
                case "cl_w_ka":
                    {
                        return 6;
                    }
                case "cl_w_safi":
                    {
                        return 7;
                    }
                case "cl_price":
                    {
                        return 8;
                    }
                case "cl_total":
                    {
                        return 9;
                    }
                case "cl_w_discount":
                    {
                        return 10;
                    }
                case "cl_discount_percent":
                    {
                        return 11;
                    }
                case "cl_discount":
                    {
                        return 12;
                    }
                case "cl_extra_percent":
                    {
                        return 13;
                    }
                case "cl_extra":
                    {
                        return 14;
                    }
                case "cl_safi":
                    {
                        return 15;
                    }
                case "cl_safi_price":
                    {
                        return 16;
                    }
                case "cl_prize":
                    {
                        return 17;
                    }
                default:
                    {
                        return -1;
                    }
            }

           
        }


        /// <summary>
        /// Sums cl_discount, cl_extra and cl_total over every row into pen_discount, pen_extra and
        /// sum_pen. A null cell converts to 0, and a cell that does not convert is skipped. Totals
        /// 100 and 50, discounts 10 and 0, and extras 0 and 5 give sum_pen 150, pen_discount 10 and
        /// pen_extra 5.
        /// </summary>
        private void calculate ()
        {
            double discount = 0;
            double extra = 0;
            double safi = 0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    try
                    {
                        discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception EE)
                    {
                        
                    }
                    try
                    {
                        extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception EE)
                    {

                    }
                    try
                    {
                        safi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception EE)
                    {

                    }
                }
                catch (Exception ex)
                {
                }
            }

            pen_discount = discount;
            pen_extra = extra;

            // sum_pen holds totals before row discounts and extras; Fill_safi_price applies those
            // itself.
            sum_pen = safi ;
        }

          /// <summary>
          /// Writes the net unit price of row i. calculate runs first so the sums include the edit
          /// just made. With gifts counted as units, the row's net per unit is u = cl_safi /
          /// (w_safi + prize). Then u is lowered by u * bill_discount / B and raised by u *
          /// bill_extra / B, where B = sum_pen - pen_discount + pen_extra. With cl_safi 90, w_safi
          /// 9, prize 1, B 145 and bill_discount 14.5, u is 9 and the result is 8.1.
          /// </summary>
          void Fill_safi_price (int i)
        {

            calculate();

           


            //  سعر الإفرادي

            try
            {
                double w_safi = 0;
                try
                {
                   w_safi = Double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                }
                catch (Exception EE)
                {
                }

                double prize = 0;
                try
                {
                    prize = Double.Parse(dg_items.Rows[i].Cells["cl_prize"].Value.ToString());
                }
                catch (Exception EE)
                {
                }

               // Gifts are added to the net weight, so they lower the unit price: 90 over 9 units
               // is 10, and over 9 units plus 1 gift it is 9.
               double total_safi =( w_safi + prize);


                // The net amount is parsed without a fallback. An empty or non-numeric cl_safi
                // lands in the outer catch and leaves cl_safi_price as it was.
                double row_safi = Double.Parse(dg_items.Rows[i].Cells["cl_safi"].Value.ToString());
                double total_safi_bill = sum_pen - pen_discount + pen_extra;

                double calculated = 0;
                // When the bill net or the unit count is zero, 0 is written instead of dividing by
                // zero.
                if (total_safi_bill != 0 && total_safi!=0)
                {
                    calculated = (row_safi / total_safi) - ((row_safi / total_safi) * bill_discount / total_safi_bill) + ((row_safi / total_safi) * bill_extra / total_safi_bill);
                }
                else
                {
                    calculated = 0;
                }
                // Rounded to three decimals, like most amounts in this form.
                dg_items.Rows[i].Cells["cl_safi_price"].Value = Math.Round(calculated, 3);


            }
            catch (Exception ex)
            { 
            }

        }


        /// <summary>
        /// Finds the next visible column to the right of the named one in grid order and returns
        /// its fixed index from getRealColIndex. It returns -1 when no visible column follows, and
        /// the Return handler turns that into a move to the next row.
        /// </summary>
        private int getnextcol (string name )
        {
            int main_index = getRealColIndex(name);

            for (int i = main_index + 1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible)
                {
                    return getRealColIndex (dg_items.Columns[i].Name);
                }
            }


            return -1;
        }


        /// <summary>
        /// Recomputes the edited row after a cell edit ends. The branch is chosen by the raw column
        /// index, matching getRealColIndex: 2 item name, 5 count, 6 gross weight, 8 price, 9 total,
        /// 10 weight discount percent, 11 and 12 the discount pair, 13 and 14 the extra pair, 17
        /// gifts. Each branch reads its inputs with 0 as a fallback and writes the dependent cells
        /// of the same row. After that the current cell moves right, and Fill_safi_price updates
        /// the net unit price.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

           

             // Captured once, because the current cell is moved near the end of this handler.
             int col = e.ColumnIndex;





             
            int iRow = e.RowIndex;

            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;
            Currency_Class currency_ = new Currency_Class();
            currency_.db = db;

            // Default-unit labels. The unit lookup below uses only the first two.
            List<string> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
            Bill_class bill_ = new Bill_class();
            bill_.db = db;
            

            try
            {

                //  اسم المادة
                if (col == 2)
                {
                    //  ضبط اسم المادة

                    string unit_name = "";
                    // Item name edited. get_items resolves the typed text for this bill type and
                    // may also set unit_name through ref. A result containing a hyphen is read as
                    // symbol-name.
                    string item_name = items.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                    // No match blanks the cell and returns at once, which skips the move to the
                    // next cell and Fill_safi_price.
                    if (string.IsNullOrEmpty(item_name))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }


                    // A result without a hyphen leaves the typed text in place; only insertRow
                    // below runs.
                    if (item_name.Contains('-'))
                    {

                        string[] names = item_name.Split('-');
                        string symbol = names[0];
                        string name = names[1];


                        int item_id = 0;
                        // A failed id lookup leaves item_id at 0, and the unit and price lookups
                        // below then run with 0.
                        try
                        {
                            item_id = items.getItemtId(name);
                        }
                        catch (Exception ex) { }


                        string unit_to_fill = "";
                        // When get_items gave no unit, the item's unit marked with one of the
                        // first two default labels is used. If that query returns no rows, Rows[0]
                        // throws and the unit with rate 1 is used instead. If that also has none,
                        // the exception reaches the outer catch, and the rest of this branch,
                        // insertRow included, is skipped.
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception ex)
                            {
                                unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else
                            unit_to_fill = unit_name;

                        double rate = units.get_unit_Rate(unit_to_fill, item_id);


                        //  ضبط السعر
                        string type_name = "";
                        try
                        {
                            // Turns index_price into the price column name for get_discount.
                            // Values outside 0 to 14 leave type_name empty.
                            switch (index_price)
                            {
                                case 0: { type_name = "f_avg_price"; break; }
                                case 1: { type_name = "f_sell_price"; break; }
                                case 2: { type_name = "f_buy_price"; break; }
                                case 3: { type_name = "f_ngmla_price"; break; }
                                case 4: { type_name = "f_gmla_price"; break; }
                                case 5: { type_name = "f_export_price"; break; }
                                case 6: { type_name = "f_moaz_price"; break; }
                                case 7: { type_name = "f_last_price_buy"; break; }
                                case 8: { type_name = "f_last_price_buy_safi"; break; }
                                case 9: { type_name = "f_max_price_buy"; break; }
                                case 10: { type_name = "f_min_price_buy"; break; }
                                case 11: { type_name = "f_last_price_sell"; break; }
                                case 12: { type_name = "f_last_price_sell_safi"; break; }
                                case 13: { type_name = "f_max_price_sell"; break; }
                                case 14: { type_name = "f_min_price_sell"; break; }
                            }

                        }
                        catch (Exception ex)
                        {

                        }

                        double discount_percent = 0;
                        bool bill_setting = false;
                        bool is_point = false;
                        try
                        {
                            // Both settings come from the first row of tbl_customize_range. With
                            // no row, Rows[0] throws and the flag stays false.
                            bill_setting = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex)
                        { }

                        try
                        {
                            is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex)
                        { }

                        // Only with the setting on is get_ras asked for a percent; otherwise
                        // get_discount receives 0.
                        if (bill_setting)
                        {
                            discount_percent = bill_.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                        }
                        int unit_id = units.get_unit_id(unit_to_fill, item_id);
                        double price = 0;
                        double discount_percent1 = 0;

                        // Defaults are written only when the resolved name differs from the one
                        // the cell held before editing, so re-entering the same item keeps the
                        // row's weights and amounts. A new item starts with count and both weights
                        // at 1, total and net unit price equal to the price, and net equal to
                        // price minus discount. Price 20 with 5 percent gives discount 1 and net
                        // 19.
                        if (!name.Equals(Convert.ToString(current_item)))
                        {
                            // get_discount fills price and discount_percent1 through ref; both
                            // stay 0 if it sets neither.
                            bill_.get_discount(discount_percent, item_id, client_id, frm_login.user_id, unit_id, curr_value_to, bill_setting, type_name, ref price, ref discount_percent1);
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit_to_fill;
                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount_percent1;
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(price * discount_percent1 / 100,3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);
                            double rate1 = units.get_unit_Rate(unit_to_fill, item_id);
                            dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                        }

                        // The cell ends with the bare name, the symbol having gone to its own
                        // column, and current_item is cleared for the next edit.
                        dg_items.CurrentCell.Value = name;
                        current_item = "";
                    }
                    // Adds the next blank row once this row has a name.
                    insertRow();
                }




                // Count edited: the net weight is rebuilt from the gross weight, and the total,
                // discount, extra, net and gift quantity follow from it.
                if (col == 5)
                {
                    // The unit cell is read just below with .Value.ToString() and no fallback, so
                    // an empty unit sends the whole branch to the outer catch before anything is
                    // written.
                    int item_id = 0;

                    try
                    {
                        item_id = items.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }

                    // calculating prize

                    double rate = units.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);

                    double item_price = 0;
                    try
                    {
                        item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double item_count = 0;
                    try
                    {
                        item_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }


                    // Each counted unit takes 2 off the gross weight, and the result is floored at
                    // 0. Gross 50 with count 5 leaves 40; gross 8 with count 5 gives 0, not -2.
                    double unit_conage = item_count * 2;
                    double w_ka_safi = w_ka - unit_conage;
                    if (w_ka_safi < 0)
                        w_ka_safi = 0;
                    double w_item_discount = 0;
                    try
                    {
                        w_item_discount = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception EE)
                    { 
                    }

                    // The weight discount percent applies to what remains: 10 percent of 40 is 4,
                    // so cl_w_safi becomes 36. At price 2 the total is 72; a 5 percent discount is
                    // 3.6, and with no extra the net is 68.4.
                    double w_discount = (w_ka_safi * w_item_discount / 100);
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(w_ka_safi -w_discount , 3);
                    // The gift quantity is recomputed by calculate_prize from the new net weight
                    // and the unit's rate, after cl_w_safi has been written.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = bill_.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate);

                    // The total uses the weight after the percentage weight discount, the same
                    // value written to cl_w_safi just above.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (w_ka_safi - w_discount), 3);
                    // Discount and extra amounts are taken from the total just written, read back
                    // from its cell.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                                                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }

                // Gross weight edited: the same rebuild as the count branch, so either input of
                // the net weight gives the same figures.
                if (col == 6)
                {
                    int item_id = 0;

                    try
                    {
                        item_id = items.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }

                    // calculating prize
                    double rate = units.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);

                    double item_price = 0;
                    try
                    {
                        item_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double item_count = 0;
                    try
                    {
                        item_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }


                    double unit_conage = item_count * 2;
                    double w_ka_safi = w_ka - unit_conage;
                    if (w_ka_safi < 0)
                        w_ka_safi = 0;
                    double w_item_discount = 0;
                    try
                    {
                        w_item_discount = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception EE)
                    { 
                    }

                    double w_discount = (w_ka_safi * w_item_discount / 100);
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(w_ka_safi -w_discount , 3);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = bill_.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate);

                    // As in the count branch, the total is priced on the weight after the
                    // percentage weight discount.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (w_ka_safi - w_discount), 3);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                                                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                    
                }

                //  فقط سعر  ترميز الحسم
                if (col == 8)
                {
                  

                    // Price edited: the total becomes price times the current net weight, and
                    // discount, extra and net follow from it. Price 3 on 36 gives 108; 5 percent
                    // discount is 5.4, 2 percent extra is 2.16, and the net is 104.76. Weights and
                    // gifts are left as they are.
                    double w_safi = 0;
                    try
                    {
                         w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                   
                    // The price cell itself is parsed without a fallback, so text that is not a
                    // number leaves the row unchanged through the outer catch.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w_safi, 3);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                                                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }//  فقط سعر  ترميز الحسم


                // Total edited: either the price or the net weight is worked back from the new
                // total, and then discount, extra and net follow.
                if (col == 9)
                {


                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double price = 0;
                    try
                    {
                        price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }

                    // The per-bill-type setting is_price_change decides which value gives way.
                    // When it is true, price becomes total over net weight; when it is false, net
                    // weight becomes total over price. Total 72 with net weight 36 sets price 2;
                    // with price 3 it sets net weight 24. A zero divisor writes 0. With no
                    // tbl_bills_set row for this type, the query throws into the outer catch and
                    // nothing is recomputed.
                    bool is_price_change = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    if (is_price_change)
                    {
                        if (w_safi != 0)
                            dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / w_safi, 3);
                        else
                            dg_items.CurrentRow.Cells["cl_price"].Value = 0;
                    }
                    else
                    {
                        if (price != 0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / price, 3);
                        else
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;
                    }
                    // CurrentCell is still the edited total here, because the move to the next
                    // cell happens only after all branches.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * extra_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString())
                                                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                                                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);

                   
                }


                if (col == 10)
                {
                    

                    // Weight discount percent edited: the net weight is rebuilt from gross weight
                    // and count as in the count branch, then total, discount, extra and net
                    // follow.
                    double discount_percent = 0;
                    try
                    {
                        discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double extra_percent = 0;
                    try
                    {
                        extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double item_w_discount = 0;
                    try
                    {
                        item_w_discount = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_ka = 0;
                    try
                    {
                        w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double item_count = 0;
                    try
                    {
                        item_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }

                    double unit_conage = item_count * 2;
                    double w_ka_safi = w_ka - unit_conage;
                    double w_discount = (w_ka_safi * item_w_discount / 100);


                    if (w_ka_safi < 0)
                        w_ka_safi = 0;
                    // With a zero percent the net weight is the gross weight minus 2 per counted
                    // unit, floored at 0.
                    if (item_w_discount == 0)
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(w_ka_safi, 3);
                    else
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(w_ka_safi - w_discount, 3);

                    // The total in this branch is rounded to two decimals; the amounts after it
                    // use three.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()),2);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                                        + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                                                        - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                }
                

                
                if (col == 11)
                {
                    // Discount percent edited: discount = total * percent / 100, and net = total +
                    // extra - discount. Total 72 at 5 percent gives 3.6; with extra 2 the net is
                    // 70.4. The percent cell is parsed without a fallback.
                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())),3);
                }


                if (col == 12)
                {
                    // Discount amount edited: the percent is worked back as amount * 100 / total,
                    // so 3.6 on 72 gives 5, and the net is recomputed with the same formula.
                    double extra = 0;
                    try
                    {
                        extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value = Math.Round (((double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100) / total),3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())), 3);
                }

                if (col == 13)
                {
                    // Extra percent edited: extra = total * percent / 100, and net = total + extra
                    // - discount. 2 percent of 72 is 1.44.
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100, 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount), 3);
                }

                if (col == 14)
                {
                    // Extra amount edited: the percent is worked back from it, so 1.44 on 72 gives
                    // 2, and the net follows.
                    double discount = 0;
                    try
                    {
                        discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double total = 0;
                    try
                    {
                        total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round(((double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100) / total), 3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - discount), 3);
                }

                if (col == 17)
                {
                    // Gifts edited: nothing in the row is rewritten here. The new value counts as
                    // extra units when Fill_safi_price runs at the end of this handler.
                    double w_safi = 0;
                    try
                    {
                        w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                    double prize = 0;
                    try
                    {
                        prize = double.Parse(dg_items.CurrentCell.Value.ToString());
                    }
                    catch (Exception EE)
                    {
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // عملية الانتقال الى النموة التالية
            try
            {
                // Moves right by raw index, even when that column is hidden. A hidden target
                // throws InvalidOperationException, which is ignored and leaves the current cell
                // where it was. From the last column, col + 1 is out of range; that lands in the
                // general catch, which queues an Up key. Otherwise, on rows other than the last
                // and outside the name column, SendKeys queues an Up key.
                dg_items.CurrentCell = dg_items[col + 1, iRow];
                if (dg_items.Rows.Count - 1 != iRow)
                    if (col != 2)
                        SendKeys.Send("{UP}");
            }
            catch (System.InvalidOperationException inE)
            {

            }
            catch (Exception E)
            {
                SendKeys.Send("{UP}");

            }
            // Fill_safi_price touches grid cells, so it runs on the UI thread and the net price is
            // written before the handler returns.
            Fill_safi_price(iRow);

        }
        /// <summary>
        /// Collects each distinct cl_serial value once, paired with countinBill's sum for that
        /// serial over all rows except iRow. Rows that throw are skipped.
        /// </summary>
        public List<MySerial> getserialBill(int iRow)
        {
            List<MySerial> result = new List<MySerial>();
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    string serial = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    double my_count = countinBill(serial, iRow);
                    bool found = is_in_list(result, serial);
                    if (found)
                        continue;
                    result.Add(new MySerial(serial, my_count));
                }
                catch (Exception EE) { }
            }
            return result;
        }
        /// <summary>
        /// Linear scan with ordinal string equality, so serials that differ only in case count as
        /// different.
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
        /// Adds net weight times unit rate over every row whose cl_serial equals serial, leaving
        /// out row iRow. Two such rows with net weights 2 and 1 and rates 12 and 1 give 25. A row
        /// whose item name is null throws and adds nothing.
        /// </summary>
        public double countinBill(string serial, int iRow)
        {
            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;

            double count = 0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    if (iRow == i)
                        continue;
                    string current_serial = Convert.ToString(dg_items.Rows[i].Cells["cl_serial"].Value);
                    int item_id = items.getItemtId(dg_items.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string unit_name = Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value);
                    double rate = units.get_unit_Rate(unit_name, item_id);
                    if (current_serial == serial)
                        count += Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value) * rate;
                }
                catch (Exception E) { }
            }

            return count;
        }
        /// <summary>
        /// Handles Return while the grid has focus and id is not negative. The item-name and unit
        /// columns are resolved as when an edit ends. Then the current cell moves to the next
        /// visible column, or to the name column of the next row after the last one, and the net
        /// unit price of the row just left is recomputed.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {

            Bill_class bills = new Bill_class();
            bills.db = db;
            Currency_Class currency_ = new Currency_Class();
            currency_.db = db;

            List<string> list = new List<string>();
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");

            if (id >= 0)
            {
                // Enter key
                if (e.KeyCode == Keys.Return)
                {
                    // Stops the grid's own Return handling, which would move down a row, so the
                    // move below decides where the cursor goes.
                    e.SuppressKeyPress = true;
                    int iRow = dg_items.CurrentCell.RowIndex;
                    Items_class items = new Items_class();
                    items.db = db;
                    Units_class units = new Units_class();
                    units.db = db;



                    // اسم المادة

                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                    {
                        // Same lookup and unit choice as the item-name branch of
                        // dg_items_CellEndEdit.
                        string unit_name = "";
                        string item_name = items.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
                        if (string.IsNullOrEmpty(item_name))
                        {
                            dg_items.CurrentCell.Value = "";
                            return;
                        }


                        if (item_name.Contains('-'))
                        {

                            string[] names = item_name.Split('-');
                            string symbol = names[0];
                            string name = names[1];


                            int item_id = 0;
                            try
                            {
                                item_id = items.getItemtId(name);
                            }
                            catch (Exception ex) { }
                          

                            string unit_to_fill = "";
                            if (string.IsNullOrEmpty(unit_name))
                            {
                                try
                                {
                                    unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                                }
                                catch (Exception ex)
                                {
                                    unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id="+item_id+" and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else
                                unit_to_fill = unit_name;

                            double rate = units.get_unit_Rate(unit_to_fill, item_id);


                            //  ضبط السعر
                            string type_name = "";
                            try
                            {
                                switch (index_price)
                                {
                                    case 0: { type_name = "f_avg_price"; break; }
                                    case 1: { type_name = "f_sell_price"; break; }
                                    case 2: { type_name = "f_buy_price"; break; }
                                    case 3: { type_name = "f_ngmla_price"; break; }
                                    case 4: { type_name = "f_gmla_price"; break; }
                                    case 5: { type_name = "f_export_price"; break; }
                                    case 6: { type_name = "f_moaz_price"; break; }
                                    case 7: { type_name = "f_last_price_buy"; break; }
                                    case 8: { type_name = "f_last_price_buy_safi"; break; }
                                    case 9: { type_name = "f_max_price_buy"; break; }
                                    case 10: { type_name = "f_min_price_buy"; break; }
                                    case 11: { type_name = "f_last_price_sell"; break; }
                                    case 12: { type_name = "f_last_price_sell_safi"; break; }
                                    case 13: { type_name = "f_max_price_sell"; break; }
                                    case 14: { type_name = "f_min_price_sell"; break; }
                                }

                            }
                            catch (Exception ex)
                            {

                            }

                            double discount_percent = 0;
                            bool bill_setting = false;
                            bool is_point = false;
                            try
                            {
                                bill_setting = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception ex)
                            { }

                            try
                            {
                                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                            }
                            catch (Exception ex)
                            { }

                            if (bill_setting)
                            {
                                discount_percent = bills.get_ras(is_point , client_id , id_branch , curr_id_to , curr_value_to);
                            }
                            int unit_id = units.get_unit_id(unit_to_fill, item_id);
                            double price = 0;
                            double discount_percent1 = 0;
                            // Unlike dg_items_CellEndEdit, price and discount are fetched here
                            // before deciding whether to use them.
                            bills.get_discount(discount_percent,item_id ,client_id  , frm_login.user_id,  unit_id, curr_value_to, bill_setting, type_name, ref price, ref discount_percent1);

                            // The resolved name is compared with the cell's current text, not with
                            // current_item. Typing "sug" that resolves to "A12-Sugar" writes fresh
                            // defaults, while typing exactly "Sugar" keeps the row's amounts.
                            if (!name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                            {
                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = unit_to_fill;
                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                                dg_items.CurrentRow.Cells["cl_price"].Value = price;
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value = price;
                                dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                                dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount_percent1;
                                dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(price * discount_percent1 / 100, 3);
                                dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);
                                double rate1 = units.get_unit_Rate(unit_to_fill, item_id);
                                dg_items.CurrentRow.Cells["cl_prize"].Value = 0;
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                            }

                            dg_items.CurrentCell.Value = name;
                        }
                        insertRow();
                    }
                    //  اسم الواحدة





                   

                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                    {
                        // Unit column: the typed unit text is resolved for the row's item. A
                        // failed id lookup leaves item_id at 0.
                        int item_id = 0;

                        try
                        {
                            item_id = items.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                        }
                        catch (Exception EE)
                        {
                        }


                        DataTable dt = db.pSelect("select * from tbl_units where f_item_id=" + item_id);

                        string unit_name = "";



                        // When the item has more than one unit row, get_units gets an empty first
                        // argument; with one row or none it gets the typed text twice.
                        if (dt.Rows.Count > 1)
                        {

                            unit_name = units.get_units("", Convert.ToString(dg_items.CurrentCell.Value), item_id);

                        }
                        else
                            unit_name = units.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), item_id);

                        // Recalculation runs only when the resolved unit differs from the typed
                        // text; otherwise the cell is only written back.
                        if (!unit_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                        {

                            double rate = units.get_unit_Rate(unit_name, item_id);
                            // The gift quantity is recomputed with the new unit's rate before the
                            // price changes.
                            dg_items.CurrentRow.Cells["cl_prize"].Value = bills.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate);

                            double safi_item_price = 0;

                            try
                            {
                                // Fetches this unit's price from the column chosen by index_price.
                                // Values outside 0 to 14 leave it at 0.
                                switch (index_price)
                                {
                                    case 0: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_avg_price", rate); break; }
                                    case 1: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_sell_price", rate); break; }
                                    case 2: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_buy_price", rate); break; }
                                    case 3: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_ngmla_price", rate); break; }
                                    case 4: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_gmla_price", rate); break; }
                                    case 5: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_export_price", rate); break; }
                                    case 6: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_moaz_price", rate); break; }
                                    case 7: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy", rate); break; }
                                    case 8: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_buy_safi", rate); break; }
                                    case 9: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_buy", rate); break; }
                                    case 10: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_buy", rate); break; }
                                    case 11: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell", rate); break; }
                                    case 12: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_last_price_sell_safi", rate); break; }
                                    case 13: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_max_price_sell", rate); break; }
                                    case 14: { safi_item_price = units.get_one_prices(unit_name, item_id, curr_value_to, "f_min_price_sell", rate); break; }
                                }

                            }
                            catch (Exception ex)
                            {

                            }
                            dg_items.CurrentRow.Cells["cl_price"].Value = safi_item_price;


                            double w_safi = 0;
                            try
                            {
                                w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                            }
                            catch (Exception EE)
                            {
                            }
                            double discount_percent = 0;
                            try
                            {
                                discount_percent = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception EE)
                            {
                            }
                            double extra_percent = 0;
                            try
                            {
                                extra_percent = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception EE)
                            {
                            }
                            double prize = 0;
                            try
                            {
                                prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception EE)
                            {
                            }

                            // Total, discount, extra and net follow from the new price, as in the
                            // price branch of dg_items_CellEndEdit.
                            dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w_safi, 3);
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100, 3);
                            dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100, 3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString())
                                                                + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString())
                                                                - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()), 3);
                        }

                        // ضبط الإسم المختصر إلى الإسم الكامل
                        dg_items.CurrentCell.Value = unit_name;
                    }
                    
                    try
                    {
                        // getnextcol returns -1 after the last visible column, and indexing with
                        // -1 throws; that is how the catch below is reached.
                        dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), iRow];
                    }



                    catch (Exception EE)
                    {
                        // اذا انتهت الأعمدة تخلص بسطر جديد
                        if (dg_items.Rows.Count - 1 == iRow)
                        {
                            // On the last row a new row is added first, so iRow + 1 exists. This
                            // row gets no number until numeric_rows runs again.
                            dg_items.Rows.Add(1);
                           
                            dg_items.CurrentCell = dg_items[2, iRow + 1];
                        }
                        else
                            dg_items.CurrentCell = dg_items[2, iRow + 1];

                    }
                    // Runs on every handled Return, even when neither column branch matched.
                    Fill_safi_price(iRow);
                }
            }
        }

        /// <summary>
        /// Alternates two background colours by row index; row 0 takes the first.
        /// </summary>
        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
            
        }

        /// <summary>
        /// Hooks Control_KeyPress to the editing control as it is shown, so typing into the numeric
        /// columns is filtered.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress +=
                new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception EXC) { }
        }

            /// <summary>
            /// Filters keys typed into a cell by its raw column index. Columns 6 to 16 take digits,
            /// control keys such as Backspace, and '.'. Columns 5 and 17, count and gifts, take
            /// only digits and control keys. Name, symbol and unit stay free text. No column
            /// accepts a minus sign, so negative values cannot be typed.
            /// </summary>
            private void Control_KeyPress(object sender, KeyPressEventArgs e)
            {

                if (((dg_items.CurrentCell.ColumnIndex == 6 /*car weight*/
                    || dg_items.CurrentCell.ColumnIndex == 7/*safi weight*/
                    || dg_items.CurrentCell.ColumnIndex == 8 /*price*/
                    || dg_items.CurrentCell.ColumnIndex == 9 /*total*/
                    || dg_items.CurrentCell.ColumnIndex == 10/*percent w descount*/
                    || dg_items.CurrentCell.ColumnIndex == 11/*percent d descount*/
                    || dg_items.CurrentCell.ColumnIndex == 12/*descount*/
                    || dg_items.CurrentCell.ColumnIndex == 13/*percent extra*/
                    || dg_items.CurrentCell.ColumnIndex == 14/*extra*/
                    || dg_items.CurrentCell.ColumnIndex == 15 /*safi*/
                    || dg_items.CurrentCell.ColumnIndex == 16 /*safi price*/))

                    )
                {
                    if (!char.IsControl(e.KeyChar)
                                 && !char.IsDigit(e.KeyChar)
                                 && e.KeyChar != '.')
                    {
                        // Setting Handled drops the character before it reaches the cell.
                        e.Handled = true;
                    }
                }



                if ((dg_items.CurrentCell.ColumnIndex == 17 ||
                    dg_items.CurrentCell.ColumnIndex == 5 )
                    )
                {
                    if (!char.IsControl(e.KeyChar)
                                 && !char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Return first resolves the text as item entry does. For a symbol-name result, the box
            // text becomes the bare name so the prefix test in num_match can match the grid's name
            // cells. Then it searches forward.
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string unit_name = "";
                string item_name = items.get_items(txt_search.Text, f_bill_type, false, ref unit_name);
                if (item_name.Contains('-'))
                {

                    string[] names = item_name.Split('-');
                    txt_search.Text = names[1];

                }
                // Passed null arguments, which pic_find_Click does not read.
                pic_find_Click(null, null);
            }
        }

        /// <summary>
        /// The search button and the next arrow both step forward through the matches; the previous
        /// arrow steps back.
        /// </summary>
        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }
        /// <summary>
        /// Saves the item name before an edit in column 2 for the comparison in
        /// dg_items_CellEndEdit. A null cell throws on ToString, and the catch leaves current_item
        /// as it was, which is the empty string after a resolved edit.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
           

            int col = dg_items.CurrentCell.ColumnIndex;
            if (col == 2)
            {
                //  حفظ قيمة المادة
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception EE) { }
            }
        }

        

        /// <summary>
        /// Opens the item card for the current row's item after the Frm_Items permission check. A
        /// row with no name does nothing. The card does not block this form.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("Frm_Items", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);

            if (string.IsNullOrEmpty(name))
                return;

            Items_class items = new Items_class();
            items.db = db;
          
                int item_id = items.getItemtId(name);
                Frm_Items fr = new Frm_Items(item_id, "" , "");
                fr.Show();
        }

        /// <summary>
        /// Opens the item's movements after its own permission check, passing the item as
        /// symbol-name together with branch and store.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_move_items", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            if (string.IsNullOrEmpty(name))
                return;
            
                string item = symbol + "-" + name;
     
                frm_move_items fr = new frm_move_items(item, branch, store);
           
          
                fr.Show();
        }

        /// <summary>
        /// Opens the item's prices for the row's current unit as a modal window, after the
        /// frm_price_list permission check.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_item_info fr = new frm_item_info(item_id, unit_name, curr_value_to);
            fr.ShowDialog();
        }

        /// <summary>
        /// Deletes the selected rows from the context menu. The permission check runs before the id
        /// check, so a user without rights sees the refusal even on a read-only bill. calculate
        /// then refreshes the sums.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {

            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            if (id < 0)
                return;
            delfromunit();
            
                calculate();
           
        }

        /// <summary>
        /// A right click shows the context menu at the cursor. Delete is offered only when id is
        /// not negative, and the many-items entry only on the last row, the blank row where new
        /// items are typed.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (id >= 0)
                {
                    menu_items.Items["del"].Visible = true;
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
                menu_items.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Right mouse down makes the clicked cell current and selects its row before the menu
        /// opens, so menu actions use that row. A header click has index -1, throws, and is
        /// ignored.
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
                catch (Exception EE) { }
            }
        }
        /// <summary>
        /// Deletes each row that has a selected cell, highest index first. With rows 2 and 5
        /// selected, 5 goes before 2, so removing one does not shift the index of the other.
        /// </summary>
        void delfromunit()
        {
            
                foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(i => i).ToList())
                {
                    dg_items.Rows.RemoveAt(rowIndex);
                }
           
        }
        /// <summary>
        /// The Delete key runs the same permission and id checks as the menu entry, then the
        /// deletion and new sums.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class users_class = new Users_class();
                users_class.db = db;

                if (!users_class.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
                {
                    message msg = new message("ليس لديك صلاحية الوصول ");
                    msg.ShowDialog();
                    return;
                }
                if (id < 0)
                    return;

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
        /// Hides the date picker when its drop-down closes.
        /// </summary>
        private void DateTimePickerClose(object sender, EventArgs e)
        {
          dateTimePickercell.Visible = false;

        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form before the focused control and closes the
        /// form as pic_min does.
        /// </summary>
        private void frm_menus_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pictureBox3_Click(null,null);
            }
        }

        /// <summary>
        /// Leaving any cell hides the date picker.
        /// </summary>
        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// Opens the price and balance check for the current row's item with the sale price column,
        /// after the frm_price_list permission check. The item goes as symbol-name, the form that
        /// fill_dg splits.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_sell_price", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same permission check and window, with the average price column.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_avg_price", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the f_ngmla_price column.
        /// </summary>
        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_ngmla_price", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the f_gmla_price column.
        /// </summary>
        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_gmla_price", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the export price column.
        /// </summary>
        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_export_price", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the f_moaz_price column.
        /// </summary>
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_moaz_price", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the buy price column.
        /// </summary>
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_buy_price", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the last buy price column.
        /// </summary>
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_last_price_buy", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the last net buy price column.
        /// </summary>
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_last_price_buy_safi", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the last sale price column.
        /// </summary>
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_last_price_sell", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the last net sale price column.
        /// </summary>
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_last_price_sell_safi", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the highest buy price column.
        /// </summary>
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_max_price_buy", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the lowest buy price column.
        /// </summary>
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_min_price_buy", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the highest sale price column.
        /// </summary>
        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_max_price_sell", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Same flow, with the lowest sale price column.
        /// </summary>
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;

            if (!users_class.is_active("frm_price_list", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            Items_class items = new Items_class();
            items.db = db;
            string name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item = symbol + "-" + name;
            string unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(name);
            frm_price_exam fr = new frm_price_exam(curr_value_to, "f_min_price_sell", f_bill_type, item);
            fr.ShowDialog();
        }

        /// <summary>
        /// Puts the current cell on the last row's name column, where the text to match was typed,
        /// before selectmulti reads it.
        /// </summary>
        private void multiselcet_Click(object sender, EventArgs e)
        {
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();

        }
        /// <summary>
        /// Adds several items at once from the text in the last row's name cell. get_items_multi
        /// returns the chosen items, and a loading window is shown. A one-shot 100 ms timer then
        /// runs the fill on the UI thread, giving the window a chance to appear first. Each item is
        /// priced as in single entry and written into the current last row, and insertRow adds the
        /// next blank row after it. The loading window closes after the last item.
        /// </summary>
        void selectmulti()
        {
            Bill_class bills = new Bill_class();
            bills.db = db;
            List<string> list = new List<string>();
            Store_Class store_c = new Store_Class();
            store_c.db = db;
            Currency_Class currency_c = new Currency_Class();
            currency_c.db = db;
            Client_class clients_c = new Client_class();
            clients_c.db = db;
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");

            if (id >= 0)
            {

                int iRow = dg_items.CurrentCell.RowIndex;

                Items_class items_c = new Items_class();
                items_c.db = db;

                Units_class unit_c = new Units_class();
                unit_c.db = db;



                    List<SelectItems> listitems = new List<SelectItems>();
                    string unit_name = "";
                    // The unit_name that get_items_multi sets applies to every item in the list.
                    listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);

                    // loading screen

                    System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                    t.Interval = 100;  // تحديد طول الفترة - مدة الانتظار 
                    frm_load_items frm = new frm_load_items();
                    frm.BringToFront();
                    frm.Show();

                    t.Tick += but;
                    t.Start();

                    void but(object s, EventArgs ee)
                    {
                        // Stopped on the first tick, so the fill runs once.
                        t.Stop();

                        //  إضافة العدد من المواد المحدد لسطر العدد الحالي
                        for (int i = 0; i < listitems.Count; i++)
                        {

                            // Recomputed for each item, because the previous item's insertRow made
                            // a new blank last row.
                            int row = dg_items.Rows.Count - 1;
                            string item_name = listitems[i].item_symbol + "-" + listitems[i].item_name;
                            if (string.IsNullOrEmpty(item_name))
                            {
                                dg_items.Rows[row].Cells["cl_item_name"].Value = "";
                                return;
                            }

                            // item_name is built with a hyphen, so this branch is taken for each
                            // item. Symbol and name come straight from the list, not from the
                            // split.
                            if (item_name.Contains('-'))
                            {

                                string[] names = item_name.Split('-');
                                string symbol = listitems[i].item_symbol;
                                string name = listitems[i].item_name;


                                int item_id = 0;
                                try
                                {
                                    item_id = items_c.getItemtId(name);
                                }
                                catch (Exception ex) { }


                                string unit_to_fill = "";
                                if (string.IsNullOrEmpty(unit_name))
                                {
                                    try
                                    {
                                        unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                    }
                                }
                                else
                                    unit_to_fill = unit_name;

                                double rate = unit_c.get_unit_Rate(unit_to_fill, item_id);


                                //  ضبط السعر
                                string type_name = "";
                                try
                                {
                                    switch (index_price)
                                    {
                                        case 0: { type_name = "f_avg_price"; break; }
                                        case 1: { type_name = "f_sell_price"; break; }
                                        case 2: { type_name = "f_buy_price"; break; }
                                        case 3: { type_name = "f_ngmla_price"; break; }
                                        case 4: { type_name = "f_gmla_price"; break; }
                                        case 5: { type_name = "f_export_price"; break; }
                                        case 6: { type_name = "f_moaz_price"; break; }
                                        case 7: { type_name = "f_last_price_buy"; break; }
                                        case 8: { type_name = "f_last_price_buy_safi"; break; }
                                        case 9: { type_name = "f_max_price_buy"; break; }
                                        case 10: { type_name = "f_min_price_buy"; break; }
                                        case 11: { type_name = "f_last_price_sell"; break; }
                                        case 12: { type_name = "f_last_price_sell_safi"; break; }
                                        case 13: { type_name = "f_max_price_sell"; break; }
                                        case 14: { type_name = "f_min_price_sell"; break; }
                                    }

                                }
                                catch (Exception e)
                                {

                                }

                                double discount_percent = 0;
                                bool bill_setting = false;
                                bool is_point = false;
                                try
                                {
                                    bill_setting = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                                }
                                catch (Exception ex)
                                { }

                                try
                                {
                                    is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                                }
                                catch (Exception ex)
                                { }

                                if (bill_setting)
                                {
                                    discount_percent = bills.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                                }
                                int unit_id = unit_c.get_unit_id(unit_to_fill, item_id);
                                double price = 0;
                                double discount_percent1 = 0;
                                bills.get_discount(discount_percent, item_id, client_id, frm_login.user_id, unit_id, curr_value_to, bill_setting, type_name, ref price, ref discount_percent1);



                                dg_items.Rows[row].Cells["cl_item_unit"].Value = unit_to_fill;
                                dg_items.Rows[row].Cells["cl_item_symbol"].Value = symbol;
                                dg_items.Rows[row].Cells["cl_price"].Value = price;
                                dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                                dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                                dg_items.Rows[row].Cells["cl_count"].Value = 1;
                                dg_items.Rows[row].Cells["cl_total"].Value = price;
                                dg_items.Rows[row].Cells["cl_safi_price"].Value = price;
                                dg_items.Rows[row].Cells["cl_discount_percent"].Value = discount_percent1;
                                dg_items.Rows[row].Cells["cl_discount"].Value = Math.Round(price * discount_percent1 / 100, 3);
                                dg_items.Rows[row].Cells["cl_safi"].Value = Math.Round(price - double.Parse(dg_items.Rows[row].Cells["cl_discount"].Value.ToString()), 3);
                                double rate1 = unit_c.get_unit_Rate(unit_to_fill, item_id);
                                dg_items.Rows[row].Cells["cl_prize"].Value = 0;
                                dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;

                                // The name is written last. Setting a value from code does not
                                // raise CellEndEdit, so the defaults above are all the row
                                // receives.
                                dg_items.Rows[row].Cells["cl_item_name"].Value = name;
                            }
                                // Net price is computed per row as it is filled, on the UI
                                // thread, so the rows stay in order.
                                if (id >= 0)
                                { Fill_safi_price(row); }

                            insertRow();
                        }

                        // The loading window closes once every item has been placed.
                        frm.Close();
                    }
            }
        }

        /// <summary>
        /// Totals from the first row through the current one: sums of cl_total, cl_discount,
        /// cl_extra and cl_safi, shown in frm_total_info. Rows with totals 100 and 50 show 150 as
        /// the first figure. Null cells count as 0.
        /// </summary>
        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index of the current row.
            int selected_row = dg_items.CurrentRow.Cells[0].RowIndex;
            double safi =0 ;
            double diss = 0;
            double ext = 0;
            double saf=0 ;
            for (int i = 0; i <= selected_row; i++)
            {
               safi = safi + Convert.ToDouble( dg_items.Rows[i].Cells["cl_total"].Value);
               diss =diss + Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
               ext =ext +  Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
               saf =saf + Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);
            }
            frm_total_info from = new frm_total_info(safi, diss ,ext , saf);
            from.ShowDialog();
        }

        /// <summary>
        /// Holds the tooltips and the context menu, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup. The column order here fixes the indexes used by getRealColIndex and by
        /// the raw index tests. The grid starts read-only with AllowUserToAddRows off, so the Shown
        /// handler sets editability and code adds the blank rows. KeyPreview lets the form see keys
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_menus_expand));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.check_safi_price = new System.Windows.Forms.CheckBox();
            this.check_safi = new System.Windows.Forms.CheckBox();
            this.check_extra = new System.Windows.Forms.CheckBox();
            this.check_extra_p = new System.Windows.Forms.CheckBox();
            this.check_discount = new System.Windows.Forms.CheckBox();
            this.check_discount_p = new System.Windows.Forms.CheckBox();
            this.check_prize = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic_set = new System.Windows.Forms.PictureBox();
            this.pic_min = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_match_num = new ShadiControlLibrary.Shadi_Label();
            this.pic_prev = new System.Windows.Forms.PictureBox();
            this.pic_next = new System.Windows.Forms.PictureBox();
            this.pic_erase = new System.Windows.Forms.PictureBox();
            this.pic_find = new System.Windows.Forms.PictureBox();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.dg_items = new System.Windows.Forms.DataGridView();
            this.tool_tip_find = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_clear = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_set = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_max = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_perv = new System.Windows.Forms.ToolTip(this.components);
            this.tool_tip_next = new System.Windows.Forms.ToolTip(this.components);
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.اسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.del = new System.Windows.Forms.ToolStripMenuItem();
            this.أسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.متوسطالشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرنصفالجملةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالجملةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالتصديرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالموزعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سعرالشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرشراءصافيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آخرسعرمبيعصافيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أعلىسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أقلسعرشراءToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أعلىسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.أقلسعرمبيعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiselcet = new System.Windows.Forms.ToolStripMenuItem();
            this.المجاميعحتىالسطرالمحددToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_ka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).BeginInit();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.panel3);
            this.shadi_Simple_Group1.Controls.Add(this.panel2);
            this.shadi_Simple_Group1.Controls.Add(this.pic_set);
            this.shadi_Simple_Group1.Controls.Add(this.pic_min);
            this.shadi_Simple_Group1.Controls.Add(this.shadi_Simple_Group2);
            this.shadi_Simple_Group1.Controls.Add(this.dg_items);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1351, 809);
            this.shadi_Simple_Group1.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.check_safi_price);
            this.panel3.Controls.Add(this.check_safi);
            this.panel3.Controls.Add(this.check_extra);
            this.panel3.Controls.Add(this.check_extra_p);
            this.panel3.Controls.Add(this.check_discount);
            this.panel3.Controls.Add(this.check_discount_p);
            this.panel3.Controls.Add(this.check_prize);
            this.panel3.Location = new System.Drawing.Point(1022, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(274, 318);
            this.panel3.TabIndex = 40;
            this.panel3.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(187, 187, 237);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.pictureBox9);
            this.panel4.Controls.Add(this.pictureBox8);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(272, 43);
            this.panel4.TabIndex = 99;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(185, 5);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(42, 37);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 8;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(228, 3);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(42, 37);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 7;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // check_safi_price
            // 
            this.check_safi_price.AutoSize = true;
            this.check_safi_price.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi_price.Location = new System.Drawing.Point(148, 244);
            this.check_safi_price.Name = "check_safi_price";
            this.check_safi_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_safi_price.Size = new System.Drawing.Size(112, 27);
            this.check_safi_price.TabIndex = 81;
            this.check_safi_price.Text = "صافي السعر";
            this.check_safi_price.UseVisualStyleBackColor = true;
            this.check_safi_price.CheckedChanged += new System.EventHandler(this.check_safi_price_CheckedChanged);
            // 
            // check_safi
            // 
            this.check_safi.AutoSize = true;
            this.check_safi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi.Location = new System.Drawing.Point(181, 206);
            this.check_safi.Name = "check_safi";
            this.check_safi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_safi.Size = new System.Drawing.Size(79, 27);
            this.check_safi.TabIndex = 80;
            this.check_safi.Text = "الصافي";
            this.check_safi.UseVisualStyleBackColor = true;
            this.check_safi.CheckedChanged += new System.EventHandler(this.check_safi_CheckedChanged);
            // 
            // check_extra
            // 
            this.check_extra.AutoSize = true;
            this.check_extra.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra.Location = new System.Drawing.Point(186, 168);
            this.check_extra.Name = "check_extra";
            this.check_extra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_extra.Size = new System.Drawing.Size(74, 27);
            this.check_extra.TabIndex = 79;
            this.check_extra.Text = "اضافي";
            this.check_extra.UseVisualStyleBackColor = true;
            this.check_extra.CheckedChanged += new System.EventHandler(this.check_extra_CheckedChanged);
            // 
            // check_extra_p
            // 
            this.check_extra_p.AutoSize = true;
            this.check_extra_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra_p.Location = new System.Drawing.Point(163, 130);
            this.check_extra_p.Name = "check_extra_p";
            this.check_extra_p.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_extra_p.Size = new System.Drawing.Size(97, 27);
            this.check_extra_p.TabIndex = 78;
            this.check_extra_p.Text = "اضافي %";
            this.check_extra_p.UseVisualStyleBackColor = true;
            this.check_extra_p.CheckedChanged += new System.EventHandler(this.check_extra_p_CheckedChanged);
            // 
            // check_discount
            // 
            this.check_discount.AutoSize = true;
            this.check_discount.Checked = true;
            this.check_discount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount.Location = new System.Drawing.Point(199, 92);
            this.check_discount.Name = "check_discount";
            this.check_discount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_discount.Size = new System.Drawing.Size(61, 27);
            this.check_discount.TabIndex = 77;
            this.check_discount.Text = "حسم";
            this.check_discount.UseVisualStyleBackColor = true;
            this.check_discount.CheckedChanged += new System.EventHandler(this.check_discount_CheckedChanged);
            // 
            // check_discount_p
            // 
            this.check_discount_p.AutoSize = true;
            this.check_discount_p.Checked = true;
            this.check_discount_p.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_discount_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount_p.Location = new System.Drawing.Point(176, 54);
            this.check_discount_p.Name = "check_discount_p";
            this.check_discount_p.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_discount_p.Size = new System.Drawing.Size(84, 27);
            this.check_discount_p.TabIndex = 76;
            this.check_discount_p.Text = "حسم %";
            this.check_discount_p.UseVisualStyleBackColor = true;
            this.check_discount_p.CheckedChanged += new System.EventHandler(this.check_discount_p_CheckedChanged);
            // 
            // check_prize
            // 
            this.check_prize.AutoSize = true;
            this.check_prize.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_prize.Location = new System.Drawing.Point(198, 282);
            this.check_prize.Name = "check_prize";
            this.check_prize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_prize.Size = new System.Drawing.Size(62, 27);
            this.check_prize.TabIndex = 82;
            this.check_prize.Text = "هدايا";
            this.check_prize.UseVisualStyleBackColor = true;
            this.check_prize.CheckedChanged += new System.EventHandler(this.check_prize_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel2.Location = new System.Drawing.Point(1248, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 46);
            this.panel2.TabIndex = 24;
            // 
            // pic_set
            // 
            this.pic_set.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_set.Image = global::Melrero.Properties.Resources.xeyes;
            this.pic_set.Location = new System.Drawing.Point(1260, 4);
            this.pic_set.Name = "pic_set";
            this.pic_set.Size = new System.Drawing.Size(40, 50);
            this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_set.TabIndex = 38;
            this.pic_set.TabStop = false;
            this.pic_set.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pic_min
            // 
            this.pic_min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_min.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_min.Location = new System.Drawing.Point(1302, 4);
            this.pic_min.Name = "pic_min";
            this.pic_min.Size = new System.Drawing.Size(40, 50);
            this.pic_min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_min.TabIndex = 37;
            this.pic_min.TabStop = false;
            this.pic_min.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.shadi_Simple_Group5);
            this.shadi_Simple_Group2.Controls.Add(this.pic_prev);
            this.shadi_Simple_Group2.Controls.Add(this.pic_next);
            this.shadi_Simple_Group2.Controls.Add(this.pic_erase);
            this.shadi_Simple_Group2.Controls.Add(this.pic_find);
            this.shadi_Simple_Group2.Controls.Add(this.txt_search);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(9, 10);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(1230, 42);
            this.shadi_Simple_Group2.TabIndex = 36;
            this.shadi_Simple_Group2.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group2_Paint);
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.LightGoldenrodYellow;
            this.shadi_Simple_Group5.Controls.Add(this.lbl_match_num);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(197, 4);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(107, 32);
            this.shadi_Simple_Group5.TabIndex = 12;
            this.shadi_Simple_Group5.Visible = false;
            // 
            // lbl_match_num
            // 
            this.lbl_match_num.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_match_num.Animation = true;
            this.lbl_match_num.BackColor = System.Drawing.Color.Transparent;
            this.lbl_match_num.Button_Text = "";
            this.lbl_match_num.Color_Main = System.Drawing.Color.Black;
            this.lbl_match_num.Color_Out = System.Drawing.Color.White;
            this.lbl_match_num.FONT = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_match_num.Location = new System.Drawing.Point(3, 2);
            this.lbl_match_num.Name = "lbl_match_num";
            this.lbl_match_num.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_match_num.Size = new System.Drawing.Size(102, 28);
            this.lbl_match_num.TabIndex = 67;
            this.lbl_match_num.TabStop = false;
            // 
            // pic_prev
            // 
            this.pic_prev.Image = global::Melrero.Properties.Resources.prev2;
            this.pic_prev.Location = new System.Drawing.Point(146, 3);
            this.pic_prev.Name = "pic_prev";
            this.pic_prev.Size = new System.Drawing.Size(45, 33);
            this.pic_prev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_prev.TabIndex = 4;
            this.pic_prev.TabStop = false;
            this.pic_prev.Visible = false;
            this.pic_prev.Click += new System.EventHandler(this.pic_prev_Click);
            // 
            // pic_next
            // 
            this.pic_next.Image = global::Melrero.Properties.Resources.next2;
            this.pic_next.Location = new System.Drawing.Point(100, 3);
            this.pic_next.Name = "pic_next";
            this.pic_next.Size = new System.Drawing.Size(45, 33);
            this.pic_next.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_next.TabIndex = 3;
            this.pic_next.TabStop = false;
            this.pic_next.Visible = false;
            this.pic_next.Click += new System.EventHandler(this.pic_next_Click);
            // 
            // pic_erase
            // 
            this.pic_erase.Image = global::Melrero.Properties.Resources.erase;
            this.pic_erase.Location = new System.Drawing.Point(54, 3);
            this.pic_erase.Name = "pic_erase";
            this.pic_erase.Size = new System.Drawing.Size(45, 33);
            this.pic_erase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_erase.TabIndex = 2;
            this.pic_erase.TabStop = false;
            this.pic_erase.Visible = false;
            this.pic_erase.Click += new System.EventHandler(this.pic_erase_Click);
            // 
            // pic_find
            // 
            this.pic_find.Image = global::Melrero.Properties.Resources.search;
            this.pic_find.Location = new System.Drawing.Point(3, 3);
            this.pic_find.Name = "pic_find";
            this.pic_find.Size = new System.Drawing.Size(45, 33);
            this.pic_find.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_find.TabIndex = 1;
            this.pic_find.TabStop = false;
            this.pic_find.Click += new System.EventHandler(this.pic_find_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txt_search.Location = new System.Drawing.Point(311, 11);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(906, 23);
            this.txt_search.TabIndex = 10;
            this.txt_search.Text = "بحث عن مادة";
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // dg_items
            // 
            this.dg_items.AllowUserToAddRows = false;
            this.dg_items.AllowUserToDeleteRows = false;
            this.dg_items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_items.BackgroundColor = System.Drawing.Color.White;
            this.dg_items.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_items.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_items.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_items.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_n,
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_item_unit,
            this.cl_count,
            this.cl_w_ka,
            this.cl_w_safi,
            this.cl_price,
            this.cl_total,
            this.cl_w_discount,
            this.cl_discount_percent,
            this.cl_discount,
            this.cl_extra_percent,
            this.cl_extra,
            this.cl_safi,
            this.cl_safi_price,
            this.cl_prize});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_items.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_items.Location = new System.Drawing.Point(3, 58);
            this.dg_items.MultiSelect = false;
            this.dg_items.Name = "dg_items";
            this.dg_items.ReadOnly = true;
            this.dg_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_items.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_items.RowHeadersVisible = false;
            this.dg_items.RowHeadersWidth = 51;
            this.dg_items.RowTemplate.Height = 26;
            this.dg_items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_items.Size = new System.Drawing.Size(1345, 748);
            this.dg_items.TabIndex = 41;
            this.dg_items.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg_items_CellBeginEdit);
            this.dg_items.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellClick);
            this.dg_items.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellContentClick_1);
            this.dg_items.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellEndEdit);
            this.dg_items.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_items_CellFormatting);
            this.dg_items.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellLeave);
            this.dg_items.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_items_CellMouseClick);
            this.dg_items.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_items_CellMouseDown);
            this.dg_items.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_items_EditingControlShowing);
            this.dg_items.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_items_KeyDown);
            this.dg_items.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_items_KeyUp);
            // 
            // tool tips
            // 
            this.tool_tip_find.IsBalloon = true;
            this.tool_tip_clear.IsBalloon = true;
            this.tool_tip_set.IsBalloon = true;
            this.tool_tip_max.IsBalloon = true;
            this.tool_tip_perv.IsBalloon = true;
            this.tool_tip_next.IsBalloon = true;
            // 
            // menu_items
            // 
            this.menu_items.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.اسعارالمادةToolStripMenuItem,
            this.del,
            this.أسعارالمادةToolStripMenuItem,
            this.multiselcet,
            this.المجاميعحتىالسطرالمحددToolStripMenuItem});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(256, 172);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(255, 24);
            this.toolStripMenuItem1.Text = "بطاقة مادة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(255, 24);
            this.toolStripMenuItem2.Text = "حركة مادة";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // اسعارالمادةToolStripMenuItem
            // 
            this.اسعارالمادةToolStripMenuItem.Name = "اسعارالمادةToolStripMenuItem";
            this.اسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.اسعارالمادةToolStripMenuItem.Text = "اسعار المادة";
            this.اسعارالمادةToolStripMenuItem.Click += new System.EventHandler(this.اسعارالمادةToolStripMenuItem_Click);
            // 
            // del
            // 
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(255, 24);
            this.del.Text = "حذف سطر";
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // أسعارالمادةToolStripMenuItem
            // 
            this.أسعارالمادةToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.سعرالمبيعToolStripMenuItem,
            this.متوسطالشراءToolStripMenuItem,
            this.سعرنصفالجملةToolStripMenuItem,
            this.سعرالجملةToolStripMenuItem,
            this.سعرالتصديرToolStripMenuItem,
            this.سعرالموزعToolStripMenuItem,
            this.سعرالشراءToolStripMenuItem,
            this.آخرسعرشراءToolStripMenuItem,
            this.آخرسعرشراءصافيToolStripMenuItem,
            this.آخرسعرمبيعToolStripMenuItem,
            this.آخرسعرمبيعصافيToolStripMenuItem,
            this.أعلىسعرشراءToolStripMenuItem,
            this.أقلسعرشراءToolStripMenuItem,
            this.أعلىسعرمبيعToolStripMenuItem,
            this.أقلسعرمبيعToolStripMenuItem});
            this.أسعارالمادةToolStripMenuItem.Name = "أسعارالمادةToolStripMenuItem";
            this.أسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.أسعارالمادةToolStripMenuItem.Text = "فحص سعر ورصيد المادة";
            // 
            // سعرالمبيعToolStripMenuItem
            // 
            this.سعرالمبيعToolStripMenuItem.Name = "سعرالمبيعToolStripMenuItem";
            this.سعرالمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالمبيعToolStripMenuItem.Text = "سعر المبيع";
            this.سعرالمبيعToolStripMenuItem.Click += new System.EventHandler(this.سعرالمبيعToolStripMenuItem_Click);
            // 
            // متوسطالشراءToolStripMenuItem
            // 
            this.متوسطالشراءToolStripMenuItem.Name = "متوسطالشراءToolStripMenuItem";
            this.متوسطالشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.متوسطالشراءToolStripMenuItem.Text = "متوسط الشراء";
            this.متوسطالشراءToolStripMenuItem.Click += new System.EventHandler(this.متوسطالشراءToolStripMenuItem_Click);
            // 
            // سعرنصفالجملةToolStripMenuItem
            // 
            this.سعرنصفالجملةToolStripMenuItem.Name = "سعرنصفالجملةToolStripMenuItem";
            this.سعرنصفالجملةToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرنصفالجملةToolStripMenuItem.Text = "سعر نصف الجملة";
            this.سعرنصفالجملةToolStripMenuItem.Click += new System.EventHandler(this.سعرنصفالجملةToolStripMenuItem_Click);
            // 
            // سعرالجملةToolStripMenuItem
            // 
            this.سعرالجملةToolStripMenuItem.Name = "سعرالجملةToolStripMenuItem";
            this.سعرالجملةToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالجملةToolStripMenuItem.Text = "سعر الجملة";
            this.سعرالجملةToolStripMenuItem.Click += new System.EventHandler(this.سعرالجملةToolStripMenuItem_Click);
            // 
            // سعرالتصديرToolStripMenuItem
            // 
            this.سعرالتصديرToolStripMenuItem.Name = "سعرالتصديرToolStripMenuItem";
            this.سعرالتصديرToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالتصديرToolStripMenuItem.Text = "سعر التصدير";
            this.سعرالتصديرToolStripMenuItem.Click += new System.EventHandler(this.سعرالتصديرToolStripMenuItem_Click);
            // 
            // سعرالموزعToolStripMenuItem
            // 
            this.سعرالموزعToolStripMenuItem.Name = "سعرالموزعToolStripMenuItem";
            this.سعرالموزعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالموزعToolStripMenuItem.Text = "سعر الموزع";
            this.سعرالموزعToolStripMenuItem.Click += new System.EventHandler(this.سعرالموزعToolStripMenuItem_Click);
            // 
            // سعرالشراءToolStripMenuItem
            // 
            this.سعرالشراءToolStripMenuItem.Name = "سعرالشراءToolStripMenuItem";
            this.سعرالشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.سعرالشراءToolStripMenuItem.Text = "سعر الشراء";
            this.سعرالشراءToolStripMenuItem.Click += new System.EventHandler(this.سعرالشراءToolStripMenuItem_Click);
            // 
            // آخرسعرشراءToolStripMenuItem
            // 
            this.آخرسعرشراءToolStripMenuItem.Name = "آخرسعرشراءToolStripMenuItem";
            this.آخرسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرشراءToolStripMenuItem.Text = "آخر سعر شراء";
            this.آخرسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرشراءToolStripMenuItem_Click);
            // 
            // آخرسعرشراءصافيToolStripMenuItem
            // 
            this.آخرسعرشراءصافيToolStripMenuItem.Name = "آخرسعرشراءصافيToolStripMenuItem";
            this.آخرسعرشراءصافيToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرشراءصافيToolStripMenuItem.Text = "آخر سعر شراء صافي";
            this.آخرسعرشراءصافيToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرشراءصافيToolStripMenuItem_Click);
            // 
            // آخرسعرمبيعToolStripMenuItem
            // 
            this.آخرسعرمبيعToolStripMenuItem.Name = "آخرسعرمبيعToolStripMenuItem";
            this.آخرسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرمبيعToolStripMenuItem.Text = "آخر سعر مبيع";
            this.آخرسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرمبيعToolStripMenuItem_Click);
            // 
            // آخرسعرمبيعصافيToolStripMenuItem
            // 
            this.آخرسعرمبيعصافيToolStripMenuItem.Name = "آخرسعرمبيعصافيToolStripMenuItem";
            this.آخرسعرمبيعصافيToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.آخرسعرمبيعصافيToolStripMenuItem.Text = "آخر سعر مبيع صافي";
            this.آخرسعرمبيعصافيToolStripMenuItem.Click += new System.EventHandler(this.آخرسعرمبيعصافيToolStripMenuItem_Click);
            // 
            // أعلىسعرشراءToolStripMenuItem
            // 
            this.أعلىسعرشراءToolStripMenuItem.Name = "أعلىسعرشراءToolStripMenuItem";
            this.أعلىسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أعلىسعرشراءToolStripMenuItem.Text = "أعلى سعر شراء";
            this.أعلىسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.أعلىسعرشراءToolStripMenuItem_Click);
            // 
            // أقلسعرشراءToolStripMenuItem
            // 
            this.أقلسعرشراءToolStripMenuItem.Name = "أقلسعرشراءToolStripMenuItem";
            this.أقلسعرشراءToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أقلسعرشراءToolStripMenuItem.Text = "أقل سعر شراء";
            this.أقلسعرشراءToolStripMenuItem.Click += new System.EventHandler(this.أقلسعرشراءToolStripMenuItem_Click);
            // 
            // أعلىسعرمبيعToolStripMenuItem
            // 
            this.أعلىسعرمبيعToolStripMenuItem.Name = "أعلىسعرمبيعToolStripMenuItem";
            this.أعلىسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أعلىسعرمبيعToolStripMenuItem.Text = "أعلى سعر مبيع";
            this.أعلىسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.أعلىسعرمبيعToolStripMenuItem_Click);
            // 
            // أقلسعرمبيعToolStripMenuItem
            // 
            this.أقلسعرمبيعToolStripMenuItem.Name = "أقلسعرمبيعToolStripMenuItem";
            this.أقلسعرمبيعToolStripMenuItem.Size = new System.Drawing.Size(219, 26);
            this.أقلسعرمبيعToolStripMenuItem.Text = "أقل سعر مبيع";
            this.أقلسعرمبيعToolStripMenuItem.Click += new System.EventHandler(this.أقلسعرمبيعToolStripMenuItem_Click);
            // 
            // multiselcet
            // 
            this.multiselcet.Name = "multiselcet";
            this.multiselcet.Size = new System.Drawing.Size(255, 24);
            this.multiselcet.Text = "اختيار العديد";
            this.multiselcet.Click += new System.EventHandler(this.multiselcet_Click);
            // 
            // المجاميعحتىالسطرالمحددToolStripMenuItem
            // 
            this.المجاميعحتىالسطرالمحددToolStripMenuItem.Name = "المجاميعحتىالسطرالمحددToolStripMenuItem";
            this.المجاميعحتىالسطرالمحددToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.المجاميعحتىالسطرالمحددToolStripMenuItem.Text = "المجاميع حتى السطر المحدد";
            this.المجاميعحتىالسطرالمحددToolStripMenuItem.Click += new System.EventHandler(this.المجاميعحتىالسطرالمحددToolStripMenuItem_Click);
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.MinimumWidth = 6;
            this.cl_id.Name = "cl_id";
            this.cl_id.Visible = false;
            this.cl_id.Width = 125;
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.MinimumWidth = 6;
            this.cl_n.Name = "cl_n";
            this.cl_n.Width = 50;
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "المادة";
            this.cl_item_name.MinimumWidth = 6;
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "الرمز";
            this.cl_item_symbol.MinimumWidth = 6;
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.Width = 125;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الواحدة";
            this.cl_item_unit.MinimumWidth = 6;
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.Width = 150;
            // 
            // cl_count
            // 
            this.cl_count.HeaderText = "العدد";
            this.cl_count.MinimumWidth = 6;
            this.cl_count.Name = "cl_count";
            this.cl_count.Width = 125;
            // 
            // cl_w_ka
            // 
            this.cl_w_ka.HeaderText = "الوزن القائم";
            this.cl_w_ka.MinimumWidth = 6;
            this.cl_w_ka.Name = "cl_w_ka";
            this.cl_w_ka.Width = 125;
            // 
            // cl_w_safi
            // 
            this.cl_w_safi.HeaderText = "الوزن الصافي";
            this.cl_w_safi.MinimumWidth = 6;
            this.cl_w_safi.Name = "cl_w_safi";
            this.cl_w_safi.Width = 125;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "الافرادي";
            this.cl_price.MinimumWidth = 6;
            this.cl_price.Name = "cl_price";
            this.cl_price.Width = 125;
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.MinimumWidth = 6;
            this.cl_total.Name = "cl_total";
            this.cl_total.Width = 150;
            // 
            // cl_w_discount
            // 
            this.cl_w_discount.HeaderText = "حسم % وزن";
            this.cl_w_discount.MinimumWidth = 6;
            this.cl_w_discount.Name = "cl_w_discount";
            this.cl_w_discount.Width = 125;
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "حسم%";
            this.cl_discount_percent.MinimumWidth = 6;
            this.cl_discount_percent.Name = "cl_discount_percent";
            this.cl_discount_percent.Width = 125;
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "حسم";
            this.cl_discount.MinimumWidth = 6;
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.Width = 125;
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "إضافي%";
            this.cl_extra_percent.MinimumWidth = 6;
            this.cl_extra_percent.Name = "cl_extra_percent";
            this.cl_extra_percent.Width = 125;
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "إضافي";
            this.cl_extra.MinimumWidth = 6;
            this.cl_extra.Name = "cl_extra";
            this.cl_extra.Width = 125;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.MinimumWidth = 6;
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.Width = 150;
            // 
            // cl_safi_price
            // 
            this.cl_safi_price.HeaderText = "صافي السعر";
            this.cl_safi_price.MinimumWidth = 6;
            this.cl_safi_price.Name = "cl_safi_price";
            this.cl_safi_price.Width = 125;
            // 
            // cl_prize
            // 
            this.cl_prize.HeaderText = "هدايا";
            this.cl_prize.MinimumWidth = 6;
            this.cl_prize.Name = "cl_prize";
            this.cl_prize.Width = 125;
            // 
            // frm_menus_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(1351, 809);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_menus_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frm_buy_expand_Activated);
            this.Shown += new System.EventHandler(this.frm_buy_expand_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_menus_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_min)).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_match_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_erase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).EndInit();
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pic_set;
        private System.Windows.Forms.PictureBox pic_min;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.PictureBox pic_prev;
        private System.Windows.Forms.PictureBox pic_next;
        private System.Windows.Forms.PictureBox pic_erase;
        private System.Windows.Forms.PictureBox pic_find;
        private System.Windows.Forms.TextBox txt_search;
        /// <summary>
        /// Column panel holding the seven visibility checkboxes, toggled by pic_set.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.CheckBox check_safi_price;
        private System.Windows.Forms.CheckBox check_safi;
        private System.Windows.Forms.CheckBox check_extra;
        private System.Windows.Forms.CheckBox check_extra_p;
        private System.Windows.Forms.CheckBox check_discount;
        private System.Windows.Forms.CheckBox check_discount_p;
        private System.Windows.Forms.CheckBox check_prize;
        /// <summary>
        /// The bill-line grid; every calculation in this form reads and writes its cells by column
        /// name or raw index.
        /// </summary>
        private System.Windows.Forms.DataGridView dg_items;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        /// <summary>
        /// Shows the match count written by select_match.
        /// </summary>
        private ShadiControlLibrary.Shadi_Label lbl_match_num;
        private System.Windows.Forms.ToolTip tool_tip_find;
        private System.Windows.Forms.ToolTip tool_tip_clear;
        private System.Windows.Forms.ToolTip tool_tip_set;
        private System.Windows.Forms.ToolTip tool_tip_max;
        private System.Windows.Forms.ToolTip tool_tip_perv;
        private System.Windows.Forms.ToolTip tool_tip_next;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem del;
        private System.Windows.Forms.ToolStripMenuItem أسعارالمادةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سعرالمبيعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem متوسطالشراءToolStripMenuItem;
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
        /// <summary>
        /// Many-items menu entry, shown only on the last row.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem multiselcet;
        private System.Windows.Forms.ToolStripMenuItem المجاميعحتىالسطرالمحددToolStripMenuItem;
        /// <summary>
        /// Hidden item id column at index 0. fill_dg writes it, while fill_list resolves ids from
        /// the name cells instead.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        /// <summary>
        /// Row number column, read-only and filled by numeric_rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_ka;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
    }
}
