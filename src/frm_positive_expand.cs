/*
 * Edits the detail lines of one bill in a full-screen grid. The Shown handler loads the column
 * visibility for the bill type, renders one row per Bill_detail_class line plus a trailing blank
 * row for new entries, and locks columns the user has no permission to change. Editing a cell or
 * pressing Enter recomputes that row's weights, gift, total, discount, extra and net amount.
 * Fill_safi_price then derives the row's net unit price, sharing out the bill-level discount and
 * extra using the sums that calculate keeps in pen_discount, pen_extra and sum_pen. A search box
 * cycles through rows whose item name starts with the typed text, and a context menu opens item
 * cards, movements, price checks and running totals. Closing through pic_min or Escape rebuilds
 * list from the grid with fill_list, and the form stays open if any named row cannot be read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Threading.Tasks;
namespace Melrero
{
    public partial class frm_positive_expand : Form
    {
        /// <summary>
        /// Row indexes of the grid rows whose item name starts with the search text. num_match
        /// replaces the list on every search, and select_match indexes into it through the field i.
        /// </summary>
        List<int> index_match_list = new List<int>();
        /// <summary>
        /// One database object, created in the constructor. It is handed to each helper that
        /// exposes a db field (Items_class, Units_class, Bill_class, Users_class, Currency_Class)
        /// and is also used directly for the tbl_units, tbl_col_tools and tbl_bills_set queries.
        /// </summary>
        database db;
        /// <summary>
        /// Position of the current search hit within index_match_list. It starts at -1, so the
        /// first forward search lands on position 0. It is not reset when the search text changes,
        /// so a new search continues from the old position and wraps to 0 when that position is
        /// past the end.
        /// </summary>
        int i = -1;
        /// <summary>
        /// Text the item-name cell held when editing began, recorded by dg_items_CellBeginEdit.
        /// CellEndEdit compares the resolved name against it to decide whether to reset the row,
        /// then clears it.
        /// </summary>
        String current_item = "";
        /// <summary>
        /// Bill lines in and out. The constructor receives them, the Shown handler renders them,
        /// and a successful close replaces this value with the list rebuilt by fill_list.
        /// </summary>
        public List<Bill_detail_class> list { get; set; }
        /// <summary>
        /// Bill-level discount amount. Fill_safi_price removes a share of it from each row's net
        /// unit price, in proportion to the row's net amount against the bill net.
        /// </summary>
        public Double bill_discount { get; set; }
        /// <summary>
        /// Bill-level extra amount, added per unit by Fill_safi_price in the same proportion as
        /// bill_discount.
        /// </summary>
        public Double bill_extra { get; set; }


        /// <summary>
        /// Sum of cl_discount over all grid rows, written by calculate.
        /// </summary>
        public Double pen_discount { get; set; }
        /// <summary>
        /// Sum of cl_extra over all grid rows, written by calculate.
        /// </summary>
        public Double pen_extra { get; set; }
        /// <summary>
        /// Sum of cl_total over all grid rows, written by calculate. Fill_safi_price uses sum_pen -
        /// pen_discount + pen_extra as the bill net before bill-level adjustments.
        /// </summary>
        public Double sum_pen { get; set; }
        /// <summary>
        /// Editing switch. A value of 0 or more makes the grid editable, handles Enter in the grid,
        /// allows row deletion and offers multi-select. A negative value keeps the grid read-only
        /// and disables all of these.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Passed to Units_class.get_one_prices when an item or unit is priced, and to the price
        /// and item-information windows opened from the context menu.
        /// </summary>
        public Double curr_value_to { get; set; }
        public String res_con { get; set; }
        /// <summary>
        /// Bill type key. It selects rows in tbl_col_tools and tbl_bills_set, is passed to the item
        /// lookups, and forms part of every permission name built in this form.
        /// </summary>
        public int f_bill_type { get; set; }
        /// <summary>
        /// Chooses which stored price fills cl_price when an item or unit is picked. Values 0 to 14
        /// select a price column in the switch statements below, and any other value leaves the
        /// price at 0.
        /// </summary>
        public int index_price { get; set; }
        /// <summary>
        /// Prefix of the permission names checked in setprevRows and on row deletion. With a bill
        /// type of 3, a prefix P gives names such as P3_price and P3_delete_row.
        /// </summary>
        public String parent_name { get; set; }
        /// <summary>
        /// Passed on unchanged to frm_move_items, together with store.
        /// </summary>
        public String branch { get; set; }
        public String store { get; set; }



        /// <summary>
        /// A single date picker shared by all rows. dg_items_CellClick places it on the grid over
        /// the clicked cell, and either its CloseUp or leaving the cell hides it.
        /// </summary>
        DateTimePicker dateTimePickercell = new DateTimePicker();

        /// <summary>
        /// Only stores the arguments and creates the database object. The grid is filled later, in
        /// the Shown handler, once the controls built by InitializeComponent exist and the column
        /// settings have been loaded.
        /// </summary>
        public frm_positive_expand(String parent_name,String branch,String store, List<Bill_detail_class> list, Double bill_discount, Double bill_extra, int id, Double curr_value_to, String res_con, int f_bill_type, int index_price)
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
            db = new database();
         
            InitializeComponent();
        }
       
    /// <summary>
    /// Applies the stored column visibility for this bill type. Each tbl_col_tools row names a grid
    /// column and carries a visible flag, which is copied to that column and to its checkbox in
    /// panel3. Columns with no row keep their designer setting.
    /// </summary>
    private void col_visible()
        {
           DataTable dt= db.pSelect("select * from tbl_col_tools where f_bill_type="+f_bill_type);
            for(int i=0;i<dt.Rows.Count;i++)
            {
                String col_name = dt.Rows[i]["col_name"].ToString();
                bool is_visible = Convert.ToBoolean(dt.Rows[i]["is_visible"]);
                dg_items.Columns[col_name].Visible = is_visible;
                // Setting a checkbox to a value different from its current one raises its
                // CheckedChanged handler. That handler sets the same visibility again and writes
                // the same flag back through Col_tools_class.
                switch (col_name)
                {
                    case "cl_discount_percent":check_discount_p.Checked = is_visible; break;
                     case "cl_discount":check_discount.Checked = is_visible; break;
                    case "cl_extra_percent":check_extra_p.Checked = is_visible; break;
                    case "cl_extra":check_extra.Checked = is_visible; break;
                    case "cl_safi":check_safi.Checked = is_visible; break;
                    case "cl_safi_price":check_safi_price.Checked = is_visible; break;
                    case "cl_prize":check_prize.Checked = is_visible; break;

                }
            }
        }
        /// <summary>
        /// Wired to pic_min's Click. frm_positive_expand_KeyDown also calls it with null arguments
        /// when Escape is pressed.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // The list is rebuilt before closing so the caller can read the edited lines from the
            // list property. A line that can't be read was shown by fill_list, and the screen
            // stays open so that it can be put right.
            List<Bill_detail_class> lines = fill_list();
            // fill_list returns null only after it has shown its own message, so nothing more is
            // reported here.
            if (lines == null) return;
            // The property is replaced only by a complete rebuild. On failure it still holds the
            // lines the form was opened with.
            list = lines;
            this.Close();
        }
        /// <summary>
        /// Rebuilds the detail list from the grid. A row with no item name, such as the trailing
        /// empty row, is dropped. A row with an item whose required cell fails to parse, or whose
        /// item or unit lookup throws, stops the list: its number is shown and null is returned.
        /// Discount, extra and gift cells that fail fall back to 0, and the discount percent and
        /// amount fall back together.
        /// </summary>
        private List<Bill_detail_class> fill_list()
        {
            // Both helpers share the form's database object. They turn the displayed item and unit
            // names back into the ids stored in each line.
            Items_class items_c = new Items_class(); items_c.db = db;
            Units_class unit_c = new Units_class(); unit_c.db = db;
            List<Bill_detail_class> ls = new List<Bill_detail_class>();
            // Rows are read in display order, so the rebuilt list follows the grid's current
            // order, including rows added or removed while editing.
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    // The row is resolved by its displayed name only, so getItemtId must map that
                    // name back to one item. The unit id and rate are then looked up for that
                    // item.
                    int f_item_id = items_c.getItemtId(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value));
                    int f_unit_id = unit_c.get_unit_id(Convert.ToString(dg_items.Rows[i].Cells["cl_item_unit"].Value), f_item_id);
                    // This call uses ToString on the cell directly, so a null unit cell throws
                    // NullReferenceException into the outer catch.
                    Double f_rate = unit_c.get_unit_Rate(dg_items.Rows[i].Cells["cl_item_unit"].Value.ToString(), f_item_id);

                    // Count, both weights, weight discount and price are required.
                    // Convert.ToString of a null cell gives an empty string, Double.Parse then
                    // throws, and the outer catch reports the failure for any row that has a name.
                    Double f_count = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_count"].Value));
                    Double f_w_safi = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_safi"].Value));
                    Double f_w_ka = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_ka"].Value));
                    Double f_w_discount = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_w_discount"].Value));
                    Double f_item_price = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_price"].Value));
                    Double f_total = Convert.ToDouble(Convert.ToString(dg_items.Rows[i].Cells["cl_total"].Value));

                    Double f_discount_percent = 0;
                    Double f_discount = 0;

                    // Percent and amount share one try. If the percent fails, the amount is never
                    // read and both stay 0. If only the amount fails, the percent already parsed
                    // is kept with an amount of 0.
                    try
                    {
                        f_discount_percent = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_discount_percent"].Value));
                        f_discount = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_discount"].Value));
                    }catch(Exception ee) { }


                    Double f_extra_percent = 0;
                    Double f_extra = 0;
                    // Same pairing as the discount: a failed percent leaves both values at 0, and
                    // a failed amount keeps the parsed percent.
                    try
                    {
                        f_extra_percent = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_extra_percent"].Value));
                        f_extra = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_extra"].Value));
                    }catch(Exception ee) { }

                    // Net amount and net unit price are required like the count. cl_safi_price is
                    // written by Fill_safi_price and by the row reset when an item is chosen, so
                    // an empty value stops the list.
                    Double f_safi = Convert.ToDouble(Convert.ToString(dg_items.Rows[i].Cells["cl_safi"].Value));
                    Double f_safi_price = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_safi_price"].Value));
                    Double f_prize = 0;
                    try
                    {
                        f_prize = Double.Parse(Convert.ToString(dg_items.Rows[i].Cells["cl_prize"].Value)); ;
                    }catch(Exception ee) { }

                    // The last three constructor arguments are passed as 0 for every line built
                    // here.
                    ls.Add(new Bill_detail_class(f_item_id, f_unit_id, f_rate, f_count, f_w_ka, f_w_safi, f_item_price, f_total,
                        f_w_discount, f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize,0,0,0));
                }
                catch(Exception ee)
                {
                    // Rows without a name are skipped silently. For a named row, the message adds
                    // the 1-based row number, so a failure in grid row 0 is reported as row 1.
                    if (string.IsNullOrEmpty(Convert.ToString(dg_items.Rows[i].Cells["cl_item_name"].Value)))
                        continue;
                    message m = new message(ee.Message + " في السطر رقم : " + (i + 1).ToString());
                    m.ShowDialog();
                    // Returning null discards the lines already built, so the caller never
                    // receives a partial list.
                    return null;
                }
            }
                        // When no named row fails, the result can be empty, for example when the
                        // grid holds only the blank entry row.
                        return ls;
        }
        /// <summary>
        /// Commits any pending cell edit with an empty error context, so a typed value reaches its
        /// cell before removal. It then removes the rows that are not the grid's new-row
        /// placeholder.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            DataGridViewDataErrorContexts context = 0;
            dg.CommitEdit(context);
            foreach (DataGridViewRow row in dg.Rows)
            {
                if (!row.IsNewRow) dg.Rows.Remove(row);
            }
        }
        /// <summary>
        /// Renders the lines one row per line, at the same index, then appends one blank row. With
        /// AllowUserToAddRows off, that trailing row is where a new item is typed, and insertRow
        /// adds a fresh one once it is filled.
        /// </summary>
        private void fill_dg(List<Bill_detail_class> list)
        {
            // Existing rows are removed first, so a repeated call shows only the given lines.
            clearDataGridView(dg_items);
            Items_class items_c = new Items_class(); items_c.db = db;
            Units_class unit_c = new Units_class(); unit_c.db = db;

            for (int i = 0; i < list.Count; i++)
            {
                // Rows.Add appends at the end. With the grid cleared, row i matches list[i] for
                // the cell writes that follow.
                dg_items.Rows.Add();
                // get_item returns the stored display text. When that text contains a '-', it is
                // split into a symbol before and a name after: "A12-Bolt" becomes symbol "A12" and
                // name "Bolt". When there is more than one '-', only the first two parts are used.
                String item_name = items_c.get_item(list[i].f_item_id);
                String item_symbol = "";
                if (item_name.Contains('-'))
                {
                    string[] item = item_name.Split('-');
                    item_name = item[1];
                    item_symbol = item[0];
                }
                // cl_id is hidden but holds the item id. fill_list resolves ids from the name
                // column and does not read this cell.
                dg_items.Rows[i].Cells["cl_id"].Value = list[i].f_item_id;
                dg_items.Rows[i].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;
                String unit_name = unit_c.get_unit_name(list[i].f_item_unit_id);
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
            dg_items.Rows.Add();
        }
       
        /// <summary>
        /// Appends a fresh blank row only when the current last row already has an item name. A
        /// null, DBNull or whitespace-only name means the blank entry row is still free, so nothing
        /// is added.
        /// </summary>
        private void insertRow()
        {
            if (dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == null ||
         dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value == DBNull.Value ||
         String.IsNullOrWhiteSpace(dg_items.Rows[dg_items.Rows.Count - 1].Cells["cl_item_name"].Value.ToString()))
            {
            } 
                else
            {
                dg_items.Rows.Add();
                // Numbering is refreshed only when a row is actually added.
                numeric_rows();

            }
        }
        /// <summary>
        /// Clears the placeholder text on focus so typing starts from an empty box. Text the user
        /// typed earlier is left as it is.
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
        /// Puts the placeholder back when the box is left empty and hides the erase and navigation
        /// buttons. select_match ignores the placeholder, so it is never searched for.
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
        /// Resets the selection colours of every row's item-name cell (column 2) to the grid's
        /// default selection colours. This undoes the yellow-on-green highlight that select_match
        /// puts on a hit.
        /// </summary>
        private void clear_selection()
        {
            foreach (DataGridViewRow dr in dg_items.Rows)
            {

                dr.Cells[2].Style.SelectionBackColor = Color.MediumSlateBlue;
                dr.Cells[2].Style.SelectionForeColor = Color.White;
            }
        }

        /// <summary>
        /// Counts rows whose item name (column 2) starts with the search text, ignoring case under
        /// the invariant culture, and records their indexes. For names "Bolt", "bracket" and "Nut"
        /// with the text "b", the count is 2 and the indexes are 0 and 1.
        /// </summary>
        private int num_match()
        {
            int num_match = 0;
            index_match_list = new List<int>();
            try
            {
                dg_items.ClearSelection();
                foreach (DataGridViewRow dr in dg_items.Rows)
                {
                    // A null name cell makes ToString throw, which ends the scan through the catch
                    // below while keeping the matches found so far. The trailing blank row has a
                    // null name, and being last, it is reached only after the rows above it.
                    if (dr.Cells[2].Value.ToString().StartsWith(txt_search.Text, ignoreCase: true, culture: CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(dr.Index);
                        num_match++;
                    }
                }
            }
            catch (Exception sh) { };
            return num_match;

        }

        /// <summary>
        /// تحديد اول مادة تتطابق مع ما تم كتابته 
        /// </summary>
        private void select_match(Boolean is_next)
        {
            // Both the empty box and the placeholder are ignored, so the match label only appears
            // for real search text.
            if (string.IsNullOrEmpty(txt_search.Text)) return;

            if (txt_search.Text.Equals("بحث عن مادة")) return;

            // The match list is rebuilt on every call, so names edited since the last search are
            // taken into account.
            lbl_match_num.Button_Text = num_match().ToString() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            try
            {
                dg_items.ClearSelection();/// إزالة التحديد الموجود
                // Worked with 3 matches: next from position 2 goes to 3, which wraps to 0.
                // Previous from position 0 goes to -1, which wraps to 2.
                if (is_next) i++;
                else i--;
                /// في حالة وصل العدد للحد الاعلى سيعود للبداية
                if (i > index_match_list.Count - 1)
                    i = 0;
                /// في حالة وصل العدد للحد الادنى سيعود لنهاية
                else if (i < 0)
                    i = index_match_list.Count - 1;
                // With no matches, position 0 or -1 is out of range and the indexer throws. The
                // empty catch then leaves nothing selected while the label shows 0 matches.
                int ind = index_match_list[i];
                dg_items.FirstDisplayedScrollingRowIndex = ind;///التنقل الى الصف المطابق 
                dg_items.Rows[ind].Cells[2].Selected = true;///تحديد خلية من الصف المطابق
                // Only the selection colours change, so the highlight shows while the cell is
                // selected. clear_selection restores the defaults.
                dg_items.Rows[ind].Cells[2].Style.SelectionBackColor = Color.Yellow;
                dg_items.Rows[ind].Cells[2].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Shows the erase, previous and next buttons whenever the box has text. When the box is
        /// emptied, it hides them along with the match label. Searching itself runs only from the
        /// find button, Enter and the arrows.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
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
        /// Ticks every checkbox in panel3. Each change goes through that box's CheckedChanged
        /// handler, so each column is shown and its setting saved; boxes already ticked raise no
        /// event.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            foreach (Control c in panel3.Controls.OfType<CheckBox>())
            {
                ((CheckBox)c).Checked = true;
            }
        }

        /// <summary>
        /// Unticks every checkbox in panel3, hiding each column and saving the setting through its
        /// handler.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (Control c in panel3.Controls.OfType<CheckBox>())
            {
                ((CheckBox)c).Checked = false;
            }
        }

        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides cl_discount_percent to match the box and stores the choice for this bill
        /// type, so col_visible restores it the next time the form opens. The six handlers below
        /// follow the same pattern for their own columns.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;
            else
                dg_items.Columns["cl_discount_percent"].Visible = false;
            // update runs on every change, including changes made by col_visible and by the
            // tick-all and untick-all buttons.
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_discount_p.Checked, "cl_discount_percent", f_bill_type);
        }

        /// <summary>
        /// A hidden discount column is skipped when Enter moves along the row, because getnextcol
        /// only stops on visible columns. Its value still counts in calculate.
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
        /// Hiding the extra-percent column leaves it in the Enter traversal's skip list but not out
        /// of the amounts: its value is still read when totals are recomputed.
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
        /// A hidden cl_extra is still summed by calculate and still feeds pen_extra in the
        /// net-price formula.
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
        /// cl_safi is still read by fill_list and Fill_safi_price while it is hidden.
        /// </summary>
        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_safi.Checked, "cl_safi",f_bill_type);
        }

        /// <summary>
        /// Hiding cl_safi_price only affects display. Fill_safi_price keeps writing it, and
        /// fill_list still requires it.
        /// </summary>
        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked)
                dg_items.Columns["cl_safi_price"].Visible = true;
            else
                dg_items.Columns["cl_safi_price"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_safi_price.Checked, "cl_safi_price",f_bill_type);
        }

        /// <summary>
        /// The gift still takes part in Fill_safi_price's per-unit divisor whether or not its
        /// column is shown.
        /// </summary>
        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;
            Col_tools_class ct = new Col_tools_class();
            ct.update(check_prize.Checked, "cl_prize",f_bill_type);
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
        /// Closes the column panel without touching the settings, which are already saved as each
        /// box changes.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Order matters here. Column visibility is loaded before the rows are filled. The first
        /// row's name cell is then made current, which relies on the row fill_dg always appends,
        /// even for an empty list.
        /// </summary>
        private void frm_buy_expand_Shown(object sender, EventArgs e)
        {
            dg_items.Focus();
            col_visible();
            fill_dg(list);


            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_min, "ملئ الشاشة");
            tool_tip_set.SetToolTip(pic_set, "إخفاء وإظهار الحقول");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
            dg_items.CurrentCell = dg_items[2, 0];
            // Numbers every row, the trailing blank row included, in cl_n.
            numeric_rows();
            // A negative id opens the lines for viewing only. setprevRows runs afterwards in both
            // cases, and its column locks matter once the grid is editable.
            if (id >= 0)
                dg_items.ReadOnly = false;
            else
                dg_items.ReadOnly = true;
            setprevRows();
        }

        /// <summary>
        /// Always locks the net amount, net price, unit, row number and symbol columns, and locks
        /// the price-related columns by permission. The unit column is locked against typing, yet
        /// dg_items_KeyDown still changes its value through Units_class.get_units on Enter.
        /// </summary>
        private void setprevRows()
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            dg_items.Columns["cl_safi"].ReadOnly=true;
            dg_items.Columns["cl_safi_price"].ReadOnly=true;
            dg_items.Columns["cl_item_unit"].ReadOnly=true;
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly=true;
            // Each permission name is parent_name, then the bill type, then a suffix. The _price
            // right covers both price and total, _pen_discount both discount columns, _pen_extra
            // both extra columns, and _prize the gift. The user id comes from the static field on
            // frm_login.
            if (!users_c.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_price"].ReadOnly = true;
            }
            if (!users_c.is_active(parent_name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_total"].ReadOnly = true;
            }
            if (!users_c.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount_percent"].ReadOnly = true;
            }
            if (!users_c.is_active(parent_name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount"].ReadOnly = true;
            }
            if (!users_c.is_active(parent_name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra_percent"].ReadOnly = true;
            }
            if (!users_c.is_active(parent_name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra"].ReadOnly = true;
            }
            if (!users_c.is_active(parent_name + f_bill_type + "_prize", frm_login.user_id))
            {
                dg_items.Columns["cl_prize"].ReadOnly = true;
            }

        }

        /// <summary>
        /// Writes 1-based row numbers into cl_n. A failure on one row is ignored and the loop goes
        /// on. It is re-run after edits, insertions and Enter, because rows can be added.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    dg_items.Rows[i].Cells["cl_n"].Value = (i + 1);
                }
                catch (Exception ss) { }

            }
        }

        /// <summary>
        /// Toggles panel3 so it sits just left of pic_set, with its top at pic_set's vertical
        /// middle. With the designer sizes (pic_set at left 1260, top 4, height 50, and a panel 274
        /// wide), the panel lands at left 986, top 29. col_visible then re-reads the stored flags
        /// on every click, whether opening or closing.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (panel3.Visible)
                panel3.Visible = false;
            else
            {

                panel3.Visible = true;
                panel3.Left = pic_set.Left - panel3.Width;
                panel3.Top = pic_set.Top + pic_set.Height / 2;
            }
            col_visible();

        }

        /// <summary>
        /// Resets the search: empties the box, keeps focus in it so the placeholder is not
        /// restored, hides the match label and removes the highlight colours. The position i is
        /// kept.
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
        /// Maps a column name to its position in the designer's column order: cl_item_name 2
        /// through cl_prize 17. cl_id, cl_n and unknown names give -1. These positions are the same
        /// indexes that CellEndEdit and Control_KeyPress compare against.
        /// </summary>
        private int getRealColIndex(String name)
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
        /// نحسب القيم كاملة خصومات وزيادات وصافي حبث نستخدمها للفارزة مع الخصم الخارجي والخصم الاضافي
        /// </summary>
        private void calculate()
        {
            double f_discount = 0;
            double f_extra = 0;
            double f_sum=0;
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    try
                    {
                        f_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception ss) { }
                    try{
                    f_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception ss) { }
                    try{
                           f_sum+= Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception ss) { }
                }
                catch (Exception ss) { }

            }
            // These three properties are the only output. Fill_safi_price calls this method first
            // so its shares use current sums, and deletion calls it so that removed rows leave the
            // sums.
            pen_discount = f_discount;
            pen_extra = f_extra;
            sum_pen = f_sum;
        }
        /// <summary>
        /// Computes cl_safi_price for row i on the UI thread, since it reads grid cells. Any
        /// failure, such as an empty cl_safi, leaves the cell unchanged.
        /// </summary>
        private void Fill_safi_price(int i)
        {
           // Refreshing the sums first means an edit to this row is already counted in the bill
           // net below.
           calculate();
            try
            {
                double f_w_safi = 0;
                try
                {
                     f_w_safi = double.Parse(dg_items.Rows[i].Cells["cl_w_safi"].Value.ToString());
                }
                catch (Exception ss) { }


                double f_prize = 0;
                try{
                f_prize = double.Parse(dg_items.Rows[i].Cells["cl_prize"].Value.ToString());
                }
                catch (Exception ss) { }

                // The per-unit divisor includes the gift quantity. With a net weight of 9 and a
                // gift of 1, the net amount is spread over 10 units.
                double f_w = f_w_safi + f_prize;
                double f_safi = double.Parse(dg_items.Rows[i].Cells["cl_safi"].Value.ToString());
                // Bill net before bill-level adjustments. With totals of 1000, discounts of 30 and
                // extras of 10, it is 980.
                double f_sum_pen = sum_pen-pen_discount+pen_extra;
                double f_safi_price;
                if (f_sum_pen != 0 && f_w!=0)
                { 

                    // Equivalent to (f_safi / f_w) * (1 - bill_discount / f_sum_pen + bill_extra /
                    // f_sum_pen). Worked: a net amount of 100 over 10 units is 10 per unit. With a
                    // bill net of 1000, a bill discount of 50 and no extra, the price is 10 - 10 *
                    // 50 / 1000 = 9.5.
                    f_safi_price = (f_safi / f_w) -(f_safi / f_w) * bill_discount / f_sum_pen + (f_safi / f_w) * bill_extra /f_sum_pen;
                }
                else
                { 
                    // A zero bill net, or a zero weight (net weight plus gift), gives 0 instead of
                    // dividing by zero.
                    f_safi_price = 0; 
                }
                // Rounded to 3 decimals, like the other computed cells.
                dg_items.Rows[i].Cells["cl_safi_price"].Value = Math.Round(f_safi_price,3);
            }
            catch (Exception ss) { }
        }

        /// <summary>
        /// Returns the designer position of the first visible column after the named one, or -1
        /// when none follows. Hidden columns are skipped. A following visible column that
        /// getRealColIndex does not map also yields -1.
        /// </summary>
        private int getnextcol(String name)
        {
            int i = getRealColIndex(name);
          // Example: leaving cl_count (5) with cl_w_ka visible returns 6. Leaving cl_prize (17)
          // finds no later column and returns -1.
          for(int col=i+1;col< dg_items.Columns.Count; col++)
              {
                if(  dg_items.Columns[col].Visible)
                          {
                                int f = getRealColIndex(dg_items.Columns[col].Name);
                                return f;
                }
              }
     return -1;

        }
        /// <summary>
        /// Recomputes the row after a cell edit ends, choosing the formula by the edited column's
        /// position: 2 name, 5 count, 6 gross weight, 8 price, 9 total, 10 weight discount, 11 and
        /// 12 discount percent and amount, 13 and 14 extra percent and amount, 17 gift. Values are
        /// read from and written to CurrentRow. Any exception during recalculation is swallowed,
        /// and cells written before it keep their new values.
        /// </summary>
        private void dg_items_CellEndEdit(object sender, DataGridViewCellEventArgs e)
      {


            int iColumn = e.ColumnIndex;
            int iRow = e.RowIndex;

            // Fresh helper objects are created for each edit, all sharing the form's database
            // object.
            Items_class items_c = new Items_class();
             items_c.db = db;
            Units_class unit_c = new Units_class();
             unit_c.db = db;
            Bill_class bill_c = new Bill_class();
             bill_c.db = db;

            Currency_Class currency_c = new Currency_Class();
             currency_c.db = db;
            // Entries 0 and 2 of this local list are the f_default values that mark an item's
            // default unit in the query below. Inside this method, the local list hides the list
            // property.
            List<String> list = new List<string>();

            list.Add( "مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
            try
            {

                if (iColumn == 2)
                {/// اسم المادة
                    String unit_name = "";
                    // get_items resolves the typed text to "symbol-name", or returns an empty
                    // result when nothing is chosen, and may also return a unit name through
                    // unit_name. An empty result clears the cell and returns before insertRow, the
                    // cursor move and numbering.
                    String item = items_c.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type,false, ref unit_name);
                    if (string.IsNullOrEmpty(item))
                    {
                        dg_items.CurrentCell.Value = "";
                        return;
                    }
                    else if (item.Contains('-'))
                    {
                        string[] arr_item = item.Split('-');
                        String f_item_symbol = arr_item[0];
                        String f_item_name = arr_item[1];
                        int f_item_id = 0;
                        try
                        {
                            // A failed id lookup leaves 0, so the unit and price queries then run
                            // for item id 0.
                            f_item_id = items_c.getItemtId(f_item_name);

                        }
                        catch (Exception ss) { }

                        String output = "";                                                                             

                        // Without a unit from get_items, the default unit is the one whose
                        // f_default is list[0] or list[2]. When that query returns no row, Rows[0]
                        // throws and the unit with rate 1 is taken instead. If neither exists, the
                        // second query throws into the outer catch and the rest of this branch is
                        // skipped.
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                            output = db.pSelect("select f_unit_name from tbl_units where  f_item_id="+ f_item_id + " and( f_default=N'" + list[0] + "' or f_default=N'"+list[2]+"')").Rows[0][0].ToString();

                            }
                               catch (Exception ss)
                            {
                                output = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else output = unit_name;

                        Double price = 0;
                        // The unit name and its rate go to get_one_prices together with the chosen
                        // price column. A failed price lookup leaves the price at 0.
                        double rate = unit_c.get_unit_Rate(output, f_item_id);

                        try
                        {

                            switch (index_price)
                            {
                                case 0: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_avg_price", rate); break;//متوسط الشراء
                                case 1: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_sell_price", rate); break;///سعر المبيع
                                case 2: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_buy_price", rate); break;///سعر الشراء
                                case 3: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_ngmla_price", rate); break;///سعر نصف الجملة
                                case 4: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_gmla_price", rate); break;///سعر الجملة
                                case 5: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_export_price", rate); break;///سعر التصدير
                                case 6: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_moaz_price", rate); break;///سعر الموزع
                                case 7: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy", rate); break;///اَخر سعر شراء
                                case 8: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy_safi", rate); break;///اَخر سعر شراء صافي
                                case 9: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_buy", rate); break;///اعلى سعر شراء
                                case 10: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_buy", rate); break;///اقل سعر شراء
                                case 11: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell", rate); break;///اَخر سعر مبيع
                                case 12: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell_safi", rate); break;///اَخر سعر مبيع صافي
                                case 13: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_sell", rate); break;///اعلى سعر مبيع
                                case 14: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_sell", rate); break;///اقل سعر مبيع

                            }
                        }
                        catch (Exception ss) { }
                        // The row is reset only when the resolved name differs from the name held
                        // before editing. On reset, count and both weights become 1, weight
                        // discount 0, and total, net amount and net price all equal the price.
                        // Choosing the same item again keeps the row's quantities and amounts.
                        if (!f_item_name.Equals(Convert.ToString(current_item)))
                        {
                            dg_items.CurrentRow.Cells["cl_item_unit"].Value = output;

                            dg_items.CurrentRow.Cells["cl_item_symbol"].Value = f_item_symbol;
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                            dg_items.CurrentRow.Cells["cl_total"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi"].Value = price;
                            dg_items.CurrentRow.Cells["cl_safi_price"].Value = price;
                            dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;

                        }

                        // The cell ends up holding the bare name, as fill_dg shows it, while the
                        // symbol goes to cl_item_symbol.
                        dg_items.CurrentCell.Value = f_item_name;

                        // Cleared so the next comparison uses whatever CellBeginEdit records next,
                        // or an empty name if it records nothing.
                        current_item = "";
                    }
                    // Runs for every non-empty result, so a filled last row gets a new blank row
                    // below it.
                    insertRow();

                }

                else if (iColumn == 5)
                {/// عدد
                    // Count and gross-weight edits share the same computation. Net weight is gross
                    // weight less twice the count, clamped at 0, less the weight-discount percent
                    // of that remainder, and total is price times that net. Worked: gross 50 and
                    // count 3 give 44; a 10% weight discount removes 4.4, leaving 39.6. At price 5
                    // the total is 198, a 2% discount is 3.96, a 1% extra is 1.98, and the net
                    // amount is 196.02.
                    int f_item_id = 0;
                    try
                    {
                        f_item_id = items_c.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());

                    }
                    catch (Exception ss) { }
                    // The rate feeds calculate_prize below. A null unit cell throws here, which
                    // skips the whole branch.
                    double rate = unit_c.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);
                  
                    // The gift is recalculated below, once cl_w_safi has been rewritten.
                    



                    double f_price = 0;
                    try
                    {
                        f_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());

                    }
                    catch (Exception ss) { }

                    double f_discount_p = 0;
                    try
                    {
                        f_discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_extra_p = 0;
                    try
                    {
                        f_extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_ka = 0;
                    try
                    {
                        f_w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_count = 0;
                    try
                    {
                        f_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ss) { }


                    try
                    {
                        f_discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                  
                    }
                    catch (Exception ss) { }

                    try
                    {
                        f_extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }
                    double counts_f_count = f_count * 2;
                    double f_w_safi = f_w_ka - counts_f_count;

                    // A remainder below zero is clamped. For example, gross 5 with count 3 gives
                    // -1, which becomes 0 and zeroes the net weight and the total.
                    if (f_w_safi < 0)
                        f_w_safi = 0.00;
                    double f_w_discount = 0;
                    try
                    {

                        f_w_discount =double.Parse( dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception ss) { }
                    double f_w_discount_double = f_w_safi * f_w_discount / 100.0;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(f_w_safi - f_w_discount_double,3);
                    // Bill_class computes the gift from the rounded net weight just stored, the
                    // item id and the unit rate. The gift does not enter the total here.
                    dg_items.CurrentRow.Cells["cl_prize"].Value = bill_c.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), f_item_id, rate);
                    // The total uses the net weight after the weight discount, matching the cell
                    // stored just above.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (f_w_safi - f_w_discount_double),3);
                    // From here on, each value is read back from the cell written just before it,
                    // so discount and extra come from the rounded total. If cl_price is empty, the
                    // total's Parse throws, leaving the net weight and gift updated but the
                    // amounts unchanged.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value =Math.Round( double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);
                }
                else if (iColumn == 6)
                {/// الوزن القائم
                    // Same computation as the count branch, for an edited gross weight; the worked
                    // example there applies unchanged.
                    int f_item_id = 0;
                    try
                    {
                        f_item_id = items_c.getItemtId(dg_items.CurrentRow.Cells["cl_item_name"].Value.ToString());

                    }
                    catch (Exception ss) { }
                    double rate = unit_c.get_unit_Rate(dg_items.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);
                
                  


                    double f_price = 0;
                    try
                    {
                        f_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());

                    }
                    catch (Exception ss) { }

                    double f_discount_p = 0;
                    try
                    {
                        f_discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_extra_p = 0;
                    try
                    {
                        f_extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_ka = 0;
                    try
                    {
                        f_w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_count = 0;
                    try
                    {
                        f_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ss) { }

              
                    try
                    {
                        f_discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    try
                    {
                        f_extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }
                    double counts_f_count = f_count * 2;
                    double f_w_safi = f_w_ka - counts_f_count;

                    if (f_w_safi < 0)
                        f_w_safi = 0.00;
                    double f_w_discount = 0;
                    try
                    {

                        f_w_discount =double.Parse( dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception ss) { }
                    double f_w_discount_double = f_w_safi * f_w_discount / 100.0;
                    dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(f_w_safi - f_w_discount_double,3);
                    dg_items.CurrentRow.Cells["cl_prize"].Value = bill_c.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), f_item_id, rate);
                    dg_items.CurrentRow.Cells["cl_total"].Value =Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * (f_w_safi - f_w_discount_double),3);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);

                }
                else if (iColumn == 8)
                {/// السعر
                    // A new price recomputes total as price times the stored net weight, without
                    // the gift, then discount, extra and net amount from that total. Worked: price
                    // 6 on a net weight of 39.6 gives a total of 237.6.
                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_discount_p = 0;
                    try
                    {
                        f_discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_extra_p = 0;
                    try
                    {
                        f_extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_prize = 0;
                    try
                    {
                        f_prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    // The new price is read back with double.Parse, so a price such as "1.2.3"
                    // throws here and leaves all four amounts unchanged.
                    dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * f_w_safi,3);
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);

                }
                else if (iColumn == 9)
                {/// الاجمالي
                    double f_discount_p = 0;
                    try
                    {
                        f_discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_extra_p = 0;
                    try
                    {
                        f_extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception ss) { }


                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_prize = 0;
                    try
                    {
                        f_prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_price = 0;
                    try{
                    f_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());

                    }
                    catch (Exception ss) { }
                    // Whether the price or the weight absorbs a typed total is a setting per bill
                    // type. With no tbl_bills_set row for the type, Rows[0] throws and nothing in
                    // the row is recalculated.
                    Boolean is_price_change = Convert.ToBoolean(db.pSelect("select is_price_change from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    if (is_price_change)
                    {
                        // Price mode: the price becomes total divided by net weight, so a total of
                        // 200 on a weight of 40 gives 5. A zero weight sets the price to 0.
                        if (f_w_safi != 0)
                            dg_items.CurrentRow.Cells["cl_price"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) / f_w_safi,3);
                        else
                            dg_items.CurrentRow.Cells["cl_price"].Value = 0;


                    }
                    else
                    {
                        // Weight mode: the net weight becomes total divided by price, so 200 at
                        // price 5 gives 40. A zero price sets the weight to 0. In both modes the
                        // gift cell is left as it was.
                        if (f_price != 0)
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value =Math.Round( double.Parse(dg_items.CurrentCell.Value.ToString()) / f_price,3);
                        else
                            dg_items.CurrentRow.Cells["cl_w_safi"].Value = 0;

                    }
                    // Discount, extra and net amount are taken from the typed total in the current
                    // cell, not from a recomputed price times weight.
                    dg_items.CurrentRow.Cells["cl_discount"].Value =Math.Round( double.Parse(dg_items.CurrentCell.Value.ToString()) * f_discount_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_items.CurrentCell.Value.ToString()) * f_extra_p / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value =Math.Round( double.Parse(dg_items.CurrentCell.Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);

                   


                }
                else if (iColumn == 10)
                {/// حسم الوزن
                    // Rewrites only cl_w_safi, as gross weight less twice the count, clamped at 0,
                    // less the discount percent of that remainder: gross 50, count 3 and 10% give
                    // 44 - 4.4 = 39.6. Total, discount, extra and net amount keep their values
                    // until another column is edited.
                    double f_w_discount = 0;
                    try
                    {
                        f_w_discount = double.Parse(dg_items.CurrentRow.Cells["cl_w_discount"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }


                    double f_count = 0;
                    try
                    {
                        f_count = double.Parse(dg_items.CurrentRow.Cells["cl_count"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_ka = 0;
                    try
                    {
                        f_w_ka = double.Parse(dg_items.CurrentRow.Cells["cl_w_ka"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double counts_f_count = f_count * 2;

                    // The remainder is clamped at zero before the weight discount is computed.
                    // This branch rounds to 2 decimals, where the others use 3.
                    double f_w_ka_und_counts = f_w_ka - counts_f_count;

                    if (f_w_ka_und_counts < 0)
                        f_w_ka_und_counts = 0.00;
                    double f_w_ka_und_f_w_discount = f_w_ka_und_counts * f_w_discount / 100.0;

                    // A zero discount stores the remainder directly. Both paths give the same
                    // value, because the discount part is then 0.
                    if (f_w_discount == 0)
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value = Math.Round(f_w_ka_und_counts,2);
                    else
                        dg_items.CurrentRow.Cells["cl_w_safi"].Value =Math.Round( f_w_ka_und_counts - f_w_ka_und_f_w_discount,2);
                }
                // The else-if chain ends above, and the branches from here are separate ifs.
                // Because iColumn holds a single value, at most one of them runs.
                if (iColumn == 11)
                {/// حسم نسبة
                    double f_extra = 0;
                    try
                    {
                        f_extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_total = 0;
                    try
                    {
                        f_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double  f_prize = 0;
                    try{
                    f_prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }catch(Exception ss) { }

                    // The discount amount is the percent of the stored total, and the net amount
                    // is total plus extra minus that discount. A total of 198 at 2% gives 3.96,
                    // and with an extra of 1.98 the net is 196.02. An empty percent cell makes
                    // this Parse throw, leaving both cells unchanged.
                    dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(f_total * double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString()) / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + f_extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);
                }
                if (iColumn == 12)
                {/// حسم قيمة 

                    double f_extra = 0;
                    try
                    {
                        f_extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_total = 0;
                    try
                    {
                        f_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_prize = 0;
                    try{
                    f_prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
}catch(Exception ss) { }
                    
                    // The percent is worked back from the typed amount: 3.96 on a total of 198
                    // gives 2. With a total of 0, double division gives Infinity or NaN rather
                    // than an exception, and that value is stored.
                    dg_items.CurrentRow.Cells["cl_discount_percent"].Value =Math.Round( double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()) * 100 / f_total,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value =Math.Round( f_total + f_extra - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);
                }
                if (iColumn == 13)
                {/// اضافي نسبة

                    double f_discount = 0;
                    try
                    {
                        f_discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_total = 0;
                    try
                    {
                        f_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_prize = 0;
                    try{
                    f_prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }catch(Exception ss) { }

                    // Mirror of the discount-percent branch. The extra amount is the percent of
                    // the total, and the net amount subtracts the stored discount.
                    dg_items.CurrentRow.Cells["cl_extra"].Value =Math.Round( f_total * double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString()) / 100.0,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - f_discount,3);
                }
                if (iColumn == 14)
                {/// اضافي قيمة

                    double f_discount = 0;
                    try
                    {
                        f_discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_total = 0;
                    try
                    {
                        f_total = double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_prize = 0;
                    try{
                    f_prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                    }catch(Exception ss) { }
                    // The percent is worked back from the typed extra amount: 1.98 on 198 gives 1.
                    // A zero total again yields Infinity or NaN.
                    dg_items.CurrentRow.Cells["cl_extra_percent"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) * 100 / f_total,3);
                    dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(f_total + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - f_discount,3);
                }

                if (iColumn == 17)
                {/// هدايا
                    // A gift edit writes no cell here; the values are only read. The new gift
                    // still changes the row's net unit price through the Fill_safi_price call at
                    // the end, which divides by net weight plus gift.
                    double f_w_safi = 0;
                    try
                    {
                        f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                    }
                    catch (Exception ss) { }

                    double f_prize = 0;
                    try
                    {
                        f_prize = double.Parse(dg_items.CurrentCell.Value.ToString());
                    }
                    catch (Exception ss)
                    {

                    }


                }
            }
            catch (Exception ss)
            {
            }
            // After any branch, the current cell moves one column right in the same row. The grid
            // can refuse to change CurrentCell while it is ending an edit, raising
            // InvalidOperationException, and that case is ignored.
            try {
                dg_items.CurrentCell = dg_items[iColumn + 1, iRow];
                // For rows above the last, and for columns other than the name column, an Up key
                // is queued with SendKeys. It is processed after this handler returns and moves
                // the current cell up one row.
                if (dg_items.Rows.Count -1 != iRow)
                {
                    if (iColumn != 2)
                        System.Windows.Forms.SendKeys.Send("{UP}");
                 
                }
            }catch(InvalidOperationException)
            { }
            catch (Exception ss)
            {
                // Any other failure of the move queues an Up key for every row, the last one
                // included. One example is editing cl_prize, where column 18 does not exist.
                System.Windows.Forms.SendKeys.Send("{UP}");
            }
            // Numbering runs first. Fill_safi_price is given iRow from the event rather than
            // CurrentRow, so the edited row is priced even after the cursor has moved.
            numeric_rows();
            // The net unit price is worked out on the UI thread before the handler returns.
            Fill_safi_price(iRow);
        }







        /// <summary>
        /// Handles Enter in the grid when id is 0 or more: resolves an item name or a unit in the
        /// current cell, moves to the next visible column, then refreshes the net unit price and
        /// numbering. Other keys, and Enter on a read-only bill, only pass through the helper
        /// setup.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            Bill_class bill_c = new Bill_class();
            bill_c.db = db;

            Currency_Class currency_c = new Currency_Class();
            currency_c.db = db;

            List<String> list = new List<string>();

            list.Add( "مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
          

            if (id >= 0)
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid's own Enter handling, which would move
                    // down a row; the code below chooses the next cell itself.
                    e.SuppressKeyPress = true;
                    // The row is captured before any change, so the move and Fill_safi_price still
                    // refer to it after rows are added.
                    int iRow = dg_items.CurrentCell.RowIndex;

                     Items_class items_c = new Items_class();
                     items_c.db = db;
                     Units_class unit_c = new Units_class();
                     unit_c.db = db;
                    
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))///اسم المادة
                    {
                        String unit_name = "";
                        // Same lookup as the name branch of CellEndEdit. An empty result clears
                        // the cell and returns before the cursor move and the net-price refresh.
                        String item = items_c.get_items(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type,false, ref unit_name);
                        if (string.IsNullOrEmpty(item))
                        {
                            dg_items.CurrentCell.Value = "";
                            return;
                        }
                        else if (item.Contains('-'))
                        {
                            string[] arr_item = item.Split('-');
                            String f_item_symbol = arr_item[0];
                            String f_item_name = arr_item[1];
                            int f_item_id = 0;
                            try
                            {
                                f_item_id = items_c.getItemtId(f_item_name);

                            }
                            catch (Exception ss) { }

                            String output = "";                                                                             

                            if (string.IsNullOrEmpty(unit_name))
                            {
                                try
                                {
                                // Default-unit lookup with the same fallback to the rate-1 unit as
                                // in CellEndEdit.
                                output = db.pSelect("select f_unit_name from tbl_units where  f_item_id="+ f_item_id + " and( f_default=N'" + list[0] + "' or f_default=N'"+list[2]+"')").Rows[0][0].ToString();

                                }
                                   catch (Exception ss)
                                {
                                    output = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                }
                            }
                            else output = unit_name;

                            Double price = 0;
                            double rate = unit_c.get_unit_Rate(output, f_item_id);

                            try
                            {

                                switch (index_price)
                                {
                                    case 0: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_avg_price", rate); break;//متوسط الشراء
                                    case 1: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_sell_price", rate); break;///سعر المبيع
                                    case 2: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_buy_price", rate); break;///سعر الشراء
                                    case 3: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_ngmla_price", rate); break;///سعر نصف الجملة
                                    case 4: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_gmla_price", rate); break;///سعر الجملة
                                    case 5: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_export_price", rate); break;///سعر التصدير
                                    case 6: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_moaz_price", rate); break;///سعر الموزع
                                    case 7: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy", rate); break;///اَخر سعر شراء
                                    case 8: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy_safi", rate); break;///اَخر سعر شراء صافي
                                    case 9: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_buy", rate); break;///اعلى سعر شراء
                                    case 10: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_buy", rate); break;///اقل سعر شراء
                                    case 11: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell", rate); break;///اَخر سعر مبيع
                                    case 12: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell_safi", rate); break;///اَخر سعر مبيع صافي
                                    case 13: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_sell", rate); break;///اعلى سعر مبيع
                                    case 14: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_sell", rate); break;///اقل سعر مبيع

                                }
                            }
                            catch (Exception ss) { }
                            // Here the reset is decided against the text now in the cell, not
                            // against current_item. Typing a symbol or a partial name that
                            // resolves to a different text resets the row, while pressing Enter on
                            // a cell that already shows the exact name keeps it.
                            if (!f_item_name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                            {
                                dg_items.CurrentRow.Cells["cl_item_unit"].Value = output;

                                dg_items.CurrentRow.Cells["cl_item_symbol"].Value = f_item_symbol;
                                dg_items.CurrentRow.Cells["cl_price"].Value = price;
                                dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                dg_items.CurrentRow.Cells["cl_total"].Value =price;
                                dg_items.CurrentRow.Cells["cl_safi"].Value =price;
                                dg_items.CurrentRow.Cells["cl_safi_price"].Value =price;
                                dg_items.CurrentRow.Cells["cl_w_discount"].Value =0;

                            }

                            dg_items.CurrentCell.Value = f_item_name;
                        }
                        // insertRow runs even when the result has no '-', as in CellEndEdit.
                        insertRow();

                    }
                    // Checked after the name branch, which leaves the current cell in the name
                    // column, so one Enter press handles at most one of the two.
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))///الواحدة
                    {
                        int f_item_id = 0;
                        try
                        {
                            f_item_id = items_c.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));

                        }
                        catch (Exception ss) { }
                        // The number of units the item has decides how get_units is called. With
                        // more than one unit, it gets an empty first argument and the current
                        // text; with one or none, it gets the current text twice. Its result
                        // replaces the cell's text.
                        DataTable dt = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id);
                        String output = "";
                        if (dt.Rows.Count > 1)
                        { output = unit_c.get_units("", Convert.ToString(dg_items.CurrentCell.Value), f_item_id); }
                        else output = unit_c.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), f_item_id);
                        // Only a unit different from the one shown reprices the row: the price for
                        // the new unit, then total as price times net weight, then discount, extra
                        // and net amount from that total. Picking the same unit changes nothing.
                        if (!output.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                        {
                            Double price = 0;


                            double rate = unit_c.get_unit_Rate(output, f_item_id);

                            try
                            {

                                switch (index_price)
                                {
                                    case 0: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_avg_price", rate); break;//متوسط الشراء
                                    case 1: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_sell_price", rate); break;///سعر المبيع
                                    case 2: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_buy_price", rate); break;///سعر الشراء
                                    case 3: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_ngmla_price", rate); break;///سعر نصف الجملة
                                    case 4: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_gmla_price", rate); break;///سعر الجملة
                                    case 5: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_export_price", rate); break;///سعر التصدير
                                    case 6: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_moaz_price", rate); break;///سعر الموزع
                                    case 7: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy", rate); break;///اَخر سعر شراء
                                    case 8: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy_safi", rate); break;///اَخر سعر شراء صافي
                                    case 9: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_buy", rate); break;///اعلى سعر شراء
                                    case 10: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_buy", rate); break;///اقل سعر شراء
                                    case 11: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell", rate); break;///اَخر سعر مبيع
                                    case 12: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell_safi", rate); break;///اَخر سعر مبيع صافي
                                    case 13: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_sell", rate); break;///اعلى سعر مبيع
                                    case 14: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_sell", rate); break;///اقل سعر مبيع

                                }
                            }
                            catch (Exception ss) { }
                            // A failed price lookup leaves 0 here, which zeroes total, discount,
                            // extra and net amount below.
                            dg_items.CurrentRow.Cells["cl_price"].Value = price;


                            double f_w_safi = 0;
                            try
                            {
                                f_w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());

                            }
                            catch (Exception ss) { }
                            double f_discount_p = 0;
                            try
                            {

                                f_discount_p = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                            }
                            catch (Exception ss) { }
                            double f_extra_p = 0;
                            try
                            {

                                f_extra_p = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                            }
                            catch (Exception ss) { }


                            double f_prize = 0;
                            try
                            {

                                f_prize = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                            }
                            catch (Exception ss) { }


                            dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * f_w_safi,3);
                            dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_discount_p / 100.0,3);
                            dg_items.CurrentRow.Cells["cl_extra"].Value =Math.Round( double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * f_extra_p / 100.0,3);
                            dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()),3);
                        }
                        dg_items.CurrentCell.Value = output;
                    }

                    try
                    {
                        // getnextcol returns -1 when no visible column follows, or when the next
                        // visible column is one it does not map. Indexing column -1 then throws,
                        // and the catch moves to the name cell of the next row.
                        dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), iRow];
                    }
                    catch(Exception ss)
                    {
                        if (dg_items.Rows.Count-1 == iRow)
                        {
                            // On the last row, one empty row is added first, so the next row's
                            // name cell exists before it becomes current.
                            dg_items.Rows.Add(1);
                            dg_items.CurrentCell = dg_items[2, iRow + 1 ];
                        }
                        else
                            dg_items.CurrentCell = dg_items[2, iRow + 1];
                    }
                    // Fill_safi_price runs on the UI thread before numeric_rows, so the numbering
                    // runs only after it has finished with the grid.
                    Fill_safi_price(iRow);
                    numeric_rows();
                }

        }

        /// <summary>
        /// Alternates row backgrounds by index parity, one tint for even rows and another for odd
        /// rows. Only the back colour is set, so selection colours still come from the cell styles.
        /// </summary>
        private void dg_items_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// Hooks Control_KeyPress on the editing control each time an editor is shown, so typed
        /// characters can be filtered by column.
        /// </summary>
        private void dg_items_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            catch (Exception ss) { }
        }

        /// <summary>
        /// Filters typing by column position. Columns 6 to 16 (gross weight through net price)
        /// accept digits, '.' and control keys such as Backspace. Columns 5 (count) and 17 (gift)
        /// accept digits and control keys only, so no decimals. Other columns, such as name, symbol
        /// and unit, accept any character.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_items.CurrentCell.ColumnIndex == 6 || dg_items.CurrentCell.ColumnIndex == 7 || dg_items.CurrentCell.ColumnIndex == 8 || dg_items.CurrentCell.ColumnIndex == 9 || dg_items.CurrentCell.ColumnIndex == 10 || dg_items.CurrentCell.ColumnIndex == 11 || dg_items.CurrentCell.ColumnIndex == 12 || dg_items.CurrentCell.ColumnIndex == 13 || dg_items.CurrentCell.ColumnIndex == 14 || dg_items.CurrentCell.ColumnIndex == 15 || dg_items.CurrentCell.ColumnIndex == 16)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
            && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            if (dg_items.CurrentCell.ColumnIndex == 17 || dg_items.CurrentCell.ColumnIndex == 5)
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
        }


        /// <summary>
        /// On Enter, resolves the typed text through get_items. A result of the form symbol-name
        /// replaces the box text with just the name, so the search matches the names shown in
        /// column 2, and the search then steps forward from the current hit.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                Items_class items_c = new Items_class();
                items_c.db = db;
                String unit_name_pass = "";
                String item = items_c.get_items(txt_search.Text, f_bill_type,false, ref unit_name_pass);

                if (item.Contains('-'))
                {
                    string[] arr_item = item.Split('-');
                    txt_search.Text = arr_item[1];

                }
                pic_find_Click(null, null);

            }

        }

        /// <summary>
        /// Find and next both step forward through the matches, and previous steps back; all three
        /// share the position i.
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
        /// Records the name cell's text before an edit starts, for CellEndEdit to compare against.
        /// An empty cell makes ToString throw, and current_item then keeps its previous value.
        /// </summary>
        private void dg_items_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int iColumn = dg_items.CurrentCell.ColumnIndex;
            if (iColumn == 2)
            {/// اسم المادة
                try
                {
                    current_item = dg_items.CurrentCell.Value.ToString();
                }
                catch (Exception ss)
                {

                }
            }
        }



        /// <summary>
        /// Opens the item card for the current row after the Frm_Items permission check. Rows
        /// without a name do nothing. The window is shown modeless, so the grid stays usable.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            String item_name_pass = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name_pass)) return;
            Items_class items_c = new Items_class(); items_c.db = db;
            int f_item_id = items_c.getItemtId(item_name_pass);
            Frm_Items f = new Frm_Items(f_item_id, "","");
            f.Show();

        }

        /// <summary>
        /// Opens item movements for the current row after its own permission check. The key is
        /// rebuilt as symbol-name, the form get_items produces, and passed along with the form's
        /// branch and store.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            String item_name_pass = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol_pass = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            if (string.IsNullOrEmpty(item_name_pass)) return;

            String symol_name = item_symbol_pass+"-"+item_name_pass;
            frm_move_items f = new frm_move_items(symol_name, branch, store);
            f.Show();
        }

        /// <summary>
        /// Opens frm_item_info modally for the current row's item id and unit name after the
        /// frm_price_list permission check, passing curr_value_to.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_item_info f = new frm_item_info(item_id, unit_name, curr_value_to);
            f.ShowDialog();

        }

        /// <summary>
        /// Deletes the selected rows when the user has the bill's delete-row permission and the
        /// bill is editable, then refreshes the bill sums. cl_n keeps its old numbers until the
        /// next numeric_rows call.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {

            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (id >= 0)
            {
                delfromunit();
                calculate();
            }
        }

        /// <summary>
        /// A right click shows the context menu at the mouse position. On an editable bill, delete
        /// is shown, and multi-select only on the last row, which is the blank entry row. On a
        /// read-only bill both are hidden, while the item card, movements, price checks and running
        /// totals stay available.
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

                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Right button down runs before the click handler. It makes the clicked cell current and
        /// selects its row, so the menu commands act on the row under the mouse. A header click has
        /// row index -1 and is ignored through the catch.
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
                catch (Exception s) { }
            }
        }

        private void delfromunit()
        {
            // Each selected row is removed once, from the bottom up, so the indexes of the rows
            // still to be removed do not shift. A right click selects every cell of its row.
            foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(r => r).ToList())
            {
                dg_items.Rows.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Delete key, acted on at key release, with the same permission and editability checks as
        /// the menu's delete item.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class users_c = new Users_class();
                users_c.db = db;
                if (!users_c.is_active(parent_name + f_bill_type + "_delete_row", frm_login.user_id))
                {
                    message m = new message("ليس لديك صلاحية الوصول ");
                    m.ShowDialog();
                    return;
                }
                if (id >= 0)
                {
                    delfromunit();
                    calculate();
                }

            }
        }

        /// <summary>
        /// On an editable bill, clicking a cell in column 15 (cl_safi) lays the shared date picker
        /// over that cell, sized to its displayed rectangle.
        /// </summary>
        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (id >= 0)
                if (e.ColumnIndex == 15)
                {
                    dateTimePickercell.Visible = true;
                    dg_items.Controls.Add(dateTimePickercell);
                    dateTimePickercell.Format = DateTimePickerFormat.Short;
                    dateTimePickercell.RightToLeftLayout = true;
                    Rectangle oRectangle = dg_items.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    dateTimePickercell.Size = new Size(oRectangle.Width, oRectangle.Height);
                    dateTimePickercell.Location = new Point(oRectangle.X, oRectangle.Y);
                    dateTimePickercell.TextChanged += DateTimePickerChange;
                    dateTimePickercell.CloseUp += DateTimePickerClose;
                }
        }

        private void DateTimePickerChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the picker once its drop-down closes. No value is written to the cell.
        /// </summary>
        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        /// <summary>
        /// The form has KeyPreview on, so Escape anywhere closes through the same path as pic_min,
        /// and a line that fails to read keeps the form open.
        /// </summary>
        private void frm_positive_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pictureBox3_Click(null, null);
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
        /// Opens frm_price_exam modally for the current row, with the f_sell_price column, after
        /// the frm_price_list permission check. The handlers below do the same, each with its own
        /// price column.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            // The key is built as symbol-name, the same form get_items returns. A row without a
            // symbol gives a key that starts with '-'.
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);

            frm_price_exam f = new frm_price_exam(curr_value_to, "f_sell_price",f_bill_type,item);
            f.ShowDialog();

        }

        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            // Same flow with the average purchase price column.
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_avg_price", f_bill_type,item);
            f.ShowDialog();
        }

        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            // Same flow with the f_ngmla_price column.
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_ngmla_price", f_bill_type,item);
            f.ShowDialog();
        }

        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            // Same flow with the f_gmla_price column.
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_gmla_price", f_bill_type,item);
            f.ShowDialog();
        }

        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_export_price", f_bill_type,item);
            f.ShowDialog();
        }

        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_moaz_price",f_bill_type,item);
            f.ShowDialog();
        }

        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_buy_price", f_bill_type,item);
            f.ShowDialog();
        }

        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_buy", f_bill_type,item);
            f.ShowDialog();
        }

        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_buy_safi", f_bill_type,item);
            f.ShowDialog();
        }

        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_sell", f_bill_type,item);
            f.ShowDialog();
        }

        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_last_price_sell_safi", f_bill_type,item);
            f.ShowDialog();
        }

        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_max_price_buy", f_bill_type,item);
            f.ShowDialog();
        }

        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_min_price_buy", f_bill_type,item);
            f.ShowDialog();
        }

        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_max_price_sell", f_bill_type,item);
            f.ShowDialog();
        }

        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_c = new Users_class();
            users_c.db = db;
            if (!users_c.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items_c = new Items_class(); items_c.db = db;
            String item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            String item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            String item = item_symbol + "-" + item_name;
            String unit_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int item_id = items_c.getItemtId(item_name);
            frm_price_exam f = new frm_price_exam(curr_value_to, "f_min_price_sell", f_bill_type,item);
            f.ShowDialog();
        }

        /// <summary>
        /// Moves to the name cell of the last row, which is the blank entry row, and loads several
        /// items chosen at once.
        /// </summary>
        private void multiselcet_Click(object sender, EventArgs e)
        {
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
        /// <summary>
        /// Runs only on an editable bill. get_items_multi returns the chosen items and may set one
        /// unit name, which then applies to every item. Without it, each item gets its default
        /// unit, as in CellEndEdit.
        /// </summary>
        private void selectmulti()
        {
            List<String> list = new List<string>();

            list.Add( "مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
           
            if (id >= 0)
            {
               
                int iRow = dg_items.CurrentCell.RowIndex;

                Items_class items_c = new Items_class();
                items_c.db = db;
                Bill_class bill_c = new Bill_class();
                bill_c.db = db;
                Units_class unit_c = new Units_class();
                unit_c.db = db;
                Currency_Class currency_c = new Currency_Class();
                currency_c.db = db;

                List<SelectItems> listitems = new List<SelectItems>();
                string unit_name = "";
                // The current cell's text, normally empty on the blank row, is passed as the
                // starting filter.
                listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value),f_bill_type,false, ref unit_name);
                // Rows are written in a Windows Forms timer tick, which runs on the UI thread
                // after a 100 ms delay, so frm_load_items is shown before the loop occupies the
                // thread.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 100;
                frm_load_items frm = new frm_load_items();
                frm.BringToFront();
                frm.Show();
                t.Tick += (s, ee) => {
                    {
                        // Stopping the timer first makes the tick run only once.
                        t.Stop();
                        for (int i = 0; i < listitems.Count; i++)
                        {
                            // Each item is written into whichever row is last at that moment.
                            // insertRow below appends a new blank row only when that row's name
                            // cell holds a name.
                            int row = dg_items.Rows.Count -1;
                            String item = listitems[i].item_symbol + "-" + listitems[i].item_name;
                            if (string.IsNullOrEmpty(item))
                            {
                                dg_items.Rows[row].Cells["cl_item_name"].Value = "";
                                return;
                            }
                            else if (item.Contains('-'))
                            {
                                string[] arr_item = item.Split('-');
                                String f_item_symbol = listitems[i].item_symbol;
                                String f_item_name = listitems[i].item_name;
                                int f_item_id = 0;
                                try
                                {
                                    f_item_id = items_c.getItemtId(f_item_name);

                                }
                                catch (Exception ss) { }

                                String output = "";


                                if (string.IsNullOrEmpty(unit_name))
                                {
                                    try
                                    {
                                        output = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and( f_default=N'" + list[0] + "' or f_default=N'" + list[2] + "')").Rows[0][0].ToString();

                                    }
                                    catch (Exception ss)
                                    {
                                        output = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + f_item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                    }
                                }
                                else output = unit_name;

                                Double price = 0;
                                double rate = unit_c.get_unit_Rate(output, f_item_id);

                                try
                                {

                                    switch (index_price)
                                    {
                                        case 0: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_avg_price", rate); break;//متوسط الشراء
                                        case 1: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_sell_price", rate); break;///سعر المبيع
                                        case 2: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_buy_price", rate); break;///سعر الشراء
                                        case 3: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_ngmla_price", rate); break;///سعر نصف الجملة
                                        case 4: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_gmla_price", rate); break;///سعر الجملة
                                        case 5: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_export_price", rate); break;///سعر التصدير
                                        case 6: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_moaz_price", rate); break;///سعر الموزع
                                        case 7: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy", rate); break;///اَخر سعر شراء
                                        case 8: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_buy_safi", rate); break;///اَخر سعر شراء صافي
                                        case 9: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_buy", rate); break;///اعلى سعر شراء
                                        case 10: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_buy", rate); break;///اقل سعر شراء
                                        case 11: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell", rate); break;///اَخر سعر مبيع
                                        case 12: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_last_price_sell_safi", rate); break;///اَخر سعر مبيع صافي
                                        case 13: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_max_price_sell", rate); break;///اعلى سعر مبيع
                                        case 14: price = unit_c.get_one_prices(output, f_item_id, curr_value_to, "f_min_price_sell", rate); break;///اقل سعر مبيع

                                    }
                                }
                                catch (Exception ss) { }
                                
                                // Same reset as choosing a new item by hand: weights and count 1,
                                // weight discount 0, and total, net amount and net price set to
                                // the price.
                                dg_items.Rows[row].Cells["cl_item_unit"].Value = output;
                                
                                dg_items.Rows[row].Cells["cl_item_symbol"].Value = f_item_symbol;
                                dg_items.Rows[row].Cells["cl_price"].Value = price;
                                dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                                dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                                dg_items.Rows[row].Cells["cl_count"].Value = 1;
                                dg_items.Rows[row].Cells["cl_total"].Value = price;
                                dg_items.Rows[row].Cells["cl_safi"].Value = price;
                                dg_items.Rows[row].Cells["cl_safi_price"].Value = price;
                                dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                             

                                // Each row is priced as it is written, so its net unit price uses
                                // the bill sums as they stand at that point in the loop.
                                Fill_safi_price(row);
                            }
                          

                            insertRow();
                            
                        }
                        // The loading window closes after the last item has been processed.
                        frm.Close();

                    };
               };
                t.Start();
            }
            
            
        }

        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int row = dg_items.CurrentRow.Cells[0].RowIndex;
            double f_total, f_discount, f_extra, f_safi;
            f_total = f_discount = f_extra = f_safi = 0;
            for(int i = 0; i <= row; i++)
            {
                 f_total += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                 f_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                 f_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                 f_safi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);
            }
             frm_total_info f = new frm_total_info(f_total,f_discount,f_extra,f_safi);
             f.ShowDialog();
        }

        private void dg_items_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
    
}
